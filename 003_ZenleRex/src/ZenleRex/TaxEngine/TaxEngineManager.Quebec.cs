using System;
using System.Collections.Generic;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.TaxEngine
{
    public partial class TaxEngineManager
    {
        /// <summary>
        /// For a Quebec return the business statement is the TP-80 statement; the TP-128 rental
        /// statements follow the T776 pages.
        /// </summary>
        static partial void AddQuebecMakers(Dictionary<string, Func<TaxEngineManager, int, TaxFormProcessor>> makers)
        {
            makers[global::A.GS.C(40)] = (m, row) => !HasSeq(m.DataCache.T2124P1, row) ? null : m.RepDB is TaxQCDataRep ? new TP80Processor(m, row) : new TaxFormT2124Processor(m, row);
            makers[global::A.GS.C(25432)] = (m, row) => !(m.RepDB is TaxQCDataRep) || row >= TaxFormT776Processor.T776COUNT ? null : new TP128Processor(m, row);
        }
    }
}
