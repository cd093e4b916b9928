using System;
using System.IO;

namespace DuckLow
{
    class readCookiesLow
    {
        /// <summary>
        /// Rebuilds the shared cookie cache from scratch, then writes one tab-separated line per
        /// cookie: last access, file name, URL, expiry, directory.
        /// </summary>
        public static void readCookies(string fileName)
        {
            Explorer.CookCache.Clear();
            Explorer.ReadFromCache("Cookie:", Explorer.CookCache);
            StreamWriter sw = new StreamWriter(fileName);
            foreach (Cache ieCookie in Explorer.CookCache)
            {
                // A missing expiry is written as 1 Jan 1900, so every line keeps all five fields.
                if (ieCookie.Expires == null)
                {
                    ieCookie.Expires = new DateTime(1900,1,1);
                }
                 
                string LineToWrite = ieCookie.LastAccessed + "\t"
                          + ieCookie.FileName + "\t" 
                          + ieCookie.Url + "\t" 
                          + ieCookie.Expires.ToString() + "\t"
                          + ieCookie.Directory;
                sw.WriteLine(LineToWrite);
            }
            sw.Close();
        }
    }
}
