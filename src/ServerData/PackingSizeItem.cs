namespace SELRADEX.ServerData
{
    public class PackingSizeItem<T1, T2>
    {
        public PackingSizeItem(T1 id, T2 packingSize)
        {
            ID = id;
            PackingSize = packingSize;
        }

        public T1 ID { get; set; }
        public T2 PackingSize { get; set; }
    }
}
