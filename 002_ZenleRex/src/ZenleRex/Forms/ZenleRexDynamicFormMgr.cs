using System.Data;
using ZenleRex.TaxEngine;

namespace ZenleRex.Forms
{
    public partial class ZenleRexDynamicFormMgr
    {
        /// <summary>
        /// Prints the rows of a section table (a table of the report schema, or one made with
        /// CreateEmptyTable and AddTableRow) under the heading, which is left out when empty.
        /// Each row takes the line template of the amount column it marks (N(782)), or the text
        /// line when it marks none; its texts get the row's descriptions, its value fields the
        /// column named in N(696) of the category's table.
        /// </summary>
        public void AddTable(DataTable table, string heading, string category)
        {
            string form = UpdateCategory(table.TableName, category);
            if (m_CurrentGraphicDrawing == null)
            {
                m_CurrentGraphicDrawing = new FormContainer(true, 1275, 1650);
                m_CurrentGraphicsDrawingList.Add(m_CurrentGraphicDrawing);
            }
            if (m_CurrentY == -1)
                m_CurrentY = 50;
            if (heading.Length != 0)
                AddTableHeading(heading, heading);

            Coordinate minP = default(Coordinate);
            Coordinate maxP = default(Coordinate);
            string mark = StringTable.N(782);
            foreach (DataRow row in table.Rows)
            {
                IFormGroup template = mark.Equals(row[StringTable.N(721)]) ? m_TableP9Data
                    : mark.Equals(row[StringTable.N(736)]) ? m_TableP10Data
                    : mark.Equals(row[StringTable.N(747)]) ? m_TableP16Data : m_TableP21Data;
                FormGroup line = (FormGroup)((FormElement)template).Clone();
                foreach (FormElement e in line.Elements)
                {
                    IFormValueField field = e as IFormValueField;
                    IFormText text = e as IFormText;
                    if (field != null)
                    {
                        field.Form = form;
                        field.Field = row[StringTable.N(696)].ToString();
                        field.Row = 0;
                    }
                    else if (text != null && text.Text.StartsWith(StringTable.N(1190)))
                        text.Text = row[e.FormLanguage == TaxFormLanguage.French ? StringTable.N(714) : StringTable.N(707)].ToString();
                    else if (text != null && text.Text.StartsWith(StringTable.N(2795)))
                        text.Text = row[StringTable.N(696)].ToString();
                }

                line.Bbox(ref minP, ref maxP);
                foreach (FormElement e in line.Elements)
                {
                    if (minP.Y > m_CurrentY)
                        e.MinusY(minP.Y - m_CurrentY);
                    else
                        e.PlusY(m_CurrentY - minP.Y);
                    m_CurrentGraphicDrawing.Add(e);
                }
                m_CurrentGraphicDrawing.Add(line);
                m_CurrentY += 25;
                AddToAnotherPageIfPageIsFull(m_CurrentY);
            }
        }
    }
}
