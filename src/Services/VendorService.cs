using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class VendorService
    {
        public static List<selradex_vendor_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_vendor_master.OrderBy(r => r.Name).ToList();
            }
        }

        /// <summary>
        /// The vendor with its inventory links loaded; the editor ticks them by InventoryID.
        /// </summary>
        public static selradex_vendor_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_vendor_master
                    .Include(r => r.selradex_vendor_inventory)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// False when a vendor other than <paramref name="id"/> has the same name, trimmed and
        /// ignoring case.
        /// </summary>
        public static bool IsUnique(long? id, string name)
        {
            long ownId = id ?? 0;
            string value = (name ?? string.Empty).Trim().ToLower();
            using (var db = new SELRADEXEntities())
            {
                return !db.selradex_vendor_master.Any(r => r.ID != ownId && r.Name.Trim().ToLower() == value);
            }
        }

        /// <summary>
        /// Links the vendor to <paramref name="inventoryIds"/>, which must all be inventories of
        /// type 1 (the only ones the editor lists); any other id makes the save fail (null).
        /// </summary>
        public static selradex_vendor_master Save(string name, string contactPerson, string contactNo, string address, long[] inventoryIds)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var ticked = TickedInventories(db, inventoryIds);
                    if (ticked == null)
                        return null;
                    var entity = new selradex_vendor_master
                    {
                        Name = name.Trim(),
                        ContactPerson = contactPerson,
                        ContactNo = contactNo,
                        Address = address,
                        IsActive = true
                    };
                    foreach (var inventoryId in ticked)
                    {
                        entity.selradex_vendor_inventory.Add(new selradex_vendor_inventory { InventoryID = inventoryId });
                    }
                    db.selradex_vendor_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Replaces the links to the inventories the editor lists (active, type 1) with
        /// <paramref name="inventoryIds"/>. Links to inventories the editor cannot show (inactive
        /// now, or no longer of type 1) are kept, since the user could not untick them.
        /// </summary>
        public static selradex_vendor_master SaveOrUpdate(long id, string name, string contactPerson, string contactNo, string address, long[] inventoryIds)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_vendor_master
                        .Include(r => r.selradex_vendor_inventory)
                        .FirstOrDefault(r => r.ID == id);
                    if (entity == null)
                        return null;
                    var ticked = TickedInventories(db, inventoryIds);
                    if (ticked == null)
                        return null;

                    var listed = db.selradex_inventory_master
                        .Where(r => r.IsActive && r.InventoryTypeID == 1)
                        .Select(r => r.ID)
                        .ToList();
                    var dropped = entity.selradex_vendor_inventory
                        .Where(r => r.InventoryID == null || (listed.Contains(r.InventoryID.Value) && !ticked.Contains(r.InventoryID.Value)))
                        .ToList();
                    foreach (var link in dropped)
                    {
                        db.selradex_vendor_inventory.Remove(link);
                    }
                    var linked = entity.selradex_vendor_inventory.Where(r => r.InventoryID != null).Select(r => r.InventoryID.Value).ToList();
                    foreach (var inventoryId in ticked.Where(i => !linked.Contains(i)))
                    {
                        entity.selradex_vendor_inventory.Add(new selradex_vendor_inventory { InventoryID = inventoryId });
                    }

                    entity.Name = name.Trim();
                    entity.ContactPerson = contactPerson;
                    entity.ContactNo = contactNo;
                    entity.Address = address;
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_vendor_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_vendor_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }

        /// <summary>
        /// The distinct ticked ids, or null when one of them is not an inventory of type 1.
        /// </summary>
        private static List<long> TickedInventories(SELRADEXEntities db, long[] inventoryIds)
        {
            var ids = (inventoryIds ?? new long[0]).Distinct().ToList();
            if (ids.Count == 0)
                return ids;
            int found = db.selradex_inventory_master.Count(r => ids.Contains(r.ID) && r.InventoryTypeID == 1);
            return found == ids.Count ? ids : null;
        }
    }
}
