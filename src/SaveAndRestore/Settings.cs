/*
 * Serializable settings record; its constructor defaults RegCode to "None" and Skin to "Blue".
 */
using System;

namespace SaveAndRestore
{
    [Serializable]
    public class Settings
    {
        public string RegCode;

        public string Skin;

        public Settings()
        {
            this.RegCode = "None";
            this.Skin = "Blue";
        }

    }
}
