namespace ElleNix
{
    /// <summary>
    /// The search input form that myApp.SearchForm keeps.
    /// </summary>
    public class frmInput : DevExpress.XtraEditors.XtraForm
    {
    }
}
