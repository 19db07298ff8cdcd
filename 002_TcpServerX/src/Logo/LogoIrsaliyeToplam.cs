/*
 * Holds one row of the STFICHE table as process-wide static state. It keeps one string per column,
 * along with the table name, the key column name, an error text, two flag and caller pairs, and
 * two form identifiers. Because every member is static, a declared value of the struct carries
 * nothing of its own. All code reads and writes the same single set of values, so loading a second
 * row overwrites the first. Every column is held as text, including logical, float, date and
 * reference columns, so callers convert on use.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using QnSy;

namespace Logo
{
    public struct LogoIrsaliyeToplam
    {
        // şirket no ve çalışma dönemi no girildikten sonra o firmanın
        // o dönemdeki tablo adı..
        public static string TableName = "LG_001_01_STFICHE";

        // Tabloda verilen field adı
        public const string PrimaryCol = "LOGICALREF";

        /// <summary>
        /// Starts as an empty string rather than null, so it can be read or appended to before
        /// anything has been stored.
        /// </summary>
        public static string ERROR_HOLDER = "";
        /// <summary>
        /// Flg and CalledFrom start as false and 0. Flg2 and CalledFrom2 below form a second,
        /// independent pair with the same defaults, so setting one pair leaves the other untouched.
        /// </summary>
        public static bool Flg = false;
        public static int CalledFrom = 0;
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;

        /// <summary>
        /// Left null until assigned, unlike ERROR_HOLDER, which starts empty.
        /// </summary>
        public static string Idd;

        /// <summary>
        /// Every column field from here on defaults to null, so a column never filled stays
        /// distinguishable from one holding an empty string. LOGICALREF is the column that
        /// PrimaryCol names, so it holds the row's key value as text.
        /// </summary>
        public static string LOGICALREF;
        public static string GRPCODE;
        public static string TRCODE;
        public static string IOCODE;
        public static string FICHENO;
        public static string DATE_;
        public static string FTIME;
        public static string DOCODE;
        public static string INVNO;
        public static string SPECODE;
        public static string CYPHCODE;
        /// <summary>
        /// Reference columns such as this one are stored as strings too, so numeric comparison or
        /// arithmetic needs an explicit parse first.
        /// </summary>
        public static string INVOICEREF;
        public static string CLIENTREF;
        public static string RECVREF;
        public static string ACCOUNTREF;
        public static string CENTERREF;
        public static string PRODORDERREF;
        public static string PORDERFICHENO;
        public static string SOURCETYPE;
        public static string SOURCEINDEX;
        public static string SOURCEWSREF;
        public static string SOURCEPOLNREF;
        public static string SOURCECOSTGRP;
        public static string DESTTYPE;
        public static string DESTINDEX;
        public static string DESTWSREF;
        public static string DESTPOLNREF;
        public static string DESTCOSTGRP;
        public static string FACTORYNR;
        public static string BRANCH;
        public static string DEPARTMENT;
        public static string COMPBRANCH;
        public static string COMPDEPARTMENT;
        public static string COMPFACTORY;
        public static string PRODSTAT;
        public static string DEVIR;
        public static string CANCELLED;// LOGIKSEL
        public static string BILLED;// LOGIKSEL
        public static string ACCOUNTED;// LOGIKSEL
        public static string UPDCURR;
        public static string INUSE;
        public static string INVKIND;
        public static string ADDDISCOUNTS;
        public static string TOTALDISCOUNTS;
        public static string TOTALDISCOUNTED;
        public static string ADDEXPENSES;
        public static string TOTALEXPENSES;
        public static string TOTALDEPOZITO;
        public static string TOTALPROMOTIONS;
        public static string TOTALVAT;
        public static string GROSSTOTAL;
        public static string NETTOTAL;
        public static string GENEXP1;
        public static string GENEXP2;
        public static string GENEXP3;
        public static string GENEXP4;
        public static string REPORTRATE;// FLOAT
        public static string REPORTNET;// FLOAT
        public static string EXTENREF;
        public static string PAYDEFREF;
        public static string PRINTCNT;
        public static string FICHECNT;
        public static string ACCFICHEREF;
        /// <summary>
        /// Creation and modification stamps are split across separate date, hour, minute and second
        /// strings. Rebuilding a full time means combining four fields, and each field stays null
        /// if its column was never read.
        /// </summary>
        public static string CAPIBLOCK_CREATEDBY;
        public static string CAPIBLOCK_CREADEDDATE;
        public static string CAPIBLOCK_CREATEDHOUR;
        public static string CAPIBLOCK_CREATEDMIN;
        public static string CAPIBLOCK_CREATEDSEC;
        public static string CAPIBLOCK_MODIFIEDBY;
        public static string CAPIBLOCK_MODIFIEDDATE;
        public static string CAPIBLOCK_MODIFIEDHOUR;
        public static string CAPIBLOCK_MODIFIEDMIN;
        public static string CAPIBLOCK_MODIFIEDSEC;
        public static string SALESMANREF;
        public static string CANCELLEDACC;
        public static string SHPTYPCOD;
        public static string SHPAGNCOD;
        public static string TRACKNR;
        public static string GENEXCTYP;
        public static string LINEEXCTYP;
        public static string TRADINGGRP;
        public static string TEXTINC;
        public static string SITEID;
        public static string RECSTATUS;
        public static string ORGLOGICREF;
        public static string WFSTATUS;
        public static string SHIPINFOREF;
        public static string DISTORDERREF;
        public static string SENDCNT;
        public static string DLVCLIENT;
        public static string DOCTRACKINGNR;
        public static string ADDTAXCALC;
        public static string TOTALADDTAX;
        public static string UGIRTRACKINGNO;
        public static string QPRODFCREF;
        public static string VAACCREF;
        public static string VACENTERREF;
        public static string ORGLOGOID;
        public static string FROMEXIM;
        public static string FRGTYPCOD;
        public static string TRCURR;
        /// <summary>
        /// TRCURR, TRRATE and TRNET sit side by side, but they are kept as independent strings, so
        /// nothing here keeps them consistent with one another.
        /// </summary>
        public static string TRRATE;
        public static string TRNET;
        public static string EXIMWHFCREF;
        public static string EXIMFCTYPE;
        public static string MAINSTFCREF;
        public static string FROMORDWITHPAY;
        public static string PROJECTREF;
        public static string WFLOWCRDREF;
        public static string STATUS;
        public static string UPDTRCURR;
        public static string TOTALEXADDTAX;
        public static string AFFECTCOLLATRL;
        public static string DEDUCTIONPART1;
        public static string DEDUCTIONPART2;
        public static string GRPFIRMTRANS;
        public static string AFFECTRISK;
        public static string DISPSTATUS;
        public static string APPROVE;
        public static string APPROVEDATE;
        public static string CANTCREDEDUCT;
        public static string SHIPDATE;
        public static string SHIPTIME;
        public static string ENTRUSTDEVIR;
        /// <summary>
        /// The GUID column is kept as plain text, not as a System.Guid value.
        /// </summary>
        public static string GUID;
        public static string FROMTRANSFER;
        public static string RELTRANSFCREF;

        /// <summary>
        /// These are const rather than static fields, so their values are copied into code that
        /// uses them at compile time. Changing one therefore takes effect elsewhere only once that
        /// code is rebuilt. FORM_ID2 is a distinct constant, not derived from FORM_ID by any code
        /// here.
        /// </summary>
        public const int FORM_ID = 9618;
        public const int FORM_ID2 = 96182;
    }
}
