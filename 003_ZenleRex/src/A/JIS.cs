/*
 * Works out the amounts on several tax schedule and form rows, checks whether each form applies,
 * and holds the fixed rates and thresholds used for one return. The constructor binds the instance
 * to one row of each TaxQCDataRep table at the base row index P, reusing the owner's dataset when
 * one exists, and then runs BJI and PJI. Calculation methods such as CWI, NWI, DWI and FWI read
 * amounts from the MR row and write results back into form rows and MR. Several public properties
 * (SWI, KWI, IWI) do more than test: their getters also copy identifying fields into the form row.
 * MWI builds on SWI by adding messages to a caller's error list.
 */
namespace A
{
    using ZenleRex.TaxEngine2018;
    using System;
    using System.Collections.Specialized;
    using System.Data;

    /// <summary>
    /// IncomeTaxScheduleB 
    /// </summary>
    public partial class JIS : RND
    {
        #region [ Fields ]

        /// <summary>
        /// Guards the FCI call in NWI: it is true only while FCI runs, so an NWI call made during
        /// FCI skips FCI and goes straight to copying fields.
        /// </summary>
        private bool CD;
        private bool QD;
        private const double XD = 424126.0;
        private const double YD = 500000.0;
        /// <summary>
        /// Working dataset for every form row this instance touches; it is the owner's KE dataset,
        /// or a new one registered with the owner when KE holds none.
        /// </summary>
        private TaxQCDataRep IR;
        /// <summary>
        /// RWI reads row 0 of TP1029_BF from this dataset, so it must hold a dataset before RWI
        /// runs; the constructor leaves it null.
        /// </summary>
        private TaxQCDataRep ER;
        private bool NR;
        /// <summary>
        /// Row of TP_D at index P; most calculations take their input amounts from it, and NWI and
        /// FWI write WD and IF back into it.
        /// </summary>
        private TaxQCDataRep.KOK MR;
        /// <summary>
        /// Compared against MR in TWI; TWI returns false while this is null.
        /// </summary>
        private TaxQCDataRep.KOK KR;
        private TaxQCDataRep.QOK DR;
        private TaxQCDataRep.SPK ZR;
        private TaxQCDataRep.MPK FR;
        private TaxQCDataRep.FPK AR;
        private TaxQCDataRep.DPK HR;
        private TaxQCDataRep.SOK WR;
        private TaxQCDataRep.LOK OR;
        private TaxQCDataRep.YOK BR;
        private TaxQCDataRep.NPK JR;
        private TaxQCDataRep.VOK UR;
        private TaxQCDataRep.PBK QR;
        /// <summary>
        /// Tables fetched by the constructor, through O.WS with keys from GMD.N, or taken straight
        /// from O.TS or IR.
        /// </summary>
        private DataTable VR;
        private DataTable GR;
        private DataTable XR;
        private DataTable YR;
        private DataTable CF;
        private DataTable IF;
        private DataTable SF;
        private DataTable MF;
        private DataTable KF;
        private bool BA;
        private int GA;
        private double OH;
        private int BH;
        private bool NP;

        #endregion

        #region [ Methods ]

