/*
 * Recomputes a large set of derived values in one pass (EO) and provides the checks and counters
 * used around it. EO reads values through FTF and VTF keyed by SRW.R lookups and writes through
 * TLF, B.ZL and direct BF, FF and row fields. Many later steps read fields that earlier steps have
 * just written, so statement order carries meaning. Row-based steps work on the rows at index Q of
 * several B.XT tables, plus every row of RL1, T5013 and an RLF list. The other members answer
 * questions without writing these fields: QLF counts items across tables and WVR forms reached
 * through B.LW, MLF tests dates, ILF appends fiscal-period messages to a caller's collection, ALF
 * and OLF scan income lines and dependants, and DO, XO, ZO, PO and YO are virtual defaults for
 * subclasses.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using static ZenleRex.TaxEngine2018.TaxDataRep;
namespace A
{
	public abstract partial class WVR : JFW
	{
        /// <summary>
        /// Runs straight through with no early return. SF, DN, W, O, V, VT, VF, TN, A, RF and KT
        /// are reset or fully reassigned on each call rather than accumulated. Later blocks read
        /// BF, FF and row fields that earlier blocks set, so moving a block can change results.
        /// </summary>
        public void EO()
		{
            // Computed once and reused by the RL1 block, the VF block and the RN/TN block further
            // down.
            bool provinceMatches = OO.Equals(SRW.R(1214));
            // The (int) cast truncates toward zero, so a stored 0.7 counts as zero and the 4951
            // values are cleared. The 7697 write also needs the 5054/5065 and 1185/3925 reads to
            // truncate to zero.
            if ((int)FTF(SRW.R(4951), SRW.R(5995)) == 0)
            {
                TLF(SRW.R(4951), SRW.R(7683), 0d);
                TLF(SRW.R(4951), SRW.R(7690), 0d);
                if ((int)FTF(SRW.R(5054), SRW.R(5065)) == 0)
                {
                    if ((int)VTF(SRW.R(1185), SRW.R(3925)) == 0)
                    {
                        TLF(SRW.R(4951), SRW.R(7697), 0d);
                    }
                }
                TLF(SRW.R(4951), SRW.R(7704), 0d);
            }
            if (provinceMatches)
            {
                // Each RL1 row's SF is rebuilt from zero. UF is added unless ET() is true, and DF
                // is added unless XT() is true; for example, UF 100, DF 40, ET false and XT true
                // give SF 100.
                foreach (SML slip in B.XT.RL1.Rows)
                {
                    slip.SF = 0d;
                    if (!slip.ET())
                    {
                        slip.SF += slip.UF;
                    }
                    if (!slip.XT())
                    {
                        slip.SF += slip.DF;
                    }
                }
            }
            bool copyAllowed;
            // && binds tighter than ||, so this reads as SLF or (7711 flag set and 7582 flag not
            // set). The same flag pair, without SLF, decides BF.VT further down.
            copyAllowed = SLF || B.FR(SRW.R(7283), SRW.R(7711)) && !B.FR(SRW.R(7283), SRW.R(7582));
            if (copyAllowed)
            {
                // This pattern repeats throughout the method: a target is written to 1 only when
                // WTF holds for its current value, so any value failing WTF is left as it was.
                if (LTF(FTF(SRW.R(5272), SRW.R(7726))))
                {
                    if (WTF(FTF(SRW.R(5272), SRW.R(4971))))
                    {
                        TLF(SRW.R(5272), SRW.R(4971), 1d);
                    }
                }
            }
            // The two branches mirror each other and differ only in which 5254 key pairs with
            // 5272/4971 (5541 here, 4971 in the else branch). In each branch the later check reads
            // the 5272/4971 value that the previous check may just have set to 1, so swapping them
            // changes what can propagate.
            if (OO.Equals(SRW.R(5249)))
            {
                if (copyAllowed)
                {
                    // Either source can trigger this copy, but only when copyAllowed is true; the
                    // two checks after it run regardless.
                    if (LTF(FTF(SRW.R(5254), SRW.R(4316))) || LTF(FTF(SRW.R(5272), SRW.R(7726))))
                    {
                        if (WTF(FTF(SRW.R(5254), SRW.R(5541))))
                        {
                            TLF(SRW.R(5254), SRW.R(5541), 1d);
                        }
                    }
                }
                if (LTF(FTF(SRW.R(5254), SRW.R(4316))))
                {
                    if (WTF(FTF(SRW.R(5272), SRW.R(4971))))
                    {
                        TLF(SRW.R(5272), SRW.R(4971), 1d);
                    }
                }
                if (LTF(FTF(SRW.R(5272), SRW.R(4971))))
                {
                    if (WTF(FTF(SRW.R(5254), SRW.R(5541))))
                    {
                        TLF(SRW.R(5254), SRW.R(5541), 1d);
                    }
                }
            }
            else
            {
                if (copyAllowed)
                {
                    if (LTF(FTF(SRW.R(5254), SRW.R(7726))) || LTF(FTF(SRW.R(5272), SRW.R(7726))))
                    {
                        if (WTF(FTF(SRW.R(5254), SRW.R(4971))))
                        {
                            TLF(SRW.R(5254), SRW.R(4971), 1d);
                        }
                    }
                }
                if (LTF(FTF(SRW.R(5254), SRW.R(4971))))
                {
                    if (WTF(FTF(SRW.R(5272), SRW.R(4971))))
                    {
                        TLF(SRW.R(5272), SRW.R(4971), 1d);
                    }
                }
                if (LTF(FTF(SRW.R(5272), SRW.R(4971))))
                {
                    if (WTF(FTF(SRW.R(5254), SRW.R(4971))))
                    {
                        TLF(SRW.R(5254), SRW.R(4971), 1d);
                    }
                }
            }
            // When HLF is false, all three values are forced to zero; otherwise only AR is
            // refreshed from IR, and BR and YR keep their values.
            if (!HLF)
            {
                BF.AR = 0d;
                FF.BR = 0d;
                FF.YR = 0d;
            }
            else
            {
                BF.AR = BF.IR;
            }
            // PN is recomputed only when TTF(C.D) holds and every nested GTF check passes,
            // including GTF on PN itself. PN is then replaced, not added to, by the sum below.
            if (TTF(C.D))
            {
                if (GTF(FF.L) && GTF(FF.E))
                {
                    if (GTF(FF.D))
                    {
                        if (GTF(FF.P) && GTF(FF.Z))
                        {
                            if (GTF(FF.M))
                            {
                                if (GTF(FF.JF))
                                {
                                    if (GTF(BF.PN))
                                    {
                                        if (GTF(BF.IN))
                                        {
                                            double incomeTotal = 0d;
                                            if (TTF(VTF(B.XT.UserT4RIF, SRW.R(7737))))
                                            {
                                                // Each UserT1Line130 amount is included only when
                                                // its own T4RIF or T4A value passes TTF. The two
                                                // reads use different keys, so either, both or
                                                // neither can contribute.
                                                incomeTotal += FTF(B.XT.UserT1Line130, SRW.R(7750));
                                            }
                                            if (TTF(VTF(B.XT.UserT4A, SRW.R(7763))))
                                            {
                                                incomeTotal += FTF(B.XT.UserT1Line130, SRW.R(7776));
                                            }
                                            double otherIncome = VTF(B.XT.UserT4A, SRW.R(7789));
                                            otherIncome = LLF(otherIncome, FTF(B.XT.UserT1Line104, SRW.R(7804)));
                                            incomeTotal += otherIncome;
                                            BF.PN = incomeTotal;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Fires for either PF value; XLF must also pass before the 5465/7819 value can be set
            // to 1.
            if (KF.PF.Equals(SRW.R(475)) || KF.PF.Equals(SRW.R(478)))
            {
                if (XLF(SRW.R(5465), SRW.R(5456)))
                {
                    if (WTF(FTF(SRW.R(5465), SRW.R(7819))))
                    {
                        TLF(SRW.R(5465), SRW.R(7819), 1d);
                    }
                }
            }
            if (WTF(FTF(SRW.R(4951), SRW.R(7828))))
            {
                // Precedence groups this as: KF < 0, or (AF < 0 and TF > 0), or the 7835/7846
                // value > 0, with each side truncated first. For example, AF of -0.5 truncates to
                // 0 and does not count as negative.
                if ((int)FF.KF < 0 || ((int)FF.AF < 0 && (int)BF.TF > 0 || (int)FTF(SRW.R(7835), SRW.R(7846)) > 0))
                {
                    TLF(SRW.R(4951), SRW.R(7828), 1d);
                }
            }
            // Reads as: RF truncating below zero, or (LTF on UN and WTF on RF).
            if ((int)FF.RF < 0 || LTF(FF.UN) && WTF(FF.RF))
            {
                if (WTF(FTF(SRW.R(4951), SRW.R(1946))))
                {
                    TLF(SRW.R(4951), SRW.R(1946), 1d);
                }
            }
            // The second test subtracts MF + CF from DF before LTF sees it; a truncated form of
            // the same difference drives the 1922 check further down.
            if (LTF(M.RF) || LTF(M.DF - (M.MF + M.CF)))
            {
                if (WTF(FTF(SRW.R(4951), SRW.R(1922))))
                {
                    TLF(SRW.R(4951), SRW.R(1922), 1d);
                }
                if (WTF(FTF(SRW.R(4951), SRW.R(6370))))
                {
                    TLF(SRW.R(4951), SRW.R(6370), 1d);
                }
            }
            // This step expects T691 and T936 to hold an AAL and an NOL at index Q, because both
            // rows are used directly after the as casts.
            AAL t691Row = B.XT.T691.Rows[Q] as AAL;
            // JN becomes 1 when any listed field, or V.P, is strictly above 1, and 0 otherwise. A
            // value of exactly 1 does not count: all fields at 1 give 0, while a single 1.5 gives
            // 1.
            t691Row.JN = (t691Row.QF > 1d || t691Row.MF > 1d || t691Row.GN > 1d || (t691Row.W > 1d || t691Row.E > 1d || t691Row.B > 1d || t691Row.KF > 1d) || (t691Row.HF > 1d || t691Row.GF > 1d) || t691Row.JF > 1d || t691Row.OL > 1d || V.P > 1d) ? 1d : 0d;
            NOL t936Row = B.XT.T936.Rows[Q] as NOL;
            // FN follows the same strictly-above-1 rule over five T936 fields.
            t936Row.FN = (t936Row.VF > 1d || t936Row.KN > 1d || t936Row.U > 1d || (t936Row.Q > 1d || t936Row.A > 1d)) ? 1d : 0d;
            // WT and JT are copied from LT and GT at this point, becoming 1 instead when JTF holds
            // against 0.01. Later steps that set LT or GT to 0.01 reach WT and JT only on the next
            // call.
            BF.WT = JTF(BF.LT, 0.01) ? 1d : BF.LT;
            BF.JT = JTF(BF.GT, 0.01) ? 1d : BF.GT;
            // A positive-looking WF alone can set the 6370 value before the combined truncated
            // test below runs.
            if (LTF(M.WF))
            {
                if (WTF(FTF(SRW.R(4951), SRW.R(6370))))
                {
                    TLF(SRW.R(4951), SRW.R(6370), 1d);
                }
            }
            if (WTF(FTF(SRW.R(4951), SRW.R(6370))))
            {
                // Each term is truncated before adding. For example, WF 0.5, DF 0.5 and MF + CF 0
                // give 0 + 0 - 0 = 0, so nothing is written, although the untruncated sum is 1.
                if ((int)M.WF + (int)M.DF - (int)(M.MF + M.CF) > 0)
                {
                    TLF(SRW.R(4951), SRW.R(6370), 1d);
                }
            }
            // The 1922 value is set from the truncated DF minus (MF + CF) only when the 4951/5995
            // value also passes WTF.
            if (WTF(FTF(SRW.R(4951), SRW.R(5995))))
            {
                if (WTF(FTF(SRW.R(4951), SRW.R(1922))))
                {
                    if ((int)M.DF - (int)(M.MF + M.CF) > 0)
                    {
                        TLF(SRW.R(4951), SRW.R(1922), 1d);
                    }
                }
            }
            // Unlike the T691 and T936 rows, a missing or differently typed Schedule 3 row is
            // tolerated: the as cast gives null and the whole block is skipped.
            BOL schedule3 = B.XT.UserSchedule3.Rows[Q] as BOL;
            if (schedule3 != null)
            {
                // The twelve copies record every field of the six pairs adjusted below (Z/KF,
                // ZF/CF, UN/MN, XR/TT, IT/HL, YL/NG), so P through RG keep the values from before
                // this call changes them.
                schedule3.P = schedule3.Z;
                schedule3.FF = schedule3.KF;
                schedule3.PF = schedule3.ZF;
                schedule3.VF = schedule3.CF;
                schedule3.EN = schedule3.UN;
                schedule3.IN = schedule3.MN;
                schedule3.ZR = schedule3.XR;
                schedule3.LT = schedule3.TT;
                schedule3.VT = schedule3.IT;
                schedule3.SL = schedule3.HL;
                schedule3.BL = schedule3.YL;
                schedule3.RG = schedule3.NG;
                // First pass: in each pair, a first field of at least 1 sets its partner to 1 when
                // the partner passes WTF. For example, Z of 2 with KF passing WTF gives KF 1.
                if (schedule3.Z >= 1d)
                {
                    if (WTF(schedule3.KF))
                    {
                        schedule3.KF = 1d;
                    }
                }
                if (schedule3.ZF >= 1d)
                {
                    if (WTF(schedule3.CF))
                    {
                        schedule3.CF = 1d;
                    }
                }
                if (schedule3.UN >= 1d)
                {
                    if (WTF(schedule3.MN))
                    {
                        schedule3.MN = 1d;
                    }
                }
                if (schedule3.XR >= 1d)
                {
                    if (WTF(schedule3.TT))
                    {
                        schedule3.TT = 1d;
                    }
                }
                if (schedule3.IT >= 1d)
                {
                    if (WTF(schedule3.HL))
                    {
                        schedule3.HL = 1d;
                    }
                }
                if (schedule3.YL >= 1d && WTF(schedule3.NG))
                {
                    schedule3.NG = 1d;
                }
                // The second pass runs after the first, so it sees partners the first pass may
                // have just set. A first field passing WTF becomes 1 when its partner passes LTF.
                if (WTF(schedule3.Z))
                {
                    if (LTF(schedule3.KF))
                    {
                        schedule3.Z = 1d;
                    }
                }
                if (WTF(schedule3.ZF))
                {
                    if (LTF(schedule3.CF))
                    {
                        schedule3.ZF = 1d;
                    }
                }
                if (WTF(schedule3.UN) && LTF(schedule3.MN))
                {
                    schedule3.UN = 1d;
                }
                if (WTF(schedule3.XR))
                {
                    if (LTF(schedule3.TT))
                    {
                        schedule3.XR = 1d;
                    }
                }
                if (WTF(schedule3.IT))
                {
                    if (LTF(schedule3.HL))
                    {
                        schedule3.IT = 1d;
                    }
                }
                if (WTF(schedule3.YL))
                {
                    if (LTF(schedule3.NG))
                    {
                        schedule3.YL = 1d;
                    }
                }
            }
            // Keeps the two 1302 values in step. When exactly one of them truncates to zero, that
            // one is set to 1, so afterwards both are nonzero or both are zero; for example, 0 and
            // 3 become 1 and 3.
            if ((int)FTF(SRW.R(1302), SRW.R(1333)) == 0 && (int)FTF(SRW.R(1302), SRW.R(5103)) != 0)
            {
                TLF(SRW.R(1302), SRW.R(1333), 1d);
            }
            else if ((int)FTF(SRW.R(1302), SRW.R(1333)) != 0 && (int)FTF(SRW.R(1302), SRW.R(5103)) == 0)
            {
                TLF(SRW.R(1302), SRW.R(5103), 1d);
            }
            // DN is reset and rebuilt from six sources on each call. The UserT1Line115 4711 amount
            // contributes 15 percent, and only when it passes TTF; for example, 1000 adds 150.
            BF.GF = ELF;
            BF.DN = 0d;
            if (TTF(FTF(B.XT.UserT1Line115, SRW.R(4711))))
            {
                BF.DN += FTF(B.XT.UserT1Line115, SRW.R(4711)) * 0.15;
            }
            BF.DN += FTF(B.XT.UserTaxableIncome, SRW.R(5882));
            BF.DN += FTF(B.XT.UserFedWorkSheet, SRW.R(7857));
            BF.DN += VTF(B.XT.UserT4RSP, SRW.R(4268));
            BF.DN += VTF(B.XT.UserT4RSP, SRW.R(7763));
            if (TTF(FF.Z))
            {
                BF.DN += LLF(FF.Z, FTF(B.XT.T1032, SRW.R(7876)));
            }
            // Expects T2209 to hold an HAL at index Q.
            HAL t2209Row = B.XT.T2209.Rows[Q] as HAL;
            // When a count such as XN casts to 0, LLF takes it off CN and its amount off VN, and
            // the amount is then zeroed.
            if ((int)t2209Row.XN == 0)
            {
                t2209Row.CN = LLF(t2209Row.CN, t2209Row.XN);
                t2209Row.VN = LLF(t2209Row.VN, t2209Row.ZN);
                t2209Row.ZN = 0d;
            }
            if ((int)t2209Row.PN == 0)
            {
                t2209Row.CN = LLF(t2209Row.CN, t2209Row.PN);
                t2209Row.VN = LLF(t2209Row.VN, t2209Row.YN);
                t2209Row.YN = 0d;
            }
            if ((int)t2209Row.QN == 0)
            {
                t2209Row.CN = LLF(t2209Row.CN, t2209Row.QN);
                t2209Row.VN = LLF(t2209Row.VN, t2209Row.MN);
                t2209Row.MN = 0d;
            }
            // After the three pair checks, a CN that truncates to zero clears every amount and
            // count in the row, whatever the earlier checks left.
            if ((int)t2209Row.CN == 0)
            {
                t2209Row.VN = t2209Row.ZN = t2209Row.YN = t2209Row.MN = 0d;
                t2209Row.XN = t2209Row.PN = t2209Row.QN = 0d;
            }
            // Each of the three field pairs adds a CRF total from UserT3 to its base field. The
            // calls differ in the fourth argument, and the index 0, 1 or 2 selects the pair. If
            // the second field passes GTF, the first is zeroed, and the next test then zeroes the
            // second too, so both end at zero.
            t2209Row.XR = t2209Row.WR + CRF(B.XT.UserT3, SRW.R(3330), SRW.R(4020), "", 0);
            t2209Row.ZR = t2209Row.JR + CRF(B.XT.UserT3, SRW.R(3330), SRW.R(4020), SRW.R(7883), 0);
            if (GTF(t2209Row.ZR))
            {
                t2209Row.XR = 0d;
            }
            if ((int)t2209Row.XR == 0)
            {
                t2209Row.ZR = 0d;
            }
            t2209Row.YR = t2209Row.HR + CRF(B.XT.UserT3, SRW.R(3330), SRW.R(4020), "", 1);
            t2209Row.BR = t2209Row.UR + CRF(B.XT.UserT3, SRW.R(3330), SRW.R(4020), SRW.R(7883), 1);
            if (GTF(t2209Row.BR))
            {
                t2209Row.YR = 0d;
            }
            if ((int)t2209Row.YR == 0)
            {
                t2209Row.BR = 0d;
            }
            t2209Row.QR = t2209Row.ER + CRF(B.XT.UserT3, SRW.R(3330), SRW.R(4020), "", 2);
            t2209Row.MR = t2209Row.DR + CRF(B.XT.UserT3, SRW.R(3330), SRW.R(4020), SRW.R(7883), 2);
            if (GTF(t2209Row.MR))
            {
                t2209Row.QR = 0d;
            }
            if ((int)t2209Row.QR == 0)
            {
                t2209Row.MR = 0d;
            }
            // FR adds the three first fields after truncating each one, while KR adds the second
            // fields untruncated. For example, XR 2.7, YR 1.2 and QR 0 give FR 3.
            t2209Row.FR = (int)t2209Row.XR + (int)t2209Row.YR + (int)t2209Row.QR;
            t2209Row.KR = t2209Row.ZR + t2209Row.BR + t2209Row.MR;
            BF.IF = YLF;
            BF.W = 0d;
            // Indexes row 0 directly, so the 7886 table must hold at least one row; otherwise the
            // DataRowCollection indexer throws and EO stops here.
            string programCode = B.MT(SRW.R(7886)).Rows[0][SRW.R(7905)].ToString();
            if (!WTF(FF.P))
            {
                // W is filled only when FF.P fails WTF and at least one of these holds: MRF() is
                // 65 or more, B.AN is true, or the program code equals the 995 value.
                if (MRF() >= 65 || (B.AN || programCode.Equals(SRW.R(995))))
                {
                    BF.W = VTF(SRW.R(4253), SRW.R(3330)) + VTF(SRW.R(4253), SRW.R(3343)) + VTF(SRW.R(7922), SRW.R(4823)) + VTF(SRW.R(7886), SRW.R(3894)) + VTF(SRW.R(7886), SRW.R(4268));
                }
            }
            // O becomes 7 only when MRF() is at least 65 and GTF holds for FF.E; every other case
            // gives 0.
            if (MRF() >= 65)
            {
                if (GTF(FF.E))
                {
                    BF.O = 7;
                }
                else
                {
                    BF.O = 0;
                }
            }
            else
            {
                BF.O = 0;
            }
            BF.VT = 0;
            // VT is 1 when the same flag pair used for copyAllowed passes. Otherwise, when the 484
            // flag is set, VT is 1 if an 8-character value's first four characters parse to TNW.N.
            // A non-numeric value there throws FormatException out of EO.
            if (B.FR(SRW.R(7283), SRW.R(7711)) && !B.FR(SRW.R(7283), SRW.R(7582)))
            {
                BF.VT = 1;
            }
            else if (B.FR(SRW.R(7283), SRW.R(484)))
            {
                string taxDate = B.PG(SRW.R(913), SRW.R(7935)).ToString();
                if (taxDate.Length == 8)
                {
                    Convert.ToInt32(taxDate.Substring(4, 2));
                    Convert.ToInt32(taxDate.Substring(6, 2));
                    if (Convert.ToInt32(taxDate.Substring(0, 4)) == TNW.N)
                    {
                        BF.VT = 1;
                    }
                }
            }
            // When GTF(M.A) holds, twelve values are reset through B.ZL. The int 0 and double 0d
            // arguments can bind to different ZL overloads, so keep each literal's type when
            // editing.
            if (GTF(M.A))
            {
                B.ZL(SRW.R(4906), SRW.R(7954), 0);
                B.ZL(SRW.R(7283), SRW.R(7971), 0d);
                B.ZL(SRW.R(4906), SRW.R(7982), 0);
                B.ZL(SRW.R(4906), SRW.R(7999), 0);
                B.ZL(SRW.R(7283), SRW.R(8016), 0d);
                B.ZL(SRW.R(7283), SRW.R(8027), 0d);
                B.ZL(SRW.R(4906), SRW.R(8038), 0);
                B.ZL(SRW.R(4906), SRW.R(8049), 0);
                B.ZL(SRW.R(4906), SRW.R(8060), 0);
                B.ZL(SRW.R(4906), SRW.R(8077), 0);
                B.ZL(SRW.R(4906), SRW.R(8094), 0);
                B.ZL(SRW.R(4906), SRW.R(8111), 0);
            }
            // When provinceMatches or the 1185/4797 value passes TTF, VF takes this.A.WN and CF is
            // cleared. Otherwise VF stays 0 and CF is untouched.
            BF.VF = 0d;
            if (provinceMatches || TTF(VTF(SRW.R(1185), SRW.R(4797))))
            {
                BF.VF = this.A.WN;
                BF.CF = 0d;
            }
            // A.HN goes to RN by default. With provinceMatches and TTF on HN, it moves to TN and
            // RN is cleared, so at most one of the two holds it.
            BF.RN = this.A.HN;
            BF.TN = 0d;
            if (provinceMatches)
            {
                if (TTF(this.A.HN))
                {
                    BF.TN = this.A.HN;
                    BF.RN = 0d;
                }
            }
            // V is 7 or 0 depending on M.L and M.T; A below uses the same 7-or-0 encoding and
            // starts at 0 on each call.
            if (TTF(M.L) && GTF(M.T))
            {
                BF.V = 7;
            }
            else
            {
                BF.V = 0;
            }
            BF.A = 0;
            if (OO.Equals(SRW.R(678)))
            {
                if (TTF(JF.HN))
                {
                    if (GTF(JF.UN))
                    {
                        BF.A = 7;
                    }
                }
                // The nine PS2 fields are zeroed together only when B.NR and XLF(UF, 8128) hold
                // and GTF passes on both the PS2 row's Z and this.A.DR. The PS2 row at Q is read
                // after the as cast, so this path expects one to be there.
                if (B.NR)
                {
                    CQL ps2Row = B.XT.PS2.Rows[Q] as CQL;
                    if (XLF(UF, SRW.R(8128)))
                    {
                        if (GTF(ps2Row.Z))
                        {
                            if (GTF(this.A.DR))
                            {
                                ps2Row.R = ps2Row.T = ps2Row.L = ps2Row.W = ps2Row.S = ps2Row.U = ps2Row.E = ps2Row.D = ps2Row.Z = 0d;
                            }
                        }
                    }
                }
            }
            // AF records which 8143 value JF holds. With 1, OF is built from the 8165 value,
            // left-padded with the 208 value until it is at least 9 characters, then prefixed with
            // the 7223 value; a value already 9 or more characters long gets no padding. With 2 or
            // any other value, OF is cleared.
            if (OO.Equals(SRW.R(5371)))
            {
                if (NTF(JF, SRW.R(8143)).Equals(SRW.R(8154)))
                {
                    BF.AF = 1;
                    BF.OF = NTF(JF, SRW.R(8165));
                    while (BF.OF.Length < 9)
                    {
                        BF.OF = SRW.R(208) + BF.OF;
                    }
                    BF.OF = SRW.R(7223) + BF.OF;
                }
                else if (NTF(JF, SRW.R(8143)).Equals(SRW.R(8176)))
                {
                    BF.AF = 2;
                    BF.OF = "";
                }
                else
                {
                    BF.AF = 0;
                    BF.OF = "";
                }
                // Within the same OO branch, C.OF is zeroed whenever GTF(C.AF) passes.
                if (GTF(C.AF))
                {
                    C.OF = 0d;
                }
            }
            // RF is 7 only when OO matches 975, HLF is true, TTF passes on JF.ZF and GTF passes on
            // JF.MF; otherwise it is 0.
            BF.RF = 0;
            if (OO.Equals(SRW.R(975)))
            {
                if (HLF)
                {
                    if (TTF(JF.ZF))
                    {
                        if (GTF(JF.MF))
                        {
                            BF.RF = 7;
                        }
                    }
                }
            }
            // Caps O.V at O.Q, but only when GTF passes on the T691 5995 value; otherwise a V
            // above Q is left unchanged.
            if (O.V > O.Q)
            {
                if (GTF(FTF(B.XT.T691, SRW.R(5995))))
                {
                    O.V = O.Q;
                }
            }
            // GR sums the 4340/4268 value and M.AF.
            BF.GR = VTF(SRW.R(4340), SRW.R(4268)) + M.AF;
            BF.KT = 0;
            // KT ends at 0 when no slip matches, at 1 when a slip matches the first test but none
            // the second, and at 2 when any slip matches the second. This is because 1 is written
            // only over 0, while 2 is always written.
            DataTable slipTable = B.MT(SRW.R(135));
            if (LTF(FF.KF) && slipTable != null)
            {
                int slipIndex = 0;
                // The loop bound comes from the 135 table's row count, but rows are read from
                // T5013. Any exception at an index, such as a missing row or a null from the as
                // cast, is swallowed and the loop moves on.
                while (slipIndex < slipTable.Rows.Count)
                {
                    try
                    {
                        YAL slip = B.XT.T5013.Rows[slipIndex] as YAL;
                        // && binds tighter than ||: a slip matches here when it is not WL() and M
                        // is non-empty, or when GTF holds for all eight amounts.
                        if (!slip.WL() && slip.M.Length != 0 || GTF(slip.GF) && GTF(slip.WF) && GTF(slip.JF) && GTF(slip.HF) && GTF(slip.YF) && GTF(slip.BF) && GTF(slip.MF) && GTF(slip.IF))
                        {
                            if (BF.KT == 0)
                            {
                                BF.KT = 1;
                            }
                        }
                        else if (slip.WL() || slip.M.Length == 0)
                        {
                            if (TTF(slip.GF) || (TTF(slip.WF) || (TTF(slip.JF) || (TTF(slip.HF) || (TTF(slip.YF) || (TTF(slip.BF) || (TTF(slip.MF) || TTF(slip.IF))))))))
                            {
                                BF.KT = 2;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    slipIndex++;
                }
            }
            // MF is forced to 1, and a GT passing GTF becomes 0.01, when the QF/FF.L test, the
            // T1212 test or the IN test passes. The RLF rows are then scanned for amounts.
            if (GTF(BF.MF))
            {
                if (GTF(BF.QF) && TTF(FF.L) || (TTF(FTF(B.XT.T1212, SRW.R(5065))) || TTF(BF.IN)))
                {
                    BF.MF = 1d;
                    if (GTF(BF.GT))
                    {
                        BF.GT = 0.01;
                    }
                }
                DataRowCollection rows = RLF(SRW.R(1185));
                double amountTotal = 0d;
                foreach (DataRow row in rows)
                {
                    double amount = Convert.ToDouble(row[SRW.R(4756)]);
                    // Compared with the same 1214 value as provinceMatches, after OTF is applied
                    // to the row's 5541 field.
                    bool otherProvince = !OTF(row[SRW.R(5541)].ToString()).Equals(SRW.R(1214));
                    // For each row whose amount passes LTF, a non-matching row sets MF to 1,
                    // adjusts GT and stops the scan, keeping only amounts summed before it. A
                    // matching row adds its amount when QF passes GTF or equals exactly 1; QF does
                    // not change in the loop, so that test gives the same answer for every row.
                    if (LTF(amount))
                    {
                        if (otherProvince)
                        {
                            BF.MF = 1d;
                            if (GTF(BF.GT))
                            {
                                BF.GT = 0.01;
                            }
                            break;
                        }
                        if (GTF(BF.QF) || BF.QF == 1d)
                        {
                            amountTotal += amount;
                        }
                    }
                }
                // QF is replaced only when the total passes TTF; for example, matching amounts of
                // 300 and 200 give QF 500.
                if (TTF(amountTotal))
                {
                    BF.QF = amountTotal;
                }
            }
            // Runs after QF may have been replaced by the total; a QF of exactly 1 skips the LT
            // and VF adjustments.
            if (TTF(BF.QF))
            {
                if (BF.QF != 1d)
                {
                    if (GTF(BF.LT))
                    {
                        BF.LT = 0.01;
                        if (GTF(BF.VF))
                        {
                            BF.VF = 0.01;
                        }
                    }
                }
            }
            // Final check on MF, which the block above may have just forced to 1.
            if (TTF(BF.MF))
            {
                if (GTF(BF.GT))
                {
                    BF.GT = 0.01;
                }
            }
        }
        /// <summary>
        /// Defaults to false. QLF reads it on each WVR found through B.LW, so a subclass overriding
        /// it adds that form to the count.
        /// </summary>
        public virtual bool DO
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Public read of DO, so callers see an override's value.
        /// </summary>
        public bool BLF
        {
            get
            {
                return DO;
            }
        }
        /// <summary>
        /// Per-row test that QLF applies to each index of the 135 table; this version never counts
        /// a row.
        /// </summary>
        protected virtual bool XO(int K)
        {
            return false;
        }
        /// <summary>
        /// Counts items across several sources, each adding at most one per entry: XO rows, DO
        /// forms in fixed slot ranges (24, 6, 1, INW.OA and 3), up to three TL2 rows, and T2091
        /// records. Null B.LW results are skipped.
        /// </summary>
        int QLF
        {
            get
            {
                int count = 0;
                WVR form;
                // Unlike the slip loop in EO, the table is used here without a null test, so the
                // 135 table must exist when this getter runs.
                DataTable table = B.MT(SRW.R(135));
                int row = 0;
                while (row < table.Rows.Count)
                {
                    if (XO(row))
                    {
                        count++;
                    }
                    row++;
                }
                for (int index = 0; index < 24; index++)
                {
                    form = B.LW(SRW.R(146), index);
                    if (form != null)
                    {
                        if (form.DO)
                        {
                            count++;
                        }
                    }
                }
                for (int index = 0; index < 6; index++)
                {
                    form = B.LW(SRW.R(161), index);
                    if (form != null)
                    {
                        if (form.DO)
                        {
                            count++;
                        }
                    }
                }
                form = B.LW(SRW.R(120), 0);
                if (form != null)
                {
                    if (form.DO)
                    {
                        count++;
                    }
                }
                for (int index = 0; index < INW.OA; index++)
                {
                    form = B.LW(SRW.R(176), index);
                    if (form != null)
                    {
                        if (form.DO)
                        {
                            count++;
                        }
                    }
                }
                for (int index = 0; index < 3; index++)
                {
                    form = B.LW(SRW.R(189), index);
                    if (form != null)
                    {
                        if (form.DO)
                        {
                            count++;
                        }
                    }
                }
                // Only the first three TL2 rows are checked, or fewer if the table is shorter. A
                // row counts once when any of ZT, QT or RL passes TTF; otherwise continue skips
                // it.
                for (int index = 0; index < 3 && index < B.XT.TL2.Rows.Count; index++)
                {
                    ROL line = B.XT.TL2.Rows[index] as ROL;
                    if (!TTF(line.ZT))
                    {
                        if (!TTF(line.QT))
                        {
                            if (!TTF(line.RL))
                            {
                                continue;
                            }
                        }
                    }
                    count++;
                }
                int entry = 0;
                while (entry < B.XT.T2091.Rows.Count)
                {
                    RAL record = B.XT.T2091.Rows[entry] as RAL;
                    if (record != null)
                    {
                        // A record counts when TTF(Z) holds, M is nonzero, or (TT() is false and D
                        // is exactly 4 characters). Null records from the as cast are skipped.
                        if (TTF(record.Z) || (record.M != 0 || !record.TT() && record.D.Length == 4))
                        {
                            count++;
                        }
                    }
                    entry++;
                }
                return count;
            }
        }
        /// <summary>
        /// Returns whether the DateTime constructor accepts the three parts. For example, month 13,
        /// day 32 or year 0 fails, and day 30 of month 2 always fails.
        /// </summary>
        public bool MLF(int K, int N, int R)
        {
            try
            {
                new DateTime(K, N, R);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads K as yyyymmdd from its first eight characters; characters after the eighth are
        /// ignored. A shorter string, non-digit parts, a null K or an impossible day all raise an
        /// exception that is caught here, giving false.
        /// </summary>
        public bool MLF(string K)
        {
            try
            {
                int year = Convert.ToInt32(K.Substring(0, 4));
                int month = Convert.ToInt32(K.Substring(4, 2));
                int day = Convert.ToInt32(K.Substring(6, 2));
                new DateTime(year, month, day);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Appends messages to K instead of returning them, each built by SGG.D from a JGG key and
        /// L. N is checked against the start messages and R against the end messages.
        /// </summary>
        protected void ILF(StringCollection K, string N, string R, bool T, string L)
        {
            bool missing = false;
            // A wrong length on either string adds its message and skips every later check, so
            // both length messages can appear together but nothing else does.
            if (N.Length != 8)
            {
                K.Add(SGG.D(JGG.FiscalYearStartError, L));
                missing = true;
            }
            if (R.Length != 8)
            {
                K.Add(SGG.D(JGG.MissFiscalYearEnd, L));
                missing = true;
            }
            if (!missing)
            {
                int startYear = - 1;
                int startMonth = - 1;
                int startDay = - 1;
                int endYear = - 1;
                int endMonth = - 1;
                int endDay = - 1;
                // Parsing stops at the first failure and leaves the remaining parts at -1. A -1
                // makes the DateTime constructors below throw, so a non-numeric string is reported
                // through the day-error messages.
                try
                {
                    startYear = Convert.ToInt32(N.Substring(0, 4));
                    startMonth = Convert.ToInt32(N.Substring(4, 2));
                    startDay = Convert.ToInt32(N.Substring(6, 2));
                    endYear = Convert.ToInt32(R.Substring(0, 4));
                    endMonth = Convert.ToInt32(R.Substring(4, 2));
                    endDay = Convert.ToInt32(R.Substring(6, 2));
                }
                catch (Exception)
                {
                }
                bool datesValid = true;
                // A date that fails to build stays at DateTime.Now. The order check is then
                // skipped, but the span test below still subtracts the two values.
                DateTime startDate = DateTime.Now;
                DateTime endDate = DateTime.Now;
                try
                {
                    startDate = new DateTime(startYear, startMonth, startDay);
                }
                catch (Exception)
                {
                    K.Add(SGG.D(JGG.FiscalYearStartDayError, L));
                    datesValid = false;
                }
                try
                {
                    endDate = new DateTime(endYear, endMonth, endDay);
                }
                catch (Exception)
                {
                    K.Add(SGG.D(JGG.FiscalYearEndDayError, L));
                    datesValid = false;
                }
                if (datesValid)
                {
                    // CompareTo <= 0 also rejects equal dates, so an end date on the same day as
                    // the start is reported.
                    if (endDate.CompareTo(startDate) <= 0)
                    {
                        K.Add(SGG.D(JGG.FiscalYearEndStartError, L));
                    }
                }
                // The start year must be TNW.N or the year before, and the end year TNW.N or the
                // year after. With TNW.N as N, a start year of N-2 or an end year of N+2 is
                // reported.
                if (startYear != TNW.N && startYear != TNW.N - 1)
                {
                    K.Add(SGG.D(JGG.FromDateYearError, L));
                }
                if (endYear != TNW.N && endYear != TNW.N + 1)
                {
                    K.Add(SGG.D(JGG.FiscalYearEndError, L));
                }
                // Reports a span that crosses more than one year boundary, an end year before the
                // start year, or more than 366 days. For example, a start on month 1 day 1 of year
                // N and an end on month 3 day 15 of year N+1 pass the year tests but exceed 366
                // days.
                if (endYear - startYear > 1 || endYear - startYear < 0 || (endDate - startDate).TotalDays > 366)
                {
                    K.Add(SGG.D(JGG.FiscalYearMoreThanOneYear, L));
                }
            }
        }
		/// <summary>
		/// Each get builds a new empty collection, so items added to the result are not kept.
		/// </summary>
		protected virtual StringCollection ZO
        {
            get
            {
                return new StringCollection ();
            }
        }
		protected virtual StringCollection PO
        {
            get
            {
                return new StringCollection ();
            }
        }
		/// <summary>
		/// Returns false at the first listed line whose value, truncated to int, passes TTF, and
		/// true when none does; a value of 0.4 truncates to 0. The column name is the 8185 value
		/// followed by the line number. Any exception for a line, such as a missing column, is
		/// swallowed and that line counts as empty.
		/// </summary>
		protected bool ALF
        { 
            get
            {
                int[] lineNumbers = new int[] { 101, 102, 104, 113, 114, 115, 116, 117, 119, 120, 121, 122, 125, 126, 127, 128, 129, 130, 135, 137, 139, 141, 143, 147 };
                for (int index = 0; index < lineNumbers.GetLength(0); index++)
                {
                    try
                    {
                        if (TTF((int)FTF(B.XT.UserIncome, SRW.R(8185) + Convert.ToString(lineNumbers[index]))))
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
        /// <summary>
        /// Order matters: FF.B or KF.KN passing TTF returns false before BFW.ZF is checked, and
        /// BFW.ZF returns true before any dependant is read.
        /// </summary>
        bool OLF
        {
            get
            {
                if (TTF(FF.B) || TTF(KF.KN))
                {
                    return false;
                }
                if (BFW.ZF)
                {
                    return true;
                }
                int count = 0;
                string expectedW = NTF(SRW.R(4148), SRW.R(8194));
                string expectedS = NTF(SRW.R(4148), SRW.R(8207));
                IEnumerator rows = B.XT.Dependant.Rows.GetEnumerator();
                try
                {
                    while (rows.MoveNext()) 
                    {
                        SYL dependant = rows.Current as SYL;
                        // Dependants with ZN() true, or with an L that is not exactly 8
                        // characters, are skipped. For the rest, the year comes from L's first
                        // four characters; a non-numeric year throws out of this getter, since
                        // only a finally block surrounds the loop.
                        if (!dependant.ZN() && dependant.L.Length == 8)
                        {
                            int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                            // Keeps birth years up to six before TNW.N, and also any birth year
                            // after it. With TNW.N as N, a birth year of N-6 counts and N-7 does
                            // not.
                            if (TNW.N - birthYear <= 6)
                            {
                                if (!dependant.W.Equals(expectedW) || !dependant.S.Equals(expectedS))
                                {
                                    count++;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Disposes the enumerator as foreach would, since this loop calls MoveNext by
                    // hand.
                    IDisposable disposable = rows as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                return count > 0;
            }
        }
		/// <summary>
		/// Defaults to false; a subclass can override it.
		/// </summary>
		protected virtual bool YO
        {
            get
            {
                return false;
            }
        }
	}
}
