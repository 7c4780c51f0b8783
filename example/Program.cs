// Beispiel: startet den Hintergrund-Dialog von calvitec.desktop so, wie es eine App des Desktops tut.
using System;
using System.Drawing;
using System.Windows.Forms;
using calvitec.desktop;
using calvitec.desktop.registrierung;

namespace example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The first argument sets the app key that is passed to FormBackground and used when
            // the settings are read back below; without an argument the fixed key is used.
            string appKey = args.Length > 0 ? args[0] : "valsaVexOrganizer";

            // Die Datenbank der eigenen Hintergründe liegt im Ordner des Beispiels.
            WindowsRegistry.SetRegistry("", "System", "Startup", Application.StartupPath);

            // Lizenz, sonst Testversion, sonst Registrierung
            if (!registrierung.Yep())
            {
                if (registrierung.Sta())
                {
                    // While Sta holds, its text is only written to the console and the program
                    // goes on to the dialog.
                    Console.WriteLine(registrierung.sTa);
                }
                else if (!registrierung.Dwr())
                {
                    // When Dwr returns false, the program ends before any form is shown.
                    return;
                }
            }

            // Application.Run blocks until the form closes, so the settings below are read only
            // after the dialog is done.
            Application.Run(new FormBackground(appKey, new Size(1024, 768), new Size(800, 600)));

            // With OneBackground set, the values are read under the empty key shared by all apps,
            // otherwise under appKey.
            string useAppKey = WindowsRegistry.GetRegistry("", "Anzeige", "OneBackground", false) ? "" : appKey;
            Console.WriteLine("Anzeige ({0}): CustomBackground={1} Background={2} Layout={3}; OneBackground={4}",
                useAppKey.Length == 0 ? "alle Apps" : appKey,
                WindowsRegistry.GetRegistry(useAppKey, "Anzeige", "CustomBackground", ""),
                WindowsRegistry.GetRegistry(useAppKey, "Anzeige", "Background", ""),
                WindowsRegistry.GetRegistry(useAppKey, "Anzeige", "Layout", ""),
                WindowsRegistry.GetRegistry("", "Anzeige", "OneBackground", ""));
        }
    }
}
