using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using MSGID = TaxEngine.MessageCode;

namespace ZenleRex.Tests
{
    // The calculation classes of namespace A, reached through the return the program
    // makes: its processor chosen as 005 TaxReturnsMgr does, values stored in the return's rows
    // with the engine's change notification on, as the processors store them.
    [Collection("TaxApplication")]
    public class NamespaceATests : IDisposable
    {
        readonly List<TaxEngineManager> opened = new List<TaxEngineManager>();

        public void Dispose()
        {
            foreach (TaxEngineManager engine in opened)
                engine.Close();
        }

        TaxEngineManager NewReturn()
        {
            return NewReturn("ON", e => new OntarioTaxProcessor(e, e.ReturnId));
        }

        TaxEngineManager NewReturn(string province, Func<TaxEngineManager, TaxProcessor> makeProcessor)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            opened.Add(engine);
            engine.SIN = 046454286;
            engine.DataCache.UserInfo[0].ResDec31 = province;
            makeProcessor(engine);
            engine.EnableInMemDbNotification = true;
            return engine;
        }

        [Fact]
        public void MinimumTaxIsWorkedOutOnT691()
        {
            TaxEngineManager engine = NewReturn();
            engine.DataCache.T691[0].L2 = 200000;
            TaxDataRep.T691Row t691 = engine.DataCache.T691[0];
            Assert.Equal(160000, t691.L50, 2);
            Assert.Equal(24000, t691.L53, 2);
            // part 4 starts from the minimum tax of this calculation, not of the one before
            Assert.Equal(24000, t691.L108, 2);
            // deductions above the gains on line 17 leave line 24 negative, which adds nothing on line 25
            t691.L18 = 1000;
            Assert.Equal(0, t691.L25, 2);
            Assert.Equal(160000, t691.L50, 2);
        }

        [Fact]
        public void NorthernResidentsDeductionIsCappedAtAFifthOfNetIncome()
        {
            TaxEngineManager engine = NewReturn();
            engine.SetData("T2124P1", "Lcii", 0, 5000.0);
            TaxDataRep.T2222Row t2222 = engine.DataCache.T2222[0];
            t2222.ME = 100;
            Assert.Equal(1100, t2222.KE, 2);
            Assert.Equal(1000, t2222.GE, 2);
            Assert.Equal(1000, t2222.EN, 2);
        }

        [Fact]
        public void SaskatchewanGraduateRebateIsWorkedOutBySND()
        {
            TaxEngineManager engine = NewReturn("SK", e => new SaskatchewanTaxProcessor(e, e.ReturnId));
            Assert.IsAssignableFrom<global::A.SND>(engine.Processor);
            Assert.Equal("SK", engine.ProvSymbol);
            TaxDataRep.SK479ARow rebate = engine.DataCache.SK479A[0];
            rebate.K = 2000;
            rebate.M = 3000;
            rebate.S = 1;
            // the program's amount (3,000 for type 1) at most the tuition paid, at 10%
            Assert.Equal(2000, rebate.O, 2);
            Assert.Equal(200, rebate.Q, 2);
            // an amount other than the program type's is refused
            rebate.M = 2500;
            Assert.Equal(0, rebate.M, 2);
        }

        [Fact]
        public void DividendsOfScheduleFourGoToLine180()
        {
            TaxEngineManager engine = NewReturn();
            TaxDataRep.UserSchedule4Row schedule4 = engine.DataCache.UserSchedule4[0];
            schedule4.M = 1380;
            schedule4.D = 200;
            Assert.Equal(1580, engine.DataCache.UserIncome[0].Line180, 2);
        }

        [Fact]
        public void DeferredSecurityOptionsAreWorkedOutOnT1212()
        {
            TaxEngineManager engine = NewReturn();
            TaxDataRep.T1212Row t1212 = engine.DataCache.T1212[0];
            t1212.S = 5000;
            t1212.D = 2000;
            Assert.Equal(3000, t1212.Z, 2);
            Assert.Equal("2018", t1212.N);
        }

        [Fact]
        public void CapitalGainsOfAT3SlipAreHalvedOnLine127ThroughScheduleThree()
        {
            TaxEngineManager engine = NewReturn();
            engine.DataCache.UserT3[0].D = 1000;
            Assert.Equal(500, engine.DataCache.UserSchedule3[0].CD, 2);
            Assert.Equal(500, engine.DataCache.UserIncome[0].Line127, 2);
        }

        [Fact]
        public void RentalPartnershipSlipNeedsItsIndustryCodeForNetfile()
        {
            TaxProcessor processor = null;
            TaxEngineManager engine = NewReturn("ON", e => processor = new OntarioTaxProcessor(e, e.ReturnId));
            TaxDataRep.UserInfoRow info = engine.DataCache.UserInfo[0];
            info.DateOfBirth = "19700315";
            info.FirstName = "Ann";
            info.LastName = "Lee";
            info.Language = "E";
            info.City = "Ottawa";
            info.ProvTerr = "ON";
            info.PostalCode = "K1A0B1";
            Assert.DoesNotContain(TaxEngineNLS.ErrorMessage(MSGID.RENTAL_NAICS), processor.ValidateForNetfile().Cast<string>());
            engine.DataCache.T5013[0].AI = 1000;
            Assert.Contains(TaxEngineNLS.ErrorMessage(MSGID.RENTAL_NAICS), processor.ValidateForNetfile().Cast<string>());
            // a slip with only the second commission amount is a business activity and needs its code
            engine.DataCache.T5013[0].AI = 0;
            engine.DataCache.T5013[0].UE = 500;
            Assert.Contains(processor.ValidateForNetfile().Cast<string>(), e => e.StartsWith(TaxEngineNLS.ErrorMessage(MSGID.NAICS_Not_Valid)));
        }
    }
}
