using System.Collections;

namespace WebCacheTool
{
	/// <summary>
	/// This is the abstract parent class for the command line WebCacheTool commands
	/// </summary>
	public abstract class Command
	{	

		public abstract string Usage
		{
			get;		
		}

		public abstract string HelpText
		{
			get;
		}
			
		/// <summary>
		/// args holds the command-line arguments that follow the command name.
		/// </summary>
		public abstract void Execute(ICollection args);
	}
}
