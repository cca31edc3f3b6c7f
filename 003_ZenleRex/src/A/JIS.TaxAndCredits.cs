/*
 * Computes a chain of amounts on the DR work fields and copies chosen results to MR and to rows of
 * the IR data tables. Age from BNI() and the rows of O.TS.Dependant pick the branches and caps.
 * Each method reads values that other steps left on DR, MR or table rows, so call order matters:
 * LUI reads MR.VD, MR.QD, MR.FZ and MR.TZ, and VUI runs ZQI, SVI, JQI and EGI before it reads WR,
 * UR, OR and JR. Where TMI returns true for a row and a GMD.N key, the stored value is kept (at
 * most capped); otherwise an MSI comparison decides whether the computed value is written, often
 * with O.YS set to true for that write and then restored.
 */
using System;
namespace A
{
    public partial class JIS : RND
    {
        private void HUI(){
            // DR.MI is replaced by B.II only when MSI reports a difference and TMI does not flag
            // the row for this key. O.YS is true only for that one assignment and then goes back
            // to its earlier value.
            if(!MSI(DR.MI, B.II)) {
                if(!TMI(DR, GMD.N(27209))) {
                    bool saveYS = O.YS;
                    O.YS = true;
                    DR.MI = B.II;
                    O.YS = saveYS;
                }
            }
            // ZI and RI are recomputed on every call, so RI always reflects whichever MI survived
            // the check above.
            DR.ZI = DR.KI + DR.DI;
            DR.RI = EMI(DR.MI, DR.ZI);
        }

