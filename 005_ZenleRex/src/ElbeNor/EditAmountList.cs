using System;
using System.Data;
using AppKit;
using Foundation;
using ZenleRex.TaxEngine;

namespace ElbeNor
{
    /// <summary>
    /// The dialog listing the amounts that make up one line (a details table of the return): it
    /// edits a copy of the table; Commit writes the copy back to the return, which OK does itself
    /// when the dialog was made to commit on OK.
    /// </summary>
    [Register("EditAmountList")]
    public class EditAmountList : NSWindowController
    {
        readonly string tableName;
        readonly bool commitOnOK;
        readonly DataTable amounts;
        bool accepted;

        public EditAmountList(IntPtr handle) : base(handle)
        {
        }

        public EditAmountList(string tableName, bool commitOnOK) : base("EditAmountList")
        {
            this.tableName = tableName;
            this.commitOnOK = commitOnOK;
            DataTable table = TaxApplication.CurrentEngineManager.FindTable(tableName);
            amounts = table == null ? new DataTable(tableName) : table.Copy();
        }

        /// <summary>
        /// The sum of the amounts listed.
        /// </summary>
        public double Total
        {
            get { return TaxApplication.CurrentEngineManager.GetDetailedAmount(amounts); }
        }

        /// <summary>
        /// Shows the list as a sheet on the parent; true when it was closed with OK.
        /// </summary>
        public bool ShowModal(NSWindow parent)
        {
            accepted = false;
            NSApplication.SharedApplication.BeginSheet(Window, parent);
            NSApplication.SharedApplication.RunModalForWindow(Window);
            return accepted;
        }

        /// <summary>
        /// Writes the amounts listed into the return's table.
        /// </summary>
        public void Commit()
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            for (int row = 0; row < amounts.Rows.Count; row++)
                foreach (DataColumn column in amounts.Columns)
                    engine.SetData(tableName, column.ColumnName, row, amounts.Rows[row].IsNull(column) ? null : amounts.Rows[row][column]);
        }

        void Dismiss(NSObject sender)
        {
            NSApplication.SharedApplication.StopModal();
            NSApplication.SharedApplication.EndSheet(Window);
            Window.OrderOut(sender);
        }

        [Action("okClicked:")]
        void okClicked(NSObject sender)
        {
            accepted = true;
            if (commitOnOK)
                Commit();
            Dismiss(sender);
        }

        [Action("cancelClicked:")]
        void cancelClicked(NSObject sender)
        {
            Dismiss(sender);
        }
    }
}
