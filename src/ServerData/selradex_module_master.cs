/*
 * A module that groups menu entries, holding only its name.
 */
namespace SELRADEX.ServerData
{
    public class selradex_module_master
    {
        public long ID { get; set; }
        public string ModuleName { get; set; }
    }
}
