using System;
using System.Collections.Generic;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.TaxEngine
{
    public partial class TaxEngineManager
    {
        /// <summary>
        /// The one-page forms whose processors are the classes of namespace A: minimum tax T691
        /// with T1206, capital gains deduction T657, northern residents T2222 and GST370 employee
        /// rebate, each recalculated when a value of its tables changes. T691 and T657 are made
        /// under the names the A classes look them up by.
        /// </summary>
        static partial void AddFormMakers(Dictionary<string, Func<TaxEngineManager, int, TaxFormProcessor>> makers, Dictionary<string, string> tables)
        {
            Add(makers, tables, global::A.GMD.N(4951), m => new global::A.DMD(m), "T691", "T1206");
            Add(makers, tables, global::A.GMD.N(15615), m => new global::A.KMD(m), "T657P1", "T657P2", "T657P2_1", "T657P3", "T2017");
            Add(makers, tables, "T2222", m => new global::A.MMD(m), "T2222", "T2222Att");
            Add(makers, tables, "GST370", m => new global::A.BSD(m), "GST370", "HST370_12", "HST370_13", "HST370_14");
        }

        static void Add(Dictionary<string, Func<TaxEngineManager, int, TaxFormProcessor>> makers, Dictionary<string, string> tables, string form, Func<TaxEngineManager, TaxFormProcessor> make, params string[] formTables)
        {
            makers[form] = (m, row) => row != 0 ? null : make(m);
            foreach (string table in formTables)
                tables[table] = form;
        }
    }
}
