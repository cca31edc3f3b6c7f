/*
 * Copies amounts from slip tables reached through engMgr into per-row target tables, and does
 * nothing while engMgr.Loading is set. Most handlers run in two passes. First they reset to 0.0
 * every non-null target cell on rows whose GS.C(4730) flag is unchecked. Then, for each source row
 * index, they write computed or copied values into the target row with the same index, skipping
 * rows whose flag is checked. HandleT4AChange runs UpdateRL1FromT4A and then HandleRL2Update. The
 * two total properties fill individual lines, store their sums and pick a code that names the
 * single nonzero line, or a shared code when several lines are nonzero.
 */
using System;
using System.Data;
using A;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        /// <summary>
        /// Source row i of table GS.C(4290) always feeds target row i. Each amount is scaled by a
        /// per-row percentage factor before it is written to table GS.C(25686).
        /// </summary>
        protected override void HandleT3Change()
        {
            if (engMgr.Loading)
            {
                return;
            }
            DataTable dataTable = engMgr.FindTable(GS.C(4290));
            DataTable rL = JB.RL16;
            for (int i = 0; i < rL.Rows.Count; i++)
            {
                // Only unchecked rows are reset, and only cells that already hold a value, so null
                // cells stay null. Without this pass, an unchecked row for which the second loop
                // writes nothing would keep amounts from an earlier run.
                if (!IsChecked(rL.Rows[i], GS.C(4730)))
                {
                    // These are the same eight columns that the second loop writes numerically.
                    // Column GS.C(1917) is copied as a string below and is not reset here.
                    string[] array = new string[8]
                    {
                        GS.C(5211),
                        GS.C(15143),
                        GS.C(5200),
                        GS.C(16298),
                        GS.C(16287),
                        GS.C(16331),
                        GS.C(26609),
                        GS.C(26620)
                    };
                    foreach (string text in array)
                    {
                        if (!rL.Rows[i].IsNull(rL.Columns[text]))
                        {
                            rL.Rows[i][text] = (object)0.0;
                        }
                    }
                }
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // A source index past the end of rL is treated as unchecked. The ||
                // short-circuits, so IsChecked never indexes beyond the last row.
                if (i >= rL.Rows.Count || !IsChecked(rL.Rows[i], GS.C(4730)))
                {
                    // The column holds a percentage. A value of 0, or one above 100%, falls back
                    // to a factor of 1. For example, 25 becomes 0.25, 0 becomes 1.0, and 150 gives
                    // 1.5, which is clamped to 1.0.
                    double value = engMgr.GetValue(GS.C(4290), GS.C(5579), i) / 100.0;
                    if (DblEqual(value, 0.0) || value > 1.0)
                    {
                        value = 1.0;
                    }
                    // This is the difference of two source columns, scaled. For example, (1000 −
                    // 200) × 0.25 = 200.
                    double num = (engMgr.GetValue(GS.C(4290), GS.C(4255), i) - engMgr.GetValue(GS.C(4290), GS.C(3806), i)) * value;
                    engMgr.SetData(GS.C(25686), GS.C(5211), i, (object)num);
                    num = (engMgr.GetValue(GS.C(4290), GS.C(13145), i) + engMgr.GetValue(GS.C(4290), GS.C(15492), i)) * value;
                    engMgr.SetData(GS.C(25686), GS.C(16331), i, (object)num);
                    num = engMgr.GetValue(GS.C(4290), GS.C(7657), i) * value;
                    engMgr.SetData(GS.C(25686), GS.C(15143), i, (object)num);
                    num = engMgr.GetValue(GS.C(4290), GS.C(3224), i) * value;
                    engMgr.SetData(GS.C(25686), GS.C(5200), i, (object)num);
                    // Each term is scaled on its own, which gives the same result as scaling their
                    // sum.
                    num = (engMgr.GetValue(GS.C(4290), GS.C(3727), i) * value) + (engMgr.GetValue(GS.C(4290), GS.C(3758), i) * value);
                    engMgr.SetData(GS.C(25686), GS.C(16298), i, (object)num);
                    num = engMgr.GetValue(GS.C(4290), GS.C(13868), i) * value;
                    engMgr.SetData(GS.C(25686), GS.C(16287), i, (object)num);
                    num = engMgr.GetValue(GS.C(4290), GS.C(3914), i) * value;
                    engMgr.SetData(GS.C(25686), GS.C(26609), i, (object)num);
                    num = engMgr.GetValue(GS.C(4290), GS.C(3740), i) * value;
                    engMgr.SetData(GS.C(25686), GS.C(26620), i, (object)num);
                    // The string column is copied unscaled and without the percentage factor.
                    engMgr.SetData(GS.C(25686), GS.C(1917), i, (object)engMgr.GetString(GS.C(4290), GS.C(1917), i));
                }
            }
        }

        /// <summary>
        /// Follows the same two-pass pattern as HandleT3Change, but copies two columns as-is from
        /// table GS.C(4191) to table GS.C(26631), with no scaling.
        /// </summary>
        protected override void HandleT5007Change()
        {
            if (engMgr.Loading)
            {
                return;
            }
            DataTable dataTable = engMgr.FindTable(GS.C(4191));
            DataTable rL = JB.RL5;
            for (int i = 0; i < rL.Rows.Count; i++)
            {
                if (!IsChecked(rL.Rows[i], GS.C(4730)))
                {
                    // Both target columns written in the second loop are reset here, so a null
                    // source value below leaves 0.0 rather than an old amount.
                    string[] array = new string[2]
                    {
                        GS.C(1917),
                        GS.C(5211)
                    };
                    foreach (string text in array)
                    {
                        if (!rL.Rows[i].IsNull(rL.Columns[text]))
                        {
                            rL.Rows[i][text] = (object)0.0;
                        }
                    }
                }
            }
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (i >= rL.Rows.Count || !IsChecked(rL.Rows[i], GS.C(4730)))
                {
                    // Source column GS.C(4210) is stored under a different target column name,
                    // GS.C(5211). A null source skips the write.
                    object data = engMgr.GetData(GS.C(4191), GS.C(4210), i);
                    if (data != null)
                    {
                        engMgr.SetData(GS.C(26631), GS.C(5211), i, data);
                    }
                    data = engMgr.GetData(GS.C(4191), GS.C(1917), i);
                    if (data != null)
                    {
                        engMgr.SetData(GS.C(26631), GS.C(1917), i, data);
                    }
                }
            }
        }

        /// <summary>
        /// Copies eight same-named columns from every row of table GS.C(14412) into table
        /// GS.C(26638). There is no reset pass and no checked-flag test. A null source cell leaves
        /// whatever the target already holds.
        /// </summary>
        protected override void HandleT5008Change()
        {
            if (!engMgr.Loading)
            {
                DataTable dataTable = engMgr.FindTable(GS.C(14412));
                TaxQCDataRep.RL18DataTable rL = JB.RL18;
                string[] array = new string[8]
                {
                    GS.C(1917),
                    GS.C(14423),
                    GS.C(4650),
                    GS.C(3788),
                    GS.C(4691),
                    GS.C(4162),
                    GS.C(4255),
                    GS.C(14472)
                };
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    for (int j = 0; j < array.Length; j++)
                    {
                        object data = engMgr.GetData(GS.C(14412), array[j], i);
                        if (data != null)
                        {
                            engMgr.SetData(GS.C(26638), array[j], i, data);
                        }
                    }
                }
            }
        }

        protected override void HandleT5013Change()
        {
            if (!engMgr.Loading)
            {
                DataTable dataTable = engMgr.FindTable(GS.C(29));
                TaxQCDataRep.RL15DataTable rL = JB.RL15;
                // array and array2 are parallel lists. Source column array[j] is written to target
                // column array2[j], so both must stay the same length and order. The first pair
                // keeps its name, and the second maps GS.C(14562) to GS.C(3775).
                string[] array = new string[2]
                {
                    GS.C(1917),
                    GS.C(14562)
                };
                string[] array2 = new string[2]
                {
                    GS.C(1917),
                    GS.C(3775)
                };
                // Every row of table GS.C(29) is copied, with no reset or checked-flag test. Null
                // source cells are skipped.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    for (int j = 0; j < array.Length; j++)
                    {
                        object data = engMgr.GetData(GS.C(29), array[j], i);
                        if (data != null)
                        {
                            engMgr.SetData(GS.C(26647), array2[j], i, data);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The order matters: the RL1 targets are rebuilt before the RL2 targets.
        /// </summary>
        protected override void HandleT4AChange()
        {
            if (!engMgr.Loading)
            {
                UpdateRL1FromT4A();
                HandleRL2Update();
            }
        }

        /// <summary>
        /// This is also reached from HandleT4AChange, which has already tested Loading. The
        /// repeated test only matters when this method is called directly.
        /// </summary>
        protected override void HandleRL2Update()
        {
            if (!engMgr.Loading)
            {
                UpdateRL2FromSlips();
            }
        }

        /// <summary>
        /// Does nothing unless both WY and CY are non-null. Unlike the other handlers, it resets
        /// every row regardless of the GS.C(4730) flag. It then writes only nonzero results, so a
        /// zero sum leaves the cell at the 0.0 set by the reset pass, or null if it was null.
        /// </summary>
        private void UpdateRL1FromT4A()
        {
            if (WY != null && CY != null)
            {
                for (int i = 0; i < WY.Rows.Count; i++)
                {
                    foreach (string item in new string[3]
                    {
                        GS.C(16287),
                        GS.C(16320),
                        GS.C(5222)
                    })
                    {
                        // A column lookup is tested before each row test, so a name missing from
                        // WY's columns is skipped rather than used as a null column.
                        if (WY.Columns[item] != null && !WY.Rows[i].IsNull(WY.Columns[item]))
                        {
                            WY.Rows[i][item] = (object)0.0;
                        }
                    }
                }

                for (int i = 0; i < CY.Rows.Count; i++)
                {
                    string[] array = new string[11]
                    {
                        GS.C(25236),
                        GS.C(26704),
                        GS.C(26656),
                        GS.C(25067),
                        GS.C(25041),
                        GS.C(25119),
                        GS.C(25132),
                        GS.C(26669),
                        GS.C(25197),
                        GS.C(25171),
                        GS.C(26682)
                    };
                    foreach (string text in array)
                    {
                        if (CY.Columns[text] != null && !CY.Rows[i].IsNull(CY.Columns[text]))
                        {
                            CY.Rows[i][text] = (object)0.0;
                        }
                    }
                }

                // The loop must cover the longest of the four source tables. For example, with 2,
                // 3, 1 and 0 rows it runs for indexes 0 through 2.
                int num = ((InternalDataCollectionBase)IB.Rows).Count;
                if (num < ((InternalDataCollectionBase)EB.Rows).Count)
                {
                    num = ((InternalDataCollectionBase)EB.Rows).Count;
                }
                if (num < ((InternalDataCollectionBase)OB.Rows).Count)
                {
                    num = ((InternalDataCollectionBase)OB.Rows).Count;
                }
                if (num < engMgr.DataCache.T4ARCA.Rows.Count)
                {
                    num = engMgr.DataCache.T4ARCA.Rows.Count;
                }
                double num2 = 0.0;
                for (int k = 0; k < num; k++)
                {
                    // Source values are read by row index k from several tables. A table with
                    // fewer rows than num still goes through engMgr.GetValue at that index.
                    num2 = engMgr.GetValue(GS.C(4147), GS.C(5458), k) + engMgr.GetValue(GS.C(1079), GS.C(4162), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(5193), GS.C(16287), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(4147), GS.C(15006), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(5193), GS.C(16320), k, (object)num2);
                    }
                    // Some values come from the engMgr.DataCache.UserT4A table object rather than
                    // a table name. Both forms address row k.
                    num2 = engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(1227), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(25236), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(4147), GS.C(4997), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(26704), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(7683), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(26656), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(16124), k) + engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(16137), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(26682), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(13557), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(25067), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(13677), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(25041), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(4147), GS.C(6231), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(25119), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(4147), GS.C(4935), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(25132), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(13720), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(26669), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(13810), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(25197), k, (object)num2);
                    }
                    // Four T4ARCA columns are combined into the single target column GS.C(25171).
                    num2 = engMgr.GetValue(engMgr.DataCache.T4ARCA, GS.C(4650), k) + engMgr.GetValue(engMgr.DataCache.T4ARCA, GS.C(3788), k) + engMgr.GetValue(engMgr.DataCache.T4ARCA, GS.C(4704), k) + engMgr.GetValue(engMgr.DataCache.T4ARCA, GS.C(4162), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(26695), GS.C(25171), k, (object)num2);
                    }
                }

                // Runs after the per-index writes, so the total includes the amounts just set. The
                // list contains nine of the eleven columns written above, but not GS.C(25236) or
                // GS.C(26704).
                for (int l = 0; l < CY.Rows.Count; l++)
                {
                    string[] array2 = new string[22]
                    {
                        GS.C(25145),
                        GS.C(25041),
                        GS.C(25067),
                        GS.C(26682),
                        GS.C(25080),
                        GS.C(25093),
                        GS.C(25210),
                        GS.C(25223),
                        GS.C(26669),
                        GS.C(25158),
                        GS.C(26717),
                        GS.C(26656),
                        GS.C(26730),
                        GS.C(26743),
                        GS.C(25171),
                        GS.C(26756),
                        GS.C(25054),
                        GS.C(26769),
                        GS.C(25119),
                        GS.C(25132),
                        GS.C(25197),
                        GS.C(25184)
                    };
                    double num3 = 0.0;
                    string[] array3 = array2;
                    foreach (string text2 in array3)
                    {
                        // The null test reads CY's row, while the value is fetched through engMgr
                        // from table GS.C(26695) at the same index. Null cells add nothing.
                        if (!CY.Rows[l].IsNull(text2))
                        {
                            num3 += engMgr.GetValue(GS.C(26695), text2, l);
                        }
                    }
                    if (Nzero(num3))
                    {
                        // A zero total is not written, which leaves the cell at its reset value.
                        engMgr.SetData(GS.C(5193), GS.C(5222), l, (object)num3);
                    }
                }
            }
        }

        /// <summary>
        /// Copies in the reverse direction, from table GS.C(5193) into table GS.C(1079). Rows are
        /// paired by index up to the smaller of the two row counts. Both rows are cast to typed
        /// rows and used without a null test.
        /// </summary>
        private void CopyRL1BoxesToT4()
        {
            DataTable dataTable = engMgr.FindTable(GS.C(1079));
            DataTable dataTable2 = engMgr.FindTable(GS.C(5193));
            if (dataTable != null && dataTable2 != null)
            {
                int count = dataTable2.Rows.Count;
                int num = dataTable.Rows.Count;
                for (int i = 0; i < count && i < num; i++)
                {
                    TaxDataRep.T4Row t4Row = dataTable.Rows[i] as TaxDataRep.T4Row;
                    TaxDataRep.RL1Row rL1Row = dataTable2.Rows[i] as TaxDataRep.RL1Row;
                    // A non-empty value is copied only when the target is null or starts with
                    // GS.C(7111). Any other existing text in the target is left alone.
                    if (!rL1Row.IsLineG_1Null() && rL1Row.LineG_1.Length > 0 && (t4Row.IsLine28_1Null() || t4Row.Line28_1.StartsWith(GS.C(7111))))
                    {
                        t4Row.Line28_1 = rL1Row.LineG_1;
                    }
                    if (!rL1Row.IsLineI_1Null() && rL1Row.LineI_1.Length > 0 && (t4Row.IsLine28_3Null() || t4Row.Line28_3.StartsWith(GS.C(7111))))
                    {
                        t4Row.Line28_3 = rL1Row.LineI_1;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless JY is non-null. JY rows serve both as the reset target and as the
        /// source of the checked flag. All thirteen reset columns get at most one nonzero write
        /// each in the loop below.
        /// </summary>
        private void UpdateRL2FromSlips()
        {
            if (JY != null)
            {
                for (int i = 0; i < JY.Rows.Count; i++)
                {
                    if (!IsChecked(JY.Rows[i], GS.C(4730)))
                    {
                        string[] array = new string[13]
                        {
                            GS.C(5211),
                            GS.C(26782),
                            GS.C(26795),
                            GS.C(25695),
                            GS.C(25723),
                            GS.C(16287),
                            GS.C(5200),
                            GS.C(16298),
                            GS.C(1137),
                            GS.C(16331),
                            GS.C(26620),
                            GS.C(5222),
                            GS.C(6029)
                        };
                        foreach (string text in array)
                        {
                            if (!JY.Rows[i].IsNull(JY.Columns[text]))
                            {
                                JY.Rows[i][text] = (object)0.0;
                            }
                        }
                    }
                }

                // The loop covers the longest of these five tables, so every index that any of
                // them has gets processed.
                int num = ((InternalDataCollectionBase)IB.Rows).Count;
                if (num < ((InternalDataCollectionBase)EB.Rows).Count)
                {
                    num = ((InternalDataCollectionBase)EB.Rows).Count;
                }
                if (num < ((InternalDataCollectionBase)ZB.Rows).Count)
                {
                    num = ((InternalDataCollectionBase)ZB.Rows).Count;
                }
                if (num < ((InternalDataCollectionBase)TB.Rows).Count)
                {
                    num = ((InternalDataCollectionBase)TB.Rows).Count;
                }
                if (num < ((InternalDataCollectionBase)FY.Rows).Count)
                {
                    num = ((InternalDataCollectionBase)FY.Rows).Count;
                }
                double num2 = 0.0;
                for (int k = 0; k < num; k++)
                {
                    // A checked row is skipped entirely, so its values survive. An index beyond
                    // JY's rows is still processed.
                    if (k < JY.Rows.Count && IsChecked(JY.Rows[k], GS.C(4730)))
                    {
                        continue;
                    }
                    // Most targets add the same column from two or more source tables. Each is
                    // written only when the sum is nonzero.
                    num2 = engMgr.GetValue(GS.C(4147), GS.C(3788), k) + engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(13692), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(5211), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(engMgr.DataCache.UserT4A, GS.C(13765), k) + engMgr.GetValue(GS.C(14206), GS.C(3788), k) + engMgr.GetValue(GS.C(7780), GS.C(3788), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(26782), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(4147), GS.C(3224), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(26795), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(4147), GS.C(13004), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(6029), k, (object)num2);
                    }
                    // Four columns of table GS.C(4633) are summed into one target column.
                    num2 = engMgr.GetValue(GS.C(4633), GS.C(4650), k) + engMgr.GetValue(GS.C(4633), GS.C(3775), k) + engMgr.GetValue(GS.C(4633), GS.C(3788), k) + engMgr.GetValue(GS.C(4633), GS.C(4691), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(25695), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(4633), GS.C(4704), k) + engMgr.GetValue(GS.C(14206), GS.C(7657), k) + engMgr.GetValue(GS.C(4147), GS.C(4704), k) + engMgr.GetValue(GS.C(4147), GS.C(13735), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(25723), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(14206), GS.C(4704), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(16287), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(14206), GS.C(4162), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(16298), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(14206), GS.C(3727), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(26620), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(14206), GS.C(6318), k) + engMgr.GetValue(GS.C(7780), GS.C(4162), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(1137), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(14206), GS.C(7631), k) + engMgr.GetValue(GS.C(7780), GS.C(7657), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(16331), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(14206), GS.C(3740), k) + engMgr.GetValue(GS.C(7780), GS.C(4704), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(5200), k, (object)num2);
                    }
                    num2 = engMgr.GetValue(GS.C(14206), GS.C(13707), k);
                    if (Nzero(num2))
                    {
                        engMgr.SetData(GS.C(24434), GS.C(5222), k, (object)num2);
                    }
                }
            }
        }

        /// <summary>
        /// This getter has side effects. It overwrites Line1–Line4, Line6 and Line7 of the first
        /// TP_D148 row, which must exist, and it sets SB.Line149 and SB.Line295_1. Line5 is not
        /// computed here; it is read as it already stands.
        /// </summary>
        private double Line148Total
        {
            get
            {
                TaxQCDataRep.TP_D148Row tP_D148Row = JB.TP_D148.Rows[0] as TaxQCDataRep.TP_D148Row;
                // num ends as 0 when all lines are zero, as n when line n alone is nonzero, and as
                // 19 when two or more are nonzero. For example, only Line2 = 50 gives 2, while
                // Line2 = 50 and Line7 = 10 gives 19.
                int num = 0;
                tP_D148Row.Line1 = GetMultiValue(JB.RL5, GS.C(15154)) + GetMultiValue(JB.RL1O, GS.C(26769));
                if (!Zero(tP_D148Row.Line1))
                {
                    num = 1;
                }
                tP_D148Row.Line2 = GetMultiValue(JB.RL5, GS.C(5200));
                if (!Zero(tP_D148Row.Line2))
                {
                    num = ((num == 0) ? 2 : 19);
                }
                tP_D148Row.Line3 = GetMultiValue(JB.RL5, GS.C(16287));
                if (!Zero(tP_D148Row.Line3))
                {
                    num = ((num == 0) ? 3 : 19);
                }
                tP_D148Row.Line4 = GetMultiValue(JB.RL5, GS.C(26609));
                if (!Zero(tP_D148Row.Line4))
                {
                    num = ((num == 0) ? 4 : 19);
                }
                if (!Zero(tP_D148Row.Line5))
                {
                    num = ((num == 0) ? 5 : 19);
                }
                // Line6 is filled only when RL5's GS.C(15154) total and Line2 are both zero. This
                // test looks at RL5's value alone, not at Line1, which also includes the RL1O
                // amount.
                if (Zero(GetMultiValue(JB.RL5, GS.C(15154))) && Zero(tP_D148Row.Line2))
                {
                    tP_D148Row.Line6 = GetMultiValue(engMgr.DataCache.UserT5007, GS.C(5435));
                }
                else
                {
                    tP_D148Row.Line6 = 0.0;
                }
                if (!Zero(tP_D148Row.Line6))
                {
                    num = ((num == 0) ? 6 : 19);
                }
                tP_D148Row.Line7 = GetMultiValue(engMgr.DataCache.UserT4AOAS, GS.C(4255));
                if (!Zero(tP_D148Row.Line7))
                {
                    num = ((num == 0) ? 7 : 19);
                }
                SB.Line149 = num;
                // Line295_1 adds every line except Line5, while the return value includes it. With
                // Line1 = 10 and Line5 = 5, Line295_1 = 10 and the result is 15.
                SB.Line295_1 = tP_D148Row.Line1 + tP_D148Row.Line6 + tP_D148Row.Line7 + tP_D148Row.Line3 + tP_D148Row.Line2 + tP_D148Row.Line4;
                return tP_D148Row.Line1 + tP_D148Row.Line2 + tP_D148Row.Line3 + tP_D148Row.Line4 + tP_D148Row.Line5 + tP_D148Row.Line6 + tP_D148Row.Line7;
            }
        }

        /// <summary>
        /// This getter sets SB.Line107_2, SB.Line107_3 and SB.Line106. It reads Line107_1,
        /// Line107_4 and Line107_6 as they already stand.
        /// </summary>
        private double Line107Total
        {
            get
            {
                // The code picks the sole nonzero line number, or 9 when several are nonzero.
                // Line107_6 maps to code 5. For example, only Line107_1 nonzero gives 1, while
                // Line107_1 and Line107_4 together give 9.
                int num = 0;
                if (!Zero(SB.Line107_1))
                {
                    num = 1;
                }
                // Line107_2 is recomputed on every read from the RL1O total and a UserT1Line104
                // value, both passed to Sub.
                SB.Line107_2 = Sub(GetMultiValue(JB.RL1O, GS.C(26656)), GetValue(engMgr.DataCache.UserT1Line104, GS.C(7698)));
                if (!Zero(SB.Line107_2))
                {
                    num = ((num == 0) ? 2 : 9);
                }
                SB.Line107_3 = GetMultiValue(JB.RL25, GS.C(26808));
                if (!Zero(SB.Line107_3))
                {
                    num = ((num == 0) ? 3 : 9);
                }
                if (!Zero(SB.Line107_4))
                {
                    num = ((num == 0) ? 4 : 9);
                }
                if (!Zero(SB.Line107_6))
                {
                    num = ((num == 0) ? 5 : 9);
                }
                SB.Line106 = num;
                // The return value is the sum of the five lines tested above, which is the same
                // set used to pick the code.
                return SB.Line107_1 + SB.Line107_2 + SB.Line107_3 + SB.Line107_4 + SB.Line107_6;
            }
        }
    }
}
