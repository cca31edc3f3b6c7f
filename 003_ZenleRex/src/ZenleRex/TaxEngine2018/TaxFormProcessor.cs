/*
 * Builds the shared row bindings for tax form processors and the text encoded in the supplementary
 * filing document (SFD) barcodes. The constructor points each protected row field at row 0 of its
 * table in the engine manager's data cache, so subclasses read and write those rows directly.
 * GenBarCodeDataForSFD is the entry point: it writes a header for the first or second barcode,
 * gets the body from GetSFDBarCodeData and puts the total length in front. GetSFDBarCodeData scans
 * table rows and sibling processors in a fixed order and keeps only the first two candidates. It
 * builds a TL2, T2091 or table-row body itself, or calls the chosen processor's virtual
 * GetBarCode.
 */
using System;
using System.Text;
namespace ZenleRex.TaxEngine2018
{
    public abstract partial class TaxFormProcessor: NetfileEfileHandlerInterface
    {
        /// <summary>
        /// Every row field below is taken from this manager's DataCache, and sibling processors and
        /// tables are looked up through it.
        /// </summary>
        protected TaxEngineManager engMgr;
        /// <summary>
        /// The constructor sets this to 0, so each row field is the first row of its table.
        /// </summary>
        protected int rowId;
        protected TaxDataRep.UserNetIncomeRow userNetIncome;
        protected TaxDataRep.UserFederalTaxRow userFederalTax;
        protected TaxDataRep.UserNetFederalTaxRow userNetFederalTax;
        protected TaxDataRep.UserTaxResultRow userTaxResult;
        protected TaxDataRep.UserTaxableIncomeRow userTaxableIncome;
        protected TaxDataRep.UserInfoRow userInfo;
        protected TaxDataRep.UserIncomeRow userIncome;
        protected TaxDataRep.UserSchedule11Row userSchedule11;
        protected TaxDataRep.UserSchedule2Row userSchedule2;
        protected TaxDataRep.UserFedWorkSheetRow userFedWorkSheet;
        protected TaxDataRep.PWSRow PWS;
        protected TaxDataRep.P479Row P479;
        protected TaxDataRep.P428Row P428;
        protected TaxDataRep.P428Row SP428;
        protected TaxDataRep.P479Row SP479;
        protected TaxDataRep.UserInfoRow SPuserInfo;
        protected TaxDataRep.UserNetIncomeRow SPuserNetIncome;
        protected TaxDataRep.PS2Row PS2;
        protected TaxDataRep.PS11Row PS11;
        /// <summary>
        /// Bound to the same UserSchedule2 row as userSchedule2, so a write through either name
        /// changes the same row.
        /// </summary>
        protected TaxDataRep.UserSchedule2Row FS2;
        protected TaxDataRep.NETFILERow Netfile;
        /// <summary>
        /// Bound to the same UserFedWorkSheet row as userFedWorkSheet, so a write through either
        /// name changes the same row.
        /// </summary>
        protected TaxDataRep.UserFedWorkSheetRow FWS;
        protected TaxDataRep.UserFederalTaxRow spUserFederalTax;
        protected TaxDataRep.UserTaxableIncomeRow spUserTaxableIncome;
        private short[] firstShortTable;
        private short[] secondShortTable;
        private short[] thirdShortTable;
        private bool[] boolTable;
        private bool firstFlag;
        private bool secondFlag;
        private static System.Data.DataSet sharedDataSet;
        protected string T2209_TslipInError = "";


