/*
 * A product category; the printed product list sorts by its Name.
 */
namespace SELRADEX.ServerData
{
    public class selradex_product_category_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
