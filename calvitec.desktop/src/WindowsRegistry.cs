using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace calvitec.desktop {
    public class WindowsRegistry {
        #region Konstanten
            /// <summary>
            /// USER_ROOT and COMPANY are not used in this class; KEY_NAME and KEY_SUB must stay in
            /// step, as reads use the full path and deletion the relative one.
            /// </summary>
            private const String USER_ROOT = "HKEY_CURRENT_USER";
            private const String COMPANY = "Software\\calviTec";
            private const String KEY_NAME = "HKEY_CURRENT_USER\\Software\\calviTec\\8WandsDesktop\\";
            private const String KEY_SUB = "Software\\calviTec\\8WandsDesktop\\";
        #endregion

        /// <summary>
        /// Only static members exist, so instances are blocked.
        /// </summary>
        private WindowsRegistry() { }

        /// <summary>
        /// Passing null for szAPP yields the bare application root, so reads and writes then
        /// address values directly under it; the result always ends with a backslash, so szKey is
        /// appended without one.
        /// </summary>
        public static string MakeKey(string szAPP) {
            if (szAPP == null) return KEY_NAME;
            return (KEY_NAME + szAPP + "\\");
        }

        /// <summary>
        /// Liest einen Registry-Eintrag im String-Format
        /// </summary>
        /// <param name="szApp">Anwendungsname (calviTec\\8WandsDesktop\\")</param>
        /// <param name = "szKey" > Registry-Unterschlüssel.Bei "" wird nur der sz Anwendungsname gelesen </param>
        /// <param name = "szWertName" > Registry-Wert-Name </param>
        /// <param name = "szDefaultWert" > Falls der Eintrag fehlt wird sZDefaultWert geliefert </param>
        /// <returns></returns>
        public static string GetRegistry(string szApp, string szKey, string szWertName, string szDefaultWert) {
            try {
                // Registry.GetValue returns null when the key itself is missing and the default
                // only when the value name is missing; a value stored as another type makes the
                // cast throw, which also yields the default.
                var szWert = (string)Microsoft.Win32.Registry.GetValue(MakeKey(szApp) + szKey, szWertName, szDefaultWert);
                return szWert ?? szDefaultWert;
            }
            catch {
                return szDefaultWert;
            }
        }


        /// <summary>
        /// liest einen Registry-Eintrag im "Integer-Format"
        /// </summary>
        /// <param name="szApp">Anwendungsname</param>
        /// <param name="szKey">Registry-Unterschlüssel</param>
        /// <param name="szWertName">Registry-Wert-Name</param>
        /// <param name="iDefaultWert">Falls der Eintrag fehlt wird iDefaultWert geliefert</param>
        /// <returns></returns>
        public static int GetRegistry(string szApp, string szKey, string szWertName, int iDefaultWert) {
            try {
                // GetValue is called twice with the same arguments; a stored value that
                // Convert.ToInt32 cannot parse (e.g. "abc") throws and is caught, so the default
                // comes back instead of an error.
                return Microsoft.Win32.Registry.GetValue(MakeKey(szApp) + szKey, szWertName, iDefaultWert) != null ? Convert.ToInt32(Microsoft.Win32.Registry.GetValue(MakeKey(szApp) + szKey, szWertName, iDefaultWert)) : iDefaultWert;
            }
            catch {
                return iDefaultWert;
            }
        }

        /// <summary>
        /// Liest einen Registry-Eintrag im "BINARY-Format"
        /// </summary>
        /// <param name="szApp">Anwendungsname</param>
        /// <param name="szKey">Registry-Unterschlüssel</param>
        /// <param name="szWertName">Registry-Wert-Name</param>		
        /// <param name="bytDefaultWert">Falls der Eintrag fehlt wird bytDefaultWert geliefert</param>	
        /// <returns></returns>
        public static byte[] GetRegistry(string szApp, string szKey, string szWertName, byte[] bytDefaultWert) {
            try {
                var byWert = (byte[])Microsoft.Win32.Registry.GetValue(MakeKey(szApp) + szKey, szWertName, bytDefaultWert);
                return byWert ?? bytDefaultWert;
            }
            catch {
                return bytDefaultWert;
            }
        }

        /// <summary>
        /// Liest einen Registry-Eintrag im "Boolean-Format"
        /// </summary>
        /// <param name="szApp">Anwendungsname</param>
        /// <param name="szKey">Registry-Unterschlüssel</param>
        /// <param name="szWertName">Registry-Wert-Name</param>
        /// <param name="bDefaultWert">Falls der Eintrag fehlt wird bDefaultWert geliefert</param>
        /// <returns></returns>
        public static bool GetRegistry(string szApp, string szKey, string szWertName, bool bDefaultWert) {
            try {
                object objValue = Microsoft.Win32.Registry.GetValue(MakeKey(szApp) + szKey, szWertName, bDefaultWert);
                // Convert.ToBoolean accepts "True"/"False" strings and numbers (0 is false, any
                // other value true); other text throws and gives the default.
                return objValue != null ? Convert.ToBoolean(objValue) : bDefaultWert;
            }
            catch {
                return bDefaultWert;
            }
        }

        /// <summary>
        /// Schreibt einen Registry-Eintrag im "String-Format"
        /// </summary>
        /// <param name="szApp">Anwendungsname</param>
        /// <param name="szKey">Registry-Unterschlüssel</param>
        /// <param name="szWertName">Registry-Wert-Name</param>
        /// <param name="szWert">Wert den es zu schreiben gilt</param>
        public static bool SetRegistry(string szApp, string szKey, string szWertName, string szWert) {
            try {
                // SetValue creates missing keys along the path, so a first write needs no prior
                // setup; a null value makes it throw and return false.
                Microsoft.Win32.Registry.SetValue(MakeKey(szApp) + szKey, szWertName, szWert);
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Schreibt einen Registry-Eintrag im "Binary-Format"
        /// </summary>
        /// <param name="szApp">Anwendungsname</param>
        /// <param name="szKey">Registry-Unterschlüssel</param>
        /// <param name="szWertName">Registry-Wert-Name</param>
        /// <param name="bytWert">Wert den es zu schreiben gilt</param>
        public static bool SetRegistry(string szApp, string szKey, string szWertName, byte[] bytWert) {
            try {
                Microsoft.Win32.Registry.SetValue(MakeKey(szApp) + szKey, szWertName, bytWert);
                return true;
            }
            catch {
                return false;
            }
        }

        public static bool DelRegistry(string szApp, string szKey) {
            try {
                // If the application key is absent, OpenSubKey returns null, nothing is deleted
                // and true is still returned.
                using (RegistryKey software = Registry.CurrentUser.OpenSubKey(KEY_SUB, true)) {
                    // The subkey path is built as reads and writes build it, so for szApp "Main"
                    // and szKey "Forms" the key "Main\\Forms" below KEY_SUB is deleted;
                    // DeleteSubKey throws if that key still has subkeys or does not exist, giving
                    // false.
                    software?.DeleteSubKey(szApp + "\\" + szKey);
                }
            } catch {
                return false;
            }
            return true;
        }
    }
}
