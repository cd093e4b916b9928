/*
 * Holds process-wide state in static members: startup paths, loaded settings, the main form, date,
 * hour and weekday values, and single shared instances of helper forms. Each form getter creates
 * its form on first read and returns that same instance afterwards, so every caller shares one
 * window and its state. Some getters query the environment on every read (administrator role,
 * Internet Explorer version), while the Windows major version is read once and cached. The
 * assembly accessors read attributes of the executing assembly for display text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Principal;
using Microsoft.Win32;
using System.Threading;
using SaveAndRestore;
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace ElleNix
{
    class myApp
    {
        static public Actions Actions;
        static public string AppPath;
        static public mainForm Form; // mainform

        static public Settings mySettings;
        /// <summary>
        /// Four categories, numbered 0 to 3 in the order History, Cookies, Cache, Favorites.
        /// </summary>
        public enum progState
        { History, Cookies, Cache, Favorites };

        static public IGridDuck IGrid;

        /// <summary>
        /// Program.Main fills these paths; the two Low paths stay null unless the OS major version
        /// is 6.
        /// </summary>
        static public string myAppData;
        static public string myAppDataDuck;
        static public string myAppDataDuckFavorites;
        static public string myAppDataLow;
        static public string myAppDataLowDuck;

        static public bool IsExpired;
        static public bool IsRegistered;
        /// <summary>
        /// XML block of license parameters holding an RSA key value, design and runtime signatures
        /// and a key strength, joined into one string.
        /// </summary>
        static public string LICENSE_PARAMETERS =
"<LicenseParameters>" +
"<RSAKeyValue>" +
"<Modulus>YOUR_LICENSE_MODULUS</Modulus>" +
"<Exponent>AQAB</Exponent>" +
"</RSAKeyValue>" +
"<DesignSignature>YOUR_DESIGN_SIGNATURE</DesignSignature>" +
"<RuntimeSignature>YOUR_RUNTIME_SIGNATURE</RuntimeSignature>" +
"<KeyStrength>7</KeyStrength>" +
"</LicenseParameters>";

        static public string myFileName;
        static public string mySearchTerm;
        static public string myUrl;

        static private string applicationNameAndVersion;

        static private bool _isIE9;

        /// <summary>
        /// Plain static storage with no validation; nothing here checks that fromDatum comes before
        /// toDatum.
        /// </summary>
        static public DateTime fromDatum
        {
            get { return _fromDatum; }
            set { _fromDatum = value; }
        }

        static public bool HistoryReadUsingShell
        {
            get { return _HistoryReadUsingShell; }
            set { _HistoryReadUsingShell = value; }
        }

        /// <summary>
        /// Checks the current Windows identity for the built-in Administrators role on every read.
        /// The result goes into _isAdministrator, which is only ever set to true, so after one
        /// positive check every later read returns true.
        /// </summary>
        static public bool IsAdministrator
        {
            get
            {
                WindowsPrincipal wp = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                if (wp.IsInRole(WindowsBuiltInRole.Administrator))
                {
                    _isAdministrator = true;
                }
                return _isAdministrator;
            }
        }

        /// <summary>
        /// Opens HKLM SOFTWARE\Microsoft\Internet Explorer on every read and returns true when the
        /// Version text starts with 9, e.g. 9.0.8112.16421 gives true and 8.0.7601.17514 gives
        /// false.
        /// </summary>
        static public bool IsIE9
        {
            get
            {
                RegistryKey rkey = Registry.LocalMachine;
                string key = @"SOFTWARE\Microsoft\Internet Explorer";
                rkey = rkey.OpenSubKey(key);
                object ieval = rkey.GetValue("Version");
                rkey.Close();
                string s = ieval.ToString();
                if (s.StartsWith("9"))
                {
                    return true;
                }

                return false;
            }
            set { _isIE9 = value; }
        }

        /// <summary>
        /// True for any Windows major version 6, so Vista, 7, 8 and 8.1 all count.
        /// </summary>
        static public bool IsVista
        {
            get
            {
                if (MyWindowsVersion == 6)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Built on first read; the setter can replace the instance, or set it to null so that the
        /// next read builds a new one.
        /// </summary>
        static public frmSplash MySplashForm
        {
            get
            {
                // frmSplash  
                if (_mySplashForm == null)
                {
                    _mySplashForm = new frmSplash();
                }
                return _mySplashForm;
            }

            set { _mySplashForm = value; }
        }

        /// <summary>
        /// Zero marks "not yet read", because no Windows release reports major version 0; the first
        /// read caches the real value.
        /// </summary>
        static public int MyWindowsVersion
        {
            get
            {
                // windows versie ophalen
                if (_myWindowsVersion == 0)
                {
                    _myWindowsVersion = Environment.OSVersion.Version.Major;
                }
                return _myWindowsVersion;
            }
        }

        /// <summary>
        /// This getter and the two below have no setter, so once built, their instances cannot be
        /// replaced from outside.
        /// </summary>
        static public frmInput SearchForm
        {
            get
            {

                // SearchForm
                if (searchForm == null)
                {
                    searchForm = new frmInput();
                }

                return searchForm;
            }
        }

        static public frmWeekDay WeekDayForm
        {
            get
            {
                // WeekDayForm
                if (weekDayForm == null)
                {
                    weekDayForm = new frmWeekDay();
                }

                return weekDayForm;
            }
        }
        static public frmDateTime DateTimeForm
        {
            get
            {
                // DateTimeForm
                if (_DateTimeForm == null)
                {
                    _DateTimeForm = new frmDateTime();
                }
                return _DateTimeForm;
            }
        }

        /// <summary>
        /// Unlike the three getters above, this one has a setter, so callers can swap or reset the
        /// trial form.
        /// </summary>
        static public frmTrialOpen MyTrialForm
        {
            get
            {
                // MyTrialForm
                if (_myTrialForm == null)
                {
                    _myTrialForm = new frmTrialOpen();
                }
                return _myTrialForm;
            }

            set { _myTrialForm = value; }
        }

        static public Thread mySplashThread;

        #region Assembly Attribute Accessors
        /// <summary>
        /// Built once from title and version, e.g. title Tool and version 4.1.2 give "Tool 4.1.2";
        /// assigning null makes the next read rebuild it.
        /// </summary>
        static public string ApplicationNameAndVersion
        {
            get
            {
                if (applicationNameAndVersion == null)
                {
                    applicationNameAndVersion = string.Format("{0} {1}", AssemblyTitle, AssemblyVersion);
                }
                return applicationNameAndVersion;
            }

            set { applicationNameAndVersion = value; }
        }

        /// <summary>
        /// Like the three accessors below it, this returns an empty string when the attribute is
        /// absent and otherwise uses the first attribute found.
        /// </summary>
        public static string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public static string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public static string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                    return "";
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If at least one Title attribute is found
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion
        {
            get
            {
                string lsVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                int liVersion = lsVersion.LastIndexOf(".");
                lsVersion = lsVersion.Substring(0, liVersion);
                return lsVersion;
            }
        }
        #endregion

        static private bool _isAdministrator;
        static private frmSplash _mySplashForm;
        private static frmTrialOpen _myTrialForm;
        private static int _myWindowsVersion;
        private static frmWeekDay weekDayForm;
        private static frmInput searchForm;
        private static DateTime _fromDatum;
        private static bool _HistoryReadUsingShell;
        private static frmDateTime _DateTimeForm;
        static private int _fromHour;
        static private int _toHour;
        static private int _weekDayInt;
        private static DateTime _toDatum;

        /// <summary>
        /// FromHour, ToHour and WeekDayInt store whatever value is assigned, with no range checks.
        /// </summary>
        static public int FromHour
        {
            get { return _fromHour; }
            set { _fromHour = value; }
        }

        static public int ToHour
        {
            get { return _toHour; }
            set { _toHour = value; }
        }

        static public int WeekDayInt
        {
            get { return _weekDayInt; }
            set { _weekDayInt = value; }
        }

        static public DateTime toDatum
        {
            get { return _toDatum; }
            set { _toDatum = value; }
        }


    }
}
