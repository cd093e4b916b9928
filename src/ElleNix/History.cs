/*
 * Holds one browsing-history record as plain get/set properties with no validation or logic of its
 * own: URL, title and site, last visit, expiry, and a last-modified value split into a DateTime
 * and a separate TimeSpan.
 */
using System;

namespace ElleNix
{
    public class History
    {
        /// <summary>
        /// Nullable, so a record can have no expiry at all; non-nullable fields such as
        /// lastModifiedDate instead default to DateTime.MinValue when never set.
        /// </summary>
        private DateTime? expires;
        private DateTime lastModifiedDate;
        private TimeSpan lastModifiedTime;
        /// <summary>
        /// Null means no last-visit value was assigned.
        /// </summary>
        private DateTime? lastVisited;
        private string site;
        private string title;
        private string url;

        public History()
        {
        }

        public DateTime? Expires
        {
            get { return expires; }
            set { expires = value; }
        }

        public DateTime LastModifiedDate
        {
            get { return lastModifiedDate; }
            set { lastModifiedDate = value; }
        }

        public TimeSpan LastModifiedTime
        {
            get { return lastModifiedTime; }
            set { lastModifiedTime = value; }
        }

        public DateTime? LastVisited
        {
            get { return lastVisited; }
            set { lastVisited = value; }
        }

        public string Site
        {
            get { return site; }
            set { site = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }
    }
}
