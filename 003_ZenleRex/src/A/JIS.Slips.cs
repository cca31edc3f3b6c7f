/*
 * Computes per-slip and summary amounts for the JIS calculation. QJI writes sums read through O.VM
 * into per-index targets with O.KM. VJI, GJI, XJI and YJI each total a group of lines, store a
 * line code on MR that names the single line that is set, and switch to a shared code when more
 * than one is. CUI builds the DR fields from MR amounts and from TP_D154 lines. IUI and EUI scan
 * the T4 slip table. The getters write to MR, DR and the IR rows, so reading one changes state
 * that others read; CUI, for example, uses lines S, K and U of the TP_D154 row as XJI last left
 * them.
 */
using System;
using System.Data;
using MSI=ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018;
using System.Management;
using MSC=NativeDatabase;
namespace A
{
    public partial class JIS : RND
    {
        /// <summary>
        /// Works in two passes over the same thirteen column names: it first resets existing values
        /// in SF rows that TMI does not flag, then writes fresh sums through O.KM for each row
        /// index. When SF is null it returns at once, so nothing is reset or written.
        /// </summary>
        void QJI()
        {
            if (SF == null)
            {
                return;
            }
            int rowCount;
            double amount;
            int row = 0;
            while (row < SF.Rows.Count)
            {
                // Rows for which TMI returns true with this column name are left untouched here,
                // and again in the second pass whenever their index is within SF.
                if (!TMI(SF.Rows[row], MSC.GMD.N(4836)))
                {
                    string[] columns = new string[]
                    {
                        MSC.GMD.N(5317),
                        MSC.GMD.N(26888),
                        MSC.GMD.N(26901),
                        MSC.GMD.N(25801),
                        MSC.GMD.N(25829),
                        MSC.GMD.N(16393),
                        MSC.GMD.N(5306),
                        MSC.GMD.N(16404),
                        MSC.GMD.N(1243),
                        MSC.GMD.N(16437),
                        MSC.GMD.N(26726),
                        MSC.GMD.N(5328),
                        MSC.GMD.N(6135)
                    };
                    for (int i = 0; i < columns.Length; i++)
                    {
                        string column = columns[i];
                        // Only non-null cells are set to 0.0; a DBNull cell stays null, so a later
                        // reader still sees it as empty rather than as zero.
                        if (!SF.Rows[row].IsNull(SF.Columns[column]))
                        {
                            SF.Rows[row][column] = 0.0;
                        }
                    }
                }
                row++;
            }
            // rowCount becomes the largest row count among GR, YR, XR, CF and IF, so every index
            // that any of these tables holds gets a pass. Example: GR with 2 rows, YR 4, XR 1, CF
            // 3 and IF 0 gives rowCount 4.
            rowCount = GR.Rows.Count;
            if (rowCount < YR.Rows.Count)
            {
                rowCount = YR.Rows.Count;
            }
            if (rowCount < XR.Rows.Count)
            {
                rowCount = XR.Rows.Count;
            }
            if (rowCount < CF.Rows.Count)
            {
                rowCount = CF.Rows.Count;
            }
            if (rowCount < IF.Rows.Count)
            {
                rowCount = IF.Rows.Count;
            }
            amount = 0.0;
            for (int j = 0; j < rowCount; j++)
            {
                // Indexes at or past SF.Rows.Count are processed without the TMI test, and the
                // short-circuiting || keeps SF.Rows[j] from being read out of range. Example: SF
                // with 2 rows and rowCount 4 processes j = 2 and 3 unconditionally.
                if (j >= SF.Rows.Count || !TMI(SF.Rows[j], MSC.GMD.N(4836)))
                {
                    // Each block adds one or more O.VM values for index j and passes the total to
                    // O.KM only when ISI accepts it; a rejected total writes nothing, so that
                    // target keeps its previous value.
                    amount = O.VM(MSC.GMD.N(4253), MSC.GMD.N(3894), j) + O.VM(O.TS.UserT4A, MSC.GMD.N(13798), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(5317), j, amount);
                    }
                    // Values from UserT4A and from two other sources for the same index are added
                    // before the single ISI test.
                    amount = O.VM(O.TS.UserT4A, MSC.GMD.N(13871), j) + O.VM(MSC.GMD.N(14312), MSC.GMD.N(3894), j) + O.VM(MSC.GMD.N(7886), MSC.GMD.N(3894), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(26888), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(4253), MSC.GMD.N(3330), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(26901), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(4253), MSC.GMD.N(13110), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(6135), j, amount);
                    }
                    // Four fields of one source are added, and only their combined total is
                    // tested.
                    amount = O.VM(MSC.GMD.N(4739), MSC.GMD.N(4756), j) + O.VM(MSC.GMD.N(4739), MSC.GMD.N(3881), j) + O.VM(MSC.GMD.N(4739), MSC.GMD.N(3894), j) + O.VM(MSC.GMD.N(4739), MSC.GMD.N(4797), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(25801), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(4739), MSC.GMD.N(4810), j) + O.VM(MSC.GMD.N(14312), MSC.GMD.N(7763), j) + O.VM(MSC.GMD.N(4253), MSC.GMD.N(4810), j) + O.VM(MSC.GMD.N(4253), MSC.GMD.N(13841), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(25829), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(14312), MSC.GMD.N(4810), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(16393), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(14312), MSC.GMD.N(4268), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(16404), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(14312), MSC.GMD.N(3833), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(26726), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(14312), MSC.GMD.N(6424), j) + O.VM(MSC.GMD.N(7886), MSC.GMD.N(4268), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(1243), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(14312), MSC.GMD.N(7737), j) + O.VM(MSC.GMD.N(7886), MSC.GMD.N(7763), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(16437), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(14312), MSC.GMD.N(3846), j) + O.VM(MSC.GMD.N(7886), MSC.GMD.N(4810), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(5306), j, amount);
                    }
                    amount = O.VM(MSC.GMD.N(14312), MSC.GMD.N(13813), j);
                    if (ISI(amount))
                    {
                        O.KM(MSC.GMD.N(24540), MSC.GMD.N(5328), j, amount);
                    }
                }
            }
        }
        /// <summary>
        /// Fills lines N, S, M, K, Z and R of the first TP_D148 row, stores a line code in MR.PN
        /// and a partial total in MR.KK, and returns the full total. The table must hold a row, or
        /// Rows[0] throws.
        /// </summary>
        double VJI
        {
            get
            {
                TaxQCDataRep.ZOK lines = (IR.TP_D148.Rows[0] as TaxQCDataRep.ZOK);
                // lineCode starts at 0, takes the position of the first line for which NSI is
                // false, and becomes 19 once a second such line turns up. Example: N fails NSI, S
                // passes, M fails, so the code goes 0, 1, 19.
                int lineCode = 0;
                lines.N = VSI(IR.RL5, MSC.GMD.N(15260)) + VSI(IR.RL1O, MSC.GMD.N(26875));
                if (!NSI(lines.N))
                {
                    lineCode = 1;
                }
                lines.S = VSI(IR.RL5, MSC.GMD.N(5306));
                if (!NSI(lines.S))
                {
                    lineCode = ((lineCode == 0) ? 2 : 19);
                }
                lines.M = VSI(IR.RL5, MSC.GMD.N(16393));
                if (!NSI(lines.M))
                {
                    lineCode = ((lineCode == 0) ? 3 : 19);
                }
                lines.K = VSI(IR.RL5, MSC.GMD.N(26715));
                if (!NSI(lines.K))
                {
                    lineCode = ((lineCode == 0) ? 4 : 19);
                }
                // D is not assigned in this getter; its stored value in the row is tested and
                // added to the total.
                if (!NSI(lines.D))
                {
                    lineCode = ((lineCode == 0) ? 5 : 19);
                }
                // Z takes the UserT5007 amount only when both the RL5 part of N and line S satisfy
                // NSI; otherwise Z is 0.0. The RL1O amount added into N plays no part in this
                // test.
                lines.Z = (NSI(VSI(IR.RL5, MSC.GMD.N(15260))) && NSI(lines.S)) ? VSI(O.TS.UserT5007, MSC.GMD.N(5541)) : 0.0;
                if (!NSI(lines.Z))
                {
                    lineCode = ((lineCode == 0) ? 6 : 19);
                }
                lines.R = VSI(O.TS.UserT4AOAS, MSC.GMD.N(4361));
                if (!NSI(lines.R))
                {
                    lineCode = ((lineCode == 0) ? 7 : 19);
                }
                MR.PN = lineCode;
                // MR.KK adds the same lines as the return value, except D.
                MR.KK = lines.N + lines.Z + lines.R + lines.M + lines.S + lines.K;
                return lines.N + lines.S + lines.M + lines.K + lines.D + lines.Z + lines.R;
            }
        }
        /// <summary>
        /// Adds EE, NE, SE, ME and DE of MR. Only NE and SE are computed here; the other three are
        /// read as already stored. The line code goes to MR.CE, and is 9 when more than one line
        /// fails NSI.
        /// </summary>
        double GJI
        {
            get
            {
                int lineCode = 0;
                if (!NSI(MR.EE))
                {
                    lineCode = 1;
                }
                // NE is EMI applied to the RL1O amount and to the XNI value taken from
                // UserT1Line104.
                MR.NE = EMI(VSI(IR.RL1O, MSC.GMD.N(26762)), XNI(O.TS.UserT1Line104, MSC.GMD.N(7804)));
                if (!NSI(MR.NE))
                {
                    lineCode = ((lineCode == 0) ? 2 : 9);
                }
                MR.SE = VSI(IR.RL25, MSC.GMD.N(26914));
                if (!NSI(MR.SE))
                {
                    lineCode = ((lineCode == 0) ? 3 : 9);
                }
                if (!NSI(MR.ME))
                {
                    lineCode = ((lineCode == 0) ? 4 : 9);
                }
                if (!NSI(MR.DE))
                {
                    lineCode = ((lineCode == 0) ? 5 : 9);
                }
                MR.CE = lineCode;
                return MR.EE + MR.NE + MR.SE + MR.ME + MR.DE;
            }
        }
        /// <summary>
        /// Refreshes per-row totals in MF, then fills the TP_D154 row line by line, adds S, T and U
        /// into V of the TP_F row, records the line code in MR.JN, and may rebuild the II text that
        /// lists which lines contributed.
        /// </summary>
        double XJI
        {
            get
            {
                TaxQCDataRep.ROK lines = (IR.TP_D154.Rows[0] as TaxQCDataRep.ROK);
                TaxQCDataRep.JOK totals = (IR.TP_F.Rows[0] as TaxQCDataRep.JOK);
                int lineCode;
                try
                {
                    // Each KF row's values from column index 2 onward are added, skipping nulls,
                    // and written to the matching MF row; columns 0 and 1 stay out of the sum.
                    // Example: 100.0, null and 50.0 in columns 2 to 4 store 150.0. MF must have at
                    // least as many rows as KF, and every non-null cell must unbox as double; any
                    // exception ends the loop, and rows already written keep their sums.
                    for (int i = 0; i < KF.Rows.Count; i++)
                    {
                        double sum = 0.0;
                        for (int j = 2; j < KF.Columns.Count; j++)
                        {
                            if (!KF.Rows[i].IsNull(j))
                            {
                                sum += (double)KF.Rows[i][j];
                            }
                        }
                        MF.Rows[i][MSC.GMD.N(5328)] = sum;
                    }
                }
                catch (Exception)
                {
                }
                lineCode = 0;
                // totals.V is cleared before the lines are read, so it holds only this read's S, T
                // and U.
                totals.V = 0.0;
                // sources begins with a fixed prefix and gains one fragment, in line order, for
                // each line that fails NSI; it is used only when more than one line qualifies.
                string sources = MSC.GMD.N(26927);
                lines.N = VSI(IR.RL1O, MSC.GMD.N(25147));
                if (!NSI(lines.N))
                {
                    lineCode = 1;
                    sources += MSC.GMD.N(26940);
                }
                lines.S = VSI(IR.RL1O, MSC.GMD.N(25160));
                if (!NSI(lines.S))
                {
                    lineCode = ((lineCode == 0) ? 2 : 66);
                    totals.V += lines.S;
                    sources += MSC.GMD.N(26947);
                }
                // otherAmount is read once and used three times: it goes to EMI with D to give K,
                // it is added into M, and it is passed with M to EMI in the returned total.
                double otherAmount = VSI(IR.RL1O, MSC.GMD.N(25173));
                lines.K = EMI(otherAmount, lines.D);
                lines.M = VSI(IR.RL1O, MSC.GMD.N(25186)) + VSI(IR.RL1O, MSC.GMD.N(25199)) + VSI(IR.RL1O, MSC.GMD.N(25212)) + VSI(IR.RL16, MSC.GMD.N(26459)) + VSI(O.TS.UserT4A, MSC.GMD.N(13826)) + VSI(IR.RL1O, MSC.GMD.N(25225)) + VSI(IR.RL1O, MSC.GMD.N(25238)) + VSI(IR.RL1O, MSC.GMD.N(25251)) + VSI(IR.RL1O, MSC.GMD.N(25264)) + VSI(IR.RL1O, MSC.GMD.N(25277)) + VSI(IR.RL1O, MSC.GMD.N(25290)) + VSI(IR.RL1O, MSC.GMD.N(25303)) + VSI(IR.RL1O, MSC.GMD.N(25316)) + VSI(IR.RL1O, MSC.GMD.N(25329)) + otherAmount;
                if (!NSI(lines.M))
                {
                    lineCode = ((lineCode == 0) ? 3 : 66);
                    sources += MSC.GMD.N(26954);
                }
                lines.R = VSI(IR.RL2, MSC.GMD.N(16404));
                if (!NSI(lines.R))
                {
                    lineCode = ((lineCode == 0) ? 4 : 66);
                    sources += MSC.GMD.N(26961);
                }
                // T, L, Q and CI are not set in this getter; their stored values are tested,
                // listed and summed.
                if (!NSI(lines.T))
                {
                    lineCode = ((lineCode == 0) ? 5 : 66);
                    totals.V += lines.T;
                    sources += MSC.GMD.N(26968);
                }
                lines.A = VSI(IR.RL2, MSC.GMD.N(25829));
                if (!NSI(lines.A))
                {
                    lineCode = ((lineCode == 0) ? 6 : 66);
                    sources += MSC.GMD.N(26975);
                }
                lines.W = VSI(IR.RL2, MSC.GMD.N(26982)) + VSI(IR.RL2, MSC.GMD.N(16393)) + VSI(IR.RL2, MSC.GMD.N(1243)) + VSI(IR.RL2, MSC.GMD.N(16437));
                // The RL2 amount under this name joins W only when O.WE is false.
                if (!O.WE)
                {
                    lines.W += VSI(IR.RL2, MSC.GMD.N(5306));
                }
                if (!NSI(lines.W))
                {
                    lineCode = ((lineCode == 0) ? 7 : 66);
                    sources += MSC.GMD.N(26995);
                }
                lines.O = VSI(IR.RL16, MSC.GMD.N(26446)) + VSI(IR.RL16, MSC.GMD.N(15249));
                if (!NSI(lines.O))
                {
                    lineCode = ((lineCode == 0) ? 8 : 66);
                    sources += MSC.GMD.N(27002);
                }
                // P combines two RL2 amounts, each passed to EMI with its own constant, 25000.0
                // and 10000.0.
                lines.P = EMI(VSI(IR.RL2, MSC.GMD.N(5328)), 25000.0) + EMI(VSI(IR.RL2, MSC.GMD.N(26726)), 10000.0);
                if (!NSI(lines.P))
                {
                    lineCode = ((lineCode == 0) ? 9 : 66);
                    sources += MSC.GMD.N(27009);
                }
                lines.B = XNI(MSC.GMD.N(6057), MSC.GMD.N(27016)) + XNI(MSC.GMD.N(6057), MSC.GMD.N(27035));
                if (!NSI(lines.B))
                {
                    lineCode = ((lineCode == 0) ? 10 : 66);
                    sources += MSC.GMD.N(27054);
                }
                if (!NSI(lines.L))
                {
                    lineCode = ((lineCode == 0) ? 11 : 66);
                    sources += MSC.GMD.N(27063);
                }
                lines.U = VSI(IR.RL1O, MSC.GMD.N(25342));
                if (!NSI(lines.U))
                {
                    lineCode = ((lineCode == 0) ? 12 : 66);
                    totals.V += lines.U;
                    sources += MSC.GMD.N(27072);
                }
                if (!NSI(lines.Q))
                {
                    lineCode = ((lineCode == 0) ? 13 : 66);
                    sources += MSC.GMD.N(27081);
                }
                if (!NSI(lines.CI))
                {
                    lineCode = ((lineCode == 0) ? 15 : 66);
                    sources += MSC.GMD.N(27090);
                }
                MR.JN = lineCode;
                // II is replaced only when the code is 66 and the field is null per JE, empty, or
                // begins with the same prefix that sources starts with; text with any other start
                // is kept as it is.
                if (lineCode == 66 && (lines.JE() || lines.II.Length == 0 || lines.II.StartsWith(MSC.GMD.N(26927))))
                {
                    // TrimEnd removes every trailing comma, not just one.
                    if (sources.EndsWith(MSC.GMD.N(27099)))
                    {
                        sources = sources.TrimEnd(new char[]
                        {
                            ','
                        });
                    }
                    lines.II = sources;
                }
                // V here is the field of the TP_D154 row, not the totals.V of TP_F that was just
                // rebuilt.
                return lines.N + lines.S + EMI(lines.M, otherAmount) + lines.K + lines.R + lines.T + lines.A + lines.W + lines.O + lines.P + lines.B + lines.L + lines.U + lines.Q + lines.V + lines.CI;
            }
        }
        /// <summary>
        /// Totals lines of the first TP_D207 row, most of which this getter only reads; T alone is
        /// computed here. The line code goes to MR.IS, and is 22 when more than one line fails NSI.
        /// </summary>
        double YJI
        {
            get
            {
                TaxQCDataRep.FOK lines = (IR.TP_D207.Rows[0] as TaxQCDataRep.FOK);
                int lineCode = 0;
                // When HK equals this value, D and A are cleared and ABI runs for 0 and 1 before
                // OPI and FPI, so those calls see the cleared fields.
                if (HK.Equals(MSC.GMD.N(23100)))
                {
                    lines.D = 0.0;
                    lines.A = 0.0;
                    ABI(0);
                    ABI(1);
                }
                OPI();
                FPI();
                if (!NSI(lines.N))
                {
                    lineCode = 1;
                }
                if (!NSI(lines.S))
                {
                    lineCode = ((lineCode == 0) ? 2 : 22);
                }
                if (!NSI(lines.M))
                {
                    lineCode = ((lineCode == 0) ? 3 : 22);
                }
                if (!NSI(lines.K))
                {
                    lineCode = ((lineCode == 0) ? 4 : 22);
                }
                if (!NSI(lines.D))
                {
                    lineCode = ((lineCode == 0) ? 5 : 22);
                }
                // T is recomputed on every read from the current Z and R.
                lines.T = lines.Z + lines.R;
                if (!NSI(lines.T))
                {
                    lineCode = ((lineCode == 0) ? 6 : 22);
                }
                if (!NSI(lines.A))
                {
                    lineCode = ((lineCode == 0) ? 7 : 22);
                }
                if (!NSI(lines.W))
                {
                    lineCode = ((lineCode == 0) ? 8 : 22);
                }
                if (!NSI(lines.O))
                {
                    lineCode = ((lineCode == 0) ? 9 : 22);
                }
                if (!NSI(lines.L))
                {
                    lineCode = ((lineCode == 0) ? 12 : 22);
                }
                if (!NSI(lines.U))
                {
                    lineCode = ((lineCode == 0) ? 13 : 22);
                }
                MR.IS = lineCode;
                return lines.N + lines.S + lines.M + lines.K + lines.D + lines.T + lines.A + lines.W + lines.O + lines.L + lines.U;
            }
        }
        /// <summary>
        /// Builds the DR fields step by step from MR amounts, RL1 values and lines of TP_D154, then
        /// returns the MMI result capped at SZ.
        /// </summary>
        double CUI
        {
            get
            {
                TaxQCDataRep.ROK lines = (IR.TP_D154.Rows[0] as TaxQCDataRep.ROK);
                // When TMI flags DR, W is forced to 0.0. Otherwise W is QI + IE, plus YI only if
                // YI is positive, then passed to EMI with an RL1 amount. Example: QI 300, IE 200
                // and YI -50 give 500 before EMI; YI 50 would give 550.
                if (!TMI(DR, MSC.GMD.N(19053)))
                {
                    DR.W = MR.QI + MR.IE;
                    if (MR.YI > 0.0)
                    {
                        DR.W += MR.YI;
                    }
                    DR.W = EMI(DR.W, VSI(O.TS.RL1, MSC.GMD.N(17184)));
                }
                else
                {
                    DR.W = 0.0;
                }
                DR.P = EMI(DR.W, DR.O);
                // B, L and U copy lines S, K and U of the TP_D154 row.
                DR.B = lines.S;
                DR.L = lines.K;
                DR.U = lines.U;
                DR.Q = XNI(MSC.GMD.N(15087), MSC.GMD.N(13813));
                // A negative XNI result is clamped to 0.0, so Q cannot lower V.
                if (DR.Q < 0.0)
                {
                    DR.Q = 0.0;
                }
                DR.V = DR.P + DR.B + DR.L + DR.U + DR.Q;
                // CI is 0.0 when NSI accepts MR.NK; otherwise it comes from RL1.
                if (NSI(MR.NK))
                {
                    DR.CI = 0.0;
                }
                else
                {
                    DR.CI = VSI(O.TS.RL1, MSC.GMD.N(26420));
                }
                DR.II = EMI(DR.V, DR.CI);
                DR.EI = MMI(DR.II, 0.06);
                // Only the returned value is capped; DR.EI keeps the uncapped figure. Example: EI
                // 1200 with SZ 1000 returns 1000, while DR.EI stays 1200.
                if (DR.EI > SZ)
                {
                    return SZ;
                }
                return DR.EI;
            }
        }
        /// <summary>
        /// Adds Z of T4 slips. A row is skipped when QE is false and O.FN(D) equals the compared
        /// value; otherwise Z is added when GE is false.
        /// </summary>
        double IUI
        {
            get
            {
                double total = 0.0;
                DataTable table = O.TS.T4;
                TaxDataRep.RL1DataTable rl1 = O.TS.RL1;
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // A row that is not a YXM gives null here; the exception that follows is
                    // caught, and that row adds nothing.
                    TaxDataRep.YXM slip = (table.Rows[i] as TaxDataRep.YXM);
                    try
                    {
                        if (!slip.QE() && O.FN(slip.D).Equals(MSC.GMD.N(1214)))
                        {
                            continue;
                        }
                        if (!slip.GE())
                        {
                            total += slip.Z;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return total;
            }
        }
        /// <summary>
        /// Sets MR.BI to a fixed value at the first T4 slip that qualifies and returns at once; it
        /// is set to an empty string only when no slip qualifies, so each call overwrites the
        /// earlier result.
        /// </summary>
        void EUI()
        {
            DataTable table = O.TS.T4;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                TaxDataRep.YXM slip = (table.Rows[i] as TaxDataRep.YXM);
                // By precedence the test reads (not GE and ISI(Z)) or (not RN and ISI(O)) or (not
                // TN and ISI(P)), so any one of Z, O or P counts when its matching method returns
                // false.
                if (!slip.GE() && ISI(slip.Z) || ((!slip.RN() && ISI(slip.O)) || (!slip.TN() && ISI(slip.P))))
                {
                    // IUI uses O.FN and skips a slip on equality; this check uses USI and
                    // qualifies the slip only when the result differs.
                    if (!slip.QE() && !USI(slip.D).Equals(MSC.GMD.N(1214)))
                    {
                        MR.BI = MSC.GMD.N(499);
                        return;
                    }
                }
            }
            MR.BI = "";
        }
    }
}
