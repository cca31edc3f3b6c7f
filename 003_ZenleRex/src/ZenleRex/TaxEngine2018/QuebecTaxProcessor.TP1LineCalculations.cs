/*
 * Computes lines of a return held in TaxQCDataRep rows: it pulls amounts from slip tables, user
 * entries and other schedule calculations, writes intermediate worksheet lines, and stores results
 * and line codes on the form row. Each total is a property getter with side effects: reading it
 * rewrites the fields of the first row of its detail table and can also set a form code such as
 * Line249, Line277 or Line461. Line276Total reads TP_D246 and TP_D250 values that the Line246Total
 * and Line250Total getters write, and CalculateLine391 reads form.Line401 from CalculateLine401.
 * Values therefore reflect whatever ran earlier in the pass. Many code paths compare amounts with
 * unchanging values from two-letter members, apply a rate, and then clamp the result.
 */
using System;
using System.Data;
using A;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        #region taxform

        /// <summary>
        /// Expression-bodied aliases, so every read goes back to JB, SB, BB, UB, RB, PB or DB
        /// instead of keeping a row captured at construction.
        /// </summary>
        private TaxQCDataRep qcData => JB;
        private TaxQCDataRep.TP_DRow form => SB;
        private TaxQCDataRep.TP_GRRow worksheet => BB;
        private TaxQCDataRep.TP_BRow schedB => UB;
        private TaxQCDataRep.TP_ERow schedE => RB;
        private TaxQCDataRep.TP_ORow schedO => PB;
        private TaxQCDataRep.TP_HRow schedH => DB;

        /// <summary>
        /// Each read rewrites L011, L012, L0111, L0113 and L0114 on the first TP_D246 row, then
        /// sums sixteen fields. The fields not set here keep whatever the row already holds, such
        /// as user entries.
        /// </summary>
        private double Line246Total
        {
            get
            {
                // Rows[0] needs the table to hold at least one row, or it throws. If the row is
                // not a TP_D246Row, the as cast yields null and the next assignment throws
                // NullReferenceException.
                TaxQCDataRep.TP_D246Row row = qcData.TP_D246.Rows[0] as TaxQCDataRep.TP_D246Row;

                row.L011 = GetMultiValue(engMgr.DataCache.UserT4AOAS, "T4A-OAS");
                row.L012 = GetMultiValue(qcData.RL5, GS.C(16331));
                // The RL6 amount is read once and used twice: it is taken off the T4E total for
                // L0111 and stored whole in L0114. With a T4E total of 8000 and an RL6 value of
                // 1000, L0111 becomes Sub(8000, 1000) and L0114 becomes 1000.
                double num2 = GetMultiValue(qcData.RL6, GS.C(16287));
                row.L0111 = Sub(GetMultiValue(engMgr.DataCache.UserT4E, "T4E"), num2);
                row.L0113 = GetMultiValue(qcData.RL5, GS.C(26569));
                row.L0114 = num2;
                return row.L011 + row.L012 + row.L013 + row.L014 + row.L015 + row.L016 + row.L017 + row.L018 +
                       row.L019 + row.L0110 + row.L0111 + row.L0112 + row.L0113 + row.L0114 + row.L0115 + row.L0116;
            }
        }

        /// <summary>
        /// Like Line246Total, this getter writes L03 through L06, L08, L10, L16 and possibly L12_1
        /// on the first TP_D250 row and sets form.Line249 before returning the sum. L10 is not
        /// added on its own because it already sits inside L16, and L12_1 is not part of the sum.
        /// </summary>
        private double Line250Total
        {
            get
            {
                TaxQCDataRep.TP_D250Row row = qcData.TP_D250.Rows[0] as TaxQCDataRep.TP_D250Row;

                row.L03 = userNetIncome.Line235;
                row.L04 = GetValue("T", "L_FPPE") + userNetIncome.Line232_11;
                row.L05 = GetMultiValue(qcData.RL2, GS.C(1163));
                row.L06 = userNetIncome.Line232_10;
                // L08 and L16 are rebuilt from their sub-lines on each read, so a changed sub-line
                // shows in the total on the next read.
                row.L08 = row.L081 + row.L082 + row.L083 + row.L084;
                row.L10 = GetMultiValue(qcData.RL20, GS.C(15143));
                row.L16 = row.L161 + row.L162 + row.L10;
                // Without the Entered flag, L12_1 follows L12. With the flag, the user's L12_1 is
                // kept but capped at L12. For example, with L12 = 300, an entered 500 becomes 300
                // and an entered 200 stays 200.
                if (!IsChecked(row, "Entered"))
                {
                    row.L12_1 = row.L12;
                }
                if (row.L12_1 > row.L12)
                {
                    row.L12_1 = row.L12;
                }
                // The code is stored on the form before the return, so any caller reading the
                // total also refreshes Line249.
                form.Line249 = GetTp250Code(row);
                return row.L03 + row.L04 + row.L05 + row.L06 + row.L07 + row.L08 + row.L09 + row.L11 + row.L12 +
                       row.L14 + row.L15 + row.L16_1 + row.L16;
            }
        }

        /// <summary>
        /// Reads L014, L0113 and L017 of TP_D246 and L12_1 of TP_D250 as they stand. Running
        /// Line246Total and Line250Total first makes Line2 through Line4 current. Line5 through
        /// Line8 are not set here and come from the row as it is.
        /// </summary>
        private double Line276Total
        {
            get
            {
                TaxQCDataRep.TP_D276Row row1 = qcData.TP_D276.Rows[0] as TaxQCDataRep.TP_D276Row;
                TaxQCDataRep.TP_D250Row row2 = qcData.TP_D250.Rows[0] as TaxQCDataRep.TP_D250Row;
                TaxQCDataRep.TP_D246Row row3 = qcData.TP_D246.Rows[0] as TaxQCDataRep.TP_D246Row;
                row1.Line1 = GetMultiValue(qcData.RL5, GS.C(1163));
                row1.Line2 = row3.L014 + row3.L0113;
                row1.Line3 = row3.L017;
                row1.Line4 = row2.L12_1;
                row1.Line9 = GetValue(qcData.TP_N, "L_AOF");
                // This total is taken after Line1–Line4 and Line9 are refreshed above, so it uses
                // the values of this pass.
                double num =
                    (((((row1.Line1 + row1.Line2) + row1.Line3) + row1.Line4) + row1.Line5) + row1.Line6) + row1.Line7 +
                    row1.Line8 + row1.Line9;
                // Line277 code: 0 when no line is nonzero, the line's own number when exactly one
                // is, and 0x1c when two or more are. Once the code is 0x1c, each later nonzero
                // line keeps it there. For example, Line3 alone gives 3, while Line2 and Line9
                // together give 2 and then 0x1c.
                int num2 = 0;
                if (Nzero(row1.Line1))
                {
                    num2 = 1;
                }
                if (Nzero(row1.Line2))
                {
                    num2 = (num2 == 0) ? 2 : 0x1c;
                }
                if (Nzero(row1.Line3))
                {
                    num2 = (num2 == 0) ? 3 : 0x1c;
                }
                if (Nzero(row1.Line4))
                {
                    num2 = (num2 == 0) ? 4 : 0x1c;
                }
                if (Nzero(row1.Line5))
                {
                    num2 = (num2 == 0) ? 5 : 0x1c;
                }
                if (Nzero(row1.Line6))
                {
                    num2 = (num2 == 0) ? 6 : 0x1c;
                }
                if (Nzero(row1.Line7))
                {
                    num2 = (num2 == 0) ? 7 : 0x1c;
                }
                if (Nzero(row1.Line8))
                {
                    num2 = (num2 == 0) ? 8 : 0x1c;
                }
                if (Nzero(row1.Line9))
                {
                    num2 = (num2 == 0) ? 9 : 0x1c;
                }
                form.Line277 = num2;
                return num;
            }
        }

        /// <summary>
        /// Anyone aged 65 or over gets zero and the method returns at once. Otherwise the RL10 rows
        /// are split into two groups, each capped at 5000 and taxed at its own rate. A joint 5000
        /// limit follows, and the final credit is capped at 1250.
        /// </summary>
        private void CalculateLine424()
        {
            double num = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            if (UserAge() >= 65)
            {
                form.Line424 = 0.0;
                return;
            }
            DataTable rL = qcData.RL10;
            int num4 = 0;
            // A missing RL10 row set gives zero for every group, so Line424 ends at 0. Null slip
            // fields count as zero.
            while (num4 < rL.Rows.Count)
            {
                TaxQCDataRep.RL10Row row = rL.Rows[num4] as TaxQCDataRep.RL10Row;
                double num5 = !row.IsLineGNull() ? row.LineG : 0.0;
                double num6 = !row.IsLineG1Null() ? row.LineG1 : 0.0;
                // A row goes to the 20% group (num3) when either its G or G1 amount exceeds 1.0,
                // and then both are added. Otherwise its A1 and A2 amounts go to the 15% group
                // (num).
                if ((num5 > 1.0) || (num6 > 1.0))
                {
                    num3 += num5;
                    num3 += num6;
                }
                else
                {
                    double num7 = !row.IsLineA1Null() ? row.LineA1 : 0.0;
                    num += num7;
                    double num8 = !row.IsLineA2Null() ? row.LineA2 : 0.0;
                    num += num8;
                }
                num4++;
            }
            if (num3 > 5000.0)
            {
                num3 = 5000.0;
            }
            if (num2 > 5000.0)
            {
                num2 = 5000.0;
            }
            if (num > 5000.0)
            {
                num = 5000.0;
            }
            // When the groups together pass 5000, num3 is held to at most 5000 less num2 and num
            // takes what is left of 5000 after num2 and num3.
            if ((num + num3) + num2 > 5000.0)
            {
                // Example: num = 4000 and num3 = 3000 sum to 7000, which is over 5000. num3 stays
                // 3000 and num drops to 2000, so the credit is about 2000 × 0.15 + 3000 × 0.2 =
                // 900.
                num3 = Math.Min(num3, Sub(5000.0, num2));
                num = Sub(5000.0, num2 + num3);
            }
            form.Line424 = (DolMultiplyQC(num, 0.15) +
                          DolMultiplyQC(num3, 0.2)) +
                         DolMultiplyQC(num2, 0.25);
            // The final clamp holds regardless of the group amounts, so Line424 never exceeds
            // 1250.
            if (form.Line424 > 1250.0)
            {
                form.Line424 = 1250.0;
            }
        }

        /// <summary>
        /// L142_2 and L142_3 are not set here and are read as they stand. L142_5 uses plain
        /// subtraction, so it turns negative when L142_4 exceeds L142_1.
        /// </summary>
        private void CalculateLine142()
        {
            worksheet.L142_1 = userIncome.Line128;
            worksheet.L142_4 = worksheet.L142_2 + worksheet.L142_3;
            worksheet.L142_5 = worksheet.L142_1 - worksheet.L142_4;
        }

        /// <summary>
        /// L225_1 is refreshed from net income Line220 only when it differs and the worksheet's
        /// Entered flag is off, so a user-entered value survives. The difference is then rebuilt
        /// from L225_2 and L225_3 on every call.
        /// </summary>
        private void CalculateLine225()
        {
            if (!DblEqual(worksheet.L225_1, userNetIncome.Line220) && !IsChecked(worksheet, "Entered"))
            {
                // In-memory notification is forced on only for the write to L225_1, and the
                // caller's setting is put back right after.
                bool enableInMemDbNotification = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true;
                worksheet.L225_1 = userNetIncome.Line220;
                engMgr.EnableInMemDbNotification = enableInMemDbNotification;
            }
            worksheet.L225_4 = worksheet.L225_2 + worksheet.L225_3;
            worksheet.L225_5 = Sub(worksheet.L225_1, worksheet.L225_4);
        }

        /// <summary>
        /// L297_4 is the amount above L297_2, and L297_6 is L297_1 less HY times that excess.
        /// L297_7 ends as the smaller of L297_2 and L297_6. For example, if L297_2 is 100 and
        /// L297_6 is 80, L297_7 is 80.
        /// </summary>
        private void CalculateLine297()
        {
            worksheet.L297_1 = SY;
            worksheet.L297_3 = LY;
            worksheet.L297_4 = Sub(worksheet.L297_1, worksheet.L297_2);
            worksheet.L297_5 = DolMultiplyQC(worksheet.L297_4, HY);
            worksheet.L297_6 = Sub(worksheet.L297_1, worksheet.L297_5);
            if (worksheet.L297_2 > worksheet.L297_6)
            {
                worksheet.L297_7 = worksheet.L297_6;
            }
            else
            {
                worksheet.L297_7 = worksheet.L297_2;
            }
        }

        /// <summary>
        /// Age drives every branch: 0x3d is 61, and 0x3e to 0x42 are 62 to 66. Below 61, L391_1,
        /// L391_2, L391_4 and L391_11 are zero. At 61 and 66 or over, L391_7 is capped by KY or RY.
        /// Ages 62 to 65 use a separate chain capped per age. The amount then goes through BY and a
        /// YY reduction, is limited by Line401 less a QY share of three form lines, and is finally
        /// limited by MY.
        /// </summary>
        private void CalculateLine391()
        {
            int num = UserAge();
            worksheet.L391_6 = XY;
            worksheet.L391_13 = GY;
            worksheet.L391_6 = XY;
            worksheet.L391_27 = TY;
            if (num < 61)
            {
                worksheet.L391_4 = worksheet.L391_11 = worksheet.L391_2 = 0;
            }
            // L391_1 takes L201_6 only for someone aged 61 or over who is marked resident on
            // December 31. Anyone else starts the chain at zero.
            if ((num >= 0x3d) && IsQCResidentOnDec31)
            {
                worksheet.L391_1 = worksheet.L201_6;
            }
            else
            {
                worksheet.L391_1 = 0.0;
            }
            worksheet.L391_3 = Sub(worksheet.L391_1, worksheet.L391_2);
            worksheet.L391_5 = Sub(worksheet.L391_3, worksheet.L391_4);
            if (num == 0x3d)
            {
                worksheet.L3911 = worksheet.L391_5;
            }
            // At age 61 or 66 and over, L391_7 is capped by KY or RY. Ages 62 to 65 and under 61
            // get zero here, and ages 62 to 65 get their amount from the L391_10 chain below
            // instead.
            worksheet.L391_7 = Sub(worksheet.L391_5, worksheet.L391_6);
            if (num >= 0x42)
            {
                if (worksheet.L391_7 > RY)
                {
                    worksheet.L391_7 = RY;
                }
            }
            else if (num == 0x3d)
            {
                if (worksheet.L391_7 > KY)
                {
                    worksheet.L391_7 = KY;
                }
            }
            else
            {
                worksheet.L391_7 = 0.0;
            }
            // For ages 62 to 65, L3912 to L3915 are first cleared and then the one matching the
            // age receives L391_12: 64 goes to L3912, 65 to L3913, 62 to L3914 and 63 to L3915.
            if ((num >= 0x3e) && (num <= 0x41))
            {
                worksheet.L391_10 = worksheet.L391_5;
                worksheet.L391_12 = Sub(worksheet.L391_10, worksheet.L391_11);
                worksheet.L3911 = worksheet.L3912 = worksheet.L3913 = worksheet.L3914 = worksheet.L3915 = 0;
                if (num == 0x40)
                {
                    worksheet.L3912 = worksheet.L391_12;
                }
                else if (num == 0x41)
                {
                    worksheet.L3913 = worksheet.L391_12;
                }
                if (num == 0x3e)
                {
                    worksheet.L3914 = worksheet.L391_12;
                }
                if (num == 0x3f)
                {
                    worksheet.L3915 = worksheet.L391_12;
                }
                worksheet.L391_14 = worksheet.L391_11;
                worksheet.L391_15 = Sub(worksheet.L391_13, worksheet.L391_14);
                worksheet.L391_16 = Sub(worksheet.L391_12, worksheet.L391_15);
                worksheet.L391_18 = worksheet.L391_11;
                worksheet.L391_19 = UY;
                worksheet.L391_20 = Sub(worksheet.L391_18, worksheet.L391_19);
                // The L391_20 cap depends on age: DY at 64, VY at 63, NY at 62, and PY at 65
                // through the else branch.
                if (num <= 0x40)
                {
                    switch (num) {
                        case 0x40:
                            if (worksheet.L391_20 > DY)
                            {
                                worksheet.L391_20 = DY;
                            }
                            break;

                        case 0x3f:
                            if (worksheet.L391_20 > VY)
                            {
                                worksheet.L391_20 = VY;
                            }
                            break;

                        case 0x3e:
                            if (worksheet.L391_20 > NY)
                            {
                                worksheet.L391_20 = NY;
                            }
                            break;
                    }
                }
                else
                {
                    if (worksheet.L391_20 > PY)
                    {
                        worksheet.L391_20 = PY;
                    }
                }
                worksheet.L391_22 = worksheet.L391_16 + worksheet.L391_20;
                // The same age split caps the sum L391_22: IY at 64, ZY at 63, AY at 62 and OY at
                // 65.
                if (num <= 0x40)
                {
                    switch (num) {
                        case 0x40:
                            if (worksheet.L391_22 > IY)
                            {
                                worksheet.L391_22 = IY;
                            }
                            break;

                        case 0x3f:
                            if (worksheet.L391_22 > ZY)
                            {
                                worksheet.L391_22 = ZY;
                            }
                            break;

                        case 0x3e:
                            if (worksheet.L391_22 > AY)
                            {
                                worksheet.L391_22 = AY;
                            }
                            break;
                    }
                }
                else
                {
                    if (worksheet.L391_22 > OY)
                    {
                        worksheet.L391_22 = OY;
                    }
                }
                worksheet.L391_24 = worksheet.L391_22;
            }
            else
            {
                // Outside ages 62 to 65 the intermediate lines are zeroed, so values from an
                // earlier pass at another age do not linger on the worksheet.
                worksheet.L391_24 = worksheet.L391_7;
                worksheet.L391_11 = worksheet.L391_12 = worksheet.L391_10 = worksheet.L391_15 =
                               worksheet.L391_14 = worksheet.L391_16 = worksheet.L391_18 = worksheet.L391_19 = worksheet.L391_20 = worksheet.L391_22 = 0.0;
            }
            worksheet.L391_25 = DolMultiplyQC(worksheet.L391_24, BY);
            // Above 66, when the BY amount is already below EY it is used as is. Otherwise the
            // reduction of YY times the part of L391_3 above L391_27 is taken off, and for those
            // over 66 the result is raised back to at least EY.
            if ((num > 0x42) && (worksheet.L391_25 < EY))
            {
                worksheet.L391_35 = worksheet.L391_25;
            }
            else
            {
                worksheet.L391_26 = worksheet.L391_3;
                worksheet.L391_28 = Sub(worksheet.L391_3, worksheet.L391_27);
                worksheet.L391_29 = DolMultiplyQC(worksheet.L391_28, YY);
                worksheet.L391_30 = Sub(worksheet.L391_25, worksheet.L391_29);
                worksheet.L391_35 = worksheet.L391_30;
                if ((num > 0x42) && (worksheet.L391_35 < EY))
                {
                    worksheet.L391_35 = EY;
                }
            }
            // Reads form.Line401, so CalculateLine401 should have run in the same pass. The amount
            // is held to Line401 less QY times Line359, Line361 and Line367 together.
            worksheet.L391_37 = form.Line401;
            worksheet.L391_38_1 = form.Line359 + form.Line361 + form.Line367;
            worksheet.L391_38 = DolMultiplyQC(worksheet.L391_38_1, QY);
            worksheet.L391_39 = Sub(worksheet.L391_37, worksheet.L391_38);
            worksheet.L391_40 = worksheet.L391_35;
            if (worksheet.L391_40 > worksheet.L391_39)
            {
                worksheet.L391_40 = worksheet.L391_39;
            }
            if (worksheet.L391_40 > MY)
            {
                worksheet.L391_40 = MY;
            }
            form.Line391 = worksheet.L391_40;
            // A zero result clears the age-specific lines L3911 to L3913 so they do not show
            // without a credit.
            if (Zero(form.Line391))
            {
                worksheet.L3911 = worksheet.L3912 = worksheet.L3913 = 0;
            }
        }

        /// <summary>
        /// All four bracket columns are reset first so that the columns not used show no old
        /// values. Line299 is tested against WQ, then JQ, then FQ, and the first threshold it
        /// exceeds picks the column. That column computes (Line299 minus threshold) × rate + base
        /// amount. Column A has threshold 0 and base 0, so it is simply Line299 × CQ.
        /// </summary>
        private void CalculateLine401()
        {
            worksheet.L401D_2 = 0.0;
            worksheet.L401D_3 = WQ;
            worksheet.L401D_4 = 0.0;
            worksheet.L401D_6 = 0;
            worksheet.L401D_7 = QQ;
            worksheet.L401D_8 = 0;
            worksheet.L401C_2 = 0;
            worksheet.L401C_3 = JQ;
            worksheet.L401C_4 = 0;
            worksheet.L401C_6 = 0;
            worksheet.L401C_7 = YQ;
            worksheet.L401C_8 = 0;
            worksheet.L401B_2 = 0;
            worksheet.L401B_3 = FQ;
            worksheet.L401B_4 = 0;
            worksheet.L401B_6 = 0;
            worksheet.L401B_7 = BQ;
            worksheet.L401B_8 = 0;
            worksheet.L401A_2 = 0;
            worksheet.L401A_3 = 0;
            worksheet.L401A_4 = 0;
            worksheet.L401A_6 = 0;
            worksheet.L401A_7 = 0;
            worksheet.L401A_8 = 0;
            worksheet.L401_1 = form.Line299;
            if (worksheet.L401_1 > WQ)
            {
                worksheet.L401D_2 = worksheet.L401_1;
                worksheet.L401D_4 = Sub(worksheet.L401D_2, worksheet.L401D_3);
                worksheet.L401D_6 = DolMultiply(worksheet.L401D_4, HQ);
                worksheet.L401D_8 = worksheet.L401D_6 + worksheet.L401D_7;
                form.Line401 = worksheet.L401D_8;
            }
            else if (worksheet.L401_1 > JQ)
            {
                worksheet.L401C_2 = worksheet.L401_1;
                worksheet.L401C_4 = Sub(worksheet.L401C_2, worksheet.L401C_3);
                worksheet.L401C_6 = DolMultiplyQC(worksheet.L401C_4, LQ);
                worksheet.L401C_8 = worksheet.L401C_6 + worksheet.L401C_7;
                form.Line401 = worksheet.L401C_8;
            }
            else if (worksheet.L401_1 > FQ)
            {
                worksheet.L401B_2 = worksheet.L401_1;
                worksheet.L401B_4 = Sub(worksheet.L401B_2, worksheet.L401B_3);
                worksheet.L401B_6 = DolMultiplyQC(worksheet.L401B_4, SQ);
                worksheet.L401B_8 = worksheet.L401B_6 + worksheet.L401B_7;
                form.Line401 = worksheet.L401B_8;
            }
            else
            {
                worksheet.L401A_2 = worksheet.L401_1;
                worksheet.L401A_4 = Sub(worksheet.L401A_2, worksheet.L401A_3);
                worksheet.L401A_6 = DolMultiplyQC(worksheet.L401A_4, CQ);
                worksheet.L401A_8 = worksheet.L401A_6 + worksheet.L401A_7;
                form.Line401 = worksheet.L401A_8;
            }
            // The L401A text is set only when Line401 comes out zero and is blanked otherwise, so
            // it tracks each recalculation.
            if (Zero(form.Line401) != false)
            {
                form.L401A = GS.C(393);
            }
            else
            {
                form.L401A = "";
            }
        }

        /// <summary>
        /// L414_1 is capped at XQ in place, so the stored entry itself changes. The amount up to GQ
        /// is taken at rate UQ and the rest at rate RQ, and the combined result is limited to KQ.
        /// </summary>
        private void CalculateLine414()
        {
            if (DblGreater(worksheet.L414_1, XQ))
            {
                worksheet.L414_1 = XQ;
            }
            worksheet.L414_2 = worksheet.L414_1;
            if (worksheet.L414_2 > GQ)
            {
                worksheet.L414_2 = GQ;
            }
            // Example: if L414_1 is 10 and GQ is 4, L414_2 is 4 and L414_3 is 6, and each part
            // gets its own rate.
            worksheet.L414_3 = Sub(worksheet.L414_1, worksheet.L414_2);
            worksheet.L414_10 = DolMultiplyQC(worksheet.L414_2, UQ);
            worksheet.L414_11 = DolMultiplyQC(worksheet.L414_3, RQ);
            worksheet.L414_14 = worksheet.L414_10 + worksheet.L414_11;
            if (worksheet.L414_14 > KQ)
            {
                worksheet.L414_14 = KQ;
            }
            form.Line414 = worksheet.L414_14;
        }

        /// <summary>
        /// L432_4, L432_9 and L432_18 are read as they stand and not set here. L432_11 sums the
        /// income-side amounts and L432_20 sums the deductions. OQ is applied to their difference,
        /// which is then reduced by Line399 less Line398_1 and by Line430 less Line431. The last
        /// step uses plain subtraction, so L432_32 can be negative. The method writes only
        /// worksheet lines, not the form.
        /// </summary>
        private void CalculateLine432()
        {
            TaxQCDataRep.TP_D250Row row1 = qcData.TP_D250.Rows[0] as TaxQCDataRep.TP_D250Row;
            TaxQCDataRep.TP_D297Row row2 = qcData.TP_D297.Rows[0] as TaxQCDataRep.TP_D297Row;
            worksheet.L432_1 = form.Line139;
            worksheet.L432_2 = DolMultiplyQC(worksheet.L432_1, DQ);
            worksheet.L432_5 = form.Line241;
            worksheet.L432_6 = row1.L09;
            worksheet.L432_7 = Sub(form.Line287, form.Line287_3);
            worksheet.L432_8 = row2.Line1 + row2.Line13;
            worksheet.L432_10 = form.Line399;
            worksheet.L432_11 = worksheet.L432_2 + worksheet.L432_4 + worksheet.L432_5 + worksheet.L432_6 + worksheet.L432_7 +
                         worksheet.L432_8 + worksheet.L432_9 + worksheet.L432_10;
            worksheet.L432_14 = form.Line128;
            worksheet.L432_15 = form.Line166 + form.Line167;
            worksheet.L432_16 = Sub(worksheet.L432_14, worksheet.L432_15);
            worksheet.L432_17 = DolMultiplyQC(form.Line234, VQ);
            worksheet.L432_19 = NQ;
            worksheet.L432_20 = worksheet.L432_16 + worksheet.L432_17 + worksheet.L432_18 + worksheet.L432_19;
            worksheet.L432_21 = Sub(worksheet.L432_11, worksheet.L432_20);
            worksheet.L432_24 = DolMultiplyQC(worksheet.L432_21, OQ);
            worksheet.L432_25 = form.Line399;
            worksheet.L432_26 = form.Line398_1;
            worksheet.L432_27 = Sub(worksheet.L432_25, worksheet.L432_26);
            worksheet.L432_28 = Sub(worksheet.L432_24, worksheet.L432_27);
            worksheet.L432_29 = form.Line430;
            worksheet.L432_30 = form.Line431;
            worksheet.L432_31 = Sub(worksheet.L432_29, worksheet.L432_30);
            worksheet.L432_32 = worksheet.L432_28 - worksheet.L432_31;
        }

        /// <summary>
        /// The rows are fetched by rowId before the RC381 check. When IsUsingRC381 is set the
        /// method returns without changing any worksheet line.
        /// </summary>
        private void CalculateLine445()
        {
            TaxQCDataRep.LE35Row row = qcData.LE35.Rows[0] as TaxQCDataRep.LE35Row;
            TaxQCDataRep.TP_LRow row2 = qcData.TP_L.Rows[0] as TaxQCDataRep.TP_LRow;
            TaxDataRep.RC381Row row4 = engMgr.DataCache.RC381.Rows[rowId] as TaxDataRep.RC381Row;
            TaxDataRep.FS8QRow row5 = engMgr.DataCache.FS8Q.Rows[rowId] as TaxDataRep.FS8QRow;
            if (IsUsingRC381)
            {
                return;
            }
            // The monthly factor comes from FS8Q LineA when positive, otherwise from RC381 LineB
            // when positive, otherwise 0. FS8Q wins when both are positive because it is checked
            // second. L445_1 is TP_L Line27 × factor / 12, floored at zero.
            double num = 0;
            if (row4.LineB > 0)
            {
                num = row4.LineB;
            }
            if (row5.LineA > 0)
            {
                num = row5.LineA;
            }
            worksheet.L445_1 = DolMultiplyQC(row2.Line27, num/12);
            if (worksheet.L445_1 < 0.0)
            {
                worksheet.L445_1 = 0;
            }
            worksheet.L445_3 = row.Line22_1;
            worksheet.L445_4 = form.Line98;
            worksheet.L445_5 = DolMultiplyQC(worksheet.L445_4, IQ);
            worksheet.L445_6 = ZQ;
            worksheet.L445_7 = worksheet.L445_5 + worksheet.L445_6;
            worksheet.L445_8 = form.Line98_1;
            // L445_15 is Line98_1 capped at L445_7 (IQ times Line98, plus ZQ). It is zero when
            // both Line98 and Line98_1 are zero.
            if (Zero(form.Line98))
            {
                if (Zero(form.Line98_1))
                {
                    worksheet.L445_15 = 0;
                }
                else
                {
                    worksheet.L445_15 = worksheet.L445_8;
                    if (worksheet.L445_15 > worksheet.L445_7)
                    {
                        worksheet.L445_15 = worksheet.L445_7;
                    }
                }
            }
            else
            {
                worksheet.L445_15 = worksheet.L445_8;
                if (worksheet.L445_15 > worksheet.L445_7)
                {
                    worksheet.L445_15 = worksheet.L445_7;
                }
            }
            // The sum is capped at AQ. The part above EQ is taken at TQ and capped at MQ, and FX
            // times Line98 is removed. A result at or below WX becomes zero.
            worksheet.L445_16 = worksheet.L445_1 + row2.Line40 + worksheet.L445_3 + worksheet.L445_15;
            if (DblGreater(worksheet.L445_16, AQ))
            {
                worksheet.L445_16 = AQ;
            }
            worksheet.L445_17 = EQ;
            worksheet.L445_18 = Sub(worksheet.L445_16, worksheet.L445_17);
            worksheet.L445_19 = DolMultiplyQC(worksheet.L445_18, TQ);
            if (worksheet.L445_19 > MQ)
            {
                worksheet.L445_19 = MQ;
            }
            worksheet.L445_20 = DolMultiplyQC(worksheet.L445_4, FX);
            worksheet.L445_21 = Sub(worksheet.L445_19, worksheet.L445_20);
            if (worksheet.L445_21 <= WX)
            {
                worksheet.L445_21 = 0;
            }
            // When TP_L Line40 is zero, L445_37 is JX times L445_21. Otherwise the whole chain is
            // run again without Line40, so L445_37 excludes Line40's share while L445_21 includes
            // it.
            if (Zero(row2.Line40))
            {
                worksheet.L445_37 = DolMultiplyQC(worksheet.L445_21, JX);
            }
            else
            {
                double num2 = (worksheet.L445_1 + worksheet.L445_3) + worksheet.L445_15;
                if (DblGreater(num2, AQ))
                {
                    num2 = AQ;
                }
                double num3 = DolMultiplyQC(Sub(num2, worksheet.L445_17), TQ);
                if (num3 > MQ)
                {
                    num3 = MQ;
                }
                double deduction = Sub(num3, DolMultiplyQC(worksheet.L445_4, FX));
                if (deduction <= WX)
                {
                    deduction = 0;
                }
                worksheet.L445_37 = DolMultiplyQC(deduction, JX);
            }
            // Line444 takes the GS.C(393) text only when L445_2 is nonzero and the amount before
            // JX exceeds WX. In every other case it takes the GS.C(470) text.
            if (Nzero(worksheet.L445_2) && (worksheet.L445_21 > WX))
            {
                form.Line444 = GS.C(393);
            }
            else
            {
                form.Line444 = GS.C(470);
            }
            // Schedule 8 processing starts from here only when one of the two Netfile fields is
            // zero and the table being processed is TP_G.
            if (Zero(Netfile.L5549) || Zero(Netfile.L5548))
            {
                if (ProcessingTableName.Equals("TP_G"))
                {
                    ProcessSchedule8();
                }
            }
        }

        /// <summary>
        /// Supplies the adoption expense limit to the base processor as a fixed constant.
        /// </summary>
        protected override double AdoptionExpenseMax
        {
            get { return TaxGlobalContants.AdoptionExpQCMax; }
        }

        /// <summary>
        /// Same scheme as the Line277 code: 0 when no part is nonzero, the part number when exactly
        /// one is, and 0x37 when two or more are.
        /// </summary>
        private int Line443Code
        {
            get
            {
                int num = 0;
                if (Nzero(form.Line443_1))
                {
                    num = 1;
                }
                if (Nzero(form.Line443_2))
                {
                    num = (num == 0) ? 2 : 0x37;
                }
                if (Nzero(form.Line443_3))
                {
                    num = (num == 0) ? 3 : 0x37;
                }
                if (Nzero(form.Line443_4))
                {
                    num = (num == 0) ? 4 : 0x37;
                }
                if (Nzero(form.Line443_5))
                {
                    num = (num == 0) ? 5 : 0x37;
                }
                if (Nzero(form.Line443_6))
                {
                    num = (num == 0) ? 6 : 0x37;
                }
                return num;
            }
        }

        /// <summary>
        /// A nonzero LO returns 0x63 at once. Otherwise the code is 0 when no line is nonzero and
        /// 0x63 when more than one is. A single line gives its own number, written in hex for some
        /// lines (0x12 for L18), while L_RV, L_AE and L_RE give 0x20, 0x21 and 0x22.
        /// </summary>
        private int GetLine461Code(TaxQCDataRep.TP_D462Row row)
        {
            int num = 0;
            if (Nzero(row.LO))
            {
                return 0x63;
            }
            if (Nzero(row.L01))
            {
                num = 1;
            }
            if (Nzero(row.L02))
            {
                num = (num == 0) ? 2 : 0x63;
            }
            if (Nzero(row.L03))
            {
                num = (num == 0) ? 3 : 0x63;
            }
            if (Nzero(row.L05))
            {
                num = (num == 0) ? 5 : 0x63;
            }
            if (Nzero(row.L06))
            {
                num = (num == 0) ? 6 : 0x63;
            }
            if (Nzero(row.L07))
            {
                num = (num == 0) ? 7 : 0x63;
            }
            if (Nzero(row.L08))
            {
                num = (num == 0) ? 8 : 0x63;
            }
            if (Nzero(row.L09))
            {
                num = (num == 0) ? 9 : 0x63;
            }
            if (Nzero(row.L10))
            {
                num = (num == 0) ? 10 : 0x63;
            }
            if (Nzero(row.L11))
            {
                num = (num == 0) ? 11 : 0x63;
            }
            if (Nzero(row.L15))
            {
                num = (num == 0) ? 15 : 0x63;
            }
            if (Nzero(row.L18))
            {
                num = (num == 0) ? 0x12 : 0x63;
            }
            if (Nzero(row.L19))
            {
                num = (num == 0) ? 0x13 : 0x63;
            }
            if (Nzero(row.L20))
            {
                num = (num == 0) ? 20 : 0x63;
            }
            if (Nzero(row.L21))
            {
                num = (num == 0) ? 0x15 : 0x63;
            }
            if (Nzero(row.L24))
            {
                num = (num == 0) ? 0x18 : 0x63;
            }
            if (Nzero(row.L25))
            {
                num = (num == 0) ? 0x19 : 0x63;
            }
            if (Nzero(row.L28))
            {
                num = (num == 0) ? 0x1c : 0x63;
            }
            if (Nzero(row.L29))
            {
                num = (num == 0) ? 0x1d : 0x63;
            }
            if (Nzero(row.L30))
            {
                num = (num == 0) ? 30 : 0x63;
            }
            if (Nzero(row.L35))
            {
                num = (num == 0) ? 0x23 : 0x63;
            }
            if (Nzero(row.L_RV))
            {
                num = (num == 0) ? 0x20 : 0x63;
            }
            if (Nzero(row.L_AE))
            {
                num = (num == 0) ? 0x21 : 0x63;
            }
            if (Nzero(row.L_RE))
            {
                num = (num == 0) ? 0x22 : 0x63;
            }
            return num;
        }

        /// <summary>
        /// Sums Adp_p over every dependant row, skipping nulls. It returns 0.0 when there are no
        /// dependants or no values.
        /// </summary>
        private double GetDependantAdoptionTotal()
        {
            double num = 0.0;
            foreach (DataRow direct in engMgr.DataCache.Dependant.Rows)
            {
                TaxDataRep.DependantRow row = direct as TaxDataRep.DependantRow;
                if (!row.IsAdp_pNull())
                {
                    num += row.Adp_p;
                }
            }
            return num;
        }

        /// <summary>
        /// Reading this getter reruns schedule B, H, E and O processing and several credit
        /// computations before taking their result lines. This order is what lets each row1 field
        /// get the value of the current pass. Fields L01, L02, L05, L11 and L21 are added as they
        /// are set, and the rest are added in one step at the end. form.Line461 is then set from
        /// the same row.
        /// </summary>
        private double Line462Total
        {
            get
            {
                TaxQCDataRep.TP_D462Row row1 = qcData.TP_D462.Rows[0] as TaxQCDataRep.TP_D462Row;
                double num = 0.0;
                ProcessPageSB();
                row1.L01 = schedB.Line50;
                num += row1.L01;
                row1.L24 = schedB.Line69;
                CalculateScheduleH();
                row1.L02 = schedH.Line53 + schedH.L84 + schedH.Line143;
                num += row1.L02;
                CalculateScheduleELines21To60();
                row1.L05 = schedE.Line60;
                num += row1.L05;
                // Notification is forced on while L06 and L06A may be rewritten and restored in
                // finally, even if a call inside throws.
                bool flag3 = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true;
                try
                {
                    double num2 = GetDependantAdoptionTotal();
                    double num3 = DolMultiplyQC(GetProvAdoptionExpenses(), 0.5);
                    // L06 is limited to half the provincial adoption expenses. With the L06_IND
                    // flag a user value is kept but capped at that half; without it, L06 is set to
                    // the half. L06A gets the dependant total only when L06 is nonzero.
                    if (IsChecked(row1, "L06_IND"))
                    {
                        if (row1.L06 > num3)
                        {
                            row1.L06 = num3;
                        }
                    }
                    else if (!DblEqual(row1.L06, num3))
                    {
                        row1.L06 = num3;
                    }
                    if (!DblEqual(row1.L06, 0.0))
                    {
                        row1.L06A = num2;
                    }
                }
                finally
                {
                    engMgr.EnableInMemDbNotification = flag3;
                }
                row1.L11 = TP1029_8_66_2_Info();
                num += row1.L11;
                ProcessScheduleO();
                row1.L21 = schedO.Line35;
                num += row1.L21;
                row1.L_RV = GetDolataxQC();
                row1.L_RE = ComputeTP1029_RE();
                row1.L_AE = ComputeWastewaterCredit();
                ProcessTP5016(row1);
                // Only for someone aged 70 (0x46) or over whose Line275 is at most TH: 20% of
                // L28_1 plus L28_2, capped at MH. The result is split back in proportion. For
                // example, 300 and 100 give 80, split 60 and 20. A zero sum skips the division.
                if ((UserAge() >= 0x46) && (form.Line275 <= TH))
                {
                    double num4 = row1.L28_1 + row1.L28_2;
                    row1.L28 = DolMultiplyQC(num4, 0.2);
                    if (row1.L28 > MH)
                    {
                        row1.L28 = MH;
                    }
                    row1.L28_1N = Zero(num4) ? 0.0 : DolMultiplyQC(row1.L28, row1.L28_1/num4);
                    row1.L28_2N = Zero(num4) ? 0.0 : DolMultiplyQC(row1.L28, row1.L28_2/num4);
                }
                else
                {
                    row1.L28 = 0.0;
                    row1.L28_1N = 0.0;
                    row1.L28_2N = 0.0;
                }
                row1.L29 = ComputeTP1029_TM();
                ProcessTP1029_9();
                ProcessTP1029_SA();
                // L24 and the credits written by the calls above are added here. Line461 is
                // computed after the total, so it reflects the same field values.
                num += row1.L03 + row1.L04 + row1.L06 + row1.L07 + row1.L08 + row1.L09 + row1.L10 + row1.L15 +
                       row1.L18 + row1.L19 + row1.L20 + row1.L24 + row1.L25 + row1.L28 + row1.L29 + row1.L30 +
                       row1.L_RV + row1.L_RE + row1.L_AE + row1.L35 + row1.LO;
                form.Line461 = GetLine461Code(row1);
                return num;
            }
        }

        #endregion
    }
}
