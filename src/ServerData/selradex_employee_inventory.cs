/*
 * Assigns one inventory to an employee; one employee may hold several such rows.
 */
namespace SELRADEX.ServerData
{
    public class selradex_employee_inventory
    {
        public long ID { get; set; }
        public long EmployeeID { get; set; }
        public long? InventoryID { get; set; }
        public selradex_inventory_master selradex_inventory_master { get; set; }
    }
}
