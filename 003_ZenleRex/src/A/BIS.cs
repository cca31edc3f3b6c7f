using System;
using System.Data;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using ZenleRex.TaxEngine2018;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace A {
   public abstract partial class BIS:TaxProcessor {
      protected TaxEngineManager O;
      protected int P;
      protected UserNetIncomeRow B;
      protected UserFederalTaxRow L;
      protected UserNetFederalTaxRow U;
      protected UserTaxResultRow Q;
      protected UserTaxableIncomeRow V;
      protected UserInfoRow CI;
      protected UserIncomeRow II;
      protected UserSchedule11Row EI;
      protected UserSchedule2Row NI;
      protected UserFedWorkSheetRow MI;
      protected PWSRow KI;
      protected P479Row DI;
      protected P428Row ZI, RI;
      protected P479Row FI;
      protected UserInfoRow TI;
      protected UserNetIncomeRow AI;
      protected PS2Row HI;
      protected PS11Row WI;
      protected UserSchedule2Row OI;
      protected NETFILERow PI;
      protected UserFedWorkSheetRow BI;
      protected UserFederalTaxRow JI;
      protected UserTaxableIncomeRow UI;
      private short[] QI, VI, GI;
      private bool[] XI;
      private bool CE, IE;
      private static DataSet NE;


      protected string EE = "";

      private static int C = 0;
      public static string E = GMD.N(8564);
      private static string N = "";
      private static bool S = false;
      public static bool M = false;
      private static string K = "PF";
      public static string D = GMD.N(12315);
      private static int Z = 14, R = 6, T = 1, A = 8, W = 1, YI;
      private static string[] SE = new string[] {
         "0506292526","0506292526","0506292526","0506292526","0506292526","0506292526","0506292526"
      };
      private static string[] ME = new string[] {
         "3600", "5600", "3400", "4550", "4515", "1099R", "5498", "M1099R", "1098R", "1098E", "1098T", "W2G", "1099C", "FIN", "W2", "RRB6", "1099INT", "1099OID", "1099G", "MISC", "SSA1099", "1099SA", "1099DIV", "1099S", "1099B", "1099K", "1099MISC", "1099NEC", GMD.N(12605)
      };
      private static FilingsTabDataTable KE = null;
      private static FilingsValuesDataTable DE = null;
      private static SequenceNumbRow ZE = null;
      private static int RE = 0;
      private static int FE = 0;
      private static string TE = "";
      private static long AE = -1;
      private static int HE = -1;

      /// <summary>
      /// Every row is taken from index P, which is always 0. NI and OI point to the same
      /// UserSchedule2 row, and MI and BI to the same UserFedWorkSheet row.
      /// </summary>
      public BIS(TaxEngineManager C) : base(C) {
         O = C;
         P = 0;
         L = O.DataCache.UserFederalTax.Rows[P] as UserFederalTaxRow;
         U = O.DataCache.UserNetFederalTax.Rows[P] as UserNetFederalTaxRow;
         Q = O.DataCache.UserTaxResult.Rows[P] as UserTaxResultRow;
         V = O.DataCache.UserTaxableIncome.Rows[P] as UserTaxableIncomeRow;
         CI = O.DataCache.UserInfo.Rows[P] as UserInfoRow;
         CI.YE = TaxEngineManager.TAX_YEAR;
         II = O.DataCache.UserIncome.Rows[P] as UserIncomeRow;
         B = O.DataCache.UserNetIncome.Rows[P] as UserNetIncomeRow;
         NI = O.DataCache.UserSchedule2.Rows[P] as UserSchedule2Row;
          EI =O.DataCache.UserSchedule11.Rows[P] as UserSchedule11Row;
         MI = O.DataCache.UserFedWorkSheet.Rows[P] as UserFedWorkSheetRow;
         KI = O.DataCache.PWS.Rows[P] as PWSRow;
         DI = O.DataCache.P479.Rows[P] as P479Row;
         ZI = O.DataCache.P428.Rows[P] as P428Row;
         HI = O.DataCache.PS2.Rows[P] as PS2Row;
         OI = O.DataCache.UserSchedule2.Rows[P] as UserSchedule2Row;
         WI = O.DataCache.PS11.Rows[P] as PS11Row;
         PI = O.DataCache.NETFILE.Rows[P] as NETFILERow;
         BI = O.DataCache.UserFedWorkSheet.Rows[P] as UserFedWorkSheetRow;
      }
      /// <summary>
      /// Returns false when the state is set and differs from ProvSymbol, or when VG reports any entries.
      /// </summary>
      public bool EEI() {
         string state = ProvicialSymbol(GetString(CI, "Dependents LT 17")).Trim();
         if(state.Length != 0) {
            if(!state.Equals(ProvSymbol)) {
               return false;
            }
         }
         if(VG(false).Count > 0) {
            return false;
         }
         return true;
      }
      /// <summary>
      /// PMI is reduced by one when form C is present and OG is true. Only a result of 1 or 2 is
      /// kept, and anything else returns 0.
      /// </summary>
      public int NEI {
         get {
            int status = GetNumberOfSFDs;
            if(status == 0) {
               return 0;
            }
            BIS otherForm = O.GetProcessor("C", 0);
            if(otherForm != null) {
               if(otherForm.HasSFDRecords) {
                  status -= 1;
               }
            }
            if(status == 1 || status == 2) return status;
            return 0;
         }
      }
      public virtual string NG() {
         return "";
      }
      #region '**** Efile Methods ****
      /// <summary>
      /// Picks one attached slip record to send. Slips are collected in a fixed order (W-2 rows, G,
      /// W2G, A, E, TL2, T2091), so that order decides which slip counts as first and which as
      /// second.
      /// </summary>
      private string SEI(bool firstForm) {
         BIS form;
         #region '**** Variables ****
         // The slot arrays hold two entries because only the first or the second qualifying slip
         // is ever selected below.
         BIS[] forms = new BIS[2];
         // kinds records where each slot came from: 1 is a W-2 row, 6 a TL2 row, 7 a T2091 row,
         // and 2 to 5 are form objects. Only kinds 1, 6 and 7 need the matching row index array.
         int[] kinds = new int[2],
            w2Rows = new int[2],
            tl2Rows = new int[2],
            t2091Rows = new int[2];
         int formCount = 0, // Number of forms 
         selected;
         DataTable w2Table;
         #endregion
         w2Table = O.FindTable(GMD.N(135));
         for(int row = 0; row < w2Table.Rows.Count; row++) {
            if(T5013HasSFDRecords(row)) {
               kinds[formCount] = 1;
               w2Rows[formCount] = row;
               formCount++;
            }
         }
         for(int index = 0; index < 24; index++) {
            form = O.GetProcessor("G", index);
            if(form != null) {
               if(form.HasSFDRecords) {
                  kinds[formCount] = 2;
                  forms[formCount] = form;
                  formCount++;
               }
            }
         }
         for(int index = 0; index < 6; index++) {
            form = O.GetProcessor("W2G", index);
            if(form != null) {
               if(form.HasSFDRecords) {
                  kinds[formCount] = 3;
                  forms[formCount] = form;
                  formCount++;
               }
            }
         }
         for(int index = 0; index < ZMD.YV; index++) {
            form = O.GetProcessor("A", index);
            if(form != null) {
               if(form.HasSFDRecords) {
                  kinds[formCount] = 4;
                  forms[formCount] = form;
                  formCount++;
               }
            }
         }
         for(int index = 0; index < 3; index++) {
            form = O.GetProcessor("E", index);
            if(form != null) {
               if(form.HasSFDRecords) {
                  kinds[formCount] = 5;
                  forms[formCount] = form;
                  formCount++;
               }
            }
         }
         // At most three TL2 rows are examined. A row that throws, for example one that is not a
         // TL2Row, is skipped rather than stopping the scan.
         for(int row = 0; row < 3 && row < O.DataCache.TL2.Rows.Count; row++) {
            try {
               TL2Row tl2 = O.DataCache.TL2.Rows[row] as TL2Row;
               if(Nzero(tl2.L8523) || Nzero(tl2.L9200) || Nzero(tl2.L8528)) {
                  kinds[formCount] = 6;
                  tl2Rows[formCount] = row;
                  formCount++;
               }
            } catch(Exception) {
            }
         }
         for(int row = 0; row < O.DataCache.T2091.Rows.Count; row++) {
            T2091Row t2091 = O.DataCache.T2091.Rows[row] as T2091Row;
            if(t2091 != null) {
               if(Nzero(t2091.L9954)) {
                  kinds[formCount] = 7;
                  t2091Rows[formCount] = row;
                  formCount++;
               }
            }
         }
         // The value -1 means no slip was selected, and the method then returns an empty string.
         selected = -1;
         #region '**** Select the form ****
         // The first slip is sent whenever any slip qualifies.
         if((formCount != 0) & (firstForm)) {
            selected = 0;
         }
         // The second slip is sent only when exactly two qualify. With one slip, the second-form
         // request yields an empty string.
         if((formCount == 2) && (!firstForm)) {
            selected = 1;
         }
         #region '**** Produce output ****
         if(selected != -1) {
            if(kinds[selected] == 1) {
               return SX(w2Rows[selected]);
            }
            if(kinds[selected] == 6) {
               return MEI(tl2Rows[selected]);
            }
            if(kinds[selected] == 7) {
               return KEI(t2091Rows[selected]);
            }
            // Kinds 2 to 5 build their own record through NG. A form that does not override NG
            // contributes an empty string.
            return forms[selected].NG();
         }
         #endregion
         #endregion
         return "";
      }
      /// <summary>
      /// Builds the slip record for one TL2 row. The fixed-width header fields and the three blank
      /// name blocks come first, followed by the amounts that are present.
      /// </summary>
      private string MEI(int row) {
         TL2Row tl2 = O.DataCache.TL2.Rows[row] as TL2Row;
         string record = GMD.N(198);
         record += GMD.N(203);
         record += GMD.N(208);
         record += GMD.N(211);
         record += CI.SIN.ToString();
         record += FixStrSize(GMD.N(224), 30);
         record += FixStrSize(GMD.N(224), 30);
         record += GMD.N(227);
         record += GMD.N(240);
         record += GMD.N(240);
         record += GMD.N(257);
         record += GMD.N(276);
         record += GMD.N(285);
         record += GMD.N(208);
         record += FixStrSize(GMD.N(224), 15);
         record += GMD.N(302);
         record += FixStrSize(GMD.N(224), 96);
         record += FixStrSize(GMD.N(224), 96);
         record += GMD.N(311);
         bool first;
         string amount;
         for(int i = 0; i < 3; i++) {
            record += FixStrSize(GMD.N(224), 30);
            record += FixStrSize(GMD.N(224), 30);
            record += GMD.N(240);
            record += GMD.N(211);
         }
         first = true;
         if(Nzero(tl2.L8523)) {
            // Rounding to two places and then casting to int drops the cents, so 1234.56 is
            // written as "1234".
            amount = System.Convert.ToString((int)System.Math.Round(tl2.L8523, 2));
            record = record + GMD.N(318) + amount;
            first = false;
         }
         if(Nzero(tl2.L8528)) {
            amount = System.Convert.ToString((int)System.Math.Round(tl2.L8528, 2));
            // A separator goes before every amount except the first one written, so a single
            // amount is never preceded by a separator.
            if(!first) {
               record += GMD.N(327);
            }
            record = record + GMD.N(330) + amount;
            first = false;
         }
         if(Nzero(tl2.L9200)) {
            amount = System.Convert.ToString((int)System.Math.Round(tl2.L9200, 2));
            if(!first) {
               record += GMD.N(327);
            }
            record = record + GMD.N(339) + amount;
         }
         record += GMD.N(348);
         return record;
      }
      /// <summary>
      /// Builds the slip record for one T2091 row. Its header layout matches the TL2 record, except
      /// that the description and date fields are filled in.
      /// </summary>
      private string KEI(int row) {
         T2091Row t2091 = O.DataCache.T2091.Rows[row] as T2091Row;
         string record = GMD.N(357),
            description = "";
         if(!t2091.IsStreetNull()) {
            if(t2091.Street.Length > 0) {
               description = t2091.Street;
            }
         }
         if(!t2091.IsCityNull()) {
            if(t2091.City.Length > 0) {
               description = description + GMD.N(362) + t2091.City;
            }
         }
         if(!t2091.IsProvNull()) {
            if(t2091.Prov.Length > 0) {
               description = description + GMD.N(224) + t2091.Prov;
            }
         }
         string date = GMD.N(227);
         if(!t2091.IsPCNull()) {
            // Only a date of exactly six characters is used. Any other length leaves the default
            // from GMD.N(227).
            if(t2091.PC.Length == 6) {
               date = t2091.PC;
            }
         }
         record += GMD.N(203);
         record += GMD.N(208);
         record += GMD.N(211);
         record += CI.SIN.ToString();
         record += FixStrSize(GMD.N(224), 30);
         record += FixStrSize(MakeValidAddress(description), 30);
         record += date;
         record += GMD.N(240);
         record += GMD.N(240);
         record += GMD.N(257);
         record += GMD.N(276);
         record += GMD.N(285);
         record += GMD.N(208);
         record += FixStrSize(GMD.N(224), 15);
         record += GMD.N(302);
         record += FixStrSize(GMD.N(224), 96);
         record += FixStrSize(GMD.N(224), 96);
         record += GMD.N(311);
         bool first;
         string amount;
         for(int i = 0; i < 3; i++) {
            record += FixStrSize(GMD.N(224), 30);
            record += FixStrSize(GMD.N(224), 30);
            record += GMD.N(240);
            record += GMD.N(211);
         }
         first = true;
         if(Nzero(t2091.L9954)) {
            amount = System.Convert.ToString((int)System.Math.Round(t2091.L9954, 2));
            record = record + GMD.N(367) + amount;
            first = false;
         }
         if(!t2091.IsL9955Null()) {
            // T is written only when it is exactly four characters long. Otherwise the field is
            // left out entirely, without a separator.
            if(t2091.L9955.Length == 4) {
               if(!first) {
                  record += GMD.N(327);
               }
               record = record + GMD.N(376) + t2091.L9955;
               first = false;
            }
         }
         if(t2091.L9956 != 0) {
            amount = System.Convert.ToString(t2091.L9956);
            // A one-digit B gets GMD.N(208) prepended, so 7 and 17 are written with the same
            // number of characters.
            if(amount.Length == 1) {
               amount = GMD.N(208) + amount;
            }
            if(!first) {
               record += GMD.N(327);
            }
            record = record + GMD.N(385) + amount;
            first = false;
         }
         record += GMD.N(348);
         return record;
      }
      /// <summary>
      /// Wraps the selected slip record with its record-type marker and the length prefix. C
      /// chooses both the marker and whether the first or second slip is sent.
      /// </summary>
      public string DEI(bool C) {
         try {
            string record = "";
            record = GMD.N(394);
            if(C) {
               record += GMD.N(399);
            } else {
               record += GMD.N(404);
            }
            record += SEI(C);
            // The four extra characters count the prefix itself. A 250-character body gets the
            // prefix "0254". PadLeft never shortens the value, so bodies over 9995 characters
            // produce a prefix longer than four digits.
            string size = System.Convert.ToString(record.Length + 4);
            size = size.PadLeft(4, '0');
            record = record.Insert(0, size);
            return record;
         } catch(Exception ex) {
            O.DisableNotification = false;
            throw ex;
         }
      }
      /// <summary>
      /// Builds the main return record. The field order is fixed, so every field below must keep
      /// its position and width, and the length prefix is added last.
      /// </summary>
      public string ZEI() {
         try {
            string record = "";
            string fileMarker = GMD.N(409);
            string exemptCode = GMD.N(416);
            string filingState = TaxEngineManager.TAX_YEARST;
            string transaction, ssn, ppin, suffix, middle, address, street, cityLine, phone, foreign, date, agi, totalTax, withheld;
            DataTable firstForms, lastForms;
            string dependents, impaired, contact, pinDate, pinFlag, spouseFlag, pinCount, protection;
            double refund, taxpayerRepaid, spouseRepaid;
            string lastRecords, size;
            string userId = CI.SIN.ToString(),
               stateCode = ProvicialSymbol(GetString(CI, "State")).Trim();
            #region '**** Check whether it is test or prod ****
            transaction = GMD.N(240);
            if(S) {
               fileMarker = GMD.N(445);
            }
            // A nonzero SSD.WI switches to the preparer variant. Only that variant can carry the
            // financial transaction code in the transaction field.
            if(SSD.WI != 0) {
               exemptCode = GMD.N(452);
               if(Nzero(GetValue("FinancialTransactionIndicatorGrp", "FinancialTransactionIndicator"))) {
                  transaction = FixStrSize(SSD.D.P, 8);
               }
            }
            #endregion
            record += GMD.N(399);
            record += filingState;
            record += transaction;
            record += userId;
            record += CI.DateOfBirth;
            record += ProvSymbol;
            record += ProvSymbol;
            record += CI.MaritalStatus;
            ssn = GMD.N(257);
            ppin = GMD.N(302);
            // Because && binds tighter than ||, this condition means: form 1040, or form 8879, or
            // form 8888 only when EFileForTaxpayer is "X".
            if(CI.MaritalStatus.Equals("1040") || (CI.MaritalStatus.Equals("8879") || CI.MaritalStatus.Equals("8888") && GetString(PI, "EFileForTaxpayer").Equals("X"))) {
               ssn = System.Convert.ToString(CI.SpouseSIN);
               // Any SSN that is not exactly nine digits is replaced by the default, so the field
               // width stays the same.
               if(ssn.Length != 9) {
                  ssn = GMD.N(257);
               }
               ppin = GetString(CI, "PPINUM");
               if(ppin.Length == 0) {
                  ppin = GMD.N(302);
               } else {
                  ppin = FixStrSize(ppin, 4);
               }
            }
            record += ssn;
            record += ppin;
            suffix = "";
            if(!CI.IsInitialNull()) {
               suffix = CI.Initial;
            }
            record += FixStrSize(CI.FirstName + GMD.N(224) + suffix, 30);
            record += FixStrSize(CI.LastName, 30);
            middle = "";
            if(!CI.IsCareOfNull()) {
               if(CI.CareOf.Length != 0) {
                  middle = CI.CareOf;
               }
            }
            record += FixStrSize(middle, 26);
            address = "";
            // The apartment text gets an "APT" prefix unless it already contains "APT" in any
            // letter case.
            if(!CI.IsRRNull() && CI.RR.Length != 0) {
               if(!CI.RR.ToUpper().Contains("APT")) {
                  address = "APT" + CI.RR;
               } else {
                  address = CI.RR;
               }
            }
            street = "";
            if(!CI.IsRRNull()) {
               if(CI.PoBox.Length != 0) {
                  street = MakeValidAddress(CI.PoBox);
                  if(!street.ToUpper().Contains("Alabama")) {
                     if(!street.ToUpper().Contains("AL")) {
                        if(TaxApplication.taxFormLanguage == TaxFormLanguage.English) {
                           street = "Alabama" + street;
                        } else {
                           street = "AL" + street;
                        }
                     }
                  }
                  address = address + GMD.N(224) + street;
               }
            }
            cityLine = "";
            if(!CI.IsAptNumbNull()) {
               if(CI.AptNumb.Length > 0) {
                  // City, then T, then W are joined with a separator after each of the first two.
                  // Any part that is missing or empty is skipped.
                  cityLine = cityLine + CI.AptNumb + GMD.N(224);
               }
            }
            if(!CI.IsStreetNumbNull()) {
               if(CI.StreetNumb.Length > 0) {
                  cityLine = cityLine + CI.StreetNumb + GMD.N(224);
               }
            }
            if(!CI.IsStreetNameNull() && CI.StreetName.Length > 0) {
               cityLine += CI.StreetName;
            }
            if(cityLine.Length != 0) {
               address = address + GMD.N(224) + cityLine;
            }
            record += FixStrSize(MakeValidAddress(address.Trim()), 60);
            record += FixStrSize(MakeValidAddress(CI.City), 50);
            record += CI.ProvTerr;
            record += CI.PostalCode;
            record += FixStrSize(!CI.IsEmailNull() ? CI.Email : GMD.N(224), 75);
            phone = GMD.N(240);
            if(!CI.IsMovDtNull()) {
               if(CI.MovDt.Length == 8) {
                  phone = CI.MovDt;
               }
            }
            record += phone;
            foreign = GMD.N(208);
            if(!CI.IsAdrChNull()) {
               if(CI.AdrCh.Equals("X")) {
                  foreign = GMD.N(475);
               } else if(CI.AdrCh.Equals("")) {
                  foreign = GMD.N(478);
               }
            }
            record += foreign;
            date = GetString(CI, "F2085DATE");
            // The F2085 date is preferred and I8833 is the fallback. Only a ten-character value is
            // accepted, and if neither qualifies the default from GMD.N(619) is used.
            if(date.Length != 10) {
               date = GetString(CI, "I8833DATE");
            }
            if(date.Length != 10) {
               date = GMD.N(619);
            }
            record += date;
            record += CI.Language.Equals("1") ? GMD.N(475) : GMD.N(478);
            // TNI runs before the form lists are built, and both lists pass through ANI before any
            // of them are written into the record.
            ResetSupportFieldSet();
            firstForms = GetFedNetFileTable();
            lastForms = GetProvNetFileTable();
            SetSupportFieldForTable(firstForms);
            SetSupportFieldForTable(lastForms);
            agi = "";
            totalTax = "";
            withheld = "";
            // These three totals are filled only when YMI is true. When it is false, they are
            // written as nine zeros.
            if(IsSpouseInfoRequired) {
               if(!GetString(CI, "2022_MarriedOnDifferentTimes").Equals("X")) {
                  if(!Zero(CI.SpouceNetIncome)) {
                     // The int cast drops the fraction. The value is then cut to its first nine
                     // characters and zero-padded, so 52000 becomes "000052000".
                     agi = System.Convert.ToString((int)CI.SpouceNetIncome);
                  }
               }
               if(!Zero(CI.SpouceUCCB)) {
                  totalTax = System.Convert.ToString((int)CI.SpouceUCCB);
               }
               if(!Zero(CI.SpouceUCCR)) {
                  withheld = System.Convert.ToString((int)CI.SpouceUCCR);
               }
            }
            if(agi.Length > 9) {
               agi = agi.Substring(0, 9);
            }
            agi = agi.PadLeft(9, '0');
            record += agi;
            if(totalTax.Length > 9) {
               totalTax = totalTax.Substring(0, 9);
            }
            totalTax = totalTax.PadLeft(9, '0');
            record += totalTax;
            if(withheld.Length > 9) {
               withheld = withheld.Substring(0, 9);
            }
            withheld = withheld.PadLeft(9, '0');
            record += withheld;
            if(O.IsDead && SSD.WI != 0) {
               record += GMD.N(475);
               record += CI.DateOfDeath;
            } else {
               record += GMD.N(208);
               record += GMD.N(240);
            }
            string agencyEin;
            if(O.IsBankrupt && SSD.WI != 0) {
               record += GMD.N(475);
               agencyEin = GMD.N(257);
               // The agency EIN is written twice only when ProvSymbol is "4". For other values, the second
               // EIN field gets the default from GMD.N(257).
               if((int)CI.PostBankruptInc != 0) {
                  agencyEin = System.Convert.ToString((int)CI.PostBankruptInc);
               }
               record += agencyEin.PadLeft(9, '0');
               if(ProvSymbol.Equals("4")) {
                  record += agencyEin.PadLeft(9, '0');
               } else {
                  record += GMD.N(257);
               }
            } else {
               record += GMD.N(208);
               record += GMD.N(257);
               record += GMD.N(257);
            }
            int filingStatus;
            filingStatus = NEI;
            dependents = GMD.N(683);
            // The dependents count from PMI is written as two digits, for example 3 becomes "03".
            // This happens only for a filing status of 1 or 2 when O.UE is off; otherwise the
            // default from GMD.N(683) is used.
            if(filingStatus <= 2 && !O.IsBankrupt) {
               dependents = System.Convert.ToString(GetNumberOfSFDs);
               dependents = dependents.PadLeft(2, '0');
            }
            record += dependents;
            record += fileMarker;
            record += exemptCode;
            string preparer, description;
            if(SSD.WI != 0) {
               preparer = ApplicationStorage.Q("preparerDescription");
               string text;
               // A null or empty stored description falls back to the ERO text before it is passed
               // through NKI at width 37.
               if(preparer == null || preparer.Equals(string.Empty)) {
                  text = "Electronic Returns Originator (ERO)";
               } else {
                  text = preparer;
               }
               description = text;
               record += FixStrSize(description, 37);
            } else {
               record += FixStrSize(GMD.N(224), 37);
            }
            record += K;
            // The IPPIN flag is read only when the IPPIN column is not null in this row.
            if(!CI.IsNull(CI.Table.Columns["IPPIN"])) {
               record += CI.SpouseSelfEmployed.Equals("Y") ? GMD.N(475) : GMD.N(208);
            } else {
               record += GMD.N(208);
            }
            // The field has three states: Yes, No, and anything else, which keeps the default from
            // GMD.N(208).
            impaired = GMD.N(208);
            if(GetString(CI, "VisuallyImpaired").Equals("Yes")) {
               impaired = GMD.N(478);
            } else if(GetString(CI, "VisuallyImpaired").Equals("No")) {
               impaired = GMD.N(475);
            }
            record += impaired;
            contact = GMD.N(683);
            if(GetString(CI, "ContactMe").Equals("Yes, allow an employee...")) {
               contact = GMD.N(404);
            } else if(GetString(CI, "ContactMe").Equals("No")) {
               contact = GMD.N(399);
            }
            record += contact;
            pinDate = GMD.N(892);
            pinFlag = GMD.N(208);
            spouseFlag = GMD.N(208);
            pinCount = GMD.N(208);
            protection = GMD.N(208);
            string selection, countText, efilerPin;
            int count;
            // Which PIN fields are filled depends on ProvSymbol. Values 2 and 3 carry the PIN date and the
            // spouse flag, 5 carries only the filer flag, and 6 adds the PIN count and the
            // protection flag.
            if(ProvSymbol.Equals("3") || ProvSymbol.Equals("2")) {
               selection = GetString("PIN", "FilerSelectionGrp");
               pinDate = GetString(CI, "SPINDate");
               // Only a five-character PIN date is accepted.
               if(pinDate.Length != 5) {
                  pinDate = GMD.N(892);
               }
               if(selection.Equals("X")) {
                  pinFlag = GMD.N(475);
               } else if(selection.Equals("")) {
                  pinFlag = GMD.N(478);
               }
               if(!CI.IsTlicho2Null()) {
                  if(CI.Tlicho2.Equals("X")) {
                     spouseFlag = GMD.N(475);
                  } else if(CI.Tlicho2.Equals("")) {
                     spouseFlag = GMD.N(478);
                  }
               }
            } else if(ProvSymbol.Equals("5")) {
               selection = GetString("PIN", "FilerSelectionGrp");
               if(selection.Equals("X")) {
                  pinFlag = GMD.N(475);
               } else if(selection.Equals("")) {
                  pinFlag = GMD.N(478);
               }
            } else if(ProvSymbol.Equals("6")) {
               selection = GetString("PIN", "IRSProtection");
               if(selection.Equals("X")) {
                  pinFlag = GMD.N(475);
               } else if(selection.Equals("")) {
                  pinFlag = GMD.N(478);
               }
               countText = GetString("PIN", "FilerSelectionGrp").Trim();
               count = 0;
               // The count is written only when it parses as a whole number from 1 to 5. Any other
               // value keeps the default.
               if(int.TryParse(countText, out count) && count >= 1 && count <= 5) {
                  pinCount = countText;
               }
               efilerPin = GetString("PIN", "EFilerPIN").Trim();
               if(efilerPin.StartsWith("true")) {
                  protection = GMD.N(475);
               } else if(efilerPin.Equals("")) {
                  protection = GMD.N(478);
               }
            }
            record += pinFlag;
            record += pinCount;
            record += protection;
            record += pinDate;
            record += spouseFlag;
            // The state code is written only when it is two characters long and differs from
            // CI.CI.
            if(stateCode.Length == 2 && !stateCode.Equals(CI.ProvTerr)) {
               record += stateCode;
            } else {
               record += GMD.N(203);
            }
            record += GMD.N(998);
            if(II.ForeignProperty.Equals("No")) {
               record += GMD.N(475);
            } else {
               record += GMD.N(478);
            }
            string pin;
            int pinNumber;
            if(SSD.HI == false) {
               if(Nzero(GetValue("FinancialTransactionIndicatorGrp", "FinancialTransactionIndicator"))) {
                  record += GMD.N(1034);
               } else if(PI.IsL490Null() || PI.L490.Equals("X")) {
                  record += GMD.N(1045);
               } else {
                  record += GMD.N(1056);
               }
               pin = SSD.DI;
               // The PIN is appended only when it is five characters long, starts with a letter
               // and the remaining four characters parse as an integer. Any other PIN is silently
               // left out.
               if(pin.Length == 5) {
                  //Verify PIN is 5 characters in length and first character is a letter and rest is a valid integer
                  try {
                     if(Char.IsLetter(pin.Substring(0, 1).ToCharArray()[0])) {
                        if(Int32.TryParse(pin.Substring(1), out pinNumber)) {
                           record = record + GMD.N(1067) + pin;
                        }
                     }
                  } catch(Exception) {
                  }
               }
            }
            if(GetString(PI, "_PayPalGift").Equals("X")) {
               record += GMD.N(1085);
            }
            if(GetString(PI, "_IsApplyingForAppleGiftCard").Equals("X")) {
               record += GMD.N(1107);
            }
            if(GetString(PI, "_IsApplyingForHCProvider").Equals("X")) {
               record += GMD.N(1131);
            }
            if(NoIncome) {
               record += GMD.N(1144);
            }
            bool addFlag;
            string married;
            if(IsMaried) {
               married = GetString(CI, "2022_MarriedOnDifferentTimes");
               if(married.Equals("X")) {
                  // This flag is added only for a MarriedOnDifferentTimes return with no XI
                  // amount. Forms 1040 and 1040-C always add it, even when the WNI check is false.
                  if(Zero(CI.SpouceNetIncome)) {
                     addFlag = true;
                     if(GetString(PI, "F1040_UseServicesToFile").Equals("X")) {
                        addFlag = GenIfSupportField(5522);
                     }
                     if(CI.MaritalStatus.Equals("1040") || CI.MaritalStatus.Equals("1040-C")) {
                        addFlag = true;
                     }
                     if(addFlag) {
                        record += GMD.N(1172);
                     }
                  }
               }
            }
            // The first-form records go after the fixed fields, followed by the tagged optional
            // values.
            record += GMD.N(327);
            record += GenNetFile(firstForms);
            refund = GetMultiValue("LocalStateRefundGroup", "ScheduleARefund");
            // The refund tag takes precedence. The tag for PI.NE is used only under MFJANDHOH and
            // only when PI.EE is absent.
            if(Nzero(refund) && Zero(PI.L371)) {
               record += GMD.N(1203);
            } else if(ProvSymbol.Equals("MFJANDHOH")) {
               if(Zero(PI.L5032)) {
                  if(Nzero(PI.L371)) {
                     record = record + GMD.N(1219) + System.Convert.ToString((int)PI.L371);
                  }
               }
            }
            // Both the taxpayer and spouse amounts include the same TotalSales figure.
            taxpayerRepaid = GetMultiValue("F1040ScheduleA_134b", "NetAmountTheTaxpayerRepaid") + GetMultiValue("F1040S1_VII", "TotalSales");
            spouseRepaid = GetMultiValue("F1040ScheduleA_134b", "NetAmountTheSpouseRepaid") + GetMultiValue("F1040S1_VII", "TotalSales");
            if(NzeroDol(taxpayerRepaid)) {
               record = record + GMD.N(1280) + System.Convert.ToString((int)taxpayerRepaid);
            }
            if(NzeroDol(spouseRepaid)) {
               record = record + GMD.N(1291) + System.Convert.ToString((int)spouseRepaid);
            }
            T1170Row t1170 = O.DataCache.T1170.Rows[P] as T1170Row;
            if(Nzero(t1170.L6822)) {
               if(Zero(GetValue(GMD.N(1302), GMD.N(1333)))) {
                  record += GMD.N(1348);
               }
            }
            if(Nzero(t1170.L6824)) {
               if(Zero(GetValue(GMD.N(1369), GMD.N(1396)))) {
                  record += GMD.N(1411);
               }
            }
            string value;
            if(HasDirectDeposit()) {
               value = GetString(GMD.N(1432), GMD.N(1441));
               if(value.Length != 0) {
                  record = record + GMD.N(1456) + value;
               }
               value = GetString(GMD.N(1432), GMD.N(1465));
               if(value.Length != 0) {
                  record = record + GMD.N(1480) + value;
               }
               value = GetString(GMD.N(1432), GMD.N(1489));
               if(value.Length != 0) {
                  record = record + GMD.N(1504) + value;
               }
            }
            if(SSD.WI != 0) {
               if(Nzero(GetValue("FinancialTransactionIndicatorGrp", "FinancialTransactionIndicator"))) {
                  record = record + GMD.N(1513) + ToDolCents(Q.Line484);
                  record = record + GMD.N(1524) + ToDolCents(GetValue("FinancialTransactionIndicatorGrp", "FinancialTransactionIndicator"));
                  record = record + GMD.N(1535) + GetString("FinancialTransactionIndicatorGrp", GMD.N(1546)) + GetString("FinancialTransactionIndicatorGrp", GMD.N(1559)) + GetString("FinancialTransactionIndicatorGrp", GMD.N(1572));
               }
            }
            lastRecords = GenNetFile(lastForms);
            // The separator and the last-form records are added only when there is at least one
            // last-form record.
            if(lastRecords.Length != 0) {
               record += GMD.N(327);
               record += lastRecords;
            }
            record += GMD.N(348);
            // The length prefix counts itself, using the same rule as in DEI.
            size = System.Convert.ToString(record.Length + 4);
            size = size.PadLeft(4, '0');
            record = record.Insert(0, size);
            return record;
         } catch(Exception ex) {
            O.DisableNotification = false;
            throw ex;
         }
      }
      #endregion
      #region '**** XML Schemas ****
      /// <summary>
      /// Each access builds a new schema set from the resources embedded in this assembly, prefixed
      /// by RNI. The set is not compiled here.
      /// </summary>
      public static XmlSchemaSet REI {
         get {
            Assembly assembly = Assembly.GetExecutingAssembly();
            XmlSchemaSet schemas = new XmlSchemaSet();
            XmlTextReader reader = new XmlTextReader(assembly.GetManifestResourceStream(assemblyName + ".TYPES.1040_ErrorMessage_Request_1.xsd"));
            XmlSchema requestSchema = schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(assemblyName + ".TYPES.elements.xsd"));
            schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(assemblyName + ".Interop.1120.Common.Types.IntuitUtility.IntuitTypes.xsd"));
            XmlSchema utilitySchema = schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(assemblyName + ".Interop.IEA.KnowledgeRoot.Interop_1040_Common_Types.elements.xsd"));
            XmlSchema elementsSchema = schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(assemblyName + ".Interop.IEA.KnowledgeRoot.Interop_1040_Common_Types.Types.xsd"));
            XmlSchema typesSchema = schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(assemblyName + ".Interop.Common.Types.AccountType.SE.1041.SE_Element.xsd"));
            XmlSchema accountSchema = schemas.Add(null, reader);
            return schemas;
         }
      }
      #endregion

   }
}
