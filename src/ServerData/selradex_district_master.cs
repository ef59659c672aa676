/*
 * A district within a state; StateID may be null, and then so is the state navigation.
 */
namespace SELRADEX.ServerData
{
    public class selradex_district_master
    {
        public long ID { get; set; }
        public long? StateID { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public selradex_state_master selradex_state_master { get; set; }
    }
}
