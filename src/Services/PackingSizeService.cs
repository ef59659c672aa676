/*
 * Reads and writes packing sizes, with each call opening and disposing its own database context,
 * so the entities it returns are detached once the method ends. Lists sort by the PackingSize
 * text. Every insert or update first confirms that the unit exists in the same context, and
 * removal only clears IsActive, so GetAll and GetById still return the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class PackingSizeService
    {
        /// <summary>
        /// Inactive rows are included here, and GetAllActive filters them out; both sort on the
        /// PackingSize string, so "10" comes before "2".
        /// </summary>
        public static List<selradex_packingsize_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_packingsize_master.OrderBy(r => r.PackingSize).ToList();
            }
        }

        public static List<selradex_packingsize_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_packingsize_master.Where(r => r.IsActive).OrderBy(r => r.PackingSize).ToList();
            }
        }

        public static selradex_packingsize_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_packingsize_master.FirstOrDefault(r => r.ID == id);
            }
        }

        public static selradex_packingsize_master Save(string packingSize, int unitPerCase, decimal quantityPerCase, long unitId)
        {
            if (string.IsNullOrWhiteSpace(packingSize))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // An unknown unitId returns null before anything is added, so no row is
                    // written without an existing unit.
                    if (!db.selradex_unit_master.Any(r => r.ID == unitId))
                        return null;
                    var entity = new selradex_packingsize_master
                    {
                        PackingSize = packingSize.Trim(),
                        UnitPerCase = unitPerCase,
                        QuantityPerCase = quantityPerCase,
                        UnitID = unitId,
                        IsActive = true
                    };
                    db.selradex_packingsize_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_packingsize_master SaveOrUpdate(long id, string packingSize, int unitPerCase, decimal quantityPerCase, long unitId)
        {
            if (string.IsNullOrWhiteSpace(packingSize))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_packingsize_master.FirstOrDefault(r => r.ID == id);
                    // A missing packing size and an unknown unit both give null, and nothing is
                    // saved in either case.
                    if (entity == null || !db.selradex_unit_master.Any(r => r.ID == unitId))
                        return null;
                    // All four fields are overwritten but IsActive is kept, so updating a
                    // deactivated packing size does not bring it back.
                    entity.PackingSize = packingSize.Trim();
                    entity.UnitPerCase = unitPerCase;
                    entity.QuantityPerCase = quantityPerCase;
                    entity.UnitID = unitId;
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_packingsize_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_packingsize_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // Only the flag changes; calling this again on an inactive row saves it inactive
                // again and still returns it.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }
    }
}
