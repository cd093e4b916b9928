using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ElleNix
{
    /// <summary>
    /// The splash window shown while the program starts.
    /// </summary>
    public class frmSplash : XtraForm
    {
        public LabelControl labelControl1;

        public frmSplash()
        {
            labelControl1 = new LabelControl();
            labelControl1.Font = new Font(Font.FontFamily, 16F, FontStyle.Bold);
            labelControl1.Location = new Point(30, 60);
            labelControl1.Text = myApp.ApplicationNameAndVersion;
            LabelControl lblLoading = new LabelControl();
            lblLoading.Location = new Point(30, 110);
            lblLoading.Text = "Loading...";
            Controls.Add(labelControl1);
            Controls.Add(lblLoading);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(227, 239, 255);
            ClientSize = new Size(420, 200);
        }
    }

    /// <summary>
    /// Shows the splash window and, when the program is ready, fades it out.
    /// </summary>
    public static class Splash
    {
        private static int fadeTime;

        /// <summary>
        /// Shows the splash window; ms is the time its fade-out takes.
        /// </summary>
        public static void ShowSplash(int ms)
        {
            fadeTime = ms;
            myApp.MySplashForm.Show();
            myApp.MySplashForm.Refresh();
        }

        public static void Fadeout()
        {
            frmSplash splash = myApp.MySplashForm;
            for (int step = 10; step > 0; step--)
            {
                splash.Opacity = step / 10.0;
                splash.Refresh();
                System.Threading.Thread.Sleep(fadeTime / 10);
            }
            splash.Close();
            myApp.MySplashForm = null;
        }
    }
}
