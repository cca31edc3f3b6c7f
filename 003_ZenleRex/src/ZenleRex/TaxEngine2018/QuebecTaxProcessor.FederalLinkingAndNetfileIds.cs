/*
 * Calculates Quebec TP-1 amounts from the federal return and the Quebec slips, and builds the
 * Quebec NetFile XML. Step3_Execute fills the shared TP_G row from the federal row at rowId,
 * schedule 3, capital gains and slip totals, then passes half of taxable income to SB.Line139.
 * GenQCNetFile changes a few return lines for the XML only and puts them back afterwards, whether
 * the XML succeeds or fails. The ISA and DCN counters live in ApplicationStorage, so every read
 * moves them forward. Reading Next_QC_ISA or DCN_Number also reads ComputerId.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Reflection;

using ZenleRex.TaxEngine2018;

namespace ZenleRex.TaxEngine2018
{
    public partial class QuebecTaxProcessor : ProvincialTaxProcessor
    {
        #region Step Executes
        /// <summary>
        /// The lines depend on each other, so the order matters. Line22 must be set before Line26,
        /// then Line30, Line34, Line44, Line84, Line88 and Line96 use values computed above them.
        /// Line24, Line28, Line32, Line46A–C, Line47, Line48, Line54_1, Line58, Line63, Line74 and
        /// Line96_1 are read here but are not set in this method.
        /// </summary>
        private void Step3_Execute()
        {
            // Only the first row of each schedule table is used. The federal row is chosen by the
            // instance field rowId.
            TaxQCDataRep.TP_GRow TPG = (TaxQCDataRep.TP_GRow)JB.TP_G.Rows[0];
            TaxDataRep.UserSchedule3Row TDUS3 = (TaxDataRep.UserSchedule3Row)engMgr.DataCache.UserSchedule3.Rows[0];
            TaxDataRep.UserCapitalGainRow TDUL3 = (TaxDataRep.UserCapitalGainRow)engMgr.DataCache.UserCapitalGain.Rows[0];
            TaxDataRep.T2017Row TDT = (TaxDataRep.T2017Row)engMgr.DataCache.T2017.Rows[rowId];// Federal Return rowId

            #region Basic linking
            // Line 36: Balance of unused capital cost allowance. QC Sch 9, Part 3, Point 1.
            TPG.Line36 = TDT.L6691 + TDT.L6696;
            // Line 38: Capital cost allowance claimed. 9226.38 From QC Sch 6.
            TPG.Line38 = Sub(TDT.L6692 + TDT.L6699, TPG.Line32);
            // Line 77: Basic exemption amount.
            TPG.Line77 = TDT.L6684 + TDT.L6685;
            // Line 94:
            TPG.Line94 = TDUS3.Line161;
            #endregion
            // Revenue
            // Line 22:
            TPG.Line22 = GetMultiValue(JB.RL3, "L9978") + GetMultiValue(engMgr.DataCache.T5013, "L161") + (GetMultiValue(JB.RL16, "L21000") - GetMultiValue(JB.RL16, "L22000")) + GetMultiValue(JB.RL25, "X116");
            // Line 26:
            TPG.Line26 = TDUL3.Line132 + TDUS3.Line153 + TDUS3.Line138 + TDUS3.Line158 + TDUS3.Line159 + TPG.Line22 + TPG.Line24;

            TPG.Line30 = TPG.Line26 - TPG.Line28;
            TPG.Line34 = TPG.Line30 - TPG.Line32;
            // Deduction
            TPG.Line40 = TPG.Line36 - TPG.Line38;
            TPG.Line44 = TPG.Line34 + TPG.Line40;
            // Resource deduction
            TPG.Line46 = TPG.Line46A - (TPG.Line46B + TPG.Line46C);
            TPG.Line50 = TPG.Line46 + TPG.Line47 + TPG.Line48;

            // Clean GIC Field
            TPG.GC01 = 0;
            // The four GIC fields are cleared on every run. This stops values from an earlier run
            // from staying when Line110 is now zero.
            TPG.GC02 = 0;
            TPG.GC03 = 0;
            TPG.GC04 = 0;
            // The L224 flag sends the first security group to GC03/GC04 when checked, and to
            // GC01/GC02 when not. The L226 flag does the same for the second group. For example,
            // with L224 checked and L226 not checked, GC03/GC04 hold the _1 amounts and GC01/GC02
            // hold the _2 amounts.
            if (Nzero(TDUS3.Line110))
            {
                // SUB A: GICs, DGICs, TIPs and RRBMs acquired before 1993
                if (!IsChecked(TDUS3, "L224"))
                {
                    TPG.GC01 = TDUS3.Line109_1;
                    TPG.GC02 = TDUS3.Line110_1;
                }
                // SUB B: GICs, DGICs, TIPs and RRBMs acquired before 1993
                else if (IsChecked(TDUS3, "L224"))
                {
                    TPG.GC03 = TDUS3.Line109_1;
                    TPG.GC04 = TDUS3.Line110_1;
                }

                // SUB A: Other securities acquired before 1993
                if (!IsChecked(TDUS3, "L226"))
                {
                    // This uses += because the first group may already have filled the same pair
                    // above.
                    TPG.GC01 += TDUS3.Line109_2;
                    TPG.GC02 += TDUS3.Line110_2;
                }
                // SUB B: Other securities acquired before 1993
                else if (IsChecked(TDUS3, "L226"))
                {
                    TPG.GC03 += TDUS3.Line109_2;
                    TPG.GC04 += TDUS3.Line110_2;
                }
            }
            // Line54 adds both 110 and 107 amounts no matter how the GIC split above went.
            TPG.Line54 = TDUS3.Line110_1 + TDUS3.Line110_2 + TDUS3.Line107_1 + TDUS3.Line107_2 + TPG.Line54_1;

            // Line 56:
            TPG.Line56 = GetMultiValue(JB.RL16, "L22000") + GetMultiValue(JB.RL25, "X118");
            // Line 60:
            TPG.Line60 = TPG.Line54 + TPG.Line56 + TPG.Line58;
            TPG.Line68 = TPG.Line60 - TPG.Line63;

            // Relief and deductions in respect of other taxes and duties
            TPG.Line80 = TPG.Line74 - TPG.Line77;
            // Line 84: RT1+RT2+RT3
            TPG.Line84 = TPG.Line68 + TPG.Line80;

            // Line 88: L44+L50+L84
            TPG.Line88 = TPG.Line44 + TPG.Line50 + TPG.Line84;
            // Taxable income
            TPG.Line96 = TPG.Line88 - TPG.Line94;
            TPG.Line96_2 = TPG.Line96 + TPG.Line96_1;
            // Line 98: L96*50%
            TPG.Line98 = DolMultiplyQC(TPG.Line96_2, 0.5);
            // SB.Line139 never gets a negative value. A taxable-income half of -500 becomes 0.
            if (TPG.Line98 > 0)
            {
                SB.Line139 = TPG.Line98;
            }
            else
            {
                SB.Line139 = 0;
            }
        }
        #endregion

        /// <summary>
        /// The dataset is loaded once from an embedded binary resource and stored in the static JH.
        /// Every processor instance then shares it, and later reads return the same object without
        /// loading it again.
        /// </summary>
        public static QCNetfileDS DS
        {
            get
            {
                if (JH != null)
                    return JH;
                JH = new QCNetfileDS();
                JH.RemotingFormat = SerializationFormat.Binary;
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                Assembly asmbly = Assembly.GetExecutingAssembly();
                Stream bStream = asmbly.GetManifestResourceStream(TaxFormProcessor.assemblyName+ ".TransferMgrs.QC.TP1_QC_DocType_2017.bin");
                // Merge copies the deserialized tables into the typed QCNetfileDS rather than
                // replacing it.
                JH.Merge((DataSet)bFormatter.Deserialize(bStream));

                return JH;
            }
        }

        /// <summary>
        /// Next interchange control number: the computer id followed by the
        /// last 7 digits of the stored counter padded to 9 digits.
        /// </summary>
        public string Next_QC_ISA
        {
            get
            {
                // If nothing is stored, the counter starts at 1 and is saved as "1" without being
                // incremented.
                int sNum = 1;
                // db_InterchangeControlNumber
                string lastNumber = ApplicationStorage.GetProperty("db_InterchangeControlNumber");

                if (!string.IsNullOrEmpty(lastNumber))
                {
                    // A stored "41" gives 42, and 42 is written back. A value that does not parse
                    // is replaced by a random number from 1 to 9998.
                    if (int.TryParse(lastNumber, out sNum))
                    {
                        sNum++;
                    }
                    else
                    {
                        Random rand = new Random();
                        sNum = rand.Next(1, 9999); // to a big number
                    }
                }

                string st = Convert.ToString(sNum);

                // The new counter is saved before the string is built, so each read of this
                // property uses up one number.
                ApplicationStorage.SetProperty("db_InterchangeControlNumber", st);
                string ST_XX = FixStrSize(st, 9, '0');

                // ComputerId PlusInternalControlNumber
                ST_XX = ComputerId + ST_XX.Substring(2); // cutoff firt 2 size

                return ST_XX;
            }
        }


        public string ComputerId
        {
            get
            {
                // db_ComputerControlID
                string tmp = ApplicationStorage.GetProperty("db_ComputerControlID");
                // Only a stored value of exactly two characters is considered. Anything else,
                // including null, becomes "99".
                string @string = (tmp == null || tmp.Length != 2) ? "99" : tmp;

                int some = 0;
                // The value must also parse to 10–99. So "05" parses to 5 and falls back to "99".
                if (int.TryParse(@string, out some) && some > 9 && some < 100)
                    return @string;

                return "99";
            }
        }

        /// <summary>
        /// On first use 111111 is stored and the number is that plus the computer id with "23"
        /// appended. For id "99" that is 111111 + 9923 = 121034. Since ComputerId always returns
        /// two digits from 10 to 99, the appended value is always 1023 to 9923.
        /// </summary>
        public int DCN_Number
        {
            get
            {
                string tmp = ApplicationStorage.GetProperty("db_DigitalControlNumber");
                if (tmp == null || tmp.Equals(string.Empty))
                {
                    int dCN = 111111;
                    int cId = 0;
                    if (int.TryParse(ComputerId + "23", out cId))
                    {
                        dCN += cId;
                    }

                    // dCN - cId is the base 111111, so the stored value does not include the id.
                    // Each read adds the id again.
                    ApplicationStorage.SetProperty("db_DigitalControlNumber", Convert.ToString(dCN - cId));
                    return dCN;
                }
                else
                {
                    int dNum = 0;
                    // A stored numeric value comes back plus the id with 23 appended, and nothing
                    // is stored. So the value does not change from read to read.
                    if (int.TryParse(tmp, out dNum))
                    {
                        int cID = 0;
                        if (int.TryParse(ComputerId + "23", out cID))
                        {
                            dNum += cID;
                        }
                        else
                            dNum += 11000000; // if not added

                        return dNum;
                    }
                    else
                    {
                        // A stored value that is not numeric gives a random base from 111111 to
                        // 999998 on each read. That base is not saved.
                        Random rand = new Random();
                        dNum = rand.Next(111111, 999999);

                        int cID = 0;
                        if (int.TryParse(ComputerId + "23", out cID))
                        {
                            dNum += cID;
                        }
                        else
                            dNum += 11000000; // if not added
                        return dNum;
                    }
                }

            }

            set
            {

                string tmp;
                tmp = Convert.ToString(value);

                // The value is cut or padded to eight characters, then its first two are replaced
                // with "11". For example, 123 becomes "00000123" and then "11000123", and
                // 1234567890 keeps "34567890" and becomes "11567890". A later read adds the id, so
                // with id 99 the 11000123 comes back as 11010046.
                if (tmp.Length > 8)
                {
                    tmp = tmp.Substring(tmp.Length - 8); // cutoff rest
                }
                else if (tmp.Length < 8)
                {
                    // add extra starting
                    tmp = tmp.PadLeft(8, '0');
                }
                tmp = "11" + tmp.Substring(2);

                ApplicationStorage.SetProperty("db_DigitalControlNumber", Convert.ToString(tmp));
            }
        }

        public void ProcessForNetfile()
        {
            // TP-1 workaround
            if (!SB.IsLine437Null())
            {
                // An empty Line437 is left alone. Otherwise Line437_1 gets Line437 with "20" in
                // front, so a two-digit year gets four digits.
                if (SB.Line437.Length > 0)
                {
                    // major workaround to fit 4digit into 3digit year
                    SB.Line437_1 = "20" + SB.Line437;
                }
            }
        }

        /// <summary>
        /// Adds DependExp for each dependant whose birth year is six or fewer years before
        /// TAX_YEAR. Rows missing dob or fname are skipped.
        /// </summary>
        private double YoungDependantExpenses
        {
            get
            {
                double ret = 0; ;
                foreach (DataRow sDRow in engMgr.DataCache.Dependant.Rows)
                {
                    TaxDataRep.DependantRow dv = sDRow as TaxDataRep.DependantRow;
                    if (dv != null && !dv.IsdobNull() && !dv.IsfnameNull())
                    {
                        var dob = dv.dob;
                        var fName = dv.fname;

                        // DependExp is looked up by first name alone, so dependants who share a
                        // first name get the same amount.
                        double ep = DependExp(fName);
                        if (dob.Length > 0)
                        {
                            // The first four characters of dob must be the birth year. A shorter
                            // or non-numeric dob skips only that dependant.
                            int bY;
                            if (dob.Length < 4 || !int.TryParse(dob.Substring(0, 4), out bY))
                                continue;
                            // A birth year after TAX_YEAR gives a negative age and is counted if
                            // the dependant is not infirm.
                            int age = TaxEngineManager.TAX_YEAR - bY;
                            // Infirm dependants born up to the tax year are not counted
                            if (bY <= TaxEngineManager.TAX_YEAR
                                    && (!dv.IsinfirmNull() && dv.infirm.Equals("Yes")))
                            {
                                continue;
                            }
                            if (age <= 6)
                            {
                                ret = ret + ep;
                            }
                        }
                    }
                }

                return ret;
            }
        }

        public override XmlDocument GenQCNetFile(NetfileProgress progress, bool forPrint, bool forRefile)
        {
            try
            {
                // Notifications stay off while values are changed and restored, and the outer
                // finally turns them back on.
                engMgr.DisableNotification = true;
                ProcessNetfileOnlyLines();
                ProcessForNetfile();
                // Line476 is cleared unless Line470 is negative. It is not restored later, unlike
                // the three values saved below.
                if (!(SB.Line470 < 0))
                {
                    SB.Line476 = 0;
                }

                // BE-245 QC Lines 9903 and 214 precedence
                double curr9903 = Netfile.L9903;
                double curr214 = userNetIncome.Line214;

                // A value for 9903 that the user entered is kept. Only a zero 9903 is filled from
                // YoungDependantExpenses. When that gives a nonzero amount and Line214 is zero,
                // Line214 is set to 10.
                if (Zero(Netfile.L9903))
                {
                    Netfile.L9903 = YoungDependantExpenses;
                    if (Nzero(Netfile.L9903))
                    {
                        if (Zero(userNetIncome.Line214))
                        {
                            // set 214 to 10
                            userNetIncome.Line214 = 10;
                        }
                    }
                }

                double curr450 = userTaxResult.Line450;
                if (!(Nzero(GB.Line24) || Nzero(GB.Line26) || Nzero(GB.Line30) || Nzero(GB.Line31) || Nzero(GB.Line44)))
                {
                    userTaxResult.Line450 = 0; // avoid a BUG, refundable value
                }

                try
                {
                    return ProduceQuebecNetfileXML(progress, forPrint, forRefile);
                }
                finally
                {
                    // restore, also when the XML fails
                    Netfile.L9903 = curr9903;
                    userNetIncome.Line214 = curr214;
                    userTaxResult.Line450 = curr450;
                }
            }
            finally
            {
                PostProcessNetfile();
                engMgr.DisableNotification = false;
            }
        }

        #region "Utility"

        /// <summary>
        /// The key must be "lname|fname". The first dependant that matches fills both names. If
        /// none matches, both stay empty, and rows missing either name are skipped.
        /// </summary>
        private void GetDependantKidType(string nameKey, ref string firstName, ref string lastName)
        {
            firstName = "";
            lastName = "";

            foreach (DataRow sDRow in engMgr.DataCache.Dependant.Rows)
            {
                TaxDataRep.DependantRow dv = sDRow as TaxDataRep.DependantRow;
                if (dv == null || dv.IslnameNull())
                    continue;

                if (!dv.IsfnameNull())
                {
                    if (nameKey.Equals(dv.lname + "|" + dv.fname))
                    {
                        firstName = dv.fname;
                        lastName = dv.lname;
                        return;
                    }
                }
            }
        }
        #endregion
    }
}
