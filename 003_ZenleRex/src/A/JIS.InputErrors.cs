/*
 * Validates a return's data and collects the problems found as message strings. MJI runs a long,
 * fixed sequence of independent checks over the O.TS tables and the CI, MR, IR, ER, ZR and other
 * records. For each failed rule it appends a VZK-built message to the caller's StringCollection,
 * then hands that same collection to thirteen further checkers. The XG property builds a new
 * collection of warnings the same way. KJI, DJI and ZJI supply conditions to both, and RJI and FJI
 * are static string tests. The checks here only append, so one input can yield repeated messages.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using NativeDatabase;
using ZenleRex;
using ZenleRex.TaxEngine2018;

namespace A
{
    public partial class JIS : RND
    {
        /// <summary>
        /// Appends error messages to C in the order the checks appear and never clears it. A rule
        /// that fails adds its message and moves on, so many messages can come out of one call.
        /// Some blocks swallow exceptions, so a failure inside them silently skips only that block.
        /// </summary>
        void MJI(StringCollection C)
        {
            // When there is no T4 table, the whole per-row T4 loop is skipped and the checks below
            // still run.
            DataTable t4Table = O.TS.T4;
            if (t4Table != null)
            {
                // Any exception in the loop, such as a missing column or a cell that is not a
                // boxed double, ends the loop for all remaining rows. Execution then carries on
                // with the pension check.
                try
                {
                    for (int rowIndex = 0; rowIndex < t4Table.Rows.Count; rowIndex++)
                    {
                        try
                        {
                            DataRow row = t4Table.Rows[rowIndex];
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        // A null cell and an empty string both count as a missing province.
                        if (t4Table.Rows[rowIndex].IsNull(t4Table.Columns["RL16_QC_Province"]) || t4Table.Rows[rowIndex]["RL16_QC_Province"].ToString().Length == 0)
                        {
                            if (!t4Table.Rows[rowIndex].IsNull(t4Table.Columns["RL16_IncomePA"]))
                            {
                                // The direct (double) cast requires the cell to hold a boxed
                                // double. Any other type throws InvalidCastException, which the
                                // outer catch absorbs.
                                if (ISI((double)t4Table.Rows[rowIndex]["RL16_IncomePA"]))
                                {
                                    C.Add(VZK.R(UZK.T4PROV));
                                    // At most one message comes from the first rule for each row,
                                    // and the row then skips the RL1 comparison below.
                                    continue;
                                }
                            }
                        }
                        if (!t4Table.Rows[rowIndex].IsNull(t4Table.Columns["RL16_QC_Province"]))
                        {
                            // The province text is passed through USI before the comparison with
                            // "1049".
                            if (USI(t4Table.Rows[rowIndex]["RL16_QC_Province"].ToString()).Equals("1049"))
                            {
                                DataTable rl1Table = O.TS.RL1;
                                // RL1 rows are paired with T4 rows by index. A T4 row with no RL1
                                // row at the same index is not checked.
                                if (rl1Table.Rows.Count > rowIndex)
                                {
                                    // Because && binds tighter than ||, this fires when the RL1
                                    // RL16_L005 cell is null on its own. It also fires when NSI
                                    // holds for L005, the T4 income passes ISI, and either the
                                    // benefits field or the CPP field (non-null) passes ISI.
                                    if (rl1Table.Rows[rowIndex].IsNull(rl1Table.Columns["RL16_L005"])
                                        || NSI((double)rl1Table.Rows[rowIndex]["RL16_L005"])
                                        && !t4Table.Rows[rowIndex].IsNull(t4Table.Columns["RL16_IncomePA"])
                                        && ISI((double)t4Table.Rows[rowIndex]["RL16_IncomePA"])
                                        && (!t4Table.Rows[rowIndex].IsNull(t4Table.Columns["RL16_BenefitsPA"])
                                        && ISI((double)t4Table.Rows[rowIndex]["RL16_BenefitsPA"])
                                        || !t4Table.Rows[rowIndex].IsNull(t4Table.Columns["RL16_CPPPA"])
                                        && ISI((double)t4Table.Rows[rowIndex]["RL16_CPPPA"])))
                                    {
                                        C.Add(VZK.R(UZK.T4RL1PROV));
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Four RL16 contribution fields are summed and compared with the pension field. The
            // message fires when ISI holds for one side while NSI holds for the other, so an
            // amount on only one side is reported.
            double pensionContributions = O.RK("RL16", "RL16_EmployPenContr") + O.RK("RL16", "RL16_InflatAdjPon") + O.RK("RL16", "RL16_OpSecPenAdj") + O.RK("RL16", "RL16_LimWageConPen");
            double pension = O.RK("RL16", "RL16_Pension");
            if (ISI(pensionContributions) && NSI(pension) || NSI(pensionContributions) && ISI(pension))
            {
                C.Add(VZK.R(UZK.RL16DataMismatch));
            }
            if (CI.CS() || CI.T.Length == 0)
            {
                C.Add(VZK.R(UZK.ADDR_STRNUM));
            }
            // The address line is built from up to three parts: W, then a space, then U, then Q,
            // each passed through KKI. A part is used only when its flag (MS, PS, LS) is false and
            // its text is non-empty. No space is inserted between U and Q.
            string addr = "";
            if (!CI.MS())
            {
                if (CI.W.Length != 0)
                {
                    addr = KKI(CI.W);
                }
            }
            // The space is added whenever W gave text, even if U and Q add nothing. The Trim below
            // removes that trailing space.
            if (addr.Length != 0)
            {
                addr += " ";
            }
            if (!CI.PS())
            {
                if (CI.U.Length != 0)
                {
                    addr += KKI(CI.U);
                }
            }
            if (!CI.LS())
            {
                if (CI.Q.Length != 0)
                {
                    addr += KKI(CI.Q);
                }
            }
            // The single-space placeholder is reduced back to empty by Trim, so an empty address
            // still reaches ADDR_MISS.
            if (addr.Length == 0)
            {
                addr = " ";
            }
            // The string is cut to 50 characters before trimming, so the prefix checks below see
            // only the first 50 characters.
            if (addr.Length > 50)
            {
                addr = addr.Substring(0, 50);
            }
            addr = addr.Trim();

            // The else-if means an empty address never also gets ADDR_CP_ONLY. A non-empty one
            // starting with "CP", "* CP" or "<<CP>>" is reported.
            if (string.IsNullOrEmpty(addr))
            {
                C.Add(VZK.R(UZK.ADDR_MISS));
            }
            else if (addr.StartsWith("CP")
                     || addr.StartsWith("* CP")
                     || addr.StartsWith("<<CP>>"))
            {
                C.Add(VZK.R(UZK.ADDR_CP_ONLY));
            }
            if (string.IsNullOrEmpty(CI.V))
            {
                C.Add(VZK.R(UZK.ADDR_CITY));
            }
            // II must be exactly 6 characters. A null or empty value also fails.
            if (string.IsNullOrEmpty(CI.II) || CI.II.Length != 6)
            {
                C.Add(VZK.R(UZK.ADDR_CP));
            }
            // E is checked as text. An 8-digit value starting "475" or "5" gets a leading zero.
            // For example, 51234567 becomes "051234567", which has 9 characters but starts with
            // "0", so SIN_ZERO is still added.
            string sin3 = CI.E.ToString();
            if (sin3.Length == 8)
            {
                if (sin3.StartsWith("475") || sin3.StartsWith("5"))
                {
                    sin3 = "0" + sin3;
                }
            }
            if (sin3.Length != 9 || sin3.StartsWith("0"))
            {
                C.Add(VZK.R(UZK.SIN_ZERO));
            }
            if (!CI.CI.Equals("1049"))
            {
                C.Add(VZK.R(UZK.NOT_QC_RES));
            }
            // The phone error needs both numbers to fail. Either DI or ZI passing (flag false and
            // exactly 10 characters) is enough to avoid it.
            if (CI.FM() || CI.DI.Length != 10)
            {
                if (CI.AM() || CI.ZI.Length != 10)
                {
                    C.Add(VZK.R(UZK.PHONE_REQ));
                }
            }
            // Only an 8-character MR.T is checked. Its first four characters must parse as an int
            // equal to PSD.E. A failed parse also adds MART_ST_CHG_ERR, because TryParse returns
            // false.
            if (!MR.CA())
            {
                if (MR.T.Length == 8)
                {
                    int year = 0;
                    if (!(int.TryParse(MR.T.Substring(0, 4), out year)
                        && year == PSD.E))
                    {
                        C.Add(VZK.R(UZK.MART_ST_CHG_ERR));
                    }
                }
            }
            if (O.UE)
            {
                C.Add(VZK.R(UZK.NETFILE_BANKRUP2));
            }
            // An RE of exactly 4 characters, with the PD flag false, adds EMIGRATED.
            if (!CI.PD())
            {
                if (CI.RE.Length == 4)
                {
                    C.Add(VZK.R(UZK.EMIGRATED));
                }
            }
            // The checks in this block run only when AJI is true.
            if (AJI)
            {
                if (CI.HK() || CI.VI.Length != 8)
                {
                    C.Add(VZK.R(UZK.DOB_SP_REQ));
                }
                // Each name part, UI and QI, needs at least 2 characters, and the RK and TK flags
                // must be false.
                if (CI.RK()
                    || (CI.TK()
                    || (CI.UI.Length < 2
                    || CI.QI.Length < 2)))
                {
                    C.Add(VZK.R(UZK.NAME_SP_REQ));
                }
                if (NSI(MR.MI))
                {
                    if (!TMI(MR, "L008"))
                    {
                        C.Add(VZK.R(UZK.INC_SP_NIL));
                    }
                }
                // A zero JI is not compared. Any other value equal to MR.ZS is reported.
                if (CI.JI != 0)
                {
                    if (CI.JI == MR.ZS)
                    {
                        C.Add(VZK.R(UZK.SP_SIN_SUP_SIN));
                    }
                }
            }
            if (CI.E == MR.ZS)
            {
                C.Add(VZK.R(UZK.SIN_SUP_SIN));
            }
            // Since && binds tighter than ||, the last term means MR.D is neither "475" nor "478".
            // Those two strings are the only accepted values.
            if (MR.LT() || MR.D.Length == 0 || !MR.D.Equals("475") && !MR.D.Equals("478"))
            {
                C.Add(VZK.R(UZK.QC_SEX));
            }
            // This fires only when XUEMP passes ISI while NSI holds for each of XQPP, XQWPP, T4_I
            // and T4_S.
            if (ISI(VSI("TP4", "XUEMP")))
            {
                if (NSI(VSI("TP4", "XQPP")))
                {
                    if (NSI(VSI("TP4", "XQWPP")))
                    {
                        if (NSI(VSI("TP4", "T4_I")))
                        {
                            if (NSI(VSI("TP4", "T4_S")))
                            {
                                C.Add(VZK.R(UZK.RL3_ERR1));
                            }
                        }
                    }
                }
            }
            // This needs L100 present in MR, NSI on HR.U, MR.AI not matching EZ under MSI, and no
            // L094 in HR.
            if (TMI(MR, "L100"))
            {
                if (NSI(HR.U))
                {
                    if (!MSI(MR.AI, EZ)
                        && !TMI(HR, "L094"))
                    {
                        C.Add(VZK.R(UZK.L94_L31));
                    }
                }
            }
            if (ISI(MR.AI))
            {
                if (NSI(MR.QI))
                {
                    C.Add(VZK.R(UZK.L97_L101));
                }
            }
            // Here and in the blocks that follow, a code value selects the case, and the matching
            // text field must be non-empty. For example, MR.CE of 5 or 9 requires MR.ZE, and MR.PN
            // of 19 requires the TP L1481 text.
            if (MR.CE == 5 || MR.CE == 9)
            {
                if (MR.TO() || MR.ZE.Length == 0)
                {
                    C.Add(VZK.R(UZK.Line1071));
                }
            }
            if (MR.PN == 19)
            {
                if (YNI("TP", "L1481").Length == 0)
                {
                    C.Add(VZK.R(UZK.Line1481));
                }
            }
            if (MR.JN == 15 || MR.JN == 66)
            {
                if (YNI("TP", "L1541").Length == 0)
                {
                    C.Add(VZK.R(UZK.L1541));
                }
            }
            if (MR.IS == 13 || MR.IS == 22)
            {
                if (YNI("TP", "L2071").Length == 0)
                {
                    C.Add(VZK.R(UZK.Line2071));
                }
            }
            if (MR.CM == 17 || MR.CM == 77)
            {
                if (YNI("TP", "L2501").Length == 0)
                {
                    C.Add(VZK.R(UZK.L2501));
                }
            }
            if (MR.RM == 28)
            {
                if (YNI("TP", "L2761").Length == 0)
                {
                    C.Add(VZK.R(UZK.L2761));
                }
            }
            // This follows the same pattern, but the text is read from the BoxMAPrime table, field
            // L159.
            if (MR.AM == 80)
            {
                if (YNI("BoxMAPrime", "L159").Length == 0)
                {
                    C.Add(VZK.R(UZK.L2871));
                }
            }
            // This applies only when MR.EK exceeds MR.TN. VZK.W receives the table name, field
            // name and "4" as extra arguments.
            if (MR.EK > MR.TN)
            {
                if (NSI(XNI(IR.TP_G, "L253")))
                {
                    C.Add(VZK.W(UZK.Line127_253,
                        "TP_G",
                        "L253",
                        "4"));
                }
            }
            // With && binding tighter, this fires when L257 passes ISI and the T2202A L255 text is
            // not 8 characters, or when NSI holds for L257 and L255 is 8 characters. The amount
            // and the 8-character entry must appear together.
            if ((ISI(XNI(IR.TP_G, "L257"))
                 && YNI("T2202A", "L255").Length != 8)
                || (NSI(XNI(IR.TP_G, "L257")))
                 && YNI("T2202A", "L255").Length == 8)
            {
                C.Add(VZK.W(UZK.EntriesMismatch,
                    "TP_G",
                    "L257",
                    "255"));
            }
            if (MR.TK == 88)
            {
                if (YNI("TP", "L2971").Length == 0)
                {
                    C.Add(VZK.R(UZK.L2971));
                }
            }
            // Any of these five MR.TK values adds C0296T with no further condition. TK 88 is
            // handled separately above.
            if (MR.TK == 7 || MR.TK == 11
                                   || MR.TK == 15 || MR.TK == 18
                                   || MR.TK == 20)
            {
                C.Add(VZK.R(UZK.C0296T));
            }
            // OZ is required when L031 is present or MR.BZ passes ISI.
            if (TMI(MR, "L031")
                || ISI(MR.BZ))
            {
                if (MR.ZII()
                    || MR.OZ.Length == 0)
                {
                    C.Add(VZK.R(UZK.QCLine436));
                }
            }
            // A filled OZ must be 8 characters, pass BSI, and satisfy KJI. KJI is evaluated only
            // after the length and BSI tests pass, because || short-circuits.
            if (!MR.ZII())
            {
                if (MR.OZ.Length > 0)
                {
                    if (MR.OZ.Length != 8
                        || !BSI(MR.OZ) || !KJI)
                    {
                        C.Add(VZK.R(UZK.QCLine437));
                    }
                }
            }
            if (MR.ZR == 20)
            {
                if (!AJI)
                {
                    C.Add(VZK.R(UZK.QLine449));
                }
            }
            if (MR.MF == 99)
            {
                if (YNI("BoxMAST", "L061").Length == 0)
                {
                    C.Add(VZK.R(UZK.L4611));
                }
            }
            // Each slip whose paid amount passes ESI needs a nonzero recipient SIN and both name
            // fields. A nonzero SIN must also pass BSI. One slip can add both messages, and
            // several slips can repeat them.
            int slipCount = O.ZM("SlipS");
            for (int slipIndex = 0; slipIndex < slipCount; slipIndex++)
            {
                double amountPaid = XNI("SlipS", "RL003_AMT_S_PAID", slipIndex);
                if (ESI(amountPaid))
                {
                    int recipientSin = CSI("SlipS",
                        "QC146_SIN_100FP",
                        slipIndex);
                    string surname = O.CK("SlipS",
                        "QC100_Surname",
                        slipIndex);
                    string otherNames = O.CK("SlipS",
                        "QC100_OtherNames",
                        slipIndex);
                    if (recipientSin == 0
                        || surname.Length == 0
                        || otherNames.Length == 0)
                    {
                        C.Add(VZK.R(UZK.QCAlimony));
                    }
                    if (recipientSin != 0)
                    {
                        if (!BSI(recipientSin))
                        {
                            C.Add(VZK.R(UZK.QCAlimony2));
                        }
                    }
                }
            }
            // Rows with a year need a SIN text that stays non-empty after SJI. The first failure
            // adds QCT778List and breaks out, so filledCount counts only rows up to that point.
            // For example, 8 valid filled rows give 8, which adds QCDepsCNT. A failure at the
            // third filled row stops at 2.
            int casuCount = O.ZM("Casu");
            int filledCount = 0;
            for (int casuIndex = 0; casuIndex < casuCount; casuIndex++)
            {
                if (O.CK("Casu",
                    "QC231_YEAR",
                    casuIndex).Length != 0)
                {
                    if (SJI(YNI("Casu",
                        "QC_SIN_231",
                        casuIndex)).Length == 0)
                    {
                        C.Add(VZK.R(UZK.QCT778List));
                        break;
                    }

                    filledCount++;
                }
            }
            if (filledCount > 6)
            {
                C.Add(VZK.R(UZK.QCDepsCNT));
            }
            // Only dependants whose UE flag is false and whose Z has exactly 9 characters are
            // tested with BSI. The message carries Z and the name built from K and D.
            foreach (DataRow item in O.TS.Dependant.Rows)
            {
                TaxDataRep.GJM gjm = item as TaxDataRep.GJM;
                if (!gjm.UE())
                {
                    if (gjm.Z.Length == 9)
                    {
                        if (!BSI(gjm.Z))
                        {
                            C.Add(VZK.A(UZK.SIN_NOT_VALID2,
                                gjm.Z,
                                gjm.K + " " + gjm.D));
                        }
                    }
                }
            }
            // Only the first LM_3_M row is checked. With L515 present, Z must have 5 characters, R
            // must have 3, and T must be non-empty. Without L515, any of those three that is
            // filled adds QCLM_L515.
            TaxQCDataRep.XHK xhk = IR.LM_3_M.Rows[0] as TaxQCDataRep.XHK;
            if (TMI(xhk, "L515"))
            {
                if (xhk.NI()
                    || xhk.Z.Length != 5
                    || xhk.KI()
                    || xhk.R.Length != 3
                    || xhk.ZI()
                    || xhk.T.Length == 0)
                {
                    C.Add(VZK.R(UZK.QCLM_3_M));
                }
            }
            else if (!xhk.NI() && xhk.Z.Length != 0
                || !xhk.KI() && xhk.R.Length != 0
                || !xhk.ZI() && xhk.T.Length != 0)
            {
                C.Add(VZK.R(UZK.QCLM_L515));
            }
            // The IBI text, when non-empty, is itself the message. If SBI is false and XPI holds
            // without DJI, ANN_D_NOT is added instead and the IBI text is not added.
            string annd = IBI;
            string poorErr = annd;
            if (SBI)
            {
                if (!annd.Equals(string.Empty))
                {
                    C.Add(poorErr);
                }
            }
            else
            {
                if (XPI && !DJI)
                {
                    C.Add(VZK.R(UZK.ANN_D_NOT));
                }
                else if (!annd.Equals(string.Empty))
                {
                    C.Add(poorErr);
                }
            }
            // EBI appends its own checks only when XPI is true.
            if (XPI)
            {
                EBI(C);
            }
            // This compares values on the IR side with the KR, MR and ER sides. The second Q933
            // comparison runs only when the first one matches, because of the else-if. Having L200
            // in both TP_Q records counts as a duplicate.
            if (NR)
            {
                if (!MSI(XNI(IR.TP_C, "Q933"), KR.VR))
                {
                    C.Add(VZK.R(UZK.QC_AN_C_L96_1));
                }
                else if (!MSI(XNI(ER.TP_C, "Q933"), MR.VR))
                {
                    C.Add(VZK.R(UZK.QC_AN_C_L96_2));
                }
                if (!MSI(XNI(IR.TP_B, "L130"), KR.UK)
                    || !MSI(XNI(ER.TP_B, "L130"), MR.UK))
                {
                    C.Add(VZK.R(UZK.QC_AN_B_L33_1));
                }
                if (!MSI(XNI(ER.TP_P, "L383"),
                    XNI(IR.TP_P1, "L376")))
                {
                    C.Add(VZK.R(UZK.QC_AN_P_L86_89));
                }
                if (TMI(IR.TP_Q, "L200"))
                {
                    if (TMI(ER.TP_Q, "L200"))
                    {
                        C.Add(VZK.R(UZK.QC_AQ_DUPLICATE));
                    }
                }
            }
            // This fires when ZR has HI above zero but WI is missing (PM set or zero) while WM is
            // false, or the reverse. One of the two entries present without the other is reported.
            if (!ZR.WM() && ZR.HI > 0 && (ZR.PM() || ZR.WI == 0)
                || !ZR.PM() && ZR.WI > 0 && (ZR.WM() || ZR.HI == 0))
            {
                C.Add(VZK.R(UZK.TP_P_L57_58));
            }
            // A nonzero ZR.ZI that fails BSI is reported with its text and the name built from MI
            // and DI.
            if (!ZR.NM())
            {
                if (ZR.ZI != 0)
                {
                    if (!BSI(ZR.ZI))
                    {
                        C.Add(VZK.A(UZK.SIN_NOT_VALID2,
                            ZR.ZI.ToString(), ZR.MI + " " + ZR.DI));
                    }
                }
            }
            // An 8-character MR.RI must begin with PSD.N. Other lengths are not checked.
            if (!MR.WH() && MR.RI.Length == 8)
            {
                if (!MR.RI.Substring(0, 4).Equals(PSD.N))
                {
                    C.Add(VZK.R(UZK.QC_SpouseDD));
                }
            }
            // Index 0 and index 1 of FBI and TBI are reported with "475" and "478" respectively.
            if (FBI(0))
            {
                if (!TBI(0))
                {
                    C.Add(VZK.T(UZK.TP59_TP64_3, "475"));
                }
            }
            if (FBI(1))
            {
                if (!TBI(1))
                {
                    C.Add(VZK.T(UZK.TP59_TP64_3, "478"));
                }
            }
            // For row 0, each date text longer than 2 characters must start with PSD.N. Unnamed001
            // must start with "9", otherwise TP64_NotNeeded is added. The block for row 1 below
            // repeats these rules with "478".
            if (TBI(0))
            {
                string dt20 = YNI("Line59_DateFrom", "L059Info_DateFrom", 0);
                string dt21 = YNI("Line59_DateFrom", "Q059Info_DateTo", 0);
                if (dt20.Length > 2)
                {
                    if (!dt20.StartsWith(PSD.N))
                    {
                        C.Add(VZK.A(UZK.TP64_3Date, dt20, "475"));
                    }
                }
                if (dt21.Length > 2)
                {
                    if (!dt21.StartsWith(PSD.N))
                    {
                        C.Add(VZK.A(UZK.TP64_3Date, dt21, "475"));
                    }
                }
                if (!YNI("Line59_DateFrom", "Unnamed001", 0).StartsWith("9"))
                {
                    C.Add(VZK.T(UZK.TP64_NotNeeded, "475"));
                }
            }
            if (TBI(1))
            {
                string dt22 = YNI("Line59_DateFrom", "L059Info_DateFrom", 1);
                string dt23 = YNI("Line59_DateFrom", "Q059Info_DateTo", 1);
                if (dt22.Length > 2 && !dt22.StartsWith(PSD.N))
                {
                    C.Add(VZK.A(UZK.TP64_3Date, dt22, "478"));
                }
                if (dt23.Length > 2)
                {
                    if (!dt23.StartsWith(PSD.N))
                    {
                        C.Add(VZK.A(UZK.TP64_3Date, dt23, "478"));
                    }
                }
                if (!YNI("Line59_DateFrom", "Unnamed001", 1).StartsWith("9"))
                {
                    C.Add(VZK.T(UZK.TP64_NotNeeded, "478"));
                }
            }
            // When ZBI is true, the first VD358 row must have a non-empty R with its MS flag
            // false.
            if (ZBI)
            {
                TaxQCDataRep.ELK salog358 = IR.VD358.Rows[0] as TaxQCDataRep.ELK;
                if (salog358.MS()
                    || salog358.R.Length == 0)
                {
                    C.Add(VZK.R(UZK.VD358Error));
                }
            }
            // netWorth adds both WN values. Each side's HN that passes ISI must match that sum
            // under MSI. For example, WN of 100 and 50 give 150. An HN of 150 passes, while an HN
            // of 120 adds T1029BFL98.
            if (NR)
            {
                TaxQCDataRep.LPK tL099Ass = IR.TP1029_BF.Rows[0] as TaxQCDataRep.LPK;
                TaxQCDataRep.LPK tL099Exec = ER.TP1029_BF.Rows[0] as TaxQCDataRep.LPK;
                TaxQCDataRep.GPK tL124Ass = IR.TP1029_SA.Rows[0] as TaxQCDataRep.GPK;
                TaxQCDataRep.GPK tL124Ex = ER.TP1029_SA.Rows[0] as TaxQCDataRep.GPK;
                double netWorth = tL099Ass.WN + tL099Exec.WN;
                if (ISI(tL099Ass.HN) && !MSI(netWorth, tL099Ass.HN)
                    || ISI(tL099Exec.HN) && !MSI(netWorth, tL099Exec.HN))
                {
                    C.Add(VZK.R(UZK.T1029BFL98));
                }
                // The grouping is (not XF on the IR side, L099 PN present, HNs differ) or (not XF
                // on the ER side, its PN present, HNs differ).
                if (!tL099Ass.XF()
                    && (TMI(tL099Ass.PN) && !MSI(tL099Ass.HN, tL099Exec.HN))
                    || !tL099Exec.XF()
                    && TMI(tL099Exec.PN) && !MSI(tL099Ass.HN, tL099Exec.HN)
                    )
                {
                    C.Add(VZK.R(UZK.T1029BFL96));
                }
                // Pairs of field values from the IR and ER TP1029_SA rows must match under MSI.
                // The message arguments "439"/"126" and "440"/"445" name each pair.
                if (!MSI(tL124Ass.P, tL124Ex.L))
                {
                    C.Add(VZK.A(UZK.T1029SA_er, "439", "126"));
                }
                if (!MSI(tL124Ass.NI, tL124Ex.KI))
                {
                    C.Add(VZK.A(UZK.T1029SA_er, "440", "445"));
                }
            }
            else
            {
                // Outside NR, and only without AJI, either five-field sum passing ISI adds
                // T1029BFL38_48.
                if (!AJI)
                {
                    TaxQCDataRep.LPK tL099Ass = IR.TP1029_BF.Rows[0] as TaxQCDataRep.LPK;
                    double amt100 = tL099Ass.Q + tL099Ass.V + tL099Ass.CI + tL099Ass.II
                        + tL099Ass.EI;
                    double amt101 = tL099Ass.MI + tL099Ass.KI + tL099Ass.DI + tL099Ass.ZI
                        + tL099Ass.RI;
                    if (ISI(amt100) || ISI(amt101))
                    {
                        C.Add(VZK.R(UZK.T1029BFL38_48));
                    }
                }
            }
            if (ISI(MR.IF))
            {
                if (!TMI(IR.TP1029_BF, "Q900"))
                {
                    C.Add(VZK.R(UZK.T1029BFError));
                }
            }
            // The result of BNI must lie between 63 and 65 inclusive before MR.ZD is considered.
            int age391 = BNI();
            if (age391 >= 63 && age391 <= 65)
            {
                if (ISI(MR.ZD))
                {
                    if (!TMI(IR.TP_GR, "Q922"))
                    {
                        C.Add(VZK.R(UZK.TP391Error));
                    }
                }
            }
            // Only the first TP1029_TM row is checked. O must start with "9" or "A179". KI, DI and
            // ZI each need at least 4 characters.
            if (ISI(XNI("TP1029", "QC994_EXISTS")))
            {
                TaxQCDataRep.XPK tL041Rrsp = IR.TP1029_TM.Rows[0] as TaxQCDataRep.XPK;
                if (tL041Rrsp.WE()
                    || (!tL041Rrsp.O.StartsWith("9")
                        && !tL041Rrsp.O.StartsWith("A179")))
                {
                    C.Add(VZK.R(UZK.TP1029TML27));
                }
                if (tL041Rrsp.UN()
                    || tL041Rrsp.KI.Length < 4
                    || tL041Rrsp.VN()
                    || tL041Rrsp.DI.Length < 4
                    || tL041Rrsp.XN()
                    || tL041Rrsp.ZI.Length < 4)
                {
                    C.Add(VZK.R(UZK.TP1029TML40));
                }
                // Without KMI, an 8-character A or W whose flag is false adds TP1029TML26.
                if (!KMI)
                {
                    if (!tL041Rrsp.FE() && tL041Rrsp.A.Length == 8
                        || !tL041Rrsp.AE() && tL041Rrsp.W.Length == 8
                        )
                    {
                        C.Add(VZK.R(UZK.TP1029TML26));
                    }
                }
            }
            // The catch absorbs any exception here, for example from reading Rows[0] of an empty
            // TP_L table. Both blocks add the identical TPL_PIN message, so one row can add it
            // twice.
            try
            {
                TaxQCDataRep.CPK tL031Cpp = IR.TP_L.Rows[0] as TaxQCDataRep.CPK;
                if (ISI(tL031Cpp.Z) || ISI(tL031Cpp.D))
                {
                    if (tL031Cpp.YN() || tL031Cpp.FI.Length < 15)
                    {
                        C.Add(VZK.A(UZK.TPL_PIN, "TP_L",
                            "PremierFranc"));
                    }
                }
                if (ISI(tL031Cpp.V) || ISI(tL031Cpp.L))
                {
                    if (tL031Cpp.SS() || tL031Cpp.AI.Length < 15)
                    {
                        C.Add(VZK.A(UZK.TPL_PIN, "TP_L",
                            "PremierFranc"));
                    }
                }
            }
            catch (Exception)
            {
            }
            // A T2N_F value below 200 is reported only when MR.KD passes ISI.
            if (ISI(MR.KD))
            {
                if (CSI(IR.QC_NETFILE, "T2N_F") < 200)
                {
                    C.Add(VZK.R(UZK.TP_D_Line390));
                }
            }
            // These run after all the checks above and receive the same C, so their messages
            // follow those added here.
            OGI(C);
            EPI(C);
            LGI(C);
            VOI(C);
            MVI(C);
            TVI(C);
            BVI(C);
            HQI(C);
            WOI(C);
            GWI(C);
            MOI(C);
            HPI(C);
            MWI(C);
        }

        /// <summary>
        /// Parses the first character of MR.OZ. A non-digit leaves firstDigit at 0, so only a digit
        /// from 4 to 9 returns true. An empty OZ makes Substring throw, which MJI avoids by testing
        /// the length first.
        /// </summary>
        bool KJI
        {
            get
            {
                string text = Convert.ToString(MR.OZ);
                int firstDigit = 0;
                int.TryParse(
                    text.Substring(0, 1),
                    out firstDigit);
                if (firstDigit < 4)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns false when BNI gives below 18 without KMI, or when that check throws. Otherwise
        /// it tests MR.DM plus MR.MI against a threshold. For example, BH + GA = 1 gives 2003, plus
        /// 51182 (or 55711 with AJI) = 53185, so a total of 53185 or less returns true. The
        /// UserInfo read sits outside the try, so failures there propagate.
        /// </summary>
        bool DJI
        {
            get
            {
                string qc_option3 = Convert.ToString(
                    O.TS.UserInfo.Rows[P]["QC_Option3"]);
                try
                {
                    if (BNI() < 18)
                    {
                        if (!KMI)
                        {
                            return false;
                        }
                    }
                }
                catch (Exception)
                {
                    return false;
                }
                double threshold = (BH + GA) * 2003.0;
                threshold = AJI ? threshold + 55711.0 : threshold + 51182.0;
                return MR.DM + MR.MI <= threshold;
            }
        }

        /// <summary>
        /// Reports whether L515 is present on the first LM_3_M row. XG uses it to pick ANN_D_WRN2.
        /// </summary>
        public bool ZJI
        {
            get
            {
                TaxQCDataRep.XHK xhk = IR.LM_3_M.Rows[0] as TaxQCDataRep.XHK;
                return TMI(xhk, "L515");
            }
        }

        /// <summary>
        /// Returns false unless BIS.WSI accepts C. After that, the first character, in upper case,
        /// must be W, Y or Z, and the characters at index 2 and 4 must not be any of the six
        /// listed. For example, once WSI accepts them, "y2c3e4" passes, while "Y2D3E4" fails on D.
        /// </summary>
        private static bool RJI(string C)
        {
            if (!BIS.WSI(C))
            {
                return false;
            }
            string[] array = new string[6]
            {
                "0",
                "D",
                "F",
                "I",
                "O",
                "Q"
            };
            string str = C.Substring(0, 1).ToUpper();
            string value = C.Substring(2, 1).ToUpper();
            string str2 = C.Substring(4, 1).ToUpper();
            if (!str.Equals("W") && !str.Equals("Y") && !str.Equals("Z"))
            {
                return false;
            }
            string[] array2 = array;
            foreach (string value2 in array2)
            {
                if (value.Equals(value2))
                {
                    return false;
                }
                if (str2.Equals(value2))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true on the first digit found. char.IsDigit also accepts Unicode decimal digits,
        /// and an empty string returns false.
        /// </summary>
        private static bool FJI(string C)
        {
            char[] array = C.ToCharArray();
            foreach (char c in array)
            {
                if (char.IsDigit(c))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each read builds a new collection of warnings. The checks are independent and run in the
        /// order shown.
        /// </summary>
        public override StringCollection XG
        {
            get
            {
                StringCollection stringCollection = new StringCollection();
                if (OR.L < OR.U)
                {
                    stringCollection.Add(VZK.R(UZK.QC_MINIMUM_TAX));
                }
                // All terms are joined by &&, so L087 must be missing from WR, WR.M must not
                // exceed ZH, BNI must be at least 18, and RQI must exceed RH.
                if (!TMI(WR, "L087") && WR.M <= ZH && (BNI() >= 18 && RQI > RH))
                {
                    stringCollection.Add(VZK.R(UZK.TP_B_PartD));
                }
                // This block and the next mirror each other. An amount above 1.0 on one side, with
                // NSI on both fields of the other side, is reported.
                if (II.A > 1.0 || B.T > 1.0)
                {
                    if (NSI(MR.GS))
                    {
                        if (NSI(MR.WE))
                        {
                            stringCollection.Add(VZK.R(UZK.T1032NoSQ));
                        }
                    }
                }
                if (MR.GS > 1.0 || MR.WE > 1.0)
                {
                    if (NSI(II.A))
                    {
                        if (NSI(B.T))
                        {
                            stringCollection.Add(VZK.R(UZK.SQNoT1032));
                        }
                    }
                }
                if (BNI() >= 65)
                {
                    if (MR.DM + MR.MI <= 50.0)
                    {
                        stringCollection.Add(VZK.R(UZK.TP_1029_TM));
                    }
                }
                // Any of the three sources triggers the check, and MR.ZR must then be nonzero.
                if (VSI(O.TS.T4, "RL16_EIAA") > 1.0
                    || VSI(O.TS.UserT4A, "L016") > 1.0
                    || ISI(VSI(O.TS.RL1, "L030_31")))
                {
                    if (MR.ZR == 0)
                    {
                        stringCollection.Add(VZK.R(UZK.TP_K_Line14Required));
                    }
                }
                if (VSI(O.TS.T4, "RL16_CC20") > 1.0)
                {
                    if (MR.PY()
                        || MR.BD.Length == 0)
                    {
                        stringCollection.Add(VZK.R(UZK.Line397_1UnionName));
                    }
                }
                if (ISI(XNI(O.TS.UserT1Line104, "L104_A")))
                {
                    if (NSI(MR.DE))
                    {
                        stringCollection.Add(VZK.R(UZK.Line104_TPD_Line107));
                    }
                }
                // When NSI holds for MR.QR, the Line55ReasonFiled rows are scanned. The inner
                // catch skips only the failing row, such as one whose cast to YXM gives null. Its
                // income may already have been added by then.
                if (NSI(MR.QR))
                {
                    double incomeOutsideQuebec = 0.0;
                    DataTable dataTable = O.WS("Line55ReasonFiled");
                    if (dataTable != null)
                    {
                        try
                        {
                            for (int i = 0; i < dataTable.Rows.Count; i++)
                            {
                                try
                                {
                                    TaxDataRep.YXM slip = dataTable.Rows[i] as TaxDataRep.YXM;
                                    bool isQuebec = USI(dataTable.Rows[i]["RL16_QC_Province"].ToString()).Equals("1049");
                                    if (!dataTable.Rows[i].IsNull(dataTable.Columns["L043_IncomePA"])
                                        && !isQuebec)
                                    {
                                        incomeOutsideQuebec += Convert.ToDouble(dataTable.Rows[i]["L043_IncomePA"]);
                                    }
                                    if (!isQuebec)
                                    {
                                        // Each row outside "1049" whose JI passes ISI adds
                                        // T4L55NoQC again, so several rows give repeated warnings.
                                        if (ISI(slip.JI))
                                        {
                                            stringCollection.Add(VZK.R(UZK.T4L55NoQC));
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (ISI(incomeOutsideQuebec))
                    {
                        stringCollection.Add(VZK.R(UZK.TP_D_Line454));
                    }
                }
                // The two totals are compared only when at least one passes ISI, and MSI decides
                // whether they match.
                double rl5Amount = VSI(IR.RL5, "QC_FACT_DIS");
                double t5007Amount = VSI(O.TS.UserT5007, "RL16_QC_Province");
                if (ISI(rl5Amount) || ISI(t5007Amount))
                {
                    if (!MSI(rl5Amount, t5007Amount))
                    {
                        stringCollection.Add(VZK.R(UZK.T5007_RL5));
                    }
                }
                if (ISI(MR.HE))
                {
                    if (ISI(XNI("TP2", "DA")))
                    {
                        stringCollection.Add(VZK.R(UZK.ANN_Q_RL2));
                    }
                }
                if (ISI(VSI(IR.RL10, "XQPP") + VSI(IR.RL10, "XQWPP")))
                {
                    if (NSI(B.R))
                    {
                        stringCollection.Add(VZK.R(UZK.QC_RRSP_WRN));
                    }
                }
                // With && binding tighter, this fires when the XQPP plus XQWPP total passes ISI
                // but XUEMP does not, or the reverse.
                if (ISI(VSI(IR.RL10, "XQPP") + VSI(IR.RL10, "XQWPP"))
                    && NSI(VSI(IR.RL10, "XUEMP")) || ISI(VSI(IR.RL10, "XUEMP"))
                    && NSI(VSI(IR.RL10, "XQPP") + VSI(IR.RL10, "XQWPP")))
                {
                    stringCollection.Add(VZK.R(UZK.RL10_WRN));
                }
                if (ISI(VSI(IR.RL10, "XQPP") + VSI(IR.RL10, "XQWPP")))
                {
                    if (NSI(U.II))
                    {
                        stringCollection.Add(VZK.R(UZK.RL10_L413));
                    }
                }
                // Two cases apply: DJI holds without XPI, unless O.BE is set, or XPI holds without
                // L515 present.
                if (!XPI && DJI)
                {
                    if (!O.BE)
                    {
                        stringCollection.Add(VZK.R(UZK.ANN_D_WRN));
                    }
                }
                if (XPI && !ZJI)
                {
                    stringCollection.Add(VZK.R(UZK.ANN_D_WRN2));
                }
                if (NSI(MR.NK)
                    && ISI(VSI(O.TS.RL1, "L264_A")))
                {
                    stringCollection.Add(VZK.R(UZK.L293_RL1_WARNING));
                }
                if (CI.CS() || CI.T.Length == 0)
                {
                    stringCollection.Add(VZK.R(UZK.ADDRESS_STNUMB_WARNING));
                }
                if (NSI(MR.VS)
                     && ISI(MR.JS))
                {
                    stringCollection.Add(VZK.R(UZK.TP_D_L241_WARNING));
                }
                // The check starts at a BNI result of 70 and needs NSI on both WR.NE and WR.KE.
                if (BNI() >= 70)
                {
                    if (NSI(WR.NE))
                    {
                        if (NSI(WR.KE))
                        {
                            stringCollection.Add(VZK.R(UZK.TP_B_LINE60));
                        }
                    }
                }
                // This uses the same one-side-only test as the RL16 pension check in MJI,
                // comparing the previous total with the sum of three current fields.
                double previousTotal = O.RK("QC358", "Q_QC_PREV_TOT");
                double currentTotal = O.RK("RL16", "L094_Q93_SACA") + O.RK("RL16", "L094_Q93_SA") + O.RK("RL16", "L094_Q93_CA");
                if (ISI(previousTotal) && NSI(currentTotal) || NSI(previousTotal) && ISI(currentTotal))
                {
                    stringCollection.Add(VZK.R(UZK.RL16DataMismatch2));
                }
                return stringCollection;
            }
        }

        /// <summary>
        /// Each call returns a new, empty ArrayList with an initial capacity of 5.
        /// </summary>
        public System.Collections.ArrayList TJI()
        {
            return new System.Collections.ArrayList(5);
        }
    }
}
