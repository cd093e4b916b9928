using System;
using Shell32;
using System.Windows.Forms;

namespace DuckLow
{
    class Program
    {
  
        
        /// <summary>
        /// The history modes create Shell32 COM objects, which expect a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Console.Title = "Dutch Duck IE History Viewer";
            Console.BackgroundColor = ConsoleColor.DarkBlue;
            Console.ForegroundColor = ConsoleColor.White;
            Console.Clear();

            // At least one argument is required, because args[0] is read without a length check.
            // With only one argument, logfileName is null and is passed on as the file name.
            string myParam = args[0];
            string logfileName = args.Length > 1 ? args[1] : null;
            // Modes are compared exactly and case-sensitively. An unrecognised mode does nothing.
            if (myParam == "rc")
            {
            Console.WriteLine("Reading protected mode cookies...");
                readCookiesLow.readCookies(logfileName);
            }

            if (myParam == "dc")
            {
                Console.WriteLine("Deleting protected mode cookies...");
                deleteCookies.Delete(logfileName);
            }

            if (myParam == "dh")
            {
                Console.WriteLine("Deleting protected mode history...");
                Console.WriteLine(logfileName);
                deleteHistory.Delete(logfileName);
            }

            if (myParam == "rhs")
            {
                Console.WriteLine("Reading history using shell");
                ReadHistoryUsingShell.ReadHistory(logfileName);
            }

            if (myParam == "version")
            {
                Console.WriteLine( System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            if (myParam == "dht")
            {
                // delete today
                deleteHistory.DeleteHistoryToday();
            }
        }

    }
}