        /// <summary>
        /// Initializes a new instance of the <see cref="JIS" /> class.
        /// </summary>
        /// <param name="owner">The owning return.</param>
        /// <param name="index">The row index.</param>
        /// <param name="initialize">Passed on when the data set is created.</param>
        public JIS(PSD owner, int index, bool initialize)
        : base(owner, index)
        {
            //Initialise Income Tax datset
            this.IR = owner.KE as TaxQCDataRep;

            // `as` yields null both when KE is empty and when it holds another type, and either
            // way a fresh dataset is created and handed to owner.ZE together with owner.QI and the
            // initialize flag.
            if (this.IR == null)
            {
                this.IR = new TaxQCDataRep();
                owner.ZE(this.IR, owner.QI, initialize);
            }
            // Each row is taken at the same index P, so every table must already hold a row at
            // that index or the Rows indexer throws; a row of another type becomes null through
            // `as`.
            this.MR = (this.IR.TP_D.Rows[this.P] as TaxQCDataRep.KOK);
            this.DR = (this.IR.TP_GR.Rows[this.P] as TaxQCDataRep.QOK);
            this.ZR = (this.IR.TP_P.Rows[this.P] as TaxQCDataRep.SPK);
            this.FR = (this.IR.TP_P1.Rows[this.P] as TaxQCDataRep.MPK);
            this.AR = (this.IR.TP_T.Rows[this.P] as TaxQCDataRep.FPK);
            this.HR = (this.IR.TP_R.Rows[this.P] as TaxQCDataRep.DPK);
            this.WR = (this.IR.TP_B.Rows[this.P] as TaxQCDataRep.SOK);
            this.BR = (this.IR.TP_K.Rows[this.P] as TaxQCDataRep.YOK);
            this.OR = (this.IR.TP_E.Rows[this.P] as TaxQCDataRep.LOK);
            this.JR = (this.IR.TP_O.Rows[this.P] as TaxQCDataRep.NPK);
            this.UR = (this.IR.TP_H.Rows[this.P] as TaxQCDataRep.VOK);
            this.QR = (this.IR.TP776_42.Rows[this.P] as TaxQCDataRep.PBK);

            this.VR = this.O.WS(GMD.N(1185));
            this.GR = this.O.WS(GMD.N(4253));
            this.XR = this.O.WS(GMD.N(4739));
            this.YR = this.O.TS.UserT4A;

            this.CF = this.O.WS(GMD.N(14312));
            this.IF = this.O.WS(GMD.N(7886));
            this.MF = this.O.WS(GMD.N(5299));
            this.KF = this.IR.RL1O;
            this.SF = this.IR.RL2;

            //No Max Refund on Line 48400 for this version 18.0.0 on CRA Site
            KI.HE = 100000000;

            // Exceptions from BJI and PJI are swallowed, so construction always completes and the
            // ER and NR resets below still run.
            try
            {
                this.BJI();
                this.PJI();
            }

            catch (Exception)
            {
            }

            //Set null to make GetTaxRep in TaxSummay get current data
            this.ER = null;
            this.NR = false;
        }

        /// <summary>
        /// Clears every section of the form except the one that is kept.
        /// </summary>
        /// <param name="form">The form row.</param>
        /// <param name="section">The section to keep.</param>
        private void YHI(TaxQCDataRep.GPK form, int section)
        {
            // The section number names the group that keeps its values. Section 0 clears M and D
            // and, being unequal to 1, 2 and 3, every other group too. Section 1 keeps M, D and
            // the O/L/A/W/R group, and clears the other two. The chained assignments carry 0.0
            // through the local into each field.
            double zero;
            if (section == 0)
            {
                form.M = (zero = (form.D = 0.0));
                form.M = zero;
            }
            if (section != 1)
            {
                form.O = (zero = (form.L = 0.0));
                form.A = (zero = (form.W = zero));
                form.R = zero;
            }
            if (section != 2)
            {
                form.EI = (zero = (form.KI = 0.0));
                form.CI = (zero = (form.II = zero));
                form.Q = zero;
            }
            if (section != 3)
            {
                form.AI = (zero = 0.0);
                form.FI = (zero = (form.TI = zero));
                form.ZI = zero;
            }
        }

        #region [ Schedule9 calculation ]

        /// <summary>
        /// Gets a value indicating whether xhi.
        /// </summary>
        /// <value><c>true</c> if xhi; otherwise, <c>false</c>.</value>
        public bool XHI
        {
            get
            {
                // Reads the same row 0 box whose VI field CWI writes, so the result reflects the
                // last CWI run.
                TaxQCDataRep.BOK box = this.IR.TP_D462.Rows[0] as TaxQCDataRep.BOK;
                return this.ISI(box.VI);
            }
        }

