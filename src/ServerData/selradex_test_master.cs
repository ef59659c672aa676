/*
 * A test and whether it applies to input materials, outputs or packing; the configured-test rows
 * link to it.
 */
namespace SELRADEX.ServerData
{
    public class selradex_test_master
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public bool? AppliedOnInput { get; set; }
        public bool? AppliedOnOutput { get; set; }
        public bool? AppliedOnPacking { get; set; }
        public bool IsActive { get; set; }
    }
}
