/*
 * Holds one entry as Explorer.ReadFromCache fills it. Size is null for zero-byte entries, while
 * SizeBytes holds the raw byte count.
 */
using System;

namespace ElleNix
{
    public class Cache
    {
        public string Directory { get; set; }

        public DateTime? Expires { get; set; }

        public string FileName { get; set; }

        public DateTime? LastAccessed { get; set; }

        public DateTime? LastModified { get; set; }

        public string LocalFileName { get; set; }

        public long? Size { get; set; }

        public long SizeBytes { get; set; }

        public string Url { get; set; }
    }
}
