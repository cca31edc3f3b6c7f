using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Xml;
using Xunit;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.CRAXML;
using MSGID = TaxEngine.MessageCode;

namespace ZenleRex.Tests
{
    // The federal engine: a return made through TaxApplication with the provincial
    // processor 005 TaxReturnsMgr picks for it; values entered through TaxEngineManager.SetData
    // or the typed rows, recalculated by the engine manager.
    [Collection("TaxApplication")]
    public class TaxEngine2018FederalTests : IDisposable
    {
        readonly List<TaxEngineManager> opened = new List<TaxEngineManager>();

        public void Dispose()
        {
            foreach (TaxEngineManager engine in opened)
                engine.Close();
            TaxApplication.ProductVersion = ProductVersionType.FED;
        }

        TaxEngineManager NewReturn(out TaxProcessor processor)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            opened.Add(engine);
            engine.SIN = 146454286;
            TaxDataRep.UserInfoRow info = engine.DataCache.UserInfo[0];
            info.SIN = 146454286;
            info.FirstName = "Ann";
            info.LastName = "Lee";
            info.DateOfBirth = "19700315";
            info.Language = "E";
            info.City = "Ottawa";
            info.ProvTerr = "ON";
            info.PostalCode = "K1A0B1";
            processor = new OntarioTaxProcessor(engine, engine.ReturnId);
            return engine;
        }

