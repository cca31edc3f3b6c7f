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
    // The Mac screens (issue 9) on the Xamarin.Mac stand-in: what a page or dialog does with the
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
    }
}
