/*
 * A test configured for a finished product, with the same fields as the input-test row plus
 * OutputQCTypeID; it links to the product and to the test master.
 */
namespace SELRADEX.ServerData
{
    public class selradex_configure_output_test
    {
        public long ID { get; set; }
        public long? ProductID { get; set; }
        public long? TestID { get; set; }
        public string Parameter { get; set; }
        public bool? IsMandatory { get; set; }
        public int? ComparisonTypeId { get; set; }
        public string Question { get; set; }
        public string AcceptableResult { get; set; }
        public string ToleranceLimit { get; set; }
        public int? OutputQCTypeID { get; set; }
        public bool IsActive { get; set; }
        public selradex_product_master selradex_product_master { get; set; }
        public selradex_test_master selradex_test_master { get; set; }
    }
}
