/*
 * Provides the dialog where a license key is entered. Validate checks the typed key with a
 * provider built from the app's license parameters. A key that validates becomes RegCode, is saved
 * to the registry, and closes both this form and the trial form. An invalid key only shows a
 * message and leaves the form open. Buy now opens the vendor site in the default browser, and Exit
 * closes the form. Main can also run the form by itself.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infralution.Licensing.Forms;

namespace ElleNix
{
    public class licenseFrm : XtraForm
    {
        private SimpleButton cmdBuyNow;
        private Container components;
        private Label lblKey;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private TextBox txtKey;

        public licenseFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from the finalizer;
        /// the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            DateTime t = new DateTime();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text;
            EncryptedLicenseProvider encryptedLicenseProvider = new EncryptedLicenseProvider(myApp.LICENSE_PARAMETERS,
                                                                                             myApp.mySettings.RegCode);
            EncryptedLicense l;
            // Null means the typed key did not validate, so exactly one of the two branches below
            // runs.
            l = encryptedLicenseProvider.ValidateLicenseKey(key);
            if (l == null)
            {
                MessageBox.Show("Key is invalid");
            }
            if (l != null)
            {
                MessageBox.Show("Thank you for ordering CalleVex!");
                // RegCode is updated before the save, so the next startup check reads the new key.
                myApp.mySettings.RegCode = key;
                SaviorClass.Savior.Save(myApp.mySettings, @"Software\CalleVex");
                Close();
                myApp.MyTrialForm.Close();
            }
        }

        private void cmdBuyNow_Click(object sender, EventArgs e)
        {
            // A URL as FileName opens in the default browser through shell execute, which is the
            // default on .NET Framework.
            var browser = new Process { StartInfo = { FileName = "http://www.callevex.com" } };
            browser.Start();
        }

        /// <summary>
        /// Returns true when every set bit of one value is also set in the other. For example, 4
        /// and 6 give 4 &amp; 6 = 4, which equals nVal1, so the result is true. With 3 and 4, 3
        /// &amp; 4 = 0, which matches neither value, so the result is false. A zero argument always
        /// yields true.
        /// </summary>
        private bool IsTrue(int nVal1, int nVal2)
        {
            const bool retVal = false;
            if ((nVal1 & nVal2) == nVal1 || (nVal1 & nVal2) == nVal2)
            {
                return true;
            }
            else return retVal;
        }

        private void lblKey_Click(object sender, EventArgs e)
        {
        }

        private void licenseFrm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Windows Forms requires a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new licenseFrm());
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtKey_TextChanged(object sender, EventArgs e)
        {
        }

        private bool ValidateLicense()
        {
            const bool b = false;
            string sUsername = txtKey.Text;
            return true;
        }

        /// <summary>
        /// Validate is wired to btnValidate_Click and Exit to simpleButton1_Click. The form opens
        /// centered and stays out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(licenseFrm));
            lblKey = new Label();
            txtKey = new TextBox();
            simpleButton1 = new SimpleButton();
            simpleButton2 = new SimpleButton();
            cmdBuyNow = new SimpleButton();
            SuspendLayout();
            // 
            // lblKey
            // 
            lblKey.Location = new Point(32, 8);
            lblKey.Name = "lblKey";
            lblKey.Size = new Size(209, 24);
            lblKey.TabIndex = 0;
            lblKey.Text = "Enter your license key:";
            lblKey.Click += new EventHandler(lblKey_Click);
            // 
            // txtKey
            // 
            txtKey.Location = new Point(34, 48);
            txtKey.Name = "txtKey";
            txtKey.Size = new Size(240, 21);
            txtKey.TabIndex = 1;
            txtKey.TextChanged += new EventHandler(txtKey_TextChanged);
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(352, 79);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(90, 25);
            simpleButton1.TabIndex = 4;
            simpleButton1.Text = "Exit";
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new Point(352, 42);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(90, 25);
            simpleButton2.TabIndex = 5;
            simpleButton2.Text = "Validate";
            simpleButton2.Click += new EventHandler(btnValidate_Click);
            // 
            // cmdBuyNow
            // 
            cmdBuyNow.Location = new Point(352, 2);
            cmdBuyNow.Name = "cmdBuyNow";
            cmdBuyNow.Size = new Size(90, 30);
            cmdBuyNow.TabIndex = 6;
            cmdBuyNow.Text = "Buy now";
            cmdBuyNow.Click += new EventHandler(cmdBuyNow_Click);
            // 
            // licenseFrm
            // 
            AutoScaleBaseSize = new Size(5, 14);
            ClientSize = new Size(584, 131);
            Controls.Add(cmdBuyNow);
            Controls.Add(simpleButton2);
            Controls.Add(simpleButton1);
            Controls.Add(txtKey);
            Controls.Add(lblKey);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "licenseFrm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Register CalleVex IE History Viewer";
            Load += new EventHandler(licenseFrm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
