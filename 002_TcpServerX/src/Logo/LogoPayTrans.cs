using System;

namespace Logo
{
    /// <summary>
    /// Every member is static or const, so the struct keeps no per-instance data: all code in the
    /// process reads and overwrites the same single set of values.
    /// </summary>
    public struct LogoPayTrans
    {
        /// <summary>
        /// Holds the same text as the name of the LOGICALREF field below.
        /// </summary>
        public const string PrimaryCol = "LOGICALREF";
        /// <summary>
        /// Being const, these numbers are copied into calling assemblies at compile time, so
        /// changing them means rebuilding those callers too.
        /// </summary>
        public const int FORM_ID = 117;
        public const int FORM_ID2 = 1172;

        /// <summary>
        /// All column fields are strings that start as null rather than empty. TableName is the
        /// only one with a preset value, and ERROR_HOLDER starts empty.
        /// </summary>
        public static String Idd = null,
        LOGICALREF = null,
        CARDREF = null,
        DATE_ = null,
        MODULENR = null,
        SIGN = null,
        FICHEREF = null,
        FICHELINEREF = null,
        TRCODE = null,
        TOTAL = null,
        PAID = null,
        EARLYINTRATE = null,
        LATELYINTRATE = null,
        CROSSREF = null,
        PAIDINCASH = null,
        CANCELLED = null,
        PROCDATE = null,
        TRCURR = null,
        TRRATE = null,
        REPORTRATE = null,
        MODIFIED = null,
        REMINDLEV = null,
        REMINDSENT = null,
        CROSSCURR = null,
        CROSSTOTAL = null,
        DISCFLAG = null,
        SITEID = null,
        ORGLOGICREF = null,
        WFSTATUS = null,
        CLOSINGRATE = null,
        DISCDUEDATE = null,
        OPSTAT = null,
        RECSTATUS = null,
        INFIDX = null,
        PAYNO = null,
        DELAYTOTAL = null,
        LASTSENDREMLEV = null,
        POINTTRANS = null,
        BANKPAYDATE = null,
        POSCOMSN = null,
        POINTCOMSN = null,
        BANKACCREF = null,
        PAYMENTTYPE = null,
        CASHACCREF = null,
        TRNET = null,
        REPAYPLANREF = null,
        DUEDIFFCOMSN = null,
        CALCTYPE = null,
        NETTOTAL = null,
        REPYPLNAPPLIED = null,
        PAYTRCURR = null,
        PAYTRRATE = null,
        PAYTRNET = null,
        BNTRCREATED = null,
        BNFCHREF = null,
        BNFLNREF = null,
        INSTALTYPE = null,
        INSTALREF = null,
        MAININSTALREF = null,
        ORGLOGOID = null,
        STLINEREF = null,
        SPECODE = null,
        CREDITCARDNUM = null,
        VALBEGDATE = null,
        RETREFNO = null,
        DOCODE = null,
        BATCHNUM = null,
        APPROVENUM = null,
        POSTERMINALNUM = null,
        CLDIFFINV = null,
        LINEEXP = null,
        TableName = "LG_001_01_PAYTRANS",
        ERROR_HOLDER = "";

        /// <summary>
        /// Starts as false and 0, and nothing in this struct changes them.
        /// </summary>
        public static bool Flg = false;
        public static int CalledFrom = 0;


        /// <summary>
        /// A separate pair with the same defaults, independent of Flg and CalledFrom.
        /// </summary>
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;


    }
}
