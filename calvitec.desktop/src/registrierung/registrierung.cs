/*
 * Static helpers decide whether the program runs registered, in trial, or must be registered. A
 * license provider is built from the fixed parameter block and a per-user file path. A loaded key
 * counts as valid only when its product info equals a checksum of the name and mail stored under
 * the registry key Config. Results are shared through the static fields _license, _bValid, keyName
 * and keyMail, which UpdateLicenseInfo rewrites after every check or install. Separate web calls
 * register or check a key with a server and record the date in the registry value LC, which Lc
 * compares against a 29-day limit.
 */
using System;
using System.Windows.Forms;
using System.Net;
using calvitec.desktop.Properties;
using Infralution.Licensing.Forms;

namespace calvitec.desktop.registrierung
{
	/// <summary>
	/// Zusammenfassung für registrierung.
	/// </summary>
	public class registrierung
	{
        private const string LICENSE_PARAMETERS = "<EncryptedLicenseParameters>\r\n\t  <ProductName>8WandsDesktop</ProductName>\r\n\t  <RSAKeyValue>\r\n\t    <Modulus>5JGwVSf631gyNC2ffD/4o466c1yk6qMmzfSPfRPsOtFidpPTAtkf1HWvLlsMhkJfu+vw968Nb6szTKxYyO4IeWSAAjbbo5qWqcz7NB7pBt4+a4Gx/Xtwp8uP3+viGifozk6ha/2BtxxxJTs1jIII7xu2qWDEvRz+NJskgufRkhs=</Modulus>\r\n\t    <Exponent>AQAB</Exponent>\r\n\t  </RSAKeyValue>\r\n\t  <DesignSignature>p8CUDcOwKkKZiXB++JRr1DQ7JheG93ejZDBvz/nKETjXQ4olDq3RvxTo+4W7ft/HHn8q0NWHZCo+ckGJQKmRJAj//bsgNETa7Qz4t0BxVj7Xp1/aOObNXxltr0gUJDd22+Bzn6jFks5ZXB80AKnl9GlW1Dn62mzZfwjlMw2aUIA=</DesignSignature>\r\n\t  <RuntimeSignature>063CYHyVPFW7obPCQOaCFS0c8lQ5kJwIttE3miBNX0d5laAxLVr32P0YyVYm0WOW3fa4wlT6qYx34kSKvmo86i45mRRyRr9Lu2RAp5DH4Vq/OuXte6GrIqAumPc2B9gxXcnqpuaCoCd22XOwNg4l9E0tz8yFVFRtL2vHC63/sf8=</RuntimeSignature>\r\n\t  <KeyStrength>7</KeyStrength>\r\n\t</EncryptedLicenseParameters>";
        private const string CHECK_LIC = "http://registration.vendor.example/eightwandsdesktop.php?a=chk";
        private const string SET_LIC = "http://registration.vendor.example/eightwandsdesktop.php?a=reg";
        private const string LM = "&m=";
        private const string LN = "&n=";
        private const string RC = "&r=";
        private const string RG = "&g=9999/12/31";
        private const string TV = "Noch {0} Tage Testversion";

        /// <summary>
        /// Per-user path under local application data; DeleteLicense removes this same file.
        /// </summary>
        public static string licenseFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\8WandsDesktop\8WandsDesktop.lic";
        private static readonly EncryptedLicenseProvider LicenseProvider =
            new EncryptedLicenseProvider(LICENSE_PARAMETERS
              , licenseFile);
		/// <summary>
		/// Last license loaded or validated; null when none is found or a key fails validation.
		/// Cel, get_p and _checkLicense overwrite it, and UpdateLicenseInfo reads it.
		/// </summary>
		private static EncryptedLicense       _license;
        /// <summary>
        /// Only UpdateLicenseInfo sets this flag, and Yep returns it.
        /// </summary>
        private static bool                   _bValid  = false;
		private const  int                    iMONTHS_BACK = -1;
		private const  int                    iVALID_DAYS = 29;

		public static string sTa;

