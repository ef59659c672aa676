/*
 * A material with its category, unit, and reorder and safety levels; input-test rows point to it,
 * and the test list groups by its category.
 */
namespace SELRADEX.ServerData
{
    public class selradex_material_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public long? CategoryID { get; set; }
        public long? UnitID { get; set; }
        public decimal? ReOrderLevel { get; set; }
        public decimal? SafetyLevel { get; set; }
        public bool IsActive { get; set; }
        public selradex_material_category_master selradex_material_category_master { get; set; }
    }
}
