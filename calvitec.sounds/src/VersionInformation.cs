/*
 * Holds release data as compile-time string constants; the assembly attributes concatenate four of
 * them, so both versions currently read 1.0.0.3.
 */
using VI = calvitec.sounds.VersionInformation;

// Die Version der Assembly kommt aus den Konstanten von VersionInformation (RMJ.RMM.RUP.BUILD).
[assembly: System.Reflection.AssemblyVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]
[assembly: System.Reflection.AssemblyFileVersion(VI.RMJ + "." + VI.RMM + "." + VI.RUP + "." + VI.BUILD)]

namespace calvitec.sounds
{
	class VersionInformation
	{
		public const string RMJ = "1";
		public const string RMM = "0";
		public const string RUP = "0";
		public const string BUILD = "3";
		public const string RMU = "";
		public const string COPY_RIGHT = "2015-2025";
		public const string VER_DATUM = "21.03.2025";
		
		/// <summary>
		/// The private constructor stops other code from creating instances, so the constants are
		/// read only through the type name.
		/// </summary>
		VersionInformation()
		{
		}
		
	}
}
