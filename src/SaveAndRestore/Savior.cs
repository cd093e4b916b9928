using System;
using System.Reflection;
using Microsoft.Win32;

namespace SaviorClass
{
    /// <summary>
    /// Saves an object's public fields as values under a key of the current user's registry, and
    /// reads them back.
    /// </summary>
    public class Savior
    {
        /// <summary>
        /// Sets each public field that has a value under keyPath; the others keep what they hold.
        /// </summary>
        public static void Read(object settings, string keyPath)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
            {
                if (key == null)
                    return;
                foreach (FieldInfo field in settings.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object value = key.GetValue(field.Name);
                    if (value != null)
                        field.SetValue(settings, Convert.ChangeType(value, field.FieldType));
                }
            }
        }

        public static void Save(object settings, string keyPath)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
            {
                foreach (FieldInfo field in settings.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object value = field.GetValue(settings);
                    if (value != null)
                        key.SetValue(field.Name, value.ToString());
                }
            }
        }
    }
}
