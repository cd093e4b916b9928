using System;
using System.Collections.Generic;
using System.Text;
using Shell32;
using System.IO;
using System.Windows.Forms;
using Jam.Shell;

namespace DuckLow
{
    public class StackItem
    {
        public ItemIdList myItemIdList;
        public string Parent;
        public int ID;
        public int ParentID;
}

    class ReadHistoryUsingShell
    {

        /// <summary>
        /// Collects every History entry three levels deep (time group, site, page). Writes them to
        /// fileName as UTF-16, one tab-separated line each: site, title, URL, last-modified date
        /// and time.
        /// </summary>
        public static void ReadHistory(string fileName)
        {
            List<History> mylist = new List<History>();

            ShellClass oShell = new ShellClass();

            IShellDispatch oShellD = (IShellDispatch)oShell;


            //open a virtual folder. The History virtual folder has a constant value of 34.
            Folder oHistoryFolder = oShellD.NameSpace(34);
            FolderItems oTimeFolderColl = oHistoryFolder.Items();
             int count = 0;

             foreach (FolderItem oTimeCat in oTimeFolderColl)
             {
                 Folder sub = (Folder)oTimeCat.GetFolder;
                 FolderItems oFolderColl = sub.Items();
                 foreach (FolderItem oFolder in oFolderColl)
                 {
                     Folder sub2 = (Folder)oFolder.GetFolder;
                     FolderItems oItemColl = sub2.Items();
                     foreach (FolderItem2 oItem in oItemColl)
                     {
                         // Prints progress every 50 entries, e.g. 50, 100, 150.
                         count++;
                         if (count % 50 == 0)
                         {
                             Console.WriteLine(count.ToString());
                         }
                         History myht = new History();
                         try
                         {
                             myht.Site = sub2.Title;
                             // This code reads detail columns 0, 1 and 2 as URL, title and
                             // last-modified.
                             myht.Url = sub2.GetDetailsOf(oItem, 0);
                             myht.Title = sub2.GetDetailsOf(oItem, 1);
                             string lmTemp = sub2.GetDetailsOf(oItem, 2);
                             // The date is read in the current culture; an empty or unparsable
                             // column 2 leaves DateTime.MinValue, and the entry is still written.
                             myht.LastModified = DateTime.TryParse(lmTemp, out DateTime lastModified) ? lastModified : DateTime.MinValue;

                             mylist.Add(myht);
                         }
                         catch
                         {
                         }
                     }
                 }
             }

            Application.DoEvents();

            Console.WriteLine();

            // Passing false overwrites any existing file instead of appending to it.
            StreamWriter logStream = new StreamWriter(fileName, false, System.Text.Encoding.Unicode);
            foreach (History myhist in mylist)
            {
                try
                {
                    string line = myhist.Site + "\t" + myhist.Title + "\t" + myhist.Url
                        + "\t" + myhist.LastModified.ToLongDateString() + ' ' + myhist.LastModified.ToLongTimeString();
                    logStream.WriteLine(line);
                }
                catch
                {
                }
            }
            logStream.Close();

        }
    }
}
