/*
 * A role with its access type, a flag for system-defined roles and a collection of per-menu
 * privileges that starts empty on a new instance.
 */
using System.Collections.Generic;

namespace SELRADEX.ServerData
{
    public class selradex_role_master
    {
        public int ID { get; set; }
        public string Role { get; set; }
        public bool IsSystemDefined { get; set; }
        public int AccessType { get; set; }
        public bool IsActive { get; set; }
        public ICollection<selradex_role_menu_priviledge> selradex_role_menu_priviledge { get; set; } = new HashSet<selradex_role_menu_priviledge>();
    }
}
