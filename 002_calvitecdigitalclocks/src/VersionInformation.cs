namespace calvitec.digital.clocks
{
    class VersionInformation
    {
        public const string RMJ = "1";
        public const string RMM = "0";
        public const string RUP = "1";
        public const string BUILD = "7";
        public const string RMU = "";
        public const string COPY_RIGHT = "2014-2020";
        public const string VER_DATUM = "12.01.2020";

        /// <summary>
        /// Private constructor stops instances; the class only holds constants.
        /// </summary>
        private VersionInformation()
        {
        }
    }
}
