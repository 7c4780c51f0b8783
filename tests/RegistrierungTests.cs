/*
 * Checks the registrierung licence helpers against registry settings, a licence file and the trial
 * monitor's registry key; each test first clears what it depends on.
 */
using System;
using calvitec.desktop;
using calvitec.desktop.registrierung;
using Infralution.Licensing.Forms;
using Microsoft.Win32;
using Xunit;

namespace calvitec.tests
{
    public class RegistrierungTests
    {
        [Fact]
        public void NoValidLicenceLeavesYepFalse()
        {
            TestSupport.FreshStartup();
            // Removes any licence file left by an earlier test, so Yep starts from none.
            registrierung.DeleteLicense();
            Assert.False(registrierung.Yep());

            // A licence file for the stored name and e-mail passes only with a key that checks out.
            WindowsRegistry.SetRegistry("", "Config", "Name", "Erika Muster");
            WindowsRegistry.SetRegistry("", "Config", "Mail", "erika@example.org");
            new EncryptedLicenseProvider("", registrierung.licenseFile).InstallLicense(
                new EncryptedLicense("AAAA-BBBB-CCCC", LicenseUtilities.Checksum("Erika Mustererika@example.org")));
            Assert.False(registrierung.Yep());
            Assert.True(registrierung.DeleteLicense());
        }

        [Fact]
        public void StaGivesTheTrialTextUntilTheTrialEnds()
        {
            const string TRIAL = @"Software\EvaluationMonitor\8.W.D.2018";
            Registry.CurrentUser.DeleteSubKeyTree(TRIAL, false);
            Assert.True(registrierung.Sta());
            // With the key removed, the monitor records today as the first use, and day 1 leaves
            // 30 days.
            Assert.Equal("Noch 30 Tage Testversion", registrierung.sTa);

            Registry.CurrentUser.CreateSubKey(TRIAL).SetValue("FirstUse", DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"));
            // Thirty days back makes DaysInUse 31, past the trial, so Sta gives false and sTa is
            // null.
            Assert.False(registrierung.Sta());
            Assert.Null(registrierung.sTa);
            Registry.CurrentUser.DeleteSubKeyTree(TRIAL, false);
        }

        [Fact]
        public void LcIsTrueRightAfterTheLastCheckIsWritten()
        {
            TestSupport.FreshStartup();
            Assert.False(registrierung.Lc());
            WindowsRegistry.SetRegistry("", "Config", "LC", DateTime.Today.ToShortDateString());
            // Today's date in short form under LC is enough to make Lc true.
            Assert.True(registrierung.Lc());
        }
    }
}
