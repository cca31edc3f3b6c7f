/*
 * Compares the values of the current return with those of the previously filed return and renders
 * the differences as an HTML table. The constructor reads the prior filing's id, confirmation and
 * time stamp from the engine. It then runs the handler's netfile steps, calls
 * ConstructSchemaChanges and wraps the result in HTMLmessageHeader and HTMLmessageTail.
 * ConstructSchemaChanges matches rows by Tid and Fn with the two FindInTDS overloads, labels each
 * differing row through GenFieldName and groups rows by field number with AddRow. As a side effect
 * it fills the survey code array and the pension split flag that callers read through SurveyCodes
 * and HasPensionSplit.
 */
using System;
using System.Collections.Generic;

using ZenleRex.TaxEngine2018;
using tec = ZenleRex.TaxEngine;

namespace ZenleRex
{
    /// <summary>
    /// Builds an HTML report of the line differences between the current return and the previously filed one.
    /// </summary>
    public class RefileDiff
    {
        /// <summary>
        /// Engine manager captured in the constructor; GenFieldName reads its ProvSymbol from here.
        /// </summary>
        tec.TaxEngineManager etm = null;
        /// <summary>
        /// Filing id of the prior return, read from NETFILE ORIGINAL_FILING_ID; only cached rows
        /// whose Flid equals it are compared against the current return.
        /// </summary>
        int priorIndividualReturnNum = 0;
        /// <summary>
        /// Handler whose FilingsValues supply the current return's rows and whose FilingsTab maps a
        /// Tid to a table name and index.
        /// </summary>
        NetfileEfileHandlerInterface efileHnd = null;
        /// <summary>
        /// Set true when a difference is found at field number 116 or 210; nothing in this class
        /// sets it back to false.
        /// </summary>
        bool bPensionSplitOriginal = false;
        int iSeq;
        /// <summary>
        /// Last label produced by GenFieldName, overwritten on each call.
        /// </summary>
        string LastFieldName;
        /// <summary>
        /// Five slots, each set to its own 1-based position when a difference at one of its field
        /// numbers is seen, otherwise 0.
        /// </summary>
        int[] aSurveyCodes = new int[5];

        public string LastConfirmation = "";
        public string LastFileDate = "";
        /// <summary>
        /// Returns the array itself rather than a copy, so it reflects what ConstructSchemaChanges
        /// wrote.
        /// </summary>
        public int[] SurveyCodes { get { return aSurveyCodes; } }
        public bool HasPensionSplit { get { return bPensionSplitOriginal; } }
        /// <summary>
        /// Complete HTML document, built once in the constructor.
        /// </summary>
        public string DiffHTMLContent = "";
        /// <summary>
        /// Defines the rprow, rtitle and rcol1 to rcol5 classes that the report rows and headers
        /// use.
        /// </summary>
        public static string HTMLmessageHeader = @"<html>
  <head>
    <title>Web CSS Example</title>
    <style type=""text/css"">
a:link {
	color: #0000FF;
	text-decoration: underline;
}
a:visited {
	color: #0099FF;
	text-decoration: underline;
}
a:hover {
	color: #FF0000;
	text-decoration: underline;
}
a:active {
	color: #FF0000;
	text-decoration: underline;
}
.rprow {
}

.rcol1 {
  text-align: left;
}

.rcol2 {
    text-align: center;
}

.rcol3 {
    text-align: center;
}

.rcol4 {
    text-align: right;
}

.rcol5 {
    text-align: right;
}

.rtitle {
    background: LightBlue; 
    text-align: center;  
    font-size: 18;      
}

.tbody {
    border: 3px dashed black;
    font-size: 14;
    padding: 20px;
    border-collapse: collapse; 
}
p {
    font-size: 14;
}

h1   {
    font-size: 16;
    font-weight: bold;
    text-align: center;
}
h2   {
    font-size: 14;
    font-weight: bold;
    text-align: center;
    color:red;
}
</style></head>";

        public static string HTMLmessageTail = @"</html>";

        /// <summary>
        /// Label by field number for rows of table Tp1; static, so all instances share it and the
        /// first constructor to find it empty fills it.
        /// </summary>
        private static Dictionary<int, String> _recFlid = new Dictionary<int, String>();
        /// <summary>
        /// Label by table name for all other tables; also static and filled once.
        /// </summary>
        private static Dictionary<String, String> _recTable = new Dictionary<String, String>();

