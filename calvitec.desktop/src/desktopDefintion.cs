/*
 * Declares VersionInfo, a value struct whose constructor copies its seven arguments into the
 * same-named public fields.
 */
namespace calvitec.desktop
{
    public class desktopDefintion
    {
        /// <summary>
        /// A VersionInfo created without this constructor has zero ints and null strings.
        /// </summary>
        public struct VersionInfo

        {
            public int _rmj;
            public int _rmm;
            public int _rup;
            public int _build;
            public string _rmu;
            public string _datum;
            public string _copyright;

            public VersionInfo(int rmj, int rmm, int rup, int build, string rmu, string datum, string copyright)
            {
                _rmj = rmj;
                _rmm = rmm;
                _rup = rup;
                _build = build;
                _rmu = rmu;
                _datum = datum;
                _copyright = copyright;
            }
        }
    }
}
