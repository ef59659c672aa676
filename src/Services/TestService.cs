/*
 * Keeps the list of tests and the stages they apply to: input, output and packing, each with its
 * own flag. The three GetAllActive…Test methods return the active tests for one stage, sorted by
 * name. A test with several flags set appears in each of those lists. Each call opens its own
 * context. Save and SaveOrUpdate return null on a blank name, an unknown id or any exception, and
 * Delete only clears IsActive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class TestService
    {
        public static List<selradex_test_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                // All tests, active or not, sorted by name.
                return db.selradex_test_master.OrderBy(r => r.Name).ToList();
            }
        }

        public static List<selradex_test_master> GetAllActiveInputTest()
        {
            using (var db = new SELRADEXEntities())
            {
                // The == true comparison keeps only rows whose flag is true, so a false or unset
                // flag leaves the test out. The output and packing lists use the same filter on
                // their own flag.
                return db.selradex_test_master
                    .Where(r => r.IsActive && r.AppliedOnInput == true)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static List<selradex_test_master> GetAllActiveOutputTest()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_test_master
                    .Where(r => r.IsActive && r.AppliedOnOutput == true)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static List<selradex_test_master> GetAllActivePackingTest()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_test_master
                    .Where(r => r.IsActive && r.AppliedOnPacking == true)
                    .OrderBy(r => r.Name)
                    .ToList();
            }
        }

        public static selradex_test_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                // There is no range check; an id with no matching test gives null.
                return db.selradex_test_master.FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// The editor does no validation, so a blank name is refused here (null result).
        /// </summary>
        public static selradex_test_master Save(string name, bool appliedOnInput, bool appliedOnOutput, bool appliedOnPacking)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // A new test starts active, with the three flags exactly as given.
                    var entity = new selradex_test_master
                    {
                        Name = name.Trim(),
                        AppliedOnInput = appliedOnInput,
                        AppliedOnOutput = appliedOnOutput,
                        AppliedOnPacking = appliedOnPacking,
                        IsActive = true
                    };
                    db.selradex_test_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_test_master SaveOrUpdate(long id, string name, bool appliedOnInput, bool appliedOnOutput, bool appliedOnPacking)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var entity = db.selradex_test_master.FirstOrDefault(r => r.ID == id);
                    if (entity == null)
                        return null;
                    // All three flags are overwritten, so the caller must pass the current value
                    // of any flag it does not mean to change. IsActive is kept as it is.
                    entity.Name = name.Trim();
                    entity.AppliedOnInput = appliedOnInput;
                    entity.AppliedOnOutput = appliedOnOutput;
                    entity.AppliedOnPacking = appliedOnPacking;
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_test_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_test_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // This is a soft delete. Unlike in Save, exceptions are not caught here and reach
                // the caller.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }
    }
}
