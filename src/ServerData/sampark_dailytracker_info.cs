/*
 * A tracker entry for one employee, holding start and end date-times, kilometre readings, vehicle
 * type, status and comments, all nullable except ID, plus the employee it belongs to.
 */
using System;

namespace SELRADEX.ServerData
{
    public class sampark_dailytracker_info
    {
        public long ID { get; set; }
        public long? EmployeeID { get; set; }
        public int? Status { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public int? VehicleType { get; set; }
        public decimal? StartKm { get; set; }
        public decimal? EndKm { get; set; }
        public string StartComment { get; set; }
        public string EndComment { get; set; }
        public selradex_employee_master selradex_employee_master { get; set; }
    }
}
