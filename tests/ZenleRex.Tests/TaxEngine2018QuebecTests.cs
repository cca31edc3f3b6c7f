using System;
using System.Collections.Generic;
using Xunit;
using Xunit.Abstractions;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.Tests
{
    [Collection("TaxApplication")]
    public class TaxEngine2018QuebecTests : IDisposable
    {
        readonly List<TaxEngineManager> opened = new List<TaxEngineManager>();
        readonly ITestOutputHelper output;

        public TaxEngine2018QuebecTests(ITestOutputHelper output) { this.output = output; }

        public void Dispose()
        {
            foreach (TaxEngineManager engine in opened)
                engine.Close();
        }

        TaxEngineManager NewReturn(out QuebecTaxProcessor qc)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            opened.Add(engine);
            engine.SIN = 046454286;
            engine.Loading = true;
            qc = new QuebecTaxProcessor(engine, engine.ReturnId, true);
            engine.Loading = false;
            return engine;
        }

        [Fact]
        public void Explore()
        {
            QuebecTaxProcessor qc;
            TaxEngineManager engine = NewReturn(out qc);
            TaxQCDataRep q = (TaxQCDataRep)engine.RepDB;
            try { engine.SetData("T4", "Line14", 0, 50000.0); } catch (Exception e) { output.WriteLine("T4: " + e); }
            output.WriteLine("Line199=" + q.TP_D[0].Line199 + " 275=" + q.TP_D[0].Line275 + " 401=" + q.TP_D[0].Line401 + " 470=" + q.TP_D[0].Line470);
        }
    }
}
