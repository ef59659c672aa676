/*
 * A notice with subject and text, a publish and an expiry date-time, optionally tied to one
 * inventory.
 */
using System;

namespace SELRADEX.ServerData
{
    public class selradex_message_master
    {
        public long ID { get; set; }
        public long? InventoryID { get; set; }
        public DateTime PublishOn { get; set; }
        public DateTime ExpireOn { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public bool IsActive { get; set; }
    }
}
