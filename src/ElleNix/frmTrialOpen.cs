/*
 * Builds a fixed-size trial notice whose two labels the caller fills through the public fields
 * lblRegisteredOrNot and lblDaysLeft. Continue closes it with OK, while Register opens licenseFrm
 * modally and leaves this dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ElleNix
{
    /// <summary>
    /// Tells the user of the trial how many days are left, and offers to register.
    /// </summary>
    public class frmTrialOpen : XtraForm
    {
        public LabelControl lblRegisteredOrNot;
        public LabelControl lblDaysLeft;
        private SimpleButton btnRegister;
        private SimpleButton btnContinue;

        public frmTrialOpen()
        {
            lblRegisteredOrNot = new LabelControl();
            lblRegisteredOrNot.Location = new Point(20, 20);
            // A bold copy of the form's own font, so the status line stands out from the days line
            // under it.
            lblRegisteredOrNot.Font = new Font(Font, FontStyle.Bold);
            lblDaysLeft = new LabelControl();
            lblDaysLeft.Location = new Point(20, 50);
            btnRegister = new SimpleButton();
            btnRegister.Text = "Register";
            btnRegister.Location = new Point(200, 90);
            // Register has no DialogResult, so after the license dialog returns this form stays up
            // until Continue or the close box.
            btnRegister.Click += new EventHandler(btnRegister_Click);
            btnContinue = new SimpleButton();
            btnContinue.Text = "Continue";
            btnContinue.Location = new Point(290, 90);
            btnContinue.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { lblRegisteredOrNot, lblDaysLeft, btnRegister, btnContinue });
            AcceptButton = btnContinue;
            ClientSize = new Size(400, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = myApp.ApplicationNameAndVersion;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // The using block disposes the license form once ShowDialog returns, because a form
            // shown modally is hidden, not disposed, when it closes.
            using (licenseFrm frmLicense = new licenseFrm())
            {
                frmLicense.ShowDialog();
            }
        }
    }
}
