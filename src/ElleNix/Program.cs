/*
 * Starts the WinForms application by showing a splash screen, loading saved settings, working out
 * and creating per-user data folders, recording the executable's folder, enabling DevExpress skins
 * and then running mainForm. Each step stores its result in a static field on myApp rather than
 * returning it. Code reached from mainForm reads those settings and paths, so they are filled in
 * before the form is constructed.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

using System.IO;
using SaveAndRestore;
using System.Resources;
using DevExpress.UserSkins;
using DevExpress.Skins;



namespace ElleNix
{
    /// <summary>
    /// Carries one piece of text to event handlers; Text is a public field, so any handler can
    /// overwrite it.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        public string Text;
        public DataReceivedEventArgs(string text)
        {
            Text = text;
        }
    }




    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        internal static void Main()
        {
            Application.SetCompatibleTextRenderingDefault(false);


            // splashscreen only
            Splash.ShowSplash(300);
            // Processes queued window messages before the slower setup below continues.
            Application.DoEvents();

            // registry instellingen ophalen
            myApp.mySettings = new SaveAndRestore.Settings();
            // The Settings instance starts with its constructor defaults before Read is given it
            // along with the registry path.
            SaviorClass.Savior.Read(myApp.mySettings, @"Software\CalleVex");

            myApp.myAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var d1 = new DirectoryInfo(myApp.myAppData);

            // Failures here are swallowed; if CreateSubdirectory throws, the path fields assigned
            // after it stay null.
            try
            {
                d1.CreateSubdirectory("CalleVex4");
                myApp.myAppDataDuck = string.Format("{0}\\CalleVex4", myApp.myAppData);
                var dDuck = new DirectoryInfo(myApp.myAppDataDuck);
                dDuck.CreateSubdirectory("Favorites");
                myApp.myAppDataDuckFavorites = string.Format("{0}\\Favorites", myApp.myAppDataDuck);
            }
            catch
            {
            }

            int windowsVersion = Environment.OSVersion.Version.Major;
            // Major version 6 covers Vista, 7, 8 and 8.1. On those, LocalLow is derived by
            // appending Low to the Local path, e.g. ...\AppData\Local becomes
            // ...\AppData\LocalLow.
            if (windowsVersion == 6)
            {
                var dInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
                myApp.myAppDataLow = string.Format(@"{0}Low", dInfo);
                var d = new DirectoryInfo(myApp.myAppDataLow);
                myApp.myAppDataLowDuck = myApp.myAppDataLow + @"\DutchDuck4";
                d.CreateSubdirectory("CalleVex4");
            }

            // root van env
            var fileInfo = new FileInfo(Application.ExecutablePath);
            // Folder that contains the running executable, stored on myApp for other code.
            myApp.AppPath = fileInfo.DirectoryName;

            // Skins are enabled and the skin libraries registered before the first form is
            // created.
            DevExpress.Skins.SkinManager.EnableFormSkins();

            DevExpress.UserSkins.OfficeSkins.Register();
            DevExpress.UserSkins.BonusSkins.Register();


            // Application.Run blocks until the form closes, and then the using block disposes it.
            using (Form form = new mainForm())
            {
                Application.Run(form);
            }



        }
    }

}
