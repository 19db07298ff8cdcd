namespace Logo
{
    /// <summary>
    /// Holds one order header (ORFICHE) as static string fields, so there is only one copy for the
    /// whole process.
    /// </summary>
    public struct LogoSiparisToplam
    {
        /// <summary>
        /// Static but not readonly: glblLogo.SetTableNames points it at the firm's and period's
        /// table.
        /// </summary>
        public static string TableName = "LG_001_01_ORFICHE";

        public const string PrimaryCol = "LOGICALREF";
        public static bool Flg = false;
        public static int CalledFrom = 0;
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;

        public static string Idd;
        public static string ERROR_HOLDER = "";

        /// <summary>
        /// Each column is kept as text and stays null until something assigns it.
        /// </summary>
        public static string LOGICALREF;
        public static string FICHENO;
        public static string DATE_;
        public static string CLIENTREF;
        public static string SOURCEINDEX;
        public static string SOURCECOSTGRP;
        public static string ADDDISCOUNTS;
        public static string TOTALDISCOUNTS;
        public static string TOTALDISCOUNTED;
        public static string TOTALVAT;
        public static string GROSSTOTAL;
        public static string NETTOTAL;
        public static string TRNET;
    }
}
