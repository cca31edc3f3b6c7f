using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using AppKit;
using ElbeNor;
using Xunit;
using ZenleRex.TaxEngine;

namespace ZenleRex.Tests
{
    // The Mac screens on the Xamarin.Mac stand-in: what a page or dialog does with the
    // return when the user has set its controls and pressed its buttons. The controls are the
    // outlets the nib load fills; the buttons are the dialogs' own action methods.
    [Collection("TaxApplication")]
    public class MacScreensTests : IDisposable
    {
        readonly List<TaxEngineManager> opened = new List<TaxEngineManager>();

        public void Dispose()
        {
            foreach (TaxEngineManager engine in opened)
            {
                if (engine.SpouseEngineMgr != null)
                    engine.SpouseEngineMgr.Close();
                engine.Close();
            }
        }

        TaxEngineManager NewReturn(int sin)
        {
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            opened.Add(engine);
            engine.SIN = sin;
            return engine;
        }

        static T Outlet<T>(object screen, string name)
        {
            return (T)screen.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
        }

        static void Press(object screen, string action)
        {
            screen.GetType().GetMethod(action, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null });
        }

        // A married filer's return as the marital status page keeps it, marked as linked to the
        // spouse's return.
        TaxEngineManager MarriedReturn(int spouseSin)
        {
            TaxEngineManager filer = NewReturn(046454286);
            filer.SetData(TaxTable.CI, ScreenItems.STR_8_SOCNUM, 046454286);
            filer.SetData(TaxTable.CI, ScreenItems.STR_8_ALELEPRENOM, "Ann");
            filer.SetData(TaxTable.CI, ScreenItems.STR_8_ALFNOM, "Lee");
            filer.SetData(TaxTable.CI, ScreenItems.STR_8_ALNASDAT, "19800315");
            filer.SetData(TaxTable.CI, ScreenItems.STR_8_ALTPERSSTAT, "2");
            filer.SetData(TaxTable.CI, ScreenItems.STR_4_TPSP, TaxTable.STR_4_TPSP_ASSOCIATED);
            filer.SetData(TaxTable.CI, ScreenItems.STR_1_CREFNOM, "Bob");
            filer.SetData(TaxTable.CI, ScreenItems.STR_1_CRELNOM, "Lee");
            filer.SetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM, spouseSin);
            filer.SetData(TaxTable.CI, TaxTable.C1BAIDAT, "19790704");
            return filer;
        }

        [Fact]
        public void MaritalStatusPageMakesTheLinkedSpouseReturn()
        {
            TaxEngineManager filer = MarriedReturn(130692544);
            WizardMaritalStatus page = new WizardMaritalStatus((NSWindow)null);
            bool next = false;
            page.EnableNext += (sender, enable) => next = enable;
            Assert.NotNull(page.View);

            page.PageEnter();
            Assert.True(next);
            Assert.Equal(1, (int)Outlet<NSPopUpButton>(page, "_maritalStatusList").IndexOfSelectedItem);
            Assert.Equal("130", Outlet<NSTextField>(page, "_sin1Txt").StringValue);
            Assert.Equal(NSCellStateValue.On, Outlet<NSButton>(page, "_createLinkedReturn").State);
            Outlet<NSColorWell>(page, "_colorTheme1").Color = NSColor.FromRgb(1, 0, 0);
            page.PageLeave();

            TaxEngineManager spouse = filer.SpouseEngineMgr;
            Assert.NotNull(spouse);
            Assert.Same(filer, spouse.SpouseEngineMgr);
            Assert.Equal(130692544, spouse.SIN);
            // The spouse's own name and birth date, and the filer as the spouse's partner.
            Assert.Equal("Bob", spouse.GetString(TaxTable.CI, ScreenItems.STR_8_ALELEPRENOM));
            Assert.Equal(130692544, spouse.GetData(TaxTable.CI, ScreenItems.STR_8_SOCNUM));
            Assert.Equal("19790704", spouse.GetString(TaxTable.CI, ScreenItems.STR_8_ALNASDAT));
            Assert.Equal("Ann", spouse.GetString(TaxTable.CI, ScreenItems.STR_1_CREFNOM));
            Assert.Equal(046454286, spouse.GetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM));
            Assert.Equal("19800315", spouse.GetString(TaxTable.CI, TaxTable.C1BAIDAT));
            Assert.Equal("255,0,0", filer.GetProperty(TaxEngineManager.PROPERTIES.PROP_COLORSCHEME));
            Assert.Equal("255,0,0", spouse.GetProperty(TaxEngineManager.PROPERTIES.PROP_SPOUSECOLORSCHEME));
            Assert.Equal(TaxTable.STR_4_TPSP_NOT_ASSOCIATED, filer.GetString(TaxTable.CSP, ScreenItems.STR_8_SPOUSENONRES));
        }

        [Fact]
        public void MaritalStatusPageRefusesTheFilersOwnSinForTheSpouse()
        {
            TaxEngineManager filer = MarriedReturn(046454286);
            WizardMaritalStatus page = new WizardMaritalStatus((NSWindow)null);
            bool next = true;
            List<global::TaxEngine.MessageCode> errors = new List<global::TaxEngine.MessageCode>();
            page.EnableNext += (sender, enable) => next = enable;
            page.ReportError += (sender, severity, id) => errors.Add(id);
            Assert.NotNull(page.View);

            page.PageEnter();
            Assert.False(next);
            Assert.Equal(new[] { global::TaxEngine.MessageCode.MSGID_SIN_NUM1 }, errors.ToArray());
            Assert.Equal("", Outlet<NSTextField>(page, "_sin1Txt").StringValue);
            page.PageLeave();

            Assert.Null(filer.SpouseEngineMgr);
            Assert.Equal(0, filer.GetData(TaxTable.CI, ScreenItems.STR_8_DUPSOCNUM));
        }

        [Fact]
        public void RelationChosenForADependantIsStored()
        {
            TaxEngineManager engine = NewReturn(046454286);
            ListSelection dialog = new ListSelection(ListSelectionType.TPS, "Dependant", "relat", 1);
            Assert.NotNull(dialog.Window);
            NSArrayController list = Outlet<NSArrayController>(dialog, "_listArrayControler");
            list.SelectionIndex = 1;

            Press(dialog, "OKPressed");

            Assert.Equal(ChildInfo.Relation_en[1], engine.GetString("Dependant", "relat", 1));
            Assert.Equal("", engine.GetString("Dependant", "relat", 0));
        }

        [Fact]
        public void MoreInfoPageKeepsTheNilBoxesSavedWithAnEntryDate()
        {
            TaxEngineManager engine = NewReturn(046454286);
            engine.SetData("Return", "EntryDate", "0315");
            engine.SetData("T1", "PensionIncAfterEntryNil", WizChecks.On);
            engine.SetData("T1", "CapitalGainsLossesNil", WizChecks.On);
            WizardMoreInfo page = new WizardMoreInfo();
            bool next = false;
            page.EnableNext += (sender, enable) => next = enable;
            page.EnableFinish += (sender, enable) => { };
            Assert.NotNull(page.View);

            page.PageEnter();
            Assert.True(next);
            page.PageLeave();

            Assert.Equal(WizChecks.On, engine.GetString("T1", "PensionIncAfterEntryNil"));
            Assert.Equal(WizChecks.On, engine.GetString("T1", "CapitalGainsLossesNil"));
        }

        // For linked returns a death date before the tax year is refused and not kept, but the
        // entry date and the income after entry given on the same page are still saved.
        [Fact]
        public void MoreInfoPageSavesTheEntryIncomeWhenTheDeathDateIsRefused()
        {
            TaxEngineManager engine = NewReturn(046454286);
            engine.IsLinkedReturns = true;
            engine.SetData("Return", "EntryDate", "0315");
            WizardMoreInfo page = new WizardMoreInfo();
            page.EnableNext += (sender, enable) => { };
            page.EnableFinish += (sender, enable) => { };
            Assert.NotNull(page.View);

            page.PageEnter();
            Outlet<NSButton>(page, "_deceasedCheck").State = NSCellStateValue.On;
            Outlet<NSDatePicker>(page, "_deceasedDate").DateValue = Utilities.DateTimeToNSDate(2017, 6, 1);
            Outlet<NSTextField>(page, "_L5293").StringValue = "250";
            page.PageLeave();

            Assert.Equal(250, engine.GetValue("T1", "PensionIncAfterEntry"));
            Assert.Equal("", engine.GetString("Return", "TestamentDate"));
        }

        // Cancel on the dependant picker leaves no dependant picked, while OK keeps the one
        // selected when the list opened.
        [Fact]
        public void DependantPickerCancelPicksNoDependant()
        {
            TaxEngineManager engine = NewReturn(046454286);
            engine.SetData("Dependant", "child", 0, "1");
            engine.SetData("Dependant", "fname", 0, "Tom");
            engine.SetData("Dependant", "lname", 0, "Lee");
            DependantPicker picker = new DependantPicker();
            Assert.NotNull(picker.Window);

            Press(picker, "okClicked");
            Assert.Equal(0, picker.T778Index);
            Press(picker, "cancelClicked");
            Assert.Equal(-1, picker.T778Index);
        }
    }
}
