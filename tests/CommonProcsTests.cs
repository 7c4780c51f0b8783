/*
 * Covers static helpers in commonProcs: fitting a picture into a box with margins, reading dates
 * per culture, naming known colours, formatting the version text and appending to an error log.
 * The constructor runs the licence setup before every test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using calvitec.desktop;
using Xunit;

namespace calvitec.tests
{
    public class CommonProcsTests
    {
        public CommonProcsTests()
        {
            TestSupport.Licensed();
        }

        [Fact]
        public void ResizeImageFitsAndCentresWithMargins()
        {
            var landscape = (Bitmap)commonProcs.ResizeImage(200, 200, TestSupport.Picture(400, 300, Color.Red));
            Assert.Equal(new Size(200, 200), landscape.Size);
            // Scaled to 200 x 150: margins of 25 rows above and below.
            Assert.NotEqual(Color.Red.ToArgb(), landscape.GetPixel(100, 10).ToArgb());
            // Row 30 lies just past the 25-row top margin, and row 170 just before the bottom
            // margin, which starts at row 175.
            Assert.Equal(Color.Red.ToArgb(), landscape.GetPixel(100, 30).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), landscape.GetPixel(100, 170).ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), landscape.GetPixel(100, 190).ToArgb());

            // A portrait picture turns the box: 300 x 400 into 200 x 100 gives 100 x 200, no margin
            // left or right of the 100 x 133 picture.
            var portrait = (Bitmap)commonProcs.ResizeImage(200, 100, TestSupport.Picture(300, 400, Color.Blue));
            Assert.Equal(new Size(100, 200), portrait.Size);
            // The 133 rows leave about 33 rows above and below, so row 10 is margin while column 2
            // is picture.
            Assert.Equal(Color.Blue.ToArgb(), portrait.GetPixel(2, 100).ToArgb());
            Assert.NotEqual(Color.Blue.ToArgb(), portrait.GetPixel(50, 10).ToArgb());
        }

        [Fact]
        public void GetDateReadsDayMonthYearForEachCulture()
        {
            // The en-US text is still read day first, so both give 5 November; the third argument
            // is left empty.
            Assert.Equal(new DateTime(2024, 11, 5), commonProcs.GetDate("05.11.2024", "de-DE", ""));
            Assert.Equal(new DateTime(2024, 11, 5), commonProcs.GetDate("05/11/2024", "en-US", ""));
        }

        [Fact]
        public void GetKnownColorNamesOnlyKnownColors()
        {
            Assert.True(commonProcs.GetKnownColor(Color.Red.ToArgb(), out string name));
            Assert.Equal("Red", name);
            // An ARGB value that matches no named colour gives false and an empty name, not null.
            Assert.False(commonProcs.GetKnownColor(Color.FromArgb(1, 2, 3).ToArgb(), out name));
            Assert.Equal(string.Empty, name);
        }

        [Fact]
        public void GetVersionFormatsTheVersionInfo()
        {
            var info = new desktopDefintion.VersionInfo(1, 1, 0, 7, "b", "22.03.2025", "2017-2025");
            // Major, minor and build are joined with the suffix right after them; the fourth
            // number becomes the Build, the date string follows in parentheses, and the last
            // argument does not appear.
            Assert.Equal("Version: 1.1.0b   Build: 7 (22.03.2025)", commonProcs.GetVersion(info));
        }

        [Fact]
        public void WriteErrorLogAppendsToItsFile()
        {
            // A fresh name for each run keeps lines from earlier runs out of the count.
            string log = "test-" + Guid.NewGuid().ToString("N");
            commonProcs.WriteErrorLog(log, new Exception("erster Fehler"));
            commonProcs.WriteErrorLog(log, "zweiter Fehler");
            string[] lines = File.ReadAllLines(Application.StartupPath + "\\" + log + ".LOG");
            Assert.Equal(2, lines.Length);
            // Each call adds one line that starts with the message and a space, whether it is
            // given an exception or a string.
            Assert.StartsWith("erster Fehler ", lines[0]);
            Assert.StartsWith("zweiter Fehler ", lines[1]);
        }
    }
}
