using System;

namespace ElleNix
{
    /// <summary>
    /// One row of the favorites grid: a .url file, or a folder when Name is empty. Directory is
    /// relative to the Favorites folder; HierarchyID is the chain of IDs from the root.
    /// </summary>
    public class Favorites
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string HierarchyID { get; set; }
        public string Name { get; set; }
        public string Directory { get; set; }
        public string FullName { get; set; }
        public string Url { get; set; }
        public int Depth { get; set; }
        public DateTime Modified { get; set; }
        public DateTime Created { get; set; }
    }
}
