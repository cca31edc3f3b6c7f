using System;
using System.Collections.Generic;
using Xunit;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.Tests
{
    // The Quebec engine: Quebec returns made through TaxApplication with the processor
    // 005 TaxReturnsMgr makes for them, their Quebec data given by AddQuebecDB, values entered
    // through TaxEngineManager.SetData. The Quebec TP-1 reads the T4 slips by a hidden table name,
    // so its recalculation stops there and the engine reports it (README).
    [Collection("TaxApplication")]
    public class TaxEngine2018QuebecTests : IDisposable
    {
        readonly List<TaxEngineManager> opened = new List<TaxEngineManager>();

        public void Dispose()
        {
            foreach (TaxEngineManager engine in opened)
                engine.Close();
        }

        // As TaxReturnsMgr.MakeTaxProcessor does for a QC429 return: loading, the processor, loaded.
        TaxEngineManager NewReturn(out QuebecTaxProcessor processor)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            opened.Add(engine);
            engine.SIN = 046454286;
            foreach (System.Data.DataColumn column in engine.DataCache.UserInfo.Columns)
                if (column.DataType == typeof(string) && engine.DataCache.UserInfo[0].IsNull(column))
                    engine.DataCache.UserInfo[0][column] = "";
            engine.DataCache.UserInfo[0].DateOfBirth = "19700101";
            engine.Loading = true;
            processor = new QuebecTaxProcessor(engine, engine.ReturnId, true);
            engine.Loading = false;
            return engine;
        }

        // The spouse's return as the marital-status wizard makes it for a new Quebec return.
        TaxEngineManager NewSpouse(TaxEngineManager engine)
        {
            TaxEngineManager spouse = TaxApplication.EngineForId(engine.NewSpouseReturn());
            opened.Add(spouse);
            spouse.SIN = 046454294;
            new TmpQuebecTaxProcessor(spouse);
            return spouse;
        }

        static TaxQCDataRep.TP_DRow TP1(TaxEngineManager engine)
        {
            return ((TaxQCDataRep)engine.RepDB).TP_D[0];
        }

        [Fact]
        public void RecalculationTakesTheBasicAmountAndClearsThePartnerLines()
        {
            QuebecTaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            TaxQCDataRep.TP_DRow tp1 = TP1(engine);
            tp1.Line51 = 900;
            tp1.Line123 = 40;

            engine.SetData(engine.DataCache.T4, "Line14", 0, 50000.0);

            Assert.Equal(15012, tp1.Line350, 2);
            Assert.Equal(0, tp1.Line51, 2);
            Assert.Equal(0, tp1.Line123, 2);
        }

        // A part-year resident gets the basic amount for the days of residence: leaving on
        // 2 July 2018 (day 183) keeps 183/365 of 15012.
        [Fact]
        public void BasicAmountIsProratedForADeparture()
        {
            QuebecTaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            engine.DataCache.UserInfo[0].DepartureDate = "0702";

            engine.SetData(engine.DataCache.T4, "Line14", 0, 50000.0);

            Assert.Equal(7526.56, TP1(engine).Line350, 2);
        }

        static object CallPrivate(QuebecTaxProcessor processor, string name, params object[] args)
        {
            return typeof(QuebecTaxProcessor).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static).Invoke(processor, args);
        }

        // Line 424 takes at most 5000 of RL10 amounts: 3000 at 20% and 3000 at 15% (two slips)
        // keep the 3000 at 20% and 2000 at 15%, 900. The senior credit rate (JG) is 75 at the
        // first threshold too.
        [Fact]
        public void CreditsAtTheirLimitsAndThresholds()
        {
            QuebecTaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            TaxQCDataRep.RL10DataTable rl10 = ((TaxQCDataRep)engine.RepDB).RL10;
            TaxQCDataRep.RL10Row row = (TaxQCDataRep.RL10Row)rl10.NewRow();
            row.LineG = 3000;
            rl10.Rows.Add(row);
            row = (TaxQCDataRep.RL10Row)rl10.NewRow();
            row.LineA1 = 3000;
            rl10.Rows.Add(row);

            CallPrivate(processor, "CalculateLine424");

            Assert.Equal(900, TP1(engine).Line424, 2);
            Assert.Equal(75, (double)CallPrivate(processor, "GI10_DetermineSeniorTaxCredit", 35345.0), 2);
        }

        static List<string> QuebecErrors(QuebecTaxProcessor processor)
        {
            List<string> errors = new List<string>();
            foreach (string error in processor.ValidateForNetfile(true))
                errors.Add(error);
            return errors;
        }

        [Fact]
        public void InputChecksAskForTheAddressAndAPhone()
        {
            QuebecTaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            string[] missing = { "ADDR_STRNUM", "ADDR_CITY", "ADDR_CP", "PHONE_REQ" };
            List<string> errors = QuebecErrors(processor);
            foreach (string error in missing)
                Assert.Contains(error, errors);

            TaxDataRep.UserInfoRow info = engine.DataCache.UserInfo[0];
            info.StreetNumb = "12";
            info.City = "Montréal";
            info.PostalCode = "H2X1Y4";
            info.PhoneWork = "5145551234";
            errors = QuebecErrors(processor);
            foreach (string error in missing)
                Assert.DoesNotContain(error, errors);
        }

        // The date of a change of marital status (line 13) must fall in the tax year.
        [Fact]
        public void MaritalStatusChangeDateMustBeInTheTaxYear()
        {
            QuebecTaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            TP1(engine).Line13 = "20170615";
            Assert.Contains("MART_ST_CHG_ERR", QuebecErrors(processor));

            TP1(engine).Line13 = "20180615";
            Assert.DoesNotContain("MART_ST_CHG_ERR", QuebecErrors(processor));
        }

        // A TP-75.2 date still being typed ("201") is reported as out of the tax year.
        [Fact]
        public void PartlyTypedWorkExpenseDateIsOutOfTheTaxYear()
        {
            QuebecTaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            ((TaxQCDataRep)engine.RepDB).TP75_2[0].Dt = "201";
            Assert.Contains("Date 201 is out of tax year 2018!", QuebecErrors(processor));
        }

        // Schedule I: a family income at or below 51340 owes no additional contribution, whatever
        // the days entered; above it the 0.70 a day applies.
        [Fact]
        public void ScheduleIContributionIsZeroAtOrBelowTheIncomeThreshold()
        {
            QuebecTaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            TaxQCDataRep.TP_IRow schedule = ((TaxQCDataRep)engine.RepDB).TP_I[0];
            schedule.Line40_1 = 100;
            schedule.Line47_1 = "YES";
            var process = typeof(QuebecTaxProcessor).GetMethod("ProcessScheduleI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            TP1(engine).Line275 = schedule.Line16 = 40000;
            process.Invoke(processor, null);
            Assert.Equal(0, TP1(engine).Line434, 2);

            TP1(engine).Line275 = schedule.Line16 = 60000;
            process.Invoke(processor, null);
            Assert.Equal(70, TP1(engine).Line434, 2);
        }

        [Fact]
        public void WizardSpouseReturnGetsQuebecDataButNoIncomeProcessing()
        {
            QuebecTaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            TaxEngineManager spouse = NewSpouse(engine);

            spouse.SetData(spouse.DataCache.T4, "Line14", 0, 50000.0);

            Assert.IsType<TaxQCDataRep>(spouse.RepDB);
            Assert.Equal(1, ((TaxQCDataRep)spouse.RepDB).TP_D.Count);
            Assert.Equal(0, spouse.DataCache.UserIncome[0].Line150, 2);
        }
    }
}
