using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElleNix;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>Runs a class's tests in the order of their names.</summary>
    public class ByName : Xunit.Sdk.ITestCaseOrderer
    {
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : Xunit.Abstractions.ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name);
        }
    }

    /// <summary>
    /// Runs Windows Forms code on a thread of its own, answers the dialogs it opens, and starts
    /// ElleNix's classes as Program.Main joins them.
    /// </summary>
    static class Ui
    {
        public const string Product = "CalleVex Cache and History Reader 4--geheim";

        /// <summary>The texts of the dialogs closed by Answer, each with its labels' texts.</summary>
        public static readonly List<string> Dialogs = new List<string>();

        static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Runs action on the one thread that all these tests' windows live on, as a program's
        /// windows do, and waits for it.
        /// </summary>
        public static void Run(Action action)
        {
            if (thread == null)
            {
                thread = new Thread(() => { foreach (Action next in work.GetConsumingEnumerable()) next(); });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                done.WaitOne();
            }
            if (error != null)
                throw new Exception(error.Message, error);
        }

        static Thread thread;

        /// <summary>
        /// Answers each dialog that opens while the thread waits, after fill, where given, has
        /// filled it in: by its OK button, else by its accept button where fill is given (a file
        /// dialog's Open or Save), else by closing it.
        /// </summary>
        public static void Answer(Action<Form> fill = null)
        {
            Dialogs.Clear();
            // Application.Exit ends the timers of the thread, so each call starts a new one.
            if (answering != null)
                answering.Dispose();
            answering = new System.Windows.Forms.Timer { Interval = 50 };
            answering.Tick += (s, e) =>
            {
                // Only the dialog on top: one that a dialog opens is answered while the other waits.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (form != null)
                {
                    // Mono's message box draws its text itself, from a field of its own.
                    object message = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form);
                    Dialogs.Add(form.Text + ": " + message + string.Join(" ", Texts(form)));
                    fill?.Invoke(form);
                    Button ok = All(form).OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                    if (ok != null)
                        ok.PerformClick();
                    else if (fill != null && form.AcceptButton is Button)
                        // After this tick, so that a dialog it opens is answered by the next one.
                        form.BeginInvoke((MethodInvoker)((Button)form.AcceptButton).PerformClick);
                    else
                        form.Close();
                }
            };
            answering.Start();
        }

        static System.Windows.Forms.Timer answering;

        static IEnumerable<string> Texts(Control control)
        {
            return All(control).Where(c => c is Label || c is TextBox).Select(c => c.Text);
        }

        public static IEnumerable<Control> All(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>Ends the program once its main window shows, after its start.</summary>
        public static void ExitWhenShown()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (myApp.Form.Visible)
                {
                    timer.Stop();
                    Application.Exit();
                }
            };
            timer.Start();
        }

        /// <summary>Pumps messages until done is true, for work that ends on the UI thread.</summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Sets the first day of use of the trial back, to days ago.</summary>
        public static void TrialStarted(int daysAgo)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Evaluation"))
                key.SetValue(Product, DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// The main window, as Program.Main builds and shows it: its start reads the history and
        /// checks the licence, whose trial dialog is answered.
        /// </summary>
        public static mainForm Start()
        {
            myApp.mySettings = new SaveAndRestore.Settings();
            SaviorClass.Savior.Read(myApp.mySettings, @"Software\CalleVex");
            DevExpress.UserSkins.OfficeSkins.Register();
            DevExpress.UserSkins.BonusSkins.Register();
            Explorer.HistoryList.Clear();
            Explorer.CookList.Clear();
            Explorer.CacheList.Clear();
            Explorer.FavoritesList.Clear();
            mainForm form = new mainForm();
            Answer();
            form.Show();
            return form;
        }

        /// <summary>Clicks the first button or tool strip item under root that shows text.</summary>
        public static void Click(Control root, string text)
        {
            Action click = Find(root, text);
            if (click == null)
                throw new Exception("Nothing shows " + text);
            click();
        }

        static Action Find(Control control, string text)
        {
            if (control is Button && control.Text == text)
                return ((Button)control).PerformClick;
            if (control is ToolStrip)
            {
                Action item = Find(((ToolStrip)control).Items, text);
                if (item != null)
                    return item;
            }
            foreach (Control child in control.Controls)
            {
                Action found = Find(child, text);
                if (found != null)
                    return found;
            }
            return null;
        }

        static Action Find(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Text == text && item.Available)
                    return item.PerformClick;
                if (item is ToolStripDropDownItem)
                {
                    Action found = Find(((ToolStripDropDownItem)item).DropDownItems, text);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        public static DataGridView Table(DevExpress.XtraGrid.GridControl grid)
        {
            return grid.Controls.OfType<DataGridView>().Single();
        }
    }
}
