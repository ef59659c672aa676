namespace SELRADEX.ServerData
{
    public class MaterialRow<T1, T2, T3, T4>
    {
        public MaterialRow(T1 id, T2 category, T3 name, T4 isActive)
        {
            ID = id;
            Category = category;
            Name = name;
            IsActive = isActive;
        }

        public T1 ID { get; set; }
        public T2 Category { get; set; }
        public T3 Name { get; set; }
        public T4 IsActive { get; set; }
    }
}
