/*
 * Computes a chain of tax amounts, credits and status codes for the partial HVR class. Most
 * methods take inputs from XH, from data-table rows in UH, B.XT and EH, and from constants, and
 * keep their intermediate steps on the PH record. They then publish results back to XH fields or
 * write them into the first row of a UH table. The methods share state through these fields, so
 * the order of calls matters: BMF reads XH.WJ, which QMF writes, so QMF has to run first for BMF
 * to see a current value. Where a method writes a value that may be user-set, it turns B.HL on
 * just for that write and then puts back the caller's setting.
 */
using System;
using System.Collections.Generic;
using ZenleRex.TaxEngine2018;
using System.Collections;
using System.Resources;
using System.Runtime.CompilerServices;

namespace A {
    public partial class HVR : OKW {
        /// <summary>
        /// Overwrites PH.GF with M.FF only when JTF finds them different and XLF rejects the check
        /// named by resource 27209. PH.SF is always recomputed from PH.GF and the sum of WF and JF.
        /// </summary>
        private void PMF() {
            if (JTF(PH.GF, M.FF) == false) {
                if (XLF(PH, SRW.R(27209)) == false) {
                    bool savedFlag = B.HL;
                    // B.HL is held true only for this assignment, and the saved value is restored
                    // at once so the caller's setting survives.
                    B.HL = true;
                    PH.GF = M.FF;
                    B.HL = savedFlag;
                }
            }
            PH.HF = PH.WF + PH.JF;
            PH.SF = LLF(PH.GF, PH.HF);
        }

        /// <summary>
        /// Ends with PH.BF holding the smaller of PH.DF and PH.YF. For example, DF 500 and YF 300
        /// give BF 300, while DF 200 and YF 300 give BF 200.
        /// </summary>
        private void YMF() {
            PH.UF = ES;
            PH.XF = XS;
            PH.ZF = LLF(PH.UF, PH.DF);
            PH.PF = JLF(PH.ZF, ZS);
            PH.YF = LLF(PH.UF, PH.PF);
            if (PH.DF > PH.YF) {
                PH.BF = PH.YF;
                return;
            }

            PH.BF = PH.DF;
        }

