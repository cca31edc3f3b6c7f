/*
 * Matches slip definition arrays against the tax engine's data tables and reports which slip
 * records hold values or passes field lists to a dynamic form manager. Row 0 of each array is a
 * header: column 0 is the display name and column 3 is the engine table name. Each later row
 * describes one field: columns 0 to 2 are passed into TslipInfo, column 3 is the field key, and
 * column 4 is the field kind. TslipFilledInfoList scans the slips and gathers the sequence ids of
 * records that have a nonzero simple number field. AddTslipPrintInfo and its QC variant walk every
 * record and add only populated fields, while AddTslipDisplayInfo adds every field of one record
 * without reading any values.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using ZenleRex.TaxEngine;
using ZenleRex.Forms;


namespace ZenleRex
{
    // All slip definitions
    public partial class TSlipDefinitions
    {
        /// <summary>
        /// Returns the static array reference itself, so a caller that writes into the result
        /// changes the definition seen by all other code.
        /// </summary>
        public static string [,] RL1ODEF
        {
            get { return HJ; }
        }

        // collect T-Slip filled Info for report before printing
        /////////////////////////////////////////////////////////////////////////
        /// type : Display list
        /// 
        public static ArrayList TslipFilledInfoList()
        {
            // Uses the engine manager current at call time, so the result reflects whichever
            // return is loaded.
            TaxEngineManager engMgr = TaxApplication.CurrentEngineManager;           
            ArrayList lst = new ArrayList();
           
            // Calls run in a fixed order, and that order becomes the order of the returned list. A
            // slip with no filled record adds nothing, so the list can be empty but is never null.
            Collect_Tslip_Filled_Info(lst, engMgr, W);
            Collect_Tslip_Filled_Info(lst, engMgr, S);           
            Collect_Tslip_Filled_Info(lst, engMgr, L);
            Collect_Tslip_Filled_Info(lst, engMgr, B);
            Collect_Tslip_Filled_Info(lst, engMgr, Q);
            Collect_Tslip_Filled_Info(lst, engMgr, U);
            Collect_Tslip_Filled_Info(lst, engMgr, R);
            Collect_Tslip_Filled_Info(lst, engMgr, K);
            Collect_Tslip_Filled_Info(lst, engMgr, P);
            Collect_Tslip_Filled_Info(lst, engMgr, D);
            Collect_Tslip_Filled_Info(lst, engMgr, N);
            Collect_Tslip_Filled_Info(lst, engMgr, V);
            Collect_Tslip_Filled_Info(lst, engMgr, O);
            Collect_Tslip_Filled_Info(lst, engMgr, Z);
            Collect_Tslip_Filled_Info(lst, engMgr, A);            
            Collect_Tslip_Filled_Info(lst, engMgr, T);

            return lst;
        }
        /// 
        /// type : Detail
        /// 
        public static TslipFilledInfo TslipFilledInfoList(string tslip)
        {
            // Detail form of the scan above, restricted to the one slip selected by its name.
            TaxEngineManager engMgr = TaxApplication.CurrentEngineManager;
                     
            ArrayList lst = new ArrayList();

            // A null name or a name not in the switch leaves the list empty, so the method returns
            // null.
            if (tslip != null)
            {
                switch (tslip)
                {
                    case "T2201": Collect_Tslip_Filled_Info(lst, engMgr, W); break;
                    case "T2204": Collect_Tslip_Filled_Info(lst, engMgr, S); break;
                    case "RL1": Collect_Tslip_Filled_Info(lst, engMgr, L); break;
                    case "B1441": Collect_Tslip_Filled_Info(lst, engMgr, B); break;
                    case "Charity": Collect_Tslip_Filled_Info(lst, engMgr, Q); break;
                    case "T3PS": Collect_Tslip_Filled_Info(lst, engMgr, U); break;
                    case "RL13": Collect_Tslip_Filled_Info(lst, engMgr, R); break;
                    case "T3S": Collect_Tslip_Filled_Info(lst, engMgr, K); break;
                    case "RL3": Collect_Tslip_Filled_Info(lst, engMgr, P); break;
                    case "RL2": Collect_Tslip_Filled_Info(lst, engMgr, D); break;                    
                    case "T1206": Collect_Tslip_Filled_Info(lst, engMgr, N); break;
                    case "T5": Collect_Tslip_Filled_Info(lst, engMgr, V); break;
                    case "T2202": Collect_Tslip_Filled_Info(lst, engMgr, O); break;
                    case "T5007": Collect_Tslip_Filled_Info(lst, engMgr, Z); break;
                    case "T619": Collect_Tslip_Filled_Info(lst, engMgr, A); break;
                    case "T1204": Collect_Tslip_Filled_Info(lst, engMgr, T); break;
                    default: break;
                }
            }

            // Collect_Tslip_Filled_Info adds at most one entry per call, so the count here is 0 or
            // 1. A slip with no filled records yields null rather than an empty TslipFilledInfo.
            if (lst.Count == 1)
            {
                if (lst[0] is TslipFilledInfo)
                    return lst[0] as TslipFilledInfo;

            }
            return null;
        }

        /// <summary>
        /// Treats values within ±0.0001 as zero, absorbing floating-point noise: 0.00005 counts as
        /// zero and 0.01 does not. NaN fails both comparisons and also counts as zero.
        /// </summary>
        static bool NotZero(double number)
        {
            return number < -0.0001 || number > 0.0001;
        }
        /// <summary>
        /// Builds one TslipFilledInfo for a slip and appends it to lst only if at least one record
        /// qualifies. A record qualifies when any SIMPLE_NUMBER_FIELD row has a nonzero value;
        /// text, date and other field kinds never make a record count as filled.
        /// </summary>
        static void Collect_Tslip_Filled_Info(ArrayList lst, TaxEngineManager engMgr, string[,] slip)
        {
            TslipFilledInfo info = new TslipFilledInfo();
            info.displayName = slip[0, 0];
            info.tableName = slip[0, 3];

            // Rows of the engine table are the slip's records; their positions are turned into
            // sequence ids by GetSeq before any field value is read.
            DataTable table = engMgr.FindTable(info.tableName);
            for (int j = 0; j < table.Rows.Count; j++)
            {
                int tableId = engMgr.GetSeq(table, j);
                for (int i = 1; i < slip.GetLength(0); i++)
                {
                    // fill this value 
                    if (TSlipFields.SIMPLE_NUMBER_FIELD.Equals(slip[i, 4]))
                    {
                        // GetValue is looked up by table name, field key and the sequence id, not
                        // by the row position j.
                        if (NotZero(engMgr.GetValue(info.tableName, slip[i, 3], tableId)))
                        {
                            // Breaking after the first nonzero field records each sequence id
                            // once. For example, a record with three nonzero amounts still adds a
                            // single entry to indexList.
                            info.indexList.Add(tableId); break;                           
                        }
                    }
                }
            }

            // Slips with no qualifying record are left out entirely instead of appearing with an
            // empty index list.
            if(info.indexList.Count != 0 )
                lst.Add(info);

        }

        // add T-Slip print info to FormMgr [ List all fields in manager/PartII, Use for Report filled fields]
        public static void AddTslipPrintInfo(Forms.ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr)
        {
            // Adds print info for each slip in this fixed order, and the form manager receives
            // blocks in that sequence.
            Add_TslipInfo(frmMgr, engMgr, W);
            Add_TslipInfo(frmMgr, engMgr, S);            
            Add_TslipInfo(frmMgr, engMgr, L);
            Add_TslipInfo(frmMgr, engMgr, B);
            Add_TslipInfo(frmMgr, engMgr, Q);            
            Add_TslipInfo(frmMgr, engMgr, U);
            Add_TslipInfo(frmMgr, engMgr, R);            
            Add_TslipInfo(frmMgr, engMgr, K);
            Add_TslipInfo(frmMgr, engMgr, P);
            Add_TslipInfo(frmMgr, engMgr, D);
            Add_TslipInfo(frmMgr, engMgr, N);
            Add_TslipInfo(frmMgr, engMgr, V);
            Add_TslipInfo(frmMgr, engMgr, O);
            Add_TslipInfo(frmMgr, engMgr, Z);
            Add_TslipInfo(frmMgr, engMgr, A);
            Add_TslipInfo(frmMgr, engMgr, T);
            // In any province other than QC, SJ is added here as well. The QC variant adds SJ
            // itself, at the start of its sequence.
            if (!engMgr.ProvSymbol.Equals(TaxProvince.QC))
                Add_TslipInfo(frmMgr, engMgr, SJ);  // RL1F is a suppliment of RL1-All
        }
        public static void AddTslipPrintInfo_QC(Forms.ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr)
        {
            // QC-specific sequence of slip arrays, again processed in the order listed.
            Add_TslipInfo(frmMgr, engMgr, SJ);
            Add_TslipInfo(frmMgr, engMgr, HJ);
            Add_TslipInfo(frmMgr, engMgr, BJ);
            Add_TslipInfo(frmMgr, engMgr, YJ);
            Add_TslipInfo(frmMgr, engMgr, QJ);
            Add_TslipInfo(frmMgr, engMgr, XJ);
            Add_TslipInfo(frmMgr, engMgr, GJ);
            Add_TslipInfo(frmMgr, engMgr, UJ);
            Add_TslipInfo(frmMgr, engMgr, RJ);
            Add_TslipInfo(frmMgr, engMgr, KJ);
            Add_TslipInfo(frmMgr, engMgr, PJ);
            Add_TslipInfo(frmMgr, engMgr, DJ);
            Add_TslipInfo(frmMgr, engMgr, VJ);
            Add_TslipInfo(frmMgr, engMgr, NJ);
            Add_TslipInfo(frmMgr, engMgr, OJ);
            Add_TslipInfo(frmMgr, engMgr, IJ);

            Add_TslipInfo(frmMgr, engMgr, ZJ);
        }

       
        // add T-Slip print info to FormMgr
        public static void AddTslipDisplayInfo(Forms.ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr, string name, int id)
        {
            // Maps a slip name to its definition array and adds that slip's fields for the given
            // record id. Names not matched here add nothing. The name set differs from
            // TslipFilledInfoList: this switch also accepts "T2202A", "T3A", "RL-1" and "RL-1F".
            switch (name)
            {
                case "T2201": Add_TslipInfoForDisplay(frmMgr, engMgr, W, id); break;
                case "T2202A": Add_TslipInfoForDisplay(frmMgr, engMgr, C, id); break;
                case "T2204": Add_TslipInfoForDisplay(frmMgr, engMgr, S, id); break;
                case "RL1": Add_TslipInfoForDisplay(frmMgr, engMgr, L, id); break;
                case "B1441": Add_TslipInfoForDisplay(frmMgr, engMgr, B, id); break;
                case "Charity": Add_TslipInfoForDisplay(frmMgr, engMgr, Q, id); break;
                case "T3A": Add_TslipInfoForDisplay(frmMgr, engMgr, E, id); break;
                case "T3PS": Add_TslipInfoForDisplay(frmMgr, engMgr, U, id); break;
                case "RL13": Add_TslipInfoForDisplay(frmMgr, engMgr, R, id); break;
                case "T3S": Add_TslipInfoForDisplay(frmMgr, engMgr, K, id); break;
                case "RL3": Add_TslipInfoForDisplay(frmMgr, engMgr, P, id); break;
                case "RL2": Add_TslipInfoForDisplay(frmMgr, engMgr, D, id); break;
                case "T1206": Add_TslipInfoForDisplay(frmMgr, engMgr, N, id); break;
                case "T5": Add_TslipInfoForDisplay(frmMgr, engMgr, V, id); break;
                case "T2202": Add_TslipInfoForDisplay(frmMgr, engMgr, O, id); break;
                case "T5007": Add_TslipInfoForDisplay(frmMgr, engMgr, Z, id); break;
                case "T619": Add_TslipInfoForDisplay(frmMgr, engMgr, A, id); break;
                case "T1204": Add_TslipInfoForDisplay(frmMgr, engMgr, T, id); break;                   
                case "RL-1": Add_TslipInfoForDisplay(frmMgr, engMgr, WJ, id); break;
                case "RL-1F": Add_TslipInfoForDisplay(frmMgr, engMgr, SJ, id); break;

                default: break;
            }
        }

        /// <summary>
        /// For each record of the slip's table, collects the fields that hold values into a
        /// TslipInfoCollection. It passes that collection to frmMgr under the record's label once
        /// hasData has been set.
        /// </summary>
        static void Add_TslipInfo(Forms.ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr, string[,] slip)
        {
            bool hasData = false;
            string tablename = slip[0, 3];
            // The display name is passed with the first block added and then cleared, so later
            // records of the same slip get an empty heading.
            string headName = slip[0, 0];
            DataTable table = engMgr.FindTable(tablename);
            // ref table header
            for (int j = 0; j < table.Rows.Count; j++)
            {
                //get seq
                int tableId = engMgr.GetSeq(table, j);
                // A fresh collection per record keeps fields from different records apart.
                TslipInfoCollection fieldlist = new TslipInfoCollection();

                // ref field items
                for (int i = 1; i < slip.GetLength(0); i++)
                {
                    switch (slip[i, 4])
                    {
                        case TSlipFields.SIMPLE_FIELD:
                            {
                                string info = engMgr.GetString(tablename, slip[i, 3], tableId);
                                // Empty strings are skipped. "No Selection" is skipped as well, so
                                // an unchosen combo-style value is not reported as data.
                                if (info.Length > 0)
                                {
                                    if (info.Equals("No Selection")) continue;
                                    fieldlist.Add(new TslipInfo(slip[i, 0], slip[i, 1], slip[i, 2], tablename, slip[i, 3], slip[i, 4], tableId));
                                    hasData = true;
                                }
                            }
                            break;
                        case TSlipFields.SIMPLE_NUMBER_FIELD:
                        case TSlipFields.NUMBER_FIELD:
                            {
                                // Both number kinds are compared exactly with zero, with no
                                // tolerance.
                                if (engMgr.GetValue(tablename, slip[i, 3], tableId) != 0)
                                {
                                    fieldlist.Add(new TslipInfo(slip[i, 0], slip[i, 1], slip[i, 2], tablename, slip[i, 3], slip[i, 4], tableId));
                                    hasData = true;
                                }
                            }
                            break;
                        case TSlipFields.SIP:
                            {
                                // SIP fields are listed only when their text starts with "SIP".
                                // They do not set hasData, so a SIP field alone never causes a
                                // record block to be added.
                                if (engMgr.GetString(tablename, slip[i, 3], tableId).StartsWith("SIP"))
                                {
                                    fieldlist.Add(new TslipInfo(slip[i, 0], slip[i, 1], slip[i, 2], tablename, slip[i, 3], slip[i, 4], tableId));
                                }
                            }
                            break;
                        case TSlipFields.CHILDCARE:
                            {
                                // Childcare fields are read as integers and listed when nonzero.
                                // Like SIP, they do not set hasData on their own.
                                if (engMgr.GetInt(tablename, slip[i, 3], tableId) != 0)
                                {
                                    fieldlist.Add(new TslipInfo(slip[i, 0], slip[i, 1], slip[i, 2], tablename, slip[i, 3], slip[i, 4], tableId));
                                }
                            }
                            break;
                    }
                }
                if (hasData)
                {
                    // The label appends the one-based record number: for tableId 0 the title from
                    // slip[0, 2] gets " (1)" appended.
                    frmMgr.AddTslipInfo(headName, slip[0, 1], slip[0, 2] + " (" + (tableId + 1).ToString() + ")", fieldlist);
                    headName = "";
                }
            }
        }


        // Use for display/No filling
        static void Add_TslipInfoForDisplay(Forms.ZenleRexDynamicFormMgr frmMgr, TaxEngineManager engMgr, string[,] slip, int memberID)
        {
            // Display variant that does not read the engine at all. It adds every row whose kind
            // is in the switch and uses memberID directly as the record id instead of going
            // through FindTable and GetSeq.
            string tableName = slip[0, 3];
            string headName = slip[0, 0];
            TslipInfoCollection fieldlist = new TslipInfoCollection();

            // ref field items
            for (int i = 1; i < slip.GetLength(0); i++)
            {
                // Rows whose kind matches none of these cases are left out of the display list.
                switch (slip[i, 4])
                {
                    case TSlipFields.SIMPLE_FIELD:
                    case TSlipFields.SIMPLE_NUMBER_FIELD:
                    case TSlipFields.NUMBER_FIELD:
                    case TSlipFields.DATE_FIELD:
                    case TSlipFields.YES_NO_FIELD:
                    case TSlipFields.COMBO_FIELD:
                    case TSlipFields.PERCENT_FIELD:
                    case TSlipFields.INTEGER_FIELD:
                    case TSlipFields.READONLY_FIELD:
                        {
                            fieldlist.Add(new TslipInfo(slip[i, 0], slip[i, 1], slip[i, 2], tableName, slip[i, 3], slip[i, 4], memberID));
                        }
                        break;
                    case TSlipFields.SIP:
                        {
                            fieldlist.Add(new TslipInfo(slip[i, 0], slip[i, 1], slip[i, 2], tableName, slip[i, 3], slip[i, 4], memberID));
                        }
                        break;
                    case TSlipFields.CHILDCARE:
                        {
                            fieldlist.Add(new TslipInfo(slip[i, 0], slip[i, 1], slip[i, 2], tableName, slip[i, 3], slip[i, 4], memberID));
                        }
                        break;
                }
            }

            // Always sends exactly one block, even when no field row matched and fieldlist is
            // empty. The label numbers the record as memberID + 1.
            frmMgr.AddTslipInfoForDisplay(headName, slip[0, 1], slip[0, 2] + " (" + (memberID + 1).ToString() + ")", fieldlist);
            headName = "";

        }
    }

    #region data holder

    /// <summary>
    /// Result holder for the filled-slip scan. displayName and tableName are copied from the slip's
    /// header row. indexList holds boxed int sequence ids, each added once, in table row order.
    /// </summary>
    public class TslipFilledInfo
    {
        public string displayName;
        public string tableName;
        public ArrayList indexList = new ArrayList();

        public TslipFilledInfo()
        {
        }
    }

    #endregion
}
