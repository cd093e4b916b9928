/*
 * Decides at startup whether the program may run. It loads settings from the registry and
 * validates the stored registration code, and only when that fails does it consult a
 * registry-backed evaluation monitor. A trial past 45 days, or one the monitor reports invalid,
 * marks the app expired and opens licenseFrm, exiting afterwards if IsExpired is still true.
 * Otherwise the trial form shows the days remaining. When the stored key validates, this method
 * sets neither IsRegistered nor IsExpired.
 */
using System;
using System.Windows.Forms;
using Infralution.Licensing.Forms;

namespace ElleNix
{
    internal class LicenseChecker
    {
        public void CheckLicenseAtStartup()
        {
            // Settings must be read first, since both the provider and the validation below use
            // RegCode.
            SaviorClass.Savior.Read(myApp.mySettings, @"Software\CalleVex");
            EncryptedLicenseProvider encryptedLicenseProvider = new EncryptedLicenseProvider(myApp.LICENSE_PARAMETERS,
                                                                                             myApp.mySettings.RegCode);
            EncryptedLicense encryptedLicense;
            // A null result means the stored code did not validate as a key.
            encryptedLicense = encryptedLicenseProvider.ValidateLicenseKey(myApp.mySettings.RegCode);
            if (encryptedLicense == null)
            {
                myApp.IsRegistered = false; // prevent using
                using (EvaluationMonitor evaluationMonitor = new RegistryEvaluationMonitor("CalleVex Cache and History Reader 4--" + "geheim"))
                {
                    // A DaysInUse value of 46 or more ends the trial, while exactly 45 still
                    // passes to the else branch.
                    if (evaluationMonitor.DaysInUse > 45 || evaluationMonitor.Invalid)
                    {
                        myApp.IsExpired = true;
                        string msg = "Your evaluation has expired.\nPlease enter your license key, or purchase one at www.CalleVex.com.";
                        MessageBox.Show(msg);
                        using (licenseFrm c = new licenseFrm())
                        {
                            c.ShowDialog();
                        }
                        // Checked after the dialog closes; the application exits whenever
                        // IsExpired is still true at this point.
                        if (myApp.IsExpired)
                            Application.Exit();
                    }
                    else
                    {
                        myApp.IsExpired = false; // OK to use for evaluation period
                        // Example: after 30 days in use, 45 - 30 = 15 is shown in the label.
                        int days_left = 45 - evaluationMonitor.DaysInUse;
                        myApp.MyTrialForm.lblRegisteredOrNot.Text = "Trial version.";
                        myApp.MyTrialForm.lblDaysLeft.Text = String.Format("You have {0} days left in your 45 day trial period.", days_left);
                        myApp.MyTrialForm.ShowDialog();
                    }
                }
            }
        }
    }
}
