/*
 * Keeps the state list. Each call opens its own context, reads or writes selradex_state_master and
 * returns the entity. IsUnique is a separate check that Save and SaveOrUpdate do not call, so the
 * caller must run it first to keep codes and names distinct. Delete only clears IsActive: GetAll
 * still lists such states, while GetAllActive leaves them out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class StateService
    {
        public static List<selradex_state_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                // Sorted by name, including inactive states.
                return db.selradex_state_master.OrderBy(r => r.Name).ToList();
            }
        }

        public static List<selradex_state_master> GetAllActive()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_state_master.Where(r => r.IsActive).OrderBy(r => r.Name).ToList();
            }
        }

        public static selradex_state_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_state_master.FirstOrDefault(r => r.ID == id);
            }
        }

        /// <summary>
        /// False when a state other than <paramref name="id"/> has the same code or the same name,
        /// trimmed and ignoring case.
        /// </summary>
        public static bool IsUnique(long? id, string code, string name)
        {
            // A null id, as for a new state, becomes 0, so only a row with ID 0 is left out of the
            // comparison.
            long ownId = id ?? 0;
            string codeValue = (code ?? string.Empty).Trim().ToLower();
            string nameValue = (name ?? string.Empty).Trim().ToLower();
            using (var db = new SELRADEXEntities())
            {
                // Example: an existing state with Code " gj " and an input code "GJ" both become
                // "gj", so Any is true and the method returns false. A blank code matches any
                // state whose trimmed code is empty.
                return !db.selradex_state_master.Any(r => r.ID != ownId
                    && (r.Code.Trim().ToLower() == codeValue || r.Name.Trim().ToLower() == nameValue));
            }
        }

        public static selradex_state_master Save(string code, string name)
        {
            if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // Code and name are stored trimmed and the state starts active. Uniqueness is
                    // not checked here.
                    var entity = new selradex_state_master
                    {
                        Code = code.Trim(),
                        Name = name.Trim(),
                        IsActive = true
                    };
                    db.selradex_state_master.Add(entity);
                    db.SaveChanges();
                    return entity;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_state_master SaveOrUpdate(long id, string code, string name)
        {
            if (string.IsNullOrWhiteSpace(code) || string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // An unknown id returns null, just as a blank code or name or a failed save
                    // does.
                    var entity = db.selradex_state_master.FirstOrDefault(r => r.ID == id);
                    if (entity == null)
                        return null;
                    // IsActive is left alone, so editing an inactive state keeps it inactive.
                    entity.Code = code.Trim();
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

        public static selradex_state_master Delete(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                var entity = db.selradex_state_master.FirstOrDefault(r => r.ID == id);
                if (entity == null)
                    return null;
                // There is no try here, so an exception from SaveChanges reaches the caller,
                // whereas Save and SaveOrUpdate turn it into null.
                entity.IsActive = false;
                db.SaveChanges();
                return entity;
            }
        }
    }
}
