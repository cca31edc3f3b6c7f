namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// One return held in a return file, known by the taxpayer's SIN.
    /// </summary>
    public class UserId
    {
        public readonly int SIN;

        public UserId(int sin)
        {
            SIN = sin;
        }
    }
}
