/*
 * Computes several Quebec return items for the partial QuebecTaxProcessor: a children's activities
 * amount on a TP_D462 row, the L466 chain in BB that ends in SB.Line466, the LE35 worksheet that
 * sets SB.Line452, the two-column QCIS amounts and their spread over instalment lines, and the
 * Total column of TP_1_R_2 rows. The methods return nothing; they read and write shared rows
 * reached through SB, JB, BB, WB, QB and engMgr.DataCache. Each one relies on its inputs already
 * being filled, such as SB.Line96, TP_L, TP_J and TP_B. The dependant-based methods take age as
 * TAX_YEAR minus the first four characters of an eight-character dob, so month and day are
 * ignored.
 */
using System;
using System.Data;
using A;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {

        #region private methods -- process forms

        /// <summary>
        /// Fills L25, L31 and L32 of the given row. L31 and L32 first collect each eligible child's
        /// capped fitness and art amounts. L25 becomes 0.2 of the per-child totals, less the linked
        /// return's L25 when returns are linked. L31 and L32 are then rescaled to split L25 in the
        /// same proportion as their raw sums.
        /// </summary>
        void ProcessTP5016(TaxQCDataRep.TP_D462Row tp5016)
        {
            // A strictly greater sum zeroes all three lines and skips everything else; a sum equal
            // to IH falls through to the full computation.
            if (SB.Line275 + SB.Line51 > IH)
            {
                tp5016.L25 = 0;
                tp5016.L31 = 0;
                tp5016.L32 = 0;
                return ;
            }

            // The flag ends up true whenever IsMariedNo5522 and linked returns are not both set.
            // When both are set, it is true only if SB.Line275 exceeds SB.Line51. A false flag
            // forces tmp to 0 below, unless the override box is checked.
            var nonRefundableIsZero = false ;
            if (IsMariedNo5522 && engMgr.IsLinkedReturns)
            {
                if (engMgr.IsLinkedReturns)
                {
                    nonRefundableIsZero = SB.Line275 > SB.Line51;
                }
                else
                    nonRefundableIsZero = false;
            }
            else
                nonRefundableIsZero = true;

            // L31 and L32 are reset here because the loop adds to them with +=. fitnSum holds each
            // child's total after that child's combined cap.
            double fitnSum = 0;
            tp5016.L31 = 0;
            tp5016.L32 = 0;
            foreach (TaxDataRep.DependantRow dRow in engMgr.DataCache.Dependant.Rows)
            {
                if (!dRow.IsdobNull())
                {
                    // A dob of any other length, or a null dob, skips the dependant.
                    // Convert.ToInt32 throws FormatException if the first four characters are not
                    // digits.
                    if (dRow.dob.Length == 8)
                    {
                        int birthYear = Convert.ToInt32(dRow.dob.Substring(0, 4));
                        int age = TaxEngineManager.TAX_YEAR - birthYear;

                        double thisChildFitnAndArt = 0;
                        double value;
                        double fitnLimit = ZH;
                        double fitnAndArtLimit = AH;

                        if (!dRow.IsinfirmNull())
                        {
                            // An infirm child aged 6 to 18 inclusive is handled here. The continue
                            // at the end keeps the same child out of the 6-to-16 branch, so no
                            // child is counted twice.
                            if (dRow.infirm.Equals(GS.C(372)) && age <= 18 && age >= 6)
                            {
                                if (!dRow.IsFitnNull())
                                {
                                    // Each amount is first capped at fitnLimit (ZH). If the capped
                                    // value still exceeds EH, fitnLimit is added on top. The
                                    // result feeds both the form line and this child's running
                                    // total.
                                    value = dRow.Fitn;
                                    if(value>fitnLimit)
                                        value =fitnLimit;
                                    if(value>EH)
                                        value += fitnLimit;
                                    tp5016.L31 += value;
                                    thisChildFitnAndArt += value;
                                }

                                if (!dRow.IsArtNull())
                                {
                                    value = dRow.Art;
                                    if(value>fitnLimit)
                                        value =fitnLimit;
                                    if(value>EH)
                                        value += fitnLimit;
                                    tp5016.L32 += value;
                                    thisChildFitnAndArt += value;
                                }

                                // In this branch a child's combined amount is capped at AH. The
                                // 6-to-16 branch caps at fitnLimit instead.
                                if (thisChildFitnAndArt <= fitnAndArtLimit)
                                    fitnSum += thisChildFitnAndArt;
                                else
                                    fitnSum += fitnAndArtLimit;

                                continue;
                            }

                        }

                        // A child reaches this branch with a null infirm, or with an infirm value
                        // not matching GS.C(372). A matching child outside 6 to 18 also falls
                        // through, but fails this age test. Children aged 17 or 18 without the
                        // match contribute nothing.
                        if (age <= 16 && age >= 6)
                        {
                            if (!dRow.IsFitnNull())
                            {
                                value = dRow.Fitn;
                                if(value>fitnLimit)
                                    value =fitnLimit;
                                tp5016.L31 += value;
                                thisChildFitnAndArt += value;
                            }

                            if (!dRow.IsArtNull())
                            {
                                value = dRow.Art;
                                if(value>fitnLimit)
                                    value =fitnLimit;
                                tp5016.L32 += value;
                                thisChildFitnAndArt += value;
                            }

                            if (thisChildFitnAndArt <= fitnLimit)
                                fitnSum += thisChildFitnAndArt;
                            else
                                fitnSum += fitnLimit;
                        }
                    }
                }
            }

            // fitnSum is scaled by 0.2 through DolMultiplyQC. With linked returns, the first
            // TP_D462 row of WB has its L25 taken off with Sub.
            var tmp = DolMultiplyQC(fitnSum, 0.2);
            if (engMgr.IsLinkedReturns)
            {
                var k = WB.TP_D462[0];
                tmp = Sub(tmp, k.L25);
            }

            // L25 is recomputed only while the GS.C(27131) box is unchecked. A checked box keeps
            // the entered L25, but the next check still caps it at tmp.
            if (!IsChecked(tp5016, GS.C(27131)))
            {
                if (!nonRefundableIsZero)
                    tmp = 0;
                // EnableInMemDbNotification is forced true only around the L25 write, then
                // restored to the held value. The write happens only when DblEqual finds the
                // values differ.
                var hold = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true ;
                if (!DblEqual(tp5016.L25, tmp))
                {
                    tp5016.L25 = tmp;
                }
                engMgr.EnableInMemDbNotification = hold;
            }

            if (tp5016.L25 > tmp)
                tp5016.L25 = tmp;

            // A zero L25 leaves nothing to distribute, so both detail lines are zeroed.
            if (Zero(tp5016.L25))
            {
                tp5016.L31 = 0;
                tp5016.L32 = 0;
                return ;
            }
            else
            {
                // Example: L31 300, L32 100 and L25 80 give L31 = 80 × 0.75 and L32 = 80 × 0.25.
                // The two lines then add back to L25, apart from rounding in DolMultiplyQC.
                var total = tp5016.L31 + tp5016.L32;
                tp5016.L31 = DolMultiplyQC(tp5016.L25, tp5016.L31 /total);
                tp5016.L32 = DolMultiplyQC(tp5016.L25, tp5016.L32 / total);
            }


        }

        /// <summary>
        /// Builds the BB.L466 lines from the GetMultiValue total over RL19 and from the first TP_J
        /// row, and copies L466_30 into SB.Line466. L466_10, L466_21 and L466_26 are read here but
        /// never assigned, so they must be set beforehand.
        /// </summary>
        void ProcessTP5013()
        {
            TaxQCDataRep.TP_JRow RQbc = (TaxQCDataRep.TP_JRow)JB.TP_J.Rows[0] ;
            BB.L466_1 = GetMultiValue(JB.RL19,  GS.C(5200));
            BB.L466_2_1 = RQbc.Line89;
            // L466_2 is one twelfth of TP_J Line89. It is used again as L466_7 and L466_23.
            BB.L466_2 = DolMultiplyQC(BB.L466_2_1, 1d / 12d);
            BB.L466_3 = Sub(BB.L466_1, BB.L466_2);

            // Line10 is preferred. Line31_1 is used only when Line10 is zero.
            BB.L466_5 = RQbc.Line10;
            if (Zero(BB.L466_5))
                BB.L466_5 = RQbc.Line31_1;
            // L466_6 is 0.35 of the amount chosen above. L466_22 applies the same 0.35 to L466_21.
            BB.L466_6 = DolMultiplyQC(BB.L466_5, 0.35);
            BB.L466_7 = BB.L466_2;
            BB.L466_8 = Sub(BB.L466_6, BB.L466_7);
            BB.L466_9 = Sub(BB.L466_3, BB.L466_8);
            // The two branches are scaled by L466_10 and L466_26 respectively, and their results
            // are added into L466_30.
            BB.L466_15 = DolMultiplyQC(BB.L466_9, BB.L466_10);
            BB.L466_20 = BB.L466_3;
            BB.L466_22 = DolMultiplyQC(BB.L466_21, 0.35);
            BB.L466_23 = BB.L466_2;
            BB.L466_24 = Sub(BB.L466_22, BB.L466_23);
            BB.L466_25 = Sub(BB.L466_20, BB.L466_24);
            BB.L466_27 = DolMultiplyQC(BB.L466_25, BB.L466_26);
            BB.L466_28 = BB.L466_15;
            BB.L466_29 = BB.L466_27;
            BB.L466_30 = BB.L466_28 + BB.L466_29;
            SB.Line466 = BB.L466_30; 
        }

        /// <summary>
        /// True as soon as one dependant with an eight-character dob is 18 or younger by year, has
        /// a null or empty addr, and has a non-null relat accepted by ValidChild2. The QCIS code
        /// counts those same dependants into childcount1314.
        /// </summary>
        bool HasChild2
        {
            get
            {
                foreach (TaxDataRep.DependantRow dprdw in engMgr.DataCache.Dependant.Rows)
                {
                    if (!dprdw.IsdobNull())
                        if (dprdw.dob.Length == 8)
                        {
                            int birthGoyFpDate = Convert.ToInt32(dprdw.dob.Substring(0, 4));
                            if (TaxEngineManager.TAX_YEAR - birthGoyFpDate <= 18)
                            {
                                if (dprdw.IsaddrNull() || dprdw.addr.Length == 0)
                                    if (!dprdw.IsrelatNull())
                                        if (ValidChild2(dprdw.relat))
                                            return true;
                            }
                        }
                }
                return false;
            }
        }

        /// <summary>
        /// Starts at column 1, so column 0 of QB is left as is. QB is indexed by TP_P1 column
        /// positions. Double columns are set to 0, except the one named GS.C(26169), and string
        /// columns to the empty string. Columns of any other type, including that excluded double
        /// column, are untouched.
        /// </summary>
        void ClearTPP1Row()
        {
            int colId ;
            for (colId = 1; colId < JB.TP_P1.Columns.Count; colId++)
            {
                if (!JB.TP_P1.Columns[colId].ColumnName.Equals(GS.C(26169)) && JB.TP_P1.Columns[colId].DataType == typeof(double))
                    QB[colId] = (object)0d;
                else if (JB.TP_P1.Columns[colId].DataType == typeof(string))
                    QB[colId] = "";
            }
        }

        /// <summary>
        /// Fills the first LE35 row from the RC381 row at rowId, SB Line96/Line98 (both the _1 and
        /// the plain versions) and the first TP_L row. Line22_1 is read but not set here.
        /// SB.Line452 is written partway through, and ProcessSchedule8 runs at the end only when
        /// ProcessingTableName equals GS.C(14990).
        /// </summary>
        void ProcessLine35000()
        {
            var le35 = JB.LE35[0];
            var temp = engMgr.DataCache.RC381[this.rowId];
            var tp_L = JB.TP_L[0];
            le35.Line1 = temp.Line1_1;
            le35.Line2 = temp.Line1_2;

            le35.Line3 = SB.Line96_1;
            le35.Line5 = SB.Line98_1;
            le35.Line6 = le35.Line3 + le35.Line5;

            // The 0.0001 threshold keeps the ratio from dividing by zero or a negative sum.
            // Example: Line3 1000 and Line5 2000 give 1000/3000 = 0.3333…, which is passed to
            // Truncate5Decimal.
            if (le35.Line6 > 0.0001 )
                le35.Line7 = Truncate5Decimal(le35.Line3 / le35.Line6);
            else
                le35.Line7 = 0 ;
            le35.Line8 = temp.Line1_14;
            le35.Line9 = le35.Line7 * le35.Line8;
            le35.Line10 = le35.Line7;
            le35.Line13 = Sub(le35.Line1, le35.Line8);
            le35.Line14 = le35.Line10 * le35.Line13;
            le35.Line17 = Sub(le35.Line3, le35.Line9);
            le35.Line18 = le35.Line14;

            // Line18 is capped at Line17, so Line19 is taken on the smaller of the two amounts.
            if (le35.Line18 > le35.Line17)
            {
                le35.Line18 = le35.Line17;
            }
            le35.Line19 = DolMultiplyQC(le35.Line18, YH);
            // A negative TP_L Line27 counts as 0 in Line21. Line21 then feeds both Line23 and
            // Line56.
            if (tp_L.Line27 < 0)
                le35.Line21 = 0;
            else
                le35.Line21 = tp_L.Line27;
            le35.Line22 = tp_L.Line40;
            le35.Line23 = le35.Line5 + le35.Line21 + le35.Line22 + le35.Line22_1;
            le35.Line24 = temp.Line1_23;
            le35.Line26 = Sub(le35.Line24, le35.Line9);
            le35.Line27 = Sub(le35.Line23, le35.Line26);
            le35.Line30 = Sub(le35.Line2, le35.Line24);
            le35.Line32 = Sub(le35.Line30, le35.Line18);
            le35.Line33 = le35.Line27;
            // Line33 is capped at Line32 before QH is applied.
            if (le35.Line33 > le35.Line32)
                le35.Line33 = le35.Line32;
            le35.Line34 = DolMultiplyQC(le35.Line33, QH);
            le35.Line35 = SB.Line96;
            le35.Line36 = SB.Line98;
            le35.Line37 = le35.Line35 + le35.Line36;
            le35.Line40 = le35.Line19 + le35.Line34;
            le35.Line41 = Sub(le35.Line37, le35.Line40);
            // SB.Line452 takes Line41 here. The lines computed after this point do not change it.
            SB.Line452 = le35.Line41; 
            le35.Line42 = le35.Line19;
            // Line42 is capped at Line37. Line43 and Line47 then turn the two parts back by
            // dividing by YH and QH, the factors used for Line19 and Line34.
            if (le35.Line42 > le35.Line37)
                le35.Line42 = le35.Line37;
            le35.Line43 = DolMultiplyQC(le35.Line42, 1d / YH);
            le35.Line46 = Sub(le35.Line37, le35.Line42);
            le35.Line47 = DolMultiplyQC(le35.Line46, 1d / QH);
            le35.Line48 = le35.Line43 + le35.Line47;
            le35.Line50 = le35.Line48 + le35.Line24;
            le35.Line52 = Sub(le35.Line50, le35.Line6);
            le35.Line56 = le35.Line21 + le35.Line22 + le35.Line22_1;
            le35.Line58 = Sub(le35.Line56, le35.Line52);
            le35.Line61 = Sub(le35.Line30, le35.Line48);
            le35.Line62 = le35.Line58;
            if (le35.Line62 > le35.Line61)
                le35.Line62 = le35.Line61;
            // Line63 applies XH to Line62 (already capped at Line61), and Line64 is half of that.
            le35.Line63 = DolMultiplyQC(le35.Line62, XH);
            le35.Line64 = DolMultiplyQC(le35.Line63, 0.5);
            if (ProcessingTableName.Equals(GS.C(14990)))
                ProcessSchedule8();
          
        }

        /// <summary>
        /// Rounds line16000 to cents away from zero and multiplies by line106. Then 0.001 is taken
        /// off before rounding to cents again, so an exact half-cent product rounds down. Example:
        /// 10.00 × 0.1235 = 1.235, which becomes 1.234 and gives 1.23 rather than 1.24.
        /// </summary>
        double ProcessJ2526(double line16000, double line106)
        {
            return Math.Round(Math.Round(line16000, 2, MidpointRounding.AwayFromZero) * line106 - 0.001, 2, MidpointRounding.AwayFromZero);
        }

        #endregion
        /// <summary>
        /// Ignores claim and changes nothing.
        /// </summary>
        public override void ClaimCredits(bool claim)
        {
        }
        protected override void ProcessP479()
        {// QC - line 479 is not processed for provincial data
        }

        void ProcessTcUp303_213_to304()
        {
            var tp_QCIS = JB.QCIS[0];
            var tp_sdrow = JB.TP_SD[0];
            var tp_brow = JB.TP_B[0];

            // These thresholds are subtracted from TP_B Line14 to get Line33.
            tp_QCIS.Line32_1 = 33935;
            tp_QCIS.Line32_2 = 34215;

            // The reduction rate starts at 3 percent. It is raised to 6 when the child-amount
            // block runs or when Line24_1 is nonzero.
            tp_QCIS.Line331_1 = tp_QCIS.Line331_2 = 3;

            // With the GS.C(5384) box unchecked, the rate and every computed amount are zeroed and
            // the method returns. Line10, Line13N and Line14N keep their previous values.
            if (!IsChecked(tp_sdrow, GS.C(5384)))
            {
                tp_QCIS.Line331_1 = tp_QCIS.Line331_2 = 0;
                tp_QCIS.Line1_1 = tp_QCIS.Line2_1 = tp_QCIS.Line3_1 = tp_QCIS.Line4_1 = 0;
                tp_QCIS.Line1_2 = tp_QCIS.Line2_2 = tp_QCIS.Line3_2 = tp_QCIS.Line4_2 = 0;
                tp_QCIS.Line12_1 = tp_QCIS.Line13_1 = tp_QCIS.Line14_1 = tp_QCIS.Line15_1 = 0;
                tp_QCIS.Line12_2 = tp_QCIS.Line13_2 = tp_QCIS.Line14_2 = tp_QCIS.Line15_2 = 0;
                tp_QCIS.Line20_1 = tp_QCIS.Line21_1 = tp_QCIS.Line22_1 = tp_QCIS.Line23_1 = tp_QCIS.Line24_1 = 0;
                tp_QCIS.Line20_2 = tp_QCIS.Line21_2 = tp_QCIS.Line22_2 = tp_QCIS.Line23_2 = tp_QCIS.Line24_2 = 0;
                tp_QCIS.Line30_1 = tp_QCIS.Line33_1 = tp_QCIS.Line33_2 = tp_QCIS.Line31_1 = tp_QCIS.Line30_2 = tp_QCIS.Line34_1 = 0;
                tp_QCIS.Line34_2 = tp_QCIS.Line31_2 = tp_QCIS.Line40_1 = tp_QCIS.Line40_2 = 0;
                tp_QCIS.Line50_1 = tp_QCIS.Line50_2 = tp_QCIS.Line51_1 = tp_QCIS.Line51_2 = tp_QCIS.Line52_1 = 0;
                tp_QCIS.Line52_2 = tp_QCIS.Line53_1 = tp_QCIS.Line53_2 = tp_QCIS.Line54_1 = tp_QCIS.Line54_2 = 0;
                tp_QCIS.Line55_1 = tp_QCIS.Line55_2 = 0;
                return;                
            }

            // A null Line40 counts as not matching. Otherwise the flag is set when Line40 begins
            // with GS.C(889).
            bool isNotRefundable = tp_sdrow.IsLine40Null()? false :tp_sdrow.Line40.StartsWith(GS.C(889));

            int children18Yrs = 1;
            if (!tp_sdrow.IsLine33Null())
            {
                if (tp_sdrow.Line33.Length > 0)
                {
                    int coparent;
                    if (Int32.TryParse(tp_sdrow.Line33, out coparent))
                    {
                        if (coparent > children18Yrs)
                            children18Yrs = coparent;
                    }
                }
            }

            if (!tp_sdrow.IsLine36Null())
            {
                if (tp_sdrow.Line36.Length > 0)
                {
                    int coparent;
                    if (Int32.TryParse(tp_sdrow.Line36, out coparent))
                    {
                        if (coparent > children18Yrs)
                            children18Yrs = coparent;
                    }
                }
            }

            if (!tp_sdrow.IsLine46Null())
            {
                if (tp_sdrow.Line46.Length > 0)
                {
                    int coparent;
                    if (Int32.TryParse(tp_sdrow.Line46, out coparent))
                    {
                        if (coparent > children18Yrs)
                            children18Yrs = coparent;
                    }
                }
            }

            if (!tp_sdrow.IsLine52Null())
            {
                if (tp_sdrow.Line52.Length > 0)
                {
                    int coparent;
                    if (Int32.TryParse(tp_sdrow.Line52, out coparent))
                    {
                        if (coparent > children18Yrs)
                            children18Yrs = coparent;
                    }
                }
            }

            // Line1 is fixed for both columns. Line2 and Line3 start at zero and change only in
            // the two blocks below.
            tp_QCIS.Line1_1 = 285;
            tp_QCIS.Line1_2 = 287;
            tp_QCIS.Line2_1 = tp_QCIS.Line2_2 = tp_QCIS.Line3_1 = tp_QCIS.Line3_2 = 0;

            // When neither this block nor the Line12 block applies, Line2 and Line3 stay at
            // zero.
            if (isNotRefundable)
            {
                // Each column gets its amount unless that column's own override box is checked.
                tp_QCIS.Line2_1 = ((!tp_QCIS.IsLine2_1OVNull() && IsChecked(tp_QCIS.Line2_1OV)) ? 0 : 285);
                tp_QCIS.Line2_2 = ((!tp_QCIS.IsLine2_2OVNull() && IsChecked(tp_QCIS.Line2_2OV)) ? 0 : 287);
                tp_QCIS.Line3_1 = 0;
                tp_QCIS.Line3_2 = 0;
            }


            // This block runs after the previous one, so a GS.C(889) prefix on Line12 replaces any
            // Line2 amount with the Line3 amounts.
            if (!tp_sdrow.IsLine12Null())
            {
                if (tp_sdrow.Line12.StartsWith(GS.C(889)))
                {
                    tp_QCIS.Line3_1 = 136;
                    tp_QCIS.Line3_2 = 137;
                    tp_QCIS.Line2_1 = 0;
                    tp_QCIS.Line2_2 = 0;
                }
            }

            tp_QCIS.Line4_1 = tp_QCIS.Line1_1 + tp_QCIS.Line2_1 + tp_QCIS.Line3_1;
            tp_QCIS.Line4_2 = tp_QCIS.Line1_2 + tp_QCIS.Line2_2 + tp_QCIS.Line3_2;

            if (!((tp_sdrow.IsLine32_1Null() || tp_sdrow.Line32_1.Length <= 3)
                && (tp_sdrow.IsLine35Null() || tp_sdrow.Line35.Length <= 3)
                && (tp_sdrow.IsLine44_1Null() || tp_sdrow.Line44_1.Length <= 3))
                || (!tp_sdrow.IsLine50Null() && tp_sdrow.Line50.Length > 3))
            {
                // A checked Line13ov or Line14ov keeps the entered Line13N or Line14N. The
                // dependant scan runs only if at least one of the two is unchecked.
                bool mother13Reported = !tp_QCIS.IsLine13ovNull() && IsChecked(tp_QCIS.Line13ov);
                bool mother14Reported = !tp_QCIS.IsLine14ovNull() && IsChecked(tp_QCIS.Line14ov);

                tp_QCIS.Line331_1 = tp_QCIS.Line331_2 = 6;
                // Qualifying dependants are 18 or younger by year and have a relat accepted by
                // ValidChild2. Those with a null or empty addr go to childcount1314; those with an
                // address go to totalAge0to4.
                int childcount1314 = 0;
                int totalAge0to4 = 0;
                if (!mother13Reported || !mother14Reported)
                {
                    foreach (TaxDataRep.DependantRow dependRow in engMgr.DataCache.Dependant.Rows)
                    {
                        if (!dependRow.IsdobNull())
                        {
                            if (dependRow.dob.Length == 8)
                            {
                                int birthGoyFpDate = Convert.ToInt32(dependRow.dob.Substring(0, 4));
                                if (TaxEngineManager.TAX_YEAR - birthGoyFpDate <= 18)
                                    if (!dependRow.IsrelatNull())
                                        if (ValidChild2(dependRow.relat))
                                        {
                                            if (dependRow.IsaddrNull() || dependRow.addr.Length == 0)
                                                childcount1314++;
                                            else
                                                totalAge0to4++;
                                        }
                            }
                        }
                    }
                }
                if (!mother13Reported)
                    tp_QCIS.Line13N = childcount1314;
                if (!mother14Reported)
                    tp_QCIS.Line14N = totalAge0to4;

                // Since children18Yrs is at least 1, exactly one of the four cases always sets
                // Line12. Example: isNotRefundable with 4 gives DolMultiply(670, 0.5) in column 1.
                // The other flag state with 3 gives DolMultiply(670, 1/3).
                if (!isNotRefundable && children18Yrs == 1)
                {
                    tp_QCIS.Line12_1 = 552;
                    tp_QCIS.Line12_2 = 557;
                    tp_QCIS.Line10 = GS.C(22095);
                }
                else if (isNotRefundable && children18Yrs <= 2)
                {
                    tp_QCIS.Line12_1 = 670;
                    tp_QCIS.Line12_2 = 675;
                    tp_QCIS.Line10 = GS.C(22100);
                }
                else if (isNotRefundable && children18Yrs > 2)
                {
                    tp_QCIS.Line12_1 = DolMultiply(670, 2d / children18Yrs);
                    tp_QCIS.Line12_2 = DolMultiply(675, 2d / children18Yrs);
                    tp_QCIS.Line10 =  GS.C(22105);
                }
                else if (!isNotRefundable && children18Yrs > 1)
                {
                    tp_QCIS.Line12_1 = DolMultiply(670, 1d / children18Yrs);
                    tp_QCIS.Line12_2 = DolMultiply(675, 1d / children18Yrs);
                    tp_QCIS.Line10 =  GS.C(22105);
                }
                // Line 13
                tp_QCIS.Line13_1 = 118d * tp_QCIS.Line13N;
                tp_QCIS.Line13_2 = 119d * tp_QCIS.Line13N;
                // line 14
                tp_QCIS.Line14_1 = 59d * tp_QCIS.Line14N;
                tp_QCIS.Line14_2 = 59.5 * tp_QCIS.Line14N;
                // line 15
                tp_QCIS.Line15_1 = tp_QCIS.Line12_1 + tp_QCIS.Line13_1 + tp_QCIS.Line14_1;
                tp_QCIS.Line15_2 = tp_QCIS.Line12_2 + tp_QCIS.Line13_2 + tp_QCIS.Line14_2;
            }
            else
            {
                tp_QCIS.Line15_1 = tp_QCIS.Line12_1 = tp_QCIS.Line13_1 = tp_QCIS.Line14_1 = 0;
                tp_QCIS.Line15_2 = tp_QCIS.Line12_2 = tp_QCIS.Line13_2 = tp_QCIS.Line14_2 = 0;
                tp_QCIS.Line10 =  GS.C(27142);
            }

            if (!tp_QCIS.IsLine20ovNull() && IsChecked(tp_QCIS.Line20ov))
            {
                tp_QCIS.Line20_1 = 820 + 856;
                tp_QCIS.Line20_2 = 827 + 863;
            }
            else
                tp_QCIS.Line20_2 = tp_QCIS.Line20_1 = 0;

            if (!tp_QCIS.IsLine21ovNull() && IsChecked(tp_QCIS.Line21ov))
            {
                tp_QCIS.Line21_1 = 810 + 866;
                tp_QCIS.Line21_2 = 812 + 878;
            }
            else
                tp_QCIS.Line21_2 = tp_QCIS.Line21_1 = 0;

            if (!tp_QCIS.IsLine22ovNull() && IsChecked(tp_QCIS.Line22ov))
            {
                tp_QCIS.Line22_1 = tp_QCIS.Line13N * 363;
                tp_QCIS.Line22_2 = tp_QCIS.Line13N * 366;
            }
            else
                tp_QCIS.Line22_2 = tp_QCIS.Line22_1 = 0;

            if (!tp_QCIS.IsLine23ovNull() && IsChecked(tp_QCIS.Line23ov))
            {
                tp_QCIS.Line23_1 = tp_QCIS.Line14N * 181.5;
                tp_QCIS.Line23_2 = tp_QCIS.Line14N * 183d;
            }
            else
                tp_QCIS.Line23_2 = tp_QCIS.Line23_1 = 0;

            tp_QCIS.Line24_1 = tp_QCIS.Line20_1 + tp_QCIS.Line21_1 + tp_QCIS.Line22_1 + tp_QCIS.Line23_1;
            tp_QCIS.Line24_2 = tp_QCIS.Line20_2 + tp_QCIS.Line21_2 + tp_QCIS.Line22_2 + tp_QCIS.Line23_2;

            // Only column 1 is tested, but both rates are set to 6.
            if (Nzero(tp_QCIS.Line24_1))
            {
                tp_QCIS.Line331_1 = tp_QCIS.Line331_2 = 6;
            }
            tp_QCIS.Line30_1 = tp_QCIS.Line4_1 + tp_QCIS.Line15_1 + tp_QCIS.Line24_1;
            tp_QCIS.Line30_2 = tp_QCIS.Line4_2 + tp_QCIS.Line15_2 + tp_QCIS.Line24_2;
            // Both columns take the same income, TP_B Line14.
            tp_QCIS.Line31_1 = tp_QCIS.Line31_2 = tp_brow.Line14;

            tp_QCIS.Line33_1 = Sub(tp_QCIS.Line31_1, tp_QCIS.Line32_1);
            tp_QCIS.Line33_2 = Sub(tp_QCIS.Line31_2, tp_QCIS.Line32_2);
            // The rate is a whole percentage, divided by 100. Example: an excess of 10000 at rate
            // 3 gives DolMultiply(10000, 0.03).
            tp_QCIS.Line34_1 = DolMultiply(tp_QCIS.Line33_1, tp_QCIS.Line331_1 / 100d);
            tp_QCIS.Line34_2 = DolMultiply(tp_QCIS.Line33_2, tp_QCIS.Line331_2 / 100d);

            tp_QCIS.Line40_1 = Sub(tp_QCIS.Line30_1, tp_QCIS.Line34_1);
            tp_QCIS.Line40_2 = Sub(tp_QCIS.Line30_2, tp_QCIS.Line34_2);

            double newSpend = 0;
            // Line 40 is spread over the instalment lines 50 to 55
            if (tp_QCIS.Line40_1 >= 800)
            {
                newSpend = tp_QCIS.Line40_1 / 6d;
                tp_QCIS.Line50_1 = tp_QCIS.Line51_1 = tp_QCIS.Line52_1 = tp_QCIS.Line53_1 = tp_QCIS.Line54_1 = tp_QCIS.Line55_1 = newSpend;
            }
            else if (tp_QCIS.Line40_1 > 240)
            {
                newSpend = tp_QCIS.Line40_1 / 2d;
                tp_QCIS.Line50_1 = tp_QCIS.Line53_1 = newSpend;
                tp_QCIS.Line51_1 = tp_QCIS.Line52_1 = tp_QCIS.Line54_1 = tp_QCIS.Line55_1 = 0;
            }
            else
            {
                tp_QCIS.Line50_1 = (tp_QCIS.Line40_1 < 2) ? 0 : tp_QCIS.Line40_1;
                tp_QCIS.Line51_1 = tp_QCIS.Line52_1 = tp_QCIS.Line53_1 = tp_QCIS.Line54_1 = tp_QCIS.Line55_1 = 0;
            }

            // Column 2 uses the same thresholds and split as column 1.
            if (tp_QCIS.Line40_2 >= 800)
            {
                newSpend = tp_QCIS.Line40_2 / 6d;
                tp_QCIS.Line50_2 = tp_QCIS.Line51_2 = tp_QCIS.Line52_2 = tp_QCIS.Line53_2 = tp_QCIS.Line54_2 = tp_QCIS.Line55_2 = newSpend;

            }
            else if (tp_QCIS.Line40_2 > 240)
            {
                newSpend = tp_QCIS.Line40_2 / 2d;
                tp_QCIS.Line50_2 = tp_QCIS.Line53_2 = newSpend;
                tp_QCIS.Line51_2 = tp_QCIS.Line52_2 = tp_QCIS.Line54_2 = tp_QCIS.Line55_2 = 0;
            }
            else
            {
                tp_QCIS.Line50_2 = (tp_QCIS.Line40_2 < 2) ? 0 : tp_QCIS.Line40_2;
                tp_QCIS.Line51_2 = tp_QCIS.Line52_2 = tp_QCIS.Line53_2 = tp_QCIS.Line54_2 = tp_QCIS.Line55_2 = 0;
            }

        }//ProcessTcUp303_213_to304

        /// <summary>
        /// Sets Total on each TP_1_R_2 row: AddMinus equal to GS.C(16180) gives OldAmt plus Delta,
        /// and equal to GS.C(221) gives OldAmt minus Delta. Rows with a null or other AddMinus keep
        /// their Total.
        /// </summary>
        void ProcessThtr()
        {
            DataRow ThtrdefinedData = JB.TP_1_R_2[0];

            foreach (TaxQCDataRep.TP_1_R_2Row thtrRow in JB.TP_1_R_2)
            {
                if (!thtrRow.IsAddMinusNull())
                {
                    if (thtrRow.AddMinus.Equals(GS.C(16180)))
                        thtrRow.Total = thtrRow.OldAmt + thtrRow.Delta;
                    else if (!thtrRow.IsAddMinusNull())
                        if (thtrRow.AddMinus.Equals(GS.C(221)))
                            thtrRow.Total = thtrRow.OldAmt - thtrRow.Delta;
                }
            }
        }

        /// <summary>
        /// Throws ApplicationException with message GS.C(27147) for any tableName.
        /// </summary>
        public override bool HandleProvincialTax(string tableName)
        {
            throw new ApplicationException(GS.C(27147));
        }
    }
}
