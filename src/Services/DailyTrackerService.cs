using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class DailyTrackerService
    {
        /// <summary>
        /// The grid unboxes VehicleType and Status as int, so a missing code (a day the field app
        /// started without a vehicle type) comes back as 0, which it shows as "Not Applicable".
        /// </summary>
        public static List<sampark_dailytracker_info> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                var records = db.sampark_dailytracker_info
                    .Include(r => r.selradex_employee_master)
                    .OrderByDescending(r => r.StartDateTime)
                    .ToList();
                foreach (var record in records)
                {
                    record.VehicleType = record.VehicleType ?? 0;
                    record.Status = record.Status ?? 0;
                }
                return records;
            }
        }

        public static sampark_dailytracker_info GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.sampark_dailytracker_info
                    .Include(r => r.selradex_employee_master)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// Updates an existing day only; the field app creates them. Status is stored as passed.
        /// </summary>
        public static sampark_dailytracker_info SaveOrUpdate(long id, int vehicleType, decimal? startKm, string startComment,
                                                             decimal? endKm, string endComment, int status)
        {
            if (vehicleType <= 0) return null;

            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var record = db.sampark_dailytracker_info
                        .Include(r => r.selradex_employee_master)
                        .FirstOrDefault(r => r.ID == id);
                    if (record == null) return null;

                    record.VehicleType = vehicleType;
                    record.StartKm = startKm;
                    record.EndKm = endKm;
                    record.StartComment = startComment;
                    record.EndComment = endComment;
                    record.Status = status;
                    db.SaveChanges();
                    return record;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