		public static string keyName;
		public static string keyMail;

		/// <summary>
		/// Konstruktor von registrierung.
		/// </summary>
		private registrierung()
		{
		}
        #region Registrieren per PHP 
        /// <summary>
        /// Returns true only when the reply body parses as the integer 1; any network or parse
        /// failure gives false. LC is written only after a reply has parsed, so a failed call
        /// leaves the last-check date unchanged.
        /// </summary>
        public static bool Ir(string n, string m, string r)
        {
            bool bValid = true;

            string szQry = "http://registration.vendor.example/eightwandsdesktop.php?a=reg&n=" + n + "&m=" + m + "&r=" + r + "&g=9999/12/31";

            try
            {
                WebClient wc = new WebClient();
                var data = wc.DownloadData(szQry);
                int result = Convert.ToInt32(System.Text.Encoding.ASCII.GetString(data));                

                // local, wann zuletzt geprüft:
                WindowsRegistry.SetRegistry("", "Config", "LC", DateTime.Today.ToShortDateString());
                
                if (result != 1)
                {
                    bValid = false;
                }
            }
            catch
            {
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Unlike Ir, this writes today as LC before the request, so Lc counts from this attempt
        /// even when the server cannot be reached.
        /// </summary>
        public static bool Cir(string n, string m, string r)
        {
            bool bValid = true;

            // local, wann zuletzt geprüft:
            WindowsRegistry.SetRegistry("", "Config", "LC", DateTime.Today.ToShortDateString());

            string szQry = "http://registration.vendor.example/eightwandsdesktop.php?a=chk&n=" + n + "&m=" + m + "&r=" + r;

            try
            {
                WebClient wc = new WebClient();
                var data = wc.DownloadData(szQry);             
                int result = Convert.ToInt32(System.Text.Encoding.ASCII.GetString(data));                

                if (result != 1)
                {
                    bValid = false;
                }
            }
            catch (Exception)
            {
                bValid = false;
            }

            return bValid;
        }
        #endregion
        //Registrierung
        public static string get_p(int i)
        {
            switch (i)
            {
                case 1:
                    return WindowsRegistry.GetRegistry("", "Config", "Name", "");                    
                case 2:
                    return WindowsRegistry.GetRegistry("", "Config", "Mail", "");                    
                default:
                    _license = LicenseProvider.GetLicense();
                    return _license.LicenseKey;
            }
        }

		/// <summary>
		/// An empty or unparseable LC falls back to exactly one month ago. From 15 May that is 15
		/// April, 30 days back, so the result is false. From 15 March in a non-leap year it is 15
		/// February, 28 days back, so the result is true.
		/// </summary>
		public static bool Lc()
		{
			DateTime dtLC;
			try
			{
				dtLC = (WindowsRegistry.GetRegistry("", "Config", "LC", "")).Length < 1
					? DateTime.Now.AddMonths(-1)
					: Convert.ToDateTime(WindowsRegistry.GetRegistry("", "Config", "LC", ""));
			}
			catch
			{
				dtLC = DateTime.Now.AddMonths(-1);
			}
		    // LC holds a date at midnight and TimeSpan.Days truncates, so a date written 29 days
		    // ago still passes late in the day.
		    return DateTime.Now.Subtract(dtLC).Days <= iVALID_DAYS;
		}

        /// <summary>
        /// More than 30 days in use, or an Invalid monitor, gives false and a null sTa. Otherwise
        /// sTa counts down from 31: 5 days in use shows 26 remaining, and day 30 still shows 1.
        /// </summary>
        public static bool Sta()
        {
            EvaluationMonitor monitor = new RegistryEvaluationMonitor("8.W.D.2018");

            if (monitor.DaysInUse > 30 || monitor.Invalid)
            {   
               sTa = null;
               return false;
            }
            if (monitor.Invalid)
            {
                sTa = null;
               return false;
            }

            sTa = "Noch " + (31 - monitor.DaysInUse) + " Tage Testversion";
            
            return true;
        }
        public const int NL = 0;
        public const int EL = 1;
        public const int FL = 2;
        public const string UR = " (Unregistriert) ";
        public static bool bi = false;
        /// <summary>
        /// Reloads and revalidates the installed license on every call before returning the flag.
        /// </summary>
        public static bool Yep()
		{
			//Check dass Lizenz gültig ist
            _checkLicense();

            return _bValid;
		}

		public static bool Dwr()
		{
			// The dialog is modal, so bValid is read only after it closes.
			frmRegistrierung frmReg = new frmRegistrierung("8Wands Desktop",
				"www.vendor.example");
            frmReg.ShowDialog();
            return frmReg.bValid;
		}

		/// <summary>
		/// A key that fails validation gives an error box and false. A valid key must also match
		/// the checksum of the given name and mail.
		/// </summary>
		public static bool Cel(string szKeyText, string szKeyName, string szKeyMail)
		{
            _license = LicenseProvider.GetLicense();
            _license = LicenseProvider.ValidateLicenseKey(szKeyText);

            if (_license == null)
            {
                MessageBox.Show(Resources.REG_UNGUELTIGER_SCHLUESSEL, Resources.REG_TITLE_UNGUELTIGER_SCHLUESSEL,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ValidLicense(_license, szKeyName, szKeyMail))
            {
                // Name and mail go to the registry before UpdateLicenseInfo runs, because it reads
                // them back from there to set _bValid true.
                WindowsRegistry.SetRegistry("", "Config", "Name", szKeyName);
                WindowsRegistry.SetRegistry("", "Config", "Mail", szKeyMail);

                LicenseProvider.InstallLicense(_license);
                UpdateLicenseInfo();
                return true;
            }

            MessageBox.Show(Resources.REG_KEYS_NOT_MATCH, Resources.REG_KEY_FALSCH, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
		}

		/// <summary>
		/// A loaded key that no longer validates leaves _license null. UpdateLicenseInfo runs in
		/// every case, so the shared state is always rebuilt.
		/// </summary>
		private static void _checkLicense()
		{
            _license = LicenseProvider.GetLicense();
            if (_license != null)
            {
                _license = LicenseProvider.ValidateLicenseKey(_license.LicenseKey);
            }
            UpdateLicenseInfo();
		}

        /// <summary>
        /// The license must not be null. Empty product info fails, and the name is followed
        /// directly by the mail with no separator. Substring(0) yields the whole string.
        /// </summary>
        private static bool ValidLicense(EncryptedLicense license, string licensedName, string licensedMail)
		{
            if (license.ProductInfo.Length < 1) return false;
            return (license.ProductInfo.Substring(0) == LicenseUtilities.Checksum(licensedName + licensedMail));
		}

		/// <summary>
		/// Delete the license file.
		/// </summary>
		public static bool DeleteLicense()
		{
			// File.Delete raises no error when the file is missing but its folder exists, so that
			// case returns true. Access or sharing errors return false.
			try
			{
                System.IO.File.Delete(licenseFile);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
        private static void UpdateLicenseInfo()
        {
            // The state is reset to unregistered first, so the early return for a null license
            // leaves keyName as REG_INFO_NR, an empty mail and _bValid false.
            keyName = Resources.REG_INFO_NR;
            keyMail = "";
            _bValid = false;
            string licensedName = WindowsRegistry.GetRegistry("", "Config", "Name", "");
            string licensedMail = WindowsRegistry.GetRegistry("", "Config", "Mail", "");

            if (_license == null) return;
            if (ValidLicense(_license, licensedName, licensedMail))
            {
                keyName = WindowsRegistry.GetRegistry("", "Config", "Name", "");
                keyMail = WindowsRegistry.GetRegistry("", "Config", "Mail", "");
                _bValid = true;
            }
            else
            {
                // A license that is loaded but does not match the stored name and mail is reported
                // with REG_INFO_ULS instead of REG_INFO_NR.
                keyName = Resources.REG_INFO_ULS;
                _bValid = false;
            }
        }
	}
}
