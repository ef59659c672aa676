/*
 * A named ledger of a given type that belongs to one customer (CustomerID).
 */
namespace SELRADEX.ServerData
{
    public class selradex_customer_ledger_master
    {
        public long ID { get; set; }
        public long CustomerID { get; set; }
        public string TypeName { get; set; }
        public string Name { get; set; }
    }
}
