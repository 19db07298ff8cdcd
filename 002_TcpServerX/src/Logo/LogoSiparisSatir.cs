namespace Logo
{
    /// <summary>
    /// Holds one order line (ORFLINE) as static string fields, so there is only one copy for the
    /// whole process.
    /// </summary>
    public struct LogoSiparisSatir
    {
        /// <summary>
        /// Static but not readonly: glblLogo.SetTableNames points it at the firm's and period's
        /// table.
        /// </summary>
        public static string TableName = "LG_001_01_ORFLINE";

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
        public static string ORDFICHEREF;
        public static string STOCKREF;
        public static string LINENO_;
        public static string LINETYPE;
        public static string AMOUNT;
        public static string PRICE;
        public static string TOTAL;
        public static string VAT;
        public static string VATAMNT;
        public static string VATMATRAH;
        public static string UOMREF;
        public static string USREF;
        public static string UINFO1;
        public static string UINFO2;
        public static string PRCURR;
        public static string PRPRICE;
        public static string LINENET;
        public static string DISTCOST;
        public static string DISTDISC;
        public static string DISCPER;
        public static string PRCLISTREF;
        public static string SOURCEINDEX;
        public static string SOURCECOSTGRP;
        public static string CLOSED;
    }
}
