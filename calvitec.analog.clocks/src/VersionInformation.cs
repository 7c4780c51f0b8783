/*
 * Holds the version parts as string constants and builds the assembly and file version from the
 * first four, joined by dots. Attribute arguments must be compile-time constants, so these fields
 * must stay const.
 */
using VI = calvitec.analog.clocks.VersionInformation;

// Die Version der Assembly kommt aus den Konstanten von VersionInformation (RMJ.RMM.RUP.BUILD).
[assembly: System.Reflection.AssemblyVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]
[assembly: System.Reflection.AssemblyFileVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]

namespace calvitec.analog.clocks
{
    internal class VersionInformation {
        public const string RMJ = "1";
        public const string RMM = "0";
        public const string RUP = "2";
        /// <summary>
        /// With these values, both versions read 1.0.2.10.
        /// </summary>
        public const string BUILD = "10";
        public const string RMU = "";
        public const string COPY_RIGHT = "2014-2021";
        public const string VER_DATUM = "29.12.2021";

		/// <summary>
		/// The private constructor keeps the class from being instantiated; it only holds
		/// constants.
		/// </summary>
		private VersionInformation() { 
		} 
	}
}
