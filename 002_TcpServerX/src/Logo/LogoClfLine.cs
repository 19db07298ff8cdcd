/*
 * Holds shared settings for one database table: a primary column name, a table name, two form
 * identifiers, a set of string slots marked as column definitions, and a few flags and counters.
 * Every member is static, so all code that touches these values shares a single copy, and any
 * assignment is seen by every later reader in the process. No method here reads or writes the
 * fields; they keep their initial values until outside code assigns them.
 */
using MySql.Data;
using QnSy;

namespace Logo
{
    /// <summary>
    /// Declared as a struct but with no instance fields, so creating or copying an instance carries
    /// no data; all access goes through the type name.
    /// </summary>
    public struct LogoClfLine
    {
        /// <summary>
        /// Being const, this name is fixed at compile time and copied into callers, whereas
        /// TableName below can be reassigned at runtime.
        /// </summary>
        public const string PrimaryCol = "LOGICALREF";
        /// <summary>
        /// Static and not readonly, so any code can replace it, and every later reader then sees
        /// the new value.
        /// </summary>
        public static string TableName = "LG_001_01_CLFLINE";

        /// <summary>
        /// Compile-time constants, so callers in other assemblies only pick up a changed value
        /// after they are rebuilt.
        /// </summary>
        public const int FORM_ID = 117;
        public const int FORM_ID2 = 1172;

        /// <summary>
        /// Starts as null, like every string field below that has no initializer, until outside
        /// code assigns it.
        /// </summary>
        public static string Idd;

        #region Column Definition
        /// <summary>
        /// Each column field is one shared static string that starts as null; a value written from
        /// one place replaces any value written from another.
        /// </summary>
        public static string LOGICALREF;
        public static string CLIENTREF;
        public static string CLACCREF;
        public static string CLCENTERREF;
        public static string CASHCENTERREF;
        public static string CASHACCOUNTREF;
        public static string VIRMANREF;
        public static string SOURCEFREF;
        public static string DATE_;
        public static string DEPARTMENT;
        public static string BRANCH;
        public static string MODULENR;
        public static string TRCODE;
        public static string LINENR;
        public static string SPECODE;
        public static string CYPHCODE;
        public static string TRANNO;
        public static string DOCODE;
        public static string LINEEXP;
        public static string ACCOUNTED;
        public static string SIGN;
        public static string AMOUNT;
        public static string TRCURR;
        public static string TRRATE;
        public static string TRNET;
        public static string REPORTRATE;
        public static string REPORTNET;
        public static string EXTENREF;
        public static string PAYDEFREF;
        public static string ACCFICHEREF;
        public static string PRINTCNT;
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
        public static string CANCELLED;
        public static string TRGFLAG;
        public static string TRADINGGRP;
        public static string LINEEXCTYP;
        public static string ONLYONEPAYLINE;
        public static string DISCFLAG;
        public static string DISCRATE;
        public static string VATRATE;
        public static string CASHAMOUNT;
        public static string DISCACCREF;
        public static string DISCCENREF;
        public static string VATRACCREF;
        public static string VATRCENREF;
        public static string PAYMENTREF;
        public static string VATAMOUNT;
        public static string SITEID;
        public static string RECSTATUS;
        public static string ORGLOGICREF;
        public static string INFIDX;
        public static string POSCOMMACCREF;
        public static string POSCOMMCENREF;
        public static string POINTCOMMACCREF;
        public static string POINTCOMMCENREF;
        public static string CHEQINFO;
        public static string CREDITCNO;
        public static string CLPRJREF;
        public static string STATUS;
        public static string EXIMFILEREF;
        public static string EXIMPROCNR;
        public static string MONTH_;
        public static string YEAR_;
        public static string FUNDSHARERAT;
        public static string AFFECTCOLLATRL;
        public static string GRPFIRMTRANS;
        public static string REFLVATACCREF;
        public static string REFLVATOTHACCREF;
        public static string AFFECTRISK;
        public static string BATCHNR;
        public static string APPROVENR;
        public static string BATCHNUM;
        public static string APPROVENUM;
        public static string EUVATSTATUS;
        public static string ORGLOGOID;
        public static string EXIMTYPE;
        public static string EIDISTFLNNR;
        public static string EISRVDSTTYP;
        public static string EXIMDISTTYP;
        public static string SALESMANREF;
        public static string BANKACCREF;
        public static string BNACCREF;
        public static string BNCENTERREF;
        #endregion
        #region Other Fields
        /// <summary>
        /// Starts as an empty string rather than null, so string methods can be called on it before
        /// any assignment.
        /// </summary>
        public static string ERROR_HOLDER = "";
        /// <summary>
        /// These four start at false and zero, and no code here changes them.
        /// </summary>
        public static bool Flg = false;
        public static int CalledFrom = 0;
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;
        #endregion
    }
}
