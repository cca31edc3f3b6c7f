using System;
using System.Collections.Generic;
using Xunit;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.Tests
{
    // The calculation classes of namespace A (issue 6), reached through the return the program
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
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            opened.Add(engine);
            engine.SIN = 046454286;
            engine.DataCache.UserInfo[0].ResDec31 = "ON";
            new OntarioTaxProcessor(engine, engine.ReturnId);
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
    }
}
