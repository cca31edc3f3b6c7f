using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Prints the return: a draft, or the final copy (final), which the return's errors for
    /// filing prevent (an engine that cannot check it is one of them); those errors are then QH,
    /// its warnings MH. With publish the return is also
    /// transmitted (NETFILE) after a final print. The pages are the shown forms, printed to a
    /// preview or to picture files named after the file given. blocked (the edition cannot
    /// print) stops it.
    /// </summary>
    public class AJ : TableForm
    {
        public StringCollection QH, MH;
        private readonly TaxEngineManager engine;
        private readonly C forms;
        private readonly bool final, publish;
        private readonly TextBox file = new TextBox { Dock = DockStyle.Top };
        private readonly Button preview = new Button { Text = "Preview", Size = new Size(90, 28) };
        private List<Bitmap> pages;

        public AJ(TaxEngineManager engine, TaxProcessor processor, C forms, SF information, bool blocked, bool final, bool publish)
        {
            this.engine = engine;
            this.forms = forms;
            this.final = final;
            this.publish = publish;
            Text = BQ.R(30468) + TaxEngineManager.TAX_YEARST;
            Size = new Size(460, 150);
            Tabs.Visible = false;
            Ok.Text = "Print";
            Ok.Enabled = !blocked;
            preview.Location = new Point(8, 6);
            preview.Click += (s, e) => Preview();
            Buttons.Controls.Add(preview);
            Controls.Add(file);
            file.Text = Path.Combine(ApplicationStorage.TaxFileSaveDir, (engine.ReturnName.Length != 0 ? engine.ReturnName : "return") + ".png");
            FormClosing += Print;
        }

        private bool Check()
        {
            if (!final || engine.NetfileEfileHandler == null)
                return true;
            try
            {
                QH = engine.NetfileEfileHandler.ValidateForNetfile();
                MH = engine.NetfileEfileHandler.GetNetfileWarnings();
            }
            catch (Exception ex)
            {
                QH = new StringCollection { ex.Message };
            }
            return QH == null || QH.Count == 0;
        }

        private List<Bitmap> Pages()
        {
            return pages ?? (pages = forms == null ? new List<Bitmap>() : forms.Pictures());
        }

        private void Preview()
        {
            if (!Check())
                return;
            int next = 0;
            PrintDocument document = new PrintDocument();
            document.PrintPage += (s, e) =>
            {
                if (next < Pages().Count)
                    e.Graphics.DrawImage(Pages()[next], e.MarginBounds.Location);
                e.HasMorePages = ++next < Pages().Count;
            };
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
                dialog.ShowDialog(this);
        }

        private void Print(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            if (!Check())
                return;
            string name = file.Text;
            for (int i = 0; i < Pages().Count; i++)
                Pages()[i].Save(i == 0 ? name : Path.Combine(Path.GetDirectoryName(name), Path.GetFileNameWithoutExtension(name) + "-" + (i + 1) + Path.GetExtension(name)));
            if (publish)
            {
                string message;
                Transmit(engine, false, out message);
                MH = MH ?? new StringCollection();
                MH.Add(message);
            }
        }

        /// <summary>
        /// Sends the return (amended: its changes) to NETFILE through CRAWebServiceHandler; the
        /// confirmation or what went wrong is message.
        /// </summary>
        public static bool Transmit(TaxEngineManager engine, bool amended, out string message)
        {
            CRAWebServiceHandler cra = new CRAWebServiceHandler();
            Steps steps = new Steps();
            string xml = amended ? engine.NetfileEfileHandler.GenRefile(steps) : engine.NetfileEfileHandler.GenNetFile(steps);
            bool sent = cra.TransmitReturn(xml, false, false, "", "", "");
            message = sent ? cra.Confirmation : (string.IsNullOrEmpty(cra.TransmissionException) ? cra.CraMessage : cra.TransmissionException);
            if (sent)
                engine.NetfileEfileHandler.PostProcessNetfile();
            return sent;
        }

        private class Steps : NetfileProgress
        {
            public void NewStep()
            {
                Application.DoEvents();
            }
        }
    }
}
