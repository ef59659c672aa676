namespace SELRADEX.ServerData
{
    // A row of the printed retailer list (ReportAllRetailers.rdlc, data set dsR1); not a table.
    public class administration_usp_retailers_Result
    {
        public string Customer { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public string ShopName { get; set; }
        public string MarketName { get; set; }
        public string DistrictName { get; set; }
    }
}
