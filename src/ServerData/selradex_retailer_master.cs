/*
 * A retailer shop under a customer and an employee, with phone and WhatsApp numbers, shop, market,
 * block and district names and a pincode. DistrictName is free text here, not a link to the
 * district table. The printed retailer list sorts by customer name, then retailer name.
 */
namespace SELRADEX.ServerData
{
    public class selradex_retailer_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public string WhatsAppNo { get; set; }
        public long? CustomerID { get; set; }
        public long? EmployeeID { get; set; }
        public string ShopName { get; set; }
        public string ShopLocation { get; set; }
        public string MarketName { get; set; }
        public string BlockName { get; set; }
        public string DistrictName { get; set; }
        public string Pincode { get; set; }
        // The position the field app records; ResetLocation clears it so the app records it again.
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public bool IsActive { get; set; }
        public selradex_customer_master selradex_customer_master { get; set; }
    }
}
