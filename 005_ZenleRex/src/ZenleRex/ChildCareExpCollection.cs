namespace ZenleRex
{
    // For childCare expense entry
    public class ChildCareExpCollection : System.Collections.CollectionBase
    {
        public ChildCareExpCollection()
        {

        }

        public virtual void Add(ChildCareExp exp)
        {
            // The index returned by List.Add is not used; the entry is always appended at the end.
            int index = List.Add(exp);
        }

        public virtual ChildCareExp this[int Index]
        {
            get { return (ChildCareExp)List[Index]; }
        }
    }
}
