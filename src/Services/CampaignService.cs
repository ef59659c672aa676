using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class CampaignService
    {
        /// <summary>
        /// The grid unboxes IsActive as bool, so a campaign the field app left without a flag
        /// comes back as active.
        /// </summary>
        public static List<selradex_campaign_master> GetAll()
        {
            using (var db = new SELRADEXEntities())
            {
                var campaigns = db.selradex_campaign_master
                    .Include(r => r.selradex_employee_master)
                    .OrderByDescending(r => r.StartDate)
                    .ToList();
                foreach (var campaign in campaigns)
                {
                    campaign.IsActive = campaign.IsActive ?? true;
                }
                return campaigns;
            }
        }

        /// <summary>
        /// A missing flag counts as active, so the first toggle deletes.
        /// </summary>
        public static selradex_campaign_master DeleteOrRestore(long id)
        {
            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var campaign = db.selradex_campaign_master
                        .Include(r => r.selradex_employee_master)
                        .FirstOrDefault(r => r.ID == id);
                    if (campaign == null) return null;

                    campaign.IsActive = !(campaign.IsActive ?? true);
                    db.SaveChanges();
                    return campaign;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
