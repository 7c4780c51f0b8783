// Stand-in for the licensing library (namespace Infralution.Licensing.Forms), which no registry
// here serves. Only the members that calvitec.desktop calls. It can verify no key: every key is
// refused, so the licence check of the code stays in force.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Infralution.Licensing.Forms
{
    public class EncryptedLicense
    {
        public EncryptedLicense(string licenseKey, string productInfo)
        {
            LicenseKey = licenseKey;
            ProductInfo = productInfo;
        }

        public string LicenseKey { get; }

        public string ProductInfo { get; }
    }

    /// <summary>
    /// Keeps an installed licence in its licence file (key and product info, a line each).
    /// </summary>
    public class EncryptedLicenseProvider
    {
        private readonly string _licenseFile;

        public EncryptedLicenseProvider(string licenseParameters, string licenseFile)
        {
            // The caller writes the path with backslashes.
            _licenseFile = licenseFile.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>The licence that InstallLicense stored, or null.</summary>
        public EncryptedLicense GetLicense()
        {
            if (!File.Exists(_licenseFile)) return null;
            string[] lines = File.ReadAllLines(_licenseFile);
            return lines.Length < 2 ? null : new EncryptedLicense(lines[0], lines[1]);
        }

        /// <summary>No key can be verified without the vendor's library: always null.</summary>
        public EncryptedLicense ValidateLicenseKey(string licenseKey)
        {
            return null;
        }

        public void InstallLicense(EncryptedLicense license)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_licenseFile));
            File.WriteAllLines(_licenseFile, new[] { license.LicenseKey, license.ProductInfo });
        }
    }

    public static class LicenseUtilities
    {
        /// <summary>The first four bytes of the text's SHA-256 (UTF-8) as hex digits.</summary>
        public static string Checksum(string text)
        {
            using (var sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                return BitConverter.ToString(hash, 0, 4).Replace("-", "");
            }
        }
    }

    public abstract class EvaluationMonitor
    {
        /// <summary>Days since the first use, 1 on the first day.</summary>
        public abstract int DaysInUse { get; }

        /// <summary>True when the stored first day lies after today.</summary>
        public abstract bool Invalid { get; }
    }

    /// <summary>
    /// Stores the day of the first use under its id in the current user's registry.
    /// </summary>
    public class RegistryEvaluationMonitor : EvaluationMonitor
    {
        private const string KEY = @"Software\EvaluationMonitor\";
        private readonly DateTime _firstUse;

        public RegistryEvaluationMonitor(string productId)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY + productId))
            {
                string stored = key.GetValue("FirstUse") as string;
                if (stored == null)
                {
                    stored = DateTime.Today.ToString("yyyy-MM-dd");
                    key.SetValue("FirstUse", stored);
                }
                _firstUse = DateTime.ParseExact(stored, "yyyy-MM-dd", null);
            }
        }

        public override int DaysInUse
        {
            get { return (DateTime.Today - _firstUse).Days + 1; }
        }

        public override bool Invalid
        {
            get { return _firstUse > DateTime.Today; }
        }
    }
}
