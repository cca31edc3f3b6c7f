using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenleRex.TaxEngine;

namespace ZenleRex.Tests
{
    // The Windows program (006): the main window A.a as the program builds it, on an STA
    // thread under Xvfb; each job started from its menu item, the modal windows it opens answered
    // by a timer the way a user would (typing into them and pressing their buttons).
    [Collection("TaxApplication")]
    public class WindowsProgramTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenlerex-win-" + Guid.NewGuid().ToString("N"));
        readonly int formCount = ApplicationStorage.LoadFormCount();

        public WindowsProgramTests()
        {
            Directory.CreateDirectory(dir);
            // The file dialogs open on the desktop folder and complain when there is none.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
        }

        public void Dispose()
        {
            ApplicationStorage.SaveFormCount(formCount);
            foreach (TaxEngineManager engine in OpenEngines())
                engine.Close();
            Directory.Delete(dir, true);
        }

        static List<TaxEngineManager> OpenEngines()
        {
            return ((IEnumerable<TaxEngineManager>)typeof(TaxApplication).GetProperty("Engines", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).ToList();
        }

        // The static events the window subscribes to, as they were before it was built; the
        // window's subscriptions are dropped with it (one window per run in the program).
        static readonly Type[] Raisers = { typeof(TaxApplication), typeof(DependantsChangeNotifier), typeof(A.UD), typeof(A.QE) };

        static readonly List<string> Messages = new List<string>();

        // The message windows the window shows (A.MW): their texts are kept, the windows closed.
        static readonly List<string> Notices = new List<string>();

        static bool Shown(Form form)
        {
            if (!(form is A.MW))
                return false;
            Notices.Add(All(form).OfType<RichTextBox>().First().Text);
            form.Close();
            return true;
        }

        static Dictionary<FieldInfo, object> Events()
        {
            return Raisers.SelectMany(t => t.GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType))).ToDictionary(f => f, f => f.GetValue(null));
        }

        // Runs the body on an STA thread with the window built as the program builds it.
        static void Window(Action<A.a> body)
        {
            Exception error = null;
            Dictionary<FieldInfo, object> events = Events();
            Thread thread = new Thread(() =>
            {
                A.a window = null;
                try
                {
                    using (new Answers(Close("UH")))
                        window = new A.a(new string[0]);
                    window.Show();
                    Application.DoEvents();
                    // The engine reports every calculation step that fails on a return (each
                    // reported message becomes a message window, A.a.FW); while the jobs run, the
                    // messages are collected here instead (EngineMessagesAreShown tests the window's
                    // own handling of them).
                    FieldInfo reported = typeof(TaxApplication).GetField("ErrorReported", BindingFlags.NonPublic | BindingFlags.Static);
                    reported.SetValue(null, (TaxEngineErrorHandler)((o, m, v) => Messages.Add(m)));
                    using (new Answers { Anytime = Shown, Strict = false })
                        body(window);
                }
                catch (Exception e)
                {
                    error = e;
                }
                finally
                {
                    if (window != null)
                        using (new Answers { Anytime = f => { f.Close(); return true; }, Strict = false })
                            window.Dispose();
                    foreach (KeyValuePair<FieldInfo, object> e in events)
                        e.Key.SetValue(null, e.Value);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(180000), "the window did not finish");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        // Answers the modal windows opened while it lives, each answer once and in order; a modal
        // window that no answer fits for two seconds is closed and reported as unexpected.
        sealed class Answers : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            readonly Queue<Func<Form, bool>> answers;
            readonly Dictionary<Form, int> waiting = new Dictionary<Form, int>();
            readonly HashSet<Form> answered = new HashSet<Form>();
            public readonly List<string> Unexpected = new List<string>();

            // Answers a window whenever it comes, outside the order.
            public Func<Form, bool> Anytime;

            // Whether a window no answer fits is closed and reported.
            public bool Strict = true;

            public Answers(params Func<Form, bool>[] answers)
            {
                this.answers = new Queue<Func<Form, bool>>(answers);
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !answered.Contains(f)).ToList())
                        if (Anytime != null && Anytime(form))
                            answered.Add(form);
                        else if (this.answers.Count > 0 && this.answers.Peek()(form))
                        {
                            answered.Add(form);
                            this.answers.Dequeue();
                        }
                        else if (Strict && (waiting[form] = waiting.ContainsKey(form) ? waiting[form] + 1 : 1) > 20)
                        {
                            Unexpected.Add(form.GetType().Name + ": " + string.Join(" | ", All(form).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))));
                            answered.Add(form);
                            form.Close();
                        }
                };
                timer.Start();
            }

            public int Left
            {
                get { return answers.Count; }
            }

            public void Dispose()
            {
                timer.Dispose();
                Assert.True(Unexpected.Count == 0, string.Join("; ", Unexpected));
            }
        }

        static Func<Form, bool> Close(string type)
        {
            return form =>
            {
                if (form.GetType().Name != type)
                    return false;
                form.Close();
                return true;
            };
        }

        static Func<Form, bool> Press(string type, string button, Action<Form> fill = null)
        {
            return form =>
            {
                if (form.GetType().Name != type)
                    return false;
                if (fill != null)
                    fill(form);
                Button pressed = All(form).OfType<Button>().FirstOrDefault(b => b.Text == button);
                Assert.True(pressed != null, type + " has no " + button + ": " + string.Join(" | ", All(form).Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))));
                pressed.PerformClick();
                return true;
            };
        }

        // A message box: its Yes, No or OK button.
        static Func<Form, bool> Message(string button)
        {
            return Press("MessageBoxForm", button);
        }

        // A file dialog: the file name typed, then Save or Open.
        static Func<Form, bool> File(string path, string button)
        {
            return Press("DialogForm", button, f => All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path);
        }

        static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                    yield return inner;
            }
        }

        static T Field<T>(A.a window, string name)
        {
            return (T)typeof(A.a).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        static ToolStripMenuItem Menu(A.a window, int menu, params int[] path)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)Field<MenuStrip>(window, "MF").Items[menu];
            foreach (int index in path)
                item = (ToolStripMenuItem)item.DropDownItems[index];
            return item;
        }

        // File menu items, in the order the window builds them (a.UJ).
        const int New = 0, PriorYear = 1, Open = 2, CloseReturn = 3, Save = 5, SaveAs = 6, Draft = 8, Final = 10, Recent = 12, Exit = 14;

        static Func<Form, bool> Interview(string first, string last, string sin)
        {
            return Press("SJ", "OK", f =>
            {
                TextBox[] boxes = All(f).OfType<TextBox>().ToArray();
                boxes[0].Text = first;
                boxes[1].Text = last;
                boxes[2].Text = sin;
            });
        }

        // A new return made from the File menu's New, its offer to save declined.
        static void NewReturn(A.a window, string first, string last, string sin)
        {
            using (Answers answers = new Answers(Interview(first, last, sin), Message("No")))
            {
                Menu(window, 0, New).PerformClick();
                Assert.Equal(0, answers.Left);
            }
        }

        // A married couple made from the File menu's New: the spouse's names and SIN given in the
        // interview, its offer to save declined.
        static void NewCouple(A.a window)
        {
            using (Answers answers = new Answers(Press("SJ", "OK", f =>
            {
                TextBox[] boxes = All(f).OfType<TextBox>().ToArray();
                boxes[0].Text = "Anne";
                boxes[1].Text = "Martin";
                boxes[2].Text = "123456782";
                boxes[3].Text = "Paul";
                boxes[4].Text = "Martin";
                boxes[5].Text = "527000145";
                All(f).OfType<ComboBox>().ElementAt(1).SelectedItem = "S";
            }), Message("No")))
            {
                Menu(window, 0, New).PerformClick();
                Assert.Equal(0, answers.Left);
            }
        }

        // Save As from the File menu: the file named in the file dialog.
        static void SaveReturnAs(A.a window, string file)
        {
            using (Answers answers = new Answers(File(file, "Save")))
            {
                Menu(window, 0, SaveAs).PerformClick();
                Assert.Equal(0, answers.Left);
            }
        }


        // The window's hidden text of this number (A.BQ.R), as the window itself reads it.
        static string Hidden(int id)
        {
            return (string)typeof(A.a).Assembly.GetType("A.BQ").GetMethod("R", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { id });
        }

        static void Handler(A.a window, string name)
        {
            typeof(A.a).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { null, EventArgs.Empty });
        }

        static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // A return made and saved in the file, then closed.
        void SavedReturn(A.a window, string file)
        {
            NewReturn(window, "Anne", "Martin", "123456782");
            SaveReturnAs(window, file);
            Menu(window, 0, CloseReturn).PerformClick();
        }

        [Fact]
        public void StartShowsTheStartPageAndTheMenus()
        {
            Window(window =>
            {
                Assert.Equal(5, Field<MenuStrip>(window, "MF").Items.Cast<ToolStripItem>().Count(i => i.Visible));
                Assert.False(Menu(window, 1).Enabled);
                Crownwood.Magic.Controls.TabControl tabs = Field<Crownwood.Magic.Controls.TabControl>(window, "RN");
                Assert.IsType<A.GD>(Field<Crownwood.Magic.Controls.TabPage>(window, "IN").Controls[0]);
                Assert.Same(Field<Crownwood.Magic.Controls.TabPage>(window, "IN"), tabs.SelectedTab);
            });
        }

        [Fact]
        public void NewReturnIsMadeFromTheInterview()
        {
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                TaxEngineManager engine = TaxApplication.CurrentEngineManager;
                Assert.Equal(123456782, engine.SIN);
                Assert.Equal("Martin", engine.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_LastName));
                Assert.True(Menu(window, 1).Enabled);
                Assert.NotNull(Field<object>(window, "B"));
            });
        }

        [Fact]
        public void SaveAsWritesTheReturnFileAndSaveRewritesIt()
        {
            // The proposed name, last then first name in the save folder, accepted as it is.
            string file = Path.Combine(dir, "MartinAnne_18.tax2020");
            ApplicationStorage.TaxFileSaveDir = dir;
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                using (Answers answers = new Answers(Press("DialogForm", "Save")))
                    Menu(window, 0, SaveAs).PerformClick();
                Assert.True(System.IO.File.Exists(file));
                Assert.Equal(file, Field<string>(window, "JF"));
                TaxEngineManager engine = TaxApplication.CurrentEngineManager;
                engine.SetData(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName, "Annie");
                Menu(window, 0, Save).PerformClick();
                SQLiteDbDriver driver = new SQLiteDbDriver(file);
                TaxEngineManager read = TaxApplication.EngineForId(TaxApplication.Load(driver, driver.ListUsers(null)[0]));
                Assert.Equal("Annie", read.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName));
                read.Close();
                driver.Close();
            });
        }

        [Fact]
        public void CloseAndOpenBringTheReturnBack()
        {
            string file = Path.Combine(dir, "Martin_18.tax2020");
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                SaveReturnAs(window, file);
                Menu(window, 0, CloseReturn).PerformClick();
                Assert.Equal(0, Field<A.PS>(window, "XF").V);
                Assert.Equal(0, TaxApplication.CurrentEngineManager.SIN);
                using (new Answers(File(file, "Open")))
                    Menu(window, 0, Open).PerformClick();
                Assert.Equal(123456782, TaxApplication.CurrentEngineManager.SIN);
                Assert.Equal("Anne", TaxApplication.CurrentEngineManager.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName));
                Assert.Equal(1, Field<A.PS>(window, "XF").V);
            });
        }
        [Fact]
        public void StartPageOpensARecentReturn()
        {
            string file = Path.Combine(dir, "Martin_18.tax2020");
            Window(window => SavedReturn(window, file));
            Window(window =>
            {
                A.GD start = (A.GD)Field<Crownwood.Magic.Controls.TabPage>(window, "IN").Controls[0];
                Control recent = All(start).OfType<A.CS>().First(c => file.Equals(c.Tag));
                Click(recent);
                Assert.Equal(123456782, TaxApplication.CurrentEngineManager.SIN);
                Assert.Equal(file, Field<string>(window, "JF"));
            });
        }

        [Fact]
        public void PriorYearReturnIsCarriedIntoANewReturn()
        {
            string file = Path.Combine(dir, "Martin_17.tax2020");
            Window(window =>
            {
                SavedReturn(window, file);
                using (Answers answers = new Answers(File(file, "Open")))
                {
                    Menu(window, 0, PriorYear).PerformClick();
                    Assert.Equal(0, answers.Left);
                }
                Assert.Equal(123456782, TaxApplication.CurrentEngineManager.SIN);
                Assert.Null(Field<string>(window, "JF"));
                Assert.Null(TaxApplication.CurrentEngineManager.DBDriver);
            });
        }

        // A saved return with a T4 slip (box 14).
        void ReturnWithSlip(A.a window)
        {
            NewReturn(window, "Anne", "Martin", "123456782");
            TaxEngineManager engine = TaxApplication.CurrentEngineManager;
            engine.SetData(engine.DataCache.T4.TableName, "Line14", 1, 52000.0);
            SaveReturnAs(window, Path.Combine(dir, "Martin_18.tax2020"));
        }

        // Printed from the File menu item through the print dialog, answering first: the pages the
        // dialog made (null when it printed none), one picture file written per page.
        List<ZenleRex.Forms.FormContainer> Printed(A.a window, int item, string printed, params Func<Form, bool>[] first)
        {
            Form dialog = null;
            using (Answers answers = new Answers(first.Concat(new[] { Press("AJ", "Print", f => { dialog = f; All(f).OfType<TextBox>().First().Text = printed; }) }).ToArray()))
            {
                Menu(window, 0, item).PerformClick();
                Assert.Equal(0, answers.Left);
            }
            var pages = (List<ZenleRex.Forms.FormContainer>)typeof(A.AJ).GetField("pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            Assert.Equal(pages == null ? 0 : pages.Count, Directory.GetFiles(dir, Path.GetFileNameWithoutExtension(printed) + "*").Length);
            return pages;
        }

        static string[] Fields(ZenleRex.Forms.FormContainer page)
        {
            return page.Cast<ZenleRex.Forms.FormElement>().OfType<ZenleRex.Forms.FormValueField>().Select(f => f.Form + " " + f.Field + " " + f.Row).ToArray();
        }

        [Fact]
        public void DraftPrintPrintsTheFormsOfTheFullPrintList()
        {
            Window(window =>
            {
                ReturnWithSlip(window);
                List<ZenleRex.Forms.FormContainer> pages = Printed(window, Draft, Path.Combine(dir, "draft.png"));
                // Each page file of each form the manager lists for a full print.
                TaxEngineManager engine = TaxApplication.CurrentEngineManager;
                ZenleRex.Forms.ZenleRexForms forms = Field<A.C>(window, "QF").Manager;
                var expected = new List<ZenleRex.Forms.FormContainer>();
                foreach (string name in forms.GetNonCondensedPrintForms(engine.Processor))
                {
                    var files = new System.Collections.Specialized.StringCollection();
                    int[] rows = forms.FindForm(name).AddPrintForms(files);
                    for (int i = 0; i < files.Count; i++)
                    {
                        var page = new ZenleRex.Forms.FormContainer();
                        page.Load(forms.OutputFolder + files[i], engine, rows[i]);
                        expected.Add(page);
                    }
                }
                Assert.NotEmpty(expected);
                Assert.Equal(expected.Select(p => p.Cast<object>().Count()), pages.Select(p => p.Cast<object>().Count()));
                Assert.Equal(expected.Select(Fields), pages.Select(Fields));
            });
        }

        [Fact]
        public void FinalPrintIsRefusedWithTheErrorsThenPrintsTheCondensedPrintoutWithTheSlips()
        {
            Window(window =>
            {
                ReturnWithSlip(window);
                RichTextBox pane = Field<RichTextBox>(window, "WR");
                pane.Clear();
                // No address yet: the return's errors are listed and nothing is printed.
                Assert.Null(Printed(window, Final, Path.Combine(dir, "refused.png")));
                Assert.NotEqual("", pane.Text);

                TaxEngineManager engine = TaxApplication.CurrentEngineManager;
                var info = (ZenleRex.TaxEngine2018.TaxDataRep.UserInfoRow)engine.DataCache.UserInfo.Rows[0];
                info.StreetNumb = "12";
                info.StreetName = "Main";
                info.City = "Ottawa";
                info.PostalCode = "K1A0B1";
                info.ProvTerr = "ON";
                info.Language = "L1300";
                ((ZenleRex.TaxEngine2018.TaxDataRep.UserIncomeRow)engine.DataCache.UserIncome.Rows[0]).ForeignProperty = "L088";
                pane.Clear();
                List<ZenleRex.Forms.FormContainer> pages = Printed(window, Final, Path.Combine(dir, "final.png"), Message("Yes"));
                Assert.Equal("", pane.Text);
                string t4 = engine.DataCache.T4.TableName;
                Assert.Equal("52000", pages.SelectMany(p => p.Cast<ZenleRex.Forms.FormElement>()).OfType<ZenleRex.Forms.FormValueField>().Single(f => f.Form == t4 && f.Field == "Line14" && f.Row == 1).Value(engine));
                // Nothing printed beside the printout: the conditions of those forms read hidden names.
                Assert.Empty(Field<A.C>(window, "QF").Manager.GetPrintForms(engine.Processor));
            });
        }

        [Fact]
        public void ExitClosesTheReturnsAndKeepsTheLayout()
        {
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                using (new Answers(Press("OJ", "Cancel")))
                    Menu(window, 0, Exit).PerformClick();
                Assert.Equal(1, Field<A.PS>(window, "XF").V);
                ApplicationStorage.SetProperty(Hidden(66383), null);
                using (new Answers(Press("OJ", "OK"), Message("No")))
                    Menu(window, 0, Exit).PerformClick();
                Assert.Equal(0, Field<A.PS>(window, "XF").V);
                Assert.Equal(window.Size.Width.ToString(), ApplicationStorage.GetProperty(Hidden(66383)));
            });
        }

        [Fact]
        public void UnlinkClearsTheFileSoTheNextSaveAsksForOne()
        {
            string file = Path.Combine(dir, "Martin_18.tax2020");
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                SaveReturnAs(window, file);
                Assert.False(Field<ToolStripMenuItem>(window, "KN").Enabled);
                Field<ToolStripMenuItem>(window, "VF").Enabled = true;
                Field<ToolStripMenuItem>(window, "VF").PerformClick();
                Assert.Equal("", Field<string>(window, "JF"));
                Assert.False(TaxApplication.CurrentEngineManager.IsLinkedReturns);
            });
        }

        [Fact]
        public void CoupleFromTheInterviewIsUnlinkedAndLinkedAgainFromTheFormsMenu()
        {
            Window(window =>
            {
                NewCouple(window);
                TaxEngineManager engine = TaxApplication.CurrentEngineManager;
                Assert.Equal(123456782, engine.SIN);
                Assert.Equal(527000145, engine.SpouseEngineMgr.SIN);
                Assert.Same(engine, engine.SpouseEngineMgr.SpouseEngineMgr);
                Assert.Equal("Paul", engine.SpouseEngineMgr.GetString(TaxEngineManager.USER_INFO_tableName, TaxEngineManager.USER_INFO_FirstName));
                ToolStripMenuItem link = Field<ToolStripMenuItem>(window, "KN"), unlink = Field<ToolStripMenuItem>(window, "VF");
                Assert.True(unlink.Enabled, "unlink");
                Assert.False(link.Enabled, "link");
                unlink.PerformClick();
                Assert.False(engine.IsLinkedReturns);
                Assert.Null(TaxApplication.Engine(527000145).SpouseEngineMgr);
                // The user picks the return in the returns pane, where the two now stand apart.
                TreeView pane = All(Field<A.PS>(window, "XF")).OfType<TreeView>().Single();
                Assert.Equal(2, pane.Nodes.Count);
                pane.SelectedNode = null;
                pane.SelectedNode = pane.Nodes.Cast<TreeNode>().Single(n => 123456782.Equals(n.Tag));
                Assert.True(link.Enabled, "link after unlink");
                // The spouse's return must name this one back (Settings.LinkID) to be linked.
                TaxEngineManager spouse = TaxApplication.Engine(527000145);
                spouse.SetData("Settings", "LinkID", 0);
                Notices.Clear();
                link.PerformClick();
                Assert.False(engine.IsLinkedReturns);
                Assert.Contains(Notices, n => n.Contains(TaxEngineNLS.ErrorMessage(global::TaxEngine.MessageCode.LinkNotMutual)));
                spouse.SetData("Settings", "LinkID", 123456782);
                link.PerformClick();
                Assert.Equal(527000145, engine.SpouseEngineMgr.SIN);
                Assert.Same(engine, engine.SpouseEngineMgr.SpouseEngineMgr);
            });
        }

        [Fact]
        public void PensionSplitOptimizerOfACoupleStopsAtTheHiddenNameOfItsTable()
        {
            Window(window =>
            {
                NewCouple(window);
                string shown = null;
                object optimizer = null;
                using (Answers answers = new Answers(Press("FG", "OK", f =>
                {
                    shown = f.Controls.OfType<Label>().Single().Text;
                    optimizer = f.GetType().GetField("optimizer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                })))
                {
                    ((IFormLinkDriver)window).ShowPensionOptimizer(false);
                    Assert.Equal(0, answers.Left);
                }
                // Load reads the couple's rows from the table named by a hidden string, which the
                // return does not hold: the search stops there, before a split is tried.
                Assert.Contains("Object reference not set", shown);
                Assert.Null(optimizer.GetType().GetField("PrimaryInfo").GetValue(optimizer));
            });
        }

        [Fact]
        public void RecalculateWorksTheReturnOutAgain()
        {
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                int busy = 0;
                TaxApplication.BusyStartHandler started = (o, m) => busy++;
                TaxApplication.BusyStart += started;
                Menu(window, 1, 13).PerformClick();
                TaxApplication.BusyStart -= started;
                Assert.Equal(1, busy);
            });
        }

        [Fact]
        public void ZoomIsKeptForTheForms()
        {
            int zoom = ZenleRex.Forms.FormElement.ScaleFactor;
            try
            {
                Window(window =>
                {
                    Menu(window, 4, 0, 3).PerformClick();
                    Assert.Equal(150, ZenleRex.Forms.FormElement.ScaleFactor);
                    Assert.Equal("150", ApplicationStorage.GetProperty(Hidden(85332)));
                    Assert.True(Menu(window, 4, 0, 3).Checked);
                });
            }
            finally
            {
                ZenleRex.Forms.FormElement.ScaleFactor = zoom;
                ApplicationStorage.SetProperty(Hidden(85332), null);
            }
        }

        [Fact]
        public void LanguageItemsSwitchTheWindowToFrenchAndBack()
        {
            Window(window =>
            {
                string english = Menu(window, 0).Text;
                Menu(window, 4, 1, 1).PerformClick();
                Assert.Equal(TaxFormLanguage.French, TaxApplication.taxFormLanguage);
                Assert.True(Menu(window, 4, 1, 1).Checked);
                Assert.NotEqual(english, Menu(window, 0).Text);
                Menu(window, 4, 1, 0).PerformClick();
                Assert.Equal(TaxFormLanguage.English, TaxApplication.taxFormLanguage);
                Assert.Equal(english, Menu(window, 0).Text);
            });
        }

        [Fact]
        public void AboutShowsTheProductWindow()
        {
            Window(window =>
            {
                Menu(window, 5, 7).PerformClick();
                Form about = Application.OpenForms.Cast<Form>().Single(f => f is A.TU);
                Assert.Contains(TaxEngineManager.TAX_YEARST, All(about).OfType<TextBox>().First().Text);
                about.Close();
            });
        }

        [Fact]
        public void SectionButtonShowsItsSection()
        {
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                Control button = Field<GroupBox>(window, "KR").Controls[0];
                Click(button);
                Assert.NotNull(Field<A.WX>(window, "WF").Shown);
                Assert.Equal(Hidden(97878) + button.Text, TaxApplication.CurrentEngineManager.CurrentForm);
            });
        }

        [Fact]
        public void FormPageCommandGoesToTheFormsPage()
        {
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                Crownwood.Magic.Controls.TabControl tabs = Field<Crownwood.Magic.Controls.TabControl>(window, "RN");
                tabs.SelectedTab = Field<Crownwood.Magic.Controls.TabPage>(window, "JN");
                TaxApplication.RequestFormLink(null, TaxForms.T1S1_TAB0);
                Assert.Same(Field<Crownwood.Magic.Controls.TabPage>(window, "GN"), tabs.SelectedTab);
            });
        }

        [Fact]
        public void EngineMessagesAreShownInAMessageWindow()
        {
            Window(window =>
            {
                TaxApplication.ErrorReported += (TaxEngineErrorHandler)Delegate.CreateDelegate(typeof(TaxEngineErrorHandler), window, typeof(A.a).GetMethod("FW", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object), typeof(string), typeof(TaxEngineSeverity) }, null));
                Notices.Clear();
                TaxApplication.CurrentEngineManager.ReportError(TaxEngineSeverity.Error, global::TaxEngine.MessageCode.SIN_NOT_VALID);
                Assert.Contains(Notices, n => n.Contains(TaxEngineNLS.ErrorMessage(global::TaxEngine.MessageCode.SIN_NOT_VALID)));
            });
        }

        [Fact]
        public void NewReturnIsRefusedOnceTheTrialSavesAreUsed()
        {
            Window(window =>
            {
                typeof(A.a).GetField("PF", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window, 20);
                Notices.Clear();
                Menu(window, 0, New).PerformClick();
                Assert.Contains(Notices, n => n.Contains("20"));
                Assert.Equal(0, TaxApplication.CurrentEngineManager.SIN);
                Assert.False(Menu(window, 1).Enabled);
            });
        }
        [Fact]
        public void NetfileTransmitAsksForCRATermsThenSendsOrListsTheErrors()
        {
            string file = Path.Combine(dir, "Martin_18.tax2020");
            using (NetfileServer.NetfileServer server = new NetfileServer.NetfileServer(TaxEngineManager.TAX_YEAR))
            {
                ApplicationStorage.SetProperty(CRAWebServiceHandler.NetfileServerSetting, server.Url);
                try
                {
                    Window(window =>
                    {
                        NewReturn(window, "Anne", "Martin", "123456782");
                        SaveReturnAs(window, file);
                        RichTextBox pane = Field<RichTextBox>(window, "WR");
                        pane.Clear();
                        string terms = null, notice = null;
                        using (Answers answers = new Answers(Press("MessageBoxForm", "Yes", f => terms = f.Text)) { Anytime = f => { if (!(f is A.FW)) return false; notice = All(f).OfType<TextBox>().First().Text; f.Close(); return true; } })
                        {
                            Handler(window, "KE");
                            Assert.Equal(0, answers.Left);
                        }
                        Assert.Equal("CRA Terms and Conditions", terms);
                        // Held back: nothing sent, the return's errors listed in the message pane.
                        Assert.Null(notice);
                        Assert.Contains("ADDRESS_CITY_ERROR", pane.Text);
                    });
                }
                finally
                {
                    ApplicationStorage.SetProperty(CRAWebServiceHandler.NetfileServerSetting, null);
                }
            }
        }
    }
}
