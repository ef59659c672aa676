namespace SELRADEX.ServerData
{
    // A row of the printed customer list (ReportAllCustomers.rdlc, data set dsR1); not a table.
    public class administration_usp_customers_Result
    {
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }
        public string Inventory { get; set; }
        public string Executive { get; set; }
    }
}
