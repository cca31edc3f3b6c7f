using System;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The federal driver of TaxProcessor and the members its other pieces use and none declared:
    /// the 2018 federal amounts, the spouse's figures, the part-year and bankruptcy factors, net
    /// and taxable income, the non-refundable credits, federal tax and the refund or balance.
    /// </summary>
    public abstract partial class TaxProcessor
    {
        // 2018 federal amounts
        public const double CppPensionableInc = 55900;
        public const double T2204MaxLine2 = 3500;
        protected const double BasicPersonalAmount = 11809;
        protected const double CanadaEmploymentAmount = 1195;
        const double DisabilityAmount = 8235, line316Max1 = 8235, line316Max2 = 13039;
        const double AgeAmountMax = 7333, AgeAmountThreshold = 36976;
        const double PensionAmountMax = 2000, TuitionTransferMax = 5000;
        const double MedicalSupplementMinEarnings = 3566, MedicalSupplementMax = 1222;
        const double EIRepaymentThreshold = 64625;
        const double QppRate = 0.054, QppSelfEmployedRate = 0.108, QppEarningsFactor = 100 / 5.4;
        protected static readonly double[] FederalBracketLimits = { 46605, 93208, 144489, 205842 };
        protected static readonly double[] FederalBracketRates = { 0.15, 0.205, 0.26, 0.29, 0.33 };

        // provinces whose working income tax benefit (schedule 6) amounts differ
        const string AB = "AB", BC = "BC", SK = "SK", QC = "QC";

        static class Schedule5
        {
            public const string TableName = UserSchedule5Fields.TABLE_NAME;

            public static class Fields
            {
                public const string L446 = UserSchedule5Fields.L446;
            }
        }

        /// <summary>
        /// The table whose change is being recalculated (ProcessForm); messages about it are
        /// reported only then.
        /// </summary>
        protected string ProcessingTableName = "";

        bool incomeProcessingSuspended;
        double eligiblePensionIncome, eligibleArcaPension, excludedT5007Amount, previousNetIncome;
        protected bool usingRC381;
        bool _useT1163 = true;

        protected TaxProcessor(TaxEngineManager currentEngineMgr) : base(currentEngineMgr)
        {
        }

        /// <summary>
        /// The linked spouse's return, the spouse's net income (and with split income), the share
        /// of the year the taxpayer was resident, and the share before a bankruptcy: the T1
        /// calculation (LIS) works them out.
        /// </summary>
        protected abstract TaxEngineManager SpouseEngMgr { get; }
        protected abstract double SpouseNetIncome { get; }
        protected abstract double SpouseNetIncomeTOSI { get; }
        protected abstract float ProrateFactor { get; }
        protected abstract float ProrateBankRuptFactor { get; }

        /// <summary>
        /// The linked spouse files in Quebec, so the spouse's Quebec parental insurance lines
        /// (375, 376, 378) count in the amounts transferred.
        /// </summary>
        bool SpouseResidesInQuebec
        {
            get { return SpouseEngMgr != null && SpouseEngMgr.ProvSymbol == QC; }
        }

        /// <summary>
        /// Pension income from annuities and RRIFs counts from age 65.
        /// </summary>
        protected bool IsPensionIncomeAge()
        {
            return UserAge() >= 65;
        }

        /// <summary>
        /// A young child lives with the taxpayer, and the taxpayer's amounts are prorated for a
        /// part-year residence: the T1 calculation (LIS) works them out.
        /// </summary>
        protected abstract bool HasChildrens { get; }
        protected abstract bool IsNewImmigrant { get; }

        /// <summary>
        /// The provincial columns of the split-income (T1206) tax: the province's top and lowest
        /// rates and the other provincial columns; the federal rates unless a province gives its own.
        /// </summary>
        protected virtual double T1206LineCol2 { get { return 0.33; } }
        protected virtual double T1206LineCol3 { get { return 0.15; } }
        protected virtual double T1206LineCol4 { get { return 0; } set { } }
        protected virtual double T1206LineCol5 { get { return 0; } }
        protected virtual double T1206LineCol6 { get { return 0; } }
        protected virtual double T1206LineCol7 { get { return 0; } }
        protected virtual double T1206LineCol8 { get { return 0; } }
        protected virtual double T1206LineCol9 { get { return 0; } }
        protected virtual double T1206LineCol10 { get { return 0; } }
        protected virtual double T1206L5844 { get { return 0; } }
        protected virtual double T1206L5848 { get { return 0; } }

        /// <summary>
        /// The province's amount for infirm dependants (line 5860); none for the federal part.
        /// </summary>
        public virtual double Line5860 { get { return 0; } set { } }

        /// <summary>
        /// The deferred security options (T1212), schedule 4, pension splitting (T1032), the
        /// steps before taxable income and schedule 8 (CPP/QPP): the T1 calculation (LIS) works
        /// them out.
        /// </summary>
        protected abstract void ProcessT1212();
        protected abstract void ProcessSchedule4();
        protected abstract void ProcessT1032();
        protected abstract void ProcessTaxableIncome();
        protected abstract void ProcessSchedule8();

        /// <summary>
        /// Line 127 again from schedule 3 (its processor, without working the schedule out anew).
        /// </summary>
        void ProcessLine127()
        {
            global::A.YSD schedule3 = engMgr.GetProcessor(global::A.GS.C(1263), 0) as global::A.YSD;
            if (schedule3 != null)
                Step(() => schedule3.AG(true));
        }

        /// <summary>
        /// Net income: total income less the deductions (lines 207 to 232), then less the social
        /// benefits repayment (line 235).
        /// </summary>
        void ProcessNetIncome()
        {
            TaxDataRep.UserNetIncomeRow n = userNetIncome;
            double deductions = n.Line207 + n.Line208 + n.Line210 + n.Line212 + n.Line213 + n.Line214 + n.Line215 + n.Line220
                + n.Line221 + n.Line222 + n.Line224 + n.Line229 + n.Line231 + n.Line232;
            n.Line234 = Sub(userIncome.Line150, deductions);
            n.Line236 = Sub(n.Line234, n.Line235);
            n.Line236TOSI = n.Line236;
        }

        /// <summary>
        /// Schedule 8, net income, and taxable income: net income less lines 244 to 256.
        /// </summary>
        void ProcessNetAndTaxableIncome()
        {
            Step(ProcessSchedule8);
            ProcessNetIncome();
            TaxDataRep.UserTaxableIncomeRow t = userTaxableIncome;
            double deductions = t.Line244 + t.Line249 + t.Line251 + t.Line253 + t.Line255 + t.Line256_2 + t.Line256_5 + t.Line256_7;
            t.Line260 = Sub(userNetIncome.Line236, deductions);
            t.Line260TOSI = t.Line260;
        }

        /// <summary>
        /// Net and taxable income, the non-refundable credits (schedule 1), the federal tax on
        /// taxable income at the 2018 rates, net federal tax, the provincial tax, total payable,
        /// the refundable credits and the refund or balance owing. With dependants' expenses the
        /// worksheet and schedules 2 and 6 are worked first. Called again from within the
        /// province's calculation (its split-income worksheet), the province is not redone.
        /// </summary>
        protected void ProcessFederalTax(bool dependants)
        {
            ProcessNetAndTaxableIncome();
            TaxDataRep.UserFederalTaxRow f = userFederalTax;
            f.Line300 = BasicPersonalAmount;
            Step(ProcessFederalWorksheet);
            TaxDataRep.UserFedWorkSheetRow ws = engMgr.DataCache.UserFedWorkSheet.Rows[0] as TaxDataRep.UserFedWorkSheetRow;
            double ageAmount = ws.Line301_6;
            f.Line316 = ws.Line316_6;
            f.Line318 = ws.Line318_9;
            f.Line314 = Math.Min(userIncome.Line115 + userIncome.Line129_4, PensionAmountMax);
            f.Line363 = Math.Min(userIncome.Line101 + userIncome.Line104, CanadaEmploymentAmount);
            Step(ProcessSchedule2);
            f.Line326 = userSchedule2.Line9;
            double medical = Sub(f.Line330, Math.Min(DolMultiply(userNetIncome.Line236, 0.03), 2302)) + f.Line331;
            f.Line332 = medical;
            double credits = f.Line300 + ageAmount + f.Line303 + f.Line305 + f.Line308 + f.Line310 + f.Line312 + f.Line313 + f.Line314
                + f.Line316 + f.Line317 + f.Line318 + f.Line319 + f.Line324 + f.Line326 + f.Line332 + f.Line362 + f.Line363
                + f.Line367 + f.Line369 + f.Line395 + f.Line398;
            f.Line350 = DolMultiply(credits, 0.15);

            double taxable = userTaxableIncome.Line260, tax = 0, lower = 0;
            for (int i = 0; i < FederalBracketRates.Length; i++)
            {
                double upper = i < FederalBracketLimits.Length ? FederalBracketLimits[i] : double.MaxValue;
                if (taxable > lower)
                    tax += (Math.Min(taxable, upper) - lower) * FederalBracketRates[i];
                lower = upper;
            }
            TaxDataRep.UserNetFederalTaxRow nf = userNetFederalTax;
            nf.Line429 = Sub(Math.Round(tax, 2), f.Line350);
            nf.Line406 = nf.Line429;
            nf.Line409 = nf.Line406;
            nf.Line413 = nf.Line410;
            nf.Line420 = Sub(nf.Line409, nf.Line413);

            if (dependants || Nzero(userTaxResult.Line453) || IsChecked(engMgr.DataCache.FS6, FS6_Fields.chk_S6T3))
                ProcessSchedule6(engMgr.DataCache.FS6.Rows[0] as TaxDataRep.FS6Row);

            if (!inProvincialTax)
            {
                inProvincialTax = true;
                try
                {
                    ProcessProvincialTax();
                }
                finally
                {
                    inProvincialTax = false;
                }
            }
            ProcessTotals();
        }

        bool inProvincialTax;

        /// <summary>
        /// Total payable (line 435), total credits (482) and the refund or balance owing.
        /// </summary>
        protected void ProcessTotals()
        {
            TaxDataRep.UserTaxResultRow r = userTaxResult;
            TaxDataRep.UserFedWorkSheetRow ws = engMgr.DataCache.UserFedWorkSheet.Rows[0] as TaxDataRep.UserFedWorkSheetRow;
            r.Line435 = userNetFederalTax.Line420 + r.Line421 + r.Line428;
            r.Line482 = r.Line437 + r.Line440 + r.Line448 + r.Line450 + ws.Line452_16 + r.Line453 + r.Line457 + r.Line476 + r.Line479;
            r.Line484 = Sub(r.Line482, r.Line435);
            r.Line485 = Sub(r.Line435, r.Line482);
        }

        /// <summary>
        /// Runs one worksheet or schedule of the recalculation; when it fails the failure is
        /// reported (once per return) and the rest of the return is still worked out.
        /// </summary>
        protected void Step(Action step)
        {
            try
            {
                step();
            }
            catch (Exception ex)
            {
                engMgr.ReportFailure(TaxEngineNLS.ErrorMessage1(MSGID.UnexpectedError, ex.Message));
            }
        }

        /// <summary>
        /// The province's tax and credits (lines 428 and 479); none for the federal part alone.
        /// </summary>
        protected virtual void ProcessProvincialTax()
        {
        }

        /// <summary>
        /// Claims the credits that depend on the spouse's return again (after linking).
        /// </summary>
        public virtual void ClaimCredits(bool claim)
        {
            ProcessForm("", "");
        }

        public void ClaimProvincialCredits(bool claim)
        {
            ClaimProvSpousalCredits(claim);
        }

        /// <summary>
        /// The province's credits transferred from a spouse; none for the federal part.
        /// </summary>
        public virtual void ClaimProvSpousalCredits(bool claim)
        {
        }

        /// <summary>
        /// Clears the values a new return must not carry over; the federal part keeps none.
        /// </summary>
        public virtual void ClearInputFields()
        {
        }

        /// <summary>
        /// Schedule 6 for linked returns: the spouse's own column of the spouse's schedule 6 is
        /// this return's spouse column.
        /// </summary>
        void FillSpouseWorkingIncome(TaxDataRep.FS6Row W)
        {
            TaxDataRep.FS6Row spouse = SpouseEngMgr.DataCache.FS6.Rows[0] as TaxDataRep.FS6Row;
            W.L2_3 = spouse.L1_3;
            W.L384 = spouse.L383;
            W.L2_5 = spouse.L1_5;
            W.L386 = spouse.L385;
            W.L2_9 = spouse.L1_9;
            W.L389 = spouse.L388;
            W.L2_11 = spouse.L1_11;
            W.L2_13 = spouse.L1_13;
        }
    }
}