        /// <summary>
        /// Works by age band from MRF. Under 61, RN, UN and KN are cleared. At 61, MF takes TN and
        /// WN is capped at OS. From 62 to 65, EN is routed to one age-specific field and MN and IN
        /// get per-age caps. At 66 and over, WN is capped at AS. The resulting WR is then limited
        /// by ER and HU before it goes to XH.BW.
        /// </summary>
        private void BMF() {
            int age = MRF();
            PH.GN = QS;
            PH.DN = MS;
            PH.GN = QS;
            PH.KR = JU;
            // Below 61, RN, UN and KN are forced to 0. The LLF steps below therefore start from
            // zero for these parts.
            if (age < 61) {
                PH.RN = (PH.UN = 0);
                PH.KN = 0;

            }

            // QF carries PH.V only when both conditions hold. Otherwise it is 0, and FN and TN are
            // built without it.
            if (age >= 61 && PQF == true) {
                PH.QF = PH.V;
            } else {
                PH.QF = 0;
            }

            PH.FN = LLF(PH.QF, PH.KN);
            PH.TN = LLF(PH.FN, PH.RN);
            if (age == 61) {
                PH.MF = PH.TN;
            }

            PH.WN = LLF(PH.TN, PH.GN);
            // Ages 62 to 65 also land in the final else and get WN 0. Those ages take the separate
            // IN path further down, where AN is set from IN instead of WN.
            if (age >= 66) {
                if (PH.WN > AS) {
                    PH.WN = AS;
                }

            } else if (age == 61) {
                if (PH.WN > OS) {
                    PH.WN = OS;
                }

            } else {
                PH.WN = 0;
            }

            // Inside this band, all four age slots (OF, CF, IF, AF) and MF are cleared first. Only
            // the slot matching the exact age then receives EN. For example, age 64 gives IF = EN,
            // and OF, CF and AF stay 0.
            if (age >= 62 && age <= 65) {
                PH.HN = PH.TN;
                PH.EN = LLF(PH.HN, PH.UN);
                PH.OF = (PH.CF = 0);
                PH.IF = (PH.AF = 0);
                PH.MF = 0;
                if (age == 64) {
                    PH.IF = PH.EN;
                } else if (age == 65) {
                    PH.AF = PH.EN;
                }

                if (age == 62) {
                    PH.OF = PH.EN;
                }

                if (age == 63) {
                    PH.CF = PH.EN;
                }

                PH.XN = PH.UN;
                PH.ZN = LLF(PH.DN, PH.XN);
                PH.PN = LLF(PH.EN, PH.ZN);
                PH.YN = PH.UN;
                PH.QN = IS;
                PH.MN = LLF(PH.YN, PH.QN);
                // Within the 62–65 band, this branch is reached only at 65, so CS acts as the cap
                // for age 65. Ages 62, 63 and 64 use FU, KU and VS.
                if (age >= 65) {
                    if (PH.MN > CS) {
                        PH.MN = CS;
                    }

                } else {
                    switch (age) {
                        case 64: {
                                if (PH.MN > VS) {
                                    PH.MN = VS;
                                }

                                break;
                            }

                        case 63: {
                                if (PH.MN > KU) {
                                    PH.MN = KU;
                                }

                                break;
                            }

                        case 62: {
                                if (PH.MN > FU) {
                                    PH.MN = FU;
                                }

                                break;
                            }
                    }


                }

                PH.IN = PH.PN + PH.MN;
                // IN is capped the same way as MN, with its own constants: RU at 65, TU at 64, LU
                // at 63 and GU at 62.
                if (age >= 65) {
                    if (PH.IN > RU) {
                        PH.IN = RU;
                    }

                } else {
                    switch (age) {
                        case 64: {
                                if (PH.IN > TU) {
                                    PH.IN = TU;
                                }

                                break;
                            }

                        case 63: {
                                if (PH.IN > LU) {
                                    PH.IN = LU;
                                }

                                break;
                            }

                        case 62: {
                                if (PH.IN > GU) {
                                    PH.IN = GU;
                                }

                                break;
                            }
                    }


                }

                PH.AN = PH.IN;

            } else {
                // Outside 62–65, AN comes from the capped WN, and every field used only by the
                // 62–65 path is zeroed so no stale values remain.
                PH.AN = PH.WN;
                PH.MN = (PH.IN = 0);
                PH.QN = (PH.YN = (PH.PN = 0));
                PH.XN = (PH.ZN = (PH.EN = 0));
                PH.UN = 0;
                PH.HN = 0;
            }

            PH.CN = JLF(PH.AN, PS);
            // Over 66, a CN already below WU is used as it is. Otherwise GR is computed, and for
            // ages over 66 it is raised to at least WU. At 66 and below, GR is taken without that
            // floor.
            if (age > 66 && PH.CN < WU) {
                PH.WR = PH.CN;
            } else {
                PH.VN = PH.FN;
                PH.FR = LLF(PH.FN, PH.KR);
                PH.NR = JLF(PH.FR, YS);
                PH.GR = LLF(PH.CN, PH.NR);
                PH.WR = PH.GR;
                if (age > 66) {
                    if (PH.WR < WU) {
                        PH.WR = WU;
                    }
                }
            }

            // ER is XH.WJ reduced by JLF of TW+LW+GW with BS. This makes QMF's output an upper
            // bound for DR.
            PH.JR = XH.WJ;
            PH.HR = XH.TW + XH.LW + XH.GW;
            PH.UR = JLF(PH.HR, BS);
            PH.ER = LLF(PH.JR, PH.UR);
            PH.DR = PH.WR;
            // DR is clamped twice, first to ER and then to the fixed ceiling HU. The stored result
            // never exceeds either of them.
            if (PH.DR > PH.ER) {
                PH.DR = PH.ER;
            }

            if (PH.DR > HU) {
                PH.DR = HU;
            }

            XH.BW = PH.DR;
            // When GTF reports true for the published value, the age-specific slots MF, IF and AF
            // are cleared as well.
            if (GTF(XH.BW) == true) {
                PH.MF = (PH.IF = (PH.AF = 0));
            }

        }

