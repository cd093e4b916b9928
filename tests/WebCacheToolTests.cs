/*
 * Tests the ls and info commands and the usage and command-list output against a three-entry
 * tab-separated cache. Each test calls Store.Fresh first, then runs commands through Store.Run
 * with the assembly that holds LsCommand.
 */
using System.IO;
using WebCacheTool;
using Xunit;

namespace Tests
{
    public class WebCacheToolTests
    {
        const string Cache =
            "http://example.com/a.html\t$DIR/a.html\t2026-12-19 10:00:00\t2026-12-18 09:00:00\t2027-01-01 00:00:00\n" +
            "Cookie:user@example.com/\t\t2026-12-19 11:00:00\t\t\n" +
            "http://other.org/x.js\t\t2026-12-01 08:00:00\t\t\n";

        static string Run(params string[] args)
        {
            return Store.Run(typeof(LsCommand).Assembly, args);
        }

        [Fact]
        public void LsListsTheEntriesThatMatchEachPattern()
        {
            string dir = Store.Fresh(Cache);
            File.WriteAllText(Path.Combine(dir, "a.html"), "hello world\n");
            // Each pattern prints its own header, so the expected count is 5: a header plus two
            // rows for "example" (the example.com page and the cookie), then a header plus the
            // cookie row. The other.org row matches neither pattern.
            string[] lines = Run("ls", "example", "Cookie:").Trim().Split('\n');
            Assert.Equal(5, lines.Length);
            Assert.StartsWith("URL\tSize", lines[0]);
            // The size is 12 because "hello world\n" is 11 characters plus the newline.
            Assert.StartsWith("http://example.com/a.html\t12\t", lines[1]);
            Assert.EndsWith(dir + "/a.html", lines[1].TrimEnd());
            Assert.StartsWith("Cookie:user@example.com/\t0\t", lines[2]);
            Assert.StartsWith("URL\tSize", lines[3]);
            Assert.StartsWith("Cookie:user@example.com/\t", lines[4]);
        }

        [Fact]
        public void InfoPrintsEachEntryAndTheErrorOfAnUnknownUrl()
        {
            string dir = Store.Fresh(Cache);
            File.WriteAllText(Path.Combine(dir, "a.html"), "hello world\n");
            // The test expects the upper-case "INFO" to be accepted. It also expects the error for
            // the unknown URL before the known entry.
            string output = Run("INFO", "no-such-url", "http://example.com/a.html");
            Assert.StartsWith("Cannot find the specified file", output);
            Assert.Contains("LOCAL PATH:   \t" + dir + "/a.html", output);
            Assert.Contains("SIZE:         \t12", output);
        }

        [Fact]
        public void NoArgumentPrintsUsageAndAnUnknownCommandListsEveryCommand()
        {
            Store.Fresh(Cache);
            Assert.StartsWith("Usage:  WebCacheTool commandname <args>", Run());
            // "help" is not listed among the commands, so this checks the command list printed for
            // an unknown command.
            string help = Run("help");
            Assert.Contains("ls - List files matching a given pattern", help);
            Assert.Contains("info - Get info on a file in the web cache", help);
        }
    }
}
