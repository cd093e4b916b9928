using System;
using System.IO;

namespace ElleNix
{
    /// <summary>
    /// Reads values from an INI file, such as the [InternetShortcut] URL of a .url file.
    /// </summary>
    public class cINI
    {
        private string path;

        public cINI(string iniPath)
        {
            path = iniPath;
        }

        /// <summary>
        /// The value of key in section, or an empty string when either is missing. Names are
        /// compared without regard to case.
        /// </summary>
        public string ReadValue(string section, string key)
        {
            string current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return string.Empty;
        }
    }
}
