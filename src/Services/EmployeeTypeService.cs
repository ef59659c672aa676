/*
 * Reads the active employee types ordered by ID, with a context opened and disposed for the call;
 * AsNoTracking keeps the context from tracking the returned rows.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class EmployeeTypeService
    {
        public static List<selradex_employee_type> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_employee_type
                    .Where(r => r.IsActive)
                    .OrderBy(r => r.ID)
                    .AsNoTracking()
                    .ToList();
            }
        }
    }
}
