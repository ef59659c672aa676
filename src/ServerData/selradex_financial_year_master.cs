using System;

namespace SELRADEX.ServerData
{
    /// <summary>
    /// A financial year with long and short range labels, optional start and end dates and an
    /// active flag.
    /// </summary>
    public class selradex_financial_year_master
    {
        public long ID { get; set; }
        public string YearRange { get; set; }
        public string YearRangeShort { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsActive { get; set; }
    }
}
