/*
 * Reads and writes roles and their per-menu rights, opening a new SELRADEXEntities context for
 * each call, so no entity stays tracked between calls. Save and SaveOrUpdate both use IsValid to
 * check input and SetRights to rebuild the rights collection from the MenuAccess entries. Invalid
 * input and any exception thrown while saving both come back as null. Delete only clears IsActive,
 * so a deleted role still appears in GetAll and GetById.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class RoleService
    {
        public static List<selradex_role_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                // AsNoTracking keeps the context from tracking these rows. The list includes
                // inactive roles and loads no rights.
                return db.selradex_role_master.AsNoTracking().ToList();
            }
        }

        /// <summary>
        /// The role with its menu rights, active or not; null when there is none. Role ids are int.
        /// </summary>
        public static selradex_role_master GetById(long id)
        {
            // This check keeps the int cast below in range. Without it, an id of 2147483648 would
            // wrap to -2147483648 under the default unchecked cast. Zero and negative ids are
            // refused as well.
            if (id <= 0 || id > int.MaxValue)
            {
                return null;
            }

            var roleId = (int)id;
            using (var db = new SELRADEXEntities())
            {
                // Include loads the rights in the same query, so the returned role still carries
                // them after the context is disposed.
                return db.selradex_role_master
                    .Include(r => r.selradex_role_menu_priviledge)
                    .AsNoTracking()
                    .FirstOrDefault(r => r.ID == roleId);
            }
        }

        /// <summary>
        /// RoleEditorForm does no validation, so a blank name or an access type other than 1 (all
        /// data) or 2 (own data) fails the save here.
        /// </summary>
        public static selradex_role_master Save(string role, int accessType, List<MenuAccess> access)
        {
            // Input is checked before a context is opened, so bad input never reaches the
            // database.
            if (!IsValid(role, accessType))
            {
                return null;
            }

            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // New roles are always user-defined and active. The name is stored trimmed, so
                    // "  Clerk " is saved as "Clerk".
                    var model = new selradex_role_master
                    {
                        Role = role.Trim(),
                        AccessType = accessType,
                        IsSystemDefined = false,
                        IsActive = true
                    };
                    // The rights are attached before Add, so Add puts the role and its rights into
                    // the context together and one SaveChanges inserts both.
                    SetRights(model, access);
                    db.selradex_role_master.Add(model);
                    db.SaveChanges();
                    return model;
                }
            }
            catch (Exception)
            {
                // A database failure gives null, the same result as invalid input, so the caller
                // cannot tell the two apart.
                return null;
            }
        }

        /// <summary>
        /// Updates the name and access type and replaces the role's rights with the ones handed in.
        /// </summary>
        public static selradex_role_master SaveOrUpdate(long id, string role, int accessType, List<MenuAccess> access)
        {
            // Same range rule as GetById, applied before the int cast.
            if (!IsValid(role, accessType) || id <= 0 || id > int.MaxValue)
            {
                return null;
            }

            var roleId = (int)id;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    // The role is tracked and its rights are loaded. SetRights clears this loaded
                    // collection, and only loaded rights can be dropped; without the Include, the
                    // old rights would stay beside the new ones.
                    var model = db.selradex_role_master
                        .Include(r => r.selradex_role_menu_priviledge)
                        .FirstOrDefault(r => r.ID == roleId);
                    if (model == null)
                    {
                        return null;
                    }

                    model.Role = role.Trim();
                    model.AccessType = accessType;
                    // Passing a null or empty list leaves the role with no rights.
                    SetRights(model, access);
                    db.SaveChanges();
                    return model;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_role_master Delete(long id)
        {
            if (id <= 0 || id > int.MaxValue)
            {
                return null;
            }

            var roleId = (int)id;
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var model = db.selradex_role_master.FirstOrDefault(r => r.ID == roleId);
                    if (model == null)
                    {
                        return null;
                    }

                    // The row and its rights stay; only IsActive turns false. Deleting the same
                    // role twice still returns it.
                    model.IsActive = false;
                    db.SaveChanges();
                    return model;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static bool IsValid(string role, int accessType)
        {
            // An accessType of 0 or 3 fails, and so does a name made only of spaces.
            return !string.IsNullOrWhiteSpace(role) && (accessType == 1 || accessType == 2);
        }

        /// <summary>
        /// One right per entry, ticked or not; a null flag stays null.
        /// </summary>
        private static void SetRights(selradex_role_master model, List<MenuAccess> access)
        {
            // Clearing first makes the result match exactly the list handed in. Two entries for
            // the same MenuID give two rights.
            model.selradex_role_menu_priviledge.Clear();
            foreach (var right in access ?? new List<MenuAccess>())
            {
                model.selradex_role_menu_priviledge.Add(new selradex_role_menu_priviledge
                {
                    MenuID = right.MenuID,
                    IsAdd = right.IsAdd,
                    IsEdit = right.IsEdit,
                    IsDelete = right.IsDelete,
                    IsPrint = right.IsPrint,
                    IsView = right.IsView
                });
            }
        }
    }
}
