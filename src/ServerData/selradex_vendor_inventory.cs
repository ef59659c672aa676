/*
 * Assigns one inventory to a vendor; a vendor may hold several.
 */
namespace SELRADEX.ServerData
{
    public class selradex_vendor_inventory
    {
        public long ID { get; set; }
        public long VendorID { get; set; }
        public long? InventoryID { get; set; }
    }
}
