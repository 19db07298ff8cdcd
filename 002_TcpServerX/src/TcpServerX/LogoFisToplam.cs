/*
 * Holds a single shared record as static string fields named like the columns of the table in
 * TableName, so every part of the program reads and writes the same values rather than separate
 * instances; creating a LogoFisToplam value carries none of them. TableName starts as
 * LG_001_01_STFICHE, and glblLogo.SetTableNames replaces it with the name built from the
 * configured firm number and season. All values are text, the form glblLogo.InsertRow takes, where
 * comma-decimal numbers are sent as numbers.
 */
using System.Windows.Forms;
using LO = TcpServerX.Logo;

namespace TcpServerX
{
    public struct LogoFisToplam
    {
        public static string Idd;
        /// <summary>
        /// Key column: PrimaryCol below holds the name "LOGICALREF" as a constant.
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
        public static string CANCELLED;
        public static string BILLED;
        public static string ACCOUNTED;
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
        /// <summary>
        /// Amounts are kept as text; passed through glblLogo.InsertRow, "1250,75" matches the
        /// comma-decimal pattern and is sent as a number, while "-3,5", "1.250,75" or "1250" do not
        /// match and are sent as the string itself.
        /// </summary>
        public static string GROSSTOTAL;
        public static string NETTOTAL;
        public static string GENEXP1;
        public static string GENEXP2;
        public static string GENEXP3;
        public static string GENEXP4;

        public static string REPORTRATE;
        public static string REPORTNET;
        public static string EXTENREF;
        public static string PAYDEFREF;
        public static string PRINTCNT;
        public static string FICHECNT;
        public static string ACCFICHEREF;
        /// <summary>
        /// Creation time is split over this date field and the hour, minute and second fields
        /// below; the modified fields use the same split.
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

        /// <summary>
        /// Static rather than const so it can be reset: after SetTableNames with firm "002" and
        /// season "03" it reads LG_002_03_STFICHE; when that call returns false the previous name
        /// stays.
        /// </summary>
        public static string TableName = "LG_001_01_STFICHE";
        public const string PrimaryCol = "LOGICALREF";
        /// <summary>
        /// Compile-time constants, so their values are built into every caller and changing them
        /// needs those callers rebuilt.
        /// </summary>
        public const int FORM_ID = 9618;
        public const int FORM_ID2 = 96182;
        /// <summary>
        /// Starts empty rather than null, so it can be read with Length or concatenated before
        /// anything sets it.
        /// </summary>
        public static string ERROR_HOLDER = "";
        /// <summary>
        /// These flag and counter pairs are process-wide; a value set by one caller stays until
        /// some code resets it, since nothing here clears them.
        /// </summary>
        public static bool Flg = false;
        public static int CalledFrom = 0;
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;
    }

}
