using System;

namespace DuckLow
{
    /// <summary>
    /// Holds one history entry for ReadHistory. That method sets only Site, Url, Title and
    /// LastModified, so LastVisited, LastUpdated and Expires stay at DateTime.MinValue.
    /// </summary>
    public class History
    {
        private string title;
        private string url;
        private string site;

        private DateTime lastVisited;
        private DateTime lastUpdated;
        private DateTime expires;
        private DateTime lastModified;


        public string Site
        {
            get { return site; }
            set { site = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public DateTime LastModified
        {
            get { return lastModified; }
            set { lastModified = value; }
        }

        public DateTime LastVisited
        {
            get { return lastVisited; }
            set { lastVisited = value; }
        }

        public DateTime LastUpdated
        {
            get { return lastUpdated; }
            set { lastUpdated = value; }
        }

        public DateTime Expires
        {
            get { return expires; }
            set { expires = value; }
        }
    }
}
