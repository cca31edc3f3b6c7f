using System;
using System.Collections.Generic;
using System.Data;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.TaxEngine
{
    /// <summary>
    /// The return's processors: its main (provincial) processor, and the form processors, made on
    /// first request by the maker registered under the form's name.
    /// </summary>
    public partial class TaxEngineManager
    {
        /// <summary>
        /// Makers of form processors by form name; a maker returns null when the return has no
        /// such form at that row.
        /// </summary>
        public static readonly Dictionary<string, Func<TaxEngineManager, int, TaxFormProcessor>> ProcessorMakers = new Dictionary<string, Func<TaxEngineManager, int, TaxFormProcessor>>
        {
            // business statement T2125; for a Quebec return its TP-80 processor
            { global::A.GS.C(40), (m, row) => !HasSeq(m.DataCache.T2124P1, row) ? null : m.RepDB is TaxQCDataRep ? new TP80Processor(m, row) : new TaxFormT2124Processor(m, row) },
        };

        readonly Dictionary<string, TaxFormProcessor> processors = new Dictionary<string, TaxFormProcessor>();
        TaxProcessor processor;

        /// <summary>
        /// The return's main processor, which also handles its filing.
        /// </summary>
        public TaxProcessor Processor
        {
            get { return processor; }
            set
            {
                processor = value;
                NetfileEfileHandler = value;
            }
        }

        /// <summary>
        /// The processor of the form at the row; null when the return has no such form.
        /// </summary>
        public TaxFormProcessor GetProcessor(string name, int row)
        {
            TaxFormProcessor form;
            Func<TaxEngineManager, int, TaxFormProcessor> maker;
            if (!processors.TryGetValue(name + "#" + row, out form) && ProcessorMakers.TryGetValue(name, out maker))
            {
                form = maker(this, row);
                if (form != null)
                    processors[name + "#" + row] = form;
            }
            return form;
        }

        partial void ProcessChange(string table, string column, int row)
        {
            TaxFormProcessor form;
            if (processors.TryGetValue(table + "#" + row, out form))
                form.ProcessForm(table, column);
            if (processor != null)
                processor.ProcessForm(table, column);
        }

        partial void ProcessTable(string table)
        {
            foreach (KeyValuePair<string, TaxFormProcessor> form in processors)
                if (form.Key.StartsWith(table + "#", StringComparison.Ordinal))
                    form.Value.ProcessForm();
            if (processor != null)
                processor.ProcessForm(table, "");
        }

        static bool HasSeq(DataTable table, int seq)
        {
            foreach (DataRow row in table.Rows)
                if (!row.IsNull("Seq") && Convert.ToInt32(row["Seq"]) == seq)
                    return true;
            return false;
        }
    }
}