        private void WUI(){
            DR.FI = DF;
            DR.AI = ZF;
            DR.HI = EMI(DR.FI, DR.TI);
            DR.WI = MMI(DR.HI, RF);
            DR.OI = EMI(DR.FI, DR.WI);

            // PI takes the smaller of TI and OI; when they are equal the else branch gives TI,
            // which is the same value.
            if(DR.TI > DR.OI) {
                DR.PI = DR.OI;
            } else {
                DR.PI = DR.TI;
            }
        }
        private void OUI(){
            int age = BNI();
            DR.NE = HF;
            DR.RE = WF;
            DR.NE = HF;
            DR.GE = ST;

            // Below age 61 IE, DE and YI are zeroed before they feed CE, EE and ZE, so those later
            // steps see no carried-over input at these ages.
            if(age < 61) {
                DR.IE = DR.DE = DR.YI = 0;
            }
            // BI is non-zero only when age is at least 61 and HJI holds; every other case sets it
            // to 0.
            if(age >= 61) {
                if(HJI) {
                    DR.BI = DR.V;
                } else {
                    DR.BI = 0;
                }
            } else {
                DR.BI = 0;
            }
            DR.CE = EMI(DR.BI, DR.YI);
            DR.EE = EMI(DR.CE, DR.IE);
            // JI is set from EE only at exactly 61; the 62 to 65 branch below zeroes it again.
            if(age == 61) {
                DR.JI = DR.EE;
            }
            DR.SE = EMI(DR.EE, DR.NE);
            // SE is capped by PF from 66 up and by BF at 61; ages 62 to 65 and below 61 set it to
            // 0. For 62 to 65 that zero is not used, because UE is taken from JE instead.
            if(age >= 66) {
                if(DR.SE > PF) {
                    DR.SE = PF;
                }
            } else if(age == 61) {
                if(DR.SE > BF) {
                    DR.SE = BF;
                }
            } else {
                DR.SE = 0;
            }
            // Ages 62 to 65 build UE from JE. ZE goes into exactly one of VI, GI, UI or QI by age,
            // and the others stay 0. Example: at 63, GI = ZE, BE is capped at QF and JE at YF.
            if(age >= 62) {
                if(age <= 65) {
                    DR.KE = DR.EE;
                    DR.ZE = EMI(DR.KE, DR.DE);
                    DR.JI = DR.UI = DR.QI = DR.VI = DR.GI = 0;
                    if(age == 64) {
                        DR.UI = DR.ZE;
                    } else if(age == 65) {
                        DR.QI = DR.ZE;
                    }
                    if(age == 62) {
                        DR.VI = DR.ZE;
                    }
                    if(age == 63) {
                        DR.GI = DR.ZE;
                    }
                    DR.FE = DR.DE;
                    DR.TE = EMI(DR.RE, DR.FE);

                    DR.AE = EMI(DR.ZE, DR.TE);
                    DR.HE = DR.DE;
                    DR.WE = OF;
                    DR.BE = EMI(DR.HE, DR.WE);
                    if(age >= 65) {
                        if(DR.BE > JF) {
                            DR.BE = JF;
                        }
                    } else if(age == 64) {
                        if(DR.BE > UF) {
                            DR.BE = UF;
                        }
                    } else if(age == 63) {
                        if(DR.BE > QF) {
                            DR.BE = QF;
                        }
                    } else if(age == 62) {
                        if(DR.BE > VF) {
                            DR.BE = VF;
                        }
                    }

                    DR.JE = DR.AE + DR.BE;
                    if(age >= 65) {
                        if(DR.JE > GF) {
                            DR.JE = GF;
                        }
                    } else if(age == 64) {
                        if(DR.JE > XF) {
                            DR.JE = XF;
                        }
                    } else if(age == 63) {
                        if(DR.JE > YF) {
                            DR.JE = YF;
                        }
                    } else if(age == 62) {
                        if(DR.JE > IT) {
                            DR.JE = IT;
                        }
                    }

                    DR.UE = DR.JE;
                } else {
                    // Outside 62 to 65, UE comes from SE and every field of the 62 to 65 chain is
                    // zeroed, so no values from an earlier call remain.
                    DR.UE = DR.SE;
                    DR.KE = DR.DE = DR.ZE = DR.FE = DR.TE = DR.AE = DR.HE = DR.WE = DR.BE = DR.JE = 0;
                }
            } else {
                DR.UE = DR.SE;
                DR.KE = DR.DE = DR.ZE = DR.FE = DR.TE = DR.AE = DR.HE = DR.WE = DR.BE = DR.JE = 0;
            }
            DR.QE = MMI(DR.UE, FF);
            // Above 66 there are two paths. A QE already below ET becomes IN unchanged. Otherwise
            // IN comes from the CN chain and is raised to at least ET.
            if(age > 66 && DR.QE < ET) {
                DR.IN = DR.QE;
            } else {
                DR.VE = DR.CE;
                DR.XE = EMI(DR.CE, DR.GE);
                DR.YE = MMI(DR.XE, TF);
                DR.CN = EMI(DR.QE, DR.YE);
                DR.IN = DR.CN;
                if(age > 66) {
                    if(DR.IN < ET) {
                        DR.IN = ET;
                    }
                }
            }

            // The chain draws on MR.GD and MR.JK, MR.UK and MR.QK, so PUI and whatever sets those
            // fields must run first.
            DR.EN = MR.GD;
            DR.MN = MR.JK + MR.UK + MR.QK;
            DR.KN = MMI(DR.MN, AF);
            DR.DN = EMI(DR.EN, DR.KN);
            DR.ZN = DR.IN;
            // ZN is the smallest of IN, DN and MT. It is stored in MR.ZD, and when NSI holds for
            // it UI, QI and JI are cleared.
            if(DR.ZN > DR.DN) {
                DR.ZN = DR.DN;
            }
            if(DR.ZN > MT) {
                DR.ZN = MT;
            }

            MR.ZD = DR.ZN;
            if(NSI(MR.ZD)) {
                DR.UI = DR.QI = DR.JI = 0;
            }
        }

        private void PUI(){
            // Every DR field of the four chains is reset first, so only the chosen chain carries
            // values after the call; ES and KS stay 0, which makes the last chain use no offset
            // and add no base.
            DR.VS = 0;
            DR.GS = ZT;
            DR.XS = 0;
            DR.YS = 0;
            DR.CM = JT;
            DR.IM = 0;
            DR.OS = 0;
            DR.PS = DT;
            DR.BS = 0;
            DR.LS = 0;
            DR.JS = LT;
            DR.QS = 0;
            DR.RS = 0;
            DR.FS = KT;
            DR.TS = 0;
            DR.AS = 0;
            DR.HS = WT;
            DR.WS = 0;
            DR.IS = 0;
            DR.ES = 0;
            DR.SS = 0;
            DR.MS = 0;
            DR.KS = 0;
            DR.ZS = 0;
            DR.CS = MR.WK;

            // The thresholds are tested in the order ZT, DT, KT, and the first one CS exceeds
            // picks the chain. Each chain subtracts its threshold with EMI, scales the result and
            // adds the fixed amount CM, JS or HS before storing MR.GD.
            if(DR.CS > ZT) {
                DR.VS = DR.CS;
                DR.XS = EMI(DR.VS, DR.GS);
                DR.YS = NMI(DR.XS, HT);
                DR.IM = DR.YS + DR.CM;
                MR.GD = DR.IM;
            } else if(DR.CS > DT) {
                DR.OS = DR.CS;
                DR.BS = EMI(DR.OS, DR.PS);
                DR.LS = MMI(DR.BS, TT);
                DR.QS = DR.LS + DR.JS;
                MR.GD = DR.QS;
            } else if(DR.CS > KT) {
                DR.RS = DR.CS;
                DR.TS = EMI(DR.RS, DR.FS);
                DR.AS = MMI(DR.TS, FT);
                DR.WS = DR.AS + DR.HS;
                MR.GD = DR.WS;
            } else {
                DR.IS = DR.CS;
                DR.SS = EMI(DR.IS, DR.ES);
                DR.MS = MMI(DR.SS, RT);
                DR.ZS = DR.MS + DR.KS;
                MR.GD = DR.ZS;
            }

            // MR.XD gets the GMD.N(499) text only when NSI holds for MR.GD, and is emptied
            // otherwise.
            if(NSI(MR.GD)) {
                MR.XD = GMD.N(499);
            } else {
                MR.XD = "";
            }
        }

