using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class PriviledgeService
    {
        /// <summary>
        /// The user's right on the menu whose Name is exactly the caption MDIForm shows (case
        /// included); null when there is none, which MDIForm reads as no rights at all.
        /// </summary>
        public static selradex_user_menu_priviledge GetUnique(long userId, string menuCaption)
        {
            if (menuCaption == null)
            {
                return null;
            }

            using (var db = new SELRADEXEntities())
            {
                return db.selradex_user_menu_priviledge
                    .Include(r => r.selradex_menu_master)
                    .Where(r => r.UserID == userId && r.selradex_menu_master.Name == menuCaption)
                    .OrderBy(r => r.ID)
                    .AsNoTracking()
                    .FirstOrDefault();
            }
        }
    }
}
