/*
 * Computes, checks and exports one instance of an income statement for a business, commission,
 * professional or fishing activity, whose four part rows live in the engine's data cache (tables
 * T2124P1 to T2124P4, matched on Seq). The row index given to the constructor fixes the activity
 * kind, since indexes come in bands of six, and that kind selects the line table, the display name
 * and which income and net-income routines ProcessForm runs. ProcessForm fills every derived field
 * in a set order: per-class capital cost in part 3, gross income in part 1, the part 4 chart, net
 * income, then part 2 shares, home use and additional income. NetfileErrors,
 * GenerateXMLNetfileSFD, GetBarCode and GenerateQCXMLNetfileSFD only read those fields, so they
 * reflect the last ProcessForm run. The static CopyToSpouceReturn and ClearForm bypass any
 * instance and write the same four tables for one row through an engine manager, suspending
 * processing while they do.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using ZenleRex;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using ZenleRex.TaxEngine2018.CRAXML;
using ZenleRex.TaxEngine2018.MRQXML;


namespace ZenleRex.TaxEngine2018
{
    public partial class TaxFormT2124Processor : T5013ProcessorBase
    {
        /// <summary>
        /// Form instance index, also the Seq value used to find the four part rows; the band it
        /// falls in decides the activity kind, and its offset inside the band numbers the form in
        /// its display name.
        /// </summary>
        protected int row;
        /// <summary>
        /// Each activity kind owns six consecutive indexes: 0–5 business, 6–11 commission, 12–17
        /// professional and 18–23 fishing, as tested by IsBusiness, IsCommission, IsProfessional
        /// and IsFishing.
        /// </summary>
        public const int BUSINESS = 0;
        public const int COMMISSION = 6;
        /// <summary>
        /// Chained from COMMISSION, so PROFESSIONAL is 12 and FISHING is 18; the band width of 6
        /// also appears in IsFishing, and both places have to agree.
        /// </summary>
        public const int PROFESSIONAL = COMMISSION + 6;
        public const int FISHING = PROFESSIONAL + 6;

        /// <summary>
        /// Protected references to the same four rows held in part1Row to part4Row; the constructor
        /// assigns both sets from one lookup, so a write through either changes the same DataRow.
        /// </summary>
        protected TaxDataRep.T2124P1Row T2124P1;
        protected TaxDataRep.T2124P2Row T2124P2;
        protected TaxDataRep.T2124P3Row T2124P3;
        protected TaxDataRep.T2124P4Row T2124P4;

        /// <summary>
        /// Display name built by the constructor from a localized prefix, the 1-based number within
        /// the band and a localized suffix; it is the argument of most error messages, and
        /// NetfileErrors skips its name and address checks when it starts with "T2124-1".
        /// </summary>
        private string formName;
        private TaxDataRep.T2124P1Row part1Row;
        private TaxDataRep.T2124P2Row part2Row;
        private TaxDataRep.T2124P3Row part3Row;
        private TaxDataRep.T2124P4Row part4Row;
        /// <summary>
        /// Static line tables shared by every instance. Each row has three columns: column 0 is the
        /// line code written to the output, column 1 is the DataRow column read for the value, and
        /// column 2 picks the part row it is read from ("T2124" is part 1, "T2124-2" part 2,
        /// "T2124-3" part 3, anything else part 4).
        /// </summary>
        private static string[,] businessSfdLines;
        /// <summary>
        /// Number of capital-cost class slots in part 3; ProcessForm walks slots 1 to this value,
        /// reading CLASSn and OPENn and writing CATn, OUTn, UCCOUTn, CAT_DEDn and related columns.
        /// </summary>
        private static int ccaRowCount;
        /// <summary>
        /// Class numbers ProcessForm accepts in a slot; a nonzero class not in this list gets no
        /// additions, dispositions or rate, and its PERn stays 0. Matching uses ==, so a slot must
        /// hold exactly 10.1 to match that entry.
        /// </summary>
        private static double[] ccaClasses;
        /// <summary>
        /// Line table chosen per instance by the constructor: business and commission forms share
        /// businessSfdLines, while professional and fishing forms each get their own.
        /// </summary>
        private string[,] sfdLines;
        private static string[,] professionalSfdLines;
        private static string[,] fishingSfdLines;
        /// <summary>
        /// Extra fishing capital-cost row from the FCCA1972 table, looked up by Seq only for
        /// fishing forms; it stays null for every other kind, and ProcessForm skips the fishing
        /// calculation while it is null.
        /// </summary>
        private TaxDataRep.FCCA1972Row fishingCcaRow;

        /// <summary>
        /// Builds the static tables once for the type. The three line tables have 48, 40 and 32
        /// rows for business, professional and fishing, and each lists its part 1 lines first, then
        /// part 2, then part 3, which is the order every export method emits them in.
        /// </summary>
        static TaxFormT2124Processor()
        {
            ccaRowCount = 10;
            ccaClasses = new double[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 10.1, 11, 12, 13, 14, 14.1, 14.11, 16, 17, 18, 20, 21, 22, 23, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 37, 38, 39, 40, 41, 42, 43, 43.1, 43.2, 44, 45, 46, 50, 52, 53 };

            businessSfdLines = new string[,]
            {
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" }
            };

            professionalSfdLines = new string[,]
            {
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" }
            };

            fishingSfdLines = new string[,]
            {
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-2" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" },
                { "", "", "T2124-3" }
            };
        }

        /// <summary>
        /// Finds the four part rows whose Seq equals row, each scan breaking at the first match,
        /// then sets the kind-specific line table, the display name and the Part1/Part2 flags on
        /// part 1. The rows are the cached DataRow objects themselves, so these flag writes change
        /// the cached data at once.
        /// </summary>
        public TaxFormT2124Processor(TaxEngineManager currentEngineMgr, int row)
            : base(currentEngineMgr)
        {
            foreach (DataRow dataRow in engMgr.DataCache.T2124P1.Rows)
            {
                part1Row = dataRow as TaxDataRep.T2124P1Row;
                if (part1Row.Seq == row)
                    break;
            }

            foreach (DataRow dataRow in engMgr.DataCache.T2124P2.Rows)
            {
                part2Row = dataRow as TaxDataRep.T2124P2Row;
                if (part2Row.Seq == row)
                    break;
            }

            foreach (DataRow dataRow in engMgr.DataCache.T2124P3.Rows)
            {
                part3Row = dataRow as TaxDataRep.T2124P3Row;
                if (part3Row.Seq == row)
                    break;
            }

            foreach (DataRow dataRow in engMgr.DataCache.T2124P4.Rows)
            {
                part4Row = dataRow as TaxDataRep.T2124P4Row;
                if (part4Row.Seq == row)
                    break;
            }
                    
            // Both the protected and the private fields point at the rows just found;
            // fishingCcaRow starts null and only the fishing branch looks it up.
            T2124P1 = part1Row;
            T2124P2 = part2Row;
            T2124P3 = part3Row;
            T2124P4 = part4Row;
            fishingCcaRow = null;

            // The field must be stored before the kind properties below are read, since IsBusiness
            // and the others test this field, not the constructor parameter.
            this.row = row;

            if (IsBusiness)
            {
                sfdLines = businessSfdLines;
                // Example: row 2 is a business form, so its number is 2 + 1 = 3 and the name is
                // the business prefix, "3" and the common suffix.
                formName = TaxEngineNLS.T2124BusFormName + (row + 1).ToString() + TaxEngineNLS.T2124FormName;
                // Business and commission forms set Part1 to N and Part2 to Y; professional forms
                // reverse the pair and fishing forms set both to Y. ProcessForm restores the same
                // pair when the Claim box conflicts with the kind.
                part1Row.Part1 = GlobalStr.N;
                part1Row.Part2 = GlobalStr.Y;
            }
            else if (IsCommission)
            {
                sfdLines = businessSfdLines;
                // Subtracting the band start numbers forms within a kind from 1: row 8 gives (8 −
                // 6) + 1 = 3, the third commission form.
                formName = TaxEngineNLS.T2124ComFormName + ((row - COMMISSION) + 1).ToString() + TaxEngineNLS.T2124FormName;
                part1Row.Part1 = GlobalStr.N;
                part1Row.Part2 = GlobalStr.Y;
            }
            else if (IsProfessional)
            {
                sfdLines = professionalSfdLines;
                formName = TaxEngineNLS.T2124ProFormName + ((row - PROFESSIONAL) + 1).ToString() + TaxEngineNLS.T2124FormName;
                part1Row.Part2 = GlobalStr.N;
                part1Row.Part1 = GlobalStr.Y;
            }
            else if (IsFishing)
            {
                sfdLines = fishingSfdLines;
                formName = TaxEngineNLS.T2124FishFormName + ((row - FISHING) + 1).ToString() + TaxEngineNLS.T2124FormName;
                part1Row.Part2 = GlobalStr.Y;
                part1Row.Part1 = GlobalStr.Y;
                // This returns as soon as a match is found, so it must stay the last statement in
                // the constructor. If nothing matches, fishingCcaRow is set back to null.
                foreach (DataRow dataRow in engMgr.DataCache.FCCA1972.Rows)
                {
                    fishingCcaRow = dataRow as TaxDataRep.FCCA1972Row;
                    if (fishingCcaRow.Seq == row) 
						return;
                }
                fishingCcaRow = null;
            }
        }

        /// <summary>
        /// Returns the part 1 row under another name; it is the same object as part1Row and
        /// T2124P1.
        /// </summary>
        protected TaxDataRep.T2124P1Row T2125Row1
        {
            get
            {
                return part1Row;
            }
        }

        /// <summary>
        /// Any row below 6 counts as business. The four kind properties never overlap, and a row of
        /// 24 or more matches none of them, so every kind-specific branch in this class is skipped
        /// for it.
        /// </summary>
        protected bool IsBusiness
        {
            get
            {
                return (row < COMMISSION);
            }
        }

        protected bool IsCommission
        {
            get
            {
                return (row >= COMMISSION && row < PROFESSIONAL);
            }
        }

        protected bool IsProfessional
        {
            get
            {
                return (row >= PROFESSIONAL && row < FISHING);
            }
        }

        protected bool IsFishing
        {
            get
            {
                // The upper bound is FISHING + 6, that is 24, which gives fishing rows 18 to 23.
                return (row >= FISHING && row < FISHING + 6);
            }
        }

        private bool IsHalfYearRuleApplied(int index, double amount)
        {
            double classNumber = ToDouble(part3Row["CLASS" + index.ToString()]);
            return Is50PercentApply(classNumber, amount);
        }

        /// <summary>
        /// Write-only hook, set by ComputeBusinessIncome when the first business form includes a
        /// nonzero T3 amount; the body here does nothing, so the value only matters to an override.
        /// </summary>
        protected virtual bool IsT3Income
        {
            set
            {
            }
        }

        /// <summary>
        /// Returns false only when the class truncates to 52, so 52 and any 52.x class skip
        /// halving; every other class, including 0, returns true.
        /// </summary>
        protected bool Is50PercentApply(double cls, double amount)
        {
            if ((int)cls == 52)
                return false;

            return true;
        }

        /// <summary>
        /// Returns the rate in percent for a class. Decimal sub-classes are tested first with
        /// DblEqual because the switch truncates to int: 14.1 returns 5 here, while the switch
        /// would give the class 14 rate of 100. A class whose integer part has no case, such as 15
        /// or 19, returns 0, which makes its deduction 0 in ProcessForm.
        /// </summary>
        protected double percentForClass(double classNumber)
        {
            if (DblEqual(classNumber, 10.1) || DblEqual(classNumber, 43.1))
                return 30;

            if (DblEqual(classNumber, 43.2))
                return 50;

            if (DblEqual(classNumber, 8.1))
                return 33.333;

            if (DblEqual(classNumber, 14.1))
                return 5;

            if (DblEqual(classNumber, 14.11))
                return 7;

            switch ((int)classNumber)
            {
                case 1:
                    return 4;

                case 2:
                case 4:
                    return 6;

                case 3:
                case 26:
                    return 5;

                case 5:
                case 6:
                    return 10;

                case 7:
                    return 15;

                case 8:
                    return 20;

                case 9:
                case 39:
                case 41:
                case 44:
                    return 25;

                case 10:
                case 28:
                case 38:
                case 40:
                case 43:
                case 46:
                    return 30;

                case 11:
                    return 35;

                case 12:
                case 13:
                case 14:
                case 23:
                case 25:
                case 27:
                case 34:
                case 52:
                    return 100;

                case 16:
                    return 40;

                case 17:
                    return 8;

                case 18:
                    return 60;

                case 20:
                    return 20;

                case 21:
                case 22:
                case 29:
                case 53:
                    return 50;

                case 50:
                    return 55;

                case 30:
                    return 40;

                case 31:
                    return 5;

                case 32:
                    return 10;

                case 42:
                    return 12;

                case 33:
                case 37:
                    return 15;

                case 35:
                    return 7;

                case 45:
                    return 45;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Fishing forms check the industry code against the fishing list, every other kind against
        /// the business and professional list; NetfileErrors reports a failure with a kind-specific
        /// argument.
        /// </summary>
        private bool IsValidIndustryCode(string code)
        {
            if (IsFishing)
                return ValidFishingCode(code);

            return ValidBusProfCode(code);
        }

        /// <summary>
        /// Sums the column 5 amounts of part 3 rows B1–B6 and C1–C4 whose class column equals
        /// classNumber into CATn, then sums the subset whose Belg/Celg box is checked into OUTnMax.
        /// ProcessForm fills B5x and C5x first, so this must run after them. Example: B11 = B12 =
        /// 8, B51 = 1000, B52 = 500 and only Belg2 checked give CAT = 1500 and OUTMax = 500.
        /// </summary>
        private void ComputeAdditionsForClass(double classNumber, int index)
        {
            double e = 0;
            if (part3Row.B11 == classNumber) e += part3Row.B51;
            if (part3Row.B12 == classNumber) e += part3Row.B52;
            if (part3Row.B13 == classNumber) e += part3Row.B53;
            if (part3Row.B14 == classNumber) e += part3Row.B54;
            if (part3Row.B15 == classNumber) e += part3Row.B55;
            if (part3Row.B16 == classNumber) e += part3Row.B56;
            if (part3Row.C11 == classNumber) e += part3Row.C51;
            if (part3Row.C12 == classNumber) e += part3Row.C52;
            if (part3Row.C13 == classNumber) e += part3Row.C53;
            if (part3Row.C14 == classNumber) e += part3Row.C54;
            part3Row["CAT" + index.ToString()] = e;

            // Max Output
            e = 0;
            // A null eligibility cell fails its null test before IsChecked is reached, so it
            // counts as unchecked.
            if (part3Row.B11 == classNumber && ! part3Row.IsBelg1Null() && IsChecked(part3Row.Belg1)) e += part3Row.B51;
            if (part3Row.B12 == classNumber && ! part3Row.IsBelg2Null() && IsChecked(part3Row.Belg2)) e += part3Row.B52;
            if (part3Row.B13 == classNumber && ! part3Row.IsBelg3Null() && IsChecked(part3Row.Belg3)) e += part3Row.B53;
            if (part3Row.B14 == classNumber && ! part3Row.IsBelg4Null() && IsChecked(part3Row.Belg4)) e += part3Row.B54;
            if (part3Row.B15 == classNumber && ! part3Row.IsBelg5Null() && IsChecked(part3Row.Belg5)) e += part3Row.B55;
            if (part3Row.B16 == classNumber && ! part3Row.IsBelg6Null() && IsChecked(part3Row.Belg6)) e += part3Row.B56;
            if (part3Row.C11 == classNumber && ! part3Row.IsCelg1Null() && IsChecked(part3Row.Celg1)) e += part3Row.C51;
            if (part3Row.C12 == classNumber && ! part3Row.IsCelg2Null() && IsChecked(part3Row.Celg2)) e += part3Row.C52;
            if (part3Row.C13 == classNumber && ! part3Row.IsCelg3Null() && IsChecked(part3Row.Celg3)) e += part3Row.C53;
            if (part3Row.C14 == classNumber && ! part3Row.IsCelg4Null() && IsChecked(part3Row.Celg4)) e += part3Row.C54;
            part3Row["OUT" + index.ToString() + "Max"] = e;
        }

        /// <summary>
        /// Sums the column 5 amounts of part 3 rows D1–D3 and E1–E3 whose class matches into OUTn,
        /// the figure ProcessForm subtracts when it works out the closing balance; matching is by
        /// exact ==, as for additions.
        /// </summary>
        private void ComputeDispositionsForClass(double classNumber, int index)
        {
            double e = 0;
            if (part3Row.D11 == classNumber) e += part3Row.D51;
            if (part3Row.D12 == classNumber) e += part3Row.D52;
            if (part3Row.D13 == classNumber) e += part3Row.D53;
            if (part3Row.E11 == classNumber) e += part3Row.E51;
            if (part3Row.E12 == classNumber) e += part3Row.E52;
            if (part3Row.E13 == classNumber) e += part3Row.E53;
            part3Row["OUT" + index.ToString()] = e;
        }

        /// <summary>
        /// Works the part 4 chart: each of two columns caps a claim, then La111 and La112 sum eight
        /// detail cells and scale them by a La1/La2 ratio. The total LaT is copied to part 1 line
        /// L9281, which every net-income routine adds to its expenses, so ProcessForm runs this
        /// after the income step and before the net step.
        /// </summary>
        private void ComputeChartExpenses()
        {
            double e = 0;

            // Lb is capped at ten times Lbii: Lbii1 = 500 and Lba1 = 7000 give Lbb1 = 5000, so
            // LbT1 and La41 become 5000; with Lba1 = 3000 the cap does not bite and LbT1 stays
            // 3000.
            part4Row.Lbb1 = (10 * part4Row.Lbii1);
            part4Row.LbT1 = part4Row.Lba1;
            if (part4Row.LbT1 > part4Row.Lbb1) part4Row.LbT1 = part4Row.Lbb1;
            part4Row.La41 = part4Row.LbT1;
            part4Row.Lbb2 = (10 * part4Row.Lbii2);
            part4Row.LbT2 = part4Row.Lba2;
            if (part4Row.LbT2 > part4Row.Lbb2) part4Row.LbT2 = part4Row.Lbb2;
            part4Row.La42 = part4Row.LbT2;

            // Lc5 is 85 percent of Lci (Lci1 = 2000 gives 1700); the claim LcT is the smaller of
            // Lc6 and Lc7, and it is carried to La8.
            part4Row.Lc51 = part4Row.Lci1 * 0.85;
            part4Row.Lc61 = Sub(part4Row.Lcii1, part4Row.Lc21);
            part4Row.LcT1 = part4Row.Lc61;
            if (part4Row.LcT1 > part4Row.Lc71) part4Row.LcT1 = part4Row.Lc71;
            part4Row.La81 = part4Row.LcT1;
            part4Row.Lc52 = part4Row.Lci2 * 0.85;
            part4Row.Lc62 = Sub(part4Row.Lcii2, part4Row.Lc22);
            part4Row.LcT2 = part4Row.Lc62;
            if (part4Row.LcT2 > part4Row.Lc72) part4Row.LcT2 = part4Row.Lc72;
            part4Row.La82 = part4Row.LcT2;

            e = 0;
            for (int i = 3; i <= 10; i++)
                e += ToDouble(part4Row["Lci_" + i.ToString() + "_1"]);
            part4Row.La111 = e;

            // The ratio is 0 when La21 is zero and is capped at 1: La11 = 3000 and La21 = 12000
            // give 0.25, so La111 = 8000 becomes La121 = 2000. NetfileErrors separately reports
            // La11 greater than La21.
            e = 0;
            if (Nzero(part4Row.La21))
            {
                e = (double)part4Row.La11 / (double)part4Row.La21;
                if (e > 1) e = 1;
            }

            part4Row.La121 = part4Row.La111 * e;
            part4Row.La151 = part4Row.La121 + part4Row.La131 + part4Row.La141;
            e = 0;
            for (int i = 3; i <= 10; i++)
                e += ToDouble(part4Row["Lcii_" + i.ToString() + "_9"]);
            part4Row.La112 = e;

            // The second column uses the same kind of ratio without the cap at 1, so La12 larger
            // than La22 scales La112 up.
            e = 0;
            if (Nzero(part4Row.La22))
                e = (part4Row.La12 / (double)part4Row.La22);

            part4Row.La122 = part4Row.La112 * e;
            part4Row.La152 = part4Row.La122 + part4Row.La132 + part4Row.La142;
            part4Row.LaT = part4Row.La151 + part4Row.La152;
            part1Row.L9281 = part4Row.LaT;
        }

        /// <summary>
        /// Sum of the heating and electricity amounts on part 2.
        /// </summary>
        protected double HeatElec
        {
            get
            {
                return part2Row.Heat + part2Row.Elec;
            }
        }

        /// <summary>
        /// Sub2 divided by Pers when both are nonzero, otherwise 1: Sub2 = 2000 and Pers = 8000
        /// give 0.25.
        /// </summary>
        protected double HomePerc
        {
            get
            {
                if (Nzero(part2Row.Sub2) && Nzero(part2Row.Pers))
                     return part2Row.Sub2 / part2Row.Pers;

                return 1;
            }
        }

        /// <summary>
        /// Totals the part 2 home-use costs and limits the claim to the income left. Sub2 applies
        /// Sub to Sub1 and Pers, Sub3 adds Capit and Carried, Ninc is Lj floored at 0, and Total
        /// (copied to L9945) is the smaller of Sub3 and Ninc. ProcessForm sets Lj just before
        /// calling this. Example: Sub3 = 5000 and Lj = 3000 give Total 3000; Lj = −200 gives Ninc 0
        /// and, for a non-negative Sub3, Total 0.
        /// </summary>
        private void ComputeBusinessUseOfHome()
        {
            part2Row.Sub1 = part2Row.Heat + part2Row.Elec + part2Row.Ins + part2Row.Maint + part2Row.Morg + part2Row.Prop + part2Row.Other;
            part2Row.Sub2 = Sub(part2Row.Sub1, part2Row.Pers);
            part2Row.Sub3 = part2Row.Sub2 + part2Row.Capit + part2Row.Carried;
            part2Row.Ninc = (part2Row.Lj < 0) ? 0 : part2Row.Lj;
            part2Row.BusUse = Sub(part2Row.Sub3, part2Row.Ninc);
            part2Row.Total = (part2Row.Sub3 < part2Row.Ninc) ? part2Row.Sub3 : part2Row.Ninc;
            part2Row.L9945 = part2Row.Total;
        }

        private double ToDouble(object value)
        {
            try
            {
                return Convert.ToDouble(value);
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Gross income for business and commission forms. It zeroes OInc1, OIncP1, OIncP2, LD,
        /// Ldii, Ldiii, LE, LF1, LF2, LF and L8000P, the fields the professional path fills. Only
        /// the first form of each kind (row 0 or row 6) pulls an outside amount into OInc1 through
        /// GetMultiValue; later forms keep OInc1 at 0. The chain ends with L8519 = L8299 − L8518:
        /// gross 50000 with L8518 = 10000 gives 40000.
        /// </summary>
        private void ComputeBusinessIncome()
        {
            part1Row.OInc1 = 0;
            part1Row.OIncP1 = part1Row.OIncP2 = part1Row.LD = 0;
            part1Row.Ldii = 0;
            part1Row.Ldiii = 0;
            part1Row.LE = 0;
            part1Row.LF1 = 0;
            part1Row.LF2 = 0;
            part1Row.LF = part1Row.L8000P = 0;
            if (IsCommission)
            {
                if (row == COMMISSION)
                    part1Row.OInc1 = GetMultiValue("_990881", "CADMIUM1999T4");
            }
            else if (IsBusiness)
            {
                if (row == BUSINESS)
                {
                    // The T3 amount is added to the first business form only, and when it is
                    // nonzero IsT3Income is set so an override can react.
                    double t3b = GetMultiValue("_990954", "T3VS");
                    part1Row.OInc1 = GetMultiValue("_990881", "BACT") + t3b;
                    if (Nzero(t3b))
                        IsT3Income = true;
                }
            }
            part1Row.La = part1Row.OInc1 + part1Row.OInc2;
            part1Row.Lc1 = Sub(part1Row.La, part1Row.Lb);
            part1Row.Lciv = Sub(part1Row.Lcii, part1Row.Lciii);
            // L8000 and L8000B receive the same value; L8230_2 and LH then gather the other income
            // lines, and L8299 = LH + L8000.
            part1Row.L8000 = part1Row.L8000B = part1Row.Lc1 + part1Row.Lciv;
            part1Row.L8230_2 = part1Row.L8230 + part1Row.L8230_1;
            part1Row.LH = part1Row.L8290 + part1Row.L8230_2;
            part1Row.L8299 = part1Row.LH + part1Row.L8000;
            // L8450T sums L8300, L8320, L8360, L8340 and L8450, and L8518 applies Sub to it and
            // L8500 before it is taken from L8299; NetfileErrors reports L8500 larger than L8450T.
            part1Row.L8450T = part1Row.L8300 + part1Row.L8320 + part1Row.L8360 + part1Row.L8340 + part1Row.L8450;
            part1Row.L8518 = Sub(part1Row.L8450T, part1Row.L8500);
            part1Row.L8519 = part1Row.L8299 - part1Row.L8518;
        }

        /// <summary>
        /// Gross income for professional forms. It zeroes OInc1, OInc2, La, L8000B, Lcii and Lciii,
        /// and only row 12 pulls an outside amount into OIncP1. L8000 (and L8000P) is LF1 + LF2 +
        /// Ldiv floored at 0: LF1 = 20000, LF2 = 0 and Ldiv = −25000 give −5000, stored as 0. L8299
        /// then adds LH to L8000.
        /// </summary>
        private void ComputeProfessionalIncome()
        {
            part1Row.OInc1 = part1Row.OInc2 = part1Row.La = part1Row.L8000B = 0;
            part1Row.Lcii = 0;
            part1Row.Lciii = 0;
            if (row == PROFESSIONAL)
                part1Row.OIncP1 = GetMultiValue("_990881", "PINC");

            part1Row.LD = part1Row.OIncP1 + part1Row.OIncP2;
            part1Row.LF1 = part1Row.LD - part1Row.LE;
            part1Row.Ldiv = part1Row.Ldii - part1Row.Ldiii;
            part1Row.L8000P = part1Row.L8000 = part1Row.LF1 + part1Row.LF2 + part1Row.Ldiv;
            if (part1Row.L8000 < 0)
                part1Row.L8000P = part1Row.L8000 = 0;

            part1Row.L8230_2 = part1Row.L8230 + part1Row.L8230_1;
            part1Row.LH = part1Row.L8290 + part1Row.L8230_2;
            part1Row.L8299 = part1Row.LH + part1Row.L8000;
        }

        /// <summary>
        /// Gross income for fishing forms: only row 18 pulls an outside amount into OInc1, other
        /// rows set it to 0, and L8299 sums the eight fishing income lines, OInc among them.
        /// </summary>
        private void ComputeFishingIncome()
        {
            if (row == FISHING)
                part1Row.OInc1 = GetMultiValue("_990056", "T2124B5");
            else
                part1Row.OInc1 = 0;

            part1Row.OInc = part1Row.OInc1 + part1Row.OInc2;
            part1Row.L8299 = part1Row.FishPr + part1Row.OMarPr + part1Row.Grant + part1Row.Subs + part1Row.Comp + part1Row.OInc + part1Row.Sharinc1 + part1Row.Sharinc2;
        }

        /// <summary>
        /// Net income for business and commission forms: L9270T sums twenty expense lines, L9281
        /// from ComputeChartExpenses among them; L9368 adds the capital cost L9936 set by
        /// ProcessForm; and L9369 = L8519 − L9368. L9369N copies the net except that a value whose
        /// integer part is 0 becomes 1, so 0.75 and −0.5 both give 1 while 12.3 stays 12.3.
        /// </summary>
        private void ComputeBusinessNetIncome()
        {
            part1Row.L9270T = part1Row.L8521 + part1Row.L8590 + part1Row.L8760 + part1Row.L9275 + part1Row.L9224 + part1Row.L8690 + part1Row.L8710 + part1Row.L8960 + part1Row.L8871 + part1Row.L8523 + part1Row.L9281 + part1Row.L8810 + part1Row.L8811 + part1Row.L8860 + part1Row.L9180 + part1Row.L8910 + part1Row.L9060 + part1Row.L9200 + part1Row.L9220 + part1Row.L9270;
            part1Row.L9368 = part1Row.L9270T + part1Row.L9936;
            part1Row.L9369 = part1Row.L8519 - part1Row.L9368;
            if ((int)part1Row.L9369 == 0)
                part1Row.L9369N = 1;
            else
                part1Row.L9369N = part1Row.L9369;

            // L8299I keeps L8299 and L8299K keeps L8519; the professional routine sets these to 0
            // and to L8299 instead.
            part1Row.L8299I = part1Row.L8299;
            part1Row.L8299K = part1Row.L8519;
        }

        /// <summary>
        /// Same twenty-line expense sum as the business version, but net income starts from L8299,
        /// since professional forms have no L8519 step; L8299I ends at 0 and L8299K at L8299.
        /// </summary>
        private void ComputeProfessionalNetIncome()
        {
            part1Row.L8299I = 0;
            part1Row.L9270T = part1Row.L8521 + part1Row.L8590 + part1Row.L8760 + part1Row.L9275 + part1Row.L9224 + part1Row.L8690 + part1Row.L8710 + part1Row.L8960 + part1Row.L8871 + part1Row.L8523 + part1Row.L9281 + part1Row.L8810 + part1Row.L8811 + part1Row.L8860 + part1Row.L9180 + part1Row.L8910 + part1Row.L9060 + part1Row.L9200 + part1Row.L9220 + part1Row.L9270;
            part1Row.L9368 = part1Row.L9270T + part1Row.L9936;
            part1Row.L9369 = part1Row.L8299 - part1Row.L9368;
            if ((int)part1Row.L9369 == 0)
                part1Row.L9369N = 1;
            else
                part1Row.L9369N = part1Row.L9369;

            part1Row.L8299I = 0;
            part1Row.L8299K = part1Row.L8299;
        }

        /// <summary>
        /// Net income for fishing forms: RTot sums Rboat, REng and RElec, L8963 takes RIns from it,
        /// and a fifteen-line expense sum including L8963 and L9281 plus L9936 is taken from L8299.
        /// The L9369N rule is the same as for the other kinds.
        /// </summary>
        private void ComputeFishingNetIncome()
        {
            part1Row.RTot = part1Row.Rboat + part1Row.REng + part1Row.RElec;
            part1Row.L8963 = part1Row.RTot - part1Row.RIns;
            part1Row.L9270T = part1Row.L9138 + part1Row.L9062 + part1Row.L9224 + part1Row.L9136 + part1Row.L8690 + part1Row.L8710 + part1Row.L8523 + part1Row.L8760 + part1Row.L9281 + part1Row.L8810 + part1Row.L9137 + part1Row.L8860 + part1Row.L9060 + part1Row.L8963 + part1Row.L9270;
            part1Row.L9368 = part1Row.L9270T + part1Row.L9936;
            part1Row.L9369 = part1Row.L8299 - part1Row.L9368;
            if ((int)part1Row.L9369 == 0)
                part1Row.L9369N = 1;
            else
                part1Row.L9369N = part1Row.L9369;
        }

        /// <summary>
        /// Runs the whole computation for this form and returns an empty string in every case.
        /// After checking the two dates, the Claim box, the ownership percentage and the name, it
        /// computes part 3 capital cost per class, the fishing capital cost, gross income, the part
        /// 4 chart, net income, part 2 amounts, home use, additional income and finally partner
        /// shares. Each step reads fields the earlier ones wrote, so the order cannot be changed
        /// freely.
        /// </summary>
        public override string ProcessForm()
        {
            // A date must be empty or exactly eight characters; any other length reports an error,
            // blanks the field and returns before any amount is computed, so every derived field
            // keeps its previous value. Only the length is checked here; ComputeAdditionalIncome
            // later parses the digits as yyyyMMdd.
            string s0 = GetString(part1Row, "Fdate");
            if (s0.Length != 8 && s0.Length != 0)
            {
                engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
                part1Row.Fdate = "";
                return "";
            }

            string s1 = GetString(part1Row, "Tdate");
            if (s1.Length != 8 && s1.Length != 0)
            {
                engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.DateNotValid);
                part1Row.Tdate = "";
                return "";
            }

            // A checked Claim box on a business, commission or professional form reports the
            // kind-specific message and resets Part1/Part2 to the pair the constructor set for
            // that kind; fishing forms are not tested.
            if (IsBusiness || IsCommission)
            {
                if (IsChecked(part1Row, "Claim"))
                {
                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.UseT2125Professional);
                    part1Row.Part1 = GlobalStr.N;
                    part1Row.Part2 = GlobalStr.Y;
                }
            }
            else if (IsProfessional)
            {
                if (IsChecked(part1Row, "Claim"))
                {
                    engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.UseT2125Business);
                    part1Row.Part2 = GlobalStr.N;
                    part1Row.Part1 = GlobalStr.Y;
                }
            }

            // A percentage above 100 is reported and reset to 0, which the part 2 step below
            // treats as full ownership.
            if (part1Row.perc > 100)
            {
                engMgr.ReportError1(TaxEngineSeverity.ERROR, MSGID.InvaliPerValue, formName);
                part1Row.perc = 0;
            }

            // This test must stay before the name assignment below, which always fills name with
            // at least a space, so only a form whose name was empty on entry has its SIN reloaded
            // from the user's data.
            if (part1Row.IsnameNull() || part1Row.name.Length == 0)
            {
                part1Row.SIN = 0;
                part1Row.SIN = userInfo.SIN;
            }

            part1Row.name = GetString(userInfo, "FirstName") + " " + GetString(userInfo, "LastName");
            // Column 5 of each part 3 row in groups B, C, D and E is Sub applied to columns 3 and
            // 4, and L9925, L9927, L9926 and L9928 total each group. These must be filled before
            // the per-class loop, which reads them.
            part3Row.B51 = Sub(part3Row.B31, part3Row.B41);
            part3Row.B52 = Sub(part3Row.B32, part3Row.B42);
            part3Row.B53 = Sub(part3Row.B33, part3Row.B43);
            part3Row.B54 = Sub(part3Row.B34, part3Row.B44);
            part3Row.B55 = Sub(part3Row.B35, part3Row.B45);
            part3Row.B56 = Sub(part3Row.B36, part3Row.B46);
            part3Row.L9925 = part3Row.B51 + part3Row.B52 + part3Row.B53 + part3Row.B54 + part3Row.B55 + part3Row.B56;
            part3Row.C51 = Sub(part3Row.C31, part3Row.C41);
            part3Row.C52 = Sub(part3Row.C32, part3Row.C42);
            part3Row.C53 = Sub(part3Row.C33, part3Row.C43);
            part3Row.C54 = Sub(part3Row.C34, part3Row.C44);
            part3Row.L9927 = part3Row.C51 + part3Row.C52 + part3Row.C53 + part3Row.C54;
            part3Row.D51 = Sub(part3Row.D31, part3Row.D41);
            part3Row.D52 = Sub(part3Row.D32, part3Row.D42);
            part3Row.D53 = Sub(part3Row.D33, part3Row.D43);
            part3Row.L9926 = part3Row.D51 + part3Row.D52 + part3Row.D53;
            part3Row.E51 = Sub(part3Row.E31, part3Row.E41);
            part3Row.E52 = Sub(part3Row.E32, part3Row.E42);
            part3Row.E53 = Sub(part3Row.E33, part3Row.E43);
            part3Row.L9928 = part3Row.E51 + part3Row.E52 + part3Row.E53;
            // b marks which entries of ccaClasses a slot has already claimed. The first slot
            // holding a class computes its additions, dispositions and rate; a later slot with the
            // same class reports CCA_CLASS_DUP and has its CLASS set to 0. Example: CLASS2 = 8 and
            // CLASS5 = 8 leave slot 2 computed and slot 5 cleared.
            bool[] b = new bool[ccaClasses.Length];
            for (int j = 0; j < ccaClasses.Length; j++)
                b[j] = false;

            for (int j = 1; j <= ccaRowCount; j++)
            {
                double val = ToDouble(part3Row["CLASS" + j.ToString()]);
                // PERn is reset first, so a slot that is blank, zero or holds an unlisted class
                // ends with rate 0.
                part3Row["PER" + j.ToString()] = 0.0;
                if (Nzero(val))
                {
                    for (int i = 0; i < ccaClasses.Length; i++)
                    {
                        if (!b[i] && val == ccaClasses[i])
                        {
                            b[i] = true;
                            ComputeAdditionsForClass(val, j);
                            ComputeDispositionsForClass(val, j);
                            part3Row["PER" + j.ToString()] = percentForClass(val);
                        }
                        else if (b[i] && val == ccaClasses[i])
                        {
                            engMgr.ReportError1(TaxEngineSeverity.ERROR, MSGID.CCA_CLASS_DUP, Convert.ToString(val));
                            part3Row["CLASS" + j.ToString()] = 0.0;
                            break;
                        }
                    }
                }
            }

            // Second pass over every slot, blank ones included. The closing balance n2 is opening
            // + additions − dispositions, and n3 is dispositions − additions + eligible additions,
            // floored at 0. Example: opening 10000, additions 4000, dispositions 1000 and no
            // eligible additions give n2 = 13000 and n3 = −3000, stored as 0.
            for (int i = 1; i <= ccaRowCount; i++)
            {
                double opening = ToDouble(part3Row["OPEN" + i.ToString()]);
                double additions = ToDouble(part3Row["CAT" + i.ToString()]);
                double additionsMax = ToDouble(part3Row["OUT" + i.ToString() + "Max"]);
                double dispositions = ToDouble(part3Row["OUT" + i.ToString()]);
                double n2 = opening + additions - dispositions;
                double n3 = dispositions - additions + additionsMax;
                if (n3 < 0)
                    n3 = 0;

                part3Row["CLOS" + i.ToString()] = n2;
                part3Row["UCCOUT" + i.ToString() + "Max"] = n3;
                // Multiplier for the eligible-addition adjustment: 0.5 by default, 7/3 for class
                // 43.1, and 1.0 for classes 43.2 and 53; the product goes to PERnMax and is added
                // to the base before the rate applies.
                double applyPercent = 0.5;
                double num8 = ToDouble(part3Row["CLASS" + i.ToString()]);
                if (DblEqual(num8, 43.1))
                    applyPercent = 2.3333333333333335;
                else if (DblEqual(num8, 43.2) || DblEqual(num8, 53.0))
                    applyPercent = 1.0;

                double num9 = DolMultiply(Sub(additionsMax, n3), applyPercent);
                part3Row["PER" + i.ToString() + "Max"] = num9;
                // num10 applies Sub to additions and to dispositions plus eligible additions; half
                // of it is taken off the base for every class except 52, through
                // IsHalfYearRuleApplied. UCCOUTn is n2 plus the adjustment less that half, and the
                // limit num12 is UCCOUTn times PERn over 100: a base of 12000 at 20 percent gives
                // 2400.
                double num10 = Sub(additions, dispositions + additionsMax);
                double num11 = 0;
                if (IsHalfYearRuleApplied(i, num10))
                    num11 = num10 / 2;

                part3Row["HALFADD" + i.ToString()] = num11;
                part3Row["UCCOUT" + i.ToString()] = Sub((n2 + num9), num11);
                double num12 = (ToDouble(part3Row["UCCOUT" + i.ToString()]) * ToDouble(part3Row["PER" + i.ToString()])) / 100.0;
                // With the Full box unchecked, CAT_DEDn follows the computed limit. In-memory
                // notification is switched on only around this write and then restored, and the
                // write is skipped when the stored value already equals the limit, so an unchanged
                // value causes no write.
                if (!IsChecked(part3Row, "Full"))
                {
                    bool saveOldValue = engMgr.EnableInMemDbNotification;
                    engMgr.EnableInMemDbNotification = true;
                    if (!DblEqual(part3Row["CAT_DED" + i.ToString()], num12))
                        part3Row["CAT_DED" + i.ToString()] = num12;

                    engMgr.EnableInMemDbNotification = saveOldValue;
                }

                // Whatever CAT_DEDn holds afterwards, including an amount typed while Full is
                // checked, is capped at the limit: a typed 3000 against a limit of 2400 becomes
                // 2400, while 1500 is kept.
                if (num12 < ToDouble(part3Row["CAT_DED" + i.ToString()]))
                    part3Row["CAT_DED" + i.ToString()] = num12;

                // CLASS_CCAn is the closing balance less the deduction actually taken.
                part3Row["CLASS_CCA" + i.ToString()] = ToDouble(part3Row["CLOS" + i.ToString()]) - ToDouble(part3Row["CAT_DED" + i.ToString()]);
            }

            // Total deduction across all slots, compared with A9T below.
            double num14 = 0;
            for (int i = 1; i <= ccaRowCount; i++)
            {
                num14 += ToDouble(part3Row["CAT_DED" + i.ToString()]);
            }

            // With 5%OFF unchecked and A9T different from the total, A9T is set to the total under
            // notification, as for CAT_DEDn above. Otherwise (box checked, or A9T already equal)
            // A9T is set to the total only when the total is below A95.
            if (!IsChecked(part3Row, "5%OFF") && !DblEqual(part3Row.A9T, num14))
            {
                bool saveOldValue = engMgr.EnableInMemDbNotification;
                engMgr.EnableInMemDbNotification = true;
                if (!DblEqual(part3Row.A9T, num14))
                    part3Row.A9T = num14;

                engMgr.EnableInMemDbNotification = saveOldValue;
            }
            else if (DblLess(num14, part3Row.A95))
                part3Row.A9T = num14;

            // Fishing-only extra capital cost from the FCCA1972 row: each of two lines multiplies
            // Line4 by the Line5 rate in percent, so Line41 = 20000 at Line51 = 10 gives Line61 =
            // 2000. Line6T sums the two and joins the part 3 total in L9936, while Line7x keeps
            // Sub of Line4x and Line6x.
            double num15 = 0;
            if (fishingCcaRow != null && IsFishing)
            {
                double num16 = fishingCcaRow.Line51 / 100;
                double num17 = fishingCcaRow.Line52 / 100;
                fishingCcaRow.Line61 = fishingCcaRow.Line41 * num16;
                fishingCcaRow.Line62 = fishingCcaRow.Line42 * num17;

                fishingCcaRow.Line6T = fishingCcaRow.Line61 + fishingCcaRow.Line62;
                fishingCcaRow.Line71 = Sub(fishingCcaRow.Line41, fishingCcaRow.Line61);
                fishingCcaRow.Line72 = Sub(fishingCcaRow.Line42, fishingCcaRow.Line62);
                num15 = fishingCcaRow.Line6T;
            }

            // L9936 must be set before the net-income step, which adds it to the expense total
            // L9368.
            part1Row.L9936 = part3Row.A9T + num15;
            // Gross income comes first, then the chart, which writes L9281, then net income, which
            // reads L8519 or L8299 from the first step and L9281 from the second.
            if (IsBusiness || IsCommission)
                ComputeBusinessIncome();
            else if (IsProfessional)
                ComputeProfessionalIncome();
            else if (IsFishing)
                ComputeFishingIncome();

            ComputeChartExpenses();

            if (IsBusiness || IsCommission)
                ComputeBusinessNetIncome();
            else if (IsProfessional)
                ComputeProfessionalNetIncome();
            else if (IsFishing)
                ComputeFishingNetIncome();

            // Part 2 starts from net income L9369 and keeps the taxpayer's share: perc 0 means the
            // whole amount, otherwise Lg × perc / 100, so 40000 at 50 percent gives 20000. L9974
            // is added, the five Li lines are taken off, and the result Lj feeds the home-use
            // limit.
            part2Row.Lg = part1Row.L9369;
            if (part1Row.perc == 0)
                part2Row.Lh = part2Row.Lg;
            else
                part2Row.Lh = (part2Row.Lg * (part1Row.perc)) / 100;

            part2Row.Lh1 = part2Row.Lh + part2Row.L9974;
            part2Row.LiT = part2Row.Li1 + part2Row.Li2 + part2Row.Li3 + part2Row.Li4 + part2Row.Li5;
            part2Row.L9943 = part2Row.LiT;
            part2Row.Lj = part2Row.Lh1 - part2Row.L9943;
            ComputeBusinessUseOfHome();
            // L9946 is the amount after the home-use claim; ComputeAdditionalIncome uses it as its
            // base.
            part2Row.L9946 = part2Row.Lj - part2Row.L9945;
            // The N fields are output copies in which a zero beside a nonzero partner amount shows
            // as 1: L8299N is 1 when L9946 is nonzero but L8299 is zero, and L9946N is 1 in the
            // opposite case.
            if (NzeroDol(part2Row.L9946) && ZeroDol(part1Row.L8299))
                part1Row.L8299N = 1;
            else
                part1Row.L8299N = part1Row.L8299;

            ComputeAdditionalIncome(part2Row.L9946);
            if (ZeroDol(part2Row.L9946) && NzeroDol(part1Row.L8299))
                part2Row.L9946N = 1;
            else
                part2Row.L9946N = part2Row.L9946;

            // When either L8299 or L9946 is nonzero, each N field whose amount is zero is forced
            // to 1, covering the cases the two tests above leave out.
            if (!Zero(part1Row.L8299) || !Zero(part2Row.L9946))
            {
                if (ZeroDol(part1Row.L8299))
                    part1Row.L8299N = 1;

                if (ZeroDol(part2Row.L9946))
                    part2Row.L9946N = 1;
            }

            // Kind-specific field setup runs only once all part 1 and part 2 totals are final.
            if (IsBusiness)
                SetBusinessFields();
            else if (IsCommission)
                SetCommisionFields();
            else if (IsProfessional)
                SetProfessionalFields();
            else if (IsFishing)
                SetFishingFields();

            // Each partner's share is net income times the partner's percentage over 100: net
            // 40000 and P1per = 25 give P1shr = 10000.
            part2Row.P1shr = (part1Row.L9369 * part2Row.P1per) / 100;
            part2Row.P2shr = (part1Row.L9369 * part2Row.P2per) / 100;
            part2Row.P3shr = (part1Row.L9369 * part2Row.P3per) / 100;
            part2Row.P4shr = (part1Row.L9369 * part2Row.P4per) / 100;
            part2Row.P5shr = (part1Row.L9369 * part2Row.P5per) / 100;
            return "";
        }

        /// <summary>
        /// Fills part 4's additional-income lines from num (L9946). When both dates are eight
        /// characters and part 4 Claim is checked, it counts days and, for a period ending before
        /// the year end built from TAX_YEAR, adds LineG, num scaled by the days left in the year
        /// over the days in the period. When Abnormal is checked with eight-character dates, LineE
        /// = LineA + LineB − LineD. Result is LineE + LineJ when either block ran, otherwise num.
        /// </summary>
        private void ComputeAdditionalIncome(double num)
        {
            string begin = GetString(part1Row, "Fdate");
            string end = GetString(part1Row, "Tdate");
            part4Row.LineG = 0.0;
            part4Row.LineF = num;

            // BN is written only when all three parts are non-null; otherwise it keeps its
            // previous value.
            if (!part1Row.Isbn1Null() && !part1Row.Isbn2Null() && !part1Row.Isbn3Null())
                part4Row.BN = part1Row.bn1 + part1Row.bn2 + part1Row.bn3;

            bool flag = false;
            // DayY1 and DayY2 stay −1 unless both dates parse in the block below.
            part4Row.DayY1 = part4Row.DayY2 = -1;
            if (begin.Length == 8 && end.Length == 8 && IsChecked(part4Row, "Claim"))
            {
                int yy1 = -1;
                int mm1 = -1;
                int dd1 = -1;
                int yy2 = -1;
                int mm2 = -1;
                int dd2 = -1;
                // Dates are split as a four-digit year, two-digit month and two-digit day; a
                // non-numeric part or an impossible date throws, the empty catch swallows it, and
                // the lines after the try still set LineF, LineH and LineJ with LineG left at 0.
                try {
                    yy1 = Convert.ToInt32(begin.Substring(0, 4));
                    mm1 = Convert.ToInt32(begin.Substring(4, 2));
                    dd1 = Convert.ToInt32(begin.Substring(6, 2));
                    yy2 = Convert.ToInt32(end.Substring(0, 4));
                    mm2 = Convert.ToInt32(end.Substring(4, 2));
                    dd2 = Convert.ToInt32(end.Substring(6, 2));
                    DateTime d1 = new DateTime(yy1, mm1, dd1);
                    DateTime d2 = new DateTime(yy2, mm2, dd2);
                    DateTime endDate = new DateTime(TaxEngineManager.TAX_YEAR, 12, 31);
                    // Both day counts are inclusive (+1): a start on the year end gives DayY1 = 1.
                    // Example: a 365-day period ending 92 days before year end with num = 36500
                    // gives LineG of about 36500 × 92 / 365 = 9200; a negative result is clamped
                    // to 0.
                    part4Row.DayY1 = ((TimeSpan)(endDate - d1)).Days + 1;
                    part4Row.DayY2 = ((TimeSpan)(d2 - d1)).Days + 1;
                    // When the period ends on or after the year end, LineI is zeroed; otherwise
                    // LineI keeps its entered value and LineJ = LineH − LineI.
                    if (d2 < endDate)
                    {
                        double numDays = TaxFormProcessor.NumberOfDaysInYear;
                        numDays = ((TimeSpan)(d2 - d1)).Days + 1;
                        TimeSpan n2 = endDate - d2;
                        double num3 = n2.Days / numDays;
                        part4Row.LineG = DolMultiply(num, num3);
                        if (part4Row.LineG < 0)
                            part4Row.LineG = 0;
                    }
                    else
                        part4Row.LineI = 0;
                }
                catch (Exception) {}

                part4Row.LineF = num;
                part4Row.LineH = part4Row.LineG + part4Row.LineF;
                part4Row.LineJ = part4Row.LineH - part4Row.LineI;
                flag = true;
            }
            else
            {
                part4Row.LineI = 0;
                part4Row.LineF = 0;
                part4Row.LineH = 0;
                part4Row.LineJ = 0;
            }

            // The Abnormal block is independent of Claim; without eight-character dates and the
            // box, LineC and LineE are zeroed.
            if (begin.Length == 8 && end.Length == 8 && IsChecked(part4Row, "Abnormal"))
            {
                part4Row.LineC = part4Row.LineA + part4Row.LineB;
                part4Row.LineE = part4Row.LineC - part4Row.LineD;
                flag = true;
            }
            else
            {
                part4Row.LineC = 0;
                part4Row.LineE = 0;
            }

            // flag records whether either block ran; with neither, Result is simply num.
            part4Row.Result = part4Row.LineE + part4Row.LineJ;
            if (!flag)
                part4Row.Result = num;
        }

        /// <summary>
        /// True only when the industry code has six characters and both dates have eight.
        /// </summary>
        private bool HasRequiredIdentification()
        {
            return part1Row.IC.Length == 6 && part1Row.Fdate.Length == 8 && part1Row.Tdate.Length == 8;
        }
  
        /// <summary>
        /// Form type code: 2 for business and commission, 3 for professional, 4 for fishing, but
        /// only when L8299 or L9946 is nonzero; otherwise 0. HasSFDRecords and NetfileErrors test
        /// it against 0, and GetBarCode puts the digit second in its string.
        /// </summary>
        private int SfdFormType
        {
            get {
                if (IsBusiness || IsCommission)
                {
                    if (!Zero(part1Row.L8299) || !Zero(part2Row.L9946))
                        return 2;
					else
						return 0 ;
				}
                else if (IsProfessional)
                {
                    if (!Zero(part1Row.L8299) || !Zero(part2Row.L9946))
                        return 3;
					else
						return 0 ;
                }
                else if (IsFishing)
                {
                    if (!Zero(part1Row.L8299) || !Zero(part2Row.L9946))
                        return 4;
					else
						return 0 ;
                }
				return 0 ;
            }
        }    

        /// <summary>
        /// Records exist exactly when SfdFormType is nonzero, that is, when a row in one of the
        /// four bands has a nonzero L8299 or L9946.
        /// </summary>
        public override bool HasSFDRecords
        {
            get
            {
                return SfdFormType != 0; 
            }
        }

        /// <summary>
        /// Builds the list of messages for this form; it is empty when the form has no records. It
        /// either reports the unfilled-form case and returns at once, or runs every remaining check
        /// and collects all failures, so several messages can come back together.
        /// </summary>
        protected override System.Collections.Specialized.StringCollection NetfileErrors 
		{
            get
			{
				StringCollection sc = new StringCollection();

				if ( SfdFormType == 0 )
					return sc ;
					
				// The unfilled case: an outside income amount was pulled in (OInc1 or OIncP1
				// nonzero) while both dates, the industry code, the business name and the address
				// are all absent; any one of them filled in sends the form on to the full checks.
				if (   ( Nzero(part1Row.OInc1) || Nzero(part1Row.OIncP1) )
				    && ( part1Row.IsFdateNull() || part1Row.Fdate.Length != 8 )
				    && ( part1Row.IsTdateNull() || part1Row.Tdate.Length != 8 )
					&& ( part1Row.IsICNull() || part1Row.IC.Length == 0 )
					&& ( part1Row.IsBnameNull() || part1Row.Bname.Length == 0 )
					&& ( part1Row.IsBaddrNull() || part1Row.Baddr.Length == 0 )
				)
                {
                    // The message arguments depend on the row: row 6 uses "B" and the commission
                    // code text, row 12 the professional code text, and every other row "ID" with
                    // the general text.
                    string idOrBnumber = "ID";
                    string ICtoUse = TaxEngineNLS.T2124IC;
                    if (row == COMMISSION)
                    {
                        idOrBnumber = "B";
                        ICtoUse = TaxEngineNLS.T2124IC_COM;
                    }
                    else if (row == PROFESSIONAL)
                    {
                        ICtoUse = TaxEngineNLS.T2124IC_PRO;
                    }

                    // For row 0 a nonzero VS value in the UserT3 table switches to the T3 message;
                    // every other row gets the general one.
                    if (row == BUSINESS)
                    {
                        if (Nzero(GetMultiValue(engMgr.DataCache.UserT3, "VS")))
                        {
                            sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.BusFormNotFilled_T3, formName));
                        }
                        else
                            sc.Add(TaxEngineNLS.ErrorMessage3(MSGID.BusFormNotFilled, formName, idOrBnumber, ICtoUse));
                    }
                    else
                        sc.Add(TaxEngineNLS.ErrorMessage3(MSGID.BusFormNotFilled, formName, idOrBnumber, ICtoUse));

                    // For row 6 only, a user aged 60 or more whose UserT4AP C4162 value is zero
                    // gets one more message.
                    if (row == COMMISSION)
                    {
                        if (UserAge() >= 60)
                        {
                            if (Zero(GetMultiValue(engMgr.DataCache.UserT4AP, "C4162")) && row == COMMISSION)
                                sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.BusFormNotFilledT4AP, formName));
                        }
                    }
                    
					return sc ;
				}

                // FiscalDateCheck adds any date messages; only when it adds none is the end year
                // compared with TAX_YEAR, and a different year is reported unless part 4 Claim is
                // checked.
                FiscalDateCheck(sc, GetString(part1Row, "Fdate"), GetString(part1Row, "Tdate"), IsChecked(part1Row, "Last1139Ver2017"), formName);

                if (sc.Count == 0)
                {
                    if (Convert.ToInt32(GetString(part1Row, "Tdate").Substring(0, 4)) != TaxEngineManager.TAX_YEAR)
                    {
                        if (!IsChecked(part4Row, "Claim"))
                            sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.EndFisNotDec31NoT1139, formName));
                    }
                }

                // An empty Opt or an industry code that fails IsValidIndustryCode adds one
                // message, whose extra argument depends only on the language setting and on
                // whether the form is a fishing form.
                if ( GetString(part1Row, "Opt") .Length == 0 || !IsValidIndustryCode(part1Row.IC) ) 
				{
                    string acclist;
                    if ( TaxEngineNLS.IsFrensh )
                        acclist = IsFishing ? "^^^^120" : "^^^^220";
                    else
                        acclist = IsFishing ? "^^^120" : "^^^220";

                    sc.Add(TaxEngineNLS.ErrorMessage2(MSGID.NAICS_Not_Valid, formName, acclist));
                }
								
				// Name and address checks are skipped for forms whose display name starts with
				// "T2124-1". The address checks stop at the first failure: no address or a postal
				// code not six characters long, then an invalid code, then a code not matching the
				// province.
				if ( ! formName.StartsWith("T2124-1")  )
				{ 
                    if (MakeValidName(GetString(part1Row, "Bname")).Length == 0)
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDBusinessNameMissing, formName));

                    if (GetString(part1Row, "Baddr").Length == 0 || GetString(part1Row, "pc").Length != 6)
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDAddressMissing, formName));
                    else if (!TaxFormProcessor.ValidPostalCode(GetString(part1Row, "pc")))
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPostalCode, formName));
                    else if (!ValidPCForProv(GetString(part1Row, "pc")))
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.SFDInvalidPCForProv, formName));
				}
				// TaxN, when non-empty after trimming, must be nine characters that int.TryParse
				// accepts.
				string s3 = GetString(part1Row, "TaxN").Trim();
				if (s3.Length != 0)
				{
					int num3 = 0;
                    if (s3.Length != 9 || !(int.TryParse(s3, out num3)))
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.PartNumberError, formName));
				}
				// N875, when non-empty after trimming, must be eight characters and pass
				// ValidPartNumber.
				s3 = GetString(part1Row, "N875").Trim();
				if (s3.Length != 0)
				{
                    if (s3.Length != 8 || !TaxFormProcessor.ValidPartNumber(s3))
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.TaxShelterNumberError, formName));
				}
				// invstr starts at the taxpayer's own percentage and adds each partner's share. A
				// partner with a name but no ID is reported, as is a share whose integer part is
				// 100 or more, or 0 while a name is given. Example: 60 plus shares of 30 and 20
				// total 110, which adds TotPercError.
				double invstr = part1Row.perc;
				for (int i = 1; i <= 5; i++)
				{
					string sIndex = Convert.ToString(i);
					string text2 = "P1name" + sIndex + "LG2";
					string text3 = "P1IDNumber" + sIndex + "LG2";
					if (!part2Row.IsNull(text2) && part2Row[text2].ToString().Length != 0 && (part2Row.IsNull(text3) || part2Row[text3].ToString().Length == 0))
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.PartNameError, formName));

                    double percent = ToDbl(part2Row["P1SHR" + sIndex + "LG2"]);
                    invstr += percent;
					int percInt = (int)percent;
          			if (percInt >= 100 || (percInt == 0 && (!part2Row.IsNull(text2) && part2Row[text2].ToString().Length != 0)))
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.PartPercError, formName));
				}
                if (invstr > 100)
                    sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.TotPercError, formName));

                if (IsBusiness || IsCommission)
                {
                    // Closing more inv than opening.
                    if ( part1Row.L8500 > part1Row.L8450T )
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.ClosInvNoOpenInv, formName));
                }


                // Mirrors the ratio in ComputeChartExpenses: when La21 is nonzero, La11 above it
                // is reported, even though the computation already capped the first ratio at 1.
                if ( Nzero(part4Row.La21))
                {
                    if ( part4Row.La11 > part4Row.La21)
                        sc.Add(TaxEngineNLS.ErrorMessage1(MSGID.T2125ChartA, formName));
                }
                    
				return sc ;
            }
        }

        /// <summary>
        /// Drops isForMRQ and forwards to the three-argument overload.
        /// </summary>
        public override int GenerateNetfileSFD(StreamWriter outStream, bool isForMRQ, int segCount, int nextSFDId)
        {
            return GenerateNetfileSFD(outStream, segCount, nextSFDId);
        }

        /// <summary>
        /// Builds the business or commission activity record from part 1 and the partner entries in
        /// part 2. Optional elements are set only when their source passes a length or value test,
        /// and text fields are cut to 30 characters; GenerateXMLNetfileSFD attaches the return
        /// lines afterwards.
        /// </summary>
        private BusinessActivityDataType BuildBusinessActivity()
        {
            BusinessActivityDataType businessActivityDataType = new BusinessActivityDataType();
            // The business number is TaxN, Tax and IC joined; it is sent only when non-empty and
            // at most 15 characters, whereas BuildFishingActivity requires exactly 15.
            string text = GetString(part1Row, "TaxN") + GetString(part1Row, "Tax") + GetString(part1Row, "IC");
            if (text.Length != 0 && text.Length <= 15)
                businessActivityDataType.BusinessNumber = text;
                    
            businessActivityDataType.NAICSCode = part1Row.IC;
            // Only commission forms send an accounting method, and only for the two codes tested;
            // any other value sends nothing.
            if (IsCommission && !part1Row.IsAccMethodNull())
            {
                if (part1Row.AccMethod.Equals("C4206"))
                    businessActivityDataType.AccountingMethodCode = AccountingMethodCode.Item1;
                else if (part1Row.AccMethod.Equals("C4261"))
                    businessActivityDataType.AccountingMethodCode = AccountingMethodCode.Item2;
            }

            text = GetString(part1Row, "TaxN");
            if (text.Length == 9)
                businessActivityDataType.PartnershipNumber = text;

            text = GetString(part1Row, "N875");
            if (text.Length == 8)
                businessActivityDataType.TaxShelterNumber = text;            

            businessActivityDataType.FiscalPeriodStartDate = ToXmlDate(part1Row.Fdate);
            businessActivityDataType.FiscalPeriodEndDate = ToXmlDate(part1Row.Tdate);

            text = MakeValidName(GetString(part1Row, "Bname"));
            // MakeValidName runs before the 30-character cut, so the cut applies to the cleaned
            // text.
            if (text.Length > 30) text = text.Substring(0, 30);
            if (text.Length != 0)
            {
                businessActivityDataType.BusinessName = new BusinessName();
                businessActivityDataType.BusinessName.Value = text;
            }

            // City and province are joined to the street before the 30-character cut, so a long
            // street can push them out; the address is sent only with a six-character postal code.
            text = MakeValidAddress(GetString(part1Row, "Baddr"));
            if ( ! part1Row.IscityProvNull() && part1Row.cityProv.Length != 0 )
                    text += " " + part1Row.cityProv;

            string text2 = GetString(part1Row, "pc");
            if ( text.Length != 0 && text2.Length == 6 )
            {
                if (text.Length > 30) text = text.Substring(0, 30);
                businessActivityDataType.BusinessAddress = new BusinessAddressType();
                businessActivityDataType.BusinessAddress.AddressPostalCode = text2;
                businessActivityDataType.BusinessAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                businessActivityDataType.BusinessAddress.BusinessAddressStreetText.Value = text;
            }

            // The Last1139Ver2017 box takes precedence over the Last code; with neither, the
            // indicator stays unspecified.
            if (IsChecked(part1Row, "Last1139Ver2017"))
            {
                businessActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                businessActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }
            else if ( ! part1Row.IsLastNull() && part1Row.Last.Equals("C4838"))
            {
                businessActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item2;
                businessActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }

            // The ownership percentage goes out as hundredths in four digits: 50 becomes "5000"
            // and 7.5 becomes "0750", while 100 gives five digits, fails the length test and is
            // not sent.
            if (Nzero(part1Row.perc))
            {
                text = Convert.ToString((int)(part1Row.perc*100));
                while (text.Length < 4)
                    text = "0" + text;

                if (text.Length == 4)
                {
                    businessActivityDataType.BusinessOwnershipPercent = text;
                    businessActivityDataType.BusinessOwnershipPercentSpecified = true;
                }    
            }

            {
                int webInt = 0;
                // The web page count is sent as typed, but only when it parses to a nonzero int.
                // The internet income percentage is clamped to 100, truncated and padded to three
                // digits: 7.9 becomes "007" and 150 becomes "100".
                if (!part1Row.IsWbCNull() && part1Row.WbC.Length != 0 && int.TryParse(part1Row.WbC, out webInt) && webInt != 0)
                {
                    businessActivityDataType.IncomeEarnedWebPageCount = part1Row.WbC;
                    double webIntP = 0;
                    if (!part1Row.IsWbPercNull() && part1Row.WbPerc.Length > 0 && double.TryParse(part1Row.WbPerc, out webIntP) && webIntP > 0)
                    {
                        if (webIntP > 100) webIntP = 100;
                        string webS = Convert.ToString((int)webIntP);
                        while (webS.Length < 3)
                            webS = "0" + webS;

                        businessActivityDataType.InternetGrossIncomePercentage = webS;
                        businessActivityDataType.InternetGrossIncomePercentageSpecified = true;
                    }
                }
            }

            {   // Webpages
                // Two passes over the five address fields: the first counts entries longer than
                // five characters, the second fills them in order, skipping short ones, so the
                // array has no gaps. With no qualifying entry the array is still created, with
                // length 0.
                int i = 0;
                if (!part1Row.IsWbSt1Null() && part1Row.WbSt1.Length > 5) ++i;
                if (!part1Row.IsWbSt2Null() && part1Row.WbSt2.Length > 5) ++i;
                if (!part1Row.IsWbSt3Null() && part1Row.WbSt3.Length > 5) ++i;
                if (!part1Row.IsWbSt4Null() && part1Row.WbSt4.Length > 5) ++i;
                if (!part1Row.IsWbSt5Null() && part1Row.WbSt5.Length > 5) ++i;

                businessActivityDataType.WebPageAddressText = new WebPageAddressText[i];

                i = 0;
                if (!part1Row.IsWbSt1Null() && part1Row.WbSt1.Length > 5)
                {
                    businessActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                    businessActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt1;
                    ++i;
                }

                if (!part1Row.IsWbSt2Null() && part1Row.WbSt2.Length > 5)
                {
                    businessActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                    businessActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt2;
                    ++i;
                }

                if (!part1Row.IsWbSt3Null() && part1Row.WbSt3.Length > 5)
                {
                    businessActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                    businessActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt3;
                    ++i;
                }

                if (!part1Row.IsWbSt4Null() && part1Row.WbSt4.Length > 5)
                {
                    businessActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                    businessActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt4;
                    ++i;
                }

                if (!part1Row.IsWbSt5Null() && part1Row.WbSt5.Length > 5)
                {
                    businessActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                    businessActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt5;
                }
            }

            {   // Partners
                // Partners are counted and then filled the same way; an entry is kept when either
                // its name or its ID column holds text. The name goes into GivenName and the ID
                // column into FamilyName, each cut to 30 characters.
                int partnerCount = 0;
                for (int i = 1; i <= 5; i++)
                {
                    string sIndex = Convert.ToString(i);

                    string text3 = "P1name" + sIndex + "LG2";
                    string text4 = "P1IDNumber" + sIndex + "LG2";
                    if (part2Row.IsNull(text3) || part2Row[text3].ToString().Length == 0)
                    {
                        if (part2Row.IsNull(text4)) continue;
                        if (part2Row[text4].ToString().Length == 0) continue;
                    }

                    ++partnerCount;
                }

                if (partnerCount != 0)
                {
                    businessActivityDataType.PartnerCoOwnerData = new PartnerCoOwnerDataType[partnerCount];
                    int partnerI = 0;
                    for (int i = 1; i <= 5; i++)
                    {
                        string sIndex = Convert.ToString(i);

                        string text3 = "P1name" + sIndex + "LG2";
                        string text4 = "P1IDNumber" + sIndex + "LG2";
                        if (part2Row.IsNull(text3) || part2Row[text3].ToString().Length == 0)
                        {
                            if (part2Row.IsNull(text4)) continue;
                            if (part2Row[text4].ToString().Length == 0) continue;
                        }

                        PartnerCoOwnerDataType partner = new PartnerCoOwnerDataType();
                        businessActivityDataType.PartnerCoOwnerData[partnerI++] = partner;

                        if (!part2Row.IsNull(text3))
                        {
                            if (part2Row[text3].ToString().Length != 0)
                            {
                                partner.PartnerName = new IndividualNameType();
                                partner.PartnerName.GivenName = new GivenName1();
                                partner.PartnerName.GivenName.Value = MaxStrSize(part2Row[text3].ToString(), 30);
                            }
                        }

                        if (!part2Row.IsNull(text4))
                        {
                            if (part2Row[text4].ToString().Length != 0)
                            {
                                if (partner.PartnerName == null)
                                    partner.PartnerName = new IndividualNameType();

                                partner.PartnerName.FamilyName = new FamilyName1();
                                partner.PartnerName.FamilyName.Value = MaxStrSize(part2Row[text4].ToString(), 30);
                            }
                        }

                        // The share goes out in ten-thousandths padded to six digits: 25 percent
                        // becomes "250000" and 2.5 becomes "025000"; a share of 0 is left out.
                        int perc = (int)(ToDbl(part2Row["P1SHR" + sIndex + "LG2"]) * 10000);
                        if (perc != 0)
                        {
                            string tmps = Convert.ToString(perc);
                            while (tmps.Length < 6)
                                tmps = "0" + tmps;

                            partner.PartnerBusinessOwnershipPercent = tmps;
                        }
                    }
                }
            }

            return businessActivityDataType;
        }
		
		/// <summary>
		/// Professional version of the activity record: the same fields as the business one except
		/// that no accounting method is sent, the address omits city and province, and web page
		/// addresses are written only when the web page count is nonzero.
		/// </summary>
		private ProfessionalActivityDataType BuildProfessionalActivity()
        {
            ProfessionalActivityDataType professionalActivityDataType = new ProfessionalActivityDataType();
            string text = GetString(part1Row, "TaxN") + GetString(part1Row, "Tax") + GetString(part1Row, "IC");
            if (text.Length != 0 && text.Length <= 15)
                professionalActivityDataType.BusinessNumber = text;
                
            professionalActivityDataType.NAICSCode = part1Row.IC;

            text = GetString(part1Row, "TaxN");
            if (text.Length == 9)
                professionalActivityDataType.PartnershipNumber = text;

            text = GetString(part1Row, "N875");
            if (text.Length == 8)
                professionalActivityDataType.TaxShelterNumber = text;            

            professionalActivityDataType.FiscalPeriodStartDate = ToXmlDate(part1Row.Fdate);
            professionalActivityDataType.FiscalPeriodEndDate = ToXmlDate(part1Row.Tdate);

            text = MakeValidName(GetString(part1Row, "Bname"));
            if (text.Length > 30) text = text.Substring(0, 30);
            if (text.Length != 0)
            {
                professionalActivityDataType.BusinessName = new BusinessName();
                professionalActivityDataType.BusinessName.Value = text;
            }

            text = MakeValidAddress(GetString(part1Row, "Baddr"));
            string text2 = GetString(part1Row, "pc");
            if ( text.Length != 0 && text2.Length == 6 )
            {
                if (text.Length > 30) text = text.Substring(0, 30);
                professionalActivityDataType.BusinessAddress = new BusinessAddressType();
                professionalActivityDataType.BusinessAddress.AddressPostalCode = text2;
                professionalActivityDataType.BusinessAddress.BusinessAddressStreetText = new BusinessAddressStreetText();
                professionalActivityDataType.BusinessAddress.BusinessAddressStreetText.Value = text;
            }

            if (IsChecked(part1Row, "Last1139Ver2017"))
            {
                professionalActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                professionalActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }
            else if ( ! part1Row.IsLastNull() && part1Row.Last.Equals("C4838"))
            {
                professionalActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item2;
                professionalActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }

            if (Nzero(part1Row.perc))
            {
                text = Convert.ToString((int)(part1Row.perc*100));
                while (text.Length < 4)
                    text = "0" + text;

                if (text.Length == 4)
                {
                    professionalActivityDataType.BusinessOwnershipPercent = text;
                    professionalActivityDataType.BusinessOwnershipPercentSpecified = true;
                }    
            }
			
			{
				int webInt = 0;
                if (!part1Row.IsWbCNull() && part1Row.WbC.Length != 0 && int.TryParse(part1Row.WbC, out webInt) && webInt != 0)
                {
                    professionalActivityDataType.IncomeEarnedWebPageCount = part1Row.WbC;
                    double webIntP = 0;
                    if (!part1Row.IsWbPercNull() && part1Row.WbPerc.Length > 0 && double.TryParse(part1Row.WbPerc, out webIntP) && webIntP > 0)
                    {
                        if (webIntP > 100) webIntP = 100;
                        string webS = Convert.ToString((int)webIntP);
                        while (webS.Length < 3)
                            webS = "0" + webS;

                        professionalActivityDataType.InternetGrossIncomePercentage = webS;
                        professionalActivityDataType.InternetGrossIncomePercentageSpecified = true;
                    }

                    {   // Webpages
                        // Nested inside the web page count test, so a form without a valid count
                        // sends no address array at all, unlike BuildBusinessActivity.
                        int i = 0;
                        if (!part1Row.IsWbSt1Null() && part1Row.WbSt1.Length > 5) ++i;
                        if (!part1Row.IsWbSt2Null() && part1Row.WbSt2.Length > 5) ++i;
                        if (!part1Row.IsWbSt3Null() && part1Row.WbSt3.Length > 5) ++i;
                        if (!part1Row.IsWbSt4Null() && part1Row.WbSt4.Length > 5) ++i;
                        if (!part1Row.IsWbSt5Null() && part1Row.WbSt5.Length > 5) ++i;

                        professionalActivityDataType.WebPageAddressText = new WebPageAddressText[i];

                        i = 0;
                        if (!part1Row.IsWbSt1Null() && part1Row.WbSt1.Length > 5)
                        {
                            professionalActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            professionalActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt1;
                            ++i;
                        }

                        if (!part1Row.IsWbSt2Null() && part1Row.WbSt2.Length > 5)
                        {
                            professionalActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            professionalActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt2;
                            ++i;
                        }

                        if (!part1Row.IsWbSt3Null() && part1Row.WbSt3.Length > 5)
                        {
                            professionalActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            professionalActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt3;
                            ++i;
                        }

                        if (!part1Row.IsWbSt4Null() && part1Row.WbSt4.Length > 5)
                        {
                            professionalActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            professionalActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt4;
                            ++i;
                        }

                        if (!part1Row.IsWbSt5Null() && part1Row.WbSt5.Length > 5)
                        {
                            professionalActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            professionalActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt5;
                        }
                    }
                }
            }
			
            {   // Partners
                int partnerCount = 0;
                for (int i = 1; i <= 5; i++)
                {
                    string sIndex = Convert.ToString(i);

                    string text3 = "P1name" + sIndex + "LG2";
                    string text4 = "P1IDNumber" + sIndex + "LG2";
                    if (part2Row.IsNull(text3) || part2Row[text3].ToString().Length == 0)
                    {
                        if (part2Row.IsNull(text4)) continue;
                        if (part2Row[text4].ToString().Length == 0) continue;
                    }

                    ++partnerCount;
                }

                if (partnerCount != 0)
                {
                    professionalActivityDataType.PartnerCoOwnerData = new PartnerCoOwnerDataType[partnerCount];
                    int partnerI = 0;
                    for (int i = 1; i <= 5; i++)
                    {
                        string sIndex = Convert.ToString(i);

                        string text3 = "P1name" + sIndex + "LG2";
                        string text4 = "P1IDNumber" + sIndex + "LG2";
                        if (part2Row.IsNull(text3) || part2Row[text3].ToString().Length == 0)
                        {
                            if (part2Row.IsNull(text4)) continue;
                            if (part2Row[text4].ToString().Length == 0) continue;
                        }

                        PartnerCoOwnerDataType partner = new PartnerCoOwnerDataType();
                        professionalActivityDataType.PartnerCoOwnerData[partnerI++] = partner;

                        if (!part2Row.IsNull(text3))
                        {
                            if (part2Row[text3].ToString().Length != 0)
                            {
                                partner.PartnerName = new IndividualNameType();
                                partner.PartnerName.GivenName = new GivenName1();
                                partner.PartnerName.GivenName.Value = MaxStrSize(part2Row[text3].ToString(), 30);
                            }
                        }

                        if (!part2Row.IsNull(text4))
                        {
                            if (part2Row[text4].ToString().Length != 0)
                            {
                                if (partner.PartnerName == null)
                                    partner.PartnerName = new IndividualNameType();

                                partner.PartnerName.FamilyName = new FamilyName1();
                                partner.PartnerName.FamilyName.Value = MaxStrSize(part2Row[text4].ToString(), 30);
                            }
                        }

                        int perc = (int)(ToDbl(part2Row["P1SHR" + sIndex + "LG2"]) * 10000);
                        if (perc != 0)
                        {
                            string tmps = Convert.ToString(perc);
                            while (tmps.Length < 6)
                                tmps = "0" + tmps;

                            partner.PartnerBusinessOwnershipPercent = tmps;
                        }
                    }
                }
            }

            return professionalActivityDataType;
        }
		
		/// <summary>
		/// Fishing version of the activity record: the business name fills BoatName, no business
		/// address is sent, and an accounting method is always set, Item2 when the field is null or
		/// equals C4261. Partners are filtered by share as well as by name or ID.
		/// </summary>
		private FishingActivityDataType BuildFishingActivity()
        {
            FishingActivityDataType fishingActivityDataType = new FishingActivityDataType();
            string text = GetString(part1Row, "TaxN") + GetString(part1Row, "Tax") + GetString(part1Row, "IC");
            // Unlike the other two builders, the joined business number must be exactly 15
            // characters.
            if (text.Length == 15)
                fishingActivityDataType.BusinessNumber = text;
                
            fishingActivityDataType.NAICSCode = part1Row.IC;
            if (part1Row.IsAccMethodNull() || part1Row.AccMethod.Equals("C4261"))
                fishingActivityDataType.AccountingMethodCode = AccountingMethodCode.Item2;
            else
                fishingActivityDataType.AccountingMethodCode = AccountingMethodCode.Item1;

            text = GetString(part1Row, "TaxN");
            if (text.Length == 9)
                fishingActivityDataType.PartnershipNumber = text;

            text = GetString(part1Row, "N875");
            if (text.Length == 8)
                fishingActivityDataType.TaxShelterNumber = text;            

            fishingActivityDataType.FiscalPeriodStartDate = ToXmlDate(part1Row.Fdate);
            fishingActivityDataType.FiscalPeriodEndDate = ToXmlDate(part1Row.Tdate);

            text = MakeValidName(GetString(part1Row, "Bname"));
            if (text.Length > 30) text = text.Substring(0, 30);
            if (text.Length != 0)
            {
                fishingActivityDataType.BoatName = new BoatName();
                fishingActivityDataType.BoatName.Value = text;
            }

            if (IsChecked(part1Row, "Last1139Ver2017"))
            {
                fishingActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item1;
                fishingActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }
            else if ( ! part1Row.IsLastNull() && part1Row.Last.Equals("C4838"))
            {
                fishingActivityDataType.FinalBusinessYearIndicator = FinalBusinessYearIndicator.Item2;
                fishingActivityDataType.FinalBusinessYearIndicatorSpecified = true;
            }

            if (Nzero(part1Row.perc))
            {
                text = Convert.ToString((int)(part1Row.perc*100));
                while (text.Length < 4)
                    text = "0" + text;

                if (text.Length == 4)
                {
                    fishingActivityDataType.BusinessOwnershipPercent = text;
                    fishingActivityDataType.BusinessOwnershipPercentSpecified = true;
                }    
            }

            {
                int webInt = 0;
                if ( ! part1Row.IsWbCNull() && part1Row.WbC.Length != 0 && int.TryParse(part1Row.WbC, out webInt) && webInt != 0 )
                {
                    fishingActivityDataType.IncomeEarnedWebPageCount = part1Row.WbC;
                    double webIntP = 0;
                    if ( ! part1Row.IsWbPercNull() && part1Row.WbPerc.Length > 0 && double.TryParse(part1Row.WbPerc, out webIntP) && webIntP > 0 )
                    {
                        if (webIntP > 100) webIntP = 100;
                        string webS = Convert.ToString((int)webIntP);
                        while (webS.Length < 3)
                            webS = "0" + webS;

                        fishingActivityDataType.InternetGrossIncomePercentage = webS;
                        fishingActivityDataType.InternetGrossIncomePercentageSpecified = true;
                    }

                    {   // Webpages
                        int i = 0;
                        if (!part1Row.IsWbSt1Null() && part1Row.WbSt1.Length > 5) ++i;
                        if (!part1Row.IsWbSt2Null() && part1Row.WbSt2.Length > 5) ++i;
                        if (!part1Row.IsWbSt3Null() && part1Row.WbSt3.Length > 5) ++i;
                        if (!part1Row.IsWbSt4Null() && part1Row.WbSt4.Length > 5) ++i;
                        if (!part1Row.IsWbSt5Null() && part1Row.WbSt5.Length > 5) ++i;

                        fishingActivityDataType.WebPageAddressText = new WebPageAddressText[i];

                        i = 0;
                        if (!part1Row.IsWbSt1Null() && part1Row.WbSt1.Length > 5)
                        {
                            fishingActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            fishingActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt1;
                            ++i;
                        }

                        if (!part1Row.IsWbSt2Null() && part1Row.WbSt2.Length > 5)
                        {
                            fishingActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            fishingActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt2;
                            ++i;
                        }

                        if (!part1Row.IsWbSt3Null() && part1Row.WbSt3.Length > 5)
                        {
                            fishingActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            fishingActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt3;
                            ++i;
                        }

                        if (!part1Row.IsWbSt4Null() && part1Row.WbSt4.Length > 5)
                        {
                            fishingActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            fishingActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt4;
                            ++i;
                        }

                        if (!part1Row.IsWbSt5Null() && part1Row.WbSt5.Length > 5)
                        {
                            fishingActivityDataType.WebPageAddressText[i] = new WebPageAddressText();
                            fishingActivityDataType.WebPageAddressText[i].Value = part1Row.WbSt5;
                        }
                    }
                }
            }

            {   // Partners
                int partnerCount = 0;
                for (int i = 1; i <= 5; i++)
                {
                    string si = Convert.ToString(i);
                    // A partner counts only when the share in ten-thousandths is above 0 and below
                    // 999999.99, that is from 0.0001 to just under 100 percent; 100 gives 1000000
                    // and is skipped. The filling loop repeats the same tests, so the count and
                    // the array agree.
                    int perc = (int)(ToDbl(part2Row["P1SHR" + si + "LG2"]) * 10000);
                    if ( perc <= 0 ) continue;
                    if ( perc >= 999999.99 ) continue;

                    string text3 = "P1name" + si + "LG2";
                    string text4 = "P1IDNumber" + si + "LG2";
                    if (part2Row.IsNull(text3) || part2Row[text3].ToString().Length == 0)
                    {
                        if (part2Row.IsNull(text4)) continue;
                        if (part2Row[text4].ToString().Length == 0) continue;
                    }

                    ++partnerCount;
                }

                if (partnerCount != 0)
                {
                    fishingActivityDataType.PartnerCoOwnerData = new PartnerCoOwnerDataType[partnerCount];
                    int partnerI = 0;
                    for (int i = 1; i <= 5; i++)
                    {
                        string sIndex = Convert.ToString(i);

                        int perc = (int) (ToDbl(part2Row["P1SHR" + sIndex + "LG2"]) * 10000);
                        if ( perc <= 0 ) continue;
                        if ( perc >= 999999.99 ) continue;

                        string text3 = "P1name" + sIndex + "LG2";
                        string text4 = "P1IDNumber" + sIndex + "LG2";
                        if (part2Row.IsNull(text3) || part2Row[text3].ToString().Length == 0)
                        {
                            if (part2Row.IsNull(text4)) continue;
                            if (part2Row[text4].ToString().Length == 0) continue;
                        }

                        PartnerCoOwnerDataType partner = new PartnerCoOwnerDataType();
                        fishingActivityDataType.PartnerCoOwnerData[partnerI++] = partner;

                        if (!part2Row.IsNull(text3))
                        {
                            if (part2Row[text3].ToString().Length != 0)
                            {
                                partner.PartnerName = new IndividualNameType();
                                partner.PartnerName.GivenName = new GivenName1();
                                partner.PartnerName.GivenName.Value = MaxStrSize(part2Row[text3].ToString(), 30);
                            }
                        }

                        if (!part2Row.IsNull(text4))
                        {
                            if (part2Row[text4].ToString().Length != 0)
                            {
                                if (partner.PartnerName == null)
                                    partner.PartnerName = new IndividualNameType();

                                partner.PartnerName.FamilyName = new FamilyName1();
                                partner.PartnerName.FamilyName.Value = MaxStrSize(part2Row[text4].ToString(), 30);
                            }
                        }

                        string tmps = Convert.ToString(perc);
                        while (tmps.Length < 6)
                            tmps = "0" + tmps;

                        partner.PartnerBusinessOwnershipPercent = tmps;
                    }
                }
            }

            return fishingActivityDataType;
        }

        /// <summary>
        /// Writes the numeric lines and the activity record into selectedFinancialData. The first
        /// pass counts table rows whose value truncates to a nonzero int and the second fills
        /// exactly that many, so both passes must choose the part row and apply the test the same
        /// way. Values strictly between −1 and 1, such as 0.75, are dropped; each kept value is
        /// rounded to two decimals and sent with its line code, "029" and the part 1 Seq.
        /// </summary>
        public override void GenerateXMLNetfileSFD(SelectedFinancialDataType selectedFinancialData, int id)
        {
            int num = 0;
            for (int j = 0; j < sfdLines.GetLength(0); j++)
            {
                DataRow dataRow;
                string text = sfdLines[j, 2];
                if (text == "T2124")
                    dataRow = part1Row;
                else if (text == "T2124-2")
                    dataRow = part2Row;
                else if (text == "T2124-3")
                    dataRow = part3Row;
                else
                    dataRow = part4Row;

                if ((int)ToDbl(dataRow[sfdLines[j, 1]]) != 0)
                    num++;
            }

            GenericReturnLineType[] items = new GenericReturnLineType[num];
            int num3 = 0;
            for (int i = 0; i < sfdLines.GetLength(0); i++)
            {
                DataRow dataRow;
                string text = sfdLines[i, 2];
                if (text == "T2124")
                    dataRow = part1Row;
                else if (text == "T2124-2")
                    dataRow = part2Row;
                else if (text == "T2124-3")
                    dataRow = part3Row;
                else
                    dataRow = part4Row;

                double v = ToDbl(dataRow[sfdLines[i, 1]]);
                if ((int) v != 0)
                {
                    v = System.Math.Round(v, 2);
                    items[num3++] = RTLineTR(sfdLines[i, 0], v, "029", part1Row.Seq);
                }
            }

            // The activity record, with the lines attached, is set only when L8299 or L9946 is
            // nonzero; otherwise selectedFinancialData is left as it was and the lines built above
            // are discarded.
            if ((IsBusiness || IsCommission))
            {
                if ((!Zero(part1Row.L8299) || !Zero(part2Row.L9946)))
                {
                    BusinessActivityDataType item = BuildBusinessActivity();
                    item.ReturnLine = items;
                    selectedFinancialData.Item = item;
                    selectedFinancialData.ItemElementName = ItemChoiceType.BusinessActivityData;
                }
            }
			else if ( IsProfessional )
			{
				if ( ! Zero(part1Row.L8299) || ! Zero(part2Row.L9946) )
				{					
					ProfessionalActivityDataType item = BuildProfessionalActivity();
                    item.ReturnLine = items;
                    selectedFinancialData.Item = item;
                    selectedFinancialData.ItemElementName = ItemChoiceType.ProfessionalActivityData;
				}
			}
			else if ( IsFishing )
			{
				if ( ! Zero(part1Row.L8299) || ! Zero(part2Row.L9946) )
				{
					FishingActivityDataType item = BuildFishingActivity();
                    item.ReturnLine = items;
                    selectedFinancialData.Item = item;
                    selectedFinancialData.ItemElementName = ItemChoiceType.FishingActivityData;
				}
			}
        }

        /// <summary>
        /// Builds the barcode text from part 1, the user's SIN, up to three partners and every
        /// nonzero line, each field at its own width through FixStrSize and FixStrSizeRight; "^^^^"
        /// and "^^^" stand in for an absent web count or percentage.
        /// </summary>
        public override string GetBarCode()
        {
			// The string opens with "S", the SfdFormType digit and "A", then one character for the
			// accounting method: a space when empty, 'R' for C4261 and 'P' for any other value.
			string barCode = "S" + Convert.ToString(SfdFormType) + "A";
            if (part1Row.IsAccMethodNull() || part1Row.AccMethod.Length == 0)                    
                barCode += ' ';
            else if (part1Row.AccMethod.Equals("C4261"))
                barCode += 'R';
            else
                barCode += 'P';

            barCode += FixStrSize(part1Row.IC, 6, '0');
			barCode += userInfo.SIN;
            barCode += FixStrSize(MakeValidName(GetString(part1Row, "Bname")), 30);
            string baddr = GetString(part1Row, "Baddr");
            if ( ! part1Row.IscityProvNull() && part1Row.cityProv.Length != 0 )
                    baddr += " " + part1Row.cityProv;

            barCode += FixStrSize(MakeValidAddress(baddr), 30);
            barCode += FixStrSize(GetString(part1Row, "pc"), 6, ' ');
			barCode += part1Row.Fdate;
			barCode += part1Row.Tdate;
			barCode += FixStrSize(GetString(part1Row, "TaxN"), 9, '0');
            // "9999" is used unless the percentage is above 0 and below 100; then it is sent as
            // hundredths, 12.5 becoming "1250".
            string percS = "9999";
            if (Nzero(part1Row.perc) && part1Row.perc < 100)
                percS = Convert.ToString((int)(part1Row.perc * 100));

            barCode += FixStrSize(percS, 4, '0');
            barCode += FixStrSize(GetString(part1Row, "N875"), 8, ' ');
            // 'A' when Last1139Ver2017 is checked, otherwise 'P'.
            if (IsChecked(part1Row, "Last1139Ver2017"))
            {
                barCode += 'A';
            }
            else
            {
                barCode += 'P';
            }

            string text = GetString(part1Row, "TaxN") + GetString(part1Row, "Tax") + GetString(part1Row, "IC");
            barCode += FixStrSize(text, 15);

            if ( ! part1Row.IsWbCNull() && part1Row.WbC.Length > 0 )
                barCode += FixStrSizeRight(part1Row.WbC, 4, ' ');
            else
                barCode += "^^^^";
            
            // The first and last names are read from part 1 and sized to 96 characters each,
            // whereas the QC export takes them from userInfo.
            barCode += FixStrSizeRight(GetString(part1Row, "FirstName"), 96, ' ');
            barCode += FixStrSizeRight(GetString(part1Row, "LastName"), 96, ' ');
            {
                double wPerc = 0;
                if (!part1Row.IsWbPercNull() && part1Row.WbPerc.Length > 0 && double.TryParse(part1Row.WbPerc, out wPerc))
                {
                    if (wPerc > 100) 
                        wPerc = 100;

                    // The web percentage is clamped to 100 and truncated before sizing: 55.9 gives
                    // "55".
                    percS = Convert.ToString((int)wPerc);
                    barCode += FixStrSize(percS, 3, ' ');
                }
                else
                    barCode += "^^^";
            }

            // Block C
            for (int i = 1; i <= 3; i++)
            {
                // Runs for partners 1 to 3 only, each written as a 30-character name, a
                // 30-character ID, a double quote and a share; an empty name or ID is replaced by
                // NADash.
                string sIndex = Convert.ToString(i);

                string text3 = "P1name" + sIndex + "LG2";
                string text4 = "P1IDNumber" + sIndex + "LG2";
                if ( ! part2Row.IsNull(text3) && part2Row[text3].ToString().Length != 0)
                    barCode += FixStrSize(part2Row[text3].ToString(), 30);
                else
                    barCode += FixStrSize(TaxEngineNLS.NADash, 30);

                if (! part2Row.IsNull(text4) && part2Row[text4].ToString().Length != 0)
                    barCode += FixStrSize(part2Row[text4].ToString(), 30);
                else
                    barCode += FixStrSize(TaxEngineNLS.NADash, 30);

                barCode += '\"';

                string tmp1 = "0";
                // The share is in ten-thousandths, padded to six digits and cut to its first six:
                // 25 gives "250000" and 100 gives "1000000" cut to "100000"; a zero share is
                // written as "0".
                int perc = (int)(ToDbl(part2Row["P1SHR" + sIndex + "LG2"]) * 10000);
                if (perc != 0)
                {
                    tmp1 = Convert.ToString(perc);
                    while (tmp1.Length < 6)
                        tmp1 = "0" + tmp1;

                    tmp1 = tmp1.Substring(0, 6);
                }

                barCode += tmp1;
            }

			// Nonzero lines follow, separated by "/", each as its line code, a '-' for negatives
			// and the integer part of the absolute value: −1234.56 is written as the code followed
			// by "-1234". A value below 1 in size, such as 0.4, fails the int test and is skipped.
			bool first = true;
			for ( int i = 0 ; i < sfdLines.GetLength(0) ; i++ ) 
			{
				DataRow tr ;
				if ( sfdLines[i,2] == "T2124" ) 
					tr = part1Row ;
				else if ( sfdLines[i,2] == "T2124-2" ) 
					tr = part2Row ;
				else if ( sfdLines[i,2] == "T2124-3" ) 
					tr = part3Row ;
                else
					tr = part4Row ;

				double tdb = ToDbl(tr[sfdLines[i,1]]);		
				if ( Nzero(tdb) ) 
				{
					tdb = System.Math.Round(tdb,2);
                    if ((int)tdb != 0)
                    {
                        if (!first)
                            barCode += "/";
                        else
                            first = false;

                        string db = Convert.ToString((int)System.Math.Abs(tdb));
                        barCode += sfdLines[i, 0] + ((tdb < 0) ? "-" : "") + db;
                    }
				}
            }

			barCode += "\\uFFFF";
		    return barCode;
		}

        /// <summary>
        /// Fills the t2121 declaration object: identity fields from userInfo and part 1, business
        /// fields from part 1, then the financial lines. Strings are cut to 30 characters where the
        /// code does so, and optional fields are set only when their source passes the tested
        /// length or parse.
        /// </summary>
        public void GenerateQCXMLNetfileSFD(TP1DDeclarationFormulaire_TP1DFederales t2121, byte nextSFDId)
        {       
            t2121.DF9002 = nextSFDId;
            t2121.DF9002Specified = true;
            t2121.DF9003 = Convert.ToString(part1Row.SIN);
            t2121.DF9006 = "G";
 
            string firstName = MakeQCValidName(userInfo.FirstName);
            if ( firstName.Length > 30 ) firstName = firstName.Substring(0,30);
            t2121.DF9004 = firstName;
            string lastName = MakeQCValidName(userInfo.LastName);
            if ( lastName.Length > 30 ) lastName = lastName.Substring(0,30);
            t2121.DF9005 = lastName;
            // The spouse SIN is set only when spSIN parses as a uint; otherwise DF9007 keeps its
            // value.
            uint spouceSIN = 0;
            if ( uint.TryParse(GetString(part1Row, "spSIN"), out spouceSIN) )
                t2121.DF9007 = spouceSIN;

            // The business name is sent as typed, with neither MakeValidName nor a length cut.
            string val = GetString(part1Row, "Bname");			
            if ( val.Length != 0 )
				t2121.DF9008 = val ;
				
            val = MakeValidAddress(GetString(part1Row, "Baddr"));
            if ( val.Length != 0 )
            {
            	if ( val.Length > 30 ) val = val.Substring(0,30);
				t2121.DF9009 = val ;
			}
					
            string businessProv = GetString(part1Row, "Prov");
            string businessCity = GetString(part1Row, "City");
			if ( businessCity.Length > 30 ) businessCity = businessCity.Substring(0,30);
			t2121.DF900A = businessCity;
			t2121.DF900B = ProvForQC(businessProv);

            val = GetString(part1Row, "pc");
            if ( val.Length == 6 )
				t2121.DF9010 = val;

			t2121.DF9011 = ToQCDate(GetString(part1Row, "Fdate")) ;
			t2121.DF9012 = ToQCDate(GetString(part1Row, "Tdate")) ;

			t2121.DF9015 = "N" ;

            val = GetString(part1Row, "N875");
            if ( val.Length == 8 )
                t2121.DF9018 = val;

            // The ownership percentage is sent with two decimals, 50 giving "50.00", only when it
            // is non-null and nonzero.
            if (!part1Row.IspercNull() )
            {
                if (Nzero(part1Row.perc))
                {
                    t2121.DF9017 = string.Format("{0:f2}", part1Row.perc);
                    t2121.DF9017Specified = true;
                }
            }

            if (IsChecked(part1Row, "Last1139Ver2017"))
                t2121.DF9019 = indicateur.Item1; 

            val = GetString(part1Row, "TaxN");
            // TaxN is sent only when it has 16 characters, a different length test from the nine
            // used for PartnershipNumber in the other exports.
            if ( val.Length == 16 )
				t2121.DF9020 = val ;

            // The financial block is built through XML: a fresh empty object is serialized, one
            // element named "DF" plus the line code is appended per line, and the document is
            // deserialized back so XmlSerializer maps each element onto the property of the same
            // name.
            t2121.Informations_financieres = new TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres();

            DataRow dr;
            XmlDocument Informations_financieres = TaxFormProcessor.XmlDoc(this.SerializeObject(t2121.Informations_financieres));
            XmlElement node = Informations_financieres.DocumentElement;
            for (int i = 0; i < sfdLines.GetLength(0); i++)
            {
                string text = sfdLines[i, 2];
                if (text == "T2124")
                    dr = part1Row;
                else if (text == "T2124-2")
                    dr = part2Row;
                else if (text == "T2124-3")
                    dr = part3Row;
                else
                    dr = part4Row;

                double d = ToDbl(dr[sfdLines[i, 1]]);
                // Only amounts beyond ±0.02 are written, so 0.01 is dropped and 0.03 kept; values
                // are formatted with two decimals.
                if (d > 0.02 || d < -0.02)
                {
                    XmlNode ele2 = Informations_financieres.CreateElement("DF" + sfdLines[i, 0]);
                    ele2.InnerText = string.Format("{0:f2}", d);
                    node.AppendChild(ele2);
                }
            }
            t2121.Informations_financieres = DeserializeObject(Informations_financieres, new XmlSerializer(typeof(TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres))) as TP1DDeclarationFormulaire_TP1DFederalesInformations_financieres;
        }

        /// <summary>
        /// Copies one form row to the spouse's linked return. It refuses when returns are not
        /// linked, then looks for the spouse's first name among the first three partner names on
        /// part 2 (case-insensitive equality or a case-sensitive substring) to learn the spouse's
        /// partner slot. It copies every column of the four tables except the listed common ones
        /// (part 1) or Seq and Year, then writes this taxpayer into that partner slot on the
        /// spouse's side. It returns false on a refused link, no match or any exception.
        /// </summary>
        public static bool CopyToSpouceReturn(TaxEngineManager engMgr, int row)
        {
            // Part 1 columns not copied: Seq, the two columns keyed by SPOUSE_INCOMEPERSONNUM, and
            // TaxN, Tax and IC, which the exports join into the business number.
            string[] commonColumns = new string[] { 
                "Seq", 
                "P1IDNumber" + TaxCloud.SPOUSE_INCOMEPERSONNUM, 
                "TaxN", 
                "Tax", 
                "IC",
                "PerOwnership" + TaxCloud.SPOUSE_INCOMEPERSONNUM
            };
            if (!engMgr.IsLinkedReturns)
            {
                engMgr.ReportError(TaxEngineSeverity.ERROR, MSGID.FormCopyLinkError);
                return false;
            }

            TaxDataRep.T2124P1Row T2124P1RowSrc = null;
            TaxDataRep.T2124P2Row T2124P2RowSrc = null;
            TaxDataRep.T2124P3Row T2124P3RowSrc = null;
            TaxDataRep.T2124P4Row T2124P4RowSrc = null;
            // Same Seq lookup as the constructor, each scan stopping at the first match.
            foreach (DataRow dataRow in engMgr.DataCache.T2124P1.Rows)
            {
                T2124P1RowSrc = dataRow as TaxDataRep.T2124P1Row;
                if (T2124P1RowSrc.Seq == row)
                    break;
            }
            foreach (DataRow dataRow in engMgr.DataCache.T2124P2.Rows)
            {
                T2124P2RowSrc = dataRow as TaxDataRep.T2124P2Row;
                if (T2124P2RowSrc.Seq == row)
                    break;
            }

            foreach (DataRow dataRow in engMgr.DataCache.T2124P3.Rows)
            {
                T2124P3RowSrc = dataRow as TaxDataRep.T2124P3Row;
                if (T2124P3RowSrc.Seq == row)
                    break;
            }

            foreach (DataRow dataRow in engMgr.DataCache.T2124P4.Rows)
            {
                T2124P4RowSrc = dataRow as TaxDataRep.T2124P4Row;
                if (T2124P4RowSrc.Seq == row)
                    break;
            }

            TaxEngineManager engForSpouse = TaxApplication.EngineForId(engMgr.SpouseReturnId);
            string spName = engForSpouse.GetString("_807", "FirstName");
                       
            string spPref = "";
            // Slot 1 uses TaxCloud.SPOUSE_INCOMEPERSONNUM as its suffix and slots 2 and 3 the
            // literal digits; the first matching slot wins.
            if (!T2124P2RowSrc.IsP1nameNull() && (T2124P2RowSrc.P1name.Equals(spName, StringComparison.OrdinalIgnoreCase) || T2124P2RowSrc.P1name.Contains(spName)))
                spPref = TaxCloud.SPOUSE_INCOMEPERSONNUM;
            else if (!T2124P2RowSrc.IsP2nameNull() && (T2124P2RowSrc.P2name.Equals(spName, StringComparison.OrdinalIgnoreCase) || T2124P2RowSrc.P2name.Contains(spName)))
                spPref = "2";
            else if (!T2124P2RowSrc.IsP3nameNull() && (T2124P2RowSrc.P3name.Equals(spName, StringComparison.OrdinalIgnoreCase) || T2124P2RowSrc.P3name.Contains(spName)))
                spPref = "3";

            if (spPref.Length == 0)
            {
                engMgr.ReportError1(TaxEngineSeverity.ERROR, MSGID.FormCopyPartError, "T2124-2");
                return false;
            }
                        
            try
            {
                // Processing is suspended during the bulk copy so that each SetData does not
                // trigger a recompute. Each suspended table is resumed in finally.
                engForSpouse.SuspendProcessing("T2124-1");
                foreach (DataColumn dataColumn in T2124P1RowSrc.Table.Columns)
                {
                    bool skipField = false;
                    foreach (string column in commonColumns)
                    {
                        if (column.Equals(dataColumn.ColumnName)) skipField = true;
                    }

                    if (! skipField)
                        engForSpouse.SetData("T2124-1", dataColumn.ColumnName, row, engMgr.GetData("T2124-1", dataColumn.ColumnName, row));
                }
                // The spouse's own percentage is the share this return gives the spouse's partner
                // slot; the column is in commonColumns, so the copy loop above leaves it alone.
                engForSpouse.SetData("T2124-1", "PerOwnership" + TaxCloud.SPOUSE_INCOMEPERSONNUM, row, engMgr.GetValue("_807", "P1SHR" + spPref + "LG2", row));
                engForSpouse.SuspendProcessing("_807");
                // Part 2 data goes through the "_807" key, part 3 through "T2124-2" and part 4
                // through "T2124-3", the same mapping ClearForm uses.
                foreach (DataColumn dataColumn in T2124P2RowSrc.Table.Columns)
                {
                    if (!dataColumn.ColumnName.Equals("Seq"))
                    {
                        if (!dataColumn.ColumnName.Equals("Year"))
                            engForSpouse.SetData("_807", dataColumn.ColumnName, row, engMgr.GetData("_807", dataColumn.ColumnName, row));
                    }
                }
                // The partner slot on the spouse's side receives this taxpayer: first name as the
                // name, last name in the ID column, the taxpayer's own percentage as the share,
                // and the position copied from this return.
                engForSpouse.SetData("_807", "P1name" + spPref + "LG2", row, engMgr.GetString("_807", "FirstName"));
                engForSpouse.SetData("_807", "P1IDNumber" + spPref + "LG2", row, engMgr.GetString("_807", "LastName"));
                engForSpouse.SetData("_807", "P1SHR" + spPref + "LG2", row, T2124P1RowSrc.perc);
                engForSpouse.SetData("_807", "P1Position" + spPref + "LG2", row, engMgr.GetString("_807", "P1Position" + spPref + "LG2", row));

                engForSpouse.SuspendProcessing("T2124-2");
                foreach (DataColumn dataColumn in T2124P3RowSrc.Table.Columns)
                {
                    if (!dataColumn.ColumnName.Equals("Seq"))
                    {
                        if (!dataColumn.ColumnName.Equals("Year"))
                            engForSpouse.SetData("T2124-2", dataColumn.ColumnName, row, engMgr.GetData("T2124-2", dataColumn.ColumnName, row));
                    }
                }
                engForSpouse.SuspendProcessing("T2124-3");
                foreach (DataColumn dataColumn in T2124P4RowSrc.Table.Columns)
                {
                    if (!dataColumn.ColumnName.Equals("Seq"))
                    {
                        if (!dataColumn.ColumnName.Equals("Year"))
                            engForSpouse.SetData("T2124-3", dataColumn.ColumnName, row, engMgr.GetData("T2124-3", dataColumn.ColumnName, row));
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs even after an exception: all four tables are resumed, in-memory
                // notification is turned off, and the part 1 SIN column on the spouse's return is
                // refreshed with this return's SIN.
                engForSpouse.ResumeProcessing("T2124-1");
                engForSpouse.ResumeProcessing("_807");
                engForSpouse.ResumeProcessing("T2124-2");
                engForSpouse.ResumeProcessing("T2124-3");
                engForSpouse.EnableInMemDbNotification = false;
                engForSpouse.RefreshTable("T2124-1", "SIN", row, engMgr.GetString("T2124-1", "SIN", row));
            }

            return true;
        }

        /// <summary>
        /// Blanks every column except Seq and Year on the four tables for this row in the current
        /// return, using the same table keys and suspend and resume pattern as CopyToSpouceReturn,
        /// and returns false when any write throws.
        /// </summary>
        public static bool ClearForm(TaxEngineManager engMgr, int row)
        {
            TaxDataRep.T2124P1Row T2124P1RowSrc = null;
            TaxDataRep.T2124P2Row T2124P2RowSrc = null;
            TaxDataRep.T2124P3Row T2124P3RowSrc = null;
            TaxDataRep.T2124P4Row T2124P4RowSrc = null;
            foreach (DataRow dataRow in engMgr.DataCache.T2124P1.Rows)
            {
                T2124P1RowSrc = dataRow as TaxDataRep.T2124P1Row;
                if (T2124P1RowSrc.Seq == row)
                    break;
            }

            foreach (DataRow dataRow in engMgr.DataCache.T2124P2.Rows)
            {
                T2124P2RowSrc = dataRow as TaxDataRep.T2124P2Row;
                if (T2124P2RowSrc.Seq == row)
                    break;
            }

            foreach (DataRow dataRow in engMgr.DataCache.T2124P3.Rows)
            {
                T2124P3RowSrc = dataRow as TaxDataRep.T2124P3Row;
                if (T2124P3RowSrc.Seq == row)
                    break;
            }

            foreach (DataRow dataRow in engMgr.DataCache.T2124P4.Rows)
            {
                T2124P4RowSrc = dataRow as TaxDataRep.T2124P4Row;
                if (T2124P4RowSrc.Seq == row)
                    break;
            }

            try
            {
                engMgr.SuspendProcessing("T2124-1");
                foreach (DataColumn dataColumn in T2124P1RowSrc.Table.Columns)
                {
                    if (!dataColumn.ColumnName.Equals("Seq"))
                    {
                        if (!dataColumn.ColumnName.Equals("Year"))
                            engMgr.SetData("T2124-1", dataColumn.ColumnName, row, "");
                    }
                }
                engMgr.SuspendProcessing("_807");
                foreach (DataColumn dataColumn in T2124P2RowSrc.Table.Columns)
                {
                    if (!dataColumn.ColumnName.Equals("Seq"))
                    {
                        if (!dataColumn.ColumnName.Equals("Year"))
                            engMgr.SetData("_807", dataColumn.ColumnName, row, "");
                    }
                }

                engMgr.SuspendProcessing("T2124-2");
                foreach (DataColumn dataColumn in T2124P3RowSrc.Table.Columns)
                {
                    if (!dataColumn.ColumnName.Equals("Seq"))
                    {
                        if (!dataColumn.ColumnName.Equals("Year"))
                            engMgr.SetData("T2124-2", dataColumn.ColumnName, row, "");
                    }
                }

                engMgr.SuspendProcessing("T2124-3");
                foreach (DataColumn dataColumn in T2124P4RowSrc.Table.Columns)
                {
                    if (!dataColumn.ColumnName.Equals("Seq"))
                    {
                        if (!dataColumn.ColumnName.Equals("Year"))
                            engMgr.SetData("T2124-3", dataColumn.ColumnName, row, "");
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                engMgr.ResumeProcessing("T2124-1");
                engMgr.ResumeProcessing("_807");
                engMgr.ResumeProcessing("T2124-2");
                engMgr.ResumeProcessing("T2124-3");
                engMgr.EnableInMemDbNotification = false;
                // The closing refresh on the SIN column passes an empty value, after notifications
                // have been switched off.
                engMgr.RefreshTable("T2124-1", "SIN", row, "");
            }

            return true;
        }
    }
}
