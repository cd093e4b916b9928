// Stand-in for UrlHistoryLibrary (a wrapper of Internet Explorer's COM URL history), for running
// under Mono, over the history store (WinStubs.HistoryStore).
using System;
using System.Collections.Generic;
using WinStubs;

namespace UrlHistoryLibrary
{
    public class STATURL
    {
        public string URL { get; set; }
        public string Title { get; set; }
        public DateTime LastVisited { get; set; }
        public DateTime LastUpdated { get; set; }
        public DateTime Expires { get; set; }
    }

    public class UrlHistoryWrapperClass
    {
        public class STATURLEnumerator
        {
            readonly List<HistoryVisit> visits;
            int index = -1;

            internal STATURLEnumerator(List<HistoryVisit> visits)
            {
                this.visits = visits;
            }

            public bool MoveNext()
            {
                return ++index < visits.Count;
            }

            public STATURL Current
            {
                get
                {
                    HistoryVisit v = visits[index];
                    return new STATURL { URL = v.Url, Title = v.Title, LastVisited = v.LastVisited, LastUpdated = v.LastUpdated, Expires = v.Expires };
                }
            }

            public void Reset()
            {
                index = -1;
            }
        }

        public STATURLEnumerator GetEnumerator()
        {
            return new STATURLEnumerator(HistoryStore.Read());
        }

        /// <summary>Removes every visit of pszUrl; dwFlags is not used.</summary>
        public void DeleteHistoryEntry(string pszUrl, int dwFlags)
        {
            HistoryStore.Remove(v => v.Url == pszUrl);
        }

        public void ClearHistory()
        {
            HistoryStore.Remove(v => true);
        }
    }
}
