namespace A
{
    public class KFW {
        public string K;
        public string L = "";
        public string N;
        public int E;
        public string R;
        public int D;
        public string S = "";
        public string T = "";
        public object Z;
        public object P;
        public string M = "";
        public VKW B;
        public string A = "";
        public string C = "";
        public RFW Q;
        public string U = "";
        public string V = "";
        public string W = "";
        public string O = "";
        public string KF = "";
        public string FF = "";
        public string RF = "";
        public string TF = "";
        public string GF = "";
        public string WF = "";
        public string JF = "";
        public string HF = "";
        public string SF = "";

        /// <summary>
        /// Arguments land in differently named fields: R goes to E, T to field R, and L to Q.
        /// </summary>
        public KFW (string K, string N, int R, string T, RFW L) {
            this.K = K;
            this.N = N;
            this.E = R;
            this.Q = L;
            this.R = T;
            this.B = VKW.K;
            // this.L is the string field; the parameter L is the related record already stored in
            // Q.
            this.L = "";
            this.T = "";
            this.Z = null;
            this.P = null;
        }
    }
}
