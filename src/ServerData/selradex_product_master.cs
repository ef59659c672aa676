/*
 * A product with category, expiry year and month, group, type, description and default image and
 * video. Its packing sizes, each carrying an MRP, sit in a collection that starts empty on a new
 * instance. The printed product list shows its category, name, group and type name.
 */
using System.Collections.Generic;

namespace SELRADEX.ServerData
{
    public class selradex_product_master
    {
        public long ID { get; set; }
        public long? CategoryID { get; set; }
        public string Name { get; set; }
        public int? ExpYear { get; set; }
        public int? ExpMonth { get; set; }
        public string GroupName { get; set; }
        public int? ProductType { get; set; }
        public string TypeName { get; set; }
        public string Description { get; set; }
        public string DefaultImage { get; set; }
        public string DefaultVideo { get; set; }
        public bool IsActive { get; set; }
        public selradex_product_category_master selradex_product_category_master { get; set; }
        public ICollection<selradex_product_packingsize> selradex_product_packingsize { get; set; } = new HashSet<selradex_product_packingsize>();
    }
}
