using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;
using ZenleRex.TaxEngine;
using ZenleRex.TDD;

namespace ElbeNor
{
    /// <summary>
    /// Asked for each record brought in: its title in the list; tag is the key it gets.
    /// </summary>
    public delegate void NewDataItemHandler(string title, out int tag);

    /// <summary>
    /// The records brought in from the CRA, as the finish page lists and previews them.
    /// </summary>
    public static class TDDPreview
    {
        public static event NewDataItemHandler NewDataItem;

        /// <summary>
        /// One item per row of the tables named after a kind of record, under the tag the list gave
        /// it (its place when nothing listens).
        /// </summary>
        public static SortedDictionary<int, TaxListItem> PreviewTaxData(DataSet data)
        {
            SortedDictionary<int, TaxListItem> items = new SortedDictionary<int, TaxListItem>();
            foreach (DataTable table in data.Tables)
            {
                TaxRowType type;
                if (!Enum.TryParse(table.TableName, out type))
                    continue;
                for (int row = 0; row < table.Rows.Count; row++)
                {
                    int tag = items.Count;
                    if (NewDataItem != null)
                        NewDataItem(table.TableName + " " + (row + 1), out tag);
                    items[tag] = new TaxListItem(type, table.Rows[row]);
                }
            }
            return items;
        }

        /// <summary>
        /// The record's values as an HTML table.
        /// </summary>
        public static string PreviewItem(TaxListItem item)
        {
            DataRow row = (DataRow)item.data;
            StringBuilder html = new StringBuilder("<html><body><h3>" + item.type + "</h3><table>");
            foreach (DataColumn column in row.Table.Columns)
                if (!row.IsNull(column))
                    html.Append("<tr><td>" + WebUtility.HtmlEncode(column.ColumnName) + "</td><td>" + WebUtility.HtmlEncode(Convert.ToString(row[column], CultureInfo.InvariantCulture)) + "</td></tr>");
            return html.Append("</table></body></html>").ToString();
        }
    }
}