        private void BUI(){
            // When FSI holds, EM is first limited to QT. NM is then EM capped at VT, and SM is
            // what EMI leaves of EM above NM.
            if(FSI(DR.EM, QT)) {
                DR.EM = QT;
            }
            DR.NM = DR.EM;
            if(DR.NM > VT) {
                DR.NM = VT;
            }
            DR.SM = EMI(DR.EM, DR.NM);
            // The two parts are scaled separately with GT and XT, and their sum is capped at CA
            // before it is stored in MR.SZ.
            DR.RM = MMI(DR.NM, GT);
            DR.FM = MMI(DR.SM, XT);
            DR.HM = DR.RM + DR.FM;
            if(DR.HM > CA) {
                DR.HM = CA;
            }
            MR.SZ = DR.HM;
        }

        private void LUI(){
            // Each of IR.TP_D250 and IR.TP_D297 must hold a row 0, because the cast results are
            // read without a null check.
            ZenleRex.TaxEngine2018.TaxQCDataRep.AOK f250 = IR.TP_D250.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.AOK;
            ZenleRex.TaxEngine2018.TaxQCDataRep.POK f297 = IR.TP_D297.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.POK;
            DR.WM = MR.TN;
            DR.OM = MMI(DR.WM, IA);
            DR.LM = MR.JS;
            DR.JM = f250.O;
            DR.UM = EMI(MR.HM, MR.PM);
            DR.QM = f297.N + f297.U;
            DR.GM = MR.VD;
            // BM and VM are not assigned here, so XM uses whatever earlier steps left in them; MK
            // in DK works the same way.
            DR.XM = DR.OM + DR.BM + DR.LM + DR.JM + DR.UM + DR.QM + DR.VM + DR.GM;

            DR.YM = MR.UE;
            DR.CK = MR.BE + MR.JE;
            DR.IK = EMI(DR.YM, DR.CK);
            DR.NK = MMI(MR.BS, EA);
            DR.KK = NA;
            DR.DK = DR.IK + DR.NK + DR.MK + DR.KK;

            DR.ZK = EMI(DR.XM, DR.DK);
            DR.RK = MMI(DR.ZK, KA);
            DR.FK = MR.VD;
            DR.TK = MR.QD;
            DR.AK = EMI(DR.FK, DR.TK);
            DR.HK = EMI(DR.RK, DR.AK);
            DR.WK = MR.FZ;
            DR.PK = MR.TZ;
            DR.BK = EMI(DR.WK, DR.PK);
            // JK is a plain subtraction with no floor here, so it goes negative when BK exceeds
            // HK.
            DR.JK = DR.HK - DR.BK;
        }

