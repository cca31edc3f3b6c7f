/*
 * Turns tax field data into filing output and keeps a per-SIN history of filed values, both in the
 * database and in engMgr's cache. GenNetFile walks a field table and joins each field that
 * produces a value into one &-separated text of field name followed by value. Most RTLine helpers
 * build a GenericReturnLineType line and also record the value through InitSnapShotInsert into
 * myFilingsTab and myFilingsValues, numbering tabs and values from counters that InitSnapShot
 * loads out of SequenceNumb, so InitSnapShot has to run first. SaveSnapShot copies the recorded
 * tabs and values into the history tables and stores the advanced counters, while ClearSnapShot
 * deletes that history and zeroes the four filing counters. RecordIfModified and
 * AssignUserFileInfo keep nine summary amounts in FedRetStatus and stamp UneditedTime when any of
 * them changes.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics;

using ZenleRex.TaxEngine2018.CRAXML;

namespace ZenleRex.TaxEngine2018 {
    public abstract partial class TaxFormProcessor : NetfileEfileHandlerInterface {
        /// <summary>
        /// Only rows with a non-empty xmlName are read, and xmlType picks how the value is read and
        /// formatted; an xmlType matching none of the five cases adds nothing. Every case except
        /// text passes int.Parse(xmlName) to GenIfSupportField, so those rows need numeric xmlName
        /// text or a FormatException leaves the method. firstLine puts &amp; only between entries,
        /// never before the first. An empty string comes back when no row produces an entry.
        /// </summary>
        private string GenNetFile(System.Data.DataTable table) {
            double val;
            string valStr;
            int valInt;
            bool firstLine = true;
            string outerpart = "";

            foreach (System.Data.DataRow row in table.Rows) {
                if (row["xmlName"].ToString().Length != 0) {
                    string xmlType = row["xmlType"].ToString();

                    switch (xmlType) {
                        case "_1":
                            // Rows whose xmlTaxTurtleType is HasTaxTurtle take the amount from
                            // GetMultiValue and the rest from GetValue, both given the field name
                            // and row id; the _1_1 and _2 cases choose their source the same way.
                            if (row["xmlTaxTurtleType"].Equals("HasTaxTurtle"))
                                val = GetMultiValue(row["xmlName"].ToString(), row["id"].ToString());
                            else
                                val = GetValue(row["xmlName"].ToString(), row["id"].ToString());
                            val = Math.Round(val, 2);

                            // The (int) cast truncates toward zero, so an amount that rounds to
                            // 0.75 or -0.4 counts as zero and is skipped just like 0.
                            if ((int)val == 0 || !(GenIfSupportField(int.Parse(row["xmlName"].ToString()))))
                                break;
                            if (!firstLine)
                                outerpart += "&";
                            else
                                firstLine = false;

                            // Sign and whole amount are written separately: -123.456 rounds to
                            // -123.46, truncates to -123, and is written as the name, then -, then
                            // 123.
                            valStr = System.Convert.ToString((int)Math.Abs(val));
                            outerpart += row["xmlName"].ToString() + (val < 0 ? "-" : "") + valStr;
                            break;
                        case "_1_1":
                            if (row["xmlTaxTurtleType"].Equals("HasTaxTurtle")) {
                                val = GetMultiValue(row["xmlName"].ToString(), row["id"].ToString());
                            }
                            else {
                                val = GetValue(row["xmlName"].ToString(), row["id"].ToString());
                            }
                            val = Math.Round(val, 2);
                            // A value is written only if Nzero accepts it and it is above 0.02, or
                            // CanBeNegative returns true for the field. Without CanBeNegative, negative amounts never
                            // get past this test.
                            if (Nzero(val) && ((val > 0.02) || CanBeNegative(row["xmlName"].ToString())) && GenIfSupportField(int.Parse(row["xmlName"].ToString()))) {
                                // Invariant culture makes '.' the decimal separator that the steps
                                // below search for, whatever the machine's locale; the sign is
                                // dropped here and put back when the entry is appended.
                                valStr = System.Convert.ToString(Math.Abs(val), System.Globalization.CultureInfo.InvariantCulture);
                                if (valStr.IndexOf('.') == -1) {
                                    valStr += "00";
                                }
                                else {
                                    int loc = valStr.IndexOf('.');
                                    // A whole number gets two zero cents and a single decimal is
                                    // padded, so 150 gives 15000, 12.34 gives 1234 and 12.5 gives
                                    // 12.50 and then 1250.
                                    if (loc + 3 <= valStr.Length) {
                                        valStr = valStr.Substring(0, loc + 3);
                                    }
                                    else if (loc + 2 <= valStr.Length) {
                                        valStr = valStr.Substring(0, loc + 2);
                                        valStr += "0";
                                    }
                                    else {
                                        valStr += "00";
                                    }
                                    valStr = valStr.Replace(".", "");
                                }
                                // Amounts under one dollar start with a zero, which is removed
                                // here and by TrimStart below: 0.05 becomes 005, then 05, then 5,
                                // and 0.5 becomes 050 and then 50.
                                if (valStr.Equals("000")) {
                                    valStr = "0";
                                }
                                else if (valStr.StartsWith("0")) {
                                    valStr = valStr.Substring(1, valStr.Length - 1);
                                }
                                if (!firstLine) {
                                    outerpart += "&";
                                }
                                else {
                                    firstLine = false;
                                }
                                valStr = valStr.TrimStart('0');
                                // A negative amount that passes the test above keeps its sign
                                // ahead of the cents, so -12.5 is written as the name, then -,
                                // then 1250.
                                outerpart += row["xmlName"].ToString() + (val < 0 ? "-" : "") + valStr;
                            }
                            break;
                        // Whole-number fields: the HasTaxTurtle amount is truncated toward zero by
                        // the cast, and zero or an unsupported field writes nothing. No sign
                        // handling happens here, so a negative number is written with its own
                        // minus sign.
                        case "_2":
                            if (row["xmlTaxTurtleType"].Equals("HasTaxTurtle"))
                                valInt = (int)GetMultiValue(row["xmlName"].ToString(), row["id"].ToString());
                            else
                                valInt = GetInt(row["xmlName"].ToString(), row["id"].ToString());

                            if (valInt == 0 || !(GenIfSupportField(int.Parse(row["xmlName"].ToString()))))
                                break;
                            if (!firstLine)
                                outerpart += "&";
                            else
                                firstLine = false;
                            valStr = System.Convert.ToString(valInt);
                            if (valStr.Length == 1) { // pad bpa and age with a zero
                                // Only these two names get the extra zero, and only for one digit:
                                // 7 becomes 07, while 12, or 7 in any other field, is left alone.
                                if (row["xmlName"].ToString().Equals("Line1_05700") || row["xmlName"].ToString().Equals("Line1_05800"))
                                    valStr = "0" + valStr;
                            }
                            outerpart += row["xmlName"].ToString() + valStr;
                            break;
                        // Text is appended exactly as GetString returns it and with no
                        // GenIfSupportField check; an empty string writes nothing.
                        case "_3":
                            valStr = GetString(row["xmlName"].ToString(), row["id"].ToString());

                            if (valStr.Length == 0)
                                break;
                            if (!firstLine)
                                outerpart += "&";
                            else
                                firstLine = false;
                            outerpart += row["xmlName"].ToString() + valStr;

                            break;
                        case "_4":
                            if (!(GenIfSupportField(int.Parse(row["xmlName"].ToString()))))
                                break;

                            string boolValueStr = GetString(row["xmlName"].ToString(), row["id"].ToString()).ToUpper();

                            // A checked box writes the name with X. An unchecked one writes the
                            // name with ! only when its string value is FALSE in any letter case;
                            // any other value, including empty, writes nothing.
                            if (IsChecked(row["xmlName"].ToString(), row["id"].ToString())) {
                                if (!firstLine)
                                    outerpart += "&";
                                else
                                    firstLine = false;
                                outerpart += row["xmlName"].ToString() + "X";
                            }
                            else if (boolValueStr.Equals("FALSE")) {
                                if (!firstLine)
                                    outerpart += "&";
                                else
                                    firstLine = false;
                                outerpart += row["xmlName"].ToString() + "!";
                            }
                                
                            break;
                    }
                }
            }
            return outerpart;
        }
        /// <summary>
        /// Exact, case-sensitive match against each entry of BCNUM; returns false when none match or BCNUM
        /// is empty.
        /// </summary>
        protected bool CanBeNegative(string field) {
            foreach (string str in BCNUM) {
                if (field.Equals(str)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both properties return whatever table InitSnapShot last created; a reference taken
        /// before a later InitSnapShot call keeps pointing at the older table.
        /// </summary>
        public TaxDataRep.FilingsTabDataTable FilingsTab {
            get { return myFilingsTab; }
        }

        public TaxDataRep.FilingsValuesDataTable FilingsValues {
            get { return myFilingsValues; }
        }

        /// <summary>
        /// Opens the driver's connection when it is still null and returns that driver-held
        /// connection, so later calls reuse it; nothing here closes it.
        /// </summary>
        private IDbConnection Database {
            get
            {
                if (engMgr.DBDriver.Connection == null)
                {
                    engMgr.DBDriver.Open();
                }
                return engMgr.DBDriver.Connection;
            }
        }

        /// <summary>
        /// SequenceNumb must have a row, and msg and form must not be null, because their Length is
        /// read before the insert runs.
        /// </summary>
        public void SaveFilingMessage(String msg, String form) {
            IDbConnection conn = Database;
            engMgr.DBDriver.CreateTable(engMgr.DataCache.FileHistory);

            DateTime dt = System.DateTime.Now;
            // hh is the 12-hour clock and no AM/PM marker is added, so 13:05:09 and 01:05:09 are
            // both written as 01:05:09 after the short date.
            string timeStr = dt.ToShortDateString() + (" " + dt.ToString("hh:mm:ss"));

            // A stored FillingsHistory of 4 gives this message FilingSeq 5.
            int newFillingSeq = ((TaxDataRep.SequenceNumbRow)((TaxDataRep.SequenceNumbDataTable)engMgr.DataCache.SequenceNumb).Rows[0]).FillingsHistory + 1;

            // The ? placeholders are positional, so the parameters below must be added in the
            // column order SIN, FilingSeq, Time, Form, Message.
            string commandStr = "INSERT INTO FileHistory(SIN,FilingSeq,Time,Form,Message) VALUES (?,?,?,?,?)";
            IDbCommand command = conn.CreateCommand();
            command.CommandText = commandStr;

            // add parameters to command, which will be passed to the insert query
            IDbDataParameter parameter = command.CreateParameter();
            parameter.DbType = System.Data.DbType.Int64;
            parameter.ParameterName = "@SIN";
            parameter.Size = 0;
            parameter.Value = engMgr.SIN;
            command.Parameters.Add(parameter);

            parameter = command.CreateParameter();
            parameter.DbType = System.Data.DbType.Int64;
            parameter.ParameterName = "@FilingSeq";
            parameter.Size = 0;
            parameter.Value = newFillingSeq;
            command.Parameters.Add(parameter);

            parameter = command.CreateParameter();
            parameter.DbType = System.Data.DbType.String;
            parameter.ParameterName = "@Time";
            parameter.Size = timeStr.Length;
            parameter.Value = timeStr;
            command.Parameters.Add(parameter);

            parameter = command.CreateParameter();
            parameter.DbType = System.Data.DbType.String;
            parameter.ParameterName = "@Form";
            parameter.Size = form.Length;
            parameter.Value = form;
            command.Parameters.Add(parameter);

            parameter = command.CreateParameter();
            parameter.DbType = System.Data.DbType.String;
            parameter.ParameterName = "@Message";
            parameter.Size = msg.Length;
            parameter.Value = msg;
            command.Parameters.Add(parameter);

            // The counter moves only when the insert succeeds; a failed insert is dropped and the
            // next message gets the same number, while Save runs either way.
            try {
                command.ExecuteNonQuery();
                engMgr.SetData(engMgr.DataCache.SequenceNumb, "FillingsHistory", newFillingSeq);
            }
            catch (Exception) { }

            engMgr.Save();
        }

        protected virtual double L6150 { get { return P428.Line36; } }

        /// <summary>
        /// RecordIfModified compares exactly these nine columns, so adding or removing one here
        /// needs the same change there.
        /// </summary>
        private void AssignUserFileInfo() {
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "Line150", userIncome.Line150);
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "Line260", userTaxableIncome.Line260); 
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "Line236", userNetIncome.Line236);
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "Line350", userFederalTax.Line350);
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "L6150", L6150);
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "Line435", userTaxResult.Line435);
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "Line437", userTaxResult.Line437);
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "Line485", userTaxResult.Line485);
            engMgr.SetData(engMgr.DataCache.FedRetStatus, "Line484", userTaxResult.Line484);
        }

        // we will call this method to record the modified date if one of the specified fields is modified
        public void RecordIfModified() {
            // FedRetStatus must have a row, since it is read before the early return. When
            // DblEqual reports any of the nine stored amounts differing from its current value,
            // all nine are copied again and UneditedTime gets the current time, so it changes
            // again only after a further difference. No Save is called here.
            TaxDataRep.FedRetStatusRow row = ((TaxDataRep.FedRetStatusRow)((TaxDataRep.FedRetStatusDataTable)engMgr.DataCache.FedRetStatus).Rows[0]);
            // Versions other than FREE read PStatus instead of Status; a status shorter than four
            // characters leaves the amounts and UneditedTime untouched.
            string status = TaxApplication.CurrentEngineManager.GetString("Status", "FederalTaxStatus");
            if (TaxApplication.ProductVersion != ProductVersionType.FREE) {
                status = TaxApplication.CurrentEngineManager.GetString("PStatus", "FederalTaxStatus");
            }
            if (status.Length < 4)
                return;

            if (!DblEqual(row.Line150 , userIncome.Line150)
                || !DblEqual(row.Line260 , userTaxableIncome.Line260)
                || !DblEqual(row.Line236 , userNetIncome.Line236)
                || !DblEqual(row.Line350 , userFederalTax.Line350)
                || !DblEqual(row.L6150 , L6150)
                || !DblEqual(row.Line435 , userTaxResult.Line435)
                || !DblEqual(row.Line437 , userTaxResult.Line437)
                || !DblEqual(row.Line485 , userTaxResult.Line485) 
                || !DblEqual(row.Line484 , userTaxResult.Line484)) {
                    AssignUserFileInfo();
                    DateTime dt = System.DateTime.Now;
                    string timeStr = dt.ToShortDateString() + (" " + dt.ToString("hh:mm:ss"));
                    engMgr.SetData(engMgr.DataCache.FedRetStatus, "UneditedTime", timeStr);
            }
        }

        /// <summary>
        /// One command and its single SIN parameter serve all three deletes, only CommandText
        /// changing; each delete has its own try so one failing table does not stop the others or
        /// the counter reset.
        /// </summary>
        public void ClearSnapShot() {
            try {
                IDbConnection conn = Database;

                IDbCommand command = conn.CreateCommand();

                IDbDataParameter sinParameter = command.CreateParameter();
                sinParameter.DbType = System.Data.DbType.Int64;
                sinParameter.ParameterName = "@SIN";
                sinParameter.Value = engMgr.SIN;
                command.Parameters.Add(sinParameter);

                try {
                    command.CommandText = "DELETE FROM History WHERE SIN = ?";
                    command.ExecuteNonQuery();
                }
                catch (Exception) { }

                try {
                    command.CommandText = "DELETE FROM HistoryTabs WHERE SIN = ?";
                    int x = command.ExecuteNonQuery();
                }
                catch (Exception) { }

                try {
                    command.CommandText = "DELETE FROM HistoryValues WHERE SIN = ?";
                    int x = command.ExecuteNonQuery();
                }
                catch (Exception) { }

                // With these zeros stored, the next InitSnapShot numbers tabs and values from 0
                // and the next SaveSnapShot writes filing 1.
                engMgr.SetData(engMgr.DataCache.SequenceNumb, "Fillings", 0);
                engMgr.SetData(engMgr.DataCache.SequenceNumb, "FillingsTab", 0);
                engMgr.SetData(engMgr.DataCache.SequenceNumb, "FillingsVal", 0);
                engMgr.SetData(engMgr.DataCache.SequenceNumb, "FillingsHistory", 0);
                engMgr.SetData(engMgr.DataCache.FedRetStatus, "UneditedTime", "");

                engMgr.Save();
            }
            catch (Exception) {
                Debugger.Break();
            }
        }

        /// <summary>
        /// Stores the current tabs and values as filing number seqRow.Fillings + 1, with its
        /// confirmation and transmission time.
        /// </summary>
        public void SaveSnapShot(string confirmation,string trsmtime) {
            // Relies on InitSnapShot for seqRow, the working tables and both counters; if seqRow
            // is null the exception is caught before anything is written.
            try {
                IDbConnection conn = Database;

                int newFillingSeq = seqRow.Fillings + 1;

                AssignUserFileInfo();
                engMgr.SetData(engMgr.DataCache.History, "Time", newFillingSeq, trsmtime);
                engMgr.SetData(engMgr.DataCache.History, "Confirmation", newFillingSeq, confirmation);

                engMgr.DBDriver.CreateTable(engMgr.DataCache.HistoryValues);
                // InitSnapShot loads older tabs from HistoryTabs and starts new numbers at
                // FillingsTab, so only tabs at or above it are written: with FillingsTab 5 and
                // tabs 0 to 6 in memory, only 5 and 6 go out.
                foreach (System.Data.DataRow ft in myFilingsTab.Rows) {
                    if (((TaxDataRep.FilingsTabRow)ft).Seq >= seqRow.FillingsTab) {
                        
                        engMgr.SetData(engMgr.DataCache.HistoryTabs, "Idx", ((TaxDataRep.FilingsTabRow)ft).Seq, ((TaxDataRep.FilingsTabRow)ft).Idx);
                        engMgr.SetData(engMgr.DataCache.HistoryTabs, "Tname", ((TaxDataRep.FilingsTabRow)ft).Seq, ((TaxDataRep.FilingsTabRow)ft).Tname);
                    }
                }

                // Positional placeholders again: the order SIN, Seq, FilingSeq, Tid, Fn, Tv binds
                // Tv to the Value column. SIN and FilingSeq stay fixed and only the other four
                // change per row.
                string commandStr = "INSERT INTO HistoryValues(SIN,Seq,FilingSeq,Tid,Fn,Value) VALUES(?,?,?,?,?,?)";
                IDbCommand command = conn.CreateCommand();
                command.CommandText = commandStr;
                IDbDataParameter parameter = command.CreateParameter();
                parameter.DbType = System.Data.DbType.Int64;
                parameter.ParameterName = "@SIN";
                parameter.Size = 0;
                parameter.Value = engMgr.SIN;
                command.Parameters.Add(parameter);

                IDbDataParameter seqParameter = command.CreateParameter();
                seqParameter = command.CreateParameter();
                seqParameter.DbType = System.Data.DbType.Int64;
                seqParameter.ParameterName = "@Seq";
                seqParameter.Size = 0;
                command.Parameters.Add(seqParameter);

                parameter = command.CreateParameter();
                parameter.DbType = System.Data.DbType.Int64;
                parameter.ParameterName = "@FilingSeq";
                parameter.Size = 0;
                parameter.Value = newFillingSeq;
                command.Parameters.Add(parameter);

                IDbDataParameter tidParameter = command.CreateParameter();
                tidParameter = command.CreateParameter();
                tidParameter.DbType = System.Data.DbType.Int64;
                tidParameter.ParameterName = "@Tid";
                tidParameter.Size = 0;
                command.Parameters.Add(tidParameter);

                IDbDataParameter fnParameter = command.CreateParameter();
                fnParameter = command.CreateParameter();
                fnParameter.DbType = System.Data.DbType.Int64;
                fnParameter.ParameterName = "@Fn";
                fnParameter.Size = 0;
                command.Parameters.Add(fnParameter);

                IDbDataParameter tvParameter = command.CreateParameter();
                tvParameter = command.CreateParameter();
                tvParameter.DbType = System.Data.DbType.Double;
                tvParameter.ParameterName = "@Tv";
                tvParameter.Size = 0;
                command.Parameters.Add(tvParameter);

                // copy the tab values to history values
                foreach (System.Data.DataRow fltv in myFilingsValues.Rows) {
                    // myFilingsValues starts empty in InitSnapShot, so it holds only values
                    // recorded since then; a failing insert skips just that value.
                    seqParameter.Value = ((TaxDataRep.FilingsValuesRow)fltv).Seq;
                    tidParameter.Value = ((TaxDataRep.FilingsValuesRow)fltv).Tid;
                    fnParameter.Value = ((TaxDataRep.FilingsValuesRow)fltv).Fn;
                    tvParameter.Value = ((TaxDataRep.FilingsValuesRow)fltv).Tv;
                    try {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception e) {
                        string msg = e.Message;
                    }
                }

                // The counters are saved after the copy, as the next unused numbers lastAssignedTslipNumb and nTslips.
                engMgr.SetData(engMgr.DataCache.SequenceNumb, "Fillings", newFillingSeq);
                engMgr.SetData(engMgr.DataCache.SequenceNumb, "FillingsTab", lastAssignedTslipNumb);
                engMgr.SetData(engMgr.DataCache.SequenceNumb, "FillingsVal", nTslips);
                engMgr.Save();
            }
            catch (Exception e) {
                // A failure before the Fillings counter is stored leaves it unchanged, so the next
                // attempt gets the same filing number.
                string msg = e.Message;
            }
        }

        /// <summary>
        /// An empty tslipNumbSuffix can never match, because InitSnapShotInsert returns early on an empty tab
        /// name. The next insert therefore always searches myFilingsTab.
        /// </summary>
        public void DiscardSnapShot() {
            // These three fields cache the last tab name, index and tab number that
            // InitSnapShotInsert looked up.
            tslipNumbSuffix = "";
            releaseNumber = -1;
            buildNumber = -1;
        }

        /// <summary>
        /// Picks up the SequenceNumb row, starts both counters at the stored next numbers and
        /// creates empty working tables; exceptions are dropped, which can leave this setup only
        /// partly done.
        /// </summary>
        protected void InitSnapShot() {
            try {
                IDbConnection conn = Database; 

                seqRow = (TaxDataRep.SequenceNumbRow)((TaxDataRep.SequenceNumbDataTable)engMgr.DataCache.SequenceNumb).Rows[0];

                lastAssignedTslipNumb = seqRow.FillingsTab;
                nTslips = seqRow.FillingsVal;

                myFilingsTab = new TaxDataRep.FilingsTabDataTable();
                myFilingsValues = new TaxDataRep.FilingsValuesDataTable();

                // Earlier tabs are copied with their Seq and Idx so InitSnapShotInsert reuses
                // their numbers; rows whose Tname is null or empty are left out.
                foreach (System.Data.DataRow row in engMgr.DataCache.HistoryTabs.Rows) {
                    TaxDataRep.HistoryTabsRow htr = row as TaxDataRep.HistoryTabsRow;
                    TaxDataRep.FilingsTabRow ftr = myFilingsTab.NewFilingsTabRow();

                    if (!htr.IsTnameNull()) {
                        if (htr.Tname.Length > 0) {
                            ftr.Seq = htr.Seq;
                            ftr.Idx = htr.Idx;
                            ftr.Tname = htr.Tname;
                            (myFilingsTab as System.Data.DataTable).Rows.Add(ftr);
                        }
                    }
                }
                myFilingsTab.AcceptChanges();

                // Earlier values load only once a filing exists, and into the cache's
                // FilingsValues rather than myFilingsValues, so SaveSnapShot never writes them
                // again; with Fillings at 0 the cache table keeps its rows.
                if (seqRow.Fillings != 0) {
                    string commandStr = "SELECT Seq,FilingSeq,Tid,Fn,Value FROM HistoryValues WHERE SIN = ?";
                    IDbCommand command = conn.CreateCommand();
                    command.CommandText = commandStr;

                    IDbDataParameter sinParameter = command.CreateParameter();
                    sinParameter.DbType = System.Data.DbType.Int64;
                    sinParameter.ParameterName = "@SIN";
                    sinParameter.Value = engMgr.SIN;
                    command.Parameters.Add(sinParameter);

                    IDataReader reader = command.ExecuteReader();

                    engMgr.DataCache.FilingsValues.Rows.Clear();

                    while (reader.Read()) {
                        TaxDataRep.FilingsValuesRow fvr = engMgr.DataCache.FilingsValues.NewFilingsValuesRow();
                        // The ordinals follow the SELECT column order, FilingSeq going into Flid
                        // and Value into Tv, so changing the SELECT means changing these indexes.
                        fvr.Seq = reader.GetInt32(0);
                        fvr.Flid = reader.GetInt32(1);
                        fvr.Tid = reader.GetInt32(2);
                        fvr.Fn = reader.GetInt32(3);
                        fvr.Tv = reader.GetDouble(4);
                        (engMgr.DataCache.FilingsValues as System.Data.DataTable).Rows.Add(fvr);
                    }
                    reader.Close();
                    (engMgr.DataCache.FilingsValues as System.Data.DataTable).AcceptChanges();
                }
            }
            catch (Exception e) {
                String msg = e.Message;
            }
        }

        /// <summary>
        /// A null or empty tab name, or a field code that is not an integer, records nothing; any
        /// other exception is caught and dropped.
        /// </summary>
        private void InitSnapShotInsert(string field,double val,string tabname,long idx) {
            try {
                if (string.IsNullOrEmpty(tabname)) {
                    return;
                }

                int fieldInt = 0;
                if (!int.TryParse(field,out fieldInt)) {
                    return;
                }

                int tabNameSeq = -1;

                // The cached pair lets consecutive values on the same tab skip the search;
                // otherwise the tab table is scanned for a row with the same name and index.
                if (tslipNumbSuffix.Equals(tabname) && releaseNumber == idx) {
                    tabNameSeq = buildNumber;
                }
                else {
                    foreach (System.Data.DataRow r in (myFilingsTab as System.Data.DataTable).Rows) {
                        TaxDataRep.FilingsTabRow fr = r as TaxDataRep.FilingsTabRow;
                        if (fr.Tname.Equals(tabname)) {
                            if (fr.Idx == idx) {
                                tabNameSeq = fr.Seq;
                                break;
                            }
                        }
                    }
                }


                // An unknown pair gets the next tab number, lastAssignedTslipNumb, and lastAssignedTslipNumb then moves up by one.
                if (tabNameSeq == -1) {// then needs to be added
                    // With lastAssignedTslipNumb at 7, a new pair gets tab number 7 and the
                    // counter becomes 8, which SaveSnapShot later stores as FillingsTab.
                    TaxDataRep.FilingsTabRow row = myFilingsTab.NewFilingsTabRow();
                    row.Idx = (int)idx;
                    row.Seq = lastAssignedTslipNumb++;
                    tabNameSeq = row.Seq;
                    row.Tname = tabname;

                    (myFilingsTab as System.Data.DataTable).Rows.Add(row);
                    (myFilingsTab as System.Data.DataTable).AcceptChanges();
                }

                // With nTslips at 40 this value is number 40 and the next gets 41; Tid links it to
                // its tab and Fn holds the parsed field code.
                TaxDataRep.FilingsValuesRow valueRow = myFilingsValues.NewFilingsValuesRow();
                // Every recorded value gets its own number from nTslips.
                valueRow.Seq = nTslips++;

                valueRow.Tid = tabNameSeq;
                valueRow.Fn = fieldInt;
                valueRow.Tv = val;

                (myFilingsValues as System.Data.DataTable).Rows.Add(valueRow);
                (myFilingsValues as System.Data.DataTable).AcceptChanges();

                buildNumber = tabNameSeq;
                tslipNumbSuffix = tabname;
                releaseNumber = idx;
            }
            catch (Exception) {}
        }

        protected GenericReturnLineType RTLineN(string code, int val) {
            return new GenericReturnLineType() {
                FieldCode = code,
                FieldValue = System.Convert.ToString(val)
            };
        }

        /// <summary>
        /// Records val unchanged but writes its truncated integer, so 12.9 is written as 12 and
        /// -12.9 as -12.
        /// </summary>
        protected GenericReturnLineType RTLineTR(string code, double val,string tab,long idx) {
            InitSnapShotInsert(code, val, tab, idx);
            return RTLineN(code,(int)val);
        }

        protected GenericReturnLineType RTLine(string code, int val, string tab, long idx) {
            return new GenericReturnLineType() {
                FieldCode = code,
                FieldValue = System.Convert.ToString(val)
            };
        }

        /// <summary>
        /// The snapshot gets one hundredth of the value while the line keeps the full value: 12345
        /// is recorded as 123.45 and written as 12345.
        /// </summary>
        protected GenericReturnLineType RTLine100(string code, double val,string tab,long idx) {
            InitSnapShotInsert(code,val/100.0,tab,idx);
            return RTLineIT(code, val);
        }

        /// <summary>
        /// A value of exactly 1 is written but not recorded.
        /// </summary>
        protected GenericReturnLineType RTLine1(string code, double val, string tab, long idx) {
            if (val != 1)
                InitSnapShotInsert(code, val, tab, idx);
            return RTLineIT(code, val);
        }

        /// <summary>
        /// Rounds to two decimals, then truncates: 12.999 becomes 13.00 and is written as 13, while
        /// 12.994 becomes 12.99 and is written as 12.
        /// </summary>
        protected GenericReturnLineType RTLine(string code, double val,string tab,long idx) {
            InitSnapShotInsert(code,val,tab,idx);
            return new GenericReturnLineType() {
                FieldCode = code,
                FieldValue = System.Convert.ToString((int)Math.Round(val, 2))
            };
        }

        private GenericReturnLineType RTLineIT(string code, double val) {
            return new GenericReturnLineType() {
                FieldCode = code,
                FieldValue = System.Convert.ToString((int)Math.Round(val, 2))
            };
        }

        /// <summary>
        /// Commas and every minus sign are stripped and the stripped text itself is written, not a
        /// reparsed number, so -1,234 gives 1234 and leading zeros stay. Text long.TryParse rejects
        /// after stripping, such as letters or a decimal point, throws with the code and original
        /// value.
        /// </summary>
        protected GenericReturnLineType RTLine(string code, string val) {
            GenericReturnLineType returnLine = new GenericReturnLineType();
            long i;
            string fieldValue = val.Replace("-", "");
            fieldValue = fieldValue.Replace(",", "");
            if (long.TryParse(fieldValue, out i)) {
                returnLine.FieldCode = code;
                returnLine.FieldValue = fieldValue;
            }
            else {
                throw new Exception("RTLine(String,String) unable to parse the value of code: " + code + " : " + val);
            }
            return returnLine;
        }

        /// <summary>
        /// Matching ignores letter case, so on and ON both give ON; surrounding spaces are not
        /// trimmed, and any code outside the thirteen listed throws.
        /// </summary>
        protected AddressProvinceCode XmlProvCode(string provSumb) {
            string provSumbUpper = provSumb.ToUpperInvariant();
            if (provSumbUpper == "AB")
                return AddressProvinceCode.AB;
            if (provSumbUpper == "BC")
                return AddressProvinceCode.BC;
            if (provSumbUpper == "MB")
                return AddressProvinceCode.MB;
            if (provSumbUpper == "NB")
                return AddressProvinceCode.NB;
            if (provSumbUpper == "NL")
                return AddressProvinceCode.NL;
            if (provSumbUpper == "NS")
                return AddressProvinceCode.NS;
            if (provSumbUpper == "NT")
                return AddressProvinceCode.NT;
            if (provSumbUpper == "NU")
                return AddressProvinceCode.NU;
            if (provSumbUpper == "ON")
                return AddressProvinceCode.ON;
            if (provSumbUpper == "PE")
                return AddressProvinceCode.PE;
            if (provSumbUpper == "QC")
                return AddressProvinceCode.QC;
            if (provSumbUpper == "SK")
                return AddressProvinceCode.SK;
            if (provSumbUpper == "YT")
                return AddressProvinceCode.YT;
            throw new Exception("bad condition provSumb not found");
        }
    }
}
