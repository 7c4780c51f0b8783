/*
 * Drives FormBackground through its private controls, reached by reflection, with settings kept in
 * WindowsRegistry under the app's name or under the empty name shared by all apps. Each test
 * starts from a fresh startup folder, adds custom backgrounds, writes registry values, opens and
 * shows the form, then checks what it displays or what OK writes back.
 */
using System.Drawing;
using System.Windows.Forms;
using calvitec.desktop;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;

namespace calvitec.tests
{
    public class FormBackgroundTests
    {
        private const string APP = "valsaVexOrganizer";

        private static FormBackground Open()
        {
            var form = new FormBackground(APP, new Size(80, 60), new Size(40, 30));
            form.Show();
            return form;
        }

        private static GalleryControlGallery Gallery(FormBackground form)
        {
            // The field name is used as the form spells it, so renaming it there breaks this
            // lookup only at run time.
            return TestSupport.Field<GalleryControl>(form, "GallaryBackgrounds").Gallery;
        }

        [Fact]
        public void ShowsBothGroupsAndTheStoredChoice()
        {
            TestSupport.FreshStartup();
            TestSupport.AddBackground("Wald");
            long id = TestSupport.AddBackground("See");
            WindowsRegistry.SetRegistry(APP, "Anzeige", "CustomBackground", "true");
            WindowsRegistry.SetRegistry(APP, "Anzeige", "Background", id.ToString());
            WindowsRegistry.SetRegistry(APP, "Anzeige", "Layout", "1");

            var form = Open();
            var gallery = Gallery(form);
            // Group 0 holds three built-in backgrounds, captioned S1 to S3, and group 1 holds the
            // two custom ones.
            Assert.Equal(3, gallery.Groups[0].Items.Count);
            Assert.Equal("S3", gallery.Groups[0].Items[2].Caption);
            Assert.Equal(2, gallery.Groups[1].Items.Count);
            // CustomBackground true with Background set to an id checks that custom item, and
            // Delete is enabled while a custom item is checked.
            Assert.Equal("See", gallery.GetCheckedItem().Caption);
            Assert.True(TestSupport.Field<SimpleButton>(form, "ButtonDelete").Enabled);
            Assert.Equal(1, TestSupport.Field<ComboBoxEdit>(form, "ComboLayout").SelectedIndex);
            form.Close();
        }

        [Fact]
        public void OkStoresTheChoiceForTheAppOrForAllApps()
        {
            TestSupport.FreshStartup();
            var form = Open();
            // With nothing stored, the first built-in item is checked.
            Assert.Equal("S1", Gallery(form).GetCheckedItem().Caption);
            Gallery(form).Groups[0].Items[1].Checked = true;
            TestSupport.Field<ComboBoxEdit>(form, "ComboLayout").SelectedIndex = 2;
            TestSupport.Field<SimpleButton>(form, "ButtonOK").PerformClick();
            Assert.Equal("false", WindowsRegistry.GetRegistry(APP, "Anzeige", "CustomBackground", ""));
            // Built-in items are stored by their number counted from 1, so index 1 gives "2"; the
            // layout index is stored as it is.
            Assert.Equal("2", WindowsRegistry.GetRegistry(APP, "Anzeige", "Background", ""));
            Assert.Equal("2", WindowsRegistry.GetRegistry(APP, "Anzeige", "Layout", ""));
            // Without the all-apps box, OneBackground under the shared key is written as false.
            Assert.Equal("false", WindowsRegistry.GetRegistry("", "Anzeige", "OneBackground", ""));

            long id = TestSupport.AddBackground("Wald");
            form = Open();
            // The stored app settings bring S2 back when the form is reopened.
            Assert.Equal("S2", Gallery(form).GetCheckedItem().Caption);
            Gallery(form).Groups[1].Items[0].Checked = true;
            TestSupport.Field<CheckEdit>(form, "CheckAlleApps").Checked = true;
            TestSupport.Field<SimpleButton>(form, "ButtonOK").PerformClick();
            Assert.Equal("true", WindowsRegistry.GetRegistry("", "Anzeige", "CustomBackground", ""));
            Assert.Equal(id.ToString(), WindowsRegistry.GetRegistry("", "Anzeige", "Background", ""));
            Assert.Equal("true", WindowsRegistry.GetRegistry("", "Anzeige", "OneBackground", ""));
            // The all-apps choice goes to the shared key only; the app's own Background keeps "2".
            Assert.Equal("2", WindowsRegistry.GetRegistry(APP, "Anzeige", "Background", ""));
        }

        [Fact]
        public void ABackgroundThatAnAppStillUsesIsKept()
        {
            TestSupport.FreshStartup();
            long id = TestSupport.AddBackground("Wald");
            var form = Open();
            // BackgroundStillinUse is private and is called by reflection; while no app points at
            // the id, it gives false.
            Assert.False((bool)TestSupport.Call(form, "BackgroundStillinUse", id));
            WindowsRegistry.SetRegistry("valsaVexPCChecker", "Anzeige", "CustomBackground", "true");
            WindowsRegistry.SetRegistry("valsaVexPCChecker", "Anzeige", "Background", id.ToString());
            // Another app's settings count: CustomBackground true with Background equal to the id.
            Assert.True((bool)TestSupport.Call(form, "BackgroundStillinUse", id));
            // Chosen for all apps, it is stored under the shared key.
            WindowsRegistry.SetRegistry("valsaVexPCChecker", "Anzeige", "CustomBackground", "false");
            // That app's own flag is turned off, so the next result rests on the shared entries
            // alone.
            WindowsRegistry.SetRegistry("", "Anzeige", "CustomBackground", "true");
            WindowsRegistry.SetRegistry("", "Anzeige", "Background", id.ToString());
            Assert.True((bool)TestSupport.Call(form, "BackgroundStillinUse", id));
            form.Close();
        }
    }
}