        /// <summary>
        /// Calculate the Schedule9Part13.
        /// </summary>
        private void CWI()
        {
            //1029_SA
            TaxQCDataRep.GPK form = this.IR.TP1029_SA.Rows[0] as TaxQCDataRep.GPK;
            //Box450
            TaxQCDataRep.BOK box = (this.IR.TP_D462.Rows[0] as TaxQCDataRep.BOK);

            // spouseAge stays 0 when there is no spouse, so the spouse's 70-or-older test below
            // can never succeed.
            bool hasSpouse = this.AJI;
            int age = this.BNI();
            int spouseAge = 0;

            if (hasSpouse)
            {
                //Calculate age
                spouseAge = this.LNI();
            }

            // These fixed amounts are written on every run, before any branch. They hold the same
            // values as the static UK, QK, VK, GK, XK and YK.
            form.Z = 400.0;
            form.T = 36600.0;
            form.U = 200.0;
            form.V = 36600.0;
            form.DI = 200.0;
            form.RI = 22500.0;

            //null Box 450
            box.VI = 0;

            // VI was zeroed just above, so every return that does not set it leaves the box at 0.
            // Here neither person is 70 or older, and every group is cleared.
            if (age < 70 && spouseAge < 70)
            {
                this.YHI(form, 0); //non selected
                return;
            }

            //0:me,1:spouse
            bool claimSelf = (age >= 70 && (form.OI() || !this.TMI(form.N)));
            bool claimSpouse = (spouseAge >= 70 && (form.BI() || !this.TMI(form.S)));
            // D is the total of both people's amounts; K is 0 without a spouse, so D is then only
            // M.
            form.M = this.MR.DM;
            form.K = hasSpouse ? this.MR.MI : 0.0;
            form.D = form.M + form.K;
            // Both claimed: the amount runs through the first group. R takes D, A comes from R
            // against threshold T, W from A with rate 0.05, O from Z against W, and L from O
            // against P. L goes to the box, and YHI keeps groups 0 and 1. Both flags are already
            // computed, so the non-short-circuit & gives the same result as &&.
            if (claimSelf & claimSpouse)
            {
                //both
                form.R = form.D;
                form.A = this.EMI((form.R), form.T);
                form.W = this.MMI(form.A, 0.05);
                form.O = this.EMI(form.Z, form.W);
                form.L = this.EMI(form.O, form.P);
                box.VI = form.L;
                this.YHI(form, 1);
                return;
            }
            // && binds tighter than ||, so this reads (claimSelf && spouseAge > 0) || (claimSpouse
            // && !claimSelf). Self 72 with a spouse of 65 takes this branch, as does self 60 with
            // a spouse of 75. Self 72 with no spouse has spouseAge 0 and falls through to the next
            // branch.
            if (claimSelf && spouseAge > 0 || claimSpouse && !claimSelf)
            {
                //only one
                form.Q = form.D;
                form.CI = this.EMI(form.Q, form.V);
                form.II = this.MMI(form.CI, 0.05);
                form.EI = this.EMI(form.U, form.II);
                form.KI = this.EMI(form.EI, form.NI);
                box.VI = form.KI;
                this.YHI(form, 2);
                return;
            }
            // Only the taxpayer is claimed and there is no spouse age, so the third group (ZI, FI,
            // TI, AI) carries the amount, against threshold RI.
            if (claimSelf)
            {
                //default to selected me
                form.ZI = form.D;
                form.FI = this.EMI(form.ZI, form.RI);
                form.TI = this.MMI(form.FI, 0.05);
                form.AI = this.EMI(form.DI, form.TI);
                box.VI = form.AI;
                this.YHI(form, 3);
                return;
            }
            // Reached when someone is 70 or older but neither person qualifies; every group is
            // cleared and the box stays 0.
            this.YHI(form, 0);
        }
        #endregion

