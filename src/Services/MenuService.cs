using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class MenuService
    {
        /// <summary>
        /// The active menus of every module, with the module loaded: RoleEditorForm groups them by
        /// ModuleName, so a menu without a module is left out.
        /// </summary>
        public static List<selradex_menu_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_menu_master
                    .Include(r => r.selradex_module_master)
                    .Where(r => r.IsActive && r.selradex_module_master != null)
                    .OrderBy(r => r.ModuleID)
                    .ThenBy(r => r.ID)
                    .AsNoTracking()
                    .ToList();
            }
        }

        /// <summary>
        /// The active menus of the module with that name (trimmed, ignoring case).
        /// </summary>
        public static List<selradex_menu_master> GetAllActiveByModule(string moduleName)
        {
            var name = (moduleName ?? "").Trim().ToLower();
            if (name == "")
            {
                return new List<selradex_menu_master>();
            }

            using (var db = new SELRADEXEntities())
            {
                return db.selradex_menu_master
                    .Include(r => r.selradex_module_master)
                    .Where(r => r.IsActive && r.selradex_module_master.ModuleName.Trim().ToLower() == name)
                    .OrderBy(r => r.ID)
                    .AsNoTracking()
                    .ToList();
            }
        }
    }
}
