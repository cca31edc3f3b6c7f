/*
 * Holds a record made of many string fields that start empty, two integers, two untyped objects
 * and a TND and an OND reference. The constructor fills only a few of these, and callers set the
 * rest.
 */
namespace A {
    public class AND {
        public string C = "";
        public string E = "";
        public string N = "";
        public string S = "";
        public string M = "";
        public string K = "";
        public string D = "";
        public string Z = "";
        public string B = "";
        public string L = "";
        public string U = "";
        public string Q = "";
        public string V = "";
        public int R = 0;
        public int T = 0;
        public string CI = "";
        public string II = "";
        public string EI = "";
        public string NI = "";
        public string MI = "";
        public string KI = "";
        public string DI = "";
        public string ZI = "";
        public string RI = "";
        public object A;
        public object W;
        public TND O;
        public OND P;
        /// <summary>
        /// Arguments do not map by name: the int N goes to field R, string S goes to field N, and
        /// OND M goes to field P, while fields M and S are reset to empty and O starts at TND.C.
        /// </summary>
        public AND(string C, string E, int N, string S, OND M) {
            this.C = C;
            this.E = E;
            this.R = N;
            this.P = M;
            this.N = S;
            this.O = TND.C;
            this.M = "";
            this.S = "";
            this.A = null;
            this.W = null;
        }
    }
}
