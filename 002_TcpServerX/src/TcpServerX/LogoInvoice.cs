/*
 * Keeps one invoice record's values as process-wide static state. Every column-named member is a
 * static string, so all code that uses this struct reads and writes one shared copy rather than
 * data of its own. Besides the column strings, it holds a table name, a key column name and an
 * error-text holder. It also holds two form identifier constants, each paired with a flag and a
 * caller code. There are no instance fields or methods, so members are reached through the type
 * name.
 */
using System;
using System.Windows.Forms;
using QnSy;


namespace TcpServerX
{
    /// <summary>
    /// Declaring this as a struct has no effect on the static members: copying an instance or
    /// creating a default one neither copies nor resets them.
    /// </summary>
    public struct LogoInvoice
   {
        #region TablePrimaryKey
        /// <summary>
        /// As a const, this text is fixed when callers are compiled. It matches the name of the
        /// LOGICALREF field declared below.
        /// </summary>
        public const String PrimaryCol = "LOGICALREF";
        #endregion

        /// <summary>
        /// Has no initializer, so it stays null until some caller assigns it.
        /// </summary>
        public static String Idd;
        
        //General
        public static String TableName = "LG_001_01_INVOICE";
        /// <summary>
        /// Starts as an empty string, unlike the column fields, which start null. Callers can
        /// therefore append to it or compare it before any error text has been stored.
        /// </summary>
        public static String ERROR_HOLDER = "";

        /// <summary>
        /// The constant 116 goes with Flg and CalledFrom just below. Flg starts false, CalledFrom
        /// starts 0, and both can be changed by any caller.
        /// </summary>
        public const int FORM_ID = 116;
        /// <summary>
        /// Static and mutable, so setting it in one place changes what every other reader sees.
        /// </summary>
        public static bool Flg = false;
        public static int CalledFrom = 0;
        /// <summary>
        /// This second identifier has its own flag and caller code. Changing Flg2 or CalledFrom2
        /// leaves Flg and CalledFrom untouched, and the reverse holds too.
        /// </summary>
        public const int FORM_ID2 = 1162;
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;

        /// <summary>
        /// Each column field below is a static string with no initializer, so it is null until
        /// assigned. Numbers, dates and flags are all stored as text, so any parsing or formatting
        /// is left to the code that reads and writes them. Only one record fits at a time: loading
        /// a second record overwrites the first.
        /// </summary>
        public static String LOGICALREF;
        public static String GRPCODE;
        public static String TRCODE;
        public static String FICHENO;
        public static String DATE_;
        public static String TIME_;
        public static String DOCODE;
        public static String SPECODE;
        public static String CYPHCODE;
        public static String CLIENTREF;
        public static String RECVREF;
        public static String CENTERREF;
        public static String ACCOUNTREF;
        public static String SOURCEINDEX;
        public static String SOURCECOSTGRP;
        public static String CANCELLED;
        public static String ACCOUNTED;
        public static String PAIDINCASH;
        public static String FROMKASA;
        public static String ENTEGSET;
        public static String VAT;
        public static String ADDDISCOUNTS;
        public static String TOTALDISCOUNTS;
        public static String TOTALDISCOUNTED;
        public static String ADDEXPENSES;
        public static String TOTALEXPENSES;
        public static String DISTEXPENSE;
        public static String TOTALDEPOZITO;
        public static String TOTALPROMOTIONS;
        public static String VATINCGROSS;
        public static String TOTALVAT;
        public static String GROSSTOTAL;
        public static String NETTOTAL;
        public static String GENEXP1;
        public static String GENEXP2;
        public static String GENEXP3;
        public static String GENEXP4;
        public static String INTERESTAPP;
        public static String TRCURR;
        public static String TRRATE;
        public static String TRNET;
        public static String REPORTRATE;
        public static String REPORTNET;
        public static String ONLYONEPAYLINE;
        public static String KASTRANSREF;
        public static String PAYDEFREF;
        public static String PRINTCNT;
        public static String GVATINC;
        public static String BRANCH;
        public static String DEPARTMENT;
        public static String ACCFICHEREF;
        public static String ADDEXPACCREF;
        public static String ADDEXPCENTREF;
        public static String DECPRDIFF;
        /// <summary>
        /// Creation and modification stamps are split into separate date, hour, minute and second
        /// strings. Any combining of these into one point in time happens outside this struct.
        /// </summary>
        public static String CAPIBLOCK_CREATEDBY;
        public static String CAPIBLOCK_CREADEDDATE;
        public static String CAPIBLOCK_CREATEDHOUR;
        public static String CAPIBLOCK_CREATEDMIN;
        public static String CAPIBLOCK_CREATEDSEC;
        public static String CAPIBLOCK_MODIFIEDBY;
        public static String CAPIBLOCK_MODIFIEDDATE;
        public static String CAPIBLOCK_MODIFIEDHOUR;
        public static String CAPIBLOCK_MODIFIEDMIN;
        public static String CAPIBLOCK_MODIFIEDSEC;
        public static String SALESMANREF;
        public static String CANCELLEDACC;
        public static String SHPTYPCOD;
        public static String SHPAGNCOD;
        public static String TRACKNR;
        public static String GENEXCTYP;
        public static String LINEEXCTYP;
        public static String TRADINGGRP;
        public static String TEXTINC;
        public static String SITEID;
        public static String RECSTATUS;
        public static String ORGLOGICREF;
        public static String FACTORYNR;
        public static String WFSTATUS;
        public static String SHIPINFOREF;
        public static String DISTORDERREF;
        public static String SENDCNT;
        public static String DLVCLIENT;
        public static String COSTOFSALEFCREF;
        public static String OPSTAT;
        public static String DOCTRACKINGNR;
        public static String TOTALADDTAX;
        public static String PAYMENTTYPE;
        public static String INFIDX;
        public static String ACCOUNTEDCNT;
        public static String ORGLOGOID;
        public static String FROMEXIM;
        public static String FRGTYPCOD;
        public static String EXIMFCTYPE;
        public static String FROMORDWITHPAY;
        public static String PROJECTREF;
        public static String WFLOWCRDREF;
        public static String STATUS;
        public static String DEDUCTIONPART1;
        public static String DEDUCTIONPART2;
        public static String TOTALEXADDTAX;
        public static String EXACCOUNTED;
        public static String FROMBANK;
        public static String BNTRANSREF;
        public static String AFFECTCOLLATRL;
        public static String GRPFIRMTRANS;
        public static String AFFECTRISK;
        public static String CONTROLINFO;
        public static String POSTRANSFERINFO;
        public static String TAXFREECHX;
        public static String PASSPORTNO;
        public static String CREDITCARDNO;
        public static String INEFFECTIVECOST;
        public static String REFLECTED;
        public static String REFLACCFICHEREF;
        public static String CANCELLEDREFLACC;
        /// <summary>
        /// This member is distinct from CREDITCARDNO above, and each one keeps its own value.
        /// </summary>
        public static String CREDITCARDNUM;
        public static String APPROVE;
        public static String APPROVEDATE;
        public static String CANTCREDEDUCT;
     }
}