        private void JUI(){
            // The rows are fetched before the VFI check, so LE35, TP_L, RC381 and FS8Q must
            // already hold the needed rows even when the method returns early.
            ZenleRex.TaxEngine2018.TaxQCDataRep.GHK L35 = IR.LE35.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.GHK;
            ZenleRex.TaxEngine2018.TaxQCDataRep.CPK TL = IR.TP_L.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.CPK;
            ZenleRex.TaxEngine2018.TaxDataRep.LVM C381 = O.TS.RC381.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.LVM;
            ZenleRex.TaxEngine2018.TaxDataRep.WUM F8Q = O.TS.FS8Q.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.WUM;
            if(VFI) {
                return;
            }

            // A positive F8Q.N takes precedence over a positive C381.S. Example: S = 6 and N = 4
            // give period 4, so 4/12 goes to MMI; if neither is positive the factor is 0.
            double period = 0;
            if(C381.S > 0) {
                period = C381.S;
            }
            if(F8Q.N > 0) {
                period = F8Q.N;
            }
            DR.UK = MMI(TL.EI, period / 12);
            // A negative UK is floored at 0 before it enters FD.
            if(DR.UK < 0) {
                DR.UK = 0;
            }
            DR.VK = L35.V;
            DR.GK = MR.HI;
            DR.XK = MMI(DR.GK, DA);
            DR.YK = ZA;
            DR.CD = DR.XK + DR.YK;
            DR.ED = MR.WI;
            // RD is 0 only when NSI holds for both MR.HI and MR.WI; otherwise it is ED limited to
            // CD.
            if(NSI(MR.HI) && NSI(MR.WI)) {
                DR.RD = 0;
            } else {
                DR.RD = DR.ED;
                if(DR.RD > DR.CD) {
                    DR.RD = DR.CD;
                }
            }

            // FD is limited to RA by FSI, EMI removes TD, then MMI with TA gives HD, which is
            // capped at AA. EMI with WD gives OD, and any OD at or below OA becomes 0.
            DR.FD = DR.UK + TL.RI + DR.VK + DR.RD;
            if(FSI(DR.FD, RA)) {
                DR.FD = RA;
            }
            DR.TD = FA;
            DR.AD = EMI(DR.FD, DR.TD);
            DR.HD = MMI(DR.AD, TA);
            if(DR.HD > AA) {
                DR.HD = AA;
            }
            DR.WD = MMI(DR.GK, HA);
            DR.OD = EMI(DR.HD, DR.WD);
            if(DR.OD <= OA) {
                DR.OD = 0;
            }

            // When NSI holds for TL.RI, PD comes from OD. Otherwise the same cap-and-offset chain
            // is repeated without TL.RI, so PD never includes that part.
            if(NSI(TL.RI)) {
                DR.PD = MMI(DR.OD, WA);
            } else {
                double amount = DR.UK + DR.VK + DR.RD;
                if(FSI(amount, RA)) {
                    amount = RA;
                }
                double capped = MMI(EMI(amount, DR.TD), TA);
                if(capped > AA) {
                    capped = AA;
                }
                double net = EMI(capped, MMI(DR.GK, HA));
                if(net <= OA) {
                    net = 0;
                }
                DR.PD = MMI(net, WA);
            }

            // Which GMD.N text goes to MR.NR depends on ISI(DR.QK) and on OD staying above OA.
            if(ISI(DR.QK) && DR.OD > OA) {
                MR.NR = GMD.N(499);
            } else {
                MR.NR = GMD.N(576);
            }

            // YFI runs only when NSI holds for PI.JI or PI.BI and HK equals the literal "36171";
            // IQI makes the same HK test without the PI condition.
            if(NSI(PI.JI) || NSI(PI.BI)) {
                if(HK.Equals("36171")) {
                    YFI();
                }
            }
        }

        protected override double UCI {
            get {
                return FMD.Z;
            }
        }

        /// <summary>
        /// The six MR checks build one code. Exactly one set field gives its own number (GZ 1, XZ
        /// 2, YZ 3, CR 4, IR 5, ER 6), none gives 0 and two or more give 55. Example: GZ and XZ set
        /// give 1, then 55.
        /// </summary>
        private int UUI {
            get {
				int code = 0;
				if(ISI(MR.GZ)) {
					code = 1;
				}
				if(ISI(MR.XZ)) {
					code = code == 0 ? 2 : 55;
				}
				if(ISI(MR.YZ)) {
					code = code == 0 ? 3 : 55;
				}
				if(ISI(MR.CR)) {
					code = code == 0 ? 4 : 55;
				}
				if(ISI(MR.IR)) {
					code = code == 0 ? 5 : 55;
				}
				if(ISI(MR.ER)) {
					code = code == 0 ? 6 : 55;
				}
				return code;
            }
        }

