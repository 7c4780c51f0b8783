/*
 * Tests the registry helpers on a cleared settings tree. Each GetRegistry overload returns its
 * default while a value is missing, returns the stored value after SetRegistry, and falls back to
 * the default when the stored value does not convert to the requested type. DelRegistry removes a
 * key once and then reports false.
 */
using calvitec.desktop;
using Xunit;

namespace calvitec.tests
{
    public class WindowsRegistryTests
    {
        [Fact]
        public void EachGetGivesBackWhatWasStoredOrItsDefault()
        {
            // FreshStartup deletes the settings subtree first, so every value starts missing and
            // the defaults come back.
            TestSupport.FreshStartup();
            Assert.Equal("leer", WindowsRegistry.GetRegistry("App", "Test", "Text", "leer"));
            Assert.Equal(7, WindowsRegistry.GetRegistry("App", "Test", "Zahl", 7));
            Assert.True(WindowsRegistry.GetRegistry("App", "Test", "Schalter", true));
            Assert.Equal(new byte[] { 9 }, WindowsRegistry.GetRegistry("App", "Test", "Daten", new byte[] { 9 }));

            Assert.True(WindowsRegistry.SetRegistry("App", "Test", "Text", "Wert"));
            // Numbers and booleans are stored as strings and converted on reading: "42" gives 42
            // and "false" gives false.
            Assert.True(WindowsRegistry.SetRegistry("App", "Test", "Zahl", "42"));
            Assert.True(WindowsRegistry.SetRegistry("App", "Test", "Schalter", "false"));
            Assert.True(WindowsRegistry.SetRegistry("App", "Test", "Daten", new byte[] { 1, 2, 3 }));
            Assert.Equal("Wert", WindowsRegistry.GetRegistry("App", "Test", "Text", "leer"));
            Assert.Equal(42, WindowsRegistry.GetRegistry("App", "Test", "Zahl", 7));
            Assert.False(WindowsRegistry.GetRegistry("App", "Test", "Schalter", true));
            Assert.Equal(new byte[] { 1, 2, 3 }, WindowsRegistry.GetRegistry("App", "Test", "Daten", new byte[0]));

            // Values that do not convert give the default.
            Assert.Equal(7, WindowsRegistry.GetRegistry("App", "Test", "Text", 7));
            // The stored text "Wert" is no boolean, so the true that comes back is the fallback
            // default, not a parsed value.
            Assert.True(WindowsRegistry.GetRegistry("App", "Test", "Text", true));
            Assert.Equal(new byte[] { 9 }, WindowsRegistry.GetRegistry("App", "Test", "Text", new byte[] { 9 }));
            // A byte array read as a string also falls back to the default.
            Assert.Equal("leer", WindowsRegistry.GetRegistry("App", "Test", "Daten", "leer"));
        }

        [Fact]
        public void DelRegistryRemovesTheKey()
        {
            TestSupport.FreshStartup();
            WindowsRegistry.SetRegistry("App", "Test", "Text", "Wert");
            Assert.True(WindowsRegistry.DelRegistry("App", "Test"));
            Assert.Equal("leer", WindowsRegistry.GetRegistry("App", "Test", "Text", "leer"));
            // A second delete finds nothing, so it returns false rather than throwing.
            Assert.False(WindowsRegistry.DelRegistry("App", "Test"));
        }
    }
}
