/*
 * Builds fixed-width electronic-filing records from rows of a shared dataset, and loads a set of
 * embedded XML schemas. The constructor caches row P of many tables from O.TS in typed fields, and
 * the record builders read those fields. DEI wraps the text chosen by SEI, which scans several
 * form sources and returns the first or second match. ZEI builds the main record by joining
 * taxpayer fields, flags and helper output in a fixed order. Both builders put a four-digit length
 * prefix on the record, and both set O.VS to false before rethrowing any exception.
 */
using System;
using System.Data;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using ZenleRex.TaxEngine2018;
using static ZenleRex.TaxEngine2018.TaxDataRep;

namespace A {
   public abstract partial class BIS:UND {
      /// <summary>
      /// Owner passed to the constructor. Every table read goes through O.TS, and both record
      /// builders clear O.VS when they fail.
      /// </summary>
      protected PSD O;
      /// <summary>
      /// Row index for all per-user table reads. The constructor sets it to 0, so each cached field
      /// refers to the first row of its table.
      /// </summary>
      protected int P;
      /// <summary>
      /// Each row field below is filled with an 'as' cast, so a row of another type leaves the
      /// field null instead of throwing.
      /// </summary>
      protected CCK B;
      protected UYM L;
      protected YYM U;
      protected IIK Q;
      protected CIK V;
      /// <summary>
      /// The constructor writes PSD.E into CI.YE. ZEI takes most of its taxpayer values from this
      /// row.
      /// </summary>
      protected XYM CI;
      protected GYM II;
      protected NCK EI;
      protected SCK NI;
      protected VYM MI;
      protected AVM KI;
      protected CVM DI;
      /// <summary>
      /// The constructor assigns ZI from P428. RI is declared alongside it but is not set there.
      /// </summary>
      protected XQM ZI, RI;
      protected CVM FI;
      protected XYM TI;
      protected CCK AI;
      protected TVM HI;
      protected DVM WI;
      protected SCK OI;
      protected HQM PI;
      protected VYM BI;
      protected UYM JI;
      protected CIK UI;
      private short[] QI, VI, GI;
      private bool[] XI;
      private bool CE, IE;
      private static DataSet NE;

      /// <summary>
      /// Each concrete subclass must supply this string.
      /// </summary>
      public abstract string AG();

      protected string EE = "";

      private static int C = 0;
      /// <summary>
      /// Computed by GMD.N when the type is first initialized, like the other GMD.N-backed statics.
      /// </summary>
      public static string E = GMD.N(8564);
      private static string N = "";
      /// <summary>
      /// When true, ZEI writes GMD.N(445) as the file marker instead of GMD.N(409).
      /// </summary>
      private static bool S = false;
      public static bool M = false;
      /// <summary>
      /// ZEI appends this text verbatim, right after the 37-character preparer description.
      /// </summary>
      private static string K = "PF";
      public static string D = GMD.N(12315);
      private static int Z = 14, R = 6, T = 1, A = 8, W = 1, YI;
      private static string[] SE = new string[] {
         "0506292526","0506292526","0506292526","0506292526","0506292526","0506292526","0506292526"
      };
      /// <summary>
      /// Form code strings. The last entry is produced by GMD.N at type initialization.
      /// </summary>
      private static string[] ME = new string[] {
         "3600", "5600", "3400", "4550", "4515", "1099R", "5498", "M1099R", "1098R", "1098E", "1098T", "W2G", "1099C", "FIN", "W2", "RRB6", "1099INT", "1099OID", "1099G", "MISC", "SSA1099", "1099SA", "1099DIV", "1099S", "1099B", "1099K", "1099MISC", "1099NEC", GMD.N(12605)
      };
      private static FilingsTabDataTable KE = null;
      private static FilingsValuesDataTable DE = null;
      private static EGM ZE = null;
      private static int RE = 0;
      private static int FE = 0;
      private static string TE = "";
      private static long AE = -1;
      private static int HE = -1;

