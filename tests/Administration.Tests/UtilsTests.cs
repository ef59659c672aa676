using System;
using System.Globalization;
using System.Threading;
using SELRADEX.Utils;
using Xunit;

namespace Administration.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ConvertToDate_reads_the_date_day_first_as_the_form_writes_it_in_the_users_culture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
            try
            {
                Assert.Equal(new DateTime(2026, 12, 14), Common.ConvertToDate(new DateTime(2026, 12, 14).ToString("dd/MM/yyyy")));
                Assert.Throws<FormatException>(() => Common.ConvertToDate("2026-12-14"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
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
