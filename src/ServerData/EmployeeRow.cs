namespace SELRADEX.ServerData
{
    public class EmployeeRow<T1, T2, T3, T4, T5>
    {
        public EmployeeRow(T1 role, T2 id, T3 name, T4 mobileNo, T5 isActive)
        {
            Role = role;
            ID = id;
            Name = name;
            MobileNo = mobileNo;
            IsActive = isActive;
        }

        public T1 Role { get; set; }
        public T2 ID { get; set; }
        public T3 Name { get; set; }
        public T4 MobileNo { get; set; }
        public T5 IsActive { get; set; }
    }
}