        /// <summary>
        /// A set CE returns 99 at once. Otherwise a single set field returns its listed number and
        /// any second one returns 99, so check order does not change the result. Example: N and S
        /// set give 1, then 99.
        /// </summary>
        private int QUI(ZenleRex.TaxEngine2018.TaxQCDataRep.BOK row) {
            int code = 0;
            if(ISI(row.CE)) {
                return 99;
            }
            if(ISI(row.N)) {
                code = 1;
            }
            if(ISI(row.S)) {
                code = code == 0 ? 2 : 99;
            }
            if(ISI(row.M)) {
                code = code == 0 ? 3 : 99;
            }
            if(ISI(row.R)) {
                code = code == 0 ? 5 : 99;
            }
            if(ISI(row.A)) {
                code = code == 0 ? 6 : 99;
            }
            if(ISI(row.O)) {
                code = code == 0 ? 7 : 99;
            }
            if(ISI(row.L)) {
                code = code == 0 ? 8 : 99;
            }
            if(ISI(row.U)) {
                code = code == 0 ? 9 : 99;
            }
            if(ISI(row.Q)) {
                code = code == 0 ? 10 : 99;
            }
            if(ISI(row.V)) {
                code = code == 0 ? 11 : 99;
            }
            if(ISI(row.II)) {
                code = code == 0 ? 15 : 99;
            }
            if(ISI(row.EI)) {
                code = code == 0 ? 18 : 99;
            }
            if(ISI(row.NI)) {
                code = code == 0 ? 19 : 99;
            }
            if(ISI(row.MI)) {
                code = code == 0 ? 20 : 99;
            }
            if(ISI(row.KI)) {
                code = code == 0 ? 21 : 99;
            }
            if(ISI(row.ZI)) {
                code = code == 0 ? 24 : 99;
            }
            if(ISI(row.RI)) {
                code = code == 0 ? 25 : 99;
            }
            if(ISI(row.AI)) {
                code = code == 0 ? 28 : 99;
            }
            if(ISI(row.HI)) {
                code = code == 0 ? 29 : 99;
            }
            if(ISI(row.WI)) {
                code = code == 0 ? 30 : 99;
            }
            if(ISI(row.VI)) {
                code = code == 0 ? 35 : 99;
            }
            if(ISI(row.GI)) {
                code = code == 0 ? 32 : 99;
            }
            if(ISI(row.YI)) {
                code = code == 0 ? 33 : 99;
            }
            if(ISI(row.XI)) {
                code = code == 0 ? 34 : 99;
            }
            return code;
        }

        /// <summary>
        /// Adds B for each dependant whose FN() is false; with no rows, or none passing, it returns
        /// 0.
        /// </summary>
        private double JNI() {
            double total = 0;
            foreach(ZenleRex.TaxEngine2018.TaxDataRep.GJM dependant in O.TS.Dependant.Rows) {
                if(!dependant.FN()) {
                    total += dependant.B;
                }
            }
            return total;
        }

        /// <summary>
        /// This getter has side effects: it runs ZQI, SVI, JQI, EGI, GUI, XOI and CWI, writes into
        /// row 0 of TP_D462 and sets MR.MF, so every read recomputes and overwrites those values.
        /// Each helper runs before the WR, UR, OR or JR fields it feeds are read.
        /// </summary>
        private double VUI {
            get {
                ZenleRex.TaxEngine2018.TaxQCDataRep.BOK f462 = IR.TP_D462.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.BOK;
                double total = 0;
                ZQI();
                f462.N = WR.EE;
                total += f462.N;
                f462.ZI = WR.ZE;
                SVI();
                f462.S = UR.BS + UR.MI + UR.VD;
                total += f462.S;
                JQI();
                f462.R = OR.IE;
                total += f462.R;
                // The finally block restores O.YS even if a helper inside throws. When TMI flags
                // the row, A is only capped at the limit; otherwise A is replaced by the limit
                // whenever MSI reports a difference.
                bool saveYS = O.YS;
                O.YS = true;
                try {
                    double dependantTotal = JNI();
                    double limit = MMI(ECE(), 0.5);
                    if(TMI(f462, GMD.N(27226))){
                        if(f462.A > limit){ f462.A = limit; }
                    }else if(!MSI(f462.A, limit)){ f462.A = limit; }
                    // W gets the dependant total only when MSI reports A differs from 0.
                    if(!MSI(f462.A, 0)) {
                        f462.W = dependantTotal;
                    }
                } finally {
                    O.YS = saveYS;
                }
                f462.V = WWI();
                total += f462.V;

                EGI();
                f462.KI = JR.II;
                total += f462.KI;

                f462.GI = FOI();
                f462.XI = COI();
                f462.YI = LWI();
                GUI(f462);

                // AI is non-zero only from age 70 up with MR.DM at or below XZ. It is then split
                // between BI and JI by their shares of OI + PI. Example: OI = 300 and PI = 100
                // give factors 0.75 and 0.25. A zero sum sets both to 0, which avoids dividing by
                // zero.
                if(BNI() >= 70) {
                    if(MR.DM <= XZ) {
                        double sum = f462.OI + f462.PI;
                        f462.AI = MMI(sum, 0.2);
                        if(f462.AI > YZ) {
                            f462.AI = YZ;
                        }

                        f462.BI = sum == 0 ? 0 : MMI(f462.AI, f462.OI / sum);
                        f462.JI = sum == 0 ? 0 : MMI(f462.AI, f462.PI / sum);
                    }else{
                        f462.AI = 0;
                        f462.BI = 0;
                        f462.JI = 0;
                    }
                }else{
                    f462.AI = 0;
                    f462.BI = 0;
                    f462.JI = 0;
                }
                f462.HI = DWI();

                XOI();
                CWI();
                // N, S, R, V and KI were already added above, so they are left out of this sum to
                // avoid counting them twice.
                total += f462.M + f462.Z + f462.A + f462.O + f462.L + f462.U + f462.Q + f462.II + f462.EI + f462.NI + f462.MI + f462.ZI + f462.RI + f462.AI + f462.HI + f462.WI + f462.GI + f462.XI + f462.YI + f462.VI + f462.CE;

                MR.MF = QUI(f462);
                return total;
            }
        }

