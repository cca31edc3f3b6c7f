using System;
using System.Collections.Generic;
using System.Data;
using GS = global::A.GS;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// Members that the other pieces of TaxFormProcessor use and that none declared.
    /// </summary>
    public abstract partial class TaxFormProcessor
    {
        // messages and count collected by ValidationHandler during one schema validation
        static string validationMessages = "";
        static int validationErrors;

        // the Mac edition: other software IDs and sequence, and Mac name and address patterns
        static bool isMac;

        // optional-questions (C0500) and deduction (PD14) columns of the prompt tables
        const string C0500 = "C0500";
        const string PD14 = "PD14";

        // the working income tax benefit question: table and its "no working income" box
        protected const string WITB_BN = "WITB_BN";
        protected const string WITB_AA = "WITB_AA";

        /// <summary>
        /// The spouse's information goes on the return when the taxpayer has a spouse.
        /// </summary>
        protected bool IsSpouseInfoRequired
        {
            get { return IsMaried; }
        }

        /// <summary>
        /// True when the refund is asked to go to a bank account: any of the direct deposit fields
        /// (branch, institution, account) is filled.
        /// </summary>
        protected bool HasDirectDeposit()
        {
            return GetString(GS.C(1326), GS.C(1335)).Length != 0 || GetString(GS.C(1326), GS.C(1359)).Length != 0
                || GetString(GS.C(1326), GS.C(1383)).Length != 0;
        }

        /// <summary>
        /// A slip row whose foreign amount (column line) is not zero but whose country (column
        /// country) is empty is an error; the message names the slip's form, tab and part.
        /// </summary>
        protected bool UseInAll(DataRow row, string tab, string line, string part, string form, string country, out string errorMsg)
        {
            errorMsg = "";
            if (Zero(ToDbl(GetString(row, line))) || GetString(row, country).Trim().Length != 0)
                return false;
            errorMsg = TaxEngineNLS.ErrorMessage3(MSGID.ForeignTslipTaxNoCountry, form, tab, part);
            return true;
        }
    
        /// <summary>
        /// The software's revision date, the date of its build (yyyyMMdd).
        /// </summary>
        protected static string SoftwareRevision
        {
            get { return BuildDate; }
        }

        /// <summary>
        /// The value of a typed row's column, by the row's property name (the DataSet may name
        /// the column otherwise); 0 when the column is empty or missing.
        /// </summary>
        protected static double TypedValue(DataRow row, string property)
        {
            ITypedTable typed = row.Table as ITypedTable;
            DataColumn column = typed != null ? typed.Column(property) : row.Table.Columns[property];
            return column == null || row.IsNull(column) ? 0 : Convert.ToDouble(row[column]);
        }

        /// <summary>
        /// The rows of a statement's table that belong to statement number row: those whose Seq is
        /// row, or the row at that index when the table has no Seq.
        /// </summary>
        protected static IEnumerable<DataRow> StatementRows(DataTable table, int row)
        {
            if (table.Columns.Contains("Seq"))
            {
                foreach (DataRow r in table.Rows)
                    if (!r.IsNull("Seq") && Convert.ToInt32(r["Seq"]) == row)
                        yield return r;
            }
            else if (row < table.Rows.Count)
                yield return table.Rows[row];
        }

        /// <summary>
        /// Empties every value but Seq of the statement's rows; false when that fails.
        /// </summary>
        protected static bool ClearStatement(TaxEngineManager engMgr, int row, params DataTable[] tables)
        {
            try
            {
                engMgr.SuspendProcessing(true);
                foreach (DataTable table in tables)
                    foreach (DataRow r in new List<DataRow>(StatementRows(table, row)))
                        foreach (DataColumn c in table.Columns)
                            if (c.ColumnName != "Seq" && !c.ReadOnly)
                                r[c] = DBNull.Value;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                engMgr.ResumeProcessing();
            }
            engMgr.RefreshReturn();
            return true;
        }

        /// <summary>
        /// Copies the statement's rows into the linked spouse's return, at the same row numbers;
        /// false (with an error) when the returns are not linked.
        /// </summary>
        protected static bool CopyStatement(TaxEngineManager engMgr, int row, params DataTable[] tables)
        {
            TaxEngineManager spouse = engMgr.SpouseEngineMgr;
            if (!engMgr.IsLinkedReturns || spouse == null)
            {
                engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.FormCopyLinkError);
                return false;
            }
            foreach (DataTable table in tables)
            {
                DataTable target = spouse.FindTable(table.TableName);
                foreach (DataRow r in StatementRows(table, row))
                {
                    int index = table.Rows.IndexOf(r);
                    foreach (DataColumn c in table.Columns)
                        if (target.Columns.Contains(c.ColumnName))
                            spouse.SetData(target, c.ColumnName, index, r[c] is DBNull ? null : r[c]);
                }
            }
            return true;
        }
    
        // industry codes (NAICS): six digits, in one of the classification's sectors
        static readonly string[] NaicsSectors = { "11", "21", "22", "23", "31", "32", "33", "41", "44", "45", "48", "49", "51", "52", "53", "54", "55", "56", "61", "62", "71", "72", "81", "91" };

        protected static bool ValidBusProfCode(string code)
        {
            int value;
            return code != null && code.Length == 6 && int.TryParse(code, out value) && Array.IndexOf(NaicsSectors, code.Substring(0, 2)) >= 0;
        }

        /// <summary>
        /// Fishing codes are in the fishing subsector (1141).
        /// </summary>
        protected static bool ValidFishingCode(string code)
        {
            return ValidBusProfCode(code) && code.StartsWith("1141", StringComparison.Ordinal);
        }

        /// <summary>
        /// Farming codes are in crop or animal production (111, 112).
        /// </summary>
        protected static bool ValidFarmingCode(string code)
        {
            return ValidBusProfCode(code) && (code.StartsWith("111", StringComparison.Ordinal) || code.StartsWith("112", StringComparison.Ordinal));
        }
    }
}
