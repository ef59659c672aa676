/*
 * Grants one role nullable add, edit, delete, print and view flags on one menu.
 */
namespace SELRADEX.ServerData
{
    public class selradex_role_menu_priviledge
    {
        public long ID { get; set; }
        public int RoleID { get; set; }
        public long? MenuID { get; set; }
        public bool? IsAdd { get; set; }
        public bool? IsEdit { get; set; }
        public bool? IsDelete { get; set; }
        public bool? IsPrint { get; set; }
        public bool? IsView { get; set; }
    }
}
