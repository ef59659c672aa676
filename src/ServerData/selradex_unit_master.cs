/*
 * A unit of measure with full and short names.
 */
namespace SELRADEX.ServerData
{
    public class selradex_unit_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public bool IsActive { get; set; }
    }
}
