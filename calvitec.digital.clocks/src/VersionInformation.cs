/*
 * Keeps the version parts as string constants, which the assembly attributes join with dots into
 * assembly and file version 1.0.1.7.
 */
using VI = calvitec.digital.clocks.VersionInformation;

// Die Version der Assembly kommt aus den Konstanten von VersionInformation (RMJ.RMM.RUP.BUILD).
[assembly: System.Reflection.AssemblyVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]
[assembly: System.Reflection.AssemblyFileVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]

namespace calvitec.digital.clocks
{
    class VersionInformation
    {
        /// <summary>
        /// These must stay const, since attribute arguments need compile-time constant values.
        /// </summary>
        public const string RMJ = "1";
        public const string RMM = "0";
        public const string RUP = "1";
        public const string BUILD = "7";
        public const string RMU = "";
        public const string COPY_RIGHT = "2014-2020";
        public const string VER_DATUM = "12.01.2020";

        /// <summary>
        /// The private constructor stops instances, so the class only holds constants.
        /// </summary>
        private VersionInformation()
        {
        }
    }
}
