/*
 * Checks that each named resource set loads from the assembly holding its marker type. It also
 * checks that sample entries come back as Bitmaps or non-empty byte arrays, and that the stored
 * count strings hold the expected values.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using Xunit;

namespace calvitec.tests
{
    public class ResourcesTests
    {
        /// <summary>
        /// Every test instance first asserts that a licence or the trial is active, through
        /// TestSupport.Licensed.
        /// </summary>
        public ResourcesTests()
        {
            TestSupport.Licensed();
        }

        /// <summary>
        /// The base name must be the full embedded name, namespace included; a wrong one fails only
        /// at the first lookup, with MissingManifestResourceException.
        /// </summary>
        private static ResourceManager Resources(string baseName, Type marker)
        {
            return new ResourceManager(baseName, marker.Assembly);
        }

        [Fact]
        public void EachPartLoadsItsImagesAndCountsByName()
        {
            var analog = Resources("calvitec.analog.clocks.AnalogClocks", typeof(calvitec.analog.clocks.clocks));
            Assert.IsType<Bitmap>(analog.GetObject("clock_zb_26"));
            Assert.IsType<Bitmap>(analog.GetObject("clock_sek_1"));
            // The count is a string resource and matches the highest numbered image loaded above,
            // 26.
            Assert.Equal("26", analog.GetString("max_clocks"));

            // The marker type is resolved at run time by assembly and type name rather than by
            // typeof; Assembly.Load throws if that assembly cannot be found.
            var digital = Resources("calvitec.digital.clocks.DigitalClocks", Assembly.Load("calvitec.digital.clocks").GetType("calvitec.digital.clocks.DigitalClocks"));
            Assert.IsType<Bitmap>(digital.GetObject("clock_25_9"));
            Assert.Equal("25", digital.GetString("max_clocks"));

            var mond = Resources("calvitec.desktop.tools.MondPhasenResourcen", typeof(calvitec.desktop.tools.MondPhasen));
            // These entries are raw byte arrays rather than Bitmaps, so the cast throws if an
            // entry has another type.
            Assert.NotEmpty((byte[])mond.GetObject("mondphase_7"));
            var stern = Resources("calvitec.desktop.tools.SternZeichenResourcen", typeof(calvitec.desktop.tools.SternZeichen));
            Assert.NotEmpty((byte[])stern.GetObject("sternzeichen_11"));
            var termin = Resources("calvitec.desktop.tools.TerminIconsResources", typeof(calvitec.desktop.tools.TerminIcons));
            Assert.IsType<Bitmap>(termin.GetObject("termin_icon_48"));
            Assert.Equal("49", termin.GetString("MAX_ICONS"));

            var desktop = Resources("calvitec.desktop.Properties.Resources", typeof(calvitec.desktop.FormBackground));
            Assert.IsType<Bitmap>(desktop.GetObject("ok_22"));
            // Only checks that the message exists and is non-empty, not its text.
            Assert.False(string.IsNullOrEmpty(desktop.GetString("REG_UNGUELTIGER_SCHLUESSEL")));

            var designs = Resources("calvitec.desktop.designs.DesignResources", typeof(calvitec.desktop.designs.Designs));
            Assert.Equal("3", designs.GetString("max_backgrounds"));
            Assert.IsType<Bitmap>(designs.GetObject("thumbnail_3"));
        }
    }
}
