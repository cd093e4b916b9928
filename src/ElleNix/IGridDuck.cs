using DevExpress.XtraGrid;

namespace ElleNix
{
    /// <summary>
    /// The commands of a view's grid (history, cookies, cache, favorites), called through
    /// myApp.IGrid on whichever grid is shown.
    /// </summary>
    public interface IGridDuck
    {
        void ClosePreview(GridControl myGrid);
        void CollapseGroups();
        void CopyRows();
        void CopyUrls();
        void DeleteAll();
        void DeleteSelectedRows();
        void DeleteToday();
        void ExpandGroups();
        void ExportToText();
        void ExportToXML();
        void Filter();
        void FilterByDate();
        void GroupByAccessed();
        void GroupByDirectory();
        void GroupByExpires();
        void GroupByModified();
        void GroupBySite();
        void Open();
        void Print();
        void ReadUsingShell();
        void RefreshGrid();
        void RemoveFilter();
        void RemoveGroups();
        void SaveFile();
        void Search();
        void SelectAll();
        void ShowExplorer();
        void SortByModified();
        void WriteFavorites();
    }
}
