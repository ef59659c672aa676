/*
 * An inventory of some type in a state, with its address, contact person, the CSTNo, MVATNo and
 * ECCNo numbers, Commissionerate, Range and Division, and payment terms. Customers and employees
 * link to it, and the printed customer list shows its Name.
 */
namespace SELRADEX.ServerData
{
    public class selradex_inventory_master
    {
        public long ID { get; set; }
        public int? InventoryTypeID { get; set; }
        public string Name { get; set; }
        public long? StateID { get; set; }
        public string Address { get; set; }
        public string ContactPersonName { get; set; }
        public string ContactPersonMobileNo { get; set; }
        public string CSTNo { get; set; }
        public string MVATNo { get; set; }
        public string ECCNo { get; set; }
        public string Commissionerate { get; set; }
        public string Range { get; set; }
        public string RangeCode { get; set; }
        public string Division { get; set; }
        public string PaymentTerms { get; set; }
        public bool IsActive { get; set; }
    }
}
