namespace ZenleRex
{
    /// <summary>
    /// One child-care entry: Exp is the organisation amount, ExpQC and ExpFed the Quebec and
    /// federal claims; all start at zero with an empty Org.
    /// </summary>
    public class ChildCareExp
    {
        public double Exp;    // Org Amt
        public double ExpQC;  // Qc Claim
        public double ExpFed; // Fed Claim
        public string Org;
        public int Board;
        public ChildCareExp()
        {
            Exp = 0;
            ExpQC = 0;
            ExpFed = 0;
            Org = "";
            Board = 0;
        }
        /// <summary>
        /// The argument order (org, brd, exp, expqc, fedqc) differs from the field order, so
        /// positional callers must follow this signature.
        /// </summary>
        public ChildCareExp(string org, int brd, double exp, double expqc, double fedqc)
        {
            Exp = exp;
            ExpQC = expqc;
            ExpFed = fedqc;
            Org = org;
            Board = brd;
        }
    }
}
