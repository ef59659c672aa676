/*
 * Manages customer records: listings, lookups by id or by an employee's place in the reporting
 * hierarchy, a name uniqueness check, inserts, updates, an active toggle and clearing of the
 * stored position. Save and SaveOrUpdate share Fill for the scalar fields and SyncLedgers for the
 * customer's ledger rows, which names each ledger through LedgerName; each then saves once, so the
 * customer and its ledger changes are written together. Every method uses its own context, so
 * returned entities are detached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class CustomerService
    {
        /// <summary>
        /// Compared with the selected hold reason, and used as the prefix of the stored text when
        /// it matches.
        /// </summary>
        private const string OtherReason = "Others";

        public static List<selradex_customer_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_customer_master.OrderBy(r => r.Name).ToList();
            }
        }

        public static List<selradex_customer_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_customer_master.Where(r => r.IsActive).OrderBy(r => r.Name).ToList();
            }
        }

        /// <summary>
        /// Level 3 (junior) gives the customers the employee represents. Levels 1 and 2 give the
        /// customers whose junior sits anywhere below the employee in the hierarchy (ChildID is the
        /// employee, ParentID its manager; self rows are skipped).
        /// </summary>
        public static List<selradex_customer_master> GetAllActiveByEmployees(int level, long employeeId)
        {
            // An id of 0 or less gives an empty list before any query, whatever the level.
            if (employeeId <= 0) return new List<selradex_customer_master>();

            using (var db = new SELRADEXEntities())
            {
                // Only 3 takes this branch; every other level, not just 1 and 2, walks the
                // hierarchy below.
                if (level == 3)
                {
                    return db.selradex_customer_master
                        .Where(r => r.IsActive && r.JuniorRepresentativeID == employeeId)
                        .OrderBy(r => r.Name).ToList();
                }

                // The hierarchy table is read once into memory as child and parent pairs, and the
                // walk runs on that list rather than querying once per level.
                var links = db.selradex_employee_hierarchy_child
                    .Where(r => r.ParentID.HasValue && r.ParentID != r.ChildID)
                    .Select(r => new { r.ChildID, ParentID = r.ParentID.Value })
                    .ToList();

                // Breadth-first walk. Example: rows (child 7, parent 3) and (child 9, parent 7)
                // with employeeId 3 give below = {7, 9}.
                var below = new HashSet<long>();
                var pending = new Queue<long>();
                pending.Enqueue(employeeId);
                while (pending.Count > 0)
                {
                    var parentId = pending.Dequeue();
                    foreach (var childId in links.Where(r => r.ParentID == parentId).Select(r => r.ChildID))
                    {
                        // HashSet.Add is false for an id already reached, so no employee is queued
                        // twice and a cycle in the rows cannot loop forever; the employee itself
                        // is never added.
                        if (childId != employeeId && below.Add(childId)) pending.Enqueue(childId);
                    }
                }

                // No subordinates means no customers, and no second query is made.
                if (below.Count == 0) return new List<selradex_customer_master>();

                var ids = below.ToList();
                // EF Core translates ids.Contains into an IN list over the collected employee ids;
                // customers with no junior representative are left out.
                return db.selradex_customer_master
                    .Where(r => r.IsActive && r.JuniorRepresentativeID.HasValue && ids.Contains(r.JuniorRepresentativeID.Value))
                    .OrderBy(r => r.Name).ToList();
            }
        }

        public static selradex_customer_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_customer_master
                    .Include(r => r.selradex_location_master)
                    .Include(r => r.selradex_customer_ledger_master)
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        public static bool IsUniqueByName(long? id, string name)
        {
            // Both sides are trimmed and lowercased; a null id becomes 0, so a new customer is
            // compared against every row with a nonzero id. Example: " Acme " matches a stored
            // "ACME" under another id and gives false.
            var value = (name ?? String.Empty).Trim().ToLower();
            var ownId = id ?? 0;
            using (var db = new SELRADEXEntities())
            {
                return !db.selradex_customer_master.Any(r => r.ID != ownId && r.Name.Trim().ToLower() == value);
            }
        }

        public static selradex_customer_master ResetLocation(long id)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var customer = db.selradex_customer_master.FirstOrDefault(r => r.ID == id);
                    if (customer == null) return null;

                    // Both coordinates are cleared together; an unknown id gives null and nothing
                    // is saved.
                    customer.Latitude = null;
                    customer.Longitude = null;
                    db.SaveChanges();
                    return customer;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The editor passes null for modifiedBy: a new customer has not been modified yet.
        /// </summary>
        public static selradex_customer_master Save(string name, string mobileNo, string address, long inventoryId, long locationId,
                                                    long juniorRepresentativeId, long? modifiedBy, bool canHoldOrder,
                                                    string holdReason, string otherReasonText, Dictionary<string, string> ledgers)
        {
            // Name and the three ids are required; mobile number and address may be null and
            // become empty in Fill.
            if (String.IsNullOrWhiteSpace(name) || inventoryId <= 0 || locationId <= 0 || juniorRepresentativeId <= 0) return null;

            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // ModifiedBy is set only here on insert; Fill never writes it.
                    var customer = new selradex_customer_master { IsActive = true, ModifiedBy = modifiedBy };
                    Fill(customer, name, mobileNo, address, inventoryId, locationId, juniorRepresentativeId, canHoldOrder, holdReason, otherReasonText);
                    // Ledger rows are attached through the customer's collection before Add, so
                    // the one SaveChanges inserts them together with the customer.
                    SyncLedgers(db, customer, name, ledgers);
                    db.selradex_customer_master.Add(customer);
                    db.SaveChanges();
                    return customer;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_customer_master SaveOrUpdate(long id, string name, string mobileNo, string address, long inventoryId,
                                                            long locationId, long juniorRepresentativeId, bool canHoldOrder,
                                                            string holdReason, string otherReasonText, Dictionary<string, string> ledgers, long userId)
        {
            if (String.IsNullOrWhiteSpace(name) || inventoryId <= 0 || locationId <= 0 || juniorRepresentativeId <= 0) return null;

            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // The ledger rows are loaded with the customer so SyncLedgers can rename, keep
                    // or remove the existing ones.
                    var customer = db.selradex_customer_master
                        .Include(r => r.selradex_customer_ledger_master)
                        .FirstOrDefault(r => r.ID == id);
                    if (customer == null) return null;

                    Fill(customer, name, mobileNo, address, inventoryId, locationId, juniorRepresentativeId, canHoldOrder, holdReason, otherReasonText);
                    // Every update records the editing user as ModifiedBy.
                    customer.ModifiedBy = userId;
                    SyncLedgers(db, customer, name, ledgers);
                    db.SaveChanges();
                    return customer;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_customer_master DeleteOrRestore(long id)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var customer = db.selradex_customer_master.FirstOrDefault(r => r.ID == id);
                    if (customer == null) return null;

                    // Toggles, so a second call restores the customer; the returned entity carries
                    // the new state.
                    customer.IsActive = !customer.IsActive;
                    db.SaveChanges();
                    return customer;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The reason is stored as the option value, or "Others: text", the form the editor parses
        /// back. When holding is not allowed the last reason is left as it was.
        /// </summary>
        private static void Fill(selradex_customer_master customer, string name, string mobileNo, string address, long inventoryId,
                                 long locationId, long juniorRepresentativeId, bool canHoldOrder, string holdReason, string otherReasonText)
        {
            // Name is non-blank here because both callers reject blank names first; stored
            // trimmed.
            customer.Name = name.Trim();
            customer.MobileNo = (mobileNo ?? String.Empty).Trim();
            customer.Address = (address ?? String.Empty).Trim();
            customer.InventoryID = inventoryId;
            customer.LocationID = locationId;
            customer.JuniorRepresentativeID = juniorRepresentativeId;
            customer.CanHoldOrder = canHoldOrder;
            if (canHoldOrder)
            {
                // Example: holdReason "Others" with text " late payment " stores "Others: late
                // payment"; an empty reason clears the stored one; Equals is ordinal, so "others"
                // is stored as given.
                if (String.IsNullOrEmpty(holdReason))
                    customer.LastOnHoldReason = null;
                else if (OtherReason.Equals(holdReason))
                    customer.LastOnHoldReason = String.Format("{0}: {1}", OtherReason, (otherReasonText ?? String.Empty).Trim());
                else
                    customer.LastOnHoldReason = holdReason;
            }
        }

        /// <summary>
        /// Keeps one ledger row per ticked type (key = ledger type name, value = ledger name
        /// "&lt;customer name&gt;-&lt;suffix&gt;"), named after the customer's stored name, and removes
        /// the rows of unticked types.
        /// </summary>
        private static void SyncLedgers(SELRADEXEntities db, selradex_customer_master customer, string typedName,
                                        Dictionary<string, string> ledgers)
        {
            // A null map is treated as empty, which removes every existing ledger row.
            ledgers = ledgers ?? new Dictionary<string, string>();
            var kept = new HashSet<string>();

            // ToList copies the collection so rows can be removed from it inside the loop.
            foreach (var row in customer.selradex_customer_ledger_master.ToList())
            {
                // kept.Add is false for a second row of the same type, so only the first row per
                // type is kept and renamed; rows with a null type are removed.
                if (row.TypeName != null && ledgers.ContainsKey(row.TypeName) && kept.Add(row.TypeName))
                {
                    row.Name = LedgerName(customer.Name, typedName, ledgers[row.TypeName]);
                }
                else
                {
                    customer.selradex_customer_ledger_master.Remove(row);
                    // Removing the row from the DbSet as well marks it for deletion, rather than
                    // only detaching it from the customer.
                    db.selradex_customer_ledger_master.Remove(row);
                }
            }

            // Only types without a surviving row get a new row; kept types were renamed above.
            foreach (var ledger in ledgers.Where(kv => !kept.Contains(kv.Key)))
            {
                customer.selradex_customer_ledger_master.Add(new selradex_customer_ledger_master
                {
                    TypeName = ledger.Key,
                    Name = LedgerName(customer.Name, typedName, ledger.Value)
                });
            }
        }

        /// <summary>
        /// The editor builds the ledger name from the untrimmed name box; the name part is swapped
        /// for the trimmed stored name so the ledger follows the customer's name.
        /// </summary>
        private static string LedgerName(string storedName, string typedName, string value)
        {
            value = value ?? String.Empty;
            // Ordinal prefix test. Example: typed name "Acme " (trailing space), stored name
            // "Acme" and value "Acme -Dr": Substring(5) is "-Dr", giving "Acme-Dr".
            if (typedName != null && value.StartsWith(typedName + "-", StringComparison.Ordinal))
                return storedName + value.Substring(typedName.Length);
            // A value not built from the typed name is only trimmed; a null value gives an empty
            // name.
            return value.Trim();
        }
    }
}
