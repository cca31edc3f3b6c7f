using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The interview of a return: the taxpayer's names, SIN and date of birth, the province (the return code
    /// TaxReturnsMgr picks the provincial processor by) and the language. A new return (isNew)
    /// starts empty, otherwise the current return's answers are shown. On OK the answers are
    /// written into the current return; WM lists the tables changed; ZB tells it was cancelled.
    /// </summary>
    public class SJ : TableForm
    {
        private static readonly string[] Provinces = { "ONTP1", "QC429", "BCTP1", "ALTP1", "MBTP1", "SKTP1", "NSTP1", "NBTP1", "NLTP1", "PETP1", "NTTP1", "YTTP2", "NUTP2" };
        private readonly TextBox first = new TextBox(), last = new TextBox(), sin = new TextBox();
        private readonly ComboBox province = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox french = new CheckBox { Text = "Français" };
        private readonly DateTimePicker born = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = new DateTime(TaxEngineManager.TAX_YEAR - 40, 1, 1) };

        public SJ(bool isNew)
        {
            Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
            Size = new Size(420, 290);
            Tabs.Visible = false;
            province.Items.AddRange(Provinces);
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            Row(grid, "First name", first);
            Row(grid, "Last name", last);
            Row(grid, "SIN", sin);
            Row(grid, "Date of birth", born);
            Row(grid, "Province", province);
            Row(grid, "", french);
            Controls.Add(grid);
            grid.BringToFront();
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            province.SelectedIndex = 0;
            french.Checked = TaxApplication.taxFormLanguage == TaxFormLanguage.French;
            if (!isNew)
            {
                first.Text = engine.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName);
                last.Text = engine.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_LastName);
                sin.Text = engine.SIN == 0 ? "" : engine.SIN.ToString();
                DateTime date;
                TaxDataRep.UserInfoRow info = (TaxDataRep.UserInfoRow)engine.DataCache.UserInfo.Rows[0];
                if (DateTime.TryParseExact(info.IsDateOfBirthNull() ? "" : info.DateOfBirth, TaxEngineManager.DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
                    born.Value = date;
                int index = Array.IndexOf(Provinces, engine.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_ResDec31));
                if (index >= 0)
                    province.SelectedIndex = index;
            }
            FormClosing += Answer;
        }

        public bool ZB
        {
            get { return DialogResult != DialogResult.OK; }
        }

        public StringCollection WM { get; private set; }

        private static void Row(TableLayoutPanel grid, string label, Control field)
        {
            field.Dock = DockStyle.Fill;
            grid.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            grid.Controls.Add(field);
        }

        private void Answer(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            int number;
            if (first.Text.Trim().Length == 0 || last.Text.Trim().Length == 0 || sin.Text.Trim().Length != 9 || !int.TryParse(sin.Text.Trim(), out number))
            {
                MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.SIN_NOT_VALID), Text);
                e.Cancel = true;
                return;
            }
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            engine.SIN = number;
            ((TaxDataRep.UserInfoRow)engine.DataCache.UserInfo.Rows[0]).DateOfBirth = born.Value.ToString(TaxEngineManager.DATE_FORMAT);
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_SIN, number);
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName, first.Text.Trim());
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_LastName, last.Text.Trim());
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_ResDec31, (string)province.SelectedItem);
            TaxApplication.taxFormLanguage = french.Checked ? TaxFormLanguage.French : TaxFormLanguage.English;
            WM = new StringCollection { TaxEngineManager.USER_INFO_tableName };
        }
    }
}
