using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenleRex.Forms;

namespace A
{
    /// <summary>
    /// Prints the return: a draft, or the final copy (final), which the return's errors for
    /// filing prevent (an engine that cannot check it is one of them); those errors are then QH,
    /// its warnings MH. With publish the return is also
    /// transmitted (NETFILE) after a final print. The pages come from the form manager: a draft
    /// is the forms of its full print list, a final copy its condensed printout (with the slips)
    /// and the forms printed beside it; they go to a preview or to picture files named after the
    /// file given. blocked (the edition cannot print) stops it.
    /// </summary>
    public class AJ : TableForm
    {
        public StringCollection QH, MH;
        private readonly TaxEngineManager engine;
        private readonly TaxProcessor processor;
        private readonly C forms;
        private readonly SF information;
        private readonly bool final, publish;
        private readonly TextBox file = new TextBox { Dock = DockStyle.Top };
        private readonly Button preview = new Button { Text = "Preview", Size = new Size(90, 28) };
        private List<FormContainer> pages;

        public AJ(TaxEngineManager engine, TaxProcessor processor, C forms, SF information, bool blocked, bool final, bool publish)
        {
            this.engine = engine;
            this.processor = processor;
            this.forms = forms;
            this.information = information;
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

        private List<FormContainer> Pages()
        {
            if (pages != null)
                return pages;
            pages = new List<FormContainer>();
            ZenleRexForms fed = forms == null ? null : forms.Manager;
            if (fed == null)
                return pages;
            if (final)
            {
                ZenleRexDynamicFormMgr printout = new ZenleRexDynamicFormMgr(engine);
                fed.BuildCondensedPrintForms(processor, printout);
                if (information != null && information.Manager != null)
                    information.Manager.BuildCondensedPrintForms(processor, printout);
                TSlipDefinitions.AddTslipPrintInfo(printout, engine);
                if (engine.ProvSymbol == TaxProvince.QC)
                    TSlipDefinitions.AddTslipPrintInfo_QC(printout, engine);
                pages.AddRange(printout.Pages.Cast<FormContainer>());
            }
            foreach (string name in final ? fed.GetPrintForms(processor) : fed.GetNonCondensedPrintForms(processor))
            {
                ZenleRexForm form = fed.FindForm(name);
                if (form == null)
                    continue;
                StringCollection files = new StringCollection();
                int[] rows = form.AddPrintForms(files);
                for (int i = 0; i < files.Count; i++)
                {
                    FormContainer page = new FormContainer();
                    page.Load(fed.OutputFolder + files[i], engine, rows[i]);
                    pages.Add(page);
                }
            }
            return pages;
        }

        private void Draw(System.Drawing.Graphics g, FormContainer page, Rectangle area)
        {
            g.TranslateTransform(area.X, area.Y);
            page.Draw(g, engine, area.Width / (float)page.PageWidth);
            g.ResetTransform();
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
                    Draw(e.Graphics, Pages()[next], e.MarginBounds);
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
                using (Bitmap picture = new Bitmap(850, 850 * Pages()[i].PageHeight / Pages()[i].PageWidth))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(picture))
                    {
                        g.Clear(Color.White);
                        Draw(g, Pages()[i], new Rectangle(0, 0, picture.Width, picture.Height));
                    }
                    picture.Save(i == 0 ? name : Path.Combine(Path.GetDirectoryName(name), Path.GetFileNameWithoutExtension(name) + "-" + (i + 1) + Path.GetExtension(name)));
                }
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