        /// <summary>
        /// Picks one of four bands for XH.FW by testing EU, then UU, then SU, and takes the first
        /// threshold that TT exceeds. The band's threshold is removed with LLF, a rate is applied,
        /// and a fixed addend is added. Every field of every band is reset first, so only the band
        /// taken holds nonzero work values.
        /// </summary>
        private void QMF() {
            PH.GL = 0;
            PH.WL = EU;
            PH.JL = 0;
            PH.HL = 0;
            PH.SL = MU;
            PH.UL = 0;
            PH.IT = 0;
            PH.VT = UU;
            PH.KL = 0;
            PH.FL = 0;
            PH.RL = BU;
            PH.TL = 0;
            PH.ET = 0;
            PH.DT = SU;
            PH.XT = 0;
            PH.ZT = 0;
            PH.QT = YU;
            PH.MT = 0;
            PH.LT = 0;
            PH.GT = 0;
            PH.WT = 0;
            PH.JT = 0;
            PH.HT = 0;
            PH.ST = 0;
            PH.TT = XH.FW;
            // The tests are ordered from EU down, so a TT above EU never reaches the lower bands
            // even if it also exceeds UU or SU.
            if (PH.TT > EU) {
                PH.GL = PH.TT;
                PH.JL = LLF(PH.GL, PH.WL);
                // This top band applies its rate through GLF, not JLF like the other three bands.
                PH.HL = GLF(PH.JL, PU);
                PH.UL = PH.HL + PH.SL;
                XH.WJ = PH.UL;

            } else if (PH.TT > UU) {
                PH.IT = PH.TT;
                PH.KL = LLF(PH.IT, PH.VT);
                PH.FL = JLF(PH.KL, ZU);
                PH.TL = PH.FL + PH.RL;
                XH.WJ = PH.TL;

            } else if (PH.TT > SU) {
                PH.ET = PH.TT;
                PH.XT = LLF(PH.ET, PH.DT);
                PH.ZT = JLF(PH.XT, XU);
                PH.MT = PH.ZT + PH.QT;
                XH.WJ = PH.MT;

            } else {
                // The lowest band uses GT and HT, both just set to 0. Its base is therefore
                // LLF(TT, 0), and nothing is added after the DU rate.
                PH.LT = PH.TT;
                PH.WT = LLF(PH.LT, PH.GT);
                PH.JT = JLF(PH.WT, DU);
                PH.ST = PH.JT + PH.HT;
                XH.WJ = PH.ST;

            }

            // XH.JJ gets resource string 499 when GTF holds for the computed amount, and an empty
            // string otherwise.
            if (GTF(XH.WJ) == true) {
                XH.JJ = SRW.R(499);

            } else {
                XH.JJ = "";

            }

        }

        /// <summary>
        /// Caps EL at IU when DTF says so, then splits it into DL, the portion up to AU, and XL,
        /// the part LLF leaves beyond DL. It applies OU to the first and CU to the second, and caps
        /// the sum at VU before publishing it to XH.XJ.
        /// </summary>
        private void MMF() {
            if (DTF(PH.EL, IU) == true) {
                PH.EL = IU;
            }

            PH.DL = PH.EL;
            if (PH.DL > AU) {
                PH.DL = AU;
            }

            PH.XL = LLF(PH.EL, PH.DL);
            PH.BL = JLF(PH.DL, OU);
            PH.QL = JLF(PH.XL, CU);
            PH.OL = PH.BL + PH.QL;
            if (PH.OL > VU) {
                PH.OL = VU;
            }

            XH.XJ = PH.OL;
        }

