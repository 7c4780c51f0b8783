using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using calvitec.desktop;
using calvitec.desktop.registrierung;
using Microsoft.Win32;
using Xunit;

// The jobs share the registry and the static record of Backgrounds, so the tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calvitec.tests
{
    internal static class TestSupport
    {
        /// <summary>
        /// The tests begin behind the licence check, as the desktop's apps do: a licence, else the
        /// trial.
        /// </summary>
        public static void Licensed()
        {
            Assert.True(registrierung.Yep() || registrierung.Sta());
        }

        /// <summary>
        /// Clears the desktop's settings and points Startup at a new temporary folder, which it
        /// returns.
        /// </summary>
        public static string FreshStartup()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\calviTec\8WandsDesktop", false);
            Licensed();
            string folder = Path.Combine(Path.GetTempPath(), "calvitec-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            WindowsRegistry.SetRegistry("", "System", "Startup", folder);
            return folder;
        }

        /// <summary>An image read from PNG bytes, as the dialogs get it.</summary>
        public static Image Picture(int width, int height, Color color)
        {
            using (var bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(color);
                return Image.FromStream(new MemoryStream(Backgrounds.GetPic(bmp)));
            }
        }

        public static long AddBackground(string name)
        {
            Backgrounds.szName = name;
            Backgrounds.picThumbnail = Backgrounds.GetPic(Picture(100, 100, Color.Red));
            Backgrounds.picBackground1 = Backgrounds.GetPic(Picture(40, 30, Color.Red));
            Backgrounds.picBackground2 = null;
            var oC = Backgrounds.OpenCustomItemsFile();
            Assert.True(Backgrounds.InsertBackground(oC));
            long id = Backgrounds.GetLastBackgroundNr(oC);
            Backgrounds.CloseCustomItemsFile(oC);
            return id;
        }

        /// <summary>A control or other field of a designer-made form.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
