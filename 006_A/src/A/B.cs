namespace A
{
    /// <summary>
    /// One form of a forms list: its name N and title, whether the return shows it (ZF), and M,
    /// the mark the add/remove dialog sets to change that.
    /// </summary>
    public class B
    {
        public string N, Title;
        public bool ZF, M;
    }
}
