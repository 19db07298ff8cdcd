/*
 * Holds process-wide settings and working values for one kind of record line, all as static
 * members, so every caller shares a single copy through the type name rather than through an
 * instance. It holds two compile-time form identifiers, a primary-column constant and a table
 * name. It also holds a long run of uninitialised static string slots, a block of integer column
 * positions, and a few flag and counter fields. Any value written by one caller is seen by every
 * other caller in the same process until it is overwritten.
 */
using QnSy;
using System.Windows.Forms;

using Logo;


namespace Logo
{
    /// <summary>
    /// Every member is static or const, so an instance of this struct carries no data. Both
    /// default(LogoFaturaSatir) and new LogoFaturaSatir() produce an empty value. All reads and
    /// writes go through LogoFaturaSatir.Member, and creating or copying instances has no effect on
    /// them.
    /// </summary>
    public struct LogoFaturaSatir
    {
        /// <summary>
        /// The value of this const matches the name of the LOGICALREF static field declared below.
        /// Renaming either one does not change the other, so code that relies on them matching must
        /// keep both in step.
        /// </summary>
        public const string PrimaryCol = "LOGICALREF";

        /// <summary>
        /// Const values are copied into the compiled code of every caller. If another assembly uses
        /// FORM_ID or FORM_ID2 and either number changes, that assembly must be rebuilt, or it
        /// keeps using the old number.
        /// </summary>
        public const int FORM_ID = 9618;
        public const int FORM_ID2 = 96182;
        /// <summary>
        /// From here down to ADDTAXVATMATRAH, each static string has no initialiser, so each starts
        /// as null. Code that reads one before anything assigns it must handle null, for example by
        /// using string.IsNullOrEmpty rather than calling members on it.
        /// </summary>
        public static string Idd;
        /// <summary>
        /// LOGICALREF is a mutable static field, unlike the PrimaryCol const above, so it can hold
        /// any value at run time. PrimaryCol is fixed at compile time.
        /// </summary>
        public static string LOGICALREF;
        public static string STOCKREF;
        public static string LINETYPE;
        public static string PREVLINEREF;
        public static string PREVLINENO;
        public static string DETLINE;
        public static string TRCODE;
        public static string DATE_;
        public static string FTIME;
        public static string GLOBTRANS;
        public static string CALCTYPE;
        public static string PRODORDERREF;
        public static string SOURCETYPE;
        public static string SOURCEINDEX;
        public static string SOURCECOSTGRP;
        public static string SOURCEWSREF;
        public static string SOURCEPOLNREF;
        public static string DESTTYPE;
        public static string DESTINDEX;
        public static string DESTCOSTGRP;
        public static string DESTWSREF;
        public static string DESTPOLNREF;
        public static string FACTORYNR;
        public static string IOCODE;
        public static string STFICHEREF;
        public static string STFICHELNNO;
        public static string INVOICEREF;
        public static string INVOICELNNO;
        public static string CLIENTREF;
        public static string ORDTRANSREF;
        public static string ORDFICHEREF;
        public static string CENTERREF;
        public static string ACCOUNTREF;
        public static string VATACCREF;
        public static string VATCENTERREF;
        public static string PRACCREF;
        public static string PRCENTERREF;
        public static string PRVATACCREF;
        public static string PRVATCENREF;
        public static string PROMREF;
        public static string PAYDEFREF;
        public static string SPECODE;
        public static string DELVRYCODE;
        public static string AMOUNT;
        public static string PRICE;
        public static string TOTAL;
        public static string PRCURR;
        public static string PRPRICE;
        public static string TRCURR;
        public static string TRRATE;
        public static string REPORTRATE;
        public static string DISTCOST;
        public static string DISTDISC;
        public static string DISTEXP;
        public static string DISTPROM;
        public static string DISCPER;
        public static string LINEEXP;
        public static string UOMREF;
        public static string USREF;
        public static string UINFO1;
        public static string UINFO2;
        public static string UINFO3;
        public static string UINFO4;
        public static string UINFO5;
        public static string UINFO6;
        public static string UINFO7;
        public static string UINFO8;
        public static string PLNAMOUNT;
        public static string VATINC;
        public static string VAT;
        public static string VATAMNT;
        public static string VATMATRAH;
        public static string BILLEDITEM;
        public static string BILLED;
        public static string CPSTFLAG;
        public static string RETCOSTTYPE;
        public static string SOURCELINK;
        public static string RETCOST;
        public static string RETCOSTCURR;
        public static string OUTCOST;
        public static string OUTCOSTCURR;
        public static string RETAMOUNT;
        public static string FAREGREF;
        public static string FAATTRIB;
        public static string CANCELLED;
        public static string LINENET;
        public static string DISTADDEXP;
        public static string FADACCREF;
        public static string FADCENTERREF;
        public static string FARACCREF;
        public static string FARCENTERREF;
        public static string DIFFPRICE;
        public static string DIFFPRCOST;
        public static string DECPRDIFF;
        public static string LPRODSTAT;
        public static string PRDEXPTOTAL;
        public static string DIFFREPPRICE;
        public static string DIFFPRCRCOST;
        public static string SALESMANREF;
        public static string FAPLACCREF;
        public static string FAPLCENTERREF;
        public static string OUTPUTIDCODE;
        public static string DREF;
        public static string COSTRATE;
        public static string XPRICEUPD;
        public static string XPRICE;
        public static string XREPRATE;
        public static string DISTCOEF;
        public static string TRANSQCOK;
        public static string SITEID;
        public static string RECSTATUS;
        public static string ORGLOGICREF;
        public static string WFSTATUS;
        public static string POLINEREF;
        public static string PLNSTTRANSREF;
        public static string NETDISCFLAG;
        public static string NETDISCPERC;
        public static string NETDISCAMNT;
        public static string VATCALCDIFF;
        public static string CONDITIONREF;
        public static string DISTORDERREF;
        public static string DISTORDLINEREF;
        public static string CAMPAIGNREFS1;
        public static string CAMPAIGNREFS2;
        public static string CAMPAIGNREFS3;
        public static string CAMPAIGNREFS4;
        public static string CAMPAIGNREFS5;
        public static string POINTCAMPREF;
        public static string CAMPPOINT;
        public static string PROMCLASITEMREF;
        public static string CMPGLINEREF;
        public static string PLNSTTRANSPERNR;
        public static string PORDCLSPLNAMNT;
        public static string VENDCOMM;
        public static string PREVIOUSOUTCOST;
        public static string COSTOFSALEACCREF;
        public static string PURCHACCREF;
        public static string COSTOFSALECNTREF;
        public static string PURCHCENTREF;
        public static string PREVOUTCOSTCURR;
        public static string ABVATAMOUNT;
        public static string ABVATSTATUS;
        public static string PRRATE;
        public static string ADDTAXRATE;
        public static string ADDTAXCONVFACT;
        public static string ADDTAXAMOUNT;
        public static string ADDTAXPRCOST;
        public static string ADDTAXRETCOST;
        public static string ADDTAXRETCOSTCURR;
        public static string GROSSUINFO1;
        public static string GROSSUINFO2;
        public static string ADDTAXPRCOSTCURR;
        public static string ADDTAXACCREF;
        public static string ADDTAXCENTERREF;
        public static string ADDTAXAMNTISUPD;
        public static string INFIDX;
        public static string ADDTAXCOSACCREF;
        public static string ADDTAXCOSCNTREF;
        public static string PREVIOUSATAXPRCOST;
        public static string PREVATAXPRCOSTCURR;
        public static string PRDORDTOTCOEF;
        public static string DEMPEGGEDAMNT;
        public static string STDUNITCOST;
        public static string STDRPUNITCOST;
        public static string COSTDIFFACCREF;
        public static string COSTDIFFCENREF;
        public static string TEXTINC;
        public static string ADDTAXDISCAMOUNT;
        public static string ORGLOGOID;
        public static string EXIMFICHENO;
        public static string EXIMFCTYPE;
        public static string TRANSEXPLINE;
        public static string INSEXPLINE;
        public static string EXIMWHFCREF;
        public static string EXIMWHLNREF;
        public static string EXIMFILEREF;
        public static string EXIMPROCNR;
        public static string EISRVDSTTYP;
        public static string MAINSTLNREF;
        public static string MADEOFSHRED;
        public static string FROMORDWITHPAY;
        public static string PROJECTREF;
        public static string STATUS;
        public static string DORESERVE;
        public static string POINTCAMPREFS1;
        public static string POINTCAMPREFS2;
        public static string POINTCAMPREFS3;
        public static string POINTCAMPREFS4;
        public static string CAMPPOINTS1;
        public static string CAMPPOINTS2;
        public static string CAMPPOINTS3;
        public static string CAMPPOINTS4;
        public static string CMPGLINEREFS1;
        public static string CMPGLINEREFS2;
        public static string CMPGLINEREFS3;
        public static string CMPGLINEREFS4;
        public static string PRCLISTREF;
        public static string PORDSYMOUTLN;
        public static string MONTH_;
        public static string YEAR_;
        public static string EXADDTAXRATE;
        public static string EXADDTAXCONVF;
        public static string EXADDTAXAREF;
        public static string EXADDTAXCREF;
        public static string OTHRADDTAXAREF;
        public static string OTHRADDTAXCREF;
        public static string EXADDTAXAMNT;
        public static string AFFECTCOLLATRL;
        public static string ALTPROMFLAG;
        public static string EIDISTFLNNR;
        public static string EXIMTYPE;
        public static string VARIANTREF;
        public static string CANDEDUCT;
        public static string OUTREMAMNT;
        public static string OUTREMCOST;
        public static string OUTREMCOSTCURR;
        public static string REFLVATACCREF;
        public static string REFLVATOTHACCREF;
        public static string PARENTLNREF;
        public static string AFFECTRISK;
        public static string INEFFECTIVECOST;
        public static string ADDTAXVATMATRAH;

