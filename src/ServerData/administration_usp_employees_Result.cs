namespace SELRADEX.ServerData
{
    // A row of the printed employee list (ReportAllEmployees.rdlc, data set dsR1); not a table.
    public class administration_usp_employees_Result
    {
        public string EmployeeType { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public string Email { get; set; }
        public string ReportingTo { get; set; }
    }
}
