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
    // The Windows program (006, issue 4): the main window A.a as the program builds it, on an STA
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
                    using (new Answers { Anytime = Close("MW"), Strict = false })
                        body(window);
                }
                catch (Exception e)
                {
                    error = e;
                    Console.WriteLine(e);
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

        // Save As from the File menu: the file named in the file dialog.
        static void SaveReturnAs(A.a window, string file)
        {
            using (Answers answers = new Answers(File(file, "Save")))
            {
                Menu(window, 0, SaveAs).PerformClick();
                Assert.Equal(0, answers.Left);
            }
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
            string file = Path.Combine(dir, "Martin_18.tax2020");
            Window(window =>
            {
                NewReturn(window, "Anne", "Martin", "123456782");
                SaveReturnAs(window, file);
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
    }
}