        /// <summary>
        /// All work happens here: the shared label tables are filled if needed, the prior filing
        /// details are read, the netfile steps run and DiffHTMLContent is built, so every public
        /// member is ready once construction returns.
        /// </summary>
        public RefileDiff()
        {

            bool bEN = (tec.TaxApplication.taxFormLanguage == tec.TaxFormLanguage.English);

            // Filled only when empty, because Dictionary.Add throws on a key that is already
            // present and later instances would otherwise add the same keys again.
            if (_recFlid.Keys.Count == 0)
            {
                _recFlid.Add( 308, (bEN ? "CPP contributions" : "CPP contributions") );
                _recFlid.Add( 310, (bEN ? "CPP contributions" : "CPP contributions") );
                _recFlid.Add( 312, (bEN ? "CPP contributions" : "CPP contributions") );
                _recFlid.Add( 371, (bEN ? "EI premiums (Employee)" : "EI premiums (Employee)") );
                _recFlid.Add( 373, (bEN ? "EI premiums (Employee)" : "EI premiums (Employee)") );
                _recFlid.Add( 399, (bEN ? "EI premiums (Employee)" : "EI premiums (Employee)") );
            }

            if (_recTable.Keys.Count == 0)
            {
                _recTable.Add("Tls", "Surveys");
                _recTable.Add("Tz", "Tax Year");
                _recTable.Add("Tzp", "Province Applicable");
                _recTable.Add("Tf", "Filing Type");
                _recTable.Add("Tpa", "Program Codes");
                _recTable.Add("Tpp", "Program Codes");
                _recTable.Add("Tppd", (bEN ? "Child care expenses and children born in 2003" : "Child care expenses and children born in 2003"));
                _recTable.Add("Tppg", (bEN ? "Child care expenses and children born in 2003" : "Child care expenses and children born in 2003"));
                _recTable.Add("Tpe", "Email Address");
                _recTable.Add("P31", (bEN ? "Province/Territory of credit (GST/HST credit)" : "Province/Territory of credit (GST/HST credit)"));
                _recTable.Add("Pj", (bEN ? "If you received social assistance payments as an Aboriginal person living on a reserve, check the appropriate box" : "If you received social assistance payments as an Aboriginal person living on a reserve, check the appropriate box"));
                _recTable.Add("Pjd", (bEN ? "Also, if deductions from social assistance payments were made for essential utility services paid on your behalf, check the appropriate box" : "Also, if deductions from social assistance payments were made for essential utility services paid on your behalf, check the appropriate box"));
                _recTable.Add("Pg", (bEN ? "Social Insurance Number of responsible individual" : "Social Insurance Number of responsible individual"));
                _recTable.Add("Pk", (bEN ? "Are you the common-law partner or are you the partner who supported your child?" : "Are you the common-law partner or are you the partner who supported your child?"));
                _recTable.Add("Pkd", (bEN ? "Enter the total world income of the individual (family net world income of spouse or common-law partner, if the partner has the claim) including the level of income for purposes of the refundable earned income supplements" : "Enter the total world income of the individual (family net world income of spouse or common-law partner, if the partner has the claim) including the level of income for purposes of the refundable earned income supplements"));
                _recTable.Add("Pke", (bEN ? "Check the box(es) that apply to you:(if you are the individual)" : "Check the box(es) that apply to you:(if you are the individual)"));
                _recTable.Add("Pkf", (bEN ? "Check the box(es) that apply to your spouse or common-law partner: (if you are the individual and have a spouse or common-law partner)" : "Check the box(es) that apply to your spouse or common-law partner: (if you are the individual and have a spouse or common-law partner)"));
                _recTable.Add("Pkg", (bEN ? "Check the box(es) that apply to you:(if you are the partner and have a dependant)" : "Check the box(es) that apply to you:(if you are the partner and have a dependant)"));
                _recTable.Add("P116", (bEN ? "Operating line of credit interest paid in 2003" : "Operating line of credit interest paid in 2003"));
                _recTable.Add("P212", (bEN ? "Net capital gains or losses on dispositions in 1987" : "Net capital gains or losses on dispositions in 1987"));
            }
            
            // The prior filing's id, confirmation and time stamp are read from the engine before
            // the netfile steps below run.
            etm = tec.TaxApplication.CurrentEngineManager;
            efileHnd = etm.NetfileEfileHandler;
            priorIndividualReturnNum = etm.GetInt("NETFILE", "ORIGINAL_FILING_ID");
            LastConfirmation = etm.GetString("CNF", "NETFILE_CONFIRMATION");
            LastFileDate = etm.GetString("CNF", "TRANSACTION_TIME_STAMP");
            // Notifications stay off while the handler runs its three netfile steps and are turned
            // back on before the diff is built.
            etm.DisableNotification = true;
            efileHnd.ProcessNetfileOnlyLines();
            // Create a list of all current fields.
            String newNetfile = efileHnd.GenNetFile((NetfileProgress)null);
            efileHnd.PostProcessNetfile();
            etm.DisableNotification = false;
            // The diff is built after the netfile steps, so it reads the handler's FilingsValues
            // and FilingsTab as they stand at that point.
            DiffHTMLContent = HTMLmessageHeader + ConstructSchemaChanges() + HTMLmessageTail; // combine header, body and tail into the full HTML

        }

