/*
 * Holds a set of public string, int and byte fields that four constructors fill. The parameter
 * names are shifted against the field names: parameter C goes into field E, E into N, and N into
 * S.
 */
namespace A
{
    public class GSD
    {
        public string E;
        public string N;
        public string S;
        public int M;
        public string K;
        public string D;
        public byte Z;
        public string R;
        /// <summary>
        /// This overload stores an int in M and sets K to null. D is not set.
        /// </summary>
        public GSD(string C, string E, string N, int S, string M)
        {
            this.E = C;
            this.N = E;
            this.S = N;
            this.M = S;
            this.K = null;
            Z = 0;
            R = M;
        }
        /// <summary>
        /// This overload sets M to -1 and D to GMD.N(576). The six-argument form below takes D from
        /// its fifth argument instead.
        /// </summary>
        public GSD(string C, string E, string N, string S, string M)
        {
            this.E = C;
            this.N = E;
            this.S = N;
            this.M = -1;
            this.K = S;
            this.D = GMD.N(576);
            Z = 0;
            R = M;
        }
        public GSD(string C, string E, string N, string S, string M, string K)
        {
            this.E = C;
            this.N = E;
            this.S = N;
            this.M = -1;
            this.K = S;
            this.D = M;
            Z = 0;
            R = K;
        }
        /// <summary>
        /// Only E and Z are set, so every other field keeps its default.
        /// </summary>
        public GSD(string C, byte E)
        {
            this.E = C;
            Z = E;
        }
        /// <summary>
        /// Static, so one value is shared by every instance. It starts at 1.
        /// </summary>
        public static byte C = 1;
    }
}
