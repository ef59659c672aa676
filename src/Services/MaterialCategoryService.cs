/*
 * Manages material categories, each belonging to a material type, with a fresh context per call.
 * GetAllActiveByMaterialType gives a list filtered by type, while IsUnique checks names across all
 * types. Save and SaveOrUpdate check only that the type ID is positive, and they return null on
 * rejection or any exception. Delete only clears IsActive. A category's MaterialTypeID also
 * decides which materials MaterialService.GetByMaterialType returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class MaterialCategoryService
    {
        public static List<selradex_material_category_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_material_category_master.OrderBy(r => r.Name).ToList();
            }
        }

        /// <summary>
        /// Active categories of one material type; type 0 (the placeholder) gives an empty list.
        /// </summary>
        public static List<selradex_material_category_master> GetAllActiveByMaterialType(int materialTypeId)
        {
            using (var db = new SELRADEXEntities())
            {
                // The materialTypeId > 0 test is part of the filter, so an ID of 0 or less returns
                // no rows.
                return db.selradex_material_category_master
                    .Where(r => r.IsActive && r.MaterialTypeID == materialTypeId && materialTypeId > 0)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static selradex_material_category_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_material_category_master.FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// False when a category other than <paramref name="id"/> has the same name, trimmed and
        /// ignoring case, whatever its material type.
        /// </summary>
        public static bool IsUnique(long? id, string name)
        {
            // A null id (a new category) becomes 0, so all rows with a nonzero ID are compared.
            long ownId = id ?? 0;
            string value = (name ?? string.Empty).Trim().ToLower();
            using (var db = new SELRADEXEntities())
            {
                // Names are compared trimmed and lower-cased, whatever their material type. For
                // example, "Bolts" under one type blocks " bolts" under another. Inactive
                // categories count too.
                return !db.selradex_material_category_master.Any(r => r.ID != ownId && r.Name.Trim().ToLower() == value);
            }
        }

        public static selradex_material_category_master Save(int materialTypeId, string name)
        {
            // The type ID is only checked to be positive and is not looked up. A blank name or a
            // non-positive type gives null.
            if (materialTypeId <= 0 || string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = new selradex_material_category_master
                    {
                        MaterialTypeID = materialTypeId,
                        Name = name.Trim(),
                        IsActive = true
                    };
                    db.selradex_material_category_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_material_category_master SaveOrUpdate(long id, int materialTypeId, string name)
        {
            if (materialTypeId <= 0 || string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_material_category_master.FirstOrDefault(r => r.ID == id);
                    if (entity == null)
                        return null;
                    // The update may move the category to another type, which changes what
                    // MaterialService.GetByMaterialType returns for both the old and the new type.
                    // IsActive is kept as it was.
                    entity.MaterialTypeID = materialTypeId;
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

        public static selradex_material_category_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_material_category_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // This is a soft delete: the row stays in GetAll and in IsUnique's check but
                // leaves the active lists. Errors here are not caught.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }
    }
}
