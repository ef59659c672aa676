/*
 * A meeting held by an employee, with its number, type, date and a nullable active flag.
 */
using System;

namespace SELRADEX.ServerData
{
    public class selradex_meeting_master
    {
        public long ID { get; set; }
        public long? EmployeeID { get; set; }
        public string MeetingNo { get; set; }
        public int? MeetingTypeID { get; set; }
        public DateTime? MeetingDate { get; set; }
        public bool? IsActive { get; set; }
        public selradex_employee_master selradex_employee_master { get; set; }
    }
}
