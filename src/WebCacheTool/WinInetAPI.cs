/*
 * Wraps the ANSI WinInet cache functions with the usual grow-and-retry buffer pattern. Each call
 * starts with a guessed or zero size. When Windows answers ERROR_INSUFFICIENT_BUFFER, it has
 * written the size it needs back through the ref argument, so the buffer is reallocated to that
 * size and the call is repeated. Entries are copied out of unmanaged memory with
 * Marshal.PtrToStructure. GetUrlCacheEntryInfo and DeleteFromUrlCache report failures as
 * Win32Exception built from the last Win32 error.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace WebCacheTool
{
	/// <summary>
	/// Finds, reads and deletes entries of the URL cache through wininet.dll.
	/// </summary>
	public class WinInetAPI
	{
		const int ERROR_INSUFFICIENT_BUFFER = 122;

		/// <summary>
		/// PtrToStructure reads the buffer by position, so the field order and types must match the
		/// native layout. The string fields are copied into managed strings, so an entry stays
		/// usable after its buffer is freed.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct INTERNET_CACHE_ENTRY_INFO
		{
			public uint dwStructSize;
			public string lpszSourceUrlName;
			public string lpszLocalFileName;
			public uint CacheEntryType;
			public uint dwUseCount;
			public uint dwHitRate;
			/// <summary>
			/// The entry's size is split into two 32-bit halves: the full size is ((long)dwSizeHigh
			/// &lt;&lt; 32) + dwSizeLow. For example, a high part of 1 with a low part of 0 gives
			/// 4294967296 bytes.
			/// </summary>
			public uint dwSizeLow;
			public uint dwSizeHigh;
			public Win32API.FILETIME LastModifiedTime;
			public Win32API.FILETIME ExpireTime;
			public Win32API.FILETIME LastAccessTime;
			public Win32API.FILETIME LastSyncTime;
			public IntPtr lpHeaderInfo;
			public uint dwHeaderInfoSize;
			public IntPtr lpszFileExtension;
			public uint dwExemptDelta;
		}

		/// <summary>
		/// SetLastError = true is what makes Marshal.GetLastWin32Error meaningful after these
		/// calls.
		/// </summary>
		[DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Ansi, EntryPoint = "FindFirstUrlCacheEntryA")]
		static extern IntPtr FindFirstUrlCacheEntry(string lpszUrlSearchPattern, IntPtr lpFirstCacheEntryInfo, ref int lpdwFirstCacheEntryInfoBufferSize);

		[DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Ansi, EntryPoint = "FindNextUrlCacheEntryA")]
		static extern bool FindNextUrlCacheEntry(IntPtr hFind, IntPtr lpNextCacheEntryInfo, ref int lpdwNextCacheEntryInfoBufferSize);

		[DllImport("wininet.dll", SetLastError = true)]
		static extern bool FindCloseUrlCache(IntPtr hEnumHandle);

		[DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Ansi, EntryPoint = "GetUrlCacheEntryInfoA")]
		static extern bool GetUrlCacheEntryInfo(string lpszUrlName, IntPtr lpCacheEntryInfo, ref int lpdwCacheEntryInfoBufferSize);

		[DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Ansi, EntryPoint = "DeleteUrlCacheEntryA")]
		static extern bool DeleteUrlCacheEntry(string lpszUrlName);

		/// <summary>
		/// Every cache entry whose source URL matches urlPattern as a regular expression: "." for
		/// all, "Cookie:" for cookies.
		/// </summary>
		public static ArrayList FindUrlCacheEntries(string urlPattern)
		{
			ArrayList results = new ArrayList();
			// This is a .NET regular expression applied here, while WinInet's own search pattern
			// is passed as null. IsMatch is not anchored, so "Cookie:" matches anywhere in the
			// url.
			Regex regex = new Regex(urlPattern);
			int size = 1024;
			IntPtr buffer = Marshal.AllocHGlobal(size);
			try
			{
				// The first entry may need more than the 1024-byte guess, in which case size now
				// holds the needed byte count.
				IntPtr hEnum = FindFirstUrlCacheEntry(null, buffer, ref size);
				if (hEnum == IntPtr.Zero && Marshal.GetLastWin32Error() == ERROR_INSUFFICIENT_BUFFER)
				{
					buffer = Marshal.ReAllocHGlobal(buffer, (IntPtr)size);
					hEnum = FindFirstUrlCacheEntry(null, buffer, ref size);
				}
				// An empty cache, or any failure other than a small buffer, gives an empty list.
				if (hEnum == IntPtr.Zero)
					return results;
				bool found = true;
				while (found)
				{
					// The entry is copied out before the next call overwrites the same buffer.
					INTERNET_CACHE_ENTRY_INFO entry = (INTERNET_CACHE_ENTRY_INFO)Marshal.PtrToStructure(buffer, typeof(INTERNET_CACHE_ENTRY_INFO));
					if (regex.IsMatch(entry.lpszSourceUrlName))
						results.Add(entry);
					found = FindNextUrlCacheEntry(hEnum, buffer, ref size);
					// FindNext also reports the end of the enumeration as a failure. Only
					// ERROR_INSUFFICIENT_BUFFER leads to a retry; any other error ends the loop.
					if (!found && Marshal.GetLastWin32Error() == ERROR_INSUFFICIENT_BUFFER)
					{
						// buffer is reassigned, so the finally block frees the latest allocation.
						buffer = Marshal.ReAllocHGlobal(buffer, (IntPtr)size);
						found = FindNextUrlCacheEntry(hEnum, buffer, ref size);
					}
				}
				FindCloseUrlCache(hEnum);
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
			return results;
		}

		/// <summary>
		/// The cache entry of url; an unknown url throws with the system's error message.
		/// </summary>
		public static INTERNET_CACHE_ENTRY_INFO GetUrlCacheEntryInfo(string url)
		{
			int size = 0;
			// Asking with a null buffer and size 0 is expected to fail. For a known url it fails
			// with ERROR_INSUFFICIENT_BUFFER and sets size; any other error is thrown.
			GetUrlCacheEntryInfo(url, IntPtr.Zero, ref size);
			int error = Marshal.GetLastWin32Error();
			if (error != ERROR_INSUFFICIENT_BUFFER)
				throw new Win32Exception(error);
			IntPtr buffer = Marshal.AllocHGlobal(size);
			try
			{
				// The second call gets a buffer of exactly the size Windows reported.
				if (!GetUrlCacheEntryInfo(url, buffer, ref size))
					throw new Win32Exception(Marshal.GetLastWin32Error());
				return (INTERNET_CACHE_ENTRY_INFO)Marshal.PtrToStructure(buffer, typeof(INTERNET_CACHE_ENTRY_INFO));
			}
			finally
			{
				Marshal.FreeHGlobal(buffer);
			}
		}

		/// <summary>
		/// Deletes the cache entry of url; an unknown url throws with the system's error message.
		/// </summary>
		public static void DeleteFromUrlCache(string url)
		{
			if (!DeleteUrlCacheEntry(url))
				throw new Win32Exception(Marshal.GetLastWin32Error());
		}
	}
}
