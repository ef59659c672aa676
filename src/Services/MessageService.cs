/*
 * Creates one active notice for one inventory in its own database context. It returns the stored
 * entity, or null both for rejected input and for a failed write, so a caller cannot tell the two
 * apart.
 */
using System;
using SELRADEX.ServerData;

namespace SELRADEX.Services
{
    public static class MessageService
    {
        /// <summary>
        /// Publishes an active notice to one inventory. The message is the editor's formatted
        /// value, stored as it comes.
        /// </summary>
        public static selradex_message_master Save(long inventoryId, DateTime publishOn, DateTime expireOn, string subject, string message)
        {
            // The order check runs on the full date-times before they are cut to dates, so a
            // same-day pair whose expiry hour is earlier than the publish hour is rejected. The
            // subject needs a non-space character, while the message only has to be non-empty.
            if (inventoryId <= 0 || String.IsNullOrWhiteSpace(subject) || String.IsNullOrEmpty(message) || expireOn < publishOn) return null;

            try
            {
                using (var db = new SELRADEXEntities())
                {
                    var notice = new selradex_message_master
                    {
                        InventoryID = inventoryId,
                        PublishOn = publishOn.Date,
                        ExpireOn = expireOn.Date,
                        Subject = subject.Trim(),
                        Message = message,
                        IsActive = true
                    };
                    db.selradex_message_master.Add(notice);
                    db.SaveChanges();
                    return notice;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
