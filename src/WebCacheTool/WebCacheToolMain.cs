using System;
using System.Collections;
using System.Windows.Forms;

namespace WebCacheTool
{
	class WebCacheToolMain 
    {

		/// <summary>
		/// Main looks commands up by the upper-cased first argument, so keys must be upper case.
		/// </summary>
		static Hashtable commands = new Hashtable { { "LS", new LsCommand() }, { "INFO", new InfoCommand() } };
		

		static void Usage()
		{
			Console.WriteLine("Usage:  WebCacheTool commandname <args>");
			Console.WriteLine("  Run 'WebCacheTool help' for command information");
		}

		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length < 1)
				Usage();
			else
			{				
				ArrayList tmpList = new ArrayList(args);
				string command = tmpList[0].ToString().ToUpper();
				tmpList.RemoveAt(0);

				if (commands.Contains(command))
				{
					try
					{
						Command theCommand = (Command)commands[command];
						theCommand.Execute(tmpList);
					}
					catch (Exception ex)
					{
						// Any exception from a command is reported as one line instead of ending
						// the process.
						Console.WriteLine("Error executing command: " + ex.Message);
					}
				}
				else 
				{
					// An unknown command lists every registered command in lower case with its
					// help text.
					IDictionaryEnumerator enumerator = commands.GetEnumerator();
					while (enumerator.MoveNext())
					{
						Command temp = (Command)enumerator.Entry.Value;
						Console.WriteLine("{0} - {1}", 
							enumerator.Entry.Key.ToString().ToLower(), temp.HelpText);
					}
				}
			}
		}
	}
}
