using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// The interview of a return: the taxpayer's names, SIN and date of birth, the province (the return code
    /// TaxReturnsMgr picks the provincial processor by), the language, and the marital status (the
    /// codes TaxProcessor.IsMaried reads) with the spouse's names and SIN. A new return (isNew)
    /// starts empty, otherwise the current return's answers are shown. On OK the answers are
    /// written into the current return; for a new couple the spouse's return is made and the two
    /// are linked (Settings.LinkID names the other's SIN both ways, as the link job checks). WM
    /// lists the tables changed; ZB tells it was cancelled.
    /// </summary>
    public class SJ : TableForm
    {
        private static readonly string[] Provinces = { "ONTP1", "QC429", "BCTP1", "ALTP1", "MBTP1", "SKTP1", "NSTP1", "NBTP1", "NLTP1", "PETP1", "NTTP1", "YTTP2", "NUTP2" };
        private static readonly string[] Statuses = { "", "S", "W" };
        private readonly TextBox first = new TextBox(), last = new TextBox(), sin = new TextBox(), spouseFirst = new TextBox(), spouseLast = new TextBox(), spouseSin = new TextBox();
        private readonly ComboBox province = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, status = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly bool isNew;
        private readonly CheckBox french = new CheckBox { Text = "Français" };
        private readonly DateTimePicker born = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = new DateTime(TaxEngineManager.TAX_YEAR - 40, 1, 1) };

        public SJ(bool isNew)
        {
            Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
            Size = new Size(420, 410);
            Tabs.Visible = false;
            this.isNew = isNew;
            province.Items.AddRange(Provinces);
            status.Items.AddRange(Statuses);
            TableLayoutPanel grid = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
            Row(grid, "First name", first);
            Row(grid, "Last name", last);
            Row(grid, "SIN", sin);
            Row(grid, "Date of birth", born);
            Row(grid, "Province", province);
            Row(grid, "", french);
            Row(grid, "Marital status", status);
            Row(grid, "Spouse's first name", spouseFirst);
            Row(grid, "Spouse's last name", spouseLast);
            Row(grid, "Spouse's SIN", spouseSin);
            Controls.Add(grid);
            grid.BringToFront();
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            province.SelectedIndex = 0;
            status.SelectedIndex = 0;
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
                status.SelectedIndex = Math.Max(0, Array.IndexOf(Statuses, info.IsMaritalStatusNull() ? "" : info.MaritalStatus));
                spouseFirst.Text = info.IsSpouseFirstNameNull() ? "" : info.SpouseFirstName;
                spouseLast.Text = info.IsSpouseLastNameNull() ? "" : info.SpouseLastName;
                spouseSin.Text = info.IsSpouseSINNull() || info.SpouseSIN == 0 ? "" : info.SpouseSIN.ToString();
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
            int number, spouseNumber = 0;
            if (first.Text.Trim().Length == 0 || last.Text.Trim().Length == 0 || sin.Text.Trim().Length != 9 || !int.TryParse(sin.Text.Trim(), out number)
                || status.SelectedIndex > 0 && (spouseFirst.Text.Trim().Length == 0 || spouseSin.Text.Trim().Length != 9 || !int.TryParse(spouseSin.Text.Trim(), out spouseNumber) || spouseNumber == number))
            {
                MessageBox.Show(this, TaxEngineNLS.ErrorMessage(MSGID.SIN_NOT_VALID), Text);
                e.Cancel = true;
                return;
            }
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            ((TaxDataRep.UserInfoRow)engine.DataCache.UserInfo.Rows[0]).DateOfBirth = born.Value.ToString(TaxEngineManager.DATE_FORMAT);
            Fill(engine, number, first.Text.Trim(), last.Text.Trim(), spouseNumber, spouseFirst.Text.Trim(), spouseLast.Text.Trim());
            if (spouseNumber != 0 && isNew && engine.SpouseReturnId == -1)
                Fill(TaxApplication.EngineForId(engine.NewSpouseReturn()), spouseNumber, spouseFirst.Text.Trim(), spouseLast.Text.Trim(), number, first.Text.Trim(), last.Text.Trim());
            TaxApplication.taxFormLanguage = french.Checked ? TaxFormLanguage.French : TaxFormLanguage.English;
            WM = new StringCollection { TaxEngineManager.USER_INFO_tableName };
        }

        /// <summary>
        /// One return's answers: its taxpayer, province and marital status, its spouse, and the
        /// settings the window reads them from (the names, LinkID the spouse's SIN).
        /// </summary>
        private void Fill(TaxEngineManager engine, int number, string firstName, string lastName, int spouseNumber, string spouseFirstName, string spouseLastName)
        {
            engine.SIN = number;
            TaxDataRep.UserInfoRow info = (TaxDataRep.UserInfoRow)engine.DataCache.UserInfo.Rows[0];
            info.MaritalStatus = (string)status.SelectedItem;
            info.SpouseFirstName = spouseFirstName;
            info.SpouseLastName = spouseLastName;
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_SIN, number);
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName, firstName);
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_LastName, lastName);
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_ResDec31, (string)province.SelectedItem);
            engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_SpouseSIN, spouseNumber);
            engine.SetData("Settings", "FirstName", firstName);
            engine.SetData("Settings", "LastName", lastName);
            engine.SetData("Settings", "SpouseFirstName", spouseFirstName);
            engine.SetData("Settings", "LinkID", spouseNumber);
        }
    }
}
