// Part of the stand-ins (not the real libraries): the history store that the Shell32 and
// UrlHistoryLibrary stand-ins share, $WINSTUB_DIR/history.tsv (else ~/.winstub/history.tsv),
// one visit a line: URL, title, last visited, last updated, expires; times as
// yyyy-MM-dd HH:mm:ss in UTC, empty for none.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace WinStubs
{
    internal class HistoryVisit
    {
        public string Line;
        public string Url, Title;
        public DateTime LastVisited, LastUpdated, Expires;
    }

    internal static class HistoryStore
    {
        public static string StorePath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("WINSTUB_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".winstub");
                return Path.Combine(dir, "history.tsv");
            }
        }

        /// <summary>Times are kept in UTC and given out in local time; an empty time is MinValue.</summary>
        static DateTime ParseTime(string text)
        {
            DateTime time;
            if (DateTime.TryParseExact(text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out time))
                return time.ToLocalTime();
            return DateTime.MinValue;
        }

        public static List<HistoryVisit> Read()
        {
            List<HistoryVisit> visits = new List<HistoryVisit>();
            if (!File.Exists(StorePath))
                return visits;
            foreach (string line in File.ReadAllLines(StorePath))
            {
                if (line.Length == 0)
                    continue;
                string[] f = line.Split('\t');
                string Field(int i) => i < f.Length ? f[i] : "";
                visits.Add(new HistoryVisit
                {
                    Line = line, Url = Field(0), Title = Field(1),
                    LastVisited = ParseTime(Field(2)), LastUpdated = ParseTime(Field(3)), Expires = ParseTime(Field(4))
                });
            }
            return visits;
        }

        /// <summary>Removes the visits for which remove is true and writes the rest back.</summary>
        public static void Remove(Func<HistoryVisit, bool> remove)
        {
            List<HistoryVisit> visits = Read();
            Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
            File.WriteAllLines(StorePath, visits.Where(v => !remove(v)).Select(v => v.Line).ToArray());
        }
    }
}
