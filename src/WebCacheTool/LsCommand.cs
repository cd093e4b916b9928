/*
 * Implements the ls command: for each pattern, it prints a tab-separated header line and then one
 * row per matching cache entry, with the URL, size, last-accessed, last-modified and expiry times,
 * and the local file name.
 */
using System;
using System.Text;
using System.Collections;

namespace WebCacheTool
{
	/// <summary>
	/// List cache entries matching a pattern.
	/// </summary>
	public class LsCommand : Command
	{
		public override string HelpText
		{
			get
			{
				return "List files matching a given pattern in the cache, wildcards supported.";
			}
		}

		public override string Usage
		{
			get
			{
				return "ls pattern1 <pattern2 ...>";
			}
		}

		public override void Execute(System.Collections.ICollection args)
		{
			foreach (string arg in args)
			{
				// Table header.
				Console.WriteLine("URL\tSize\tLast Accessed\tLast Modified\tExpires\tFilename");
				// Each pattern gets its own header line, even when it matches no entries.
				ArrayList entries = WinInetAPI.FindUrlCacheEntries(arg);
				foreach (WinInetAPI.INTERNET_CACHE_ENTRY_INFO entryInfo in entries)
				{
					// The size column joins the high and low halves the same way the info command
					// does, with the cast to long applied before the shift.
					Console.WriteLine("{0}\t{1}\t{2}\t{3}\t{4}\t{5}",
						entryInfo.lpszSourceUrlName,
						((long)entryInfo.dwSizeHigh << 32) + entryInfo.dwSizeLow,
						Win32API.ToStringFromFileTime(entryInfo.LastAccessTime),
						Win32API.ToStringFromFileTime(entryInfo.LastModifiedTime),
						Win32API.ToStringFromFileTime(entryInfo.ExpireTime),
						entryInfo.lpszLocalFileName);
				}
			}
		}

	}
}
