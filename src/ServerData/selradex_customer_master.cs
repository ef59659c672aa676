using System.Collections.Generic;

namespace SELRADEX.ServerData
{
    public class selradex_customer_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        public string Address { get; set; }
        public long? JuniorRepresentativeID { get; set; }
        public long? InventoryID { get; set; }
        public long? LocationID { get; set; }
        public bool? CanHoldOrder { get; set; }
        public string LastOnHoldReason { get; set; }
        // The position the field app records; ResetLocation clears it so the app records it again.
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        // The user who last changed the customer (CustomerService.SaveOrUpdate takes it).
        public long? ModifiedBy { get; set; }
        public bool IsActive { get; set; }
        public selradex_employee_master selradex_employee_master { get; set; }
        public selradex_inventory_master selradex_inventory_master { get; set; }
        public selradex_location_master selradex_location_master { get; set; }
        public ICollection<selradex_customer_ledger_master> selradex_customer_ledger_master { get; set; } = new HashSet<selradex_customer_ledger_master>();
    }
}
