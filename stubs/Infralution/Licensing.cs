// Stand-in for Infralution.Licensing.Forms (not the real library). The licence check stays in
// force: no key is ever valid here, and the evaluation counts its days from the first day of
// use, kept in the current user's registry under the product's name.
using System;
using System.Globalization;
using Microsoft.Win32;

namespace Infralution.Licensing.Forms
{
    public class EncryptedLicense
    {
    }

    public class EncryptedLicenseProvider
    {
        public EncryptedLicenseProvider(string licenseParameters, string licenseKey)
        {
        }

        /// <summary>The licence of key; the stand-in validates none, so it is always null.</summary>
        public EncryptedLicense ValidateLicenseKey(string licenseKey)
        {
            return null;
        }
    }

    public abstract class EvaluationMonitor : IDisposable
    {
        /// <summary>The day of the evaluation that today is: 1 on the first day of use.</summary>
        public abstract int DaysInUse { get; }

        /// <summary>True when the stored first day cannot be read or lies in the future.</summary>
        public abstract bool Invalid { get; }

        public virtual void Dispose()
        {
        }
    }

    public class RegistryEvaluationMonitor : EvaluationMonitor
    {
        public const string KeyPath = @"Software\Evaluation";
        readonly DateTime firstUse;
        readonly bool invalid;

        /// <summary>Reads the first day of use of productName, storing today on the first run.</summary>
        public RegistryEvaluationMonitor(string productName)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                string stored = key.GetValue(productName) as string;
                if (stored == null)
                {
                    stored = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    key.SetValue(productName, stored);
                }
                invalid = !DateTime.TryParseExact(stored, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out firstUse)
                    || firstUse > DateTime.Today;
            }
        }

        public override int DaysInUse
        {
            get { return (DateTime.Today - firstUse).Days + 1; }
        }

        public override bool Invalid
        {
            get { return invalid; }
        }
    }
}
