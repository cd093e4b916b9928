using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Shell32;
using System.Windows.Forms;

namespace DuckLow
{
    /// <summary>
    /// Deletes shell history entries while a background thread answers the confirmation dialog that
    /// each delete verb raises.
    /// </summary>
    class deleteHistory
    {

        [DllImport("user32.dll", SetLastError = false)]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, String lpWindowName);

        [DllImport("user32.dll")]
        static extern IntPtr SetFocus(IntPtr hWnd);


        const int WM_KEYDOWN = 0x0100;
        const int VK_RETURN = 0x0D; 

        const int VK_N = 0x4E; 
        const int VK_Y = 0x59; 


        public static ManualResetEvent manualReset;
        public static Thread ClickMessageThread;


        public static List<string> mySites;
        public static int nrOfLines;

        /// <summary>
        /// Loops forever on its own thread and ends only when the caller aborts it. Each pass
        /// blocks until manualReset is set, then finds a top-level window titled caption and posts
        /// Enter to its "&amp;Yes" button.
        /// </summary>
        private static void ClickMessageBoxYes(object caption)
        {
            while (true)
            {
                manualReset.WaitOne();
                IntPtr hWnd = FindWindow(null, (string)caption);
                IntPtr btnY = FindWindowEx(hWnd, IntPtr.Zero, "Button", "&Yes");
                if (btnY != IntPtr.Zero)
                {
                    PostMessage(btnY, WM_KEYDOWN, VK_RETURN, 0);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// Reads one site fragment per line of fileName, then deletes every history site whose
        /// title contains any fragment. The dialog caption watched here is "WARNING";
        /// DeleteHistoryToday watches "Warning".
        /// </summary>
        public static void Delete(string fileName)
        {
            manualReset = new ManualResetEvent(false);

            ClickMessageThread = new Thread(
                new ParameterizedThreadStart(ClickMessageBoxYes));

            mySites = new List<string>();

            StreamReader objStreamReader = new StreamReader(fileName);
            string line;
            int count = 0;
            line = objStreamReader.ReadLine();
            while (line != null)
            {
                // An empty line would match every site, as IndexOf("") returns 0.
                if (line != "")
                    mySites.Add(line);
                count++;
                line = objStreamReader.ReadLine();
            }

            objStreamReader.Close();
            nrOfLines = count;

            // The watcher is started before any verb runs and is aborted once every matching site
            // has been handled.
            ClickMessageThread.Start("WARNING");
            DeleteItems();
            ClickMessageThread.Abort();
        }

        /// <summary>
        /// Deletes the whole "Today" group of the History folder and answers a dialog titled
        /// "Warning".
        /// </summary>
        public static void DeleteHistoryToday()
        {

            manualReset = new ManualResetEvent(false);

            ClickMessageThread = new Thread(
                new ParameterizedThreadStart(ClickMessageBoxYes));


            ClickMessageThread.Start("Warning");

            ShellClass oShell = new ShellClass();

            IShellDispatch oShellD = (IShellDispatch)oShell;

            // 34 History
            Folder oHistoryFolder = oShellD.NameSpace(34);
            FolderItems oTimeFolderColl = oHistoryFolder.Items();

            foreach (FolderItem2 oTimeCat in oTimeFolderColl)
            {
                FolderItemVerbs verbs = oTimeCat.Verbs();
                // Groups are matched by display name. If no group is named "Today", nothing is
                // deleted and the thread is aborted after the loop.
                if (oTimeCat.Name == "Today")
                {
                    // Uses the verb at index 1, the same index DeleteItems uses.
                    FolderItemVerb verb = verbs.Item(1);

                    // Setting the event lets the watcher act only while the verb runs; resetting
                    // it parks the watcher again.
                    manualReset.Set();
                    verb.DoIt();
                    manualReset.Reset();
                    ClickMessageThread.Abort();
                    break;
                }
            }
            ClickMessageThread.Abort();
        }

        /// <summary>
        /// Walks the History time groups, then the sites in each group.
        /// </summary>
        public static void DeleteItems()
        {
            int count = 0;

            ShellClass oShell = new ShellClass();
            IShellDispatch oShellD = (IShellDispatch)oShell;
            Folder oHistoryFolder = oShellD.NameSpace(34);
            FolderItems oTimeFolderColl = oHistoryFolder.Items();
            foreach (FolderItem oTimeCat in oTimeFolderColl)
            {
                Folder sub = (Folder)oTimeCat.GetFolder;
                FolderItems oFolderColl = sub.Items();


                foreach (FolderItem oFolder in oFolderColl)
                {
                    Folder sub2 = (Folder)oFolder.GetFolder;

                    bool flagDelete = false;
                    foreach (string line in mySites)
                    {
                        count++;
                        // count is never reset, so messages are pumped once per 100 comparisons
                        // across all sites, not per site.
                        if (count % 100 == 0) System.Windows.Forms.Application.DoEvents();

                        if (sub2.Title.IndexOf(line) > -1)
                        {
                            flagDelete = true;
                            Console.WriteLine(sub2.Title);
                            break;
                        }
                    }

                    if (flagDelete == true)
                    {
                        FolderItem2 oFolderi = (FolderItem2)oFolder;
                        FolderItemVerbs verbs = oFolderi.Verbs();
                        FolderItemVerb verb = verbs.Item(1);

                        manualReset.Set();

                        verb.DoIt();
                        // proceed with the next site
                        manualReset.Reset();
                    }
                }
            }
        }
    }
}
