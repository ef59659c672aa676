using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class MeetingService
    {
        /// <summary>
        /// The grid unboxes IsActive as bool, so a meeting the field app left without a flag
        /// comes back as active.
        /// </summary>
        public static List<selradex_meeting_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                var meetings = db.selradex_meeting_master
                    .Include(r => r.selradex_employee_master)
                    .OrderByDescending(r => r.MeetingDate)
                    .ToList();
                foreach (var meeting in meetings)
                {
                    meeting.IsActive = meeting.IsActive ?? true;
                }
                return meetings;
            }
        }

        /// <summary>
        /// A missing flag counts as active, so the first toggle deletes.
        /// </summary>
        public static selradex_meeting_master DeleteOrRestore(long id)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var meeting = db.selradex_meeting_master
                        .Include(r => r.selradex_employee_master)
                        .FirstOrDefault(r => r.ID == id);
                    if (meeting == null) return null;

                    meeting.IsActive = !(meeting.IsActive ?? true);
                    db.SaveChanges();
                    return meeting;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