        private void GUI(ZenleRex.TaxEngine2018.TaxQCDataRep.BOK row) {
            // When MR.DM + MR.MI exceeds UZ, RI, UI and QI are zeroed and no dependant is
            // examined.
            if(MR.DM + MR.MI > UZ) {
                row.RI = 0;
                row.UI = 0;
                row.QI = 0;
                return;
            }
            // Eligibility needs DM > MI only when DMI and O.YE are both true; in every other case
            // it holds.
            bool eligible = DMI && O.YE ? MR.DM > MR.MI : true;
            double total = 0;
            row.UI = 0;
            row.QI = 0;
            foreach(ZenleRex.TaxEngine2018.TaxDataRep.GJM dependant in O.TS.Dependant.Rows) {
                if(!dependant.TE()){
                    // Only birth strings of exactly 8 characters count; the first four are read as
                    // the year, and Convert.ToInt32 throws FormatException if they are not digits.
                    if(dependant.M.Length == 8){
                        int birthYear = Convert.ToInt32(dependant.M.Substring(0, 4));
                        int age = PSD.E - birthYear;
                        double childTotal = 0;
                        double amount = 0;
                        double cap = QZ;
                        double specialCap = VZ;
                        if(!dependant.EN()){
                            // Dependants with this W text aged 6 to 18 and without EN() take this
                            // branch. Their summed amounts are limited by VZ instead of QZ, and
                            // continue keeps them out of the 6 to 16 branch below, so no dependant
                            // is counted twice.
                            if(dependant.W.Equals("Own Child 21 & Under w/Special") && age <= 18 && age >= 6){
                                if(!dependant.IS()){
                                    amount = dependant.EI;
                                    if(amount > cap){
                                        amount = cap;
                                    }
                                    if(amount > GZ){
                                        amount = amount + cap;
                                    }

                                    row.UI += amount;
                                    childTotal = childTotal + amount;
                                }

                                if(!dependant.SS()){
                                    amount = dependant.NI;
                                    if(amount > cap){
                                        amount = cap;
                                    }
                                    if(amount > GZ){
                                        amount = amount + cap;
                                    }

                                    row.QI += amount;
                                    childTotal = childTotal + amount;
                                }
                                if(childTotal <= specialCap){
                                    total = total + childTotal;
                                    continue;
                                }
                                total = total + specialCap;
                                continue;
                            }
                        }

                        // For the other dependants aged 6 to 16, each of EI and NI is capped at
                        // QZ, and their sum is capped at QZ again. Example: if both equal QZ,
                        // childTotal is 2 × QZ but only QZ goes to total.
                        if(age <= 16 && age >= 6){
                            if(!dependant.IS()){
                                amount = dependant.EI;
                                if(amount > cap){
                                    amount = cap;
                                }

                                row.UI = row.UI + amount;
                                childTotal = childTotal + amount;
                            }

                            if(!dependant.SS()){
                                amount = dependant.NI;
                                if(amount > cap){
                                    amount = cap;
                                }

                                row.QI = row.QI + amount;
                                childTotal = childTotal + amount;
                            }

                            if(childTotal <= cap){
                                total += childTotal;
                            } else{
                                total += cap;
                            }
                        }
                    }
                }
            }

            double credit = MMI(total, 0.2);
            // When O.YE is set, RI from row 0 of ER.TP_D462 is taken off the credit through EMI.
            if(O.YE) {
                var previous = ER.TP_D462.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.BOK;
                credit = EMI(credit, previous.RI);
            }

            // Without a TMI flag, RI becomes the credit, or 0 when not eligible, unless MSI finds
            // them equal. RI is then capped at the credit even when a flag kept the stored value.
            if(!TMI(row, GMD.N(27237))){
                if(!eligible) {
                    credit = 0;
                }

                bool saveYS = O.YS;
                O.YS = true;
                if(!MSI(row.RI, credit)){
                    row.RI = credit;
                }
                O.YS = saveYS;
            }

            if(row.RI > credit) {
                row.RI = credit;
            }

            // When NSI holds for RI, UI and QI are cleared. Otherwise they are rescaled into RI by
            // their shares. Example: UI = 300 and QI = 100 give factors 0.75 and 0.25.
            if(NSI(row.RI)) {
                row.UI = 0;
                row.QI = 0;
                return;
            }

            double sum = row.UI + row.QI;
            row.UI = MMI(row.RI, row.UI / sum);
            row.QI = MMI(row.RI, row.QI / sum);
        }

