/*
 * Manages material records, each linked to a category whose material type groups them, with a
 * fresh context per call. The reads include the category row; the lookups inside SaveOrUpdate and
 * Delete do not. Save and SaveOrUpdate check only that the name is present and the category and
 * unit IDs are positive, then write, and they return null on rejection or any exception. Delete
 * only clears IsActive, so deleted materials stay in GetAll and still block their names in
 * IsUnique.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class MaterialService
    {
        /// <summary>
        /// Every material, inactive ones too, with its category (the list groups by it).
        /// </summary>
        public static List<selradex_material_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_material_master
                    .Include(r => r.selradex_material_category_master)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static List<selradex_material_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_material_master
                    .Include(r => r.selradex_material_category_master)
                    .Where(r => r.IsActive)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        /// <summary>
        /// Active materials whose category has the given material type; type 0 gives an empty list.
        /// </summary>
        public static List<selradex_material_master> GetByMaterialType(int materialTypeId)
        {
            using (var db = new SELRADEXEntities())
            {
                // The type is read through the category navigation, so moving a category to
                // another type moves its materials too. Only the material's IsActive is tested, so
                // an inactive category does not hide its materials. A type of 0 or less makes the
                // filter false for every row.
                return db.selradex_material_master
                    .Include(r => r.selradex_material_category_master)
                    .Where(r => r.IsActive && materialTypeId > 0
                        && r.selradex_material_category_master.MaterialTypeID == materialTypeId)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static selradex_material_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_material_master
                    .Include(r => r.selradex_material_category_master)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// False when a material other than <paramref name="id"/> has the same name, trimmed and
        /// ignoring case.
        /// </summary>
        public static bool IsUnique(long? id, string name)
        {
            // A null id (a new material) becomes 0, so every row with a nonzero ID is compared.
            long ownId = id ?? 0;
            string value = (name ?? string.Empty).Trim().ToLower();
            using (var db = new SELRADEXEntities())
            {
                // Trimmed, lower-cased names are compared. For example, " Copper Wire" and a
                // stored "copper wire " match, so the result is false. Inactive materials count
                // too.
                return !db.selradex_material_master.Any(r => r.ID != ownId && r.Name.Trim().ToLower() == value);
            }
        }

        public static selradex_material_master Save(string name, long categoryId, long unitId, decimal reOrderLevel, decimal safetyLevel)
        {
            // Category and unit IDs are checked only as positive; their existence is not looked up
            // here.
            if (string.IsNullOrWhiteSpace(name) || categoryId <= 0 || unitId <= 0)
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // ReOrderLevel and SafetyLevel are stored as given, with no range check and no
                    // check of one against the other.
                    var entity = new selradex_material_master
                    {
                        Name = name.Trim(),
                        CategoryID = categoryId,
                        UnitID = unitId,
                        ReOrderLevel = reOrderLevel,
                        SafetyLevel = safetyLevel,
                        IsActive = true
                    };
                    db.selradex_material_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                // Any exception, such as one from SaveChanges, becomes null, the same as rejected
                // input.
                return null;
            }
        }

        public static selradex_material_master SaveOrUpdate(long id, string name, long categoryId, long unitId, decimal reOrderLevel, decimal safetyLevel)
        {
            if (string.IsNullOrWhiteSpace(name) || categoryId <= 0 || unitId <= 0)
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_material_master.FirstOrDefault(r => r.ID == id);
                    // An unknown ID gives null. IsActive is not changed, so editing a deleted
                    // material keeps it inactive.
                    if (entity == null)
                        return null;
                    entity.Name = name.Trim();
                    entity.CategoryID = categoryId;
                    entity.UnitID = unitId;
                    entity.ReOrderLevel = reOrderLevel;
                    entity.SafetyLevel = safetyLevel;
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_material_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_material_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // This is a soft delete. Unlike the saves, it is not inside a try, so a failing
                // SaveChanges throws to the caller.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }
    }
}
