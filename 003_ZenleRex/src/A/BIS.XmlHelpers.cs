/*
 * Holds shared helpers for form objects that read values from the data tables reached through O,
 * and turn those values into entries for an XML document and its survey and financial-data arrays.
 * FNI loads a header table from an embedded XML resource into parallel arrays that place each
 * start code in a group. TNI clears the group flags. ANI then marks the groups of every field that
 * holds a value, and ENI emits entries, asking WNI whether a code's group was marked. The cell
 * readers treat a row index of -1 as row 0, and answer 0 or an empty string when a table, row or
 * cell is missing or cannot be read. INI validates a finished document against the schema GEI and
 * collects every message into one exception.
 */
namespace A
{
    using ZenleRex.TaxEngine2018;
    using ZenleRex.TaxEngine2018.CRAXML;
    using static ZenleRex.TaxEngine2018.TaxDataRep;
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Schema;

    public abstract partial class BIS : UND
    {
        /// <summary>
        /// Each derived class supplies this string; the two-argument overload below ignores its
        /// arguments and returns it.
        /// </summary>
        public abstract string AG();

        /// <summary>
        /// True when the first two characters are letters and every later character is a digit, so
        /// "AB123" and "AB" pass while "A1234" fails. The text must have at least two characters,
        /// because both are indexed before any length check.
        /// </summary>
        public static bool HNI(string text)
        {
            char[] chArray = text.ToCharArray();
            if (!char.IsLetter(chArray[0]) || !char.IsLetter(chArray[1]))
            {
                return false;
            }
            for (int i = 2; i < chArray.Length; i++)
            {
                if (!char.IsDigit(chArray[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validation callback for INI: it appends each message plus a line break to the static N
        /// and counts it in C, so the document's validation keeps running after the first problem.
        /// </summary>
        public static void CNI(object sender, ValidationEventArgs args)
        {
            N = N + args.Message + @"
";
            C++;
        }

        /// <summary>
        /// N and C are static and shared, so they are reset before validating; without this,
        /// messages from an earlier document would be raised again. Exceptions from adding the
        /// schema or validating are swallowed, and only messages reported through CNI lead to the
        /// throw.
        /// </summary>
        public static void INI(XmlDocument document)
        {
            N = "";
            C = 0;
            try
            {
                document.Schemas.Add(GEI);
                document.Validate(new ValidationEventHandler(CNI));
            }
            catch (Exception)
            {
            }
            if (C > 0)
            {
                throw new Exception(N);
            }
        }

        /// <summary>
        /// The first four characters of CI.KI are parsed as an integer and subtracted from PSD.E,
        /// and a negative result is raised to 0. For example, with E at 2018 and KI starting
        /// "1950", the result is 68. A short or non-numeric KI throws inside the try, and the
        /// method returns 0.
        /// </summary>
        public int BNI()
        {
            try
            {
                int num = PSD.E - Convert.ToInt32(this.CI.KI.Substring(0, 4));
                if (num < 0)
                {
                    num = 0;
                }
                return num;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Appends one XML entry per mapping row whose value_caption is set, with
        /// foreign_value_type choosing how the cell is read and formatted. An info_direction of "L"
        /// reads through VSI; any other value reads the cell directly. Every branch except
        /// AppendText asks WNI first, so ANI must already have marked the groups, or codes that
        /// name a group are dropped.
        /// </summary>
        private void ENI(ArrayList list, DataTable table)
        {
            // Carriage-return character, stripped from AppendText values before they are written.
            char ch = Convert.ToChar(13);
            foreach (DataRow row in table.Rows)
            {
                if (row["value_caption"].ToString().Length == 0)
                {
                    continue;
                }
                string str = row["foreign_value_type"].ToString();
                double num = 0.0;
                if (str == "FormData")
                {
                    if (row["info_direction"].Equals("L"))
                    {
                        num = this.VSI(row["value_container"].ToString(), row["value_caption"].ToString());
                    }
                    else
                    {
                        num = this.XNI(row["value_container"].ToString(), row["value_caption"].ToString());
                    }
                    // Rounds to cents, but the (int) test below truncates, so an amount such as
                    // 0.75 is not emitted.
                    num = Math.Round(num, 2);
                    if (((int) num != 0) && this.WNI(int.Parse(row["foreign_value_start_code"].ToString())))
                    {
                        list.Add(this.QKI(row["foreign_value_start_code"].ToString(), num, row["value_container"].ToString(), -1L));
                    }
                }
                else if (str == "NotEQ0_1")
                {
                    if (row["info_direction"].Equals("L"))
                    {
                        num = this.VSI(row["value_container"].ToString(), row["value_caption"].ToString());
                    }
                    else
                    {
                        num = this.XNI(row["value_container"].ToString(), row["value_caption"].ToString());
                    }
                    num = Math.Round(num, 2);
                    // The amount must be non-zero beyond 0.001, and either above 0.02 or accepted
                    // by FKI. It is then written times 100, so 0.15 becomes 15.
                    if (this.ISI(num) && ((num > 0.02) || this.FKI(row["foreign_value_start_code"].ToString())))
                    {
                        if (this.WNI(int.Parse(row["foreign_value_start_code"].ToString())))
                        {
                            list.Add(this.GKI(row["foreign_value_start_code"].ToString(), num * 100.0, row["value_container"].ToString(), -1L));
                        }
                    }
                }
                else if (str == "NumericFormat_4_0")
                {
                    int num2;
                    if (row["info_direction"].Equals("L"))
                    {
                        num2 = (int) this.VSI(row["value_container"].ToString(), row["value_caption"].ToString());
                    }
                    else
                    {
                        num2 = this.CSI(row["value_container"].ToString(), row["value_caption"].ToString());
                    }
                    if ((num2 != 0) && this.WNI(int.Parse(row["foreign_value_start_code"].ToString())))
                    {
                        string str2 = row["foreign_value_start_code"].ToString();
                        // These two codes are written as text padded to at least two digits, so 5
                        // becomes "05". Every other code is written as an integer through UKI.
                        if (str2.Equals("t1:RefundOrBalanceDueAmt"))
                        {
                            string str3 = Convert.ToString(num2);
                            if (str3.Length == 1)
                            {
                                str3 = "0" + str3;
                            }
                            list.Add(this.VKI(str2, str3));
                        }
                        else if (str2.Equals("t1:StudentDebtRepaymentAmt"))
                        {
                            string str4 = Convert.ToString(num2);
                            if (str4.Length == 1)
                            {
                                str4 = "0" + str4;
                            }
                            list.Add(this.VKI(str2, str4));
                        }
                        else
                        {
                            list.Add(this.UKI(str2, num2));
                        }
                    }
                }
                else if (str == "AppendText")
                {
                    string text = this.YNI(row["value_container"].ToString(), row["value_caption"].ToString());
                    if (text.Length != 0)
                    {
                        list.Add(this.VKI(row["foreign_value_start_code"].ToString(), text.Replace(ch.ToString(), "")));
                    }
                }
                else if (str == "NotZero")
                {
                    if (this.WNI(int.Parse(row["foreign_value_start_code"].ToString())))
                    {
                        // TMI takes precedence: when it holds, the entry is 1 whatever the answer.
                        // Otherwise an answer of "N" in any case gives 2, and anything else writes
                        // nothing.
                        string answer = this.YNI(row["value_container"].ToString(), row["value_caption"].ToString()).ToUpper();
                        if (this.TMI(row["value_container"].ToString(), row["value_caption"].ToString()))
                        {
                            list.Add(this.UKI(row["foreign_value_start_code"].ToString(), 1));
                        }
                        else if (answer.Equals("N"))
                        {
                            list.Add(this.UKI(row["foreign_value_start_code"].ToString(), 2));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills items from the shared index onward, in a fixed order: pass-through rows that PG
        /// accepts, 24 investment slots, 6 foreign slots, the tax-free slot unless skipTaxFree is
        /// set, and then ZMD.YV dividend slots. The caller must size items for every filled entry,
        /// and index ends one past the last written. Pass-through rows are filled through this
        /// object's NX; the other groups are filled by the object UK returns, and only when its OG
        /// is set. progress, when given, gets one C() call per filled entry.
        /// </summary>
        protected void NNI(SelectedFinancialDataType[] items, LSD progress, bool skipTaxFree, ref int index)
        {
            DataTable table = this.O.WS("fed_pass_thrus");
            for (int i = 0; i < table.Rows.Count; i++)
            {
                if (this.PG(i))
                {
                    items[index] = new SelectedFinancialDataType();
                    this.NX(items[index], i);
                    index++;
                    if (progress != null)
                    {
                        progress.C();
                    }
                }
            }
            for (int j = 0; j < 0x18; j++)
            {
                BIS und = this.O.UK("fed_investments", j);
                if (und != null)
                {
                    if (und.OG)
                    {
                        items[index] = new SelectedFinancialDataType();
                        und.KX(items[index], j);
                        index++;
                        if (progress != null)
                        {
                            progress.C();
                        }
                    }
                }
            }
            for (int k = 0; k < 6; k++)
            {
                BIS und = this.O.UK("fed_foreign_cor", k);
                if ((und != null) && und.OG)
                {
                    items[index] = new SelectedFinancialDataType();
                    und.KX(items[index], k);
                    index++;
                    if (progress != null)
                    {
                        progress.C();
                    }
                }
            }
            if (!skipTaxFree)
            {
                BIS und = this.O.UK("fed_taxfree_interest", 0);
                if (und != null)
                {
                    if (und.OG)
                    {
                        items[index] = new SelectedFinancialDataType();
                        und.KX(items[index], 0);
                        index++;
                        if (progress != null)
                        {
                            progress.C();
                        }
                    }
                }
            }
            for (int m = 0; m < ZMD.YV; m++)
            {
                BIS und = this.O.UK("fed_dividends", m);
                if (und != null)
                {
                    if (und.OG)
                    {
                        items[index] = new SelectedFinancialDataType();
                        und.KX(items[index], m);
                        index++;
                        if (progress != null)
                        {
                            progress.C();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the text in CI.WI onto the code enum; any text not listed, including an empty one,
        /// gives Item6.
        /// </summary>
        private TaxpayerMaritalStatusCode SNI
        {
            get
            {
                switch (this.CI.WI)
                {
                    case "Single":
                        return TaxpayerMaritalStatusCode.Item1;
                    case "Married_With":
                        return TaxpayerMaritalStatusCode.Item2;
                    case "Married_Separate":
                        return TaxpayerMaritalStatusCode.Item3;
                    case "Divorced":
                        return TaxpayerMaritalStatusCode.Item4;
                    case "Widow":
                        return TaxpayerMaritalStatusCode.Item5;
                }
                return TaxpayerMaritalStatusCode.Item6;
            }
        }

        /// <summary>
        /// Builds one address line. When CI.U lacks "APARTMENT", "#" and "APT" (checked in upper
        /// case), it gets an "APT #" or "UNIT #" prefix and takes over the Q part, giving KKI(Q) +
        /// ", APT #" + KKI(U) + ", " + KKI(A + "," + T + ", " + W). When U already has a marker,
        /// the Q part stays in front of the A/T/W part instead. Each part is skipped when its check
        /// method says so or when its text is empty.
        /// </summary>
        private string MNI
        {
            get
            {
                string str = "";
                string text1 = "";
                if (!this.CI.LS() && (this.CI.Q.Length != 0))
                {
                    text1 = this.KKI(this.CI.Q) + ", ";
                }
                if (!this.CI.PS() && (this.CI.U.Length != 0))
                {
                    str = this.KKI(this.CI.U);
                    if (!(str.ToUpper().Contains("APARTMENT") || (str.ToUpper().Contains("#") || str.ToUpper().Contains("APT"))))
                    {
                        // The prefix depends on SSD.Z matching BND.E. text1 is cleared so the Q
                        // part is not written twice.
                        str = SSD.Z == BND.E ? (text1 + "APT #" + str) : (text1 + "UNIT #" + str);
                        text1 = "";
                    }
                }
                string str2 = "";
                if (!this.CI.ES() && (this.CI.A.Length > 0))
                {
                    str2 = str2 + this.CI.A + ",";
                }
                if (!this.CI.CS() && (this.CI.T.Length > 0))
                {
                    str2 = str2 + this.CI.T + ", ";
                }
                if (!this.CI.MS() && (this.CI.W.Length > 0))
                {
                    str2 = str2 + this.CI.W;
                }
                if (str2.Length != 0)
                {
                    text1 = text1 + this.KKI(str2);
                }
                if (str.Length != 0)
                {
                    return (str + ", " + text1);
                }
                return text1;
            }
        }

        /// <summary>
        /// Writes one survey entry per character of answers, all with the same question code, and
        /// advances the shared index by answers.Length. An empty answers string adds nothing, and
        /// surveys must have room for every character.
        /// </summary>
        private void KNI(string answers, SurveyType[] surveys, ref int index, string questionCode)
        {
            for (int i = 0; i < answers.Length; i++)
            {
                surveys[index] = new SurveyType();
                surveys[index].SurveyQuestionCode = questionCode;
                surveys[index].SurveyAnswerCode = answers.Substring(i, 1);
                index++;
            }
        }

        /// <summary>
        /// Joins Z with R and a fixed "08" when SSD.HI is set, and otherwise with A and a fixed
        /// "15", separated by dashes.
        /// </summary>
        public static string DNI
        {
            get
            {
                if (SSD.HI)
                {
                    return string.Format("{0}-{1}-{2}", Z, R, "08");
                }
                return string.Format("{0}-{1}-{2}", Z, A, "15");
            }
        }

        /// <summary>
        /// Same choice on SSD.HI as DNI, but the second and third parts come from members. The "00"
        /// format pads them to two digits when they are numeric.
        /// </summary>
        public static string ZNI
        {
            get
            {
                if (SSD.HI)
                {
                    return string.Format("{0}-{1:00}-{2:00}", Z, R, T);
                }
                return string.Format("{0}-{1:00}-{2:00}", Z, A, W);
            }
        }

        /// <summary>
        /// The executing assembly's name, used as the prefix of embedded resource names in FNI.
        /// </summary>
        protected static string RNI =>
            Assembly.GetExecutingAssembly().GetName().Name;

        public virtual string AG(string first, string second) =>
            this.AG();

        /// <summary>
        /// Loads the header table from the embedded resource and builds the group lookup. QI[r] is
        /// row r's start code, and VI[r] is the slot in GI that holds row r's group code. GI lists
        /// each distinct group code in first-seen order, with -1 marking unused slots, and XI holds
        /// one flag per slot. For example, rows (10, 100), (11, 100) and (12, 200) give GI = [100,
        /// 200, -1], QI = [10, 11, 12] and VI = [0, 0, 1].
        /// </summary>
        protected void FNI()
        {
            Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(RNI + ".j2018TX_BAS.xml");
            using (DataSet dataSet = new DataSet())
            {
                XmlReadMode mode = dataSet.ReadXml(manifestResourceStream);
                DataTable table = dataSet.Tables["header"];
                // For this IX value, nine extra rows are appended before the arrays are sized, so
                // they are counted in the lookup. Their header_id values start at 2000 and go up
                // by one.
                if (this.IX.Equals("CompressedState"))
                {
                    string[] textArray1 = new string[] { 
                        "FB1167", "FB3800", "FB5695", "FB2758", "FB3903", "FB1167", "FB3800", "FB2758", "FB3903"
                     };
                    string[] textArray2 = new string[] { 
                        "FN1167", "FN1167", "FN1167", "FN1167", "FN1167", "FN3800", "FN3800", "FN3800", "FN3800"
                     };
                    int num = 0x7d0;
                    for (int i = 0; i < textArray1.GetLength(0); i++)
                    {
                        DataRow row = table.NewRow();
                        row["header_id"] = num++;
                        row["foreign_value_start_code"] = textArray1[i];
                        row["TXFGHTHW89YT_1"] = textArray2[i];
                        table.Rows.Add(row);
                    }
                }
                this.QI = new short[table.Rows.Count];
                this.VI = new short[table.Rows.Count];
                this.GI = new short[table.Rows.Count];
                this.XI = new bool[table.Rows.Count];
                // Every slot starts as -1 (empty) and unflagged. The search below stops at the
                // first -1, so this is what lets a new group take the next free slot.
                for (int j = 0; j < this.GI.Length; j++)
                {
                    this.GI[j] = -1;
                    this.XI[j] = false;
                }
                int element_index = 0;
                foreach (DataRow row2 in table.Rows)
                {
                    short num4 = 0;
                    short num5 = short.Parse(row2["foreign_value_start_code"].ToString());
                    short num6 = short.Parse(row2["TXFGHTHW89YT_1"].ToString());
                    // Searches the filled slots for this row's group. It stops on a match or on
                    // the first empty slot, and there are as many slots as rows, so a slot is
                    // always found.
                    while ((num4 < this.GI.Length) && (this.GI[num4] != -1))
                    {
                        if (this.GI[num4] == num6)
                        {
                            break;
                        }
                        num4 = (short) (num4 + 1);
                    }
                    if (this.GI[num4] == -1)
                    {
                        this.GI[num4] = num6;
                    }
                    this.QI[element_index] = num5;
                    this.VI[element_index] = num4;
                    element_index++;
                }
                // Sets PI's HS and WS to the status texts SNI recognises as Item1 and Item2.
                PI.HS = "Single";
                PI.WS = "Married_With";
            }
        }

        /// <summary>
        /// Clears every group flag, so a new ANI pass starts from nothing marked. The arrays must
        /// already exist, which FNI ensures.
        /// </summary>
        protected void TNI()
        {
            for (int i = 0; i < this.GI.Length; i++)
            {
                this.XI[i] = false;
            }
        }

        /// <summary>
        /// First pass over the same mapping rows as ENI: every row whose field holds a value marks
        /// its code's group through ONI. FormData counts as filled when it is non-zero beyond 0.001
        /// after rounding, which is looser than ENI's truncating test. NotEQ0_1 is tested without
        /// rounding.
        /// </summary>
        protected void ANI(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row["value_caption"].ToString().Length != 0)
                {
                    double num;
                    if (row["foreign_value_type"].ToString().Equals("FormData"))
                    {
                        if (row["info_direction"].Equals("L"))
                        {
                            num = this.VSI(row["value_container"].ToString(), row["value_caption"].ToString());
                        }
                        else
                        {
                            num = this.XNI(row["value_container"].ToString(), row["value_caption"].ToString());
                        }
                        num = Math.Round(num, 2);
                        if (this.ISI(num) || ((int) num != 0))
                        {
                            this.ONI(int.Parse(row["foreign_value_start_code"].ToString()));
                        }
                    }
                    else if (row["foreign_value_type"].ToString().Equals("NotEQ0_1"))
                    {
                        if (row["info_direction"].Equals("L"))
                        {
                            num = this.VSI(row["value_container"].ToString(), row["value_caption"].ToString());
                        }
                        else
                        {
                            num = this.XNI(row["value_container"].ToString(), row["value_caption"].ToString());
                        }
                        if (this.ISI(num) && ((num > 0.02) || this.FKI(row["foreign_value_start_code"].ToString())))
                        {
                            this.ONI(int.Parse(row["foreign_value_start_code"].ToString()));
                        }
                    }
                    else if (row["foreign_value_type"].ToString().Equals("NumericFormat_4_0"))
                    {
                        int num2;
                        if (row["info_direction"].Equals("L"))
                        {
                            num2 = (int) this.VSI(row["value_container"].ToString(), row["value_caption"].ToString());
                        }
                        else
                        {
                            num2 = this.CSI(row["value_container"].ToString(), row["value_caption"].ToString());
                        }
                        if (num2 != 0)
                        {
                            this.ONI(int.Parse(row["foreign_value_start_code"].ToString()));
                        }
                    }
                    else if (row["foreign_value_type"].ToString().Equals("NotZero"))
                    {
                        string str = this.YNI(row["value_container"].ToString(), row["value_caption"].ToString()).ToUpper();
                        // A NotZero field counts as filled when TMI holds or the answer is "N",
                        // matching the two cases in which ENI writes a value.
                        if (this.TMI(row["value_container"].ToString(), row["value_caption"].ToString()) || str.Equals("N"))
                        {
                            this.ONI(int.Parse(row["foreign_value_start_code"].ToString()));
                        }
                    }
                    else if (row["foreign_value_type"].ToString().Equals("AppendText") && (this.YNI(row["value_container"].ToString(), row["value_caption"].ToString()).Length != 0))
                    {
                        this.ONI(int.Parse(row["foreign_value_start_code"].ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Scans the filled GI slots for code. If code is a group code, the result is that group's
        /// flag. A code that is not a group code always passes. With GI = [100, 200, -1] and only
        /// slot 0 flagged, 100 and 999 give true and 200 gives false.
        /// </summary>
        protected bool WNI(int code)
        {
            for (int i = 0; (i < this.GI.Length) && (this.GI[i] != -1); i++)
            {
                if (this.GI[i] == code)
                {
                    if (this.XI[i])
                    {
                        break;
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Flags the group slot of every header row whose start code equals code. A code in no row
        /// changes nothing.
        /// </summary>
        private void ONI(int code)
        {
            for (int i = 0; i < this.QI.Length; i++)
            {
                if (this.QI[i] == code)
                {
                    this.XI[this.VI[i]] = true;
                }
            }
        }

        /// <summary>
        /// Returns the 1-based position of the dependant whose K and D equal the two values.
        /// Dependants for which BE() or HE() holds are skipped and do not advance the count. The
        /// result is 0 when none match.
        /// </summary>
        protected int PNI(string firstValue, string secondValue)
        {
            int num = 1;
            foreach (DataRow row in this.O.TS.Dependant.Rows)
            {
                GJM dependant = row as GJM;
                if (row != null)
                {
                    if (!dependant.BE() && !dependant.HE())
                    {
                        if (firstValue.Equals(dependant.K) && secondValue.Equals(dependant.D))
                        {
                            return num;
                        }
                        num++;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Same as BNI but uses CI.VI, and returns 0 when CI.HK() holds or VI is not exactly 8
        /// characters long.
        /// </summary>
        public int LNI()
        {
            try
            {
                if (this.CI.HK() || (this.CI.VI.Length != 8))
                {
                    return 0;
                }
                int num = PSD.E - Convert.ToInt32(this.CI.VI.Substring(0, 4));
                if (num < 0)
                {
                    num = 0;
                }
                return num;
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Sums L over every dependant for which AN() is false, capping each at FMD.C. With a cap
        /// of 100, values of 50 and 150 add up to 150.
        /// </summary>
        protected double JNI()
        {
            double num = 0.0;
            foreach (DataRow row in this.O.TS.Dependant.Rows)
            {
                GJM dependant = row as GJM;
                if (!dependant.AN())
                {
                    if (dependant.L > FMD.C)
                    {
                        num += FMD.C;
                    }
                    else
                    {
                        num += dependant.L;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Sums column over UserT3, weighting each row by its ownership percentage divided by 100.
        /// A negative weight becomes 0, and a weight within 1E-05 of 0 or above 1 becomes 1, so a
        /// missing or zero percentage counts in full. A value of 1000 at 40% adds 400, and at 0% it
        /// adds 1000. A row whose cells cannot be read as double is skipped.
        /// </summary>
        protected double UNI(string column)
        {
            double num = 0.0;
            double num2 = 1.0;
            DataTable userT = this.O.TS.UserT3;
            if (userT == null)
            {
                return 0.0;
            }
            foreach (DataRow row in userT.Rows)
            {
                try
                {
                    num2 = 1.0;
                    if (!row.IsNull("percent_of_ownership"))
                    {
                        num2 = ((double) row["percent_of_ownership"]) / 100.0;
                    }
                    if (num2 < 0.0)
                    {
                        num2 = 0.0;
                    }
                    else if (this.ZSI(num2, 0.0) || (num2 > 1.0))
                    {
                        num2 = 1.0;
                    }
                    if (!row.IsNull(column))
                    {
                        num += ((double) row[column]) * num2;
                    }
                    continue;
                }
                catch (Exception)
                {
                    continue;
                }
            }
            return num;
        }

        /// <summary>
        /// Weighted value of a single UserT3 row, with the same clamping as the sum above. A
        /// rowIndex of -1 reads row 0, and a row past the end gives 0.
        /// </summary>
        protected double UNI(string column, int rowIndex)
        {
            double num = 0.0;
            double num2 = 1.0;
            int index = (rowIndex == -1) ? 0 : rowIndex;
            DataTable userT = this.O.TS.UserT3;
            if ((userT == null) || (userT.Rows.Count <= index))
            {
                return 0.0;
            }
            try
            {
                DataRow row = userT.Rows[index];
                num2 = 1.0;
                if (!row.IsNull("percent_of_ownership"))
                {
                    num2 = ((double) row["percent_of_ownership"]) / 100.0;
                }
                if (num2 < 0.0)
                {
                    num2 = 0.0;
                }
                else if (this.ZSI(num2, 0.0) || (num2 > 1.0))
                {
                    num2 = 1.0;
                }
                if (!row.IsNull(column))
                {
                    num += ((double) row[column]) * num2;
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Sums rows whose disregarded_organization_type is the text chosen by organizationType 0,
        /// 1 or 2; any other number selects an empty string. In the two pass-through tables, the
        /// weight stays 1. With an empty option, a row adds its weighted value when otherColumn is
        /// set and that value is at least 1. Otherwise, it adds the weighted otherColumn when the
        /// weighted value is at least 1. An exception ends the loop and returns the sum reached so
        /// far.
        /// </summary>
        protected double QNI(DataTable table, string valueColumn, string otherColumn, string option, int organizationType)
        {
            double num = 0.0;
            double num2 = 1.0;
            if (table == null)
            {
                return 0.0;
            }
            try
            {
                string str = "";
                switch (organizationType)
                {
                    case 0:
                        str = "ENTERPRISE";
                        break;

                    case 1:
                        str = "PARTNERSHIP";
                        break;

                    case 2:
                        str = "EXTENDERS";
                        break;
                }
                foreach (DataRow row in table.Rows)
                {
                    if (!row.IsNull("disregarded_organization_type") && ((string) row["disregarded_organization_type"]).Equals(str))
                    {
                        num2 = 1.0;
                        if (!table.TableName.Equals("state_tax_pass_thrus") && !table.TableName.Equals("fed_pass_thrus"))
                        {
                            if (!row.IsNull("percent_of_ownership"))
                            {
                                num2 = ((double) row["percent_of_ownership"]) / 100.0;
                            }
                            if (num2 < 0.0)
                            {
                                num2 = 0.0;
                            }
                            else if (this.ZSI(num2, 0.0) || (num2 > 1.0))
                            {
                                num2 = 1.0;
                            }
                        }
                        if (!row.IsNull(valueColumn))
                        {
                            if (option.Length == 0)
                            {
                                if (!row.IsNull(otherColumn))
                                {
                                    double num3 = ((double) row[valueColumn]) * num2;
                                    double num4 = (double) row[otherColumn];
                                    if (num3 >= 1.0)
                                    {
                                        num += num3;
                                    }
                                }
                                continue;
                            }
                            double num5 = ((double) row[valueColumn]) * num2;
                            double num6 = ((double) row[otherColumn]) * num2;
                            if (num5 >= 1.0)
                            {
                                num += num6;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// A row qualifies when its weighted otherColumn is not within 0.001 of zero and its
        /// weighted valueColumn is at least 1. found reports whether any row qualified. The result
        /// is false as soon as a second row qualifies, and true for a null table, for zero or one
        /// qualifying row, or when an exception stops the scan.
        /// </summary>
        protected bool VNI(DataTable table, string valueColumn, string otherColumn, out bool found)
        {
            double num = 1.0;
            bool flag = true;
            found = false;
            if (table == null)
            {
                return true;
            }
            try
            {
                foreach (DataRow row in table.Rows)
                {
                    num = 1.0;
                    if (!table.TableName.Equals("state_tax_pass_thrus") && !table.TableName.Equals("fed_pass_thrus"))
                    {
                        if (!row.IsNull("percent_of_ownership"))
                        {
                            num = ((double) row["percent_of_ownership"]) / 100.0;
                        }
                        if (num < 0.0)
                        {
                            num = 0.0;
                        }
                        else if (this.ZSI(num, 0.0) || (num > 1.0))
                        {
                            num = 1.0;
                        }
                    }
                    if (!row.IsNull(valueColumn) && !row.IsNull(otherColumn))
                    {
                        double num2 = ((double) row[otherColumn]) * num;
                        double num3 = ((double) row[valueColumn]) * num;
                        if (!this.MSI(num2, 0.0) && (num3 >= 1.0))
                        {
                            found = true;
                            if (!flag)
                            {
                                return false;
                            }
                            flag = false;
                        }
                    }
                    continue;
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Total for column as computed by O.HK.
        /// </summary>
        protected double GNI(string column) =>
            this.O.HK(column);

        /// <summary>
        /// Weighted value of a single T5 row, read and clamped the same way as the UserT3 row
        /// overload of UNI.
        /// </summary>
        protected double GNI(string column, int rowIndex)
        {
            double num = 0.0;
            double num2 = 1.0;
            int index = (rowIndex == -1) ? 0 : rowIndex;
            DataTable t = this.O.TS.T5;
            if ((t == null) || (t.Rows.Count <= index))
            {
                return 0.0;
            }
            try
            {
                DataRow row = t.Rows[index];
                num2 = 1.0;
                if (!row.IsNull("percent_of_ownership"))
                {
                    num2 = ((double) row["percent_of_ownership"]) / 100.0;
                }
                if (num2 < 0.0)
                {
                    num2 = 0.0;
                }
                else if (this.ZSI(num2, 0.0) || (num2 > 1.0))
                {
                    num2 = 1.0;
                }
                if (!row.IsNull(column))
                {
                    num += ((double) row[column]) * num2;
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        /// <summary>
        /// Reads the first row's cell as an exact double. No rows, a missing column, a null cell or
        /// a value of another type all give 0.
        /// </summary>
        protected double XNI(DataTable table, string column)
        {
            if (table == null)
            {
                return 0.0;
            }
            try
            {
                return (double) table.Rows[0][column];
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        protected double XNI(string tableName, string column)
        {
            try
            {
                DataTable table = this.O.WS(tableName);
                if (table == null)
                {
                    return 0.0;
                }
                if (table.Rows[this.P].IsNull(column))
                {
                    return 0.0;
                }
                return (double) table.Rows[this.P][column];
            }
            catch (Exception)
            {
                try
                {
                    return Convert.ToDouble(this.O.WS(tableName).Rows[this.P][column]);
                }
                catch (Exception)
                {
                }
                return 0.0;
            }
        }

        protected string YNI(string tableName, string column) => 
            this.YNI(tableName, column, 0);

        /// <summary>
        /// Any failure in looking up the table becomes an empty string, as it does in the table
        /// overload.
        /// </summary>
        protected string YNI(string tableName, string column, int rowIndex)
        {
            try
            {
                DataTable table = this.O.WS(tableName);
                return this.YNI(table, column, rowIndex);
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// A rowIndex of -1 reads row 0. A short table, a missing column or a null table gives "".
        /// A null cell also gives "", since DBNull's text is empty.
        /// </summary>
        protected string YNI(DataTable table, string column, int rowIndex)
        {
            try
            {
                int num = (rowIndex == -1) ? 0 : rowIndex;
                if (table.Rows.Count <= num)
                {
                    return "";
                }
                return table.Rows[num][column].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        protected string YNI(DataRow row, string column)
        {
            try
            {
                return row[column].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Unlike the two-argument overload, these read the given row and accept only a stored
        /// double, without the Convert retry.
        /// </summary>
        protected double XNI(string tableName, string column, int rowIndex) => 
            this.XNI(this.O.WS(tableName), column, rowIndex);

        protected double XNI(DataTable table, string column, int rowIndex)
        {
            try
            {
                int index = (rowIndex == -1) ? 0 : rowIndex;
                if ((table == null) || (table.Rows.Count <= index))
                {
                    return 0.0;
                }
                return (double) table.Rows[index][column];
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        protected int CSI(string tableName, string column) => 
            this.CSI(tableName, column, 0);

        protected int CSI(DataTable table, string column) => 
            this.CSI(table, column, 0);

        protected int CSI(string tableName, string column, int rowIndex) => 
            this.CSI(this.O.WS(tableName), column, rowIndex);

        /// <summary>
        /// Parses the cell's text as an integer, so "12" gives 12 while "12.5", an empty or null
        /// cell, or a row past the end gives 0.
        /// </summary>
        protected int CSI(DataTable table, string column, int rowIndex)
        {
            try
            {
                int num = 0;
                int index = (rowIndex == -1) ? 0 : rowIndex;
                if (table.Rows.Count <= index)
                {
                    return 0;
                }
                DataRow row = table.Rows[index];
                if (!row.IsNull(column) && int.TryParse(row[column].ToString(), out num))
                {
                    return num;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Non-zero test: true when the value is at least 0.001 away from zero. NSI below is its
        /// exact opposite.
        /// </summary>
        protected bool ISI(double value) =>
            !((value > -0.001) && (value < 0.001));

        /// <summary>
        /// Truncates toward zero, so 0.9 and -0.9 count as zero here. SSI below is its opposite.
        /// </summary>
        protected bool ESI(double value) =>
            ((int) value != 0);

        protected bool NSI(double value) =>
            ((value > -0.001) && (value < 0.001));

        protected bool SSI(double value) =>
            ((int) value == 0);

        /// <summary>
        /// Unboxes value as a double. A null or a boxed value of another type, such as an int, is
        /// compared as 0.
        /// </summary>
        protected bool MSI(object value, double target)
        {
            double num = 0.0;
            try
            {
                num = (double) value;
            }
            catch (Exception)
            {
            }
            return this.MSI(num, target);
        }

        /// <summary>
        /// Equality within an open band of 0.001, so 2.0005 matches 2 but 2.001 does not. KSI, DSI
        /// and ZSI use bands of 0.1, 1.0 and 1E-05.
        /// </summary>
        protected bool MSI(double value, double target) =>
            ((value > (target - 0.001)) && (value < (target + 0.001)));

        protected bool KSI(double value, double target) =>
            ((value > (target - 0.1)) && (value < (target + 0.1)));

        protected bool DSI(double value, double target) =>
            ((value > (target - 1.0)) && (value < (target + 1.0)));

        protected bool ZSI(double value, double target) =>
            ((value > (target - 1E-05)) && (value < (target + 1E-05)));

        /// <summary>
        /// RSI is strictly less than, FSI strictly greater than and TSI greater than or equal to
        /// the target, all with MSI's tolerance. ASI is greater than or equal with the wider 0.1
        /// band, so 4.95 passes against 5.
        /// </summary>
        protected bool RSI(double value, double target) =>
            (!this.MSI(value, target) && (value < target));

        protected bool FSI(double value, double target) =>
            (!this.MSI(value, target) && (value > target));

        protected bool TSI(double value, double target) =>
            (this.MSI(value, target) || (value > target));

        protected bool ASI(double value, double target) =>
            (this.KSI(value, target) || (value > target));

        /// <summary>
        /// Removes dashes, spaces and commas, then keeps the result only if it parses as an Int32,
        /// so "123-456 789" gives "123456789" with any leading zeros kept. Text with letters, text
        /// that is empty after stripping, or a number beyond the Int32 range gives "".
        /// </summary>
        protected string HSI(DataRow row, string column)
        {
            try
            {
                string str = row[column].ToString().Replace("-", "").Replace(" ", "").Replace(",", "").Replace(", ", "");
                Convert.ToInt32(str);
                return str;
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// True only for six characters alternating letter and number, starting with a letter, such
        /// as "A1B2C3".
        /// </summary>
        public static bool WSI(string text)
        {
            if (text.Length != 6)
            {
                return false;
            }
            char[] chArray = text.ToCharArray();
            if (!char.IsLetter(chArray[0]))
            {
                return false;
            }
            if (!char.IsNumber(chArray[1]))
            {
                return false;
            }
            if (!char.IsLetter(chArray[2]))
            {
                return false;
            }
            if (!char.IsNumber(chArray[3]))
            {
                return false;
            }
            if (!char.IsLetter(chArray[4]))
            {
                return false;
            }
            if (!char.IsNumber(chArray[5]))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks name against O.ZN through the two-argument overload.
        /// </summary>
        protected bool OSI(string name) => 
            this.OSI(this.O.ZN, name);
    }
}
