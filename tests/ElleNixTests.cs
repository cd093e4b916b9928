/*
 * Drives ElleNix's windows over fresh history and cache tables, then checks what the grids show
 * and what is left in the tables, the registry and the files. Every test body goes through Ui.Run,
 * so all windows live on Ui's one STA thread. Ui.Start builds and shows the main window as
 * Program.Main would, and Ui.Answer answers the dialogs that open meanwhile, recording their texts
 * in Ui.Dialogs. Actions are reached as a user reaches them: Ui.Click on a button or tool strip
 * item, or myApp.Actions.ReadMenu with a menu entry's text. Where loading or deleting finishes
 * later on the UI thread, Ui.WaitFor pumps messages until the grid shows the expected count.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;
using ElleNix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ByName runs these tests in alphabetical order, so static state such as myApp's fields, the
    /// registry keys and Ui's thread carries from one test to the next in that order.
    /// </summary>
    [TestCaseOrderer("Tests.ByName", "Tests")]
    public class ElleNixTests
    {
        static readonly string Today = DateTime.UtcNow.ToString("yyyy-MM-dd");
        static readonly string Earlier = DateTime.UtcNow.AddDays(-3).ToString("yyyy-MM-dd");

        /// <summary>
        /// Three visits, two today and one three days earlier; each row's last-updated time equals
        /// its last-visited time.
        /// </summary>
        static readonly string History =
            "http://example.com/a.html\tExample A\t" + Today + " 09:00:00\t" + Today + " 09:00:00\t\n" +
            "https://news.org/today\tNews today\t" + Today + " 08:00:00\t" + Today + " 08:00:00\t\n" +
            "https://news.org/old\tOld news\t" + Earlier + " 08:00:00\t" + Earlier + " 08:00:00\t\n";

        /// <summary>
        /// Only the example.com cookie has a local file, cookie.txt in the test folder, which some
        /// tests write themselves.
        /// </summary>
        const string Cache =
            "http://example.com/a.html\t\t2026-12-19 10:00:00\t\t\n" +
            "Cookie:user@example.com/\t$DIR/cookie.txt\t2026-12-19 11:00:00\t\t2027-06-01 00:00:00\n" +
            "Cookie:user@news.org/\t\t2026-12-18 11:00:00\t\t\n" +
            "http://other.org/x.js\t\t2026-12-01 08:00:00\t\t\n";

        [Fact]
        public void StartShowsTheHistoryThenTheTrialAndTheSideBarSwitchesViews()
        {
            Store.Fresh(Cache, History);
            // With the first day of use set 9 days back, the trial dialog is expected to read 35
            // days left of a 45 day trial.
            Ui.TrialStarted(9);
            string status = null, days = null;
            int historyRows = -1, cookieRows = -1, cacheRows = -1;
            Ui.Run(() =>
            {
                // The form is set before Main, and the test expects Main to show this same form,
                // so the Shown handler runs once the start has read the history and checked the
                // licence.
                myApp.MyTrialForm = new frmTrialOpen();
                myApp.MyTrialForm.Shown += (s, e) =>
                {
                    days = myApp.MyTrialForm.lblDaysLeft.Text;
                    // By the time the trial form shows, the history grid already holds the three
                    // visits.
                    historyRows = myApp.Form.gridHist1.gridView1.RowCount;
                    status = myApp.Form.lblStatus.Caption;
                    myApp.MyTrialForm.Close();
                    // The side bar's Cookies and Cache buttons fill their grids later, so each row
                    // count is read only after rows appear.
                    Ui.Click(myApp.Form, "Cookies");
                    Ui.WaitFor(() => myApp.Form.gridCook1.gridView1.RowCount > 0);
                    cookieRows = myApp.Form.gridCook1.gridView1.RowCount;
                    Ui.Click(myApp.Form, "Cache");
                    Ui.WaitFor(() => myApp.Form.gridCache1.gridView1.RowCount > 0);
                    cacheRows = myApp.Form.gridCache1.gridView1.RowCount;
                    // Ends the message loop once the main window is visible, so that Main returns
                    // and Ui.Run can finish.
                    Ui.ExitWhenShown();
                };
                ElleNix.Program.Main();
            });
            Assert.Equal(3, historyRows);
            Assert.Equal("Found 3 items.", status);
            Assert.Equal("You have 35 days left in your 45 day trial period.", days);
            // Two of the four cache rows are cookies, while the Cache view shows all four.
            Assert.Equal(2, cookieRows);
            Assert.Equal(4, cacheRows);
        }
    

        static int Row(DevExpress.XtraGrid.Views.Grid.GridView view, string field, string text)
        {
            // Single throws when no row or more than one row shows the text, so a duplicate or
            // missing row fails the test at once.
            return Enumerable.Range(0, view.RowCount).Single(i => view.GetRowCellDisplayText(i, view.Columns[field]) == text);
        }

        static void Select(DevExpress.XtraGrid.GridControl grid, int row)
        {
            // The grid is reached through the DataGridView inside it; ClearSelection comes first
            // so that the delete acts on this one row only.
            Ui.Table(grid).ClearSelection();
            Ui.Table(grid).Rows[row].Selected = true;
        }

        [Fact]
        public void TrialExpiresAfterDay45WithTheMessageAndTheLicenceDialog()
        {
            // 45 days back is expected to end the trial.
            Ui.TrialStarted(45);
            Ui.Run(() =>
            {
                myApp.mySettings = new SaveAndRestore.Settings();
                // No fill is given, so each dialog is closed by its OK button or otherwise closed;
                // its text stays in Ui.Dialogs for the checks below.
                Ui.Answer();
                new LicenseChecker().CheckLicenseAtStartup();
            });
            Assert.True(myApp.IsExpired);
            Assert.Contains(Ui.Dialogs, d => d.Contains("Your evaluation has expired."));
            Assert.Contains(Ui.Dialogs, d => d.StartsWith("Register") && d.Contains("Enter your license key:"));
        }

        [Fact]
        public void RegisterRefusesAnyKeyAndSavesNothing()
        {
            Ui.Run(() =>
            {
                myApp.mySettings = new SaveAndRestore.Settings();
                licenseFrm form = new licenseFrm();
                form.Show();
                Ui.Answer();
                // The empty key and a well-formed key must both be refused.
                foreach (string key in new[] { "", "ABCD-EFGH-1234" })
                {
                    form.Controls.OfType<TextBox>().Single().Text = key;
                    Ui.Click(form, "Validate");
                    // Waits for the first, then the second "Key is invalid" message, so each
                    // click's answer is in before the next key is typed; Answer's timer clicks
                    // each message's OK.
                    Ui.WaitFor(() => Ui.Dialogs.Count(d => d.Contains("Key is invalid")) > (key == "" ? 0 : 1));
                }
                form.Dispose();
            });
            Assert.Equal(2, Ui.Dialogs.Count(d => d.Contains("Key is invalid")));
            // The ?. operator keeps a missing key from throwing, so either no key or a key without
            // RegCode passes.
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\CalleVex")?.GetValue("RegCode"));
        }

        [Fact]
        public void RibbonDeleteAllReachesTheHistoryGridAndClearsTheStore()
        {
            Store.Fresh("", History);
            int rows = -1;
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                // The ribbon's button must clear both the grid and the history table.
                Ui.Click(form, "Delete all");
                rows = form.gridHist1.gridView1.RowCount;
                form.Dispose();
            });
            Assert.Equal(0, rows);
            Assert.Equal("", Store.Read("history.tsv").Trim());
        }

        [Fact]
        public void HistoryDeletesTheSelectedVisitFromTheStore()
        {
            Store.Fresh("", History);
            int before = -1, after = -1;
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                before = form.gridHist1.gridView1.RowCount;
                Select(form.gridHist1.gridControl1, Row(form.gridHist1.gridView1, "Title", "Old news"));
                // Deletion goes by the row's exact URL: news.org/today must stay although it
                // shares the site.
                myApp.Actions.ReadMenu("Delete selection");
                after = form.gridHist1.gridView1.RowCount;
                form.Dispose();
            });
            Assert.Equal(3, before);
            Assert.Equal(2, after);
            Assert.DoesNotContain("news.org/old", Store.Read("history.tsv"));
            Assert.Contains("news.org/today", Store.Read("history.tsv"));
        }

        [Fact]
        public void ReadUsingShellReadsEveryPageWithItsSite()
        {
            Store.Fresh("", History);
            string site = null;
            int rows = -1;
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                // Reading through the shell folder sets HistoryReadUsingShell and fills the Site
                // column from the host folders.
                myApp.Actions.ReadMenu("Read using Shell");
                DevExpress.XtraGrid.Views.Grid.GridView view = form.gridHist1.gridView1;
                rows = view.RowCount;
                site = view.GetRowCellDisplayText(Row(view, "Title", "Old news"), view.Columns["Site"]);
                form.Dispose();
            });
            Assert.True(myApp.HistoryReadUsingShell);
            Assert.Equal(3, rows);
            Assert.Equal("news.org", site);
        }

        [Fact]
        public void CookiesDeleteTheSelectedCookieFromTheCache()
        {
            Store.Fresh(Cache);
            int before = -1;
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                myApp.Actions.ReadMenu("Cookies");
                // The cookie grid fills later, so the row count is read only once rows are there.
                Ui.WaitFor(() => form.gridCook1.gridView1.RowCount > 0);
                before = form.gridCook1.gridView1.RowCount;
                Select(form.gridCook1.gridControl1, Row(form.gridCook1.gridView1, "Url", "Cookie:user@news.org/"));
                myApp.Actions.ReadMenu("Delete selection");
                // The delete also finishes on the UI thread, so the test waits for the grid to
                // drop to one row before checking the table.
                Ui.WaitFor(() => form.gridCook1.gridView1.RowCount == 1);
                form.Dispose();
            });
            Assert.Equal(2, before);
            Assert.DoesNotContain("Cookie:user@news.org/", Store.Read("urlcache.tsv"));
            Assert.Contains("Cookie:user@example.com/", Store.Read("urlcache.tsv"));
        }

        [Fact]
        public void CookieTextTranslatesEachNineLineRecord()
        {
            string dir = Store.Fresh(Cache);
            // A nine-line record; its fourth line is expected under Secure as it stands.
            File.WriteAllText(Path.Combine(dir, "cookie.txt"), "id\n42\nexample.com/\n1024\n0\n30000000\n0\n29000000\n*\n");
            string translated = null;
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                myApp.Actions.ReadMenu("Cookies");
                Ui.WaitFor(() => form.gridCook1.gridView1.RowCount > 0);
                // Opens the cookie file directly in the text box, as a click on its file name
                // would.
                form.gridCook1.ShowCookie(Path.Combine(dir, "cookie.txt"));
                Ui.Click(form.ucTextBox1, "Translate");
                translated = form.ucTextBox1.textBox1.Text;
                form.Dispose();
            });
            Assert.StartsWith("Name:  \tid\r\nValue: \t42\r\nSite: \texample.com/\r\nSecure: \t1024\r\n", translated);
            // The fifth translated line must hold the long date of the file time whose high 32
            // bits are 29000000 and whose low bits are zero.
            Assert.Contains(DateTime.FromFileTime((long)29000000 << 32).ToLongDateString(), translated.Split('\n')[4]);
        }

        /// <summary>
        /// Deletes an entry, saves the previewed file over an existing one, and opens a text
        /// export whose entry has no access date (an empty first field).
        /// </summary>
        [Fact]
        public void CacheDeletesTheSelectedEntrySavesOverAFileAndOpensAnExport()
        {
            string dir = Store.Fresh(Cache);
            string saved = Path.Combine(dir, "saved.txt"), export = Path.Combine(dir, "export.txt");
            File.WriteAllText(Path.Combine(dir, "cookie.txt"), "cookie\n");
            File.WriteAllText(saved, "old\n");
            // The first field, the access date, is empty, so the grid must show an empty
            // LastAccessed.
            File.WriteAllText(export, "\thttp://none.org/\tnone.txt\t/tmp\t1\n");
            string[] opened = null;
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                myApp.Actions.ReadMenu("Cache");
                Ui.WaitFor(() => form.gridCache1.gridView1.RowCount > 0);
                Select(form.gridCache1.gridControl1, Row(form.gridCache1.gridView1, "Url", "http://other.org/x.js"));
                myApp.Actions.ReadMenu("Delete selection");
                // The delete finishes on the UI thread; three of the four rows remain.
                Ui.WaitFor(() => form.gridCache1.gridView1.RowCount == 3);
                // As a click on the cookie entry's file name previews it.
                myApp.myFileName = Path.Combine(dir, "cookie.txt");
                // Answer fills the save dialog with the path and clicks its accept button; the
                // dialog that asks to replace saved.txt is then answered by its OK button.
                Ui.Answer(FileName(saved));
                Ui.Click(form.ucWebBrowser1, "Save");
                Ui.Answer(FileName(export));
                // Open replaces the cache grid with the export's single entry.
                myApp.Actions.ReadMenu("Open");
                DevExpress.XtraGrid.Views.Grid.GridView view = form.gridCache1.gridView1;
                opened = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellDisplayText(i, view.Columns["Url"]) + " " + view.GetRowCellDisplayText(i, view.Columns["LastAccessed"])).ToArray();
                form.Dispose();
            });
            Assert.DoesNotContain("other.org", Store.Read("urlcache.tsv"));
            Assert.Equal("cookie\n", File.ReadAllText(saved));
            // The trailing space is the empty LastAccessed text after the URL.
            Assert.Equal(new[] { "http://none.org/ " }, opened);
        }

        /// <summary>Types path as the file name of a file dialog (its focused box).</summary>
        static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                // Nothing is typed when no combo box has focus, and Answer still accepts the
                // dialog with the name it already shows.
                ComboBox name = Ui.All(dialog).OfType<ComboBox>().FirstOrDefault(c => c.Focused);
                if (name != null)
                    name.Text = path;
            };
        }

        /// <summary>
        /// Visits 3, 5 and 6 days ago and 40 days ago; Filter by date without the week day of
        /// the first and from 09:00 leaves the second only (the third is at 07:00, the last
        /// before the month), and Clear filter shows them all again.
        /// </summary>
        [Fact]
        public void FilterByDateShowsTheChosenDaysHoursAndDatesUntilCleared()
        {
            int[] daysAgo = { 3, 5, 6, 40 };
            // Each visit is at local midnight d days back, plus 10 hours, or 7 hours for d = 6,
            // then written as UTC. For example, d = 6 gives 07:00 local six days ago.
            string[] times = daysAgo.Select(d => DateTime.Today.AddDays(-d).AddHours(d == 6 ? 7 : 10).ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss")).ToArray();
            // The same four URLs go into both the cache and the history table, so both views
            // should filter alike.
            Store.Fresh(string.Concat(daysAgo.Select((d, i) => "http://d" + d + ".org/\t\t" + times[i] + "\t\t\n")),
                string.Concat(daysAgo.Select((d, i) => "http://d" + d + ".org/\tDay " + d + "\t" + times[i] + "\t" + times[i] + "\t\n")));
            // The week day of the 3-days-ago visit; its box is unticked in the filter dialog.
            string hidden = DateTime.Today.AddDays(-3).DayOfWeek.ToString();
            string[] filtered = new string[2], cleared = new string[2];
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                // Pass 0 filters the history grid that the start shows; pass 1 switches to the
                // cache grid first.
                for (int view = 0; view < 2; view++)
                {
                    if (view == 1)
                    {
                        myApp.Actions.ReadMenu("Cache");
                        Ui.WaitFor(() => form.gridCache1.gridView1.RowCount > 0);
                    }
                    Ui.Answer(dialog =>
                    {
                        Ui.All(dialog).OfType<CheckBox>().Single(c => c.Text == hidden).Checked = false;
                        ((DateTimePicker)Ui.All(dialog).Single(c => c.Name == "timeEditFrom")).Value = DateTime.Today.AddHours(9);
                    });
                    myApp.Actions.ReadMenu("Filter by date");
                    // Each view is filtered and then cleared before the next view is read.
                    filtered[view] = Urls();
                    myApp.Actions.ReadMenu("Clear filter");
                    cleared[view] = Urls();
                }
                form.Dispose();
            });
            // Only the 5-days-ago visit passes, once in each view.
            Assert.Equal(new[] { "http://d5.org/", "http://d5.org/" }, filtered);
            foreach (string urls in cleared)
                Assert.Equal(4, urls.Split('\n').Length);
        }

        static string Urls()
        {
            myApp.Actions.ReadMenu("Select all");
            myApp.Actions.ReadMenu("Copy urls");
            // Tabs and carriage returns are stripped, leaving the copied URLs one per line.
            return Clipboard.GetText().Replace("\t", "").Replace("\r", "");
        }

        [Fact]
        public void FavoritesReadEveryUrlFileAndDeleteTheSelectedOne()
        {
            // The reader must find shortcuts in subfolders and accept both CRLF and LF lines, with
            // "URL=" or "url = " keys.
            string folder = Explorer.FavoritesFolder;
            Directory.CreateDirectory(Path.Combine(folder, "News"));
            File.WriteAllText(Path.Combine(folder, "Example.url"), "[InternetShortcut]\r\nURL=http://example.com/\r\n");
            File.WriteAllText(Path.Combine(folder, "News", "News.url"), "[InternetShortcut]\nurl = https://news.org/\n");
            string newsUrl = null;
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                myApp.Actions.ReadMenu("Favorites");
                DevExpress.XtraGrid.Views.Grid.GridView view = form.gridFavorites1.gridView1;
                newsUrl = view.GetRowCellDisplayText(Row(view, "Name", "News.url"), view.Columns["Url"]);
                Select(form.gridFavorites1.gridControl1, Row(view, "Name", "Example.url"));
                // Deleting the selection removes the shortcut file itself and leaves the other
                // folder's file.
                myApp.Actions.ReadMenu("Delete selection");
                form.Dispose();
            });
            Assert.Equal("https://news.org/", newsUrl);
            Assert.False(File.Exists(Path.Combine(folder, "Example.url")));
            Assert.True(File.Exists(Path.Combine(folder, "News", "News.url")));
        }

        [Fact]
        public void SkinGalleryAppliesTheSkinAndTheNextStartReadsItBack()
        {
            string restored = null;
            Ui.Run(() =>
            {
                mainForm form = Ui.Start();
                // Clicks the gallery's Green skin; by the time the form is disposed, the choice
                // must be saved to the settings.
                Ui.Click(form, "Green");
                form.Dispose();
                // A new start reads the settings from the registry again; the test expects the new
                // mainForm to have set myApp.Form, through which this second window is disposed.
                restored = Ui.Start().defaultLookAndFeel1.LookAndFeel.SkinName;
                myApp.Form.Dispose();
            });
            Assert.Equal("Green", restored);
        }
    }
}