        /// <summary>
        /// Builds SG from eight components, subtracts MG with LLF, applies RE, and reduces the
        /// result by the GJ/TJ difference. The last step subtracts the QJ/MJ difference. PH.NG,
        /// PH.JG and PH.BG are read as they already stand on PH and are not set here.
        /// </summary>
        private void IMF() {
            // Row 0 of TP_D250 and TP_D297 must exist; indexing an empty table throws.
            TaxQCDataRep.FDG row250 = ((TaxQCDataRep.FDG)(UH.TP_D250.Rows[0]));
            TaxQCDataRep.LDG row297 = ((TaxQCDataRep.LDG)(UH.TP_D297.Rows[0]));
            PH.VL = XH.YR;
            PH.KG = JLF(PH.VL, KE);
            PH.RG = XH.RL;
            PH.TG = row250.B;
            PH.GG = LLF(XH.OL, XH.FG);
            PH.WG = row297.R + row297.O;
            PH.HG = XH.GJ;
            PH.SG = PH.KG + PH.NG + PH.RG + PH.TG + PH.GG + PH.WG + PH.JG + PH.HG;
            PH.EG = XH.AN;
            PH.DG = XH.MN + XH.IN;
            PH.XG = LLF(PH.EG, PH.DG);
            PH.YG = JLF(XH.KL, FE);
            PH.QG = NE;
            PH.MG = PH.XG + PH.YG + PH.BG + PH.QG;
            PH.IG = LLF(PH.SG, PH.MG);
            PH.AG = JLF(PH.IG, RE);
            PH.OG = XH.GJ;
            PH.CG = XH.TJ;
            PH.VG = LLF(PH.OG, PH.CG);
            PH.KW = LLF(PH.AG, PH.VG);
            PH.FW = XH.QJ;
            PH.NW = XH.MJ;
            PH.RW = LLF(PH.FW, PH.NW);
            // This is a plain subtraction, unlike the LLF steps before it, so TW can come out
            // below zero whenever RW exceeds KW.
            PH.TW = PH.KW - PH.RW;
        }
        private void AMF() {
            // All four rows are fetched before the VSF check. The tables must therefore hold row 0
            // and row Q even when the method returns early.
            TaxQCDataRep.EUG rowLe35 = ((TaxQCDataRep.EUG)(UH.LE35.Rows[0]));
            TaxQCDataRep.ZDG rowL = ((TaxQCDataRep.ZDG)(UH.TP_L.Rows[0]));
            TaxDataRep.LML rowRc381 = ((TaxDataRep.LML)(B.XT.RC381.Rows[Q]));
            TaxDataRep.FBL rowFs8q = ((TaxDataRep.FBL)(B.XT.FS8Q.Rows[Q]));
            if (VSF == true) {
                return;
            }

            double annualAmount = 0;
            // When both sources are positive, FS8Q's R is checked second and wins over RC381's T.
            // When neither is positive, the amount stays 0.
            if (rowRc381.T > 0) {
                annualAmount = rowRc381.T;
            }

            if (rowFs8q.R > 0) {
                annualAmount = rowFs8q.R;
            }

            // The annual figure is divided by 12 before JLF. Any negative result is floored to 0.
            PH.LW = JLF(rowL.RF, annualAmount / 12);
            if (PH.LW < 0) {
                PH.LW = 0;
            }

            PH.WW = rowLe35.V;
            PH.JW = XH.ZF;
            PH.HW = JLF(PH.JW, TE);
            PH.SW = GE;
            PH.UW = PH.HW + PH.SW;
            PH.EW = XH.PF;
            // QW is 0 only when GTF holds for both XH.ZF and XH.PF. Otherwise it is EW, capped at
            // UW.
            if (GTF(XH.ZF) && GTF(XH.PF)) {
                PH.QW = 0;
            } else {
                PH.QW = PH.EW;
                if (PH.QW > PH.UW) {
                    PH.QW = PH.UW;
                }
            }

            // MW adds rowL.SF to LW, WW and QW. The chain that follows (cap at WE, LLF with JE,
            // rate HE, ceiling SE, reduction by JW·UE, zeroing at or below DE) produces VW.
            PH.MW = PH.LW + rowL.SF + PH.WW + PH.QW;
            if (DTF(PH.MW, WE) == true) {
                PH.MW = WE;
            }

            PH.IW = JE;
            PH.AW = LLF(PH.MW, PH.IW);
            PH.OW = JLF(PH.AW, HE);
            if (PH.OW > SE) {
                PH.OW = SE;
            }

            PH.CW = JLF(PH.JW, UE);
            PH.VW = LLF(PH.OW, PH.CW);
            if (PH.VW <= DE) {
                PH.VW = 0;
            }

            // When GTF holds for rowL.SF, KJ is taken from VW directly. Otherwise the whole
            // MW-to-VW chain is repeated with rowL.SF left out of the sum, and KJ comes from that
            // reduced figure instead.
            if (GTF(rowL.SF) == true) {
                PH.KJ = JLF(PH.VW, EE);

            } else {
                double sum = PH.LW + PH.WW + PH.QW;
                if (DTF(sum, WE) == true) {
                    sum = WE;
                }

                double capped = JLF(LLF(sum, PH.IW), HE);
                if (capped > SE) {
                    capped = SE;
                }

                double reduced = LLF(capped, JLF(PH.JW, UE));
                if (reduced <= DE) {
                    reduced = 0;
                }

                PH.KJ = JLF(reduced, EE);
            }

            // Resource 499 is stored when TTF holds for PH.GW and VW exceeds DE. Any other case
            // stores resource 576.
            if (TTF(PH.GW) && PH.VW > DE) {
                XH.DH = SRW.R(499);

            } else {
                XH.DH = SRW.R(576);
            }

            // NUF runs only when one of the BF flags passes GTF and KW matches resource string
            // 15096.
            if (GTF(BF.MF) || GTF(BF.QF)) {
                if (KW.Equals(SRW.R(15096)) == true) {
                    NUF();
                }
            }
        }

        protected override double OKF
        {
            get
            {
                return ONW.U;
            }
        }

        /// <summary>
        /// Returns 0 when none of the six XH flags passes TTF. The first passing flag in the order
        /// WH, JH, HH, SH, UH, EH gives 1 to 6, and a second passing flag turns the result into 55.
        /// For example, only HH gives 3, while WH plus HH gives 1 and then 55.
        /// </summary>
        private int OMF
        {
            get
            {
                int code = 0;
                if (TTF(XH.WH) == true) {
                    code = 1;
                }

                if (TTF(XH.JH) == true) {
                    code = code == 0 ? 2 : 55;
                }

                if (TTF(XH.HH) == true) {
                    code = code == 0 ? 3 : 55;
                }

                if (TTF(XH.SH) == true) {
                    code = code == 0 ? 4 : 55;
                }

                if (TTF(XH.UH) == true) {
                    code = code == 0 ? 5 : 55;
                }

                if (TTF(XH.EH) == true) {
                    code = code == 0 ? 6 : 55;
                }

                return code;
            }
        }

