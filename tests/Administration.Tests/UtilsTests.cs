using System;
using SELRADEX.Utils;
using Xunit;

namespace Administration.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ConvertToDate_reads_the_calendar_text_day_first()
        {
            Assert.Equal(new DateTime(2026, 12, 14), Common.ConvertToDate("14/12/2026"));
            Assert.Throws<FormatException>(() => Common.ConvertToDate("2026-12-14"));
        }

        [Fact]
        public void Enumerator_names_a_value_by_its_description_and_an_undefined_one_as_empty()
        {
            Assert.Equal("Group Incharge", Enumerator<EmployeeType>.Name(1));
            Assert.Equal("", Enumerator<EmployeeType>.Name(9));
            Assert.Equal("", Enumerator<EmployeeType>.Name(null));
            Assert.Equal(new[] { 1, 2, 3 }, Enumerator<ComparisonType>.ToList().ConvertAll(i => i.Value));
        }
    }
}
