namespace SELRADEX.ServerData
{
    public class DistrictListItem<T1, T2, T3, T4>
    {
        public DistrictListItem(T1 id, T2 state, T3 district, T4 isActive)
        {
            ID = id;
            State = state;
            District = district;
            IsActive = isActive;
        }

        public T1 ID { get; set; }
        public T2 State { get; set; }
        public T3 District { get; set; }
        public T4 IsActive { get; set; }
    }
}
