using System;
using System.Data;
using ZenleRex.TaxEngine2018;

namespace ZenleRex
{
    public partial class TSlipDefinitions
    {
        /// <summary>
        /// Each definition is one of the engine's slip tables: the header row holds the table's name
        /// (title, second title, heading) and the table, and each further row a column of the table
        /// (its box, the column's name as its texts, the column, its kind by the column's type). The
        /// federal slips are TaxDataRep's tables, the Quebec ones TaxQCDataRep's. RL-1F has no boxes
        /// of its own in the return's data, so its definition names RL1 without boxes.
        /// </summary>
        static TSlipDefinitions()
        {
            TaxDataRep fed = new TaxDataRep();
            TaxQCDataRep qc = new TaxQCDataRep();
            Define(W, fed.T4);
            Define(S, fed.UserT4A);
            Define(L, fed.RL1);
            Define(B, fed.UserT4AP);
            Define(Q, fed.UserT4AOAS);
            Define(U, fed.UserT4PS);
            Define(R, fed.UserT4E);
            Define(K, fed.UserT3);
            Define(P, fed.UserT4RIF);
            Define(D, fed.UserT4RSP);
            Define(N, fed.T4ARCA);
            Define(V, fed.T5);
            Define(O, fed.T5013);
            Define(Z, fed.UserT5007);
            Define(A, fed.UserT5006);
            Define(T, fed.T5004);
            Define(C, fed.T5013);
            Define(E, fed.UserT3);
            Define(WJ, fed.RL1);
            SJ[0, 0] = SJ[0, 1] = SJ[0, 2] = "RL-1F";
            SJ[0, 3] = fed.RL1.TableName;
            DataTable[] rl = { qc.RL1O, qc.RL2, qc.RL3, qc.RL5, qc.RL6, qc.RL7, qc.RL8, qc.RL10, qc.RL15, qc.RL16, qc.RL18, qc.RL19, qc.RL20, qc.RL22, qc.RL25, qc.RL26 };
            string[][,] slips = { HJ, BJ, YJ, QJ, XJ, GJ, UJ, RJ, KJ, PJ, DJ, VJ, NJ, OJ, IJ, ZJ };
            for (int i = 0; i < slips.Length; i++)
                Define(slips[i], rl[i]);
        }

        static void Define(string[,] slip, DataTable table)
        {
            slip[0, 0] = slip[0, 1] = slip[0, 2] = slip[0, 3] = table.TableName;
            int row = 1;
            foreach (DataColumn c in table.Columns)
            {
                if (row == slip.GetLength(0))
                    break;
                if (c.ColumnName == "SIN" || c.ColumnName == "Seq" || Array.IndexOf(table.PrimaryKey, c) >= 0)
                    continue;
                slip[row, 0] = c.ColumnName.StartsWith("Line") ? c.ColumnName.Substring(4) : c.ColumnName;
                slip[row, 1] = slip[row, 2] = slip[row, 3] = c.ColumnName;
                slip[row, 4] = c.DataType == typeof(double) ? TSlipFields.SIMPLE_NUMBER_FIELD
                    : c.DataType == typeof(string) ? TSlipFields.SIMPLE_FIELD : TSlipFields.INTEGER_FIELD;
                row++;
            }
        }
    }
}
