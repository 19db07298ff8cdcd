namespace Logo
{
    /// <summary>
    /// Holds one general stock-totals row (GNTOTST: the totals over all warehouses) as static string
    /// fields, so there is only one copy for the whole process.
    /// </summary>
    public struct LogoGnTotSt
    {
        /// <summary>
        /// Static but not readonly: glblLogo.SetTableNames points it at the firm's and period's
        /// table.
        /// </summary>
        public static string TableName = "LG_001_01_GNTOTST";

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
        public static string PLNPRODIN;
        public static string PLNPRODOUT;
        public static string PLNOTHERIN;
        public static string PLNOTHEROUT;
        public static string PLNWHOUSEIN;
        public static string PLNWHOUSEOUT;
        public static string TEMPIN;
        public static string TEMPOUT;
        public static string RESERVED;
        public static string ACTPORDER;
        public static string RECEIVED;
        public static string ACTPRODIN;
        public static string ACTOTHERIN;
        public static string ACTSORDER;
        public static string SHIPPED;
        public static string ACTWASTE;
        public static string ACTOTHEROUT;
        public static string TRANSFERRED;
        public static string AVGVALUE;
        public static string AVGCURRVAL;
        public static string PURAMNT;
        public static string PURCASH;
        public static string PURCURR;
        public static string SALAMNT;
        public static string SALCASH;
        public static string SALCURR;
        public static string LASTTRDATE;
        public static string ONHAND;
        public static string ACTWHOUSEIN;
        public static string ACTWHOUSEOUT;
        public static string COUNTADD;
        public static string COUNTDEC;
        public static string DISTRESERVED;
        public static string ONVEHICLE;
        public static string VARIANTREF;
    }
}
