namespace Logo
{
    /// <summary>
    /// Holds one monthly stock-sales row (STINVENS: sales of an item per warehouse, year and month)
    /// as static string fields, so there is only one copy for the whole process.
    /// </summary>
    public struct LogoStinvens
    {
        /// <summary>
        /// Static but not readonly: glblLogo.SetTableNames points it at the firm's and period's
        /// table.
        /// </summary>
        public static string TableName = "LG_001_01_STINVENS";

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
        public static string STOCKREF;
        public static string INVENNO;
        public static string YEAR_;
        public static string MONTH_;
        public static string SALES_AMOUNT;
        public static string SALES_CASHAMNT;
    }
}
