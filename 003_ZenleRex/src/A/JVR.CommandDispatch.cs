/*
 * Turns an incoming key, name and index into a command string and runs the handlers chosen for it.
 * ODF stores the call's arguments in KW, FW and NW. It resolves the command through EFN for one
 * special key, or through a mapping from B.LW for any other key. A long chain of string
 * comparisons then picks handlers, and most branches end with SV, UHF(false) or THF. B.GL is held
 * true for the whole dispatch and restored in a finally block, which also runs IJF or OC if VG or
 * CG were raised meanwhile. CDF, VDF and KXF are smaller entry points that forward to other
 * members.
 */
using System;
using System.Data;

namespace A
{
    public abstract partial class JVR : TFW
    {
        /// <summary>
        /// Nothing is returned; every effect comes from the handlers it calls and from the fields
        /// it sets and later clears.
        /// </summary>
        private void ODF(string K, string N, int R)
        {
            // Saves the caller's B.GL value so the finally block can put it back, even when a
            // handler throws.
            bool gl = B.GL;
            try
            {
                // Clears both flags first, so the finally block reacts only to flags raised during
                // this dispatch.
                CG = (VG = false);
                B.GL = true;
                string s = K;
                // KW, FW and NW expose the current key, name and index to handlers, and they are
                // reset to "", "" and -1 once the dispatch ends.
                KW = K;
                FW = N;
                NW = R;
                // One key skips the mapping lookup: EFN derives the command from N and R, and EKF
                // then runs before dispatch.
                if (s.Equals(SRW.R(135)))
                {
                    s = EFN(N, R);
                    EKF();
                }
                else
                {
                    // Any other key goes through B.LW with the key and R. If no mapping comes
                    // back, s keeps the raw key and is compared as it is.
                    WVR mapping = B.LW(s, R);
                    if (mapping != null)
                    {
                        s = mapping.SO(K, N);
                    }
                }
                // An empty command matches no branch, so no handler runs. B.GL is restored here
                // and again by the finally block.
                if (s.Length == 0)
                {
                    B.GL = gl;
                }
                else if (s == SRW.R(913))
                {
                    // Any exception from DKF is caught and dropped, so the caller sees no error
                    // and the finally block still resets state.
                    try
                    {
                        DKF(N);
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (s == SRW.R(6093))
                {
                    ASF();
                    UHF(false);
                }
                else if (s == SRW.R(4906) || s == SRW.R(16464))
                {
                    UHF(false);
                }
                else if (s == SRW.R(16479))
                {
                    JFF();
                    UHF(false);
                }
                else if (s == SRW.R(5847))
                {
                    WHF();
                }
                else if (s == SRW.R(3447) || s == SRW.R(16512) || s == SRW.R(5702))
                {
                    LHF();
                }
                else if (s == SRW.R(3257) || s == SRW.R(5481) || s == SRW.R(6150) || s == SRW.R(16535) || s == SRW.R(16569))
                {
                    THF();
                }
                else if (s == SRW.R(5272))
                {
                    WSF();
                    THF();
                }
                else if (s == SRW.R(16604) || s == SRW.R(16631))
                {
                    USF();
                    EEF();
                    SV();
                }
                else if (s == SRW.R(4148) || s == SRW.R(14739))
                {
                    PSF();
                    SV();
                }
                else if (s == SRW.R(16658))
                {
                    KEF();
                    SV();
                }
                else if (s == SRW.R(4177))
                {
                    NUF();
                    SV();
                }
                else if (s == SRW.R(16693) || s == SRW.R(16702))
                {
                    UHF(false);
                }
                else if (s == SRW.R(6350))
                {
                    RKF();
                }
                else if (s == SRW.R(5118) || s == SRW.R(16725))
                {
                    GUF();
                    THF();
                }
                else if (s == SRW.R(3301))
                {
                    SV();
                }
                else if (s == SRW.R(5019))
                {
                    YEF();
                    THF();
                }
                else if (s == SRW.R(16744))
                {
                    ZEF();
                    SV();
                }
                else if (s == SRW.R(16755))
                {
                    VUF();
                    UHF(false);
                }
                else if (s == SRW.R(16766))
                {
                    XEF();
                    SV();
                }
                else if (s == SRW.R(4847))
                {
                    EEF();
                    SV();
                }
                else if (s == SRW.R(3822))
                {
                    BUF();
                    SV();
                }
                else if (s == SRW.R(7205) || s == SRW.R(16777))
                {
                    DEF();
                    UHF(false);
                }
                else if (s == SRW.R(16788))
                {
                    WDF();
                }
                else if (s == SRW.R(4951) || s == SRW.R(7835))
                {
                    IJF();
                }
                else if (s == SRW.R(4551))
                {
                    // The same string is passed to WL before AUF and OUF and to JL after them, but
                    // only when B.NR is true.
                    if (B.NR)
                    {
                        B.WR.WL(SRW.R(4551));
                    }
                    AUF();
                    OUF();
                    if (B.NR)
                    {
                        B.WR.JL(SRW.R(4551));
                    }
                    // QG is true only for this one SV call and is cleared straight after it.
                    QG = true;
                    SV();
                    QG = false;
                }
                else if (s == SRW.R(5076) || s == SRW.R(16808) || s == SRW.R(16833) || s == SRW.R(14135)
                    || s == SRW.R(5054) || s == SRW.R(16858) || s == SRW.R(16869) || s == SRW.R(6057)
                    || s == SRW.R(4340) || s == SRW.R(4684) || s == SRW.R(4635) || s == SRW.R(16890)
                    || s == SRW.R(7283))
                {
                    SV();
                }
                else if (s == SRW.R(1185))
                {
                    YDF();
                    // HDF runs only when N equals one particular value, and always between YDF and
                    // SV.
                    if (N.Equals(SRW.R(15480)))
                    {
                        HDF();
                    }
                    SV();
                }
                else if (s == SRW.R(4297))
                {
                    SKF();
                    // B.FW runs only if all three tests pass, checked in order. The explicit cast
                    // throws InvalidCastException if UserT5007 is not a DataTable, but that is
                    // reached only after the first two tests pass.
                    if (N.Equals(SRW.R(4316)) && OO.Equals(SRW.R(678))
                        && TTF(VTF((DataTable)B.XT.UserT5007, SRW.R(4316))))
                    {
                        B.FW(null, SRW.R(17107));
                    }
                    SV();
                }
                else if (s == SRW.R(14518))
                {
                    UKF();
                    PEF();
                    SV();
                }
                else if (s == SRW.R(5755))
                {
                    JJF();
                    PEF();
                    SV();
                }
                else if (s == SRW.R(4739) || s == SRW.R(14312) || s == SRW.R(7886))
                {
                    TKF();
                    SV();
                }
                else if (s == SRW.R(4782))
                {
                    GKF();
                    SV();
                }
                else if (s == SRW.R(5668))
                {
                    WKF();
                    SV();
                }
                else if (s == SRW.R(4253) || s == SRW.R(16913))
                {
                    SDF(N);
                    LKF();
                    SV();
                }
                else if (s == SRW.R(4396))
                {
                    HKF();
                    PEF();
                    // SV runs twice here: once as SV(false) after HKF and PEF, then with no
                    // argument after EEF.
                    SV(false);
                    EEF();
                    SV();
                }
                else if (s == SRW.R(3907))
                {
                    JKF();
                    SV(false);
                    EEF();
                    SV();
                }
                else if (s == SRW.R(7085))
                {
                    HUF();
                    THF();
                }
                else if (s == SRW.R(5465))
                {
                    LHF();
                }
                else if (s == SRW.R(455))
                {
                    UDF();
                }
                else if (s == SRW.R(8264) || s == SRW.R(8286) || s == SRW.R(8312))
                {
                    UHF(false);
                }
                else if (s == SRW.R(16937) || s == SRW.R(16948))
                {
                    DDF();
                }
                else if (s == SRW.R(17096))
                {
                    IUF();
                    SV();
                }
                else if (MC(s, N, R))
                {
                    THF();
                }
            }
            finally
            {
                // These deferred actions run after any branch, including after an exception, so
                // IJF and OC happen at most once per dispatch whatever raised the flags.
                if (VG)
                {
                    IJF();
                }
                if (CG)
                {
                    OC();
                }
                // Returns every per-call field to its idle value, so a later dispatch starts from
                // a known state.
                VG = false;
                CG = false;
                KW = "";
                FW = "";
                NW = -1;
                B.GL = gl;
            }
        }

        /// <summary>
        /// Empty hook that CDF calls before SV, so subclasses can add their work there.
        /// </summary>
        protected virtual void XKF()
        {
        }

        /// <summary>
        /// Does nothing unless WL is true, K is a TNW, and that object's AF equals B.AF. Any other
        /// input returns silently.
        /// </summary>
        public void CDF(object K)
        {
            TNW tnw = K as TNW;
            if (!this.WL)
            {
                return;
            }
            if (tnw == null)
            {
                return;
            }
            if (tnw.AF != B.AF)
            {
                return;
            }
            // B.GL is forced to false afterwards rather than restored to its previous value,
            // unlike in ODF.
            B.GL = true;
            try
            {
                this.XKF();
                this.SV();
            }
            finally
            {
                B.GL = false;
            }
        }

        /// <summary>
        /// K is ignored. When WL is true, N is forwarded to ADF with a fixed string and an index of
        /// 0.
        /// </summary>
        private void VDF(object K, string N)
        {
            if (!this.WL)
            {
                return;
            }
            this.ADF(N, SRW.R(16258), 0);
        }

        /// <summary>
        /// Forwards to MGF with no checks of its own.
        /// </summary>
        private void KXF()
        {
            this.MGF();
        }
    }
}