        /// <summary>
        /// Maps the row's flags to one code. row.FN returns 99 at once. Otherwise the single
        /// passing flag yields the literal value written beside it, which is not its position (OF
        /// gives 35 and CF gives 32). Any second passing flag gives 99, and no flags gives 0. For
        /// example, E alone gives 5, and E with Z gives 99.
        /// </summary>
        private int CMF(TaxQCDataRep.GDG row) {
            int code = 0;
            if ((TTF(row.FN) == true)) {
                return 99;
            }

            if (TTF(row.R) == true) {
                code = 1;
            }

            if (TTF(row.T) == true) {
                code = code == 0 ? 2 : 99;
            }

            if (TTF(row.L) == true) {
                code = code == 0 ? 3 : 99;
            }

            if (TTF(row.E) == true) {
                code = code == 0 ? 5 : 99;
            }

            if (TTF(row.Z) == true) {
                code = code == 0 ? 6 : 99;
            }

            if (TTF(row.B) == true) {
                code = code == 0 ? 7 : 99;
            }

            if (TTF(row.A) == true) {
                code = code == 0 ? 8 : 99;
            }

            if (TTF(row.O) == true) {
                code = code == 0 ? 9 : 99;
            }

            if (TTF(row.C) == true) {
                code = code == 0 ? 10 : 99;
            }

            if (TTF(row.V) == true) {
                code = code == 0 ? 11 : 99;
            }

            if (TTF(row.FF) == true) {
                code = code == 0 ? 15 : 99;
            }

            if (TTF(row.RF) == true) {
                code = code == 0 ? 18 : 99;
            }

            if (TTF(row.TF) == true) {
                code = code == 0 ? 19 : 99;
            }

            if (TTF(row.GF) == true) {
                code = code == 0 ? 20 : 99;
            }

            if (TTF(row.WF) == true) {
                code = code == 0 ? 21 : 99;
            }

            if (TTF(row.HF) == true) {
                code = code == 0 ? 24 : 99;
            }

            if (TTF(row.SF) == true) {
                code = code == 0 ? 25 : 99;
            }

            if (TTF(row.XF) == true) {
                code = code == 0 ? 28 : 99;
            }

            if (TTF(row.ZF) == true) {
                code = code == 0 ? 29 : 99;
            }

            if (TTF(row.PF) == true) {
                code = code == 0 ? 30 : 99;
            }

            if (TTF(row.OF) == true) {
                code = code == 0 ? 35 : 99;
            }

            if (TTF(row.CF) == true) {
                code = code == 0 ? 32 : 99;
            }

            if (TTF(row.KN) == true) {
                code = code == 0 ? 33 : 99;
            }

            if (TTF(row.VF) == true) {
                code = code == 0 ? 34 : 99;
            }

            return code;
        }

        /// <summary>
        /// Sums M over every dependant row whose ZR() is false. An empty table returns 0.
        /// </summary>
        private double ARF() {
            double total = 0;
            IEnumerator rows = default(IEnumerator);
            rows = B.XT.Dependant.Rows.GetEnumerator();
            while (rows.MoveNext() == true) {
                TaxDataRep.SYL dependant = ((TaxDataRep.SYL)(rows.Current));
                if (dependant.ZR() == false) {
                    total = (total + dependant.M);
                }

            }

            return total;
        }

