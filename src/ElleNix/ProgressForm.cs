using System.Windows.Forms;

namespace ElleNix
{
    /// <summary>
    /// A panel with a progress bar, for work that runs longer than a moment.
    /// </summary>
    public class ProgressForm : DevExpress.XtraEditors.XtraUserControl
    {
        public ProgressBar progressBar1 = new ProgressBar();

        public ProgressForm()
        {
            progressBar1.Dock = DockStyle.Top;
            Controls.Add(progressBar1);
        }
    }
}
