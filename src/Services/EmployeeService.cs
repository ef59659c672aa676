using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;
using SELRADEX.Utils;

namespace SELRADEX.Services
{
    public static class EmployeeService
    {
        public static List<selradex_employee_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_employee_master.AsNoTracking().ToList();
            }
        }

        /// <summary>
        /// Returns the employee whether active or not (the view opens inactive rows too), with the
        /// type, the user and its menu rights, the inventory links and the hierarchy rows; null
        /// when there is no such employee.
        /// </summary>
        public static selradex_employee_master GetById(long id)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_employee_master
                    .Include(r => r.selradex_employee_type)
                    .Include(r => r.selradex_user_master).ThenInclude(r => r.selradex_user_menu_priviledge)
                    .Include(r => r.selradex_employee_inventory).ThenInclude(r => r.selradex_inventory_master)
                    .Include(r => r.selradex_employee_hierarchy_child)
                    .AsNoTracking()
                    .FirstOrDefault(r => r.ID == id);
            }
        }

        public static List<Executive> GetAllActiveByEmployeeTypeId(int employeeTypeId)
        {
            using (var db = new SELRADEXEntities())
            {
                return db.selradex_employee_master
                    .Where(r => r.IsActive && r.EmployeeTypeID == employeeTypeId)
                    .OrderBy(r => r.Name)
                    .Select(r => new Executive { ID = r.ID, Name = r.Name })
                    .ToList();
            }
        }

        /// <summary>
        /// The active employees of type <paramref name="employeeTypeId"/> under the employee
        /// <paramref name="employeeId"/>, whose own type is <paramref name="parentTypeId"/>. The
        /// types are the levels of the hierarchy (1 group incharge, 2 senior, 3 junior, 4
        /// representative), so the walk goes down employeeTypeId - parentTypeId levels of
        /// reporting rows: one level for the seniors under a group incharge or the juniors under a
        /// senior. <paramref name="accessType"/> is the user access code: 2 (own data, what
        /// SendSMSForm passes) keeps to the employee's subordinates, 1 (all data) lists every
        /// active employee of the wanted type.
        /// </summary>
        public static List<Executive> GetAllActiveByEmployeeId(int employeeTypeId, int accessType, int parentTypeId, long employeeId)
        {
            if (employeeId <= 0)
            {
                return new List<Executive>();
            }

            if (accessType == 1)
            {
                return GetAllActiveByEmployeeTypeId(employeeTypeId);
            }

            var levels = employeeTypeId - parentTypeId;
            if (levels < 1)
            {
                return new List<Executive>();
            }

            using (var db = new SELRADEXEntities())
            {
                var level = new List<long> { employeeId };
                for (var i = 0; i < levels && level.Count > 0; i++)
                {
                    var parents = level;
                    level = db.selradex_employee_hierarchy_child
                        .Where(r => r.ParentID != null && r.ChildID != r.ParentID && parents.Contains(r.ParentID.Value))
                        .Select(r => r.ChildID)
                        .Distinct()
                        .ToList();
                }

                return db.selradex_employee_master
                    .Where(r => r.IsActive && r.EmployeeTypeID == employeeTypeId && level.Contains(r.ID))
                    .OrderBy(r => r.Name)
                    .Select(r => new Executive { ID = r.ID, Name = r.Name })
                    .ToList();
            }
        }

        /// <summary>
        /// The active user with that login id (trimmed, ignoring case) whose stored password hash
        /// matches that password, and whose employee is active; null otherwise.
        /// </summary>
        public static selradex_user_master GetUserByLogin(string loginId, string password)
        {
            var login = (loginId ?? "").Trim().ToLower();
            if (login == "" || password == null)
            {
                return null;
            }

            using (var db = new SELRADEXEntities())
            {
                return db.selradex_employee_master
                    .Where(r => r.IsActive
                        && r.selradex_user_master.IsActive
                        && r.selradex_user_master.LoginID.Trim().ToLower() == login)
                    .Select(r => r.selradex_user_master)
                    .OrderBy(r => r.ID)
                    .AsNoTracking()
                    .ToList()
                    .FirstOrDefault(r => PasswordHash.Verify(password, r.Password));
            }
        }

        public static bool IsUnique(long? id, string name)
        {
            var value = (name ?? "").Trim().ToLower();
            var ownId = id ?? 0;
            using (var db = new SELRADEXEntities())
            {
                return !db.selradex_employee_master.Any(r => r.ID != ownId && r.Name.Trim().ToLower() == value);
            }
        }

        public static selradex_employee_master Save(string name, string mobileNo, string email, bool hasSelfAccount, bool orderApprovalRequire, bool canApproveOrder, int employeeTypeId, string loginId, string password, int accessType, long[] inventoryIds, long? reportingToId, List<MenuAccess> permissions)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                using (var transaction = db.Database.BeginTransaction())
                {
                    if (!CanWrite(db, 0, name, loginId, accessType))
                    {
                        return null;
                    }

                    var employee = new selradex_employee_master { IsActive = true };
                    SetFields(employee, name, mobileNo, email, hasSelfAccount, orderApprovalRequire, canApproveOrder, employeeTypeId, loginId, password, accessType);
                    db.selradex_employee_master.Add(employee);
                    db.SaveChanges();

                    // The self row needs the new id, hence the second save.
                    SetLinks(employee, inventoryIds, reportingToId, permissions);
                    db.SaveChanges();
                    transaction.Commit();
                    return employee;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Updates the employee and its user, and replaces its inventory links, its reporting row
        /// and the user's menu rights with the ones handed in.
        /// </summary>
        public static selradex_employee_master SaveOrUpdate(long id, string name, string mobileNo, string email, bool hasSelfAccount, bool orderApprovalRequire, bool canApproveOrder, int employeeTypeId, string loginId, string password, int accessType, long[] inventoryIds, long? reportingToId, List<MenuAccess> permissions)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var employee = db.selradex_employee_master
                        .Include(r => r.selradex_employee_type)
                        .Include(r => r.selradex_user_master).ThenInclude(r => r.selradex_user_menu_priviledge)
                        .Include(r => r.selradex_employee_inventory)
                        .Include(r => r.selradex_employee_hierarchy_child)
                        .FirstOrDefault(r => r.ID == id);
                    if (employee == null || !CanWrite(db, id, name, loginId, accessType))
                    {
                        return null;
                    }

                    SetFields(employee, name, mobileNo, email, hasSelfAccount, orderApprovalRequire, canApproveOrder, employeeTypeId, loginId, password, accessType);
                    SetLinks(employee, inventoryIds, reportingToId, permissions);
                    db.SaveChanges();
                    return employee;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static selradex_employee_master Delete(long id)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var employee = db.selradex_employee_master.FirstOrDefault(r => r.ID == id);
                    if (employee == null)
                    {
                        return null;
                    }

                    employee.IsActive = false;
                    db.SaveChanges();
                    return employee;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Clears the registered mobile device, so the employee's app can register again. False
        /// when there is no such employee or the write fails.
        /// </summary>
        public static bool ResetDeviceId(long id)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var employee = db.selradex_employee_master.FirstOrDefault(r => r.ID == id);
                    if (employee == null)
                    {
                        return false;
                    }

                    employee.DeviceID = null;
                    db.SaveChanges();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A name is required, the access type is 1 (all data) or 2 (own data), and a login id
        /// that is not empty may not be the login of another active employee, so that a login
        /// finds one user.
        /// </summary>
        private static bool CanWrite(SELRADEXEntities db, long id, string name, string loginId, int accessType)
        {
            if (string.IsNullOrWhiteSpace(name) || (accessType != 1 && accessType != 2))
            {
                return false;
            }

            var login = (loginId ?? "").Trim().ToLower();
            if (login == "")
            {
                return true;
            }

            return !db.selradex_employee_master.Any(r => r.ID != id
                && r.IsActive
                && r.selradex_user_master.IsActive
                && r.selradex_user_master.LoginID.Trim().ToLower() == login);
        }

        private static void SetFields(selradex_employee_master employee, string name, string mobileNo, string email, bool hasSelfAccount, bool orderApprovalRequire, bool canApproveOrder, int employeeTypeId, string loginId, string password, int accessType)
        {
            employee.Name = name.Trim();
            employee.MobileNo = (mobileNo ?? "").Trim();
            employee.Email = (email ?? "").Trim();
            employee.HasSelfAccount = hasSelfAccount;
            employee.OrderApprovalRequire = orderApprovalRequire;
            employee.CanApproveOrder = canApproveOrder;
            employee.EmployeeTypeID = employeeTypeId;

            if (employee.selradex_user_master == null)
            {
                employee.selradex_user_master = new selradex_user_master { IsActive = true };
            }

            // Only the hash is stored. The editor leaves its password box empty when it loads an
            // employee, so an empty password keeps the stored one.
            employee.selradex_user_master.LoginID = (loginId ?? "").Trim();
            if (!string.IsNullOrEmpty(password))
                employee.selradex_user_master.Password = PasswordHash.Hash(password);
            else if (employee.selradex_user_master.Password == null)
                employee.selradex_user_master.Password = "";
            employee.selradex_user_master.AccessType = accessType;
        }

        /// <summary>
        /// Replaces the inventory links, the reporting row (the self row ChildID = ParentID stays)
        /// and the user's menu rights. A reporting id of 0 (the placeholder) means none.
        /// </summary>
        private static void SetLinks(selradex_employee_master employee, long[] inventoryIds, long? reportingToId, List<MenuAccess> permissions)
        {
            employee.selradex_employee_inventory.Clear();
            foreach (var inventoryId in (inventoryIds ?? new long[0]).Distinct())
            {
                employee.selradex_employee_inventory.Add(new selradex_employee_inventory { InventoryID = inventoryId });
            }

            var hierarchy = employee.selradex_employee_hierarchy_child;
            foreach (var row in hierarchy.Where(r => r.ParentID != employee.ID).ToList())
            {
                hierarchy.Remove(row);
            }

            if (!hierarchy.Any())
            {
                hierarchy.Add(new selradex_employee_hierarchy_child { ParentID = employee.ID });
            }

            if (reportingToId.HasValue && reportingToId.Value > 0 && reportingToId.Value != employee.ID)
            {
                hierarchy.Add(new selradex_employee_hierarchy_child { ParentID = reportingToId.Value });
            }

            var rights = employee.selradex_user_master.selradex_user_menu_priviledge;
            rights.Clear();
            foreach (var permission in permissions ?? new List<MenuAccess>())
            {
                rights.Add(new selradex_user_menu_priviledge
                {
                    MenuID = permission.MenuID,
                    IsAdd = permission.IsAdd,
                    IsEdit = permission.IsEdit,
                    IsDelete = permission.IsDelete,
                    IsPrint = permission.IsPrint,
                    IsView = permission.IsView
                });
            }
        }
    }
}