        /// <summary>
        /// Getter with side effects. It runs UIF, WAF, AIF, LOF, KIF, FPF and RXF, rewrites many
        /// fields of TP_D462 row 0, and sets XH.HS, so each read repeats all of this. R, T, E, V
        /// and WF are added as they are set. The remaining fields, HF included, are added in the
        /// one long sum at the end.
        /// </summary>
        private double VMF
        {
            get
            {
                TaxQCDataRep.GDG row462 = ((TaxQCDataRep.GDG)(UH.TP_D462.Rows[0]));
                double total = 0;
                UIF();
                row462.R = IH.TN;
                total = total + row462.R;
                row462.HF = IH.EN;
                WAF();
                row462.T = VH.KL + VH.GF + VH.GJ;
                total = total + row462.T;
                AIF();
                row462.E = AH.RN;
                total = total + row462.E;
                bool savedFlag = B.HL;
                B.HL = true;
                // The finally block puts B.HL back even if one of the calls inside throws.
                try {
                    double dependantTotal = ARF();
                    double limit = JLF(LKN(), 0.5);
                    // When XLF accepts the row under resource 27226, Z is only capped at half of
                    // LKN(). Otherwise Z is overwritten with that half whenever JTF finds it
                    // different.
                    if (XLF(row462, SRW.R(27226)) == true) {
                        if (row462.Z > limit) {
                            row462.Z = limit;
                        }

                    } else if (JTF(row462.Z, limit) == false) {
                        row462.Z = limit;
                    }

                    // P takes the dependants' total from ARF only when Z differs from 0 according
                    // to JTF.
                    if (JTF(row462.Z, 0) == false) {
                        row462.P = dependantTotal;
                    }

                } finally {
                    B.HL = savedFlag;
                }
                row462.V = YXF();
                total = total + row462.V;
                LOF();
                row462.WF = CH.FF;
                total = total + row462.WF;
                row462.CF = DZF();
                row462.VF = RZF();
                row462.KN = IXF();
                KIF(row462);
                // XF, QF and MF are nonzero only from age 70 with XH.PL not above JH. In every
                // other case all three are cleared.
                if (MRF() >= 70) {
                    if (XH.PL <= JH) {
                        double combined = row462.YF + row462.BF;
                        row462.XF = JLF(combined, 0.2);
                        if (row462.XF > HH) {
                            row462.XF = HH;
                        }

                        // XF is split between QF and MF in proportion to YF and BF. For example,
                        // YF 300 and BF 100 give QF three quarters of XF and MF one quarter. The
                        // combined == 0 test keeps the division from running on zero.
                        row462.QF = combined == 0 ? 0 : JLF(row462.XF, row462.YF / combined);
                        row462.MF = combined == 0 ? 0 : JLF(row462.XF, row462.BF / combined);

                    } else {
                        row462.XF = 0;
                        row462.QF = 0;
                        row462.MF = 0;
                    }

                } else {
                    row462.XF = 0;
                    row462.QF = 0;
                    row462.MF = 0;
                }

                row462.ZF = SXF();
                FPF();
                RXF();
                total = total + row462.L + row462.U + row462.Z + row462.B + row462.A + row462.O + row462.C + row462.FF + row462.RF + row462.TF + row462.GF + row462.HF + row462.SF + row462.XF + row462.ZF + row462.PF + row462.CF + row462.VF + row462.KN + row462.OF + row462.FN;
                // XH.HS is derived from the flags of the fully populated row. CMF must therefore
                // run after every field above has been written.
                XH.HS = CMF(row462);
                return total;
            }
        }

        /// <summary>
        /// Cancels the credit entirely when PL+GF exceeds RH. Otherwise it totals capped
        /// per-dependant amounts into IF and AF and applies 0.2 through JLF. When B.NR is set, it
        /// reduces the result by the SF in EH's TP_D462. It then sets and caps row.SF and splits it
        /// back across IF and AF.
        /// </summary>
        private void KIF(TaxQCDataRep.GDG row) {
            double credit;
            if ((XH.PL + XH.GF) > RH) {
                row.SF = 0;
                row.IF = 0;
                row.AF = 0;
                return;
            }

            // Eligibility fails only when SLF is true, B.NR is true and XH.PL is not above XH.GF.
            bool eligible = SLF == false || (B.NR == false || (B.NR == true && XH.PL > XH.GF));
            double total = 0;
            row.IF = 0;
            row.AF = 0;
            foreach (TaxDataRep.SYL dependant in B.XT.Dependant.Rows) {
                if ((dependant.ZN() == false)) {
                    // Only an eight-character L is used. Its first four characters are parsed as
                    // the year, and Convert.ToInt32 throws if they are not digits. Age is TNW.N
                    // minus that year, so months and days play no part.
                    if (dependant.L.Length == 8) {
                        int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                        int age = TNW.N - birthYear;
                        double childTotal = 0;
                        double amount = 0;
                        double limit = TH;
                        double householdLimit = GH;
                        // This branch needs JR() false, P equal to resource 478 and age 6–18. Each
                        // amount is capped at TH, and any amount above WH gets TH added. The
                        // child's combined total is capped at GH.
                        if (((dependant.JR() == false) && dependant.P.Equals(SRW.R(478)) && age <= 18 && age >= 6)) {
                        
                            if (dependant.LT() == false) {
                                amount = dependant.RF;
                                if (amount > limit) {
                                    amount = limit;
                                }

                                if (amount > WH) {
                                    amount = amount + limit;
                                }

                                row.IF = row.IF + amount;
                                childTotal = childTotal + amount;
                            }

                            if (dependant.WT() == false) {
                                amount = dependant.TF;
                                if (amount > limit) {
                                    amount = limit;
                                }

                                if (amount > WH) {
                                    amount = amount + limit;
                                }

                                row.AF = row.AF + amount;
                                childTotal = childTotal + amount;
                            }

                            if (childTotal <= householdLimit) {
                                total = total + childTotal;

                            } else {
                                total = total + householdLimit;
                            }
                        
                        } else if ((age <= 16 && age >= 6)) {
                            if (dependant.LT() == false) {
                                amount = dependant.RF;
                                if (amount > limit) {
                                    amount = limit;
                                }

                                row.IF = row.IF + amount;
                                childTotal = childTotal + amount;
                            }

                            if (dependant.WT() == false) {
                                amount = dependant.TF;
                                if (amount > limit) {
                                    amount = limit;
                                }

                                row.AF = row.AF + amount;
                                childTotal = childTotal + amount;
                            }

                            if (childTotal <= limit) {
                                total = total + childTotal;

                            } else {
                                total = total + limit;

                            }

                        }

                    }

                }

            }

            credit = JLF(total, 0.2);
            if (B.NR == true) {
                TaxQCDataRep.GDG priorRow = ((TaxQCDataRep.GDG)(EH.TP_D462.Rows[0]));
                credit = LLF(credit, priorRow.SF);
            }

            // When XLF rejects the row under resource 27237, SF is set to the credit, or to 0 if
            // not eligible, with B.HL held true for the write.
            if (XLF(row, SRW.R(27237)) == false) {
                if (eligible == false) {
                    credit = 0;
                }

                bool savedFlag = B.HL;
                B.HL = true;
                if (JTF(row.SF, credit) == false) {
                    row.SF = credit;
                }

                B.HL = savedFlag;
            }

            // Whichever path ran, SF never ends above the computed credit.
            if (row.SF > credit) {
                row.SF = credit;
            }

            if (GTF(row.SF) == true) {
                row.IF = 0;
                row.AF = 0;

            } else {
                // IF and AF are rescaled to SF, each keeping its share of their sum. For example,
                // IF 300 and AF 100 with SF 200 give IF 150 and AF 50.
                double sum = row.IF + row.AF;
                row.IF = JLF(row.SF, row.IF / sum);
                row.AF = JLF(row.SF, row.AF / sum);

            }

        }

