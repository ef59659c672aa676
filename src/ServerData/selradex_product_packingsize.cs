namespace SELRADEX.ServerData
{
    public class selradex_product_packingsize
    {
        public long ID { get; set; }
        public long ProductID { get; set; }
        public long? PackingSizeID { get; set; }
        public decimal? MRP { get; set; }
        public bool RollingIndentAccessibility { get; set; }
        // The financial year from which the MRP holds ("Effective From" in the product editor).
        public long? FinancialYearID { get; set; }
        public selradex_packingsize_master selradex_packingsize_master { get; set; }
    }
}
