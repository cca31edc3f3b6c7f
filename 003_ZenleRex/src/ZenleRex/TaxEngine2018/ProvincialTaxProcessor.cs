using System;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    /// The main processor of a return: the federal part (TaxProcessor with the T1 calculation of
    /// namespace A, LIS) and the province's part. It becomes the return's processor and gives it
    /// its province. For a province without a calculator of its own (RND) the province's tax is the
    /// tax on taxable income at the province's 2018 rates less its basic personal credit at the
    /// lowest rate; the members below are the places a province gives its own rules.
    /// </summary>
    public abstract partial class ProvincialTaxProcessor : global::A.LIS
    {
        protected ProvincialTaxProcessor(TaxEngineManager currentEngineMgr, int row) : base(currentEngineMgr, row)
        {
            engMgr.Processor = this;
            engMgr.ProvSymbol = ProvSymbol;
        }

        /// <summary>
        /// The province's tax brackets (upper limits) and rates, one rate more than limits.
        /// </summary>
        protected virtual double[] ProvincialBrackets { get { return new double[0]; } }

        protected virtual double[] ProvincialRates { get { return new double[] { 0 }; } }

        protected virtual double ProvincialBasicPersonalAmount { get { return 0; } }

        protected override double T1206LineCol2 { get { return ProvincialRates[ProvincialRates.Length - 1]; } }

        protected override double T1206LineCol3 { get { return ProvincialRates[0]; } }

        protected override string ProvNetfile
        {
            get { return "NetFile.NetfileProv.xml"; }
        }

        protected override void ProcessProvincialTax()
        {
            ProcessP428();
            ProcessP479();
        }

        /// <summary>
        /// Recalculates for a change in a whole table.
        /// </summary>
        public override bool HandleProvincialTax(string tableName)
        {
            ProcessForm(tableName, "");
            return true;
        }

        /// <summary>
        /// Recalculates for a change of a value: slips first, then the return.
        /// </summary>
        public override bool HandleProvincialTax(string tableName, string colName, int rownumb)
        {
            if (tableName == engMgr.DataCache.UserT4A.TableName)
                HandleT4AChange();
            else if (tableName == engMgr.DataCache.UserT4E.TableName)
                HandleT4EChange();
            else if (tableName == engMgr.DataCache.UserT4PS.TableName)
                HandleT4PSChange();
            else if (tableName == engMgr.DataCache.T5.TableName)
                HandleT5Change();
            else if (tableName == engMgr.DataCache.UserT3.TableName)
                HandleT3Change();
            else if (tableName == engMgr.DataCache.UserT5007.TableName)
                HandleT5007Change();
            else if (tableName == "T5008")
                HandleT5008Change();
            else if (tableName == engMgr.DataCache.T5013.TableName)
                HandleT5013Change();
            else if (tableName == engMgr.DataCache.UserInfo.TableName)
                processUserInfo(colName);
            ProcessForm(tableName, colName);
            return true;
        }

        /// <summary>
        /// Provincial tax (P428): tax on taxable income at the province's rates, less the basic
        /// personal credit at its lowest rate, never below zero; it goes on line 428.
        /// </summary>
        protected virtual void ProcessP428()
        {
            double taxable = userTaxableIncome.Line260, tax = 0, lower = 0;
            double[] brackets = ProvincialBrackets, rates = ProvincialRates;
            for (int i = 0; i < rates.Length; i++)
            {
                double upper = i < brackets.Length ? brackets[i] : double.MaxValue;
                if (taxable > lower)
                    tax += (Math.Min(taxable, upper) - lower) * rates[i];
                lower = upper;
            }
            P428.Line14 = Math.Round(tax, 2);
            P428.Line36 = DolMultiply(ProvincialBasicPersonalAmount, rates[0]);
            P428.Line51 = Sub(P428.Line14, P428.Line36);
            P428.Line53 = P428.Line51;
            userTaxResult.Line428 = P428.Line53;
        }

        /// <summary>
        /// Provincial refundable credits (P479): none unless the province gives them.
        /// </summary>
        protected virtual void ProcessP479()
        {
        }

        /// <summary>
        /// Combined federal and provincial rate on the next dollar of the income.
        /// </summary>
        protected virtual double MarginalRate(double netinc)
        {
            return RateAt(netinc, FederalBracketLimits, FederalBracketRates) + RateAt(netinc, ProvincialBrackets, ProvincialRates);
        }

        static double RateAt(double income, double[] brackets, double[] rates)
        {
            int i = 0;
            while (i < brackets.Length && income > brackets[i])
                i++;
            return rates[Math.Min(i, rates.Length - 1)];
        }

        /// <summary>
        /// The user information changed: the marital status flags follow it.
        /// </summary>
        protected virtual void processUserInfo(string colName)
        {
            if (!userInfo.IsMaritalStatusNull())
                InitMarriedStatus();
        }

        public override void ClaimCredits(bool claim)
        {
            Step(() => ProcessForm("", ""));
        }

        protected virtual void OnEndLoading()
        {
            ProcessForm("", "");
        }

        // slips whose change a province handles itself
        protected virtual void HandleT4AChange() { }
        protected virtual void HandleT4EChange() { }
        protected virtual void HandleT4PSChange() { }
        protected virtual void HandleT5Change() { }
        protected virtual void HandleT3Change() { }
        protected virtual void HandleT5007Change() { }
        protected virtual void HandleT5008Change() { }
        protected virtual void HandleT5013Change() { }
        protected virtual void HandleRL2Update() { }

        // provincial lines and amounts that a province computes; none by default
        protected virtual double ComputeL449() { return 0; }
        protected virtual void ComputeAlimony() { }
        protected virtual void ProcessMovingExpenses() { }
        protected virtual void DoQCTP274() { }
        protected virtual double PoliticalContribution { get { return 0; } }
        protected virtual double RC359_PROV_PER { get { return 0; } }
        protected virtual double SpS2Line1() { return 0; }
        protected virtual double SpS2Line3() { return 0; }
        protected virtual double SpS2Line6() { return 0; }
        protected virtual double SpS2Line7() { return 0; }
        protected virtual double S11Line8() { return 0; }
        protected virtual double S11TaxOnTaxableIncome { get { return 0; } }
        protected virtual double Line440NoMinimumTax { get { return 0; } }
        // a province without a calculator of its own (RND) caps no infirm dependant's amount and
        // keeps no dependant's medical expenses
        public override double YX { get { return 0; } }
        protected override void TY(int C) { }
    }
}
