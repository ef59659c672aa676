/*
 * Reads, adds, edits and soft-deletes inventory records, and each method opens its own context and
 * disposes it before returning. Save and SaveOrUpdate share Fill to copy every editable field, and
 * both return null for rejected input or a failed write. Delete only clears IsActive, so the row
 * stays in GetAll and in IsUnique's check while GetAllActive drops it. Neither save checks names
 * for duplicates; IsUnique does that as a separate call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class InventoryService
    {
        public static List<selradex_inventory_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_inventory_master.OrderBy(r => r.Name).ToList();
            }
        }

        public static List<selradex_inventory_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_inventory_master.Where(r => r.IsActive).OrderBy(r => r.Name).ToList();
            }
        }

        public static selradex_inventory_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_inventory_master.FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// False when an inventory other than <paramref name="id"/> has the same name, trimmed and
        /// ignoring case, whatever its type.
        /// </summary>
        public static bool IsUnique(long? id, string name)
        {
            // A null id means a new record and becomes 0, so every row whose ID is not 0 is
            // compared.
            long ownId = id ?? 0;
            string value = (name ?? string.Empty).Trim().ToLower();
            using (var db = new SELRADEXEntities())
            {
                // The trimmed, lower-cased input is compared with each stored name treated the
                // same way. For example, input " Main Store " and stored "MAIN STORE" both become
                // "main store", so the result is false. Inactive rows count too, so a deleted
                // inventory's name cannot be reused.
                return !db.selradex_inventory_master.Any(r => r.ID != ownId && r.Name.Trim().ToLower() == value);
            }
        }

        public static selradex_inventory_master Save(string name, int inventoryTypeId, long stateId, string address,
            string contactPersonName, string contactPersonMobileNo, string cstNo, string mvatNo, string eccNo,
            string commissionerate, string range, string rangeCode, string division, string paymentTerms)
        {
            // This check runs before any database work: a blank name or a type ID of 0 or less
            // gives null, and the type ID is never looked up.
            if (string.IsNullOrWhiteSpace(name) || inventoryTypeId <= 0)
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // The state must exist. An unknown state ID gives null and nothing is added.
                    if (!db.selradex_state_master.Any(r => r.ID == stateId))
                        return null;
                    // New rows start active. Fill leaves IsActive alone, so only this line sets
                    // it.
                    var entity = new selradex_inventory_master { IsActive = true };
                    Fill(entity, name, inventoryTypeId, stateId, address, contactPersonName, contactPersonMobileNo,
                        cstNo, mvatNo, eccNo, commissionerate, range, rangeCode, division, paymentTerms);
                    db.selradex_inventory_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                // Any exception, for example from SaveChanges, becomes the same null as a
                // validation failure, so callers cannot tell the causes apart.
                return null;
            }
        }

        public static selradex_inventory_master SaveOrUpdate(long id, string name, int inventoryTypeId, long stateId, string address,
            string contactPersonName, string contactPersonMobileNo, string cstNo, string mvatNo, string eccNo,
            string commissionerate, string range, string rangeCode, string division, string paymentTerms)
        {
            if (string.IsNullOrWhiteSpace(name) || inventoryTypeId <= 0)
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_inventory_master.FirstOrDefault(r => r.ID == id);
                    // Returns null when the ID is unknown or the state does not exist. IsActive is
                    // not touched, so editing a deleted record keeps it inactive.
                    if (entity == null || !db.selradex_state_master.Any(r => r.ID == stateId))
                        return null;
                    Fill(entity, name, inventoryTypeId, stateId, address, contactPersonName, contactPersonMobileNo,
                        cstNo, mvatNo, eccNo, commissionerate, range, rangeCode, division, paymentTerms);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_inventory_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_inventory_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // This is a soft delete: the row stays and only IsActive changes. Unlike the
                // saves, this method has no try, so a failing SaveChanges throws to the caller.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }

        /// <summary>
        /// Copies the inputs onto the entity. Only the name is trimmed; other strings, null
        /// included, are stored as given. Callers must reject a null name first, because Trim would
        /// throw.
        /// </summary>
        private static void Fill(selradex_inventory_master entity, string name, int inventoryTypeId, long stateId, string address,
            string contactPersonName, string contactPersonMobileNo, string cstNo, string mvatNo, string eccNo,
            string commissionerate, string range, string rangeCode, string division, string paymentTerms)
        {
            entity.Name = name.Trim();
            entity.InventoryTypeID = inventoryTypeId;
            entity.StateID = stateId;
            entity.Address = address;
            entity.ContactPersonName = contactPersonName;
            entity.ContactPersonMobileNo = contactPersonMobileNo;
            entity.CSTNo = cstNo;
            entity.MVATNo = mvatNo;
            entity.ECCNo = eccNo;
            entity.Commissionerate = commissionerate;
            entity.Range = range;
            entity.RangeCode = rangeCode;
            entity.Division = division;
            entity.PaymentTerms = paymentTerms;
        }
    }
}
