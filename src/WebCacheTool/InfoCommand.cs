/*
 * Implements the info command: for each argument, it looks up that URL's WinInet cache entry and
 * prints the local path, three timestamps and the size to the console.
 */
using System;
using System.Collections;

namespace WebCacheTool
{
	/// <summary>
	/// Get info on files in the web cache.
	/// </summary>
	public class InfoCommand : Command
	{
		public override string HelpText
		{
			get
			{
				return "Get info on a file in the web cache";
			}
		}

		public override string Usage
		{
			get
			{
				return "info filename1 <filename2> ...";
			}
		}

		public override void Execute(System.Collections.ICollection args)
		{
			WinInetAPI.INTERNET_CACHE_ENTRY_INFO entryInfo;

			foreach (string name in args)
			{
				try
				{
					entryInfo = WinInetAPI.GetUrlCacheEntryInfo(name);

					Console.WriteLine("URL:          \t" + name);
					Console.WriteLine("LOCAL PATH:   \t" + entryInfo.lpszLocalFileName);
					Console.WriteLine("LAST MODIFIED:\t" + Win32API.ToStringFromFileTime(entryInfo.LastModifiedTime));
					Console.WriteLine("LAST ACCESSED:\t" + Win32API.ToStringFromFileTime(entryInfo.LastAccessTime));
					Console.WriteLine("EXPIRES:      \t" + Win32API.ToStringFromFileTime(entryInfo.ExpireTime));
					// Joins the high and low 32-bit halves into one size, e.g. high 1 and low 16
					// give 4294967312. The value is cast to long before shifting because shifting
					// a 32-bit value by 32 in C# leaves it unchanged.
					long s = ((long)entryInfo.dwSizeHigh << 32) + entryInfo.dwSizeLow;
					Console.WriteLine("SIZE:         \t" + s.ToString());
					Console.WriteLine();
				}
				catch (Exception e)
				{
					// A failed lookup prints only the error message, and the loop moves on to the
					// next name.
					Console.Write(e.Message);
				}
				Console.WriteLine();
			}
		}

	}

}
