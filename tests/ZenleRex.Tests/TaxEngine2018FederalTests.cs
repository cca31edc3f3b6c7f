using System;
using System.Collections.Generic;
using Xunit;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.Tests
{
    // The federal engine (issue 5): returns made through TaxApplication as 005 TaxReturnsMgr does,
    // with the provincial processor it picks; values entered through TaxEngineManager.SetData.
    [Collection("TaxApplication")]
    public class TaxEngine2018FederalTests : IDisposable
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
            return engine;
        }

        [Fact]
        public void BusinessIncomeIsTaxedOnTheReturn()
        {
            TaxEngineManager engine = NewReturn();
            new OntarioTaxProcessor(engine, engine.ReturnId);
            engine.SetData("T2124P1", "Lcii", 0, 50000.0);
            TaxDataRep.UserTaxResultRow result = engine.DataCache.UserTaxResult[0];
            Assert.Equal(50000, engine.DataCache.UserIncome[0].Line135, 2);
            Assert.Equal(8206.13, result.Line485, 2);
        }
    }
}
