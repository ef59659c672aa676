/*
 * Maintains districts, each belonging to a state: listings, per-state lookups, a name uniqueness
 * check, inserts, updates and a soft delete. Save and SaveOrUpdate check, in the same context,
 * that the state exists before writing. Each method disposes its context before returning, so
 * callers get detached entities holding only the state navigation that was loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class DistrictService
    {
        /// <summary>
        /// Every district with its state loaded (the list groups by state name), ordered by state
        /// and then by name.
        /// </summary>
        public static List<selradex_district_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                // The sort on the state's name goes through the navigation inside the query, so
                // the database orders by state before district name.
                return db.selradex_district_master
                    .Include(r => r.selradex_state_master)
                    .OrderBy(r => r.selradex_state_master.Name)
                    .ThenBy(r => r.Name)
                    .ToList();
            }
        }

        /// <summary>
        /// Active districts of one state; state 0 (the placeholder) gives an empty list.
        /// </summary>
        public static List<selradex_district_master> GetActiveByState(long stateId)
        {
            using (var db = new SELRADEXEntities())
            {
                // The stateId > 0 term makes a negative id match nothing too, so no separate guard
                // is needed; inactive districts are left out.
                return db.selradex_district_master
                    .Include(r => r.selradex_state_master)
                    .Where(r => r.IsActive && r.StateID == stateId && stateId > 0)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static selradex_district_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                // Gives null when no district has that id, active or not.
                return db.selradex_district_master
                    .Include(r => r.selradex_state_master)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// False when a district other than <paramref name="id"/> has the same name, trimmed and
        /// ignoring case, in any state: the editor passes no state.
        /// </summary>
        public static bool IsUnique(long? id, string name)
        {
            // A null id becomes 0, so a new district is compared against every row with a nonzero
            // id. Example: " Pune " and an existing "PUNE" under another id both reduce to "pune"
            // and give false.
            long ownId = id ?? 0;
            string value = (name ?? string.Empty).Trim().ToLower();
            using (var db = new SELRADEXEntities())
            {
                return !db.selradex_district_master.Any(r => r.ID != ownId && r.Name.Trim().ToLower() == value);
            }
        }

        public static selradex_district_master Save(long stateId, string name)
        {
            // A blank name returns null before any context is opened.
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // An unknown state gives null, so no district is inserted with a StateID that
                    // matches no state.
                    if (!db.selradex_state_master.Any(r => r.ID == stateId))
                        return null;
                    var entity = new selradex_district_master
                    {
                        StateID = stateId,
                        Name = name.Trim(),
                        IsActive = true
                    };
                    db.selradex_district_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_district_master SaveOrUpdate(long id, long stateId, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_district_master.FirstOrDefault(r => r.ID == id);
                    // Both checks run before any change, so a missing district or state leaves the
                    // row untouched; IsActive is not written, so a deleted district stays inactive
                    // after an update.
                    if (entity == null || !db.selradex_state_master.Any(r => r.ID == stateId))
                        return null;
                    entity.StateID = stateId;
                    entity.Name = name.Trim();
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_district_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_district_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // The row stays for GetAll and GetById, while GetActiveByState stops returning it;
                // this method has no try block, so a failing save throws to the caller.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }
    }
}
