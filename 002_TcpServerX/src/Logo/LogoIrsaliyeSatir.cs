/*
 * Keeps a single, process-wide set of string values named like the columns of the table given by
 * TableName, with LOGICALREF as the key column named by PrimaryCol. Alongside these sit two form
 * identifiers, an error text holder and two flag and counter pairs. Every member is static or
 * const, so there is no per-instance data: whatever one piece of code assigns is what all other
 * code later reads. There are no methods, so filling, reading and resetting the values is left
 * entirely to the code that uses the type.
 */
namespace Logo
{
    /// <summary>
    /// Declared as a struct but with no instance fields, so a default or new LogoIrsaliyeSatir
    /// value holds nothing and copying it copies nothing; access always goes through the type name,
    /// as in LogoIrsaliyeSatir.AMOUNT.
    /// </summary>
    public struct LogoIrsaliyeSatir
    {
        /// <summary>
        /// Like the column-named fields after it, Idd has no initializer, so it reads as null until
        /// something assigns it.
        /// </summary>
        public static string Idd;
        /// <summary>
        /// Const values are copied into each referencing assembly at compile time, so a change to
        /// FORM_ID or FORM_ID2 reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const int FORM_ID = 9618;
        public const int FORM_ID2 = 96182;
        /// <summary>
        /// Its name matches the text of PrimaryCol, the one column named by a constant here, so
        /// renaming either one breaks that correspondence.
        /// </summary>
        public static string LOGICALREF;
        public static string STOCKREF;
        public static string LINETYPE;
        public static string PREVLINEREF;
        public static string PREVLINENO;
        public static string DETLINE;
        public static string TRCODE;
        /// <summary>
        /// DATE_ and FTIME, like MONTH_ and YEAR_ further down, are plain strings, so no date or
        /// time format is enforced here and whatever text is assigned is kept as is.
        /// </summary>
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
        /// <summary>
        /// AMOUNT, PRICE and TOTAL hold quantities and money as text rather than numbers, so
        /// parsing, rounding and decimal separators are handled, if at all, wherever the values are
        /// assigned or read.
        /// </summary>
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
        /// <summary>
        /// UINFO1 to UINFO8 are eight separate fields, not an array, so code cannot loop over them
        /// by index, and adding a ninth slot means declaring a new field.
        /// </summary>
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
        /// <summary>
        /// This numbered series has five fields, while POINTCAMPREFS, CAMPPOINTS and CMPGLINEREFS
        /// further down have four each, so code that handles these groups together must respect the
        /// different counts.
        /// </summary>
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
        public static string REFLACCREF;
        public static string REFLOTHACCREF;
        public static string CAMPPAYDEFREF;
        public static string FAREGBINDDATE;
        public static string COSTDISTPRICE;
        public static string COSTDISTREPPRICE;
        public static string RELTRANSLNREF;
        public static string FROMTRANSFER;
        /// <summary>
        /// This is the only string field given a starting value, so reading it before any
        /// assignment yields an empty string rather than null.
        /// </summary>
        public static string ERROR_HOLDER = "";
        /// <summary>
        /// Flg with CalledFrom, and Flg2 with CalledFrom2, start as false and 0 when the type is
        /// first initialized. Nothing here resets them, so they keep whatever is later assigned for
        /// the rest of the process.
        /// </summary>
        public static bool Flg = false;
        public static int CalledFrom = 0;
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;
        /// <summary>
        /// PrimaryCol is const and fixed at compile time. TableName below is an ordinary static
        /// field, so any code can reassign it at run time, which changes the table name for every
        /// later reader.
        /// </summary>
        public const string PrimaryCol = "LOGICALREF";
        /// <summary>
        /// The initializer runs once, before the type's static fields are first used, so it only
        /// sets the starting table name, and a later reassignment stays in place for the rest of
        /// the process.
        /// </summary>
        public static string TableName = "LG_001_01_STLINE";
    }
}
