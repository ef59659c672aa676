/*
 * A login account with its password field, access type and a per-menu privilege collection that
 * starts empty on a new instance.
 */
using System.Collections.Generic;

namespace SELRADEX.ServerData
{
    public class selradex_user_master
    {
        public long ID { get; set; }
        public string LoginID { get; set; }
        public string Password { get; set; }
        public int AccessType { get; set; }
        public bool IsActive { get; set; }
        public ICollection<selradex_user_menu_priviledge> selradex_user_menu_priviledge { get; set; } = new HashSet<selradex_user_menu_priviledge>();
    }
}
