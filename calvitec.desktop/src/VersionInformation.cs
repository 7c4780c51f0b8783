using VI = calvitec.desktop.VersionInformation;

// Die Version der Assembly kommt aus den Konstanten von VersionInformation (RMJ.RMM.RUP.BUILD).
[assembly: System.Reflection.AssemblyVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]
[assembly: System.Reflection.AssemblyFileVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]

namespace calvitec.desktop
{
    /// <summary>
    /// Information vom Produzent aufbau:
    /// -RMJ---RMM---RUP---BUILD---RMU-
    /// 1     1     0012  7           (Änderungsstufe   - Release ohne RMU)
    /// 1     0     0008  30          (Änderungsstufe   - Release ohne RMU)
    /// 1.10.0  01   norm                        (Alpha    - Release für internen Tests)
    /// 1.5.0   23   uRC2                        (Beta     - Freigabe an ausgewählte Kunden)
    /// 1.5.0   17   uRC3                        (Release-Candidat - Normaler Release für alle Kunden)
    /// </summary>
    internal class VersionInformation
    {
        /// <summary>
        /// ///Führende Stelle des aktuellen Hauptreleases. Dies ist die einzige Ziffer, 
        /// die verwendet wird, um eine neue Veröffentlichung anzuzeigen, die signifikante Änderungen mit sich bringt, 
        /// bisher mit 1 kodiert
        /// /// </summary>
        public const string RMJ = "1";

        /// <summary>
        ///  Hauptversion dieser Veröffentlichung. Wie Release Major, beinhaltet allerdings geringere Änderungen für diese Version
        /// </summary>
        public const string RMM = "1";

        /// <summary>
        /// Drittstelle des aktuellen Hauptreleases. Diese Nummer wird erhöht, wenn kleinere Änderungen vorgenommen werden.
        /// </summary>
        public const string RUP = "0";
        /// <summary>
        /// Diese beiden Stellen geben die Build-Version an, wobei die erste den Versionstyp angibt und die zweite die fortschreitende Versionsnummer kodiert.
        /// </summary>
        public const string BUILD = "7";
        /// <summary>
        /// Diese dient nur zur Anzeige für Kunden und wird verwendet, um Hardwareänderungen anzuzeigen, wenn die gleiche Hauptversion der Software verwendet wird 
        ///(sofern nicht RMU = “-“ voransteht)
        /// </summary>
        public const string RMU = "";

        /// <summary>
        /// COPYRIGHT
        /// </summary>
        public const string COPY_RIGHT = "2017-2025";

        /// <summary>
        /// Kept as text in day.month.year form. Nothing here parses it.
        /// </summary>
        public const string VER_DATUM = "22.03.2025";
        /// <summary>
        /// The private constructor blocks instances, so the class serves only as a holder of
        /// constants.
        /// </summary>
        private VersionInformation()
        {

        }
    }
}