        /// <summary>
        /// Runs two parallel chains. Each applies 0.35 to a base (GJ or XJ), subtracts NJ, which is
        /// JLF of HW with one twelfth, takes that away from TJ and applies a rate (UJ or QJ). Their
        /// sum goes to XH.ES. PH.XJ, PH.UJ and PH.QJ are used as they already stand.
        /// </summary>
        private void FIF() {
            TaxQCDataRep.DDG rowJ = ((TaxQCDataRep.DDG)(UH.TP_J.Rows[0]));
            PH.FJ = VTF(UH.RL19, SRW.R(5306));
            PH.RJ = rowJ.HW;
            PH.NJ = JLF(PH.RJ, 1.0 / 12);
            PH.TJ = LLF(PH.FJ, PH.NJ);
            PH.GJ = rowJ.GL;
            // When GTF holds for rowJ.GL, GJ falls back to rowJ.TG.
            if (GTF(PH.GJ) == true) {
                PH.GJ = rowJ.TG;
            }

            PH.WJ = JLF(PH.GJ, 0.35);
            PH.JJ = PH.NJ;
            PH.HJ = LLF(PH.WJ, PH.JJ);
            PH.SJ = LLF(PH.TJ, PH.HJ);
            PH.EJ = JLF(PH.SJ, PH.UJ);
            PH.DJ = PH.TJ;
            PH.ZJ = JLF(PH.XJ, 0.35);
            PH.PJ = PH.NJ;
            PH.YJ = LLF(PH.ZJ, PH.PJ);
            PH.BJ = LLF(PH.DJ, PH.YJ);
            PH.MJ = JLF(PH.BJ, PH.QJ);
            PH.IJ = PH.EJ;
            PH.AJ = PH.MJ;
            PH.OJ = PH.IJ + PH.AJ;
            XH.ES = PH.OJ;
        }
        