        /// <summary>
        /// Each table used here must already hold at least one row, because DataRowCollection
        /// indexing throws IndexOutOfRangeException on an empty table. A row of another type gives
        /// null through the "as" casts. userInfo is dereferenced right away, so a null there fails
        /// inside the constructor.
        /// </summary>
        public TaxFormProcessor (TaxEngineManager currentEngineMgr) 
        {
            this.engMgr = currentEngineMgr; 
            this.rowId = 0;
            this.userFederalTax = engMgr.DataCache.UserFederalTax.Rows [rowId] as TaxDataRep.UserFederalTaxRow;
            this.userNetFederalTax = engMgr.DataCache.UserNetFederalTax.Rows [rowId] as TaxDataRep.UserNetFederalTaxRow;
            this.userTaxResult = engMgr.DataCache.UserTaxResult.Rows [rowId] as TaxDataRep.UserTaxResultRow;
            this.userTaxableIncome = engMgr.DataCache.UserTaxableIncome.Rows [rowId] as TaxDataRep.UserTaxableIncomeRow;
            this.userInfo = engMgr.DataCache.UserInfo.Rows [rowId] as TaxDataRep.UserInfoRow;
            // The year is written straight into the row and is then also written through the
            // manager's SetData as a string, so both forms are in place before any subclass runs.
            this.userInfo.TaxYear = TaxEngineManager.TAX_YEAR;
            this.engMgr.SetData (engMgr.DataCache.UserInfo, global::A.GMD.N(420442), TaxEngineManager.TAX_YEARST);
            this.userIncome = engMgr.DataCache.UserIncome.Rows [rowId] as TaxDataRep.UserIncomeRow;
            this.userNetIncome = engMgr.DataCache.UserNetIncome.Rows [rowId] as TaxDataRep.UserNetIncomeRow;
            this.userSchedule2 = engMgr.DataCache.UserSchedule2.Rows [rowId] as TaxDataRep.UserSchedule2Row;
            this.userSchedule11 = engMgr.DataCache.UserSchedule11.Rows [rowId] as TaxDataRep.UserSchedule11Row;
            this.userFedWorkSheet = engMgr.DataCache.UserFedWorkSheet.Rows [rowId] as TaxDataRep.UserFedWorkSheetRow;
            this.PWS = engMgr.DataCache.PWS.Rows [rowId] as TaxDataRep.PWSRow;
            this.P479 = engMgr.DataCache.P479.Rows [rowId] as TaxDataRep.P479Row;
            this.P428 = engMgr.DataCache.P428.Rows [rowId] as TaxDataRep.P428Row;
            this.PS2 = engMgr.DataCache.PS2.Rows [rowId] as TaxDataRep.PS2Row;
            this.FS2 = engMgr.DataCache.UserSchedule2.Rows [rowId] as TaxDataRep.UserSchedule2Row;
            this.PS11 = engMgr.DataCache.PS11.Rows [rowId] as TaxDataRep.PS11Row;
            this.Netfile = engMgr.DataCache.NETFILE.Rows [rowId] as TaxDataRep.NETFILERow;
            this.FWS = engMgr.DataCache.UserFedWorkSheet.Rows [rowId] as TaxDataRep.UserFedWorkSheetRow;
        }

        static int year = 0;

        public static string ENCODING = "ISO-8859-1";
        static string ss = "";
        static bool barCodesPrepared = false;
        public static bool TESTMODE = false;
        static string defProvince = G.C (12192);
        public static string BuildDate = G.C (12209);
        static int RELEASE_NUMBER_COL = 14;
        static int BUILD_NUMBER_COL = 6;
        static int SEQUENCE_CONTROL_FIELD_COL = 1;
        static int RECORD_IDENTIFICATION_COL = 8;
        static int FILINGS_TAB_RECIPIENT_ID_COL = 1;
        static int FILINGS_VALES_RECIPIENT_ID_COL = 0;
        static string[] NUM = {G.C (12254), G.C (12263), G.C (12272), G.C (12279), G.C (12288), G.C (12297), G.C (12306) };
        static string[] BCNUM = { G.C (12313), G.C (12320), G.C (12327), G.C (12334), G.C (5937), G.C (4438), G.C (5530), G.C (12341), G.C (12348), G.C (12355), G.C (12362), G.C (12369), G.C (12376), G.C (12383), G.C (7004), G.C (12390), G.C (12397), G.C (12404), G.C (12411), G.C (12418), G.C (12427), G.C (12436), G.C (12445), G.C (12454), G.C (12463), G.C (12472), G.C (12481), G.C (12490), G.C (12499) };
        /// <summary>
        /// These fields are static, so all processor instances share them.
        /// </summary>
        private static TaxDataRep.FilingsTabDataTable myFilingsTab = null;
        private static TaxDataRep.FilingsValuesDataTable myFilingsValues = null;
        private static TaxDataRep.SequenceNumbRow seqRow = null;
        private static int lastAssignedTslipNumb = 0;
        private static int nTslips = 0;
        private static string tslipNumbSuffix = "";
        private static long releaseNumber = -1;
        private static int buildNumber = -1;
            