        #region [ Schedule11 calculation ]

        /// <summary>
        /// Gets  the a value indicating whether iwi.
        /// </summary>
        /// <value><c>true</c> if iwi; otherwise, <c>false</c>.</value>
        public bool IWI
        {
            get
            {
                // The getter writes form.R before testing, so reading IWI changes the row. OI is
                // written by NWI, so the result depends on NWI having already run.
                TaxQCDataRep.HBK form = this.IR.TP752_HA.Rows[0] as TaxQCDataRep.HBK;
                form.R = GMD.N(1214);
                return !form.JI() && this.TMI(form.N) && form.OI > 0.0;
            }
        }


        /// <summary>
        /// Checks whether schedule 11 applies.
        /// </summary>
        /// <param name="errors">The error list.</param>
        private void EWI(StringCollection errors)
        {
            // Reading IWI here also rewrites form.R.
            if (!this.IWI)
            {
                return;
            }


        }

        /// <summary>
        /// Calculate the schedule11.
        /// </summary>
        private void NWI()
        {
            TaxQCDataRep.HBK form = this.IR.TP752_HA.Rows[0] as TaxQCDataRep.HBK;

            // AI is reset on every run, so a stored value never survives.
            form.AI = 750.0;
            // When the form does not apply, every computed field and MR.WD are zeroed, so no
            // figure from an earlier run remains.
            if (form.JI() || !this.TMI(form.N))
            {
                double d = (form.WI = form.OI = 0.0);
                d = (form.TI = d);
                d = (form.FI = d);
                d = (form.RI = d);
                d = (form.ZI = d);
                d = (form.DI = d);
                d = (form.KI = d);
                this.MR.WD = 0.0;
                return;
            }

            // KI comes from MR.GD. DI sums three MR amounts and goes through NMI with 0.15 to give
            // ZI. FI adds ZI to the MR.ZD + MR.JD total, and TI compares KI with FI. WI, the
            // ceiling, is worked out from AI and HI.
            form.KI = this.MR.GD;
            form.DI = this.MR.JK + this.MR.UK + this.MR.QK;
            form.ZI = this.NMI(form.DI, 0.15);
            form.RI = this.MR.ZD + this.MR.JD;
            form.FI = form.ZI + form.RI;
            form.TI = this.EMI(form.KI, form.FI);
            form.WI = this.EMI(form.AI, form.HI);
            form.OI = form.TI;

            // Caps the result at the ceiling. With TI 900 and WI 750, OI becomes 750; with TI 300
            // it stays 300.
            if (form.OI > form.WI)
            {
                form.OI = form.WI;
            }
            // The capped amount is stored in MR before the identification copy, so an exception in
            // the block below does not lose it.
            this.MR.WD = form.OI;
            try
            {
                if (!form.QI() && this.TMI(form.S))
                {
                    if (!this.CD)
                    {
                        this.CD = true;
                        this.FCI("");
                        this.CD = false;
                    }

                    // Each field takes its source value unless the paired check method returns
                    // true, in which case it gets an empty string.
                    form.M = !this.CI.ES() ? this.CI.A : "";
                    if (!this.CI.CS())
                    {
                        // Keeps at most the first 10 characters; a 12-character value is cut to
                        // 10, and shorter values pass unchanged.
                        form.K = this.CI.T.Length > 10 ? this.CI.T.Substring(0, 10) : this.CI.T;
                    }
                    else
                    {
                        form.K = "";
                    }
                    form.D = !this.MR.GT() ? this.MR.R : "";
                    form.Z = !this.CI.QS() ? this.CI.V : "";
                    form.R = GMD.N(1214);
                    form.T = !this.CI.YS() ? this.CI.II : "";
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Gets a value indicating whether swi.
        /// </summary>
        /// <value><c>true</c> if swi; otherwise, <c>false</c>.</value>
        public bool SWI
        {

            get
            {
                // The slip comes from row P of O.TS.T2091, while the form row is always row 0.
                TaxDataRep.PXM slip = this.O.TS.T2091.Rows[this.P] as TaxDataRep.PXM;
                TaxQCDataRep.XWK form =  this.IR.TP_274.Rows[0] as TaxQCDataRep.XWK;

                // The form applies when a slip exists and ISI accepts A, B is non-zero, or T is
                // present and exactly 4 characters long. Short-circuiting means T.Length is read
                // only after CS() returns false. On a match the getter also copies three slip
                // fields into the form.
                if (slip != null && (this.ISI(slip.A) || slip.B != 0 || (!slip.CS() && slip.T.Length == 4)))
                {
                    form.D = !slip.VN() ? slip.Z : "";
                    form.Z = !slip.PN() ? slip.K : "";
                    form.R = !slip.UN() ? slip.D : "";
                    return true;
                }
                return false;
            }
        }

        protected override void BX()
        {
        }

        private void MWI(StringCollection errors)
        {
            // Validation runs only when SWI is true, and reading SWI copies the slip fields into
            // the form first.
            if (!this.SWI)
            {
                return;
            }
            TaxQCDataRep.XWK form = this.IR.TP_274.Rows[0] as TaxQCDataRep.XWK;

            // Adds the error when AI is reported empty or does not begin with the prefix from
            // GMD.N(995).
            if (form.ZS() || !form.AI.StartsWith(GMD.N(995)))
            {
                errors.Add(VZK.R(UZK.TP274_IND1Error));
            }

            // The three term fields share one test, so at most one terms error is added however
            // many of them fail.
            if ( form.FS() || !form.HI.StartsWith(GMD.N(995))  || form.AS() || !form.WI.StartsWith(GMD.N(995)) || form.WS() || !form.OI.StartsWith(GMD.N(995)) )
            {
                errors.Add(VZK.R(UZK.TP274_TermsError));
            }

        }

        /// <summary>
        /// Gets a value indicating whether kwi.
        /// 1029
        /// </summary>
        /// <value><c>true</c> if kwi; otherwise, <c>false</c>.</value>
        public bool KWI
        {
            get
            {
                // PI is written by DWI, so this reflects the last DWI result. Only when it applies
                // are the five identification fields copied; otherwise they keep their old values.
                TaxQCDataRep.XPK form = this.IR.TP1029_TM.Rows[0] as TaxQCDataRep.XPK;
                bool applies = this.ISI(form.PI);
                if (applies)
                {
                    form.N = !this.CI.ES() ? this.CI.A : "";
                    form.S = !this.CI.CS() ? this.CI.T : "";
                    form.M = !this.CI.MS() ? this.CI.W : "";
                    form.K = !this.CI.QS() ? this.CI.V : "";
                    form.D = !this.CI.YS() ? this.CI.II : "";
                } return applies;
            }
        }
       
        private double DWI()
        {
            TaxQCDataRep.XPK form = this.IR.TP1029_TM.Rows[0] as TaxQCDataRep.XPK;
            // At 65 or older, RI and HI are each capped at 500 in the row itself before being
            // added. With RI 650 and HI 300, RI becomes 500, WI becomes 800, and PI is worked out
            // from 800 against OI.
            if (this.BNI() >= 65)
            {
                if (form.RI > 500.0)
                {
                    form.RI = 500.0;
                }

                if (form.HI > 500.0)
                {
                    form.HI = 500.0;
                }

                form.WI = form.RI + form.HI;
                form.PI = this.EMI(form.WI, form.OI);
                return form.PI;
            }
            else
            {
                // Under 65, every field is cleared and 0 is returned, so the stored PI and the
                // return value always agree.
                form.WI = (form.RI = form.HI = 0.0);
                form.PI = 0.0;
                return 0.0;
            }
        }

        /// <summary>
        /// Gets a value indicating whether zwi.
        /// </summary>
        /// <value><c>true</c> if zwi; otherwise, <c>false</c>.</value>
        public bool ZWI
        {
            get
            {
                // WN is one of the fields FWI zeroes, so after FWI this depends on what ISI
                // returns for 0.
                TaxQCDataRep.LPK form = this.IR.TP1029_BF.Rows[0] as TaxQCDataRep.LPK;
                return this.ISI(form.WN);
            }
        }
        
        private void RWI()
        {
            //1029_BF
            TaxQCDataRep.LPK form = this.IR.TP1029_BF.Rows[0] as TaxQCDataRep.LPK;
            // P is copied from the same row of the ER dataset only when ZM() returns false;
            // otherwise the current value stays.
            TaxQCDataRep.LPK previous = this.ER.TP1029_BF.Rows[0] as TaxQCDataRep.LPK;
            if (!previous.ZM())
            {
                form.P = previous.P;
            }
        }

        private void FWI()
        {
            TaxQCDataRep.LPK form = this.IR.TP1029_BF.Rows[0] as TaxQCDataRep.LPK;
            // The chain zeroes DN, AN, HN, FN and WN in the form row and IF in MR.
            this.MR.IF = (form.WN = (form.FN = (form.HN = (form.AN = (form.DN = 0.0)))));
        }

        private bool TWI
        {
            // True when MR.WK exceeds KR.WK. On a tie, CI.E decides: with both WK at 5, E 3 and JI
            // 2, the result is true. False whenever KR is null or MR.WK is smaller.
            get
            {
                if (this.KR == null)
                {
                    return false;
                }

                if (this.MR.WK > this.KR.WK)
                {
                    return true;
                }

                if (this.MR.WK == this.KR.WK)
                {
                    if (this.CI.E > this.CI.JI)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        #endregion

        #region [ Constants ]

        /// <summary>
        /// These are static and not readonly, so every JIS instance shares them and a change made
        /// through one instance is seen by all.
        /// </summary>
        private static double UK = 400.0;

        private static double QK = 36600.0;

        private static double VK = 200.0;

        private static double GK = 36600.0;

        private static double XK = 200.0;

        private static double YK = 22500.0;

        private static double ED = 4000.0;

        private static double ND = 4000.0;

        private static double SD = 0.75;

        // square up refund 

        private static double MD = 16356.0;

        private static double KD = 19694.0;

        private static double DD = 10574.0;

        private static double ZD = 13536.0;

        //EXPENSES OF SUPPORT

        private static double RD = 300.0;

        private static double FD = 600.0;

        private static double TD = 51340.0;

        private static double AD = 77005.0;

        private static double HD = 165005.0;

        private static double WD = 0.7;

        // CAREGIVER AMOUNT 

        private static double OD = 0.039;

        private static double PD = 13.2;

        private static double BD = 13.9;

        private static int JD = 261;

        private static double UD = 104765.0;

        private static double VD = 1160.0;

        private static double GD = 1660.0;

        //it is used to keep count of spouse  

        private static int C = 0;

        private static string N = "";

        /// <summary>
        /// Holds the character with code 13, a carriage return.
        /// </summary>
        private static char CZ = Convert.ToChar(13);

        private static QCNetfileDS IZ = null;

        //EXPENSES OF SUPPORT

        private static double EZ = 405.52;

        private static double NZ = 1829.60;

        private static double SZ = 1150.00;

        private static double MZ = 13510.80;

        // CCA limit 

        private static double KZ = 15012;

        private static double DZ = 0.0495;

        private static double RZ = 0.054;

        private static double FZ = 0.108;

        private static double TZ = 1.38;//per hour

        private static double AZ = 1.16;
       
        private static double HZ = 0.16422;

        private static double WZ = 0.08178;

        private static double OZ = 0.163668;

        private static double PZ = 0.072848;

        private static double BZ = 0.00548; //factor

        private static double LZ = 3334;

        private static double JZ = 450.00;

        private static double UZ = 136195;

        private static double QZ = 500;

        private static double VZ = 1000;

        private static double GZ = 125.00;

        private static double XZ = 41505.00;
       
        private static double YZ = 40.00;

        private static double CR = 35.00;

        private static double DF = 15000;

        private static double ZF = 30000;

        private static double RF = 0.50;

        private static double FF = 0.15;

        private static double TF = 0.05;

        private static double AF = 0.15;

        // TP1029

        private static double HF = 5000;

        private static double WF = 5000;

        private static double OF = 5000;

        // using this value for enfant handicaped (b125)

        private static double PF = 11000;

        private static double BF = 3000;

        private static double JF = 9000; // use for grand parent (b183)

        private static double UF = 7000; // use for parent (b126)

        private static double QF = 5000; // use for eligible dependant(b129)

        private static double VF = 3000; // use for child btw 7-17(b130/132/134)

        /// <summary>
        ///  for Quebec
        /// </summary>
        private static double GF = 11000;//quebec

        private static double XF = 9000; // quebec grand parent

        private static double YF = 7000; // quebec parent

        private static double IT = 5000;

        /// <summary>
        ///  TP1029 self disability limit 
        /// </summary>
        private static double ET = 600;

        private static double ST = 34030; // for schedule 11

        private static double MT = 1650;

        private static double KT = 43055;

        private static double DT = 86105;

        // question 250 amount taxable

        private static double ZT = 104765;

        private static double RT = 0.15;

        private static double FT = 0.20;

        private static double TT = 0.24;

        private static double HT = 0.2575;

        private static double WT = 6458.25;

        private static double LT = 15068.25;

        private static double JT = 19546.65;

        private static double QT = 200;

        private static double VT = 50.00;

        private static double GT = 0.85;

        private static double XT = 0.75;

        private static double CA = 155.00;

        private static double IA = 0.6;

        private static double EA = 0.6;

        private static double NA = 40000;

        private static double KA = 0.15;

        private static double DA = 18.51852;

        private static double ZA = 3500;

        /// <summary>
        /// Taken from LIS.ZN during static initialization, so it holds whatever that member holds
        /// at that moment.
        /// </summary>
        private static double RA = LIS.ZN;

        private static double FA = 3500;

        private static double TA = 0.108;

        private static double AA = 5659.20;

        private static double HA = 2.00;

        private static double WA = 0.50;

        private static double OA = 0.030;

        private static StringCollection PA = null;

        private static double JA = 5768;

        private static double QA = 4202;

        private static double VA = 350.16;

        private static double XA = 34030;

        private static double YA = 1721;

        private static double CH = 2124.00;

        private static double IH = 177.00;

        private static double EH = 3158.00;

        private static double NH = 3158.00;

        private static double SH = 0.1875;
        
        private static double MH = 1.25;

        private static double KH = 2805.00;

        private static double DH = 0.03;

        private static double ZH = 46610;

        private static double RH = 3030.00;

        private static double FH = 0.25;

        private static double TH = 1185.00;

        private static double AH = 22910;

        private static double HH = 0.05;

        private static double WH = 250.00;

        /// <summary>
        /// Two columns of integers. The first column rises row by row, from 35345 to 157525, while
        /// the second falls, from 75 to 28.
        /// </summary>
        private static int[,] PH = new int[,]
        {
                {35345,75},
                {36655,74},
                {37970,73},
                {39270,72},
                {40580,71},
                {41885,70},
                {43210,69},
                {44515,68},
                {45820,67},
                {47120,66},
                {48445,65},
                {49750,64},
                {51055,63},
                {52360,62},
                {53675,61},
                {96875,60},
                {139070,57},
                {140395,54},
                {141710,52},
                {143025,50},
                {144345,48},
                {145665,46},
                {146975,44},
                {148300,42},
                {149615,40},
                {150920,38},
                {152250,36},
                {153565,34},
                {154895,32},
                {156210,30},
                {157525,28}
        };

        private static double JH = 14665;

        private static double UH = 50985;

        /// <summary>
        /// Static initializers run in textual order, so QH gets JH's 14665 and VH gets UH's 50985.
        /// </summary>
        private static double QH = JH;

        private static double VH = UH;

        private static double GH = 150;

        private static double XH = 150; 

        private static double YH = 1000;

        private static double CW = 850;

        private static double IW = 29665;

        private static double EW = 1015;

        private static double NW = 1185;

        private static double SW = 23700;

        private static double MW = 0.16;

        private static double KW = 533;

        private static double DW = 533;

        private static double ZW = 23700;

        private static double RW = 0.16;

        private static double FW = 0.65;

        private static double TW = 0.75;

        private static double AW = 0.7;

        private static double HW = 0.8;

        private static double WW = 0.05;

        private static double OW = 57400;

        private static double PW = 0.35;

        private static double BW = 6825;

        private static double LW = 8925;

        private static double JW = 13650;

        private static double UW = 15750;

        private static double QW = 17850;

        private static double VW = 17850;

        private static double GW = 0.03;

        private static double XW = 600.00;

        private static double YW = 10102.00;

        private static double CO = 6051;

        private static double IO = 5585;

        private static double EO = 9442;

        private static double NO = 16120;

        private static double SO = 26120;

        private static double MO = 26120;

        private static double KO = 16120;

        private static double DO = 3410;

        private static double ZO = 6560;

        // RRQ max (CPP)
        private static double RO = 10000;

        private static double FO = 13410;

        /// <summary>
        /// min
        /// </summary>
        private static double TO = 5000;
        
        private static double AO = 5000;
        
        /// <summary>
        /// The cast makes the division floating-point, giving 0.0665 rather than the integer result
        /// 0. The same holds for WO, OO and PO.
        /// </summary>
        private static double HO = (665 / (double)10000);

        private static double WO = (998 / (double)10000);

        private static double OO = (335 / (double)10000);

        private static double PO = (501 / (double)10000);

        private static double BO = 332.50;

        private static double JO = 167.50;

        private static double UO = 641.50;

        private static double QO = 55.58;

        private static double VO = 51.33;

        private static double GO = 641.50;

        private static double XO = 55.58;

        private static double YO = 51.33;

        private static double IP = 5000;

        private static double EP = 667;
       
        private static double MP = 0.50;

        private static double KP = 57400;

        private static double DP = 5200;

        private static double ZP = 0.30;

        private static double RP = 0.03;

        private static double FP = 200.00;

        // Federal amounts

        private static double TP = 16356;

        private static double AP = 19694;

        private static double HP = 10574;

        private static double WP = 13536;

        private static double OP = 3600;

        private static double PP = 1200;

        private static double BP = 2400;

        private static double LP = 1200;

        // provincial amounts

        private static double JP = 16356;

        private static double UP = 19694;

        private static double QP = 10574;

        private static double VP = 13536;

        private static double GP = 2000;

        // provincial surtax

        private static double XP = 74000;

        private static double YP = 0.00973;

        private static double CB = 720.02;

        private static double IB = 0.43679;

        private static double EB = 74000;

        private static double SB = 0.005480; //factor

        /// <summary>
        /// RRSP deduction
        /// </summary>
        private static double KB = 4538;

        private static double DB = 5768; // Note: there is a mismatch to the guide

        /// <summary>
        /// quebec child care
        /// </summary>
        private static double ZB = 2884;

        private static double RB = 6.66;

        private static double FB = 378.16;

        private static double TB = 0.080;

        private static double HB = 0.20;

        #endregion
    }
}
