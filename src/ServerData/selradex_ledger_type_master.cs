/*
 * A ledger type with a name, a suffix and an active flag.
 */
namespace SELRADEX.ServerData
{
    public class selradex_ledger_type_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string Suffix { get; set; }
        public bool IsActive { get; set; }
    }
}
