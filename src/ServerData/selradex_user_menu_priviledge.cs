/*
 * Grants one user nullable add, edit, delete, print and view flags on one menu, like the role
 * privilege row but with the menu navigation.
 */
namespace SELRADEX.ServerData
{
    public class selradex_user_menu_priviledge
    {
        public long ID { get; set; }
        public long UserID { get; set; }
        public long? MenuID { get; set; }
        public bool? IsAdd { get; set; }
        public bool? IsEdit { get; set; }
        public bool? IsDelete { get; set; }
        public bool? IsPrint { get; set; }
        public bool? IsView { get; set; }
        public selradex_menu_master selradex_menu_master { get; set; }
    }
}
