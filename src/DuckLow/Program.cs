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

            // A mode is required, and the modes that read or write a file need its name too.
            string mode = args.Length > 0 ? args[0] : "";
            string fileName = args.Length > 1 ? args[1] : null;
            if (mode == "" || (fileName == null && Array.IndexOf(new[] { "rc", "dc", "dh", "rhs" }, mode) >= 0))
            {
                Console.WriteLine("Usage: DuckLow rc|dc|dh|rhs FILE, DuckLow dht or DuckLow version");
                Environment.ExitCode = 1;
                return;
            }
            // Modes are compared exactly and case-sensitively. An unrecognised mode does nothing.
            if (mode == "rc")
            {
            Console.WriteLine("Reading protected mode cookies...");
                readCookiesLow.readCookies(fileName);
            }

            if (mode == "dc")
            {
                Console.WriteLine("Deleting protected mode cookies...");
                deleteCookies.Delete(fileName);
            }

            if (mode == "dh")
            {
                Console.WriteLine("Deleting protected mode history...");
                Console.WriteLine(fileName);
                deleteHistory.Delete(fileName);
            }

            if (mode == "rhs")
            {
                Console.WriteLine("Reading history using shell");
                ReadHistoryUsingShell.ReadHistory(fileName);
            }

            if (mode == "version")
            {
                Console.WriteLine( System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            }
            if (mode == "dht")
            {
                // delete today
                deleteHistory.DeleteHistoryToday();
            }
        }

    }
}
