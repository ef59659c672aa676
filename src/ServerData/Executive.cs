/*
 * A plain data holder that pairs a long ID with a Name.
 */
namespace SELRADEX.ServerData
{
    public class Executive
    {
        public long ID { get; set; }
        public string Name { get; set; }
    }
}
