/*
 * A packing size with units and quantity per case, the unit used, and an active flag.
 */
namespace SELRADEX.ServerData
{
    public class selradex_packingsize_master
    {
        public long ID { get; set; }
        public string PackingSize { get; set; }
        public int? UnitPerCase { get; set; }
        public decimal? QuantityPerCase { get; set; }
        public long? UnitID { get; set; }
        public bool IsActive { get; set; }
    }
}
