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
            // business statement T2125 (for a Quebec return its TP-80 processor: AddQuebecMakers)
            { global::A.GS.C(40), (m, row) => !HasSeq(m.DataCache.T2124P1, row) ? null : new TaxFormT2124Processor(m, row) },
            // farm statements: AgriStability T1163 (one) and T2042
            { global::A.GS.C(14), (m, row) => row != 0 ? null : new TaxFormT1163Processor(m) },
            { global::A.GS.C(55), (m, row) => row >= m.DataCache.T2042P1.Rows.Count ? null : new TaxFormT2042Processor(m, row) },
            // rental statement T776, employment expenses T777, capital gains schedule 3
            { global::A.GS.C(70), (m, row) => row >= TaxFormT776Processor.T776COUNT || row >= m.DataCache.T776P1.Rows.Count ? null : new TaxFormT776Processor(m, row) },
            { global::A.GS.C(83), (m, row) => row >= TaxFormT777Processor.T777COUNT ? null : new TaxFormT777Processor(m, row) },
            { global::A.GS.C(1263), (m, row) => row != 0 ? null : new global::A.YSD(m) },
        };

        /// <summary>
        /// The form whose processor recalculates when a value of the table changes; the form's
        /// row is the changed row's Seq.
        /// </summary>
        public static readonly Dictionary<string, string> ProcessorTables = new Dictionary<string, string>
        {
            { "T2124P1", global::A.GS.C(40) }, { "T2124P2", global::A.GS.C(40) }, { "T2124P3", global::A.GS.C(40) }, { "T2124P4", global::A.GS.C(40) },
            { "T1163P1", global::A.GS.C(14) }, { "T1163P2", global::A.GS.C(14) }, { "T1163P3", global::A.GS.C(14) }, { "T1175P1", global::A.GS.C(14) },
            { "T2042P1", global::A.GS.C(55) }, { "T2042P2", global::A.GS.C(55) }, { "T2042P5", global::A.GS.C(55) },
            { "T776P1", global::A.GS.C(70) }, { "T776P2", global::A.GS.C(70) },
            { "UserSchedule3", global::A.GS.C(1263) },
        };

        static TaxEngineManager()
        {
            AddQuebecMakers(ProcessorMakers);
            AddFormMakers(ProcessorMakers, ProcessorTables);
        }

        /// <summary>
        /// The form processors of namespace A (TaxEngineManager.Forms.cs).
        /// </summary>
        static partial void AddFormMakers(Dictionary<string, Func<TaxEngineManager, int, TaxFormProcessor>> makers, Dictionary<string, string> tables);

        /// <summary>
        /// The Quebec statements' makers (TaxEngineManager.Quebec.cs, built with the Quebec
        /// processors).
        /// </summary>
        static partial void AddQuebecMakers(Dictionary<string, Func<TaxEngineManager, int, TaxFormProcessor>> makers);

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

        bool processing;

        /// <summary>
        /// A value changed: the processor of the statement the table belongs to recalculates, then
        /// the return's processor. Values the processors write while recalculating do not start
        /// another recalculation.
        /// </summary>
        partial void ProcessChange(string table, string column, int row)
        {
            if (processing)
                return;
            processing = true;
            try
            {
                string form;
                DataTable t = FindTable(table);
                if (ProcessorTables.TryGetValue(table, out form) && t != null && row < t.Rows.Count)
                {
                    TaxFormProcessor statement = GetProcessor(form, GetSeq(t, row));
                    if (statement != null)
                        Run(() => statement.ProcessForm(table, column));
                }
                ProvincialTaxProcessor provincial = processor as ProvincialTaxProcessor;
                if (provincial != null)
                    Run(() => provincial.ProcessChange(table, column, row));
                else if (processor != null)
                    Run(() => processor.ProcessForm(table, column));
            }
            finally
            {
                processing = false;
            }
        }

        /// <summary>
        /// A whole table changed: every statement in it recalculates, then the return.
        /// </summary>
        partial void ProcessTable(string table)
        {
            if (processing)
                return;
            processing = true;
            try
            {
                string form;
                DataTable t = FindTable(table);
                if (ProcessorTables.TryGetValue(table, out form) && t != null)
                    for (int row = 0; row < t.Rows.Count; row++)
                    {
                        TaxFormProcessor statement = GetProcessor(form, GetSeq(t, row));
                        if (statement != null)
                            Run(() => statement.ProcessForm());
                    }
                if (processor != null)
                    Run(() => processor.ProcessForm(table, ""));
            }
            finally
            {
                processing = false;
            }
        }

        /// <summary>
        /// A processor that fails on a value (for example on a column name it cannot find) reports
        /// the failure as an error of the return (once); the change or the load goes on.
        /// </summary>
        void Run(Action process)
        {
            try
            {
                process();
            }
            catch (Exception ex)
            {
                ReportFailure(ex.Message);
            }
        }

        readonly HashSet<string> failures = new HashSet<string>();

        /// <summary>
        /// Reports a processor's failure as an error of the return, once: a recalculation that
        /// fails again at the same place does not report it again.
        /// </summary>
        internal void ReportFailure(string message)
        {
            if (failures.Add(message))
                TaxApplication.ReportError(this, message, TaxEngineSeverity.Error);
        }

        public double GetValue(DataTable table, string column)
        {
            return ToDouble(GetData(table, column, 0));
        }

        public string GetString(DataTable table, string column)
        {
            return GetData(table, column, 0).ToString();
        }

        internal static bool HasSeq(DataTable table, int seq)
        {
            foreach (DataRow row in table.Rows)
                if (!row.IsNull("Seq") && Convert.ToInt32(row["Seq"]) == seq)
                    return true;
            return false;
        }
    }
}
