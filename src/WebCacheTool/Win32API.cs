using System;
using System.Runtime.InteropServices;

namespace WebCacheTool
{
	/// <summary>
	/// Windows FILETIME values: 100-nanosecond ticks since 1601 in UTC, in two 32-bit halves.
	/// </summary>
	public class Win32API
	{
		[StructLayout(LayoutKind.Sequential)]
		public struct FILETIME
		{
			public uint dwLowDateTime;
			public uint dwHighDateTime;
		}

		/// <summary>
		/// The local time of ft.
		/// </summary>
		public static DateTime FromFileTime(FILETIME ft)
		{
			return DateTime.FromFileTime(((long)ft.dwHighDateTime << 32) + ft.dwLowDateTime);
		}

		public static string ToStringFromFileTime(FILETIME ft)
		{
			return FromFileTime(ft).ToString();
		}
	}
}
