using System;
using VI = calvitec.desktop.tools.VersionInformation;

// Die Version der Assembly kommt aus den Konstanten von VersionInformation (RMJ.RMM.RUP.BUILD).
[assembly: System.Reflection.AssemblyVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]
[assembly: System.Reflection.AssemblyFileVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]

namespace calvitec.desktop.tools
{
    // ------------------------------------------
    // Klasse     : VersionInformation
    // Thema      : Programm Version
    // Datum      : 03.02.2023
    // ------------------------------------------
    // Block: CVS-Header
    //
    // $Date$
    // $Revision$
    // $Source$
    // ------------------------------------------

    internal class VersionInformation
    {
        /// <summary>
        /// These are const strings, so every use inside this assembly gets the value copied in at
        /// compile time. A change takes effect only after rebuilding.
        /// </summary>
        public const string RMJ = "1";
        public const string RMM = "0";
        public const string RUP = "0";
        public const string BUILD = "3";
        public const string RMU = "";
        public const string COPY_RIGHT = "2023";

        public const string VER_DATUM = "03.02.2023";

        /// <summary>
        /// The private constructor prevents instances, because the class only holds constants.
        /// </summary>
        private VersionInformation()
        {
        }
    }
}
