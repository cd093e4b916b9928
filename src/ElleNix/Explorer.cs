/*
 * Reads URL history, favorites shortcuts and URL cache entries into lists the grids bind to, and
 * deletes history and cache entries. The lists are static and created lazily, so data read once
 * stays available while the user switches views, and each read appends rather than replaces.
 * ReadHistory and ReadFromCache report progress by writing to myApp.Form's status label and
 * progress indicator, so the main form must exist before they run. ReadFavorites walks the
 * Favorites folder tree iteratively and gives each shortcut an ID path through its ancestor
 * folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using UrlHistoryLibrary;
using WebCacheTool;
using DateTime = System.DateTime;

namespace ElleNix
{
    internal class Explorer
    {
        #region statics

        private static List<History> historyItems = new List<History>();
        /// <summary>
        /// These fields stay null until their property is first read. Other code should use the
        /// properties, which never return null.
        /// </summary>
        private static List<History> historyList;
        private static List<Favorites> favoritesList;
        private static List<Cache> cacheList;
        private static List<Cache> cookList;

        #endregion

        #region Win32 API wrappers

        /// <summary>
        /// Formats a byte count as short text with a unit such as KB or MB, writing at most
        /// bufferSize characters into the caller's buffer.
        /// </summary>
        [DllImport( "Shlwapi.dll", CharSet = CharSet.Auto )]
        public static extern Int64 StrFormatByteSize(
            Int64 fileSize, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder buffer, int bufferSize );

        /// <summary>
        /// Uses a 20-character buffer, which is enough for the short unit text. The native return
        /// value is ignored and the buffer content is returned.
        /// </summary>
        public static string StrFormatByteSize( Int64 fileSize )
        {
            StringBuilder sb = new StringBuilder( 20 );
            StrFormatByteSize( fileSize, sb, 20 );
            return sb.ToString();
        }

        #endregion


        /// <summary>
        /// Each of the four list properties creates its list on first read, so callers can Add
        /// without a null check. Assigning null through a setter only makes the next read create a
        /// fresh empty list.
        /// </summary>
        public static List<History> HistoryList
        {
            get
            {
                if ( historyList == null )
                {
                    historyList = new List<History>();
                }

                return historyList;
            }

            set { historyList = value; }
        }

        public static List<Favorites> FavoritesList
        {
            get
            {
                if ( favoritesList == null )
                {
                    favoritesList = new List<Favorites>();
                }

                return favoritesList;
            }

            set { favoritesList = value; }
        }

        public static List<Cache> CacheList
        {
            get
            {
                if( cacheList == null )
                {
                    cacheList = new List<Cache>();
                }

                return cacheList;
            }

            set { cacheList = value; }
        }

        public static List<Cache> CookList
        {
            get
            {
                if( cookList == null )
                {
                    cookList = new List<Cache>();
                }

                return cookList;
            }

            set { cookList = value; }
        }

        /// <summary>
        /// The Favorites folder; where the system names none (Mono), the one Windows uses:
        /// Favorites in the user's profile folder.
        /// </summary>
        public static string FavoritesFolder
        {
            get
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);
                return path.Length > 0 ? path : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Favorites");
            }
        }

        /// <summary>
        /// Walks every URL history entry and deletes each one whose URL contains url anywhere. For
        /// example, the fragment "abc" removes every entry with "abc" in its URL, and the match is
        /// case-sensitive.
        /// </summary>
        public static void DeleteFromHistory( string url )
        {
            UrlHistoryWrapperClass w = new UrlHistoryWrapperClass();
            UrlHistoryWrapperClass.STATURLEnumerator e = w.GetEnumerator();

            while ( e.MoveNext() )
            {
                STATURL s = e.Current;
                if ( s.URL.IndexOf( url ) > -1 )
                {
                    w.DeleteHistoryEntry( s.URL, 0 );
                }
            }
        }

        /// <summary>
        /// Clears the whole URL history through the wrapper in one call.
        /// </summary>
        public static void ClearHistory()
        {
            UrlHistoryWrapperClass w = new UrlHistoryWrapperClass();
            w.ClearHistory();
        }

        /// <summary>
        /// Loads the URL history into HistoryList in two passes over one enumerator. The first pass
        /// only counts entries, to size the progress indicator; Reset then rewinds, and the second
        /// pass builds one History per entry. The grid is unbound at the start and rebound to
        /// HistoryList at the end, so it never shows a half-filled list.
        /// </summary>
        public static void ReadHistory()
        {
            UrlHistoryWrapperClass w = new UrlHistoryWrapperClass();
            UrlHistoryWrapperClass.STATURLEnumerator e = w.GetEnumerator();
            myApp.Form.gridHist1.gridControl1.DataSource = null;
            History h;
            int count = 0;
            while ( e.MoveNext() )
            {
                count++;
                // Status text and form repaint happen every 1000 entries rather than on each one,
                // e.g. at 1000, 2000 and 3000 for 3500 entries.
                if ( count % 1000 == 0 )
                {
                    myApp.Form.lblStatus.Caption = string.Format( "Found {0} items.", count );
                    myApp.Form.Refresh();
                }
            }

            int popCount = 0;
            myApp.Form.progIndValue = 0;
            myApp.Form.ShowProgInd( true );
            myApp.Form.ProgIndMax = count;
            myApp.Form.Refresh();
            e.Reset();
            while ( e.MoveNext() )
            {
                popCount++;

                if ( popCount % 1000 == 0 )
                {
                    myApp.Form.progIndValue = popCount;
                    myApp.Form.lblStatus.Caption = "Processing " + popCount + " of " + count;
                    myApp.Form.Refresh();
                }

                h = new History();
                // An exception while reading one entry skips only that entry, so HistoryList can
                // end up shorter than count.
                try
                {
                    STATURL s = e.Current;
                    h.Title = s.Title;
                    h.Url = s.URL;

                    try
                    {
                        h.Site = Regex.Match( h.Url, @"\b(?<protocol>https?|ftp)://(?<domain>[-A-Z0-9.]+)(?<file>/[-A-Z0-9+&@#/%=~_|!:,.;]*)?(?<parameters>\?[-A-Z0-9+&@#/%=~_|!:,.;]*)?", RegexOptions.IgnoreCase ).Groups[ "domain" ].Value;
                    }
                    catch ( Exception )
                    {
                    }

                    // LastModifiedDate copies LastUpdated to whole seconds, dropping milliseconds,
                    // and LastModifiedTime keeps only its time of day, e.g. 14:05:09.
                    h.LastModifiedDate = new DateTime(s.LastUpdated.Year, s.LastUpdated.Month, s.LastUpdated.Day, s.LastUpdated.Hour, s.LastUpdated.Minute, s.LastUpdated.Second);
                    h.LastModifiedTime = new TimeSpan(s.LastUpdated.Hour, s.LastUpdated.Minute, s.LastUpdated.Second);
                    h.LastVisited = s.LastVisited;
                    h.Expires = s.Expires;
                    HistoryList.Add( h );
                }
                catch
                {
                }
            }

            e.Reset();
            myApp.Form.gridHist1.gridControl1.DataSource = HistoryList;
            // The reported count is the number enumerated in the first pass, not the number added
            // to HistoryList.
            myApp.Form.lblStatus.Caption = string.Format( "Found {0} items.", count );
            myApp.Form.ShowProgInd( false );
        }

        public static void DeleteFromCache( string Url )
        {
            WinInetAPI.DeleteFromUrlCache( Url );
        }

        /// <summary>
        /// Walks the Favorites folder depth-first with two stacks pushed and popped in step: stack
        /// holds paths and myStack holds the node for the same folder. The node popped with a
        /// folder is therefore the parent of everything found in it. Only .url files are added, to
        /// the static FavoritesList; folder nodes serve as parents only. Files and folders share
        /// one ID counter.
        /// </summary>
        public static void ReadFavorites( List<Favorites> myFavorites )
        {
            var path = FavoritesFolder;
            int tempID = 0;
            // Relative names skip the root path plus its separator. For example, root "C:\F"
            // (length 4) gives favStartPos 5, so "C:\F\News" becomes "News".
            int favStartPos = path.Length + 1;
            Stack<string> stack = new Stack<string>();
            Stack<Favorites> myStack = new Stack<Favorites>();
            stack.Push( path );
            Favorites ftemp = new Favorites();
            ftemp.Name = path;
            ftemp.ID = 0;
            ftemp.Modified = new DateTime(1965, 12, 6);
            ftemp.HierarchyID = "0";
            myStack.Push(ftemp);
            while ( stack.Count > 0 )
            {
                Favorites poppedFav = myStack.Pop();
                string dir = stack.Pop();
                foreach ( string f in Directory.GetFiles( dir, "*.url" ) )
                {
                    var fav = new Favorites();
                    fav.Name = f;
                    fav.ParentID = poppedFav.ID;
                    fav.ID = tempID++;
                    FileInfo fInfo = new FileInfo( f );
                    fav.Directory = fInfo.DirectoryName;
                    fav.Modified = fInfo.LastWriteTime;
                    fav.Created = fInfo.CreationTime;
                    // A file directly in the root has a DirectoryName exactly as long as the root
                    // path, so it gets an empty Directory and depth 0. The Substring below then
                    // throws because favStartPos is past the end, and the catch keeps these
                    // values.
                    if (fav.Directory.Length == favStartPos - 1)
                    {
                        fav.Directory = string.Empty;
                        fav.Depth = 0;
                    }
                    try
                    {
                        // For a file in a subfolder, e.g. "C:\F\News\a.url", Directory becomes
                        // "News", FullName "News\a.url" and Depth 1.
                        fav.Directory = fInfo.DirectoryName.Substring( favStartPos );
                        fav.FullName = string.Format("{0}\\{1}", fav.Directory, fInfo.Name);
                        fav.Depth = CountBackSlash( fav.FullName );
                        fav.Url = null;
                        fav.Modified = fInfo.LastWriteTime;
                        fav.Created = fInfo.CreationTime;
                    }
                    catch
                    {
                    }

                    // The target address is read as an INI value: key URL in section
                    // InternetShortcut of the shortcut file.
                    cINI ini = new cINI( fInfo.FullName );
                    fav.Url = ini.ReadValue( "InternetShortcut", "URL" );
                    fav.Name = fInfo.Name;
                    // HierarchyID appends the new ID to the parent's chain, e.g. a file with ID 4
                    // in a folder whose HierarchyID is "0/1" gets "0/1/4".
                    fav.HierarchyID = poppedFav.HierarchyID + "/" + fav.ID;
                    FavoritesList.Add( fav );
                }

                // Subfolders are pushed after the folder's files are handled, each with the next
                // ID. The last folder pushed is popped first, which makes the walk depth-first.
                foreach ( string dn in Directory.GetDirectories( dir ) )
                {
                    var fav = new Favorites();
                    fav.Name = string.Empty;
                    fav.Directory = dn.Substring( favStartPos );
                    fav.ID = tempID++;
                    fav.ParentID = poppedFav.ID;
                    fav.HierarchyID = poppedFav.HierarchyID + "/" + fav.ID;
                    fav.FullName = fav.Directory;
                    fav.Depth = CountBackSlash(fav.FullName);
                    fav.Url = null;
                    myStack.Push(fav);
                    stack.Push( dn );
                }
            }
        }

        /// <summary>
        /// Counts backslashes in inString, e.g. "News\Tech\a.url" gives 2. A null string throws
        /// inside the try, and the method returns 0.
        /// </summary>
        public static int CountBackSlash( string inString )
        {
            try
            {
                int count = 0;
                CharEnumerator ce = inString.GetEnumerator();
                while ( ce.MoveNext() )
                {
                    if ( '\\' == ce.Current )
                        count++;
                }

                return ( count );
            }
            catch
            {
                return ( 0 );
            }
        }

        /// <summary>
        /// Fetches entries through WinInetAPI.FindUrlCacheEntries with regex and appends one Cache
        /// per entry to myCache. It sums the nonzero sizes for the final status line and updates
        /// progress every 250 entries.
        /// </summary>
        public static void ReadFromCache( string regex, List<Cache> myCache )
        {
            myApp.Form.ShowProgInd(true);
            var entries = WinInetAPI.FindUrlCacheEntries(regex);
            long totalSize = 0;
            int cnt = entries.Count;
            myApp.Form.ProgIndMax = cnt;
            Cache cache = null;
            FileInfo fileInfo = null;
            int cnt2 = 0;
            foreach ( WinInetAPI.INTERNET_CACHE_ENTRY_INFO entryInfo in entries )
            {
                cnt2++;
                if ( cnt2 % 250 == 0 )
                {
                    myApp.Form.progIndValue = cnt2;
                    myApp.Form.lblStatus.Caption = string.Format( "Processing {0} of {1}", cnt2, cnt );
                }

                cache = new Cache();
                cache.Url = entryInfo.lpszSourceUrlName;
                // The 64-bit size is rebuilt from two 32-bit halves, e.g. high 1 and low 5 give
                // 4294967296 + 5 = 4294967301.
                Int64 size = (((Int64)entryInfo.dwSizeHigh << 32) + entryInfo.dwSizeLow);
                // A zero size leaves Size null and SizeBytes at its default 0, and adds nothing to
                // totalSize.
                if ( size == 0 )
                {
                    cache.Size = null;
                }
                else
                {
                    cache.SizeBytes = size;
                    cache.Size = size;
                    totalSize += size;
                }

                cache.LastAccessed = Win32API.FromFileTime( entryInfo.LastAccessTime );
                cache.LocalFileName = entryInfo.lpszLocalFileName;
                cache.LastModified = Win32API.FromFileTime( entryInfo.LastModifiedTime );
                cache.FileName = entryInfo.lpszLocalFileName;
                cache.Expires = Win32API.FromFileTime( entryInfo.ExpireTime );
                // Expires and LastModified times before 1901 are stored as null. Comparing a null
                // with a date is false, so a null stays null. LastAccessed is kept as converted.
                if ( cache.Expires < new DateTime( 1901, 1, 1 ) )
                {
                    cache.Expires = null;
                }

                if ( cache.LastModified < new DateTime( 1901, 1, 1 ) )
                {
                    cache.LastModified = null;
                }

                cache.FileName = entryInfo.lpszLocalFileName;

                // The local path is split into Directory and the bare file name. If FileInfo
                // throws, FileName keeps the full path and Directory stays null.
                if( cache.FileName != null )
                {
                    try
                    {
                        fileInfo = new FileInfo(cache.FileName);
                        cache.Directory = fileInfo.Directory.ToString();
                        cache.FileName = fileInfo.Name;
                    }
                    catch
                    {
                    }
                }

                myCache.Add(cache);
            }

            myApp.Form.progIndValue = 0;
            myApp.Form.ShowProgInd( false );
            // The count shown includes zero-size entries, while the size is the sum of nonzero
            // sizes formatted by StrFormatByteSize.
            myApp.Form.lblStatus.Caption = string.Format("Found {0} items  ({1})", cnt, StrFormatByteSize( totalSize ));
        }
    }
}
