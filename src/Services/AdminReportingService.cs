/*
 * Builds the row lists behind the printed employee, customer, product and retailer reports. Each
 * method opens its own SELRADEXEntities context, loads the records together with the related rows
 * it needs, materialises them, and then projects them in memory into flat report rows. As a
 * result, a missing related row becomes an empty string (or "Others" for the employee type)
 * instead of a null dereference. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    /// <summary>
    /// The rows of the printed "all records" lists. Like the grids they print from, each list
    /// holds every record, inactive ones included.
    /// </summary>
    public static class AdminReportingService
    {
        /// <summary>
        /// Rows come out in EmployeeTypeID order, then by Name, so the grouping follows the type id
        /// and not the printed type text.
        /// </summary>
        public static List<administration_usp_employees_Result> GetEmployees()
        {
            using (var db = new SELRADEXEntities())
            {
                // Include loads the type with each employee, so the projection below reads EmpType
                // without another query.
                var employees = db.selradex_employee_master
                    .Include(r => r.selradex_employee_type)
                    .OrderBy(r => r.EmployeeTypeID).ThenBy(r => r.Name)
                    .ToList();
                // Maps every loaded employee id to its name, so a manager id can be turned into a
                // name without another query.
                var names = employees.ToDictionary(r => r.ID, r => r.Name);
                // An employee's manager is the ParentID of its row that is not the self row.
                var managers = db.selradex_employee_hierarchy_child
                    .Where(r => r.ParentID.HasValue && r.ParentID != r.ChildID)
                    .ToList()
                    .GroupBy(r => r.ChildID)
                    .ToDictionary(g => g.Key, g => g.First().ParentID.Value);

                // ReportingTo is empty when the employee has no non-self parent row, or when the
                // parent id is not one of the employees loaded above; if several parent rows
                // exist, the first one returned wins. Example: the rows (Child 5, Parent 5) and
                // (Child 5, Parent 2) leave managers[5] = 2, so employee 5 prints employee 2's
                // name.
                return employees.Select(r => new administration_usp_employees_Result
                {
                    EmployeeType = r.selradex_employee_type != null ? r.selradex_employee_type.EmpType : "Others",
                    Name = r.Name,
                    MobileNo = r.MobileNo,
                    Email = r.Email,
                    ReportingTo = managers.ContainsKey(r.ID) && names.ContainsKey(managers[r.ID]) ? names[managers[r.ID]] : String.Empty
                }).ToList();
            }
        }

        /// <summary>
        /// Customers sorted by name, with the location, inventory and executive names taken from
        /// the linked rows.
        /// </summary>
        public static List<administration_usp_customers_Result> GetCustomers()
        {
            using (var db = new SELRADEXEntities())
            {
                // Sorting runs in the query before ToList; the projection runs afterwards in
                // memory, so its null checks apply to the loaded navigations.
                return db.selradex_customer_master
                    .Include(r => r.selradex_location_master)
                    .Include(r => r.selradex_inventory_master)
                    .Include(r => r.selradex_employee_master)
                    .OrderBy(r => r.Name)
                    .ToList()
                    .Select(r => new administration_usp_customers_Result
                    {
                        Name = r.Name,
                        MobileNo = r.MobileNo,
                        Address = r.Address,
                        Location = r.selradex_location_master != null ? r.selradex_location_master.Name : String.Empty,
                        Inventory = r.selradex_inventory_master != null ? r.selradex_inventory_master.Name : String.Empty,
                        Executive = r.selradex_employee_master != null ? r.selradex_employee_master.Name : String.Empty
                    }).ToList();
            }
        }

        /// <summary>
        /// Products sorted by category name, then product name, after the projection; a product
        /// without a category sorts under the empty string, ahead of every named category.
        /// </summary>
        public static List<administration_usp_products_Result> GetProducts()
        {
            using (var db = new SELRADEXEntities())
            {
                // Only the category is included, because the printed row needs nothing from the
                // packing sizes.
                return db.selradex_product_master
                    .Include(r => r.selradex_product_category_master)
                    .ToList()
                    .Select(r => new administration_usp_products_Result
                    {
                        Category = r.selradex_product_category_master != null ? r.selradex_product_category_master.Name : String.Empty,
                        Name = r.Name,
                        GroupName = r.GroupName,
                        TypeName = r.TypeName
                    })
                    .OrderBy(r => r.Category).ThenBy(r => r.Name)
                    .ToList();
            }
        }

        /// <summary>
        /// Retailers sorted by customer name, then retailer name, in memory after the projection; a
        /// retailer with no customer sorts first under an empty Customer.
        /// </summary>
        public static List<administration_usp_retailers_Result> GetRetailers()
        {
            using (var db = new SELRADEXEntities())
            {
                // Include brings each retailer's customer in the same query, which gives the name
                // for the Customer column.
                return db.selradex_retailer_master
                    .Include(r => r.selradex_customer_master)
                    .ToList()
                    .Select(r => new administration_usp_retailers_Result
                    {
                        Customer = r.selradex_customer_master != null ? r.selradex_customer_master.Name : String.Empty,
                        Name = r.Name,
                        MobileNo = r.MobileNo,
                        ShopName = r.ShopName,
                        MarketName = r.MarketName,
                        DistrictName = r.DistrictName
                    })
                    .OrderBy(r => r.Customer).ThenBy(r => r.Name)
                    .ToList();
            }
        }
    }
}
