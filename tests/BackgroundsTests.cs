/*
 * Exercises the custom background store through Backgrounds: a fresh startup folder and records
 * added with TestSupport.AddBackground, then reads, an update, a count and a delete through one
 * handle from OpenCustomItemsFile. GetBackground selects the record that a later UpdateBackground
 * or DeleteBackground acts on, and the static szName carries the new name.
 */
using System.Drawing;
using System.IO;
using calvitec.desktop;
using Xunit;

namespace calvitec.tests
{
    public class BackgroundsTests
    {
        [Fact]
        public void StoreCreatesInsertsReadsUpdatesAndDeletes()
        {
            string folder = TestSupport.FreshStartup();
            Assert.False(Backgrounds.CustomItemsFileExist());

            long id = TestSupport.AddBackground("Wald");
            // The store file appears only once the first background is added.
            Assert.True(File.Exists(Path.Combine(folder, Backgrounds.BG_FILE)));

            Assert.True(Backgrounds.GetCustomBackground(id, out Image bg1, out Image bg2, out Image thumb, out string name));
            Assert.Equal("Wald", name);
            // AddBackground gives only the first picture here, so bg2 is null, and the thumbnail
            // comes back as 100 x 100.
            Assert.Equal(new Size(40, 30), bg1.Size);
            Assert.Null(bg2);
            Assert.Equal(new Size(100, 100), thumb.Size);

            var oC = Backgrounds.OpenCustomItemsFile();
            Assert.True(Backgrounds.GetBackground(oC, id));
            Backgrounds.szName = "See";
            Assert.True(Backgrounds.UpdateBackground(oC));
            long second = TestSupport.AddBackground("Berg");
            Assert.Equal(2, Backgrounds.GetAnzahlBackgrounds(oC));
            Assert.True(Backgrounds.GetBackground(oC, second));
            // Deletes the record selected just above, the second one, and leaves the first.
            Assert.True(Backgrounds.DeleteBackground(oC));
            Assert.Equal(1, Backgrounds.GetAnzahlBackgrounds(oC));
            // The last number does not go down after a delete.
            Assert.Equal(second, Backgrounds.GetLastBackgroundNr(oC));
            Backgrounds.CloseCustomItemsFile(oC);

            Assert.True(Backgrounds.GetCustomBackground(id, out bg1, out bg2));
            Assert.Equal(new Size(40, 30), bg1.Size);
            // The name change made through the handle is seen here after CloseCustomItemsFile.
            Assert.True(Backgrounds.GetCustomBackground(id, out bg1, out bg2, out thumb, out name));
            Assert.Equal("See", name);
            Assert.False(Backgrounds.GetCustomBackground(second, out bg1, out bg2, out thumb, out name));
        }

        [Fact]
        public void NoStoreWhereTheStartupFolderIsMissing()
        {
            string folder = TestSupport.FreshStartup();
            Directory.Delete(folder);
            // Without the startup folder no store can be opened, and the lookup reports false
            // instead of throwing.
            Assert.Null(Backgrounds.OpenCustomItemsFile());
            Assert.False(Backgrounds.GetCustomBackground(1, out Image bg1, out Image bg2));
        }
    }
}
