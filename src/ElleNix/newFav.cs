/*
 * Mutable record for one favorites item, exposing only get/set properties: numeric ID and
 * ParentID, Name, Folder, an IsFolder flag, Url and Depth. Nothing here validates values or links
 * entries, so any tree structure depends entirely on the code that fills ParentID and Depth.
 */
namespace ElleNix
{
    class newFav
    {
        private int _id;
        private int _parentID;
        private string _name;
        private string _folder;
        private bool _isFolder;
        private string _url;
        private int _depth;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public int ParentID
        {
            get { return _parentID; }
            set { _parentID = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Folder
        {
            get { return _folder; }
            set { _folder = value; }
        }
        public bool IsFolder
        {
            get { return _isFolder; }
            set { _isFolder = value; }
        }
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        public int Depth
        {
            get { return _depth; }
            set { _depth = value; }
        }
    }
}
