/*
 * Keeps the unit list, where each unit has a name and a short name. Each call opens its own
 * context and returns the entity it read or wrote. IsUnique is a separate check that Save and
 * SaveOrUpdate do not call, so the caller must run it first to keep names and short names
 * distinct. Delete only clears IsActive: GetAll still lists such units, while GetAllActive leaves
 * them out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class UnitService
    {
        public static List<selradex_unit_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                // Sorted by name, including inactive units.
                return db.selradex_unit_master.OrderBy(r => r.Name).ToList();
            }
        }

        public static List<selradex_unit_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_unit_master.Where(r => r.IsActive).OrderBy(r => r.Name).ToList();
            }
        }

        public static selradex_unit_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_unit_master.FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// False when a unit other than <paramref name="id"/> has the same name or the same short
        /// name, trimmed and ignoring case.
        /// </summary>
        public static bool IsUnique(long? id, string name, string shortName)
        {
            // A null id, as for a new unit, becomes 0, so only a row with ID 0 is left out of the
            // comparison.
            long ownId = id ?? 0;
            string nameValue = (name ?? string.Empty).Trim().ToLower();
            string shortNameValue = (shortName ?? string.Empty).Trim().ToLower();
            using (var db = new SELRADEXEntities())
            {
                // Either match is enough. Example: with "Kilogram"/"kg" stored, a new unit
                // "Kilo"/"KG" gives "kg" on both sides for the short name, so the method returns
                // false even though the names differ.
                return !db.selradex_unit_master.Any(r => r.ID != ownId
                    && (r.Name.Trim().ToLower() == nameValue || r.ShortName.Trim().ToLower() == shortNameValue));
            }
        }

        public static selradex_unit_master Save(string name, string shortName)
        {
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(shortName))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // Both texts are stored trimmed and the unit starts active.
                    var entity = new selradex_unit_master
                    {
                        Name = name.Trim(),
                        ShortName = shortName.Trim(),
                        IsActive = true
                    };
                    db.selradex_unit_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_unit_master SaveOrUpdate(long id, string name, string shortName)
        {
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(shortName))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_unit_master.FirstOrDefault(r => r.ID == id);
                    if (entity == null)
                        return null;
                    // IsActive is not touched, so editing an inactive unit keeps it inactive. An
                    // unknown id, a blank field or a failed save returns null.
                    entity.Name = name.Trim();
                    entity.ShortName = shortName.Trim();
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_unit_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_unit_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // This is a soft delete. An exception from SaveChanges is not caught here and
                // reaches the caller.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }
    }
}
