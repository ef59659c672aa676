/*
 * A category of materials, tagged with an optional MaterialTypeID.
 */
namespace SELRADEX.ServerData
{
    public class selradex_material_category_master
    {
        public long ID { get; set; }
        public int? MaterialTypeID { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
