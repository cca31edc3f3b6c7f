using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using Xunit;
using ZenleRex.Forms;
using ZenleRex.Graphics;
using ZenleRex.TaxEngine;
using ZenleRex.TaxEngine2018;
using WinTabControl = System.Windows.Forms.TabControl;
using WinTabPage = System.Windows.Forms.TabPage;

namespace ZenleRex.Tests
{
    // The form manager as the window uses it: the federal forms of the open return as
    // tabs, the forms of an edition, and the condensed printout. Form names are the manager's own
    // (hidden strings), so the tests take them from its list.
    [Collection("TaxApplication")]
    public class FormManagerTests : IDisposable
    {
        readonly TaxEngineManager engine = TaxApplication.CurrentEngineManager;
        readonly WinTabControl tabs = new WinTabControl();
        readonly ZenleRexFedForms fed;

        public FormManagerTests()
        {
            ZenleRexFedForms.ClearFormsCache();
            fed = new ZenleRexFedForms(engine, new WinFormTabPageCol(tabs), 850, 1100);
        }

        public void Dispose()
        {
            fed.DisposeControls();
            fed.InvalidatePages();
            FormElement.ScaleFactor = 100;
            TaxApplication.ProductVersion = ProductVersionType.FED;
            ZenleRexFedForms.ClearFormsCache();
            tabs.Dispose();
            engine.Close();
        }

        string[] TabNames
        {
            get { return tabs.TabPages.Cast<WinTabPage>().Select(p => p.Name).ToArray(); }
        }

        [Fact]
        public void OpenReturnShowsItsFormsAsTabsAndKeepsTheFormsAddedAndRemoved()
        {
            ZenleRexForm saved = fed.AllForms.OfType<ZenleRexS5Form>().Single();
            engine.AddFedForm(saved.name);

            fed.AddForms();

            string[] shown = fed.AllForms.Where(f => !f.optional).Select(f => f.name).Concat(new[] { saved.name }).ToArray();
            Assert.Equal(shown, TabNames);
            Assert.Equal(0, tabs.SelectedIndex);

            ZenleRexForm added = fed.AllForms.First(f => f.optional && f.SinglePage);
            fed.AddForm(added.name);
            Assert.Equal(added.name, tabs.SelectedTab.Name);
            Assert.Contains(added.name, engine.GetFedForms());

            fed.RemoveForm(saved.name);
            Assert.DoesNotContain(saved.name, TabNames);
            Assert.DoesNotContain(saved.name, engine.GetFedForms());
            Assert.False(saved.added);
        }

        [Fact]
        public void ZoomResizesThePagesOfTheFormWhoseTabIsPainted()
        {
            fed.AddForms();
            ZenleRexForm main = fed.AllForms[0];
            FormElement.ScaleFactor = 150;

            fed.OnRepaint(((WinTabPage)tabs.TabPages[0]).Tag);
            TaxFormPage[] repainted = main.formPages.ToArray();
            fed.InvalidatePages();
            fed.AddForms();

            foreach (TaxFormPage[] pages in new[] { repainted, main.formPages })
            {
                Assert.All(pages, page => Assert.Equal(new Size(850 * 3 / 2 + 20, 1100 * 3 / 2 + 20), page.Size));
                Assert.Equal(1100 * 3 / 2 + 20, pages[1].Top);
            }
            Assert.NotSame(repainted[0], main.formPages[0]);
        }

        [Fact]
        public void NetfileEditionLeavesOutTheFormsOfThePreparersEdition()
        {
            TaxApplication.ProductVersion = ProductVersionType.EFILE;
            ZenleRexForm[] preparer = fed.AllForms;
            TaxApplication.ProductVersion = ProductVersionType.FED;
            ZenleRexFedForms.ClearFormsCache();
            ZenleRexForm[] netfile = fed.AllForms;

            Assert.DoesNotContain(null, preparer);
            Assert.DoesNotContain(null, netfile);
            Assert.Equal(4, preparer.Length - netfile.Length);
            Assert.Empty(netfile.Select(f => f.name).Except(preparer.Select(f => f.name)));

            StringCollection files = new StringCollection();
            int[] rows = netfile.SelectMany(f => f.AddPrintForms(files)).ToArray();
            Assert.Equal(files.Count, rows.Length);
        }

        [Fact]
        public void CondensedPrintoutTakesTheLinesOfTheReturnThatHoldAmounts()
        {
            new OntarioTaxProcessor(engine, engine.ReturnId);
            engine.SetData(engine.DataCache.T4.TableName, "Line14", 52000.0);
            ZenleRexDynamicFormMgr printout = new ZenleRexDynamicFormMgr(engine);

            fed.BuildCondensedPrintForms(engine.Processor, printout);

            FormElement[] page = ((FormContainer)printout.Pages[0]).Cast<FormElement>().ToArray();
            Assert.Contains(page.OfType<FormValueField>(), f => f.Field == "Line14" && f.Value(engine) == 52000.0.ToString("N2"));
            Assert.DoesNotContain(page.OfType<FormValueField>(), f => f.Field == "Line16");
            FormContainer last = (FormContainer)printout.Pages[printout.Pages.Count - 1];
            Assert.Contains(last.Cast<FormElement>().OfType<FormBox>(), b => b.Top == 1560);
        }
    }
}
