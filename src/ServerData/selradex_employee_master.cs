/*
 * An employee with contact details, type, order-approval flags and a link to a login user. Its
 * inventories and hierarchy rows sit in the two collections, which start empty on a new instance
 * so code can add to them without a null check. AdminReportingService prints employees ordered by
 * type and names each one's manager from the hierarchy rows.
 */
using System.Collections.Generic;

namespace SELRADEX.ServerData
{
    public class selradex_employee_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string MobileNo { get; set; }
        public int? EmployeeTypeID { get; set; }
        public bool? HasSelfAccount { get; set; }
        public bool? OrderApprovalRequire { get; set; }
        public bool? CanApproveOrder { get; set; }
        public long? UserID { get; set; }
        // The mobile device the employee's app is registered on; EmployeeService.ResetDeviceId clears it.
        public string DeviceID { get; set; }
        public bool IsActive { get; set; }
        public selradex_employee_type selradex_employee_type { get; set; }
        public selradex_user_master selradex_user_master { get; set; }
        public ICollection<selradex_employee_inventory> selradex_employee_inventory { get; set; } = new HashSet<selradex_employee_inventory>();
        public ICollection<selradex_employee_hierarchy_child> selradex_employee_hierarchy_child { get; set; } = new HashSet<selradex_employee_hierarchy_child>();
    }
}