        /// <summary>
        /// True as soon as one dependant matches: ZN() false, an eight-character L giving a
        /// year-based age of 18 or less, FR() true or an empty D, DR() false, and AEF accepting Q.
        /// An empty table or no match gives false.
        /// </summary>
        private bool NIF
        {
            get
            {
                IEnumerator rows = default(IEnumerator);
                rows = B.XT.Dependant.Rows.GetEnumerator();
                while (rows.MoveNext() == true) {
                    TaxDataRep.SYL dependant = (TaxDataRep.SYL)rows.Current;
                    if (dependant.ZN() == false) {
                        if (dependant.L.Length == 8) {
                            int birthYear = Convert.ToInt32(dependant.L.Substring(0, 4));
                            if ((TNW.N - birthYear <= 18 && (dependant.FR() || dependant.D.Length == 0) && dependant.DR() == false && AEF(dependant.Q))) {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Column 0 is skipped. Every double column except the one named by resource 26275 gets 0
        /// in BH, and string columns get resource string 0. Columns of any other type keep their
        /// value.
        /// </summary>
        private void RIF() {
            for (int index = 1; index < UH.TP_P1.Columns.Count; ++index) {
                if (UH.TP_P1.Columns[index].ColumnName.Equals(SRW.R(26275)) == false && UH.TP_P1.Columns[index].DataType == typeof(double)) {
                    BH[index] = 0;
                }

                if (UH.TP_P1.Columns[index].DataType == typeof(string)) {
                    BH[index] = SRW.R(0);
                }

            }
        }

        /// <summary>
        /// Fills row 0 of LE35 from RC381 row Q, XH and TP_L, publishes ZF to XH.CH, and may call
        /// NUF. AMF later reads this row's V, so V must already be in place there.
        /// </summary>
        private void TIF() {
            TaxQCDataRep.EUG le35 = ((TaxQCDataRep.EUG)(UH.LE35.Rows[0]));
            TaxDataRep.LML rc381 = ((TaxDataRep.LML)(B.XT.RC381.Rows[Q]));
            TaxQCDataRep.ZDG rowL = ((TaxQCDataRep.ZDG)(UH.TP_L.Rows[0]));
            le35.R = rc381.L;
            le35.T = rc381.W;
            le35.L = XH.DF;
            le35.W = XH.PF;
            le35.S = le35.L + le35.W;
            // The share U is computed only when S exceeds 0.0001. This keeps the division away
            // from zero or near-zero totals, which give 0 instead.
            if (le35.S > 0.0001) {
                le35.U = JEF(le35.L / le35.S);

            } else {
                le35.U = 0;
            }

            le35.E = rc381.C;
            le35.D = le35.U * le35.E;
            le35.Z = le35.U;
            le35.P = LLF(le35.R, le35.E);
            le35.B = le35.Z * le35.P;
            le35.Q = LLF(le35.L, le35.D);
            le35.M = le35.B;
            // M is the smaller of B and Q. JF below is limited the same way by WF, and PF by DF.
            if (le35.M > le35.Q) {
                le35.M = le35.Q;
            }

            le35.A = JLF(le35.M, YJ);
            // A negative rowL.RF is stored as 0 in O, so KF and OF never include a negative value
            // from it.
            if (rowL.RF < 0) {
                le35.O = 0;
            
            
            } else {
                le35.O = rowL.RF;
            }

            le35.C = rowL.SF;
            le35.KF = le35.W + le35.O + le35.C + le35.V;
            le35.FF = rc381.HF;
            le35.RF = LLF(le35.FF, le35.D);
            le35.TF = LLF(le35.KF, le35.RF);
            le35.GF = LLF(le35.T, le35.FF);
            le35.WF = LLF(le35.GF, le35.M);
            le35.JF = le35.TF;
            if (le35.JF > le35.WF) {
                le35.JF = le35.WF;
            }

            le35.HF = JLF(le35.JF, BJ);
            le35.SF = XH.UF;
            le35.UF = XH.ZF;
            le35.DF = le35.SF + le35.UF;
            le35.XF = le35.A + le35.HF;
            le35.ZF = LLF(le35.DF, le35.XF);
            XH.CH = le35.ZF;
            le35.PF = le35.A;
            if (le35.PF > le35.DF) {
                le35.PF = le35.DF;
            }

            // Applying 1/YJ and 1/BJ turns PF and BF back through the rates YJ and BJ used earlier
            // for A and HF.
            le35.YF = JLF(le35.PF, 1 / YJ);
            le35.BF = LLF(le35.DF, le35.PF);
            le35.QF = JLF(le35.BF, 1 / BJ);
            le35.MF = le35.YF + le35.QF;
            le35.IF = le35.MF + le35.FF;
            le35.AF = LLF(le35.IF, le35.S);
            le35.OF = le35.O + le35.C + le35.V;
            le35.CF = LLF(le35.OF, le35.AF);
            le35.VF = LLF(le35.GF, le35.MF);
            le35.KN = le35.CF;
            if (le35.KN > le35.VF) {
                le35.KN = le35.VF;
            }

            le35.FN = JLF(le35.KN, QJ);
            le35.RN = JLF(le35.FN, 0.5);
            if (KW.Equals(SRW.R(15096)) == true) {
                NUF();
            }

        }

        /// <summary>
        /// Rounds amount to cents away from zero, multiplies by rate, and takes 0.001 off before
        /// rounding again. An exact half cent then goes down: 0.25 × 0.5 = 0.125 becomes 0.124 and
        /// then 0.12, not 0.13.
        /// </summary>
        private double LIF(double amount, double rate) {
            return Math.Round(Math.Round(amount, 2, MidpointRounding.AwayFromZero) * rate - 0.001, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Empty body, so calls through this override have no effect for HVR.
        /// </summary>
        public override void YC(bool flag) {
        }

        /// <summary>
        /// Empty body, so this override does nothing for HVR.
        /// </summary>
        protected override void CKF() {
        }
    }
}
