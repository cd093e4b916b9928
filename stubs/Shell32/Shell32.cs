// Stand-in for the Windows shell's COM automation (Shell32), for running under Mono. Only the
// History folder, NameSpace(34), is here, over the history store (WinStubs.HistoryStore): time
// groups ("Today" for today's visits first, then each earlier date), then one folder per site
// (host) titled with the host, then one item per page. GetDetailsOf(page, 0/1/2) gives URL,
// title and last visited. Verbs().Item(1) is Delete: it removes every visit under its item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WinStubs;

namespace Shell32
{
    public interface IShellDispatch
    {
        Folder NameSpace(object vDir);
    }

    public interface Folder
    {
        string Title { get; }
        FolderItems Items();
        string GetDetailsOf(object vItem, int iColumn);
    }

    public interface FolderItems : IEnumerable
    {
        int Count { get; }
    }

    public interface FolderItem
    {
        string Name { get; }
        object GetFolder { get; }
        FolderItemVerbs Verbs();
    }

    public interface FolderItem2 : FolderItem
    {
    }

    public interface FolderItemVerbs
    {
        FolderItemVerb Item(object index);
    }

    public interface FolderItemVerb
    {
        string Name { get; }
        void DoIt();
    }

    public class ShellClass : IShellDispatch
    {
        const int ssfHISTORY = 34;

        /// <summary>The History folder for 34; the stand-in has no other folder.</summary>
        public Folder NameSpace(object vDir)
        {
            if (!(vDir is int) || (int)vDir != ssfHISTORY)
                return null;
            List<HistoryVisit> visits = HistoryStore.Read();
            List<HistoryItem> groups = visits
                .GroupBy(v => v.LastVisited.Date)
                .OrderByDescending(g => g.Key)
                .Select(g => new HistoryItem(g.Key == DateTime.Today ? "Today" : g.Key.ToShortDateString(), g.ToList(),
                    g.GroupBy(v => Site(v.Url)).OrderBy(s => s.Key)
                        .Select(s => new HistoryItem(s.Key, s.ToList(), s.Select(v => new HistoryItem(v.Title, new List<HistoryVisit> { v }, null)).ToList()))
                        .ToList()))
                .ToList();
            return new HistoryItem("History", visits, groups);
        }

        static string Site(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.Host.Length > 0)
                return uri.Host;
            return url.Split('/')[0];
        }
    }

    /// <summary>One item of the History folder: the folder itself, a time group, a site or a page.</summary>
    internal class HistoryItem : Folder, FolderItem2, FolderItems, FolderItemVerbs, FolderItemVerb
    {
        readonly string name;
        readonly List<HistoryVisit> visits;
        readonly List<HistoryItem> children;

        public HistoryItem(string name, List<HistoryVisit> visits, List<HistoryItem> children)
        {
            this.name = name;
            this.visits = visits;
            this.children = children;
        }

        public string Title { get { return name; } }
        public FolderItems Items() { return this; }
        public int Count { get { return children == null ? 0 : children.Count; } }
        public IEnumerator GetEnumerator() { return (children ?? new List<HistoryItem>()).GetEnumerator(); }

        public string GetDetailsOf(object vItem, int iColumn)
        {
            HistoryItem item = (HistoryItem)vItem;
            HistoryVisit visit = item.visits[0];
            switch (iColumn)
            {
                case 0: return visit.Url;
                case 1: return visit.Title;
                case 2: return item.children == null ? visit.LastVisited.ToString() : "";
                default: return "";
            }
        }

        string FolderItem.Name { get { return name; } }
        public object GetFolder { get { return children == null ? null : this; } }
        public FolderItemVerbs Verbs() { return this; }

        /// <summary>Index 1 is Delete, as the callers expect; the stand-in offers no other verb.</summary>
        public FolderItemVerb Item(object index) { return Convert.ToInt32(index) == 1 ? this : null; }

        string FolderItemVerb.Name { get { return "&Delete"; } }

        public void DoIt()
        {
            HashSet<string> lines = new HashSet<string>(visits.Select(v => v.Line));
            HistoryStore.Remove(v => lines.Contains(v.Line));
        }
    }
}