        /// <summary>
        /// Generate the name of the fildVal.
        /// 
        /// </summary>
        /// <returns>The attribute name.</returns>
        /// <param name="Tid">Tid.</param>
        /// <param name="Fn">Fn.</param>
        private String GenFieldName(int Tid, int Fn)
        {
            // Finds the FilingsTab row whose Seq equals Tid and turns its table name into a label;
            // the result is also kept in LastFieldName.
            iSeq = Tid;
            String tableName = "";
            int tableIndex = -1;
            // The loop does not stop at a match, so if several rows share the Seq the last one's
            // Tname and Idx are used; with no match the name stays empty and the callers then
            // leave the row out.
            foreach (TaxDataRep.FilingsTabRow oRow in efileHnd.FilingsTab.Rows)
            {
                if (oRow.Seq == iSeq)
                {
                    tableName = oRow.Tname;
                    tableIndex = oRow.Idx;
                }
            }
            // Tpr and Tprd become the engine's ProvSymbol followed by 31 or 32 and are returned
            // without any index suffix.
            if (tableName.Equals("Tpr"))
            {
                tableName = etm.ProvSymbol + "31";
                LastFieldName = tableName;
                return tableName;
            }
            else if (tableName.Equals("Tprd"))
            {
                tableName = etm.ProvSymbol + "32";
                LastFieldName = tableName;
                return tableName;
            }
            // This compares with "Tp1"; its rows are labelled by field number from _recFlid, e.g.
            // Fn 371 gives "EI premiums (Employee)", and any other Fn gives "Line P".
            if (tableName.Equals("Tp" + 1))
            {
                if (_recFlid.ContainsKey(Fn))
                    tableName = _recFlid[Fn];
                else if (tec.TaxApplication.taxFormLanguage == tec.TaxFormLanguage.English)
                    tableName = "Line P";
                else
                    tableName = "Line P";
            }
            else
            {
                // A name found in _recTable is replaced by its label, with the table index
                // appended in brackets unless it is -1, e.g. table Tz at index 2 gives "Tax
                // Year[2]"; names not in the table are returned unchanged.
                if (_recTable.ContainsKey(tableName))
                {
                    tableName = _recTable[tableName];
                    if (tableIndex != -1)
                        tableName = tableName + "["+tableIndex+"]";
                }
            }
            LastFieldName = tableName;
            return LastFieldName;
        }

