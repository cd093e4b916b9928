/*
 * Reads entries from the WinInet URL cache into bindable Cache rows, offers deletion of a cached
 * entry by URL, and formats byte counts as readable text through Shlwapi. ReadFromCache turns each
 * entry returned by WebCacheTool into one Cache and appends it to the list the caller passes, such
 * as one of the three static lists Explorer exposes. Those lists are created lazily, so a form can
 * bind to them before anything has been read.
 */
using System;
using System.Text;
using System.IO;
using System.ComponentModel;
using Microsoft.Win32;

namespace DuckLow
{
    class Explorer
    {

        static BindingList<Cache> actCache;
        static BindingList<Cache> histCache;
        static BindingList<Cache> cookCache;

        /// <summary>
        /// Native export that writes the formatted size into the caller's buffer; the returned
        /// value is ignored by the wrapper below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Shlwapi.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern long StrFormatByteSize(long fileSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)] System.Text.StringBuilder buffer, int bufferSize);

        public static string StrFormatByteSize(long fileSize)
        {
            // The buffer and the size passed to the native call must stay equal, both 20
            // characters here, or the call could write past the builder's capacity.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(20);
            StrFormatByteSize(fileSize, sb, 20);
            return sb.ToString();
        }

        public static BindingList<Cache> ActCache
        {
            // If the list is set to null, the next get replaces it with a new empty list, so
            // readers never receive null.
            get { if (actCache == null) actCache = new BindingList<Cache>(); return actCache; }
            set { actCache = value; }
        }

        public static BindingList<Cache> HistCache
        {
            get { if (histCache == null) histCache = new BindingList<Cache>(); return histCache; }
            set { histCache = value; }
        }

        public static BindingList<Cache> CookCache
        {
            get { if (cookCache == null) cookCache = new BindingList<Cache>(); return cookCache; }
            set { cookCache = value; }
        }

        public static void DeleteFromCache(string Url)
        {
            WebCacheTool.WinInetAPI.DeleteFromUrlCache(Url);
        }
        
        // Read From Cache
        public static void ReadFromCache(string regex, BindingList<Cache> myCache)
        {
            string cookiePath;
            // The pattern is passed through unchanged; every returned item is later cast to
            // INTERNET_CACHE_ENTRY_INFO.
            System.Collections.ArrayList entries = WebCacheTool.WinInetAPI.FindUrlCacheEntries(regex);

            Cache cache = null;
            FileInfo fi = null;
            // Fallback directory, kept for any entry whose local file path is null or cannot be
            // parsed below.
            cookiePath = Environment.GetFolderPath(Environment.SpecialFolder.Cookies) + "\\low";

            foreach (var entry in entries)
            {
                WebCacheTool.WinInetAPI.INTERNET_CACHE_ENTRY_INFO ci = (WebCacheTool.WinInetAPI.INTERNET_CACHE_ENTRY_INFO)entry;
                cache = new Cache();
                cache.Url = ci.lpszSourceUrlName;
                cache.Directory = cookiePath;
                // The size comes back as two 32-bit halves; for example high 1 and low 5 give
                // 4294967296 + 5 = 4294967301 bytes.
                long fileSize = ((long)ci.dwSizeHigh << 32) + ci.dwSizeLow;
                if (fileSize == 0)
                {
                    // A zero size leaves Size null so bound views show a blank, while SizeBytes
                    // keeps its default of 0.
                    cache.Size = null;
                }
                else
                {
                    cache.SizeBytes = fileSize;
                    cache.Size = fileSize;
                }
                cache.LastAccessed = WebCacheTool.Win32API.FromFileTime(ci.LastAccessTime);
                cache.LocalFileName = ci.lpszLocalFileName;
                
                cache.LastModified = WebCacheTool.Win32API.FromFileTime(ci.LastModifiedTime);
                cache.FileName = ci.lpszLocalFileName;
                cache.Expires = WebCacheTool.Win32API.FromFileTime(ci.ExpireTime);
                
                // Any time before 1901 is treated as unset and shown as null rather than as an old
                // date.
                if (cache.Expires < new DateTime(1901,1,1))
                    cache.Expires = null;

                if (cache.LastModified < new DateTime(1901, 1, 1))
                    cache.LastModified = null;
                

                cache.FileName = ci.lpszLocalFileName;
                if (cache.FileName != null)
                {
                    try { 
                        // Splits the full local path into folder and bare name; on any exception
                        // the fallback directory and the full path stay as they are.
                        fi = new System.IO.FileInfo(cache.FileName);

                        cache.Directory = fi.Directory.ToString();
                        cache.FileName = fi.Name;
                        	
                    } catch {}
                }
                
                // Appends without clearing, so reading twice into the same list duplicates rows.
                myCache.Add(cache);
               
            }
           
        }
    }

    /// <summary>
    /// One bindable row per cache entry; FileName holds only the file name when its path parsed,
    /// while LocalFileName keeps the full local path.
    /// </summary>
    public class Cache
    {
       string fileName;
       string url;
       DateTime? lastAccessed;
       DateTime? lastModified;
       DateTime? expires;
       string directory;
       long sizeBytes;
       /// <summary>
       /// Null when the entry reported zero bytes, unlike SizeBytes, which can never be null.
       /// </summary>
       Nullable<long> size;
       string localFileName;

       public string Directory
       {
           get { return directory; }
           set { directory = value; }
       }

       public long SizeBytes
       {
           get { return sizeBytes; }
           set { sizeBytes = value; }
       }

       public Nullable<long> Size
       {
           get { return size; }
           set { size = value; }
       }

       public string Url
       {
           get { return url; }
           set { url = value; }
       }
       
       public string FileName
       {
           get { return fileName; }
           set { fileName = value; }
        }

       public DateTime? LastModified
       {
           get { return lastModified; }
           set { lastModified = value; }
       }
        
       public DateTime? LastAccessed
       {
           get { return lastAccessed; }
           set { lastAccessed = value; }
       }

       public DateTime? Expires
       {
           get { return expires; }
           set { expires = value; }
       }

       public string LocalFileName
       {
           get { return localFileName; }
           set { localFileName = value; }
       }
        
       
    }
}
