/*
 * An employee category; AdminReportingService prints its EmpType, or "Others" when the link is
 * missing.
 */
namespace SELRADEX.ServerData
{
    public class selradex_employee_type
    {
        public int ID { get; set; }
        public string EmpType { get; set; }
        public bool IsActive { get; set; }
    }
}
