using System;
using System.Runtime.CompilerServices;

namespace ElleNix
{
    /// <summary>
    /// One row of the cache or cookies grid; nullable dates and Size let the grid show blanks for
    /// missing values.
    /// </summary>
    public class Cache
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cache()
        {
        }

        public string Directory { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public DateTime? Expires { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string FileName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public DateTime? LastAccessed { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public DateTime? LastModified { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string LocalFileName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Null when the entry reports zero bytes; SizeBytes keeps the raw value and stays 0 in
        /// that case.
        /// </summary>
        public long? Size { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public long SizeBytes { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        public string Url { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
