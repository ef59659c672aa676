using System.Collections.Generic;
using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class LedgerService
    {
        /// <summary>
        /// The active ledger types. The customer editor lists each by Name and keys it by Suffix.
        /// </summary>
        public static List<selradex_ledger_type_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_ledger_type_master.Where(r => r.IsActive).OrderBy(r => r.ID).ToList();
            }
        }
    }
}
