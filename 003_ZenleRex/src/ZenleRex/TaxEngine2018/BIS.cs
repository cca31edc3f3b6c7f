/*
 * Runs one long pass of cross-field adjustments over the tax data set reached through O.TS, then
 * supplies validation and counting helpers for the same abstract class. WG reads values through
 * XNI, VSI and typed rows, then writes flags and derived fields back through IMI, O.KM and row
 * properties. Its steps share fields, so order matters: PI.ES, PI.IS and PI.XI are read near the
 * top and given .01 defaults near the end. LMI and both BMI overloads check yyyyMMdd strings and
 * numbers, with LMI adding messages to a caller-supplied collection. PMI counts entries through
 * the PG and OG hooks, which derived classes may override.
 */
using System;
using System.Data;
using System.Collections.Specialized;


using ZenleRex.TaxEngine2018;
namespace A
{
    public abstract partial class BIS : UND
    {
        /// <summary>
        /// Statements run strictly top to bottom and many read what earlier ones wrote, so moving a
        /// block can change results, for example the .01 defaults at the end depend on PI.BI and
        /// PI.JI set just before them.
        /// </summary>
        public void WG()
        {
            
            // Computed once and reused by the RL1 rebuild and by the PI.XI and PI.EE choices
            // below.
            bool GE = IX.Equals(GMD.N(1214));
            // The int cast truncates toward zero, so a stored 0.7 also counts as 0 and triggers
            // the four IMI calls with 0; the third call also needs two further reads to cast to 0.
            if ((int)XNI(GMD.N(4951), GMD.N(5995)) == 0)
            {
                IMI(GMD.N(4951), GMD.N(7683), 0);
                IMI(GMD.N(4951), GMD.N(7690), 0);
                if ((int)XNI(GMD.N(5054), GMD.N(5065)) == 0)
                {
                    if ((int)VSI(GMD.N(1185), GMD.N(3925)) == 0) IMI(GMD.N(4951), GMD.N(7697), 0);
                }
                IMI(GMD.N(4951), GMD.N(7704), 0);
            }
            // RI is rebuilt from zero on each RL1 row: FI is added when RS() is false and TI when
            // TS() is false, so FI=100, TI=40 with RS() true gives RI=40.
            if (GE) foreach (TaxDataRep.GVM row in O.TS.RL1.Rows) { row.RI = 0; if (!row.RS()) { row.RI += row.FI; } if (!row.TS()) { row.RI += row.TI; } }


            // The same O.XE pair test sets PI.PS further down; DMI alone is enough to make bttc
            // true.
            bool bttc = DMI || (O.XE(GMD.N(7283), GMD.N(7711)) && !O.XE(GMD.N(7283), GMD.N(7582)));
            // Each block in this group copies a passing ESI test on one entry into a 1 on a linked
            // entry, but only when that entry passes SSI, so a value already set is left alone.
            if (bttc) { if (ESI(XNI(GMD.N(5272), GMD.N(7726)))) { if (SSI(XNI(GMD.N(5272), GMD.N(4971)))) { IMI(GMD.N(5272), GMD.N(4971), 1); } } }

            if (IX.Equals(GMD.N(5249)))
            {
                if (bttc) { if (ESI(XNI(GMD.N(5254), GMD.N(4316))) || ESI(XNI(GMD.N(5272), GMD.N(7726)))) { if (SSI(XNI(GMD.N(5254), GMD.N(5541)))) { IMI(GMD.N(5254), GMD.N(5541), 1); } } }
                // These two run in sequence, so a 1 written by the first can be seen by the second
                // and pushed back to the other entry in the same call.
                if (ESI(XNI(GMD.N(5254), GMD.N(4316)))) { if (SSI(XNI(GMD.N(5272), GMD.N(4971)))) { IMI(GMD.N(5272), GMD.N(4971), 1); } }
                if (ESI(XNI(GMD.N(5272), GMD.N(4971)))) { if (SSI(XNI(GMD.N(5254), GMD.N(5541)))) { IMI(GMD.N(5254), GMD.N(5541), 1); } }
            }
            else
            {
                // Same mirroring as the branch above, but the first entry is read and written
                // under key 4971 instead of 4316 and 5541.
                if (bttc) { if (ESI(XNI(GMD.N(5254), GMD.N(7726))) || ESI(XNI(GMD.N(5272), GMD.N(7726)))) { if (SSI(XNI(GMD.N(5254), GMD.N(4971)))) { IMI(GMD.N(5254), GMD.N(4971), 1); } } }
                if (ESI(XNI(GMD.N(5254), GMD.N(4971)))) { if (SSI(XNI(GMD.N(5272), GMD.N(4971)))) { IMI(GMD.N(5272), GMD.N(4971), 1); } }
                if (ESI(XNI(GMD.N(5272), GMD.N(4971)))) { if (SSI(XNI(GMD.N(5254), GMD.N(4971)))) { IMI(GMD.N(5254), GMD.N(4971), 1); } }

            }
            if (!KMI)
            {
                // Chained assignment clears all three fields at once; when KMI is true only JN
                // changes, copying PN.
                PI.JN = II.AN = II.TN = 0;
            }
            else PI.JN = PI.PN;

            // PI.AE is rebuilt only when Q.T passes ISI and every listed field, PI.AE included,
            // passes NSI, so an AE that already holds a value is never overwritten here.
            if (ISI(Q.T)) {             
            if (NSI(II.M)) {
                if (NSI(II.R)) {
                    if (NSI(II.T)) {
                        if (NSI(II.W)) {
                            if (NSI(II.A) && NSI(II.B) && NSI(II.DI)) {
                                if (NSI(PI.AE)) {
                                    if (NSI(PI.JE)) {

                                        double temp;
                                        temp = 0;
                                        // Each UserT1Line130 amount is added only when its
                                        // matching VSI read passes ISI, so with neither gate
                                        // passing temp starts from 0 before temp1 is added.
                                        if (ISI(VSI((DataTable)O.TS.UserT4RIF, GMD.N(7737))))
                                        {
                                            temp = temp + XNI((DataTable)O.TS.UserT1Line130, GMD.N(7750));
                                        }
                                        if (ISI(VSI((DataTable)O.TS.UserT4A, GMD.N(7763))))
                                        {
                                            temp = temp + XNI((DataTable)O.TS.UserT1Line130, GMD.N(7776));
                                        }
                                        double temp1;
                                        temp1 = VSI((DataTable)O.TS.UserT4A, GMD.N(7789)); ;
                                        // temp1 is the UserT4A value combined through EMI with the
                                        // UserT1Line104 value and is always added, whatever the
                                        // two gates above decided.
                                        temp1 = EMI(temp1, XNI((DataTable)O.TS.UserT1Line104, GMD.N(7804)));
                                        temp = temp + temp1;
                                  
                                        PI.AE = temp;
                                    }
                                }
                            }
                        }
                    }
                }
            }
}

            // Only for the two WI values named here, and only when TMI passes and the target entry
            // still passes SSI.
            if (CI.WI.Equals(GMD.N(475)) || CI.WI.Equals(GMD.N(478)))
            { if (TMI(GMD.N(5465), GMD.N(5456))) { if (SSI(XNI(GMD.N(5465), GMD.N(7819)))) { IMI(GMD.N(5465), GMD.N(7819), 1); } } }

            // Values are cast to int before the sign tests, so II.CI = -0.5 truncates to 0 and
            // does not count as negative.
            if (SSI(XNI(GMD.N(4951), GMD.N(7828)))) { if ((int)II.CI < 0 || (((int)II.QI < 0 && (int)PI.NI > 0) || (int)XNI(GMD.N(7835), GMD.N(7846)) > 0)) { IMI(GMD.N(4951), GMD.N(7828), 1); } }
            if ((int)II.EI < 0 || (ESI(II.DE) && SSI(II.EI))) { if (SSI(XNI(GMD.N(4951), GMD.N(1946)))) { IMI(GMD.N(4951), GMD.N(1946), 1); } }
            
            // One condition feeds two separate entries, each written only if it still passes SSI.
            if (ESI(B.EI) || ESI(B.TI - (B.JI + B.GI))) { if (SSI(XNI(GMD.N(4951), GMD.N(1922)))) { IMI(GMD.N(4951), GMD.N(1922), 1); } if (SSI(XNI(GMD.N(4951), GMD.N(6370)))) { IMI(GMD.N(4951), GMD.N(6370), 1); } }

            // Rows[P] throws IndexOutOfRangeException when T691 has no row at index P; the same
            // holds for the T936, UserSchedule3 and T2209 rows read below.
            TaxDataRep.RYM T691 = (TaxDataRep.RYM)O.TS.T691.Rows[P];
            // ME becomes 1 when any listed field, or V.W from outside the row, is above 1; a field
            // of exactly 1 does not count.
            T691.ME = (T691.BI > 1) || (T691.JI > 1) || (T691.NE > 1) || (T691.K > 1) || (T691.R > 1) || (T691.O > 1) || (T691.CI > 1) || (T691.ZI > 1) || (T691.MI > 1) || (T691.DI > 1) || (T691.HM > 1) || (V.W > 1) ? 1 : 0;
            
            TaxDataRep.OYM T936 = (TaxDataRep.OYM)O.TS.T936.Rows[P];
            T936.CE = (T936.XI > 1) || (T936.YI > 1) || (T936.Z > 1) || (T936.P > 1) || (T936.L > 1) ? 1 : 0;

            // The .01 defaults for IS and ES are written later in this method, so on this call
            // these two lines see only values from input or an earlier call.
            PI.SS = MSI(PI.IS, .01) ? 1 : PI.IS;
            PI.MS = MSI(PI.ES, .01) ? 1 : PI.ES;

            if (ESI(B.KI)) { if (SSI(XNI(GMD.N(4951), GMD.N(6370)))) { IMI(GMD.N(4951), GMD.N(6370), 1); } }
            // Each term is cast to int before the sum, so with KI=0.9, TI=5 and JI+GI=4.5 the test
            // is 0+5-4 > 0 and passes.
            if (SSI(XNI(GMD.N(4951), GMD.N(6370)))) { if ((int)B.KI + (int)B.TI - (int)(B.JI + B.GI) > 0) { IMI(GMD.N(4951), GMD.N(6370), 1); } }
            if (SSI(XNI(GMD.N(4951), GMD.N(5995)))) { if (SSI(XNI(GMD.N(4951), GMD.N(1922)))) { if ((int)B.TI - (int)(B.JI + B.GI) > 0) { IMI(GMD.N(4951), GMD.N(1922), 1); } } }
            TaxDataRep.MCK S3 = (TaxDataRep.MCK)O.TS.UserSchedule3.Rows[P];
            if (S3 != null)
            {
                // Twelve fields are copied into companion fields before any adjustment, so the
                // companions keep the values as they were on entry.
                S3.W = S3.A;
                S3.II = S3.CI;
                S3.WI = S3.HI;
                S3.XI = S3.GI;
                S3.ZE = S3.DE;
                S3.JE = S3.BE;
                S3.FN = S3.RN;
                S3.IS = S3.CS;
                S3.PS = S3.OS;
                S3.CM = S3.YS;
                S3.RM = S3.ZM;
                S3.LM = S3.BM;
                // Forward pass over six field pairs: a first field of 1 or more sets its partner
                // to 1 when the partner passes SSI.
                if (S3.A >= 1 && SSI(S3.CI)) S3.CI = 1;
                if (S3.HI >= 1 && SSI(S3.GI)) S3.GI = 1;
                if (S3.DE >= 1 && SSI(S3.BE)) S3.BE = 1;
                if (S3.RN >= 1 && SSI(S3.CS)) S3.CS = 1;
                if (S3.OS >= 1 && SSI(S3.YS)) S3.YS = 1;
                if (S3.ZM >= 1 && SSI(S3.BM)) S3.BM = 1;
                // Reverse pass on the same six pairs; it runs after the forward pass, so it sees
                // partners that pass just set to 1.
                if (SSI(S3.A) && ESI(S3.CI)) S3.A = 1;
                if (SSI(S3.HI) && ESI(S3.GI)) S3.HI = 1;
                if (SSI(S3.DE) && ESI(S3.BE)) S3.DE = 1;
                if (SSI(S3.RN) && ESI(S3.CS)) S3.RN = 1;
                if (SSI(S3.OS) && ESI(S3.YS)) S3.OS = 1;
                if (SSI(S3.ZM) && ESI(S3.BM)) S3.ZM = 1;
            }

            // Keeps two entries consistent: when exactly one is 0 after the int cast, the zero one
            // is set to 1; both zero or both nonzero leave them unchanged.
            if ((int)XNI(GMD.N(1302), GMD.N(1333)) == 0 && (int)XNI(GMD.N(1302), GMD.N(5103)) != 0) { IMI(GMD.N(1302), GMD.N(1333), 1); }
            else if ((int)XNI(GMD.N(1302), GMD.N(1333)) != 0 && (int)XNI(GMD.N(1302), GMD.N(5103)) == 0) { IMI(GMD.N(1302), GMD.N(5103), 1); }
            PI.MI = RMI;
            PI.RE = 0;
            if (ISI(XNI((DataTable)O.TS.UserT1Line115, GMD.N(4711))))
            {
                // Adds 15 percent of the UserT1Line115 amount, so 2000 contributes 300, and only
                // when that amount passes ISI.
                PI.RE = PI.RE + XNI((DataTable)O.TS.UserT1Line115, GMD.N(4711)) * 0.15;
            }
            PI.RE += XNI((DataTable)O.TS.UserTaxableIncome, GMD.N(5882));
            PI.RE += XNI((DataTable)O.TS.UserFedWorkSheet, GMD.N(7857));
            PI.RE += VSI((DataTable)O.TS.UserT4RSP , GMD.N(4268));
            PI.RE += VSI((DataTable)O.TS.UserT4RSP, GMD.N(7763));
            if (ISI(II.A))
            {
                // II.A is combined with the T1032 amount through EMI only when II.A passes ISI;
                // otherwise PI.RE stays the sum of the earlier terms.
                PI.RE += EMI(II.A, XNI((DataTable)O.TS.T1032, GMD.N(7876)));
            }
           
            TaxDataRep.VXM T2209 = (TaxDataRep.VXM)O.TS.T2209.Rows[P];
            // Each of the three steps folds one E field into QE, folds its paired field into VE
            // and clears that paired field, and only when its E field casts to 0.
            if ((int)T2209.FE == 0) { T2209.QE = EMI(T2209.QE, T2209.FE); T2209.VE = EMI(T2209.VE, T2209.TE); T2209.TE = 0; }
            if ((int)T2209.AE == 0) { T2209.QE = EMI(T2209.QE, T2209.AE); T2209.VE = EMI(T2209.VE, T2209.HE); T2209.HE = 0; }
            if ((int)T2209.WE == 0) { T2209.QE = EMI(T2209.QE, T2209.WE); T2209.VE = EMI(T2209.VE, T2209.BE); T2209.BE = 0; }
            // Tested after the three steps above may have changed QE; a QE that casts to 0 clears
            // all six fields.
            if ((int)T2209.QE == 0) { T2209.VE = T2209.TE = T2209.HE = T2209.BE = 0; T2209.FE = T2209.AE = T2209.WE = 0; }

            // The three slots 0, 1 and 2 follow one pattern: stored value plus QNI on UserT3 with
            // an empty filter for the first field and key 7883 for the second.
            T2209.RN = T2209.IN + QNI(O.TS.UserT3, GMD.N(3330), GMD.N(4020), "", 0);
            T2209.FN = T2209.EN + QNI(O.TS.UserT3, GMD.N(3330), GMD.N(4020), GMD.N(7883), 0);
            // Within a slot, a second field passing NSI zeroes the first, and a first field
            // casting to 0 zeroes the second, so both survive only when both are set.
            if (NSI(T2209.FN)) { T2209.RN = 0; }
            if ((int)T2209.RN == 0) { T2209.FN = 0; }
            T2209.TN = T2209.MN + QNI(O.TS.UserT3, GMD.N(3330), GMD.N(4020), "", 1);
            T2209.AN = T2209.KN + QNI(O.TS.UserT3, GMD.N(3330), GMD.N(4020), GMD.N(7883), 1);
            if (NSI(T2209.AN)) { T2209.TN = 0; }
            if ((int)T2209.TN == 0) { T2209.AN = 0; }
            T2209.HN = T2209.DN + QNI(O.TS.UserT3, GMD.N(3330), GMD.N(4020), "", 2);
            T2209.WN = T2209.ZN + QNI(O.TS.UserT3, GMD.N(3330), GMD.N(4020), GMD.N(7883), 2);
            if (NSI(T2209.WN)) { T2209.HN = 0; }
            if ((int)T2209.HN == 0) { T2209.WN = 0; }
            // XE adds the int-truncated totals while GE adds the raw ones, so RN=3.6, TN=2, HN=0
            // gives XE=5.
            T2209.XE = (int)T2209.RN + (int)T2209.TN + (int)T2209.HN;
            T2209.GE = T2209.FN + T2209.AN + T2209.WN;

            PI.UI = WMI;
            PI.K = 0;
            // Reads row 0 of the table O.WS returns, so that table must have at least one row or
            // the indexer throws.
            string SX = O.WS(GMD.N(7886)).Rows[0][GMD.N(7905)].ToString();
            // PI.K stays 0 unless II.W fails SSI and at least one of the three conditions holds;
            // it is then the sum of five VSI reads.
            if (!SSI(II.W)) { if (BNI() >= 65 || O.UE || (SX.Equals(GMD.N(995)))) { PI.K = (VSI(GMD.N(4253), GMD.N(3330)) + VSI(GMD.N(4253), GMD.N(3343)) + VSI(GMD.N(7922), GMD.N(4823)) + VSI(GMD.N(7886), GMD.N(3894)) + VSI(GMD.N(7886), GMD.N(4268))); } }
            if (BNI() >= 65) { if (NSI(II.R)) { PI.U = 7; } else { PI.U = 0; } } else { PI.U = 0; }
            PI.PS = 0;
            if ((O.XE(GMD.N(7283), GMD.N(7711)) && !O.XE(GMD.N(7283), GMD.N(7582))))
            {
                PI.PS = 1;
            }
            else if (O.XE(GMD.N(7283), GMD.N(484)))
            {
                // Only an 8-character value is checked; its first four characters are parsed with
                // Convert.ToInt32, which throws on non-digits, and PI.PS becomes 1 when they equal
                // PSD.E.
                string SE1 = O.EK(GMD.N(913), GMD.N(7935)).ToString();
                if (SE1.Length == 8)
                {
                    String val1 = SE1;
                    int YE1;

                    YE1 = Convert.ToInt32(val1.Substring(4, 2));
                    YE1 = Convert.ToInt32(val1.Substring(6, 2));
                    if (Convert.ToInt32(val1.Substring(0, 4)) == PSD.E) { PI.PS = 1; }
                }
            }
            // Twelve O.KM calls with zero; the ones under key 7283 pass 0d, the others an int 0.
            if (NSI(B.L)) { O.KM(GMD.N(4906), GMD.N(7954), 0); O.KM(GMD.N(7283), GMD.N(7971), 0d); O.KM(GMD.N(4906), GMD.N(7982), 0); O.KM(GMD.N(4906), GMD.N(7999), 0); O.KM(GMD.N(7283), GMD.N(8016), 0d); O.KM(GMD.N(7283), GMD.N(8027), 0d); O.KM(GMD.N(4906), GMD.N(8038), 0); O.KM(GMD.N(4906), GMD.N(8049), 0); O.KM(GMD.N(4906), GMD.N(8060), 0); O.KM(GMD.N(4906), GMD.N(8077), 0); O.KM(GMD.N(4906), GMD.N(8094), 0); O.KM(GMD.N(4906), GMD.N(8111), 0); }
            PI.XI = 0;
            // When this holds, L.SE goes to PI.XI and PI.GI is cleared; otherwise PI.XI stays 0
            // here, though the end of the method may still set it to .01.
            if (GE || ISI(VSI(GMD.N(1185), GMD.N(4797)))) { PI.XI = L.SE; PI.GI = 0; }
            // L.KE lands in PI.IE by default; under GE with KE passing ISI it moves to PI.EE and
            // PI.IE is cleared, so only one of the two holds it.
            PI.IE = L.KE;              
            PI.EE = 0;
            if (GE)
            {
                if (ISI(L.KE)) { PI.EE = L.KE; PI.IE = 0; }
            }
            if (ISI(B.M) && NSI(B.S)) { PI.V = 7; } else { PI.V = 0; }
            PI.L = 0;
         
            if(IX.Equals(GMD.N(678)))
            {
                if (ISI(DI.KE) && NSI(DI.DE)) { PI.L = 7; }
                // Nine level2 fields are cleared together only when O.YE is set, TMI passes, and
                // both level2.A and L.ZN pass NSI.
                if (O.YE) { TaxDataRep.TVM level2 = (TaxDataRep.TVM)O.TS.PS2.Rows[P]; if (TMI(FI, GMD.N(8128))) { if (NSI(level2.A)) { if (NSI(L.ZN)) { level2.M = level2.K = level2.S = level2.N = level2.D = level2.Z = level2.T = level2.A = level2.R = 0; } } } }
            }
            
            if (IX.Equals(GMD.N(5371)))
            {
                if (YNI(DI, GMD.N(8143)).Equals(GMD.N(8154)))
                {
                    PI.QI = 1;
                    PI.VI = YNI(DI, GMD.N(8165));
                    // Values already 9 or more characters long are left as they are; shorter ones
                    // get the GMD.N(208) value added in front until the length reaches at least 9,
                    // before the final prefix.
                    while (PI.VI.Length < 9) { PI.VI = GMD.N(208) + PI.VI; }
                    PI.VI = GMD.N(7223) + PI.VI;
                }
                else if (YNI(DI, GMD.N(8143)).Equals(GMD.N(8176)))
                {
                    PI.QI = 2;
                    PI.VI = "";
                }
                else
                {
                    PI.QI = 0;
                    PI.VI = "";
                }
                // Q.VI is cleared on every path of this branch whenever Q.QI passes NSI, not just
                // when PI.QI is 0.
                if (NSI(Q.QI)) { Q.VI = 0; }
            }
            PI.EI = 0;
            if (IX.Equals(GMD.N(975)))
            {
                if (KMI)
                {
                    if (ISI(DI.HI))
                    {
                        if (NSI(DI.JI))
                        {
                            // Needs all four conditions: matching IX, KMI, DI.HI passing ISI and
                            // DI.JI passing NSI; otherwise PI.EI stays 0.
                            PI.EI = 7;
                        }
                    }
                }
            }
            // Caps U.V at U.P, but only when the T691 value passes NSI.
            if (U.V > U.P) { if (NSI(XNI((DataTable)O.TS.T691, GMD.N(5995)))) { U.V = U.P; } }
            PI.CN = (VSI(GMD.N(4340), GMD.N(4268))) + (B.QI);
            PI.GN = 0;
            DataTable T5013 = O.WS(GMD.N(135));
            // The loop count comes from the table O.WS returns while the rows come from
            // O.TS.T5013, and any exception on a row is swallowed so that row is skipped. PI.GN
            // only moves 0 to 1, 0 to 2 or 1 to 2, so once any row sets 2 no later row lowers it.
            if (ESI(II.CI)) { if (T5013 != null) { for (int i = 0; i < T5013.Rows.Count; i++) { try { TaxDataRep.SYM SLIP = (TaxDataRep.SYM)O.TS.T5013.Rows[i]; if (!SLIP.GS() && (SLIP.B.Length != 0)) { if (PI.GN == 0) { PI.GN = 1; } } else if (NSI(SLIP.MI) && NSI(SLIP.KI) && NSI(SLIP.DI) && NSI(SLIP.ZI) && NSI(SLIP.OI) && NSI(SLIP.PI) && NSI(SLIP.JI) && NSI(SLIP.UI)) { if (PI.GN == 0) { PI.GN = 1; } } else if (SLIP.GS() || (SLIP.B.Length == 0)) { if (!ISI(SLIP.MI) && !ISI(SLIP.KI) && !ISI(SLIP.DI) && !ISI(SLIP.ZI) && !ISI(SLIP.OI) && !ISI(SLIP.PI) && !ISI(SLIP.JI) && !ISI(SLIP.UI)) { } else { PI.GN = 2; } } } catch (Exception) { } } } }
            if (NSI(PI.JI))
            {

                // When this holds, PI.JI is 1 before the row scan and PI.ES gets .01 if it passes
                // NSI.
                if (NSI(PI.BI) && (ISI(II.M)) || (ISI(XNI((DataTable)O.TS.T1212, GMD.N(5065))) || ISI(PI.JE)))
                {
                    PI.JI = 1;
                    if (NSI(PI.ES))
                    {
                        PI.ES = .01;
                    }
                }
                DataRowCollection oo = CMI(GMD.N(1185));
                double sm = 0;
                foreach (DataRow row in oo)
                {
                    double lk = Convert.ToDouble(row[GMD.N(4756)]);
                    bool di = !USI(row[GMD.N(5541)].ToString()).Equals(GMD.N(1214));
                    if (ESI(lk))
                    {
                        // The first row with lk passing ESI and di true sets PI.JI and stops the
                        // scan; rows seen before it may already have added to sm.
                        if (di)
                        {
                            PI.JI = 1;
                            if (NSI(PI.ES))
                            {
                                PI.ES = .01;
                            }
                            break;
                        }
                        else
                        {
                            // Amounts are summed only while PI.BI passes NSI or equals exactly 1.
                            if (NSI(PI.BI) || PI.BI == 1)
                            {
                                sm = sm + lk;
                            }
                        }
                    }
                }
                // PI.BI is replaced only by a sum that passes ISI, so a zero sum keeps the earlier
                // PI.BI.
                if (ISI(sm))
                {
                    PI.BI = sm;
                }
            }
            if (ISI(PI.BI))
            {
                // A PI.BI of exactly 1 skips the defaults; any other passing value gives PI.IS .01
                // when it passes NSI, and then PI.XI too.
                if (PI.BI != 1)
                {
                    if (NSI(PI.IS))
                    {
                        PI.IS = .01;
                        if (NSI(PI.XI))
                        {
                            PI.XI = .01;
                        }
                    }
                }
            }
            // Applies the .01 default to PI.ES whenever PI.JI passes ISI, including a PI.JI set to
            // 1 just above.
            if (ISI(PI.JI))
            {
                if (NSI(PI.ES))
                {
                    PI.ES = .01;
                }
            }

        }           
        /// <summary>
        /// Defaults to false; PMI reads OG on other BIS instances, so an override changes their
        /// counts too.
        /// </summary>
        public virtual bool OG { get { return false; } }
        public bool OMI { get { return OG; } }
        /// <summary>
        /// Default hook used by PMI for each row index; returns false unless overridden.
        /// </summary>
        protected virtual bool PG(int C) { return false; }
        /// <summary>
        /// Counts rows where PG passes, other instances from O.UK whose OG is true across fixed
        /// slot ranges of 24, 6, 1, ZMD.YV and 3, up to three TL2 rows with a passing field, and
        /// T2091 rows meeting the listed test. O.WS must return a table here, or reading T.Rows
        /// throws.
        /// </summary>
        private int PMI
        {
            get
            {
                int E = 0;
                DataTable T = O.WS(GMD.N(135));
                for (int i = 0; i < T.Rows.Count; i++)
                {
                    if (PG(i))
                    {
                        E++;
                    }
                }
                BIS S;
                for (int i = 0; i < 24; i++)
                {
                    S = O.UK(GMD.N(146), i);
                    if (S != null)
                    {
                        if (S.OG)
                        {
                            E++;
                        }
                    }
                }
                for (int i = 0; i < 6; i++)
                {
                    S = O.UK(GMD.N(161), i);
                    if (S != null)
                    {
                        if (S.OG)
                        {
                            E++;
                        }
                    }
                }
                S = O.UK(GMD.N(120), 0);
                if (S != null)
                {
                    if (S.OG)
                    {
                        E++;
                    }
                }
                for (int i = 0; i < ZMD.YV; i++)
                {
                    S = O.UK(GMD.N(176), i);
                    if (S != null)
                    {
                        if (S.OG)
                        {
                            E++;
                        }
                    }
                }
                for (int i = 0; i < 3; i++)
                {
                    S = O.UK(GMD.N(189), i);
                    if (S != null)
                    {
                        if (S.OG)
                        {
                            E++;
                        }
                    }
                }
                // TL2
                for (int i = 0; i < 3 && i < O.TS.TL2.Rows.Count; i++)
                {
                    TaxDataRep.PYM TL2A = (TaxDataRep.PYM)O.TS.TL2.Rows[i];
                    if (ISI(TL2A.AS) || ISI(TL2A.HS) || ISI(TL2A.JS))
                    {
                        E++;
                    }
                }
                for (int i = 0; i < O.TS.T2091.Rows.Count; i++)
                {
                    TaxDataRep.PXM T2091b = (TaxDataRep.PXM)O.TS.T2091.Rows[i];
                    if (T2091b != null)
                    {
                        // A row counts when A passes ISI, B is nonzero, or T is exactly four
                        // characters while CS() is false.
                        if (ISI(T2091b.A) || T2091b.B != 0 || (!T2091b.CS() && T2091b.T.Length == 4))
                        {
                            E++;
                        }
                    }
                }
                return E;
            }
        }
        /// <summary>
        /// Returns whether the DateTime constructor accepts the three numbers; month 13 or day 31
        /// in a 30-day month returns false.
        /// </summary>
        public bool BMI(int C, int E, int N)
        {
            try
            {
                DateTime S = new DateTime(C, E, N);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the first eight characters as year, month and day; a short or null string throws
        /// inside the try and returns false, and extra characters past the eighth are ignored.
        /// </summary>
        public bool BMI(string C)
        {
            try
            {
                int E;
                int N;
                int S;
                E = Convert.ToInt32(C.Substring(0, 4));
                N = Convert.ToInt32(C.Substring(4, 2));
                S = Convert.ToInt32(C.Substring(6, 2));
                DateTime M = new DateTime(E, N, S);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Appends messages built by VZK.T with M to C and never throws; the checks after the
        /// length tests run only when both strings are exactly 8 characters.
        /// </summary>
        protected void LMI(StringCollection C, string E, string N, bool S, string M)
        {
            bool K = false;
            if (E.Length != 8)
            {
                C.Add(VZK.T(UZK.FiscalYearStartError, M));
                
                K = true;
            }
            if (N.Length != 8)
            {
                C.Add(VZK.T(UZK.MissFiscalYearEnd, M));
                
                K = true;
            }
            if (!K)
            {
                int D = -1;
                int Z = -1;
                int R = -1;
                int T = -1;
                int A = -1;
                int W = -1;
                try
                {
                    // A failed parse leaves the remaining parts at -1, which then makes the
                    // DateTime constructor fail and adds the day error for that string.
                    D = Convert.ToInt32(E.Substring(0, 4));
                    Z = Convert.ToInt32(E.Substring(4, 2));
                    R = Convert.ToInt32(E.Substring(6, 2));
                    T = Convert.ToInt32(N.Substring(0, 4));
                    A = Convert.ToInt32(N.Substring(4, 2));
                    W = Convert.ToInt32(N.Substring(6, 2));
                }
                catch (Exception)
                {
                }
                bool Y = true;
                DateTime BI = DateTime.Now;
                DateTime JI = DateTime.Now;
                try
                {
                    BI = new DateTime(D, Z, R);
                }
                catch (Exception)
                {
                    C.Add(VZK.T(UZK.FiscalYearStartDayError, M));
                    
                    Y = false;
                }
                try
                {
                    JI = new DateTime(T, A, W);
                }
                catch (Exception)
                {
                    C.Add(VZK.T(UZK.FiscalYearEndDayError, M));
                    
                    Y = false;
                }
                // Order is compared only when both dates were built; otherwise BI and JI remain
                // DateTime.Now.
                if (Y)
                {
                    if (JI.CompareTo(BI) <= 0)
                    {
                        C.Add(VZK.T(UZK.FiscalYearEndStartError, M));
                        
                    }
                }
                // The start year must be PSD.E or the year before it, and the end year must be
                // PSD.E or the year after it.
                if (D != PSD.E && D != PSD.E - 1)
                {
                    C.Add(VZK.T(UZK.FromDateYearError, M));
                    
                }
                if (T != PSD.E && T != PSD.E + 1)
                {
                    C.Add(VZK.T(UZK.FiscalYearEndError, M));
                    
                }
                // A start year of PSD.E-1 with an end year of PSD.E+1 passes both year checks but
                // gives T-D=2, so this message is added.
                if ((T - D > 1) || (T - D < 0) || (JI - BI).TotalDays > 366)
                {
                    C.Add(VZK.T(UZK.FiscalYearMoreThanOneYear, M));
                    
                }
            }
        }
        /// <summary>
        /// Each read builds a new empty collection, so adding to the result changes nothing later
        /// unless a derived class overrides it.
        /// </summary>
        protected virtual StringCollection BG
        {
            get
            {
                return new StringCollection();
            }
        }
        protected virtual StringCollection JG
        {
            get
            {
                return new StringCollection();
            }
        }
        /// <summary>
        /// True only when none of the 24 listed suffixes, each appended to the GMD.N(8185) key,
        /// gives a value passing ISI. The int cast truncates 0.5 to 0, and a key whose read throws
        /// counts as unset.
        /// </summary>
        protected bool JMI
        {
            get
            {
                int[] A = new int[] { 101, 102, 104, 113, 114, 115, 116, 117, 119, 120, 121, 122, 125, 126, 127, 128, 129, 130, 135, 137, 139, 141, 143, 147 };
                for (int i = 0; i < A.GetLength(0); i++)
                {
                    try
                    {
                        if (ISI((int)XNI((DataTable)O.TS.UserIncome, GMD.N(8185) + Convert.ToString(A[i]))))
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return true;
            }
        }
        private bool UMI
        {
            get
            {
                // Either field passing ISI returns false before SSD.HI is checked.
                if (ISI(II.O) || ISI(CI.YI))
                {
                    return false;
                }
                if (SSD.HI)
                {
                    return true;
                }
                int E = 0;
                String kv = YNI(GMD.N(4148), GMD.N(8194));
                String EM = YNI(GMD.N(4148), GMD.N(8207));
                // Counts Dependant rows with TE() false, an 8-character M whose first four digits
                // are within 6 of PSD.E, and a K or D that differs from the two YNI values. A year
                // after PSD.E gives a negative difference, so it also passes.
                foreach (TaxDataRep.GJM G3 in O.TS.Dependant.Rows)
                {
                    if (!G3.TE())
                    {
                        if (G3.M.Length == 8)
                        {
                            int YE = Convert.ToInt32(G3.M.Substring(0, 4));
                            if (PSD.E - YE <= 6)
                            {
                                if (!G3.K.Equals(kv) || !G3.D.Equals(EM))
                                {
                                    E++;
                                }
                            }
                        }
                    }
                }
                return E > 0;
            }
        }
        /// <summary>
        /// Defaults to false unless a derived class overrides it.
        /// </summary>
        protected virtual bool QG
        {
            get
            {
                return false;
            }
        }                
    }
}
