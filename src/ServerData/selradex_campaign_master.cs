/*
 * A campaign row with its number, type, start date and a nullable active flag; CampaignService
 * reads a missing flag as active.
 */
using System;

namespace SELRADEX.ServerData
{
    public class selradex_campaign_master
    {
        public long ID { get; set; }
        public long? EmployeeID { get; set; }
        public string CampaignNo { get; set; }
        public int? CampaignTypeID { get; set; }
        public DateTime? StartDate { get; set; }
        public bool? IsActive { get; set; }
        public selradex_employee_master selradex_employee_master { get; set; }
    }
}
