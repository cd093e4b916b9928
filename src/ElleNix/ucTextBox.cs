/*
 * Shows cookie text in a multiline text box and, on toolbar clicks, either rewrites it as a
 * labelled listing or puts back the text it had before. Translate reads the text as records of
 * nine lines and turns the fifth through eighth lines of each record into two FILETIME dates. It
 * saves the text it replaces in originalCookie, which Original puts back. Clicks are dispatched by
 * the clicked item's caption, and Save, Close and layout changes are passed on to myApp.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using WIN32 = WebCacheTool.Win32API;
using UrlHistoryLibrary;



namespace ElleNix
{
    public partial class ucTextBox : DevExpress.XtraEditors.XtraUserControl
    {
        public ucTextBox()
        {
            InitializeComponent();
        }
        public string originalCookie;
        /// <summary>
        /// Keeps the last output of Translate, so translating that output again leaves
        /// originalCookie unchanged.
        /// </summary>
        private string translatedCookie;

        /// <summary>
        /// Packs the two 32-bit halves into a FILETIME and lets WIN32.FromFileTime do the
        /// conversion.
        /// </summary>
        public static DateTime ReadCookieTime(uint low, uint high)
        {
            WIN32.FILETIME ft = new WIN32.FILETIME() { dwLowDateTime = low, dwHighDateTime = high };
            return WIN32.FromFileTime(ft);
        }

        private void Translate()
        {
            // Captures the text on screen now, unless it is the last translation, so Original
            // restores the cookie as it was shown before it was translated.
            if (textBox1.Text != translatedCookie)
                originalCookie = textBox1.Text;
            // Splitting on '\n' alone leaves a trailing '\r' on each CRLF line; the default
            // UInt32.TryParse style accepts it as trailing white space.
            string[] s = textBox1.Text.Split('\n');

            // Integer division drops a partial record: 20 lines give times = 2 and the last two
            // lines are skipped, and fewer than 9 lines give an empty result.
            int times = s.Length / 9;
            string translated = "";

            for (int j = 0; j < times; j++)
            {
                string name = s[9 * j];
                string value = s[9 * j + 1];
                string site = s[9 * j + 2];
                string secure = s[9 * j + 3];
                UInt32 l, h;
                // A line that fails to parse leaves that half at 0. Offsets 4 and 5 form expires,
                // offsets 6 and 7 form modified, and the ninth line is never read.
                UInt32.TryParse(s[9 * j + 4], out l);
                UInt32.TryParse(s[9 * j + 5], out h);
                DateTime expires = ReadCookieTime(l, h);
                UInt32.TryParse(s[9 * j + 6], out l);
                UInt32.TryParse(s[9 * j + 7], out h);
                DateTime modified = ReadCookieTime(l, h);
                translated = string.Format("{0}Name:  \t{1}\r\nValue: \t{2}\r\nSite: \t{3}\r\nSecure: \t{4}\r\nModified:\t{5} {6}\r\nExpires:\t{7} {8}\r\n***********\r\n", translated, name, value, site, secure, modified.ToLongDateString(), modified.ToShortTimeString(), expires.ToLongDateString(), expires.ToShortTimeString());
            }
            // Stores the output so the check at the top of Translate can recognize it.
            textBox1.Text = translatedCookie = translated;
        }

        private void Original()
        {
            textBox1.Text = originalCookie;
        }

        private void barManager1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Several items share one caption, and each of those items runs the same case; a
            // caption not listed here does nothing.
            switch (e.Item.Caption)
            {
                case "Translate":
                    Translate();
                    break;
                case "Original":
                    Original();
                    break;
                case "Close":
                    {
                        myApp.IGrid.ClosePreview(myApp.Form.MyGrid);
                        break;
                    }
                case "Save":
                    myApp.IGrid.SaveFile();
                    break;
                case "Horizontal":
                    myApp.Form.splitRechts.Horizontal = false;
                    break;
                case "Vertical":
                    myApp.Form.splitRechts.Horizontal = true;
                    break;
            }
        }
    }
}
