/*
 * A state with a code and a name, plus an active flag.
 */
namespace SELRADEX.ServerData
{
    public class selradex_state_master
    {
        public long ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
