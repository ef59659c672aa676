/*
 * A test configured for an input material: which test and parameter, the question, acceptable
 * result and tolerance. ConfigureInputTestService fills it and turns Delete into IsActive = false.
 */
namespace SELRADEX.ServerData
{
    public class selradex_configure_input_test
    {
        public long ID { get; set; }
        public long? MaterialID { get; set; }
        public long? TestID { get; set; }
        public string Parameter { get; set; }
        public bool? IsMandatory { get; set; }
        /// <summary>
        /// ConfigureInputTestService accepts only 1 text, 2 numeric or 3 boolean here.
        /// </summary>
        public int? ComparisonTypeId { get; set; }
        public string Question { get; set; }
        public string AcceptableResult { get; set; }
        public string ToleranceLimit { get; set; }
        public bool IsActive { get; set; }
        public selradex_material_master selradex_material_master { get; set; }
        public selradex_test_master selradex_test_master { get; set; }
    }
}
