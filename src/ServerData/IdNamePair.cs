// In SELRADEX.Services because VendorEditorForm imports no other SELRADEX namespace.
namespace SELRADEX.Services
{
    public class IdNamePair<T1, T2>
    {
        public IdNamePair(T1 id, T2 name)
        {
            ID = id;
            Name = name;
        }

        public T1 ID { get; set; }
        public T2 Name { get; set; }
    }
}
