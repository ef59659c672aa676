/*
 * A menu entry within a module, with flags for which of add, edit, delete, print and view it
 * offers; role and user privilege rows grant those rights per menu.
 */
namespace SELRADEX.ServerData
{
    public class selradex_menu_master
    {
        public long ID { get; set; }
        public long? ModuleID { get; set; }
        public string Name { get; set; }
        public bool AddOption { get; set; }
        public bool EditOption { get; set; }
        public bool DeleteOption { get; set; }
        public bool PrintOption { get; set; }
        public bool ViewOption { get; set; }
        public bool IsActive { get; set; }
        public selradex_module_master selradex_module_master { get; set; }
    }
}