        private void XUI() {
            ZenleRex.TaxEngine2018.TaxQCDataRep.XOK tableJ = IR.TP_J.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.XOK;
            DR.BD = VSI(IR.RL19, GMD.N(5306));
            DR.UD = tableJ.XK;
            // JD is UD scaled by one twelfth. It is then taken off BD to get QD, and off each
            // 0.35-scaled base in the two chains below.
            DR.JD = MMI(DR.UD, 0.08333333333333333);
            DR.QD = EMI(DR.BD, DR.JD);
            DR.VD = tableJ.VS;
            // When NSI holds for tableJ.VS, JM is used instead.
            if(NSI(DR.VD)) {
                DR.VD = tableJ.JM;
            }

            DR.GD = MMI(DR.VD, 0.35);
            DR.XD = DR.JD;
            DR.YD = EMI(DR.GD, DR.XD);
            // The two parallel chains share QD and JD. The first uses VD and the factor IZ, the
            // second SZ and the factor FZ, and their results are added into MR.DF.
            DR.CZ = EMI(DR.QD, DR.YD);
            DR.EZ = MMI(DR.CZ, DR.IZ);
            DR.NZ = DR.QD;
            DR.MZ = MMI(DR.SZ, 0.35);
            DR.KZ = DR.JD;
            DR.DZ = EMI(DR.MZ, DR.KZ);
            DR.RZ = EMI(DR.NZ, DR.DZ);
            DR.TZ = MMI(DR.RZ, DR.FZ);
            DR.AZ = DR.EZ;
            DR.HZ = DR.TZ;
            DR.WZ = DR.AZ + DR.HZ;
            MR.DF = DR.WZ;
        }

