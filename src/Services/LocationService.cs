/*
 * Manages location records, each tied to a state and a district, with a fresh context per call.
 * The reads that list or fetch records include the state and district rows, but SaveOrUpdate's
 * lookup does not. Save and SaveOrUpdate both require the district to belong to the given state,
 * which keeps a location's two links consistent. Both return null on rejected input or any
 * exception. Delete only clears IsActive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class LocationService
    {
        public static List<selradex_location_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                // Rows are sorted by state name, then district name, then location name, so the
                // list reads grouped by state and district. Inactive rows are included.
                return db.selradex_location_master
                    .Include(r => r.selradex_state_master)
                    .Include(r => r.selradex_district_master)
                    .OrderBy(r => r.selradex_state_master.Name)
                    .ThenBy(r => r.selradex_district_master.Name)
                    .ThenBy(r => r.Name)
                    .ToList();
            }
        }

        /// <summary>
        /// Active locations of one district; district 0 (the placeholder) gives an empty list.
        /// </summary>
        public static List<selradex_location_master> GetActiveByDistrict(long districtId)
        {
            using (var db = new SELRADEXEntities())
            {
                // The districtId > 0 test sits inside the query, so an ID of 0 or less makes the
                // filter false for every row and yields an empty list without a separate branch.
                return db.selradex_location_master
                    .Include(r => r.selradex_state_master)
                    .Include(r => r.selradex_district_master)
                    .Where(r => r.IsActive && r.DistrictID == districtId && districtId > 0)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static selradex_location_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_location_master
                    .Include(r => r.selradex_state_master)
                    .Include(r => r.selradex_district_master)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// Null when the district does not exist or lies in another state.
        /// </summary>
        public static selradex_location_master Save(long stateId, long districtId, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // One query checks both that the district exists and that its StateID matches.
                    // With district 5 in state 2, Save(3, 5, name) returns null and nothing is
                    // added.
                    if (!db.selradex_district_master.Any(r => r.ID == districtId && r.StateID == stateId))
                        return null;
                    var entity = new selradex_location_master
                    {
                        StateID = stateId,
                        DistrictID = districtId,
                        Name = name.Trim(),
                        IsActive = true
                    };
                    db.selradex_location_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_location_master SaveOrUpdate(long id, long stateId, long districtId, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_location_master.FirstOrDefault(r => r.ID == id);
                    // Returns null when the ID is unknown or the district is not in the given
                    // state. The lookup has no Include, so this query does not load the returned
                    // entity's state and district.
                    if (entity == null || !db.selradex_district_master.Any(r => r.ID == districtId && r.StateID == stateId))
                        return null;
                    // State, district and name are replaced together; IsActive is left as it was.
                    entity.StateID = stateId;
                    entity.DistrictID = districtId;
                    entity.Name = name.Trim();
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                // Exceptions from the write end as null, the same as rejected input.
                return null;
            }
        }

        public static selradex_location_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_location_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // This soft delete runs outside any try. The row stays in GetAll and drops out of
                // GetActiveByDistrict, and a failing SaveChanges throws to the caller.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }
    }
}
