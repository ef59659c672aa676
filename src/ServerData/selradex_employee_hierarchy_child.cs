/*
 * Links an employee (ChildID) to a parent; AdminReportingService skips the self rows.
 */
namespace SELRADEX.ServerData
{
    public class selradex_employee_hierarchy_child
    {
        public long ID { get; set; }
        public long ChildID { get; set; }
        public long? ParentID { get; set; }
    }
}
