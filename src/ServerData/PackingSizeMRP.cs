/*
 * Pairs a packing size ID with its MRP and one access flag.
 */
namespace SELRADEX.ServerData
{
    public class PackingSizeMRP
    {
        public long PackingSizeID { get; set; }
        public decimal MRP { get; set; }
        public bool RollingIndentAccessibility { get; set; }
    }
}
