using System.Data;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.Forms
{
    /// <summary>
    /// A provincial form set: its forms are shown beside the federal ones, and its condensed
    /// printout is a section for each of its forms that GetNonCondensedPrintForms lists (the
    /// rows of the form's table), and the summary of the details when RequiresSummary.
    /// </summary>
    public abstract class PageSetBase : ZenleRexForms
    {
        /// <summary>
        /// English and French titles of the forms every set has (no file holds their text).
        /// </summary>
        public static string KN = "", DN = "", ZN = "", RN = "", FN = "", TN = "";

        /// <summary>
        /// Print every form of the set, whatever the return holds.
        /// </summary>
        public bool AN;

        protected PageSetBase(TaxEngineManager taxEngine, TabPageColInterface pageCol, int pageWidth, int pageHeight)
            : base(taxEngine, pageCol, pageWidth, pageHeight)
        {
        }

        /// <summary>
        /// The return keeps the list of its federal forms only.
        /// </summary>
        public override void FormAdded(string name)
        {
        }

        public override void FormRemoved(string name)
        {
        }

        /// <summary>
        /// Gives a form of the federal set the page files of this province.
        /// </summary>
        public virtual void SetOutputPath(ZenleRexForms fedForms)
        {
        }

        protected virtual bool RequiresSummary
        {
            get { return false; }
        }

        protected virtual bool AllowMultiPage
        {
            get { return true; }
        }

        public virtual RectangleSpan[] ColumnRanges
        {
            get { return new RectangleSpan[0]; }
        }

        public override void BuildCondensedPrintForms(TaxProcessor processor, ZenleRexDynamicFormMgr builder)
        {
            foreach (string name in GetNonCondensedPrintForms(processor))
            {
                DataTable table = taxEngine.FindTable(name);
                if (table != null)
                    FillFromTable(builder, table, name);
            }
            if (RequiresSummary)
                builder.Generate(true);
        }

        /// <summary>
        /// Adds the rows of the table as a section.
        /// </summary>
        protected virtual void FillFromTable(ZenleRexDynamicFormMgr builder, DataTable table, string sectionName)
        {
            DataRow[] rows = table.Select();
            if (HasRows(rows))
            {
                DataTable result = builder.CreateEmptyTable(table.TableName);
                AddRowLines(result, rows, builder);
                builder.AddTable(result, sectionName, table.TableName);
            }
        }

        /// <summary>
        /// A section is printed for rows only.
        /// </summary>
        protected bool HasRows(DataRow[] rows)
        {
            return rows.Length != 0;
        }

        /// <summary>
        /// One line of the first amount column per row: its description and its amount.
        /// </summary>
        protected void AddRowLines(DataTable result, DataRow[] rows, ZenleRexDynamicFormMgr builder)
        {
            foreach (DataRow row in rows)
            {
                string description = GetString(row, StringLookup.N(1199));
                builder.AddTableRow(result, GetString(row, StringLookup.N(1153)), description, description, StringLookup.N(769));
            }
        }
    }
}