        /// <summary>
        /// Unlike the const members, TableName is a static field, so code can reassign it at run
        /// time. After a reassignment, every later reader in the process sees the new table name
        /// instead of this initial value.
        /// </summary>
        public static string TableName = "LG_001_01_STLINE";

        /// <summary>
        /// The col fields form one run of positions from 0 to 16, each assigned a different number.
        /// Code that indexes with them needs at least 17 slots for the highest value,
        /// colIndirimCariYuzdesi = 16, to be valid. These fields are static but not readonly, so
        /// reassigning one changes the position for every user and can make two names share an
        /// index.
        /// </summary>
        public static int colStokBarkod = 0;
        public static int colStokKodu = 1;
        public static int colStokAdi = 2;
        public static int colMiktar = 3;
        public static int colBirimFiyat = 4;
        public static int colDoviz = 5;
        public static int colVergi = 6;
        public static int colTutar = 7;
        public static int colAciklama = 8;
        public static int colIndirimSatirYuzdesi = 9;
        public static int colKdvTutar = 10;
        public static int colIndirimSatirTutari = 11;
        public static int colBirimId = 12;
        public static int colBirimId2 = 13;
        public static int colSiparisSatirId = 14;
        public static int colBirimFiyatOrg = 15;
        /// <summary>
        /// This is the last position in the run. If a new position is added after it, the next free
        /// number is 17, unless an existing position is moved to make room.
        /// </summary>
        public static int colIndirimCariYuzdesi = 16;

        /// <summary>
        /// Unlike the uninitialised string slots above, ERROR_HOLDER starts as an empty string
        /// rather than null. Being static, it keeps whatever a caller last assigned until something
        /// overwrites it.
        /// </summary>
        public static string ERROR_HOLDER = "";
        /// <summary>
        /// Flg and CalledFrom start at false and 0, and Flg2 and CalledFrom2 start at the same
        /// defaults. These four values are shared across the whole process, so a caller that sets
        /// them should reset them when finished, or the next reader sees the stale values.
        /// </summary>
        public static bool Flg = false;
        public static int CalledFrom = 0;
        /// <summary>
        /// Flg2 and CalledFrom2 are separate storage from Flg and CalledFrom, so setting one pair
        /// never changes the other pair.
        /// </summary>
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;




    }
}
