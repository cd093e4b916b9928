/*
 * Runs DuckLow's console entry point with each mode's arguments and checks the files it writes and
 * what is left in the history and cache tables. Each test first calls Store.Fresh, which makes a
 * new folder, points WINSTUB_DIR at it and writes both tables. File then writes input or output
 * files into that same folder, so it must come after Store.Fresh. Rows in the tables are
 * tab-separated: a URL, then a title or a local file, then a time, then two more fields.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
    public class DuckLowTests
    {
        /// <summary>
        /// Both dates are taken in UTC and written into the history rows, so two visits fall on
        /// today and two fall three days earlier.
        /// </summary>
        static readonly string Today = DateTime.UtcNow.ToString("yyyy-MM-dd");
        static readonly string Earlier = DateTime.UtcNow.AddDays(-3).ToString("yyyy-MM-dd");

        /// <summary>
        /// Four visits over three hosts, with news.org on both days; the last two fields of each
        /// row are empty.
        /// </summary>
        static readonly string History =
            "http://example.com/a.html\tExample A\t" + Today + " 09:00:00\t\t\n" +
            "https://news.org/today\tNews today\t" + Today + " 08:00:00\t\t\n" +
            "https://news.org/old\tOld news\t" + Earlier + " 08:00:00\t\t\n" +
            "http://shop.net/cart\tShop cart\t" + Earlier + " 12:00:00\t\t\n";

        /// <summary>
        /// Store.Fresh replaces $DIR with the test folder, so only the example.com cookie points at
        /// a local file, which the rc test creates; two of the four rows are cookies.
        /// </summary>
        const string Cache =
            "http://example.com/a.html\t\t2026-12-19 10:00:00\t\t\n" +
            "Cookie:user@example.com/\t$DIR/user@example.txt\t2026-12-19 11:00:00\t\t2027-06-01 00:00:00\n" +
            "Cookie:user@news.org/\t\t2026-12-18 11:00:00\t\t\n" +
            "http://other.org/x.js\t\t2026-12-01 08:00:00\t\t\n";

        static string Run(params string[] args)
        {
            return Store.Run(typeof(DuckLow.History).Assembly, args);
        }

        /// <summary>
        /// Writes text into the current test folder and returns the full path; the default empty
        /// text gives an empty file for a mode to write its output into.
        /// </summary>
        static string File(string name, string text = "")
        {
            string path = Path.Combine(Store.Dir, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void RcWritesOneLinePerCookieEntry()
        {
            Store.Fresh(Cache);
            File("user@example.txt", "name\nvalue\n");
            string output = File("out.txt");
            Run("rc", output);
            string[] lines = System.IO.File.ReadAllLines(output);
            // One line per Cookie: row; the two plain URLs are left out.
            Assert.Equal(2, lines.Length);
            string[] first = lines[0].Split('\t');
            Assert.Equal(new[] { "user@example.txt", "Cookie:user@example.com/" }, new[] { first[1], first[2] });
            // Field 4 is the folder of the cookie's local file, which is the test folder once $DIR
            // has been replaced.
            Assert.Equal(Store.Dir, first[4]);
            // The news.org cookie has no local file, and its line's fourth field is expected to
            // begin with 1 January 1900 as the current culture prints it.
            Assert.StartsWith(new DateTime(1900, 1, 1).ToString(), lines[1].Split('\t')[3]);
        }

        [Fact]
        public void DcDeletesExactlyTheListedUrls()
        {
            Store.Fresh(Cache);
            Run("dc", File("list.txt", "http://other.org/x.js\nCookie:user@example.com/\n"));
            string[] left = Store.Read("urlcache.tsv").Trim().Split('\n');
            // Matching is by whole URL, so the page of example.com and the news.org cookie stay,
            // in their original order.
            Assert.Equal(2, left.Length);
            Assert.StartsWith("http://example.com/a.html\t", left[0]);
            Assert.StartsWith("Cookie:user@news.org/\t", left[1]);
        }

        [Fact]
        public void RhsWritesEveryPageAsUtf16()
        {
            Store.Fresh("", History);
            string output = File("hist.txt");
            Run("rhs", output);
            // The output is read back as UTF-16; all four visits appear, each led by its host and
            // title and then its URL.
            string[] lines = System.IO.File.ReadAllLines(output, Encoding.Unicode);
            Assert.Equal(4, lines.Length);
            Assert.Contains(lines, l => l.StartsWith("news.org\tOld news\thttps://news.org/old\t"));
            Assert.Contains(lines, l => l.StartsWith("example.com\tExample A\thttp://example.com/a.html\t"));
        }

        [Fact]
        public void DhDeletesOnlySitesWhoseTitleContainsAListedFragment()
        {
            Store.Fresh("", History);
            // The blank line in the list must not match every site: example.com and shop.net stay,
            // while news.org's visits from both days go.
            Run("dh", File("sites.txt", "news\n\n"));
            string left = Store.Read("history.tsv");
            Assert.DoesNotContain("news.org", left);
            Assert.Contains("example.com", left);
            Assert.Contains("shop.net", left);
        }

        [Fact]
        public void DhtDeletesOnlyTodaysVisits()
        {
            Store.Fresh("", History);
            Run("dht");
            string[] left = Store.Read("history.tsv").Trim().Split('\n');
            // Both of today's visits are removed, and the two rows left are the earlier ones.
            Assert.Equal(2, left.Length);
            Assert.All(left, l => Assert.Contains(Earlier, l));
        }

        [Fact]
        public void VersionPrintsTheAssemblyVersion()
        {
            Assert.Equal("1.0.0.0", Run("version").Trim());
        }

        [Fact]
        public void NoModeOrAReadModeWithoutAFilePrintsTheUsageAndFails()
        {
            foreach (string[] args in new[] { new string[0], new[] { "rc" } })
            {
                // Both an empty argument list and rc with no output file print the usage and set
                // ExitCode to 1. ExitCode is reset after each case so that the next case, and the
                // test process's own exit code, start from 0.
                Assert.StartsWith("Usage: DuckLow", Run(args));
                Assert.Equal(1, Environment.ExitCode);
                Environment.ExitCode = 0;
            }
        }
    }
}