        /// <summary>
        /// Finds the in tds.
        /// </summary>
        /// <returns>The in tds.</returns>
        /// <param name="rw">Rw.</param>
        /// <param name="tds">Tds.</param>
        private TaxDataRep.FilingsValuesRow FindInTDS(TaxDataRep.FilingsValuesRow rw, TaxDataRep.FilingsValuesDataTable tds, int myFilingId)
        {
            // Linear scan that returns the first row with the given filing id and the same Tid and
            // Fn as rw, or null when none matches.
            foreach (TaxDataRep.FilingsValuesRow theRw in tds.Rows)
            {
                if (myFilingId == theRw.Flid &&
                    rw.Tid == theRw.Tid &&
                    rw.Fn == theRw.Fn)
                {
                    return theRw;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the in tds.
        /// </summary>
        /// <returns>The in tds.</returns>
        /// <param name="rw">Rw.</param>
        /// <param name="tds">Tds.</param>
        private TaxDataRep.FilingsValuesRow FindInTDS(TaxDataRep.FilingsValuesRow rw, TaxDataRep.FilingsValuesDataTable tds)
        {
            // Same scan without the filing id test, used on the current rows, whose Flid is not
            // checked.
            foreach (TaxDataRep.FilingsValuesRow theRw in tds.Rows)
            {
                if (rw.Tid == theRw.Tid
                    && rw.Fn == theRw.Fn)
                {
                    return theRw;
                }
            }
            return null;
        }
        /// <summary>
        /// True when d1 lies strictly within 0.001 of d2, so 10.00 and 10.0004 compare equal while
        /// 10.00 and 10.01 differ.
        /// </summary>
        private bool EqualDoubles(double d1, double d2)
        {
            if (d1 > d2 - .001 &&
                d1 < d2 + .001)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Appends row to any HTML already stored under key, so two differing fields that share
        /// field number 308 come out as two consecutive rows under one key.
        /// </summary>
        private void AddRow(SortedDictionary<int, String> rows, int key, String row)
        {
            String prev;
            rows[key] = rows.TryGetValue(key, out prev) ? prev + row : row;
        }

        
        /// <summary>
        /// Builds the report body in three stages: a pass over the current rows for fields that are
        /// new or changed, a pass over the prior filing's cached rows for fields that are gone, and
        /// an ordered output of the collected rows. A row whose label comes back empty is left out,
        /// and a row whose processing throws is passed over while the loop goes on.
        /// </summary>
        private string ConstructSchemaChanges()
        {
            bool bEN = (tec.TaxApplication.taxFormLanguage == tec.TaxFormLanguage.English);
            tec.TaxEngineManager etm = tec.TaxApplication.CurrentEngineManager;

            // The header cells span 3 + 1 + 1 columns so they line up with the five-column rows
            // below.
            string lastConfirmStr = "<td colspan=3>{0}</td><td>{1}</td><td>{2}</td>";
            if (bEN)
                lastConfirmStr = String.Format(lastConfirmStr, "Previous filing", "Current return", "Difference");
            else
                lastConfirmStr = String.Format(lastConfirmStr, "Déclaration précédente", "Déclaration actuelle", "Différence");

            string diffMessage = @"<body>";
            diffMessage += @"<table class=""rtitle rprow"">";
            diffMessage += String.Format(@"<tr><td colspan=5><h1>{0}</h1></td></tr>", (bEN ? "Line differences since the last filing" : "Différences de lignes depuis la dernière transmission"));
            diffMessage = diffMessage + @"<tr>" + lastConfirmStr + @"</tr>";
            if (bEN)
                diffMessage += @"<tr><td class=""rcol1 rcolh"">Return line Description</td>" +
                    "<td class=\"rcol2 rcolh\">Line #</td>" +
                    "<td class=\"rcol3 rcolh\">Previous value</td>" +
                    "<td class=\"rcol4 rcolh\">Current value</td>" +
                    "<td class=\"rcol5 rcolh\">Change</td></tr>";
            else
                diffMessage += @"<tr><td class=""rcol1 rcolh"">Description de la ligne</td>" +
                    "<td class=\"rcol2 rcolh\">Ligne #</td>" +
                    "<td class=\"rcol3 rcolh\">Valeur préc.</td>" +
                    "<td class=\"rcol4 rcolh\">Nouvelle valeur</td>" +
                    "<td class=\"rcol5 rcolh\">Changement</td></tr>";

            // Placeholders are label, field number, previous value, current value and change;
            // values pass through AmountToString, so a zero shows as an empty cell.
            String formatString = "<tr class=\"rprow\"><td class=\"rcol1 fcname\">{0}</td>" +
                                "<td class=\"rcol2 fnum\">{1}</td>" +
                                "<td class=\"rcol3 prevval\">{2}</td>" +
                                "<td class=\"rcol4 curval\">{3}</td>" +
                                "<td class=\"rcol5 diffval\">{4}</td></tr>";
            String formatSpecialString = "<tr class=\"rprow\"><td class=\"rcol1 fcname\">{0}</td>" +
                "<td class=\"rcol2 fnum\">{1}</td>" +
                "<td class=\"rcol3 prevval\">{2}</td>" +
                "<td class=\"rcol4 curval\">{3}</td>" +
                "<td class=\"rcol5 diffval\">{4}</td></tr>";
            String formatMissingString = "<tr class=\"rprow\"><td class=\"rcol1 fcname\">{0}</td>" +
                "<td class=\"rcol2 fnum\">{1}</td>" +
                "<td class=\"rcol3 prevval\">{2}</td>" +
                "<td class=\"rcol4 curval\">{3}</td>" +
                "<td class=\"rcol5 diffval\">{4}</td></tr>";
            // Schema Name, intFldnum, last value, current value, change.
            TaxDataRep.FilingsValuesDataTable newfv = efileHnd.FilingsValues;
            // Keyed by field number so rows come out in ascending line order; rows sharing a
            // field number are kept together under the same key.
            var MissingAndChanged = new SortedDictionary<int, String>();
            // Look for differences
            foreach (TaxDataRep.FilingsValuesRow rw in newfv.Rows)
            {
                try
                {
                    // Looks up the current row only among the cached rows that belong to the prior
                    // filing.
                    TaxDataRep.FilingsValuesRow oldRw = FindInTDS(rw, etm.DataCache.FilingsValues, 
                                                                      priorIndividualReturnNum);
                    String toAdd = "";
                    // Find if specific field is missing..
                    if (oldRw == null)
                    {
                        // The field is absent from the prior filing, so the previous column shows
                        // "missing" and the change equals the current value.
                        toAdd = GenFieldName(rw.Tid, rw.Fn);
                        if (toAdd.Length > 0)
                            AddRow(MissingAndChanged, rw.Fn, String.Format(formatSpecialString, new object[]{toAdd, rw.Fn, "missing", UtilityCtrl.AmountToString(rw.Tv),
                                                                       UtilityCtrl.AmountToString(rw.Tv)} ));
                    }
                    else if (!EqualDoubles(rw.Tv, oldRw.Tv))
                    {
                        // Changed field: the change is current minus previous, e.g. previous
                        // 100.50 and current 120 show 100.50, 120.00 and 19.50.
                        toAdd = GenFieldName(rw.Tid, rw.Fn);
                        if (toAdd.Length > 0)
                            AddRow(MissingAndChanged, rw.Fn, String.Format(formatString, new object[]{toAdd, rw.Fn, UtilityCtrl.AmountToString(oldRw.Tv), UtilityCtrl.AmountToString(rw.Tv),
                                                                 UtilityCtrl.AmountToString(rw.Tv - oldRw.Tv)}));
                    }
                }
                catch (Exception)
                {
                }
            }
            // The second pass finds fields of the prior filing that are absent now; the Flid test
            // skips cached rows that belong to other filings.
            foreach (TaxDataRep.FilingsValuesRow oldRw in etm.DataCache.FilingsValues.Rows)
            {
                try
                {
                    TaxDataRep.FilingsValuesRow rw = (TaxDataRep.FilingsValuesRow)oldRw;
                    String toAdd = "";
                    if (priorIndividualReturnNum != rw.Flid)
                        continue;
                    if (FindInTDS((TaxDataRep.FilingsValuesRow)rw, newfv) == null)
                    {
                        // Shown with "missing" as the current value and the negated prior value as
                        // the change, e.g. a prior value of 250 gives -250.00.
                        toAdd = GenFieldName(rw.Tid, rw.Fn);
                        if (toAdd.Length > 0)
                            AddRow(MissingAndChanged, rw.Fn, String.Format(formatMissingString, new object[]{toAdd,rw.Fn, UtilityCtrl.AmountToString(rw.Tv), "missing", UtilityCtrl.AmountToString(-rw.Tv)}));
                    }
                }
                catch (Exception)
                {
                }
            }
            // SortedDictionary enumerates by key, so the rows are appended in ascending field
            // number.
            if (MissingAndChanged.Keys.Count > 0)
            {
                int[] vv = aSurveyCodes;
                vv[0] = vv[1] = vv[2] = vv[3] = vv[4] = 0;
                // While each key's rows are appended, the key also marks a survey slot or the
                // pension flag; keys 316 and 318 share slot 3, and keys 330 and 331 share slot 4.
                foreach (KeyValuePair<int, String> kk in MissingAndChanged)
                {
                    try
                    {
                        diffMessage += kk.Value; // add line
                        int kkKey = kk.Key;
                        switch (kkKey)
                        {
                            case 245:
                                aSurveyCodes[0] = 1;
                                break;
                            case 208:
                                aSurveyCodes[1] = 2;
                                break;
                            case 129:
                                aSurveyCodes[2] = 3;
                                break;
                            case 316:
                            case 318:
                                aSurveyCodes[3] = 4;
                                break;
                            case 330:
                            case 331:
                                aSurveyCodes[4] = 5;
                                break;
                            case 116:
                            case 210:
                                bPensionSplitOriginal = true;
                                break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // The table and body are closed only on this path.
                diffMessage += @"</table></body>";
            }
            else
            {
                // With no differences the return value is only this div, and the header markup
                // built above is not used.
                if (bEN)
                    return @"<div class=""rcol2 rtitle rprow"">No Line Differences found</div>"; 
                else
                    return @"<div class=""rcol2 rtitle rprow"">Aucune différence n'a été trouvée</div>"; 
            }
            return diffMessage; // this is the entire HTML for number differences.
        }


    }
}
