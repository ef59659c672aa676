namespace SELRADEX.ServerData
{
    // A row of the printed product list (ReportAllProducts.rdlc, data set dsR1); not a table.
    public class administration_usp_products_Result
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public string GroupName { get; set; }
        public string TypeName { get; set; }
    }
}