        /// <summary>
        /// Returns false when the trimmed symbol from the user's Prov differs from this processor's
        /// ProvSymbol, or when EligibleForNetfile(false) returns any entries. An empty province
        /// symbol does not block the barcode. For example, a blank Prov with an empty eligibility
        /// list returns true.
        /// </summary>
        public bool canGenBarCode ()
        {
            string capProv = ProvicialSymbol (this.GetString (this.userInfo, "Prov")).Trim ();
            if (capProv.Length > 0) {
                if (capProv.Equals (this.ProvSymbol) == false) {
                    return false;
                }
            }
            if (EligibleForNetfile (false).Count > 0) {
                return false;
            }
            return true;
        }

        public int SFDBarCodeCount {
            get {
                // The count starts from GetNumberOfSFDs() and drops by one when the T5013SUPP processor has SFD
                // records. Only 1 or 2 are reported. For example, GetNumberOfSFDs() = 3 with SUPP records gives
                // 2, and GetNumberOfSFDs() = 3 without them gives 0.
                int nBarCodes = GetNumberOfSFDs();
                if (nBarCodes == 0) {
                    return 0;
                }
                // GetProcessor can return null here, and then no decrement is applied.
                TaxFormProcessor t5013rProcessor = this.engMgr.GetProcessor ("T5013SUPP", 0);
                if (t5013rProcessor != null) {
                    if (t5013rProcessor.HasSFDRecords) {
                        nBarCodes--;
                    }
                }
                if (nBarCodes == 1 || nBarCodes == 2) {
                    return nBarCodes;
                } else {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The base version returns an empty string. GetSFDBarCodeData calls this for processor
        /// candidates, so a subclass that does not override it adds an empty body.
        /// </summary>
        public virtual string GetBarCode ()
        {
            return "";
        }

        /// <summary>
        /// Works with parallel two-slot arrays indexed by candidate slot. barCodeobjType records
        /// which array holds the source for each slot: 1 means a row index in barCodeCandidates, 2
        /// to 5 mean a processor in barCodeObj, 6 means a TL2 row index in f08Array, and 7 means a
        /// T2091 row index in f06On3Array.
        /// </summary>
        private string GetSFDBarCodeData (bool first)
        {
            int[] barCodeCandidates = new int[2];
            int[] barCodeobjType = new int[2];
            int[] f06On3Array = new int[2];
            int[] f08Array = new int[2];
            int nBarCodeCandidates = 0;
            TaxFormProcessor barCodeCandidate;
            TaxFormProcessor[] barCodeObj = new TaxFormProcessor[2];
            System.Data.DataTable t5013Table = this.engMgr.FindTable (G.C (29));
            int iB, j;
            // nBarCodeCandidates keeps counting past two, but only the first two hits are stored.
            // The scan order therefore decides which sources fill the two barcodes.
            for (j=0; j < t5013Table.Rows.Count; j++) {
                if (T5013HasSFDRecords (j)) {
                    if (nBarCodeCandidates < 2) {
                        barCodeobjType [nBarCodeCandidates] = 1;
                        barCodeCandidates [nBarCodeCandidates] = j;
                    }
                    nBarCodeCandidates++;
                }
            }
            // Processor kinds are probed in a fixed order with fixed instance counts: 24, 6,
            // T776COUNT and 3. Empty instances come back as null and are skipped.
            for (j=0; j<24; j++) {
                barCodeCandidate = this.engMgr.GetProcessor (G.C (40), j);
                if (barCodeCandidate != null) {
                    if (barCodeCandidate.HasSFDRecords) {
                        if (nBarCodeCandidates < 2) {
                            barCodeobjType [nBarCodeCandidates] = 2;
                            barCodeObj [nBarCodeCandidates] = barCodeCandidate;
                        }
                        nBarCodeCandidates++;
                    }
                }
            }
            for (j=0; j<6; j++) {
                barCodeCandidate = this.engMgr.GetProcessor (G.C (55), j);
                if (barCodeCandidate != null) {
                    if (barCodeCandidate.HasSFDRecords) {
                        if (nBarCodeCandidates < 2) {
                            barCodeobjType [nBarCodeCandidates] = 3;
                            barCodeObj [nBarCodeCandidates] = barCodeCandidate;
                        }
                        nBarCodeCandidates++;
                    }
                }
            }
            for (j=0; j < TaxFormT776Processor.T776COUNT; j++) {
                barCodeCandidate = this.engMgr.GetProcessor (G.C (70), j);
                if (barCodeCandidate != null) {
                    if (barCodeCandidate.HasSFDRecords) {
                        if (nBarCodeCandidates < 2) {
                            barCodeobjType [nBarCodeCandidates] = 4;
                            barCodeObj [nBarCodeCandidates] = barCodeCandidate;
                        }
                        nBarCodeCandidates++;
                    }
                }
            }
            for (j=0; j<3; j++) {
                barCodeCandidate = this.engMgr.GetProcessor (G.C (83), j);
                if (barCodeCandidate != null) {
                    if (barCodeCandidate.HasSFDRecords) {
                        if (nBarCodeCandidates < 2) {
                            barCodeobjType [nBarCodeCandidates] = 5;
                            barCodeObj [nBarCodeCandidates] = barCodeCandidate;
                        }
                        nBarCodeCandidates++;
                    }
                }
            }
            // At most the first three TL2 rows are checked. Any exception while reading a row,
            // such as a null cast result, skips that row instead of stopping the scan.
            for (iB = 0; iB < 3 && iB < this.engMgr.DataCache.TL2.Rows.Count; iB++) {
                try {
                    TaxDataRep.TL2Row TL2 = this.engMgr.DataCache.TL2.Rows [iB] as TaxDataRep.TL2Row;
                    if (Nzero (TL2.L8523) || Nzero (TL2.L9200) || Nzero (TL2.L8528) ) {
                        if (nBarCodeCandidates < 2) {
                            barCodeobjType [nBarCodeCandidates] = 6;
                            f08Array [nBarCodeCandidates] = iB;//Note: index into TL2 instead of barCodeobj[]
                        }
                        nBarCodeCandidates++;
                    }
                } catch (Exception) {
                }
            }

            // Every T2091 row is checked, with no try block. A row is a candidate only when L9954
            // is nonzero.
            for (int iL = 0 ; iL < this.engMgr.DataCache.T2091.Rows.Count; iL++) {
                TaxDataRep.T2091Row row = this.engMgr.DataCache.T2091.Rows [iL] as TaxDataRep.T2091Row;
                if (row != null) {
                    if (Nzero (row.L9954)) {
                        if (nBarCodeCandidates < 2) {
                            barCodeobjType [nBarCodeCandidates] = 7;
                            f06On3Array [nBarCodeCandidates] = iL;
                        }
                        nBarCodeCandidates++;
                    }
                }
            }
            // The first barcode takes slot 0 whenever any candidate exists. The second takes slot
            // 1 only when exactly two candidates were found. For example, three candidates with
            // first false give -1, so the method returns an empty string.
            int neededObj = -1;
            if (nBarCodeCandidates > 0 && first) {
                neededObj = 0;
            } else  if (nBarCodeCandidates ==2 && !first) {
                neededObj = 1;
            }
            if (neededObj != -1) {
                if (barCodeobjType [neededObj] == 1) {
                    return GenerateT5013BarCode (barCodeCandidates [neededObj]);
                } else if (barCodeobjType [neededObj] == 6) {
                    return BuildTL2BarCode (f08Array [neededObj]);
                } else if (barCodeobjType [neededObj] == 7) {
                    return BuildT2091BarCode (f06On3Array [neededObj]);
                } else {
                    // Types 2 to 5 all delegate to the stored processor's own GetBarCode override.
                    return barCodeObj [neededObj].GetBarCode ();
                }
            } else {
                return "";
            }
        }


        /// <summary>
        /// Builds a fixed-layout record with constant header pieces, the user's SIN, blank fields
        /// padded by FixStrSize to their widths (30, 15 and 96) and three repeated 30/30 groups.
        /// Then come the nonzero amounts in the order L8523, L8528, L9200, and finally a closing
        /// piece.
        /// </summary>
        private string BuildTL2BarCode (int index08)
        {
            TaxDataRep.TL2Row T08 = this.engMgr.DataCache.TL2.Rows [index08] as TaxDataRep.TL2Row;

            string bcd = G.C (92);
            bcd = bcd + G.C (97); // M03
            bcd = bcd + G.C (102); // G00
            bcd = bcd + G.C (105); // F07; Transmitter Number
            bcd = bcd + this.userInfo.SIN.ToString ();    // F09; Social Insurance or Employer account Nb 
            bcd = bcd + this.FixStrSize (G.C (118), 30);    // F10; Last Name 
            bcd = bcd + this.FixStrSize (G.C (118), 30);    // F11; First Name
            bcd = bcd + G.C (121); // F12; Blank
            bcd = bcd + G.C (134);  // F13 
            bcd = bcd + G.C (134);  // F14 
            bcd = bcd + G.C (151);
            bcd = bcd + G.C (170);  // M17
            bcd = bcd + G.C (179);  // G18-1
            bcd = bcd + G.C (102);  // F20
            bcd = bcd + this.FixStrSize (G.C (118), 15);    // F21; Blank = x(15) 
            bcd = bcd + G.C (196); // F22; Blank = x(20)
            bcd = bcd + this.FixStrSize (G.C (118), 96);	// F23A
            bcd = bcd + this.FixStrSize (G.C (118), 96);	// F23B
            bcd = bcd + G.C (205);
            for (int i = 0; i < 3; i++) {
                bcd = bcd + this.FixStrSize (G.C (118), 30);    // F24x
                bcd = bcd + this.FixStrSize (G.C (118), 30);    // F25x
                bcd = bcd + G.C (134);
                bcd = bcd + G.C (105);   // F27
            }
            // isFirst puts the separator only between written amounts. If only L9200 is nonzero,
            // no separator is written.
            bool isFirst = true;
            if (Nzero (T08.L8523)) {
                // Rounding to two places and then casting to int drops the cents toward zero. For
                // example, 1234.567 becomes 1234.57 and then 1234.
                String sTemp = Convert.ToString ((int)Math.Round (T08.L8523, 2));
                bcd = bcd + G.C (212) + sTemp; // F28
                isFirst=false;
            }
            if (Nzero (T08.L8528)) {
                String sTemp = Convert.ToString ((int)Math.Round (T08.L8528, 2));
                if (!isFirst) {
                    bcd = bcd + G.C (221);
                }
                bcd = bcd + G.C (224) + sTemp;
                isFirst=false;
            } 
            if (Nzero (T08.L9200)) {
                String sTemp = Convert.ToString ((int)Math.Round (T08.L9200, 2));
                if (!isFirst) {
                    bcd = bcd + G.C (221);
                }
                bcd = bcd + G.C (233) + sTemp;
            }
            bcd = bcd + G.C (242);
            return bcd;

        }

        /// <summary>
        /// Same fixed layout as BuildTL2BarCode, but the address and postal code come from the
        /// T2091 row and the trailing entries are L9954, L9955 and L9956.
        /// </summary>
        private string BuildT2091BarCode (int index)
        {
            TaxDataRep.T2091Row t06 = this.engMgr.DataCache.T2091.Rows [index] as TaxDataRep.T2091Row;

            string bcd = G.C (251);  
            // Street, City and Prov are each added only when non-null and non-empty. City is
            // joined with a constant piece and Prov with a space, so a missing Street leaves the
            // address starting with that join piece.
            string address = ""; 
            if (t06.IsStreetNull () == false) {
                    if (t06.Street.Length > 0) {
                        address = t06.Street;
                    }
            }
            if (t06.IsCityNull () == false) {
                if (t06.City.Length > 0) {
                    address = address + G.C (256) + t06.City;
                }
            }
            if (t06.IsProvNull () == false) {
                if (t06.Prov.Length > 0) {
                    address = address + " " + t06.Prov;
                }
            }
            string pc = G.C (121);	// blank = x(6)
            if (t06.IsPCNull() == false) {
                // A postal code is used only when it is exactly six characters long. Any other
                // length keeps the blank default, so the field width stays fixed.
                if (t06.PC.Length == 6) {
                    pc = t06.PC;	// Postal Code = X999X9
                }
            }
            bcd = bcd + G.C (97);
            bcd = bcd + G.C (102);
            bcd = bcd + G.C (105); // Transmitter Number
            bcd = bcd + this.userInfo.SIN.ToString ();
            bcd = bcd + this.FixStrSize (G.C (118), 30);	// Surname = x(30)
            // The joined address goes through MakeValidAddress before it is fitted to 30
            // characters.
            bcd = bcd + this.FixStrSize (this.MakeValidAddress (address), 30);	// Adr line 1 = x(30)
            bcd = bcd + pc;
            bcd = bcd + G.C (134);  // info1
            bcd = bcd + G.C (134);  // info2
            bcd = bcd + G.C (151); // TXT type
            bcd = bcd + G.C (170);  // M17
            bcd = bcd + G.C (179); // zero documents
            bcd = bcd + G.C (102); // No supplementary record for barcode
            bcd = bcd + this.FixStrSize (G.C (118), 15);	// e-file number = x(15)
            bcd = bcd + G.C (196); // Blank = x(20)
            bcd = bcd + this.FixStrSize (G.C (118), 96);	// info3
            bcd = bcd + this.FixStrSize (G.C (118), 96);	// info4
            bcd = bcd + G.C (205); // Blank = x(24)
            for (int i = 0; i < 3; i++) {
                bcd = bcd + this.FixStrSize (G.C (118), 30);	// blank x(30)
                bcd = bcd + this.FixStrSize (G.C (118), 30);	// blank x(30)
                bcd = bcd + G.C (134);  // info5
                bcd = bcd + G.C (105); // Transmitter number
            }
            // Writing L9954 or L9956 clears isFirst, and each later entry writes the separator
            // only while isFirst is false.
            bool isFirst = true;
            if (Nzero (t06.L9954)) {
                String sTemp = Convert.ToString ((int)Math.Round (t06.L9954, 2));
                bcd = bcd + G.C (261) + sTemp;
                isFirst = false;
            }
            if (t06.IsL9955Null() == false) {
                // L9955 is written only when it is exactly four characters long. Other lengths are
                // dropped without any error.
                if (t06.L9955.Length == 4) {
                    if (!isFirst) {
                        bcd = bcd + G.C (221);
                    }
                    bcd = bcd + G.C (270) + t06.L9955; 
                }
            }
            if (t06.L9956 != 0) {
                String sTemp = Convert.ToString (t06.L9956);
                // A one-character count gets an extra prefix, so single-digit and two-digit values
                // take the same width.
                if (sTemp.Length == 1) {
                    sTemp = G.C (102) + sTemp;	// Number of shareholders
                }
                if (!isFirst) {
                    bcd = bcd + G.C (221);
                }
                bcd = bcd + G.C (279) + sTemp;
                isFirst = false;
            }
            bcd = bcd + G.C (242);
            return bcd;
        }

        /// <summary>
        /// The first call should pass true and the second false. The second barcode is non-empty
        /// only when exactly two candidates exist, which matches SFDBarCodeCount.
        /// </summary>
        public string GenBarCodeDataForSFD (bool first)
        {
            try {
                string b = G.C (288);              
                if (first == true) {
                    b = b + G.C (293);//TF1
                } else {
                    b = b + G.C (298);//TF2
                }
                b = b + this.GetSFDBarCodeData (first);
                // The length prefix counts its own four characters. A 1200-character b gives
                // "1204", and the returned string is 1204 characters long. PadLeft never
                // truncates, so a total above 9999 makes the prefix longer than four digits.
                string iln = Convert.ToString (b.Length + 4);
                iln = iln.PadLeft (4, '0');
                b = b.Insert (0, iln);
                return b;
            } catch (Exception ex) {
                // On any failure, DisableNotification on the manager is set back to false before
                // the exception goes back to the caller.
                this.engMgr.DisableNotification = false;
                throw ex;
            }
           
        }
    }
}