        /// <summary>
        /// Returns true at the first dependant that passes every test: not TE(), an 8-character M
        /// with age at most 18, XE() or an empty T, not ZN(), and JAI(P). It returns false when
        /// there are no rows or none pass.
        /// </summary>
        private bool YUI {
            get {
                foreach(ZenleRex.TaxEngine2018.TaxDataRep.GJM dependant in O.TS.Dependant.Rows)
                {
                    if(!dependant.TE())
                    {
                        if(dependant.M.Length == 8)
                        {
                            int birthYear = Convert.ToInt32(dependant.M.Substring(0, 4));
                            if(PSD.E - birthYear <= 18)
                            {
                                if(dependant.XE() || dependant.T.Length == 0)
                                {
                                    if(!dependant.ZN()){
                                         if(JAI(dependant.P)){
                                             return true;
                                         }
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
        }

        private void CQI() {
            // Column 0 is skipped. Double columns get 0 and string columns get an empty string,
            // except a double column named QCR35EX, which falls through to the string test, fails
            // it and keeps its value.
            for(int i = 1; i < IR.TP_P1.Columns.Count; i++){
                if(!IR.TP_P1.Columns[i].ColumnName.Equals("QCR35EX")){
                    if(IR.TP_P1.Columns[i].DataType == typeof(double))
                    {
                        FR[i] = 0d;
                        continue;
                    }
                }
                if(IR.TP_P1.Columns[i].DataType == typeof(string)){
                    FR[i] = "";
                }
            }
        }

        private void IQI() {
            ZenleRex.TaxEngine2018.TaxQCDataRep.GHK L35 = IR.LE35.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.GHK;
            ZenleRex.TaxEngine2018.TaxDataRep.LVM C381 = O.TS.RC381.Rows[P] as ZenleRex.TaxEngine2018.TaxDataRep.LVM;
            ZenleRex.TaxEngine2018.TaxQCDataRep.CPK TL = IR.TP_L.Rows[0] as ZenleRex.TaxEngine2018.TaxQCDataRep.CPK;
            L35.N = C381.M;
            L35.S = C381.K;
            L35.M = MR.TI;
            L35.K = MR.WI;
            L35.D = L35.M + L35.K;
            // The 0.0001 guard keeps the division away from a zero or near-zero D. Example: M =
            // 300 and K = 100 give D = 400, so 0.75 goes to MAI; otherwise Z is 0.
            if(L35.D > 0.0001) {
                L35.Z = MAI(L35.M / L35.D);
            } else {
                L35.Z = 0;
            }

            L35.R = C381.Q;
            L35.T = L35.Z * L35.R;
            L35.A = L35.Z;
            L35.W = EMI(L35.N, L35.R);
            L35.O = L35.A * L35.W;
            L35.P = EMI(L35.M, L35.T);
            L35.B = L35.O;
            // B is the smaller of O and P, and L is B scaled by DZ. WI later takes the smaller of
            // L and TI, and dividing it by DZ scales that share back.
            if(L35.B > L35.P) {
                L35.B = L35.P;
            }

            L35.L = MMI(L35.B, DZ);
            // A negative TL.EI is replaced by 0 in U, the same floor JUI applies to UK.
            if(TL.EI < 0) {
                L35.U = 0;
            } else {
                L35.U = TL.EI;
            }

            L35.Q = TL.RI;
            L35.CI = L35.K + L35.U + L35.Q + L35.V;
            L35.II = C381.ZI;
            L35.EI = EMI(L35.II, L35.T);
            L35.NI = EMI(L35.CI, L35.EI);
            L35.MI = EMI(L35.S, L35.II);
            L35.KI = EMI(L35.MI, L35.B);
            L35.DI = L35.NI;
            // DI takes the smaller of NI and KI before it is scaled by RZ. MR.JR receives what EMI
            // leaves of TI above AI.
            if(L35.DI > L35.KI) {
                L35.DI = L35.KI;
            }

            L35.ZI = MMI(L35.DI, RZ);
            L35.RI = MR.FI;
            L35.FI = MR.HI;
            L35.TI = L35.RI + L35.FI;
            L35.AI = L35.L + L35.ZI;
            L35.HI = EMI(L35.TI, L35.AI);
            MR.JR = L35.HI;
            L35.WI = L35.L;
            if(L35.WI > L35.TI) {
                L35.WI = L35.TI;
            }

            // WI and PI are turned back into base amounts with 1/DZ and 1/RZ, and JI is their sum.
            // If DZ or RZ is 0, the double division gives infinity.
            L35.OI = MMI(L35.WI, 1 / DZ);
            L35.PI = EMI(L35.TI, L35.WI);
            L35.BI = MMI(L35.PI, 1 / RZ);
            L35.JI = L35.OI + L35.BI;
            L35.UI = L35.JI + L35.II;
            L35.QI = EMI(L35.UI, L35.D);
            L35.VI = L35.U + L35.Q + L35.V;
            L35.GI = EMI(L35.VI, L35.QI);
            L35.XI = EMI(L35.MI, L35.JI);
            L35.YI = L35.GI;
            if(L35.YI > L35.XI) {
                L35.YI = L35.XI;
            }

            // The final YI, the smaller of GI and XI, is scaled by FZ into CE, and IE is CE passed
            // to MMI with 0.5.
            L35.CE = MMI(L35.YI, FZ);
            L35.IE = MMI(L35.CE, 0.5);
            if(HK.Equals("36171")) {
                YFI();
            }
        }

        /// <summary>
        /// Rounds the amount to cents, multiplies by rate and subtracts 0.001 before rounding to
        /// cents again, so a product that lands on half a cent rounds down. Example: 10 × 0.0125
        /// gives about 0.125, which becomes 0.124 and rounds to 0.12, not 0.13.
        /// </summary>
        private double EQI(double amount, double rate) {
            return Math.Round((Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate) - 0.001, 2, MidpointRounding.AwayFromZero);
        }

        public override void JX(bool C) {

        }
        protected override void QCI() {

        }
    }
}