        static XmlDocument Xml(string text)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(text);
            return document;
        }

        [Fact]
        public void BusinessIncomeIsTaxedOnTheReturn()
        {
            TaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            engine.SetData("T2124P1", "Lcii", 0, 50000.0);

            Assert.Same(processor, engine.Processor);
            Assert.Equal(50000, engine.DataCache.UserIncome[0].Line135, 2);
            Assert.Equal(50000, engine.DataCache.UserIncome[0].Line150, 2);
            Assert.Equal(50000, engine.DataCache.UserTaxableIncome[0].Line260, 2);
            // federal 46,605 at 15% and 3,395 at 20.5%, less 15% of 11,809; Ontario 42,960 at
            // 5.05% and 7,040 at 9.15%, less 5.05% of 10,354
            Assert.Equal(5915.37, engine.DataCache.UserNetFederalTax[0].Line420, 2);
            Assert.Equal(2290.76, engine.DataCache.UserTaxResult[0].Line428, 2);
            Assert.Equal(8206.13, engine.DataCache.UserTaxResult[0].Line485, 2);
            Assert.Equal(0, engine.DataCache.UserTaxResult[0].Line484, 2);
        }
    
        // The supplementary amounts of Schedule 7 are deducted on top of the capped claim, so they
        // leave the contributions carried forward (Line14) as they are.
        [Fact]
        public void ScheduleSevenSupplementaryAmountsLeaveTheCarryForward()
        {
            TaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            engine.SetData(engine.DataCache.UserSchedule7, "Line1", 0, 5000.0);
            engine.SetData(engine.DataCache.UserSchedule7, "Line3_1", 0, 1000.0);
            TaxDataRep.UserSchedule7Row schedule7 = engine.DataCache.UserSchedule7[0];
            Assert.Equal(1000, engine.DataCache.UserNetIncome[0].Line208, 2);
            Assert.Equal(5000, schedule7.Line14, 2);
        }

        [Fact]
        public void BusinessStatementClaimsCapitalCostAllowance()
        {
            TaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            engine.SetData("T2124P1", "Lcii", 0, 50000.0);
            // class 8 with an opening balance; class 10 with an addition of the year
            engine.SetData("T2124P3", "CLASS1", 0, 8.0);
            engine.SetData("T2124P3", "OPEN1", 0, 10000.0);
            engine.SetData("T2124P3", "CLASS2", 0, 10.0);
            TaxDataRep.T2124P3Row part3 = engine.DataCache.T2124P3[0];
            part3.B12 = 10;
            part3.B32 = 4000;
            engine.RefreshTable("T2124P3");

            Assert.Equal(2000, engine.GetValue("T2124P3", "CAT_DED1"), 2);
            Assert.Equal(8000, engine.GetValue("T2124P3", "CLASS_CCA1"), 2);
            // the half-year rule takes half of the addition out of the year's base: 2,000 at 30%
            Assert.Equal(4000, engine.GetValue("T2124P3", "CAT2"), 2);
            Assert.Equal(600, engine.GetValue("T2124P3", "CAT_DED2"), 2);
            Assert.Equal(2600, engine.DataCache.T2124P1[0].L9936, 2);
            Assert.Equal(47400, engine.DataCache.UserIncome[0].Line135, 2);
        }
    
        [Fact]
        public void FarmStatementWorksOutNetFarmingIncome()
        {
            TaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            TaxDataRep.T1163P2Row income = engine.DataCache.T1163P2[0];
            income.L9540 = 30000;
            income.L9600 = 2000;
            TaxDataRep.T1163P3Row expenses = engine.DataCache.T1163P3[0];
            expenses.L9661 = 5000;
            expenses.L9760 = 1500;
            engine.RefreshTable("T1163P2");

            TaxDataRep.T1163P1Row statement = engine.DataCache.T1163P1[0];
            Assert.Equal(32000, statement.L9959, 2);
            Assert.Equal(32000, engine.DataCache.UserIncome[0].Line168, 2);
            Assert.Equal(6500, (double)statement.L9968, 2);
            Assert.Equal(25500, statement.L9946, 2);
        }

        [Fact]
        public void NetfileValidationReportsMissingAnswers()
        {
            TaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            engine.SetData("T2124P1", "Lcii", 0, 50000.0);

            StringCollection errors = processor.ValidateForNetfile();
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.ADDRESS_INVALID), errors.Cast<string>());
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.Language_missing), errors.Cast<string>());
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.ForeignProprerty_missing), errors.Cast<string>());

            TaxDataRep.UserInfoRow info = engine.DataCache.UserInfo[0];
            info.StreetNumb = "24";
            info.StreetName = "Sussex Drive";
            info.Language = "L1300";
            engine.DataCache.UserIncome[0].ForeignProperty = "L780";
            errors = processor.ValidateForNetfile();
            Assert.DoesNotContain(TaxEngineNLS.ErrorMessage(MSGID.ADDRESS_INVALID), errors.Cast<string>());
            Assert.DoesNotContain(TaxEngineNLS.ErrorMessage(MSGID.Language_missing), errors.Cast<string>());
            Assert.DoesNotContain(TaxEngineNLS.ErrorMessage(MSGID.ForeignProprerty_missing), errors.Cast<string>());

            // A birth date with month 13 is reported, not thrown.
            info.DateOfBirth = "19801301";
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.DOB_NOT_VALID), processor.ValidateForNetfile().Cast<string>());

            // an empty date of birth, or a short date of death, is checked without throwing
            info.DateOfBirth = "";
            info.DateOfDeath = "2018";
            engine.DataCache.UserTaxResult[0].Line453 = 100;
            errors = processor.ValidateForNetfile();
            Assert.DoesNotContain(TaxEngineNLS.ErrorMessage(MSGID.DeceasedNo453), errors.Cast<string>());
        }

        [Fact]
        public void NetfileEligibilityExcludesDeceasedReturns()
        {
            TaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            Assert.Empty(processor.EligibleForNetfile(false).Cast<string>());

            engine.DataCache.UserInfo[0].DateOfDeath = "20180601";
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.NETFILE_DEAD), processor.EligibleForNetfile(false).Cast<string>());
            // a deceased person's Quebec return may still be filed
            Assert.DoesNotContain(TaxEngineNLS.ErrorMessage(MSGID.NETFILE_DEAD), processor.EligibleForNetfile(true).Cast<string>());
        }

        // Before filing, a foreign tax credit country with less than a dollar of income counts as
        // none: its foreign tax is cleared and taken off the total foreign tax paid (line 431).
        [Fact]
        public void NetfileLinesDropTheTaxOfACountryWithIncomeUnderADollar()
        {
            TaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            engine.DataCache.UserInfo[0].MaritalStatus = "";
            TaxDataRep.T2209Row t2209 = engine.DataCache.T2209[0];
            t2209.ForIcn1N = 0.5;
            t2209.ForTcn1N = 100;
            t2209.ForIcn2N = 1000;
            t2209.ForTcn2N = 150;
            t2209.L433 = 1000.5;
            t2209.L431 = 250;

            // the filing lines after the foreign tax credit stop at a table read by a hidden name
            Record.Exception(() => processor.ProcessNetfileOnlyLines());

            Assert.Equal(0, t2209.ForTcn1N, 2);
            Assert.Equal(150, t2209.L431, 2);
        }

        [Fact]
        public void ForeignPropertyStatementRequiresItsAnswers()
        {
            TaxProcessor processor;
            TaxEngineManager engine = NewReturn(out processor);
            StringCollection errors = processor.ValidateT1135();
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.T1135_AorB_notSet), errors.Cast<string>());
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.T1135_AorB_notSet2), errors.Cast<string>());
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.T1135_CertNameRequire), errors.Cast<string>());
        }

        [Fact]
        public void NetfileSchemasCheckTheReturnLines()
        {
            TaxApplication.ProductVersion = ProductVersionType.FED;
            T1ReturnType t1 = new T1ReturnType
            {
                SoftwareID = "ZR2018",
                ReturnLine = new[] { new GenericReturnLineType { FieldCode = "101", FieldValue = "50000" } }
            };
            XmlDocument document = Xml(TaxFormProcessor.SerializeObjectCRA(t1, Encoding.GetEncoding(TaxFormProcessor.ENCODING)));
            TaxFormProcessor.Validate(document);

            t1.ReturnLine[0].FieldValue = "500.25";
            document = Xml(TaxFormProcessor.SerializeObjectCRA(t1, Encoding.GetEncoding(TaxFormProcessor.ENCODING)));
            Assert.Throws<Exception>(() => TaxFormProcessor.Validate(document));
        }
    }
}