      /// <summary>
      /// Reads row 0 of each listed table. Each table must already hold at least one row, because
      /// DataRowCollection's indexer throws IndexOutOfRangeException on an empty table. OI and NI
      /// both point at the same UserSchedule2 row, and MI and BI both point at the same
      /// UserFedWorkSheet row.
      /// </summary>
      public BIS(PSD C) {
         O = C;
         P = 0;
         L = O.TS.UserFederalTax.Rows[P] as UYM;
         U = O.TS.UserNetFederalTax.Rows[P] as YYM;
         Q = O.TS.UserTaxResult.Rows[P] as IIK;
         V = O.TS.UserTaxableIncome.Rows[P] as CIK;
         CI = O.TS.UserInfo.Rows[P] as XYM;
         // This line needs CI to be assigned on the line above. It also runs before O.KM is
         // called.
         CI.YE = PSD.E;
         O.KM("Scenario", "Individual", PSD.N);
         II = O.TS.UserIncome.Rows[P] as GYM;
         B = O.TS.UserNetIncome.Rows[P] as CCK;
         NI = O.TS.UserSchedule2.Rows[P] as SCK;
          EI =O.TS.UserSchedule11.Rows[P] as NCK;
         MI = O.TS.UserFedWorkSheet.Rows[P] as VYM;
         KI = O.TS.PWS.Rows[P] as AVM;
         DI = O.TS.P479.Rows[P] as CVM;
         ZI = O.TS.P428.Rows[P] as XQM;
         HI = O.TS.PS2.Rows[P] as TVM;
         OI = O.TS.UserSchedule2.Rows[P] as SCK;
         WI = O.TS.PS11.Rows[P] as DVM;
         PI = O.TS.NETFILE.Rows[P] as HQM;
         BI = O.TS.UserFedWorkSheet.Rows[P] as VYM;
      }
      /// <summary>
      /// Returns true only when both checks pass. First, the trimmed State value must be empty or
      /// equal IX. Second, VG(false) must return an empty collection. For example, State "" with no
      /// VG entries gives true, while any VG entry gives false whatever the state.
      /// </summary>
      public bool EEI() {
         string state = USI(YNI(CI, "State")).Trim();
         if(state.Length != 0) {
            if(!state.Equals(IX)) {
               return false;
            }
         }
         if(VG(false).Count > 0) {
            return false;
         }
         return true;
      }
      /// <summary>
      /// Starts from PMI and returns 0 when PMI is 0. Otherwise it subtracts 1 when O.UK("C", 0)
      /// exists and its OG is set, and returns the result only if it is 1 or 2. For example, PMI 3
      /// with OG set gives 2, PMI 3 without it gives 0, and PMI 2 with it gives 1. The result is
      /// always 0, 1 or 2.
      /// </summary>
      public int NEI {
         get {
            int status = PMI;
            if(status == 0) {
               return 0;
            }
            BIS otherForm = O.UK("C", 0);
            if(otherForm != null) {
               if(otherForm.OG) {
                  status -= 1;
               }
            }
            if(status == 1 || status == 2) return status;
            return 0;
         }
      }
      /// <summary>
      /// Default record text is empty. SEI calls this on a selected form, so a subclass that does
      /// not override it contributes nothing.
      /// </summary>
      public virtual string NG() {
         return "";
      }
      #region '**** Efile Methods ****
      /// <summary>
      /// Counts matches across seven sources in a fixed order: rows where PG holds, then "G",
      /// "W2G", "A" and "E" forms with OG set, then TL2 rows, then T2091 rows. Only the first two
      /// matches are kept, each as a kind code 1 to 7 plus either its row index or its form. That
      /// order decides which match counts as first.
      /// </summary>
      private string SEI(bool firstForm) {
         BIS form;
         #region '**** Variables ****
         BIS[] forms = new BIS[2];
         int[] kinds = new int[2],
            w2Rows = new int[2],
            tl2Rows = new int[2],
            t2091Rows = new int[2];
         int formCount = 0, // Number of forms 
         selected;
         DataTable w2Table;
         #endregion
         w2Table = O.WS(GMD.N(135));
         // formCount keeps rising past 2 so that it holds the total. The selection step below
         // depends on that total.
         for(int row = 0; row < w2Table.Rows.Count; row++) {
            if(PG(row)) {
               if(formCount < 2) {
                  kinds[formCount] = 1;
                  w2Rows[formCount] = row;
               }
               formCount++;
            }
         }
         for(int index = 0; index < 24; index++) {
            form = O.UK("G", index);
            if(form != null) {
               if(form.OG) {
                  if(formCount < 2) {
                     kinds[formCount] = 2;
                     forms[formCount] = form;
                  }
                  formCount++;
               }
            }
         }
         for(int index = 0; index < 6; index++) {
            form = O.UK("W2G", index);
            if(form != null) {
               if(form.OG) {
                  if(formCount < 2) {
                     kinds[formCount] = 3;
                     forms[formCount] = form;
                  }
                  formCount++;
               }
            }
         }
         for(int index = 0; index < ZMD.YV; index++) {
            form = O.UK("A", index);
            if(form != null) {
               if(form.OG) {
                  if(formCount < 2) {
                     kinds[formCount] = 4;
                     forms[formCount] = form;
                  }
                  formCount++;
               }
            }
         }
         for(int index = 0; index < 3; index++) {
            form = O.UK("E", index);
            if(form != null) {
               if(form.OG) {
                  if(formCount < 2) {
                     kinds[formCount] = 5;
                     forms[formCount] = form;
                  }
                  formCount++;
               }
            }
         }
         // Only the first three TL2 rows are checked. Any exception while reading a row, such as a
         // failed cast leaving tl2 null, is swallowed, so that row is simply not counted.
         for(int row = 0; row < 3 && row < O.TS.TL2.Rows.Count; row++) {
            try {
               PYM tl2 = O.TS.TL2.Rows[row] as PYM;
               if(ISI(tl2.AS) || ISI(tl2.HS) || ISI(tl2.JS)) {
                  if(formCount < 2) {
                     kinds[formCount] = 6;
                     tl2Rows[formCount] = row;
                  }
                  formCount++;
               }
            } catch(Exception) {
            }
         }
         // Every T2091 row is checked. Null-checking the cast replaces the try block used for TL2.
         for(int row = 0; row < O.TS.T2091.Rows.Count; row++) {
            PXM t2091 = O.TS.T2091.Rows[row] as PXM;
            if(t2091 != null) {
               if(ISI(t2091.A)) {
                  if(formCount < 2) {
                     kinds[formCount] = 7;
                     t2091Rows[formCount] = row;
                  }
                  formCount++;
               }
            }
         }
         selected = -1;
         #region '**** Select the form ****
         // With firstForm true, slot 0 is chosen whenever anything matched.
         if((formCount != 0) & (firstForm)) {
            selected = 0;
         }
         // With firstForm false, slot 1 is chosen only when exactly two matches were found. Three
         // matches leave selected at -1, and the method returns "".
         if((formCount == 2) && (!firstForm)) {
            selected = 1;
         }
         #region '**** Produce output ****
         // Kinds 1, 6 and 7 are built from the stored row index. All other kinds call NG on the
         // stored form.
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
            return forms[selected].NG();
         }
         #endregion
         #endregion
         return "";
      }
      /// <summary>
      /// Builds the record for one TL2 row. It joins fixed GMD.N segments, the user id CI.E, and
      /// blank fields sized through NKI with widths 30, 30, 15, 96 and 96. Up to three tagged
      /// amounts follow in the order AS, JS, HS, and GMD.N(348) closes the record.
      /// </summary>
      private string MEI(int row) {
         PYM tl2 = O.TS.TL2.Rows[row] as PYM;
         string record = GMD.N(198);
         record += GMD.N(203);
         record += GMD.N(208);
         record += GMD.N(211);
         record += CI.E.ToString();
         record += NKI(GMD.N(224), 30);
         record += NKI(GMD.N(224), 30);
         record += GMD.N(227);
         record += GMD.N(240);
         record += GMD.N(240);
         record += GMD.N(257);
         record += GMD.N(276);
         record += GMD.N(285);
         record += GMD.N(208);
         record += NKI(GMD.N(224), 15);
         record += GMD.N(302);
         record += NKI(GMD.N(224), 96);
         record += NKI(GMD.N(224), 96);
         record += GMD.N(311);
         bool first;
         string amount;
         // Writes the same blank group three times, each made of two 30-wide fields and two fixed
         // segments.
         for(int i = 0; i < 3; i++) {
            record += NKI(GMD.N(224), 30);
            record += NKI(GMD.N(224), 30);
            record += GMD.N(240);
            record += GMD.N(211);
         }
         first = true;
         if(ISI(tl2.AS)) {
            // Rounding to two decimals and then casting to int drops the fraction, so 12.75 is
            // written as 12.
            amount = System.Convert.ToString((int)System.Math.Round(tl2.AS, 2));
            record = record + GMD.N(318) + amount;
            first = false;
         }
         if(ISI(tl2.JS)) {
            amount = System.Convert.ToString((int)System.Math.Round(tl2.JS, 2));
            // GMD.N(327) separates tagged amounts. The first flag keeps it from appearing before
            // the first amount written.
            if(!first) {
               record += GMD.N(327);
            }
            record = record + GMD.N(330) + amount;
            first = false;
         }
         if(ISI(tl2.HS)) {
            amount = System.Convert.ToString((int)System.Math.Round(tl2.HS, 2));
            if(!first) {
               record += GMD.N(327);
            }
            record = record + GMD.N(339) + amount;
         }
         record += GMD.N(348);
         return record;
      }
      /// <summary>
      /// Builds the record for one T2091 row. Its layout matches MEI, but the second 30-wide field
      /// holds a description and a date from the row, and the trailing tagged values are A, T and
      /// B.
      /// </summary>
      private string KEI(int row) {
         PXM t2091 = O.TS.T2091.Rows[row] as PXM;
         string record = GMD.N(357),
            description = "";
         // The description joins M, Z and K, each used only when its null check is false and its
         // text is non-empty. Z is preceded by GMD.N(362) and K by GMD.N(224). If M is missing,
         // the description starts with Z's separator.
         if(!t2091.HN()) {
            if(t2091.M.Length > 0) {
               description = t2091.M;
            }
         }
         if(!t2091.VN()) {
            if(t2091.Z.Length > 0) {
               description = description + GMD.N(362) + t2091.Z;
            }
         }
         if(!t2091.PN()) {
            if(t2091.K.Length > 0) {
               description = description + GMD.N(224) + t2091.K;
            }
         }
         string date = GMD.N(227);
         if(!t2091.UN()) {
            // The row's date is used only when it is exactly six characters long. Otherwise the
            // GMD.N(227) default stays.
            if(t2091.D.Length == 6) {
               date = t2091.D;
            }
         }
         record += GMD.N(203);
         record += GMD.N(208);
         record += GMD.N(211);
         record += CI.E.ToString();
         record += NKI(GMD.N(224), 30);
         record += NKI(KKI(description), 30);
         record += date;
         record += GMD.N(240);
         record += GMD.N(240);
         record += GMD.N(257);
         record += GMD.N(276);
         record += GMD.N(285);
         record += GMD.N(208);
         record += NKI(GMD.N(224), 15);
         record += GMD.N(302);
         record += NKI(GMD.N(224), 96);
         record += NKI(GMD.N(224), 96);
         record += GMD.N(311);
         bool first;
         string amount;
         for(int i = 0; i < 3; i++) {
            record += NKI(GMD.N(224), 30);
            record += NKI(GMD.N(224), 30);
            record += GMD.N(240);
            record += GMD.N(211);
         }
         first = true;
         if(ISI(t2091.A)) {
            amount = System.Convert.ToString((int)System.Math.Round(t2091.A, 2));
            record = record + GMD.N(367) + amount;
            first = false;
         }
         if(!t2091.CS()) {
            // T is written only when it is exactly four characters long.
            if(t2091.T.Length == 4) {
               if(!first) {
                  record += GMD.N(327);
               }
               record = record + GMD.N(376) + t2091.T;
               first = false;
            }
         }
         // A zero B is left out. A one-digit value gets GMD.N(208) put in front, so 7 is written
         // as GMD.N(208) followed by "7".
         if(t2091.B != 0) {
            amount = System.Convert.ToString(t2091.B);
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
      /// C picks GMD.N(399) or GMD.N(404) after the GMD.N(394) header, and it also decides whether
      /// SEI returns its first or second match.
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
            // The prefix counts its own four characters. A 120-character body becomes "0124"
            // followed by the body, for 124 characters in total.
            string size = System.Convert.ToString(record.Length + 4);
            size = size.PadLeft(4, '0');
            record = record.Insert(0, size);
            return record;
         } catch(Exception ex) {
            O.VS = false;
            throw ex;
         }
      }
      /// <summary>
      /// Builds the main record. Segment order and widths are fixed, so moving or resizing any
      /// append shifts every later field. Form lists from VMI and GMI are written near the middle
      /// and at the end through HKI.
      /// </summary>
      public string ZEI() {
         try {
            string record = "";
            string fileMarker = GMD.N(409);
            string exemptCode = GMD.N(416);
            string filingState = PSD.N;
            string transaction, ssn, ppin, suffix, middle, address, street, cityLine, phone, foreign, date, agi, totalTax, withheld;
            DataTable firstForms, lastForms;
            string dependents, impaired, contact, pinDate, pinFlag, spouseFlag, pinCount, protection;
            double refund, taxpayerRepaid, spouseRepaid;
            string lastRecords, size;
            string userId = CI.E.ToString(),
               stateCode = USI(YNI(CI, "State")).Trim();
            #region '**** Check whether it is test or prod ****
            // Defaults come first. A nonzero SSD.WI switches the exempt code, and when the
            // financial transaction indicator also passes ISI, the transaction field becomes
            // SSD.D.P at width 8.
            transaction = GMD.N(240);
            if(S) {
               fileMarker = GMD.N(445);
            }
            if(SSD.WI != 0) {
               exemptCode = GMD.N(452);
               if(ISI(XNI("FinancialTransactionIndicatorGrp", "FinancialTransactionIndicator"))) {
                  transaction = NKI(SSD.D.P, 8);
               }
            }
            #endregion
            record += GMD.N(399);
            record += filingState;
            record += transaction;
            record += userId;
            record += CI.KI;
            // IX is appended twice in a row.
            record += IX;
            record += IX;
            record += CI.WI;
            ssn = GMD.N(257);
            ppin = GMD.N(302);
            // && binds tighter than ||, so this reads as WI "1040", or WI "8879", or WI "8888"
            // together with EFileForTaxpayer "X". Only those cases replace the default SSN and
            // PPIN fields.
            if(CI.WI.Equals("1040") || (CI.WI.Equals("8879") || CI.WI.Equals("8888") && YNI(PI, "EFileForTaxpayer").Equals("X"))) {
               ssn = System.Convert.ToString(CI.JI);
               // The value from CI.JI is used only when it has exactly nine characters. An
               // eight-digit value falls back to GMD.N(257).
               if(ssn.Length != 9) {
                  ssn = GMD.N(257);
               }
               ppin = YNI(CI, "PPINUM");
               if(ppin.Length == 0) {
                  ppin = GMD.N(302);
               } else {
                  ppin = NKI(ppin, 4);
               }
            }
            record += ssn;
            record += ppin;
            suffix = "";
            if(!CI.UN()) {
               suffix = CI.D;
            }
            record += NKI(CI.N + GMD.N(224) + suffix, 30);
            record += NKI(CI.S, 30);
            middle = "";
            if(!CI.AS()) {
               if(CI.B.Length != 0) {
                  middle = CI.B;
               }
            }
            record += NKI(middle, 26);
            address = "";
            // The apartment text gets "APT" in front unless its upper-cased form already contains
            // "APT".
            if(!CI.LS() && CI.Q.Length != 0) {
               if(!CI.Q.ToUpper().Contains("APT")) {
                  address = "APT" + CI.Q;
               } else {
                  address = CI.Q;
               }
            }
            street = "";
            if(!CI.PS()) {
               if(CI.U.Length != 0) {
                  street = KKI(CI.U);
                  // The street gets one of two prefixes, chosen by SSD.Z == BND.E, unless the
                  // upper-cased street contains either checked text.
                  if(!street.ToUpper().Contains("Alabama")) {
                     if(!street.ToUpper().Contains("AL")) {
                        if(SSD.Z == BND.E) {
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
            // The city line joins A, T and W, each added only when its null check is false and it
            // is non-empty. It is appended to the address only when the result is non-empty, and
            // the address is then trimmed and written at width 60.
            if(!CI.ES()) {
               if(CI.A.Length > 0) {
                  cityLine = cityLine + CI.A + GMD.N(224);
               }
            }
            if(!CI.CS()) {
               if(CI.T.Length > 0) {
                  cityLine = cityLine + CI.T + GMD.N(224);
               }
            }
            if(!CI.MS() && CI.W.Length > 0) {
               cityLine += CI.W;
            }
            if(cityLine.Length != 0) {
               address = address + GMD.N(224) + cityLine;
            }
            record += NKI(KKI(address.Trim()), 60);
            record += NKI(KKI(CI.V), 50);
            record += CI.CI;
            record += CI.II;
            record += NKI(!CI.ER() ? CI.KN : GMD.N(224), 75);
            phone = GMD.N(240);
            if(!CI.VZ()) {
               // The phone is written only when it is exactly eight characters long. Otherwise
               // GMD.N(240) is written.
               if(CI.IN.Length == 8) {
                  phone = CI.IN;
               }
            }
            record += phone;
            foreign = GMD.N(208);
            // Three-way flag: "X" gives GMD.N(475), empty gives GMD.N(478), and any other value
            // keeps GMD.N(208). pinFlag and spouseFlag below use the same mapping.
            if(!CI.UZ()) {
               if(CI.CN.Equals("X")) {
                  foreign = GMD.N(475);
               } else if(CI.CN.Equals("")) {
                  foreign = GMD.N(478);
               }
            }
            record += foreign;
            // Fallback chain: F2085DATE if it has ten characters, else I8833DATE if it has ten,
            // else GMD.N(619).
            date = YNI(CI, "F2085DATE");
            if(date.Length != 10) {
               date = YNI(CI, "I8833DATE");
            }
            if(date.Length != 10) {
               date = GMD.N(619);
            }
            record += date;
            record += CI.HI.Equals("1") ? GMD.N(475) : GMD.N(478);
            // TNI runs before the two form tables are fetched. ANI is applied to both tables
            // before HKI turns them into text further down.
            TNI();
            firstForms = VMI();
            lastForms = GMI();
            ANI(firstForms);
            ANI(lastForms);
            agi = "";
            totalTax = "";
            withheld = "";
            // The amounts are filled only when YMI is set, and AGI is also skipped when
            // MarriedOnDifferentTimes is "X". Each amount is cast to int, keeps its leftmost nine
            // characters, and is zero-padded to nine. For example, 45678.9 becomes "000045678",
            // and 1234567890 becomes "123456789".
            if(YMI) {
               if(!YNI(CI, "2022_MarriedOnDifferentTimes").Equals("X")) {
                  if(!NSI(CI.XI)) {
                     agi = System.Convert.ToString((int)CI.XI);
                  }
               }
               if(!NSI(CI.YI)) {
                  totalTax = System.Convert.ToString((int)CI.YI);
               }
               if(!NSI(CI.CE)) {
                  withheld = System.Convert.ToString((int)CI.CE);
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
            // Either a flag plus CI.FI, or two default segments.
            if(O.BE && SSD.WI != 0) {
               record += GMD.N(475);
               record += CI.FI;
            } else {
               record += GMD.N(208);
               record += GMD.N(240);
            }
            string agencyEin;
            // The agency number is written once, and written again only when IX is "4". A zero
            // CI.AI keeps the GMD.N(257) default.
            if(O.UE && SSD.WI != 0) {
               record += GMD.N(475);
               agencyEin = GMD.N(257);
               if((int)CI.AI != 0) {
                  agencyEin = System.Convert.ToString((int)CI.AI);
               }
               record += agencyEin.PadLeft(9, '0');
               if(IX.Equals("4")) {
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
            // NEI only yields 0, 1 or 2, so whether PMI is written depends on O.UE. PMI 3 is
            // written as "03".
            if(filingStatus <= 2 && !O.UE) {
               dependents = System.Convert.ToString(PMI);
               dependents = dependents.PadLeft(2, '0');
            }
            record += dependents;
            record += fileMarker;
            record += exemptCode;
            string preparer, description;
            if(SSD.WI != 0) {
               // A null or empty stored preparer description falls back to the literal text.
               // Either one is written at width 37.
               preparer = ApplicationStorage.Q("preparerDescription");
               string text;
               if(preparer == null || preparer.Equals(string.Empty)) {
                  text = "Electronic Returns Originator (ERO)";
               } else {
                  text = preparer;
               }
               description = text;
               record += NKI(description, 37);
            } else {
               record += NKI(GMD.N(224), 37);
            }
            record += K;
            // SE is read only when the IPPIN column is not null. Then "Y" maps to GMD.N(475) and
            // anything else to GMD.N(208).
            if(!CI.IsNull(CI.Table.Columns["IPPIN"])) {
               record += CI.SE.Equals("Y") ? GMD.N(475) : GMD.N(208);
            } else {
               record += GMD.N(208);
            }
            impaired = GMD.N(208);
            // "Yes" maps to GMD.N(478), "No" to GMD.N(475), and any other value keeps GMD.N(208).
            if(YNI(CI, "VisuallyImpaired").Equals("Yes")) {
               impaired = GMD.N(478);
            } else if(YNI(CI, "VisuallyImpaired").Equals("No")) {
               impaired = GMD.N(475);
            }
            record += impaired;
            contact = GMD.N(683);
            // Only these two exact texts change the GMD.N(683) default.
            if(YNI(CI, "ContactMe").Equals("Yes, allow an employee...")) {
               contact = GMD.N(404);
            } else if(YNI(CI, "ContactMe").Equals("No")) {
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
            // IX decides which PIN fields are filled. "2" and "3" set the selection flag, a
            // five-character SPINDate and the spouse flag. "5" sets only the selection flag. "6"
            // sets the protection flag, the count and the EFilerPIN flag. Any other IX keeps every
            // default.
            if(IX.Equals("3") || IX.Equals("2")) {
               selection = YNI("PIN", "FilerSelectionGrp");
               pinDate = YNI(CI, "SPINDate");
               if(pinDate.Length != 5) {
                  pinDate = GMD.N(892);
               }
               if(selection.Equals("X")) {
                  pinFlag = GMD.N(475);
               } else if(selection.Equals("")) {
                  pinFlag = GMD.N(478);
               }
               if(!CI.FZ()) {
                  if(CI.QE.Equals("X")) {
                     spouseFlag = GMD.N(475);
                  } else if(CI.QE.Equals("")) {
                     spouseFlag = GMD.N(478);
                  }
               }
            } else if(IX.Equals("5")) {
               selection = YNI("PIN", "FilerSelectionGrp");
               if(selection.Equals("X")) {
                  pinFlag = GMD.N(475);
               } else if(selection.Equals("")) {
                  pinFlag = GMD.N(478);
               }
            } else if(IX.Equals("6")) {
               selection = YNI("PIN", "IRSProtection");
               if(selection.Equals("X")) {
                  pinFlag = GMD.N(475);
               } else if(selection.Equals("")) {
                  pinFlag = GMD.N(478);
               }
               countText = YNI("PIN", "FilerSelectionGrp").Trim();
               count = 0;
               // The count is used only when it parses to a value from 1 to 5. "7" or "abc" keeps
               // GMD.N(208).
               if(int.TryParse(countText, out count) && count >= 1 && count <= 5) {
                  pinCount = countText;
               }
               efilerPin = YNI("PIN", "EFilerPIN").Trim();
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
            // The state code is written only when it has two characters and differs from CI.CI.
            // Otherwise GMD.N(203) is written.
            if(stateCode.Length == 2 && !stateCode.Equals(CI.CI)) {
               record += stateCode;
            } else {
               record += GMD.N(203);
            }
            record += GMD.N(998);
            if(II.N.Equals("No")) {
               record += GMD.N(475);
            } else {
               record += GMD.N(478);
            }
            string pin;
            int pinNumber;
            // When SSD.HI is false, one of three markers is written, checked in this order: the
            // financial indicator, then PI.KH() or PI.AS "X", then the default.
            if(SSD.HI == false) {
               if(ISI(XNI("FinancialTransactionIndicatorGrp", "FinancialTransactionIndicator"))) {
                  record += GMD.N(1034);
               } else if(PI.KH() || PI.AS.Equals("X")) {
                  record += GMD.N(1045);
               } else {
                  record += GMD.N(1056);
               }
               pin = SSD.DI;
               // SSD.DI is appended with GMD.N(1067) only when it passes every check. "A1234" is
               // accepted, while "12345" fails because its first character is not a letter.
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
            // Each of these three PI flags appends its own fixed segment when it equals "X".
            if(YNI(PI, "_PayPalGift").Equals("X")) {
               record += GMD.N(1085);
            }
            if(YNI(PI, "_IsApplyingForAppleGiftCard").Equals("X")) {
               record += GMD.N(1107);
            }
            if(YNI(PI, "_IsApplyingForHCProvider").Equals("X")) {
               record += GMD.N(1131);
            }
            if(JMI) {
               record += GMD.N(1144);
            }
            bool addFlag;
            string married;
            // The form check runs after WNI(5522), so WI "1040" or "1040-C" always adds the
            // segment, whatever WNI returned.
            if(KMI) {
               married = YNI(CI, "2022_MarriedOnDifferentTimes");
               if(married.Equals("X")) {
                  if(NSI(CI.XI)) {
                     addFlag = true;
                     if(YNI(PI, "F1040_UseServicesToFile").Equals("X")) {
                        addFlag = WNI(5522);
                     }
                     if(CI.WI.Equals("1040") || CI.WI.Equals("1040-C")) {
                        addFlag = true;
                     }
                     if(addFlag) {
                        record += GMD.N(1172);
                     }
                  }
               }
            }
            // The first form list always gets its GMD.N(327) separator, even when HKI returns
            // nothing.
            record += GMD.N(327);
            record += HKI(firstForms);
            refund = VSI("LocalStateRefundGroup", "ScheduleARefund");
            // The MFJANDHOH branch is tried only when the first test fails. It writes PI.NE,
            // truncated to int, when PI.EE passes NSI and PI.NE passes ISI.
            if(ISI(refund) && NSI(PI.NE)) {
               record += GMD.N(1203);
            } else if(IX.Equals("MFJANDHOH")) {
               if(NSI(PI.EE)) {
                  if(ISI(PI.NE)) {
                     record = record + GMD.N(1219) + System.Convert.ToString((int)PI.NE);
                  }
               }
            }
            // Both sums add the same TotalSales value. Each total is written with its own tag only
            // when ESI passes.
            taxpayerRepaid = VSI("F1040ScheduleA_134b", "NetAmountTheTaxpayerRepaid") + VSI("F1040S1_VII", "TotalSales");
            spouseRepaid = VSI("F1040ScheduleA_134b", "NetAmountTheSpouseRepaid") + VSI("F1040S1_VII", "TotalSales");
            if(ESI(taxpayerRepaid)) {
               record = record + GMD.N(1280) + System.Convert.ToString((int)taxpayerRepaid);
            }
            if(ESI(spouseRepaid)) {
               record = record + GMD.N(1291) + System.Convert.ToString((int)spouseRepaid);
            }
            JGM t1170 = O.TS.T1170.Rows[P] as JGM;
            // Each T1170 amount adds its segment only when the paired value read through XNI also
            // passes NSI.
            if(ISI(t1170.M)) {
               if(NSI(XNI(GMD.N(1302), GMD.N(1333)))) {
                  record += GMD.N(1348);
               }
            }
            if(ISI(t1170.D)) {
               if(NSI(XNI(GMD.N(1369), GMD.N(1396)))) {
                  record += GMD.N(1411);
               }
            }
            string value;
            // When QMI holds, each of the three values from the same group is written with its own
            // tag, but only if it is non-empty.
            if(QMI()) {
               value = YNI(GMD.N(1432), GMD.N(1441));
               if(value.Length != 0) {
                  record = record + GMD.N(1456) + value;
               }
               value = YNI(GMD.N(1432), GMD.N(1465));
               if(value.Length != 0) {
                  record = record + GMD.N(1480) + value;
               }
               value = YNI(GMD.N(1432), GMD.N(1489));
               if(value.Length != 0) {
                  record = record + GMD.N(1504) + value;
               }
            }
            if(SSD.WI != 0) {
               // This adds three tagged parts: AKI of Q.JI, AKI of the indicator, and three group
               // values joined together.
               if(ISI(XNI("FinancialTransactionIndicatorGrp", "FinancialTransactionIndicator"))) {
                  record = record + GMD.N(1513) + AKI(Q.JI);
                  record = record + GMD.N(1524) + AKI(XNI("FinancialTransactionIndicatorGrp", "FinancialTransactionIndicator"));
                  record = record + GMD.N(1535) + YNI("FinancialTransactionIndicatorGrp", GMD.N(1546)) + YNI("FinancialTransactionIndicatorGrp", GMD.N(1559)) + YNI("FinancialTransactionIndicatorGrp", GMD.N(1572));
               }
            }
            lastRecords = HKI(lastForms);
            // Unlike the first form list, the last list and its separator are added only when HKI
            // returns text.
            if(lastRecords.Length != 0) {
               record += GMD.N(327);
               record += lastRecords;
            }
            record += GMD.N(348);
            // The length prefix is computed exactly as in DEI, counting its own four characters.
            size = System.Convert.ToString(record.Length + 4);
            size = size.PadLeft(4, '0');
            record = record.Insert(0, size);
            return record;
         } catch(Exception ex) {
            O.VS = false;
            throw ex;
         }
      }
      #endregion
      #region '**** XML Schemas ****
      /// <summary>
      /// Builds a new XmlSchemaSet on every read from six .xsd streams embedded under the RNI
      /// resource prefix. Passing null as the target namespace makes each schema keep the namespace
      /// declared in its own file.
      /// </summary>
      public static XmlSchemaSet REI {
         get {
            Assembly assembly = Assembly.GetExecutingAssembly();
            XmlSchemaSet schemas = new XmlSchemaSet();
            XmlTextReader reader = new XmlTextReader(assembly.GetManifestResourceStream(RNI + ".TYPES.1040_ErrorMessage_Request_1.xsd"));
            XmlSchema requestSchema = schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(RNI + ".TYPES.elements.xsd"));
            schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(RNI + ".Interop.1120.Common.Types.IntuitUtility.IntuitTypes.xsd"));
            XmlSchema utilitySchema = schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(RNI + ".Interop.IEA.KnowledgeRoot.Interop_1040_Common_Types.elements.xsd"));
            XmlSchema elementsSchema = schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(RNI + ".Interop.IEA.KnowledgeRoot.Interop_1040_Common_Types.Types.xsd"));
            XmlSchema typesSchema = schemas.Add(null, reader);
            reader = new XmlTextReader(assembly.GetManifestResourceStream(RNI + ".Interop.Common.Types.AccountType.SE.1041.SE_Element.xsd"));
            XmlSchema accountSchema = schemas.Add(null, reader);
            return schemas;
         }
      }
      #endregion

   }
}
