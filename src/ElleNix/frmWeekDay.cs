namespace ElleNix
{
    /// <summary>
    /// The week day form that myApp.WeekDayForm keeps.
    /// </summary>
    public class frmWeekDay : DevExpress.XtraEditors.XtraForm
    {
    }
}
