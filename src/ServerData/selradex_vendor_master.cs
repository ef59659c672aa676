/*
 * A vendor with contact person, number and address, and the inventories it serves in a collection
 * that starts empty on a new instance.
 */
using System.Collections.Generic;

namespace SELRADEX.ServerData
{
    public class selradex_vendor_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string ContactPerson { get; set; }
        public string ContactNo { get; set; }
        public string Address { get; set; }
        public bool IsActive { get; set; }
        public ICollection<selradex_vendor_inventory> selradex_vendor_inventory { get; set; } = new HashSet<selradex_vendor_inventory>();
    }
}
