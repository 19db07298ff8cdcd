/*
 * Holds one record of the LG_SLSMAN table as static string fields shared by every method of
 * glblLogoSatisElemani: the read methods fill them, SaveInfo and UpdateInfo read them, and
 * ClearInfo resets them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TcpServerX
{
    public struct LogoSatisElemani
    {
        // sql formtipi statusu kontrol edilir
        public const string PrimaryCol = "LOGICALREF";

        public const Int32 FORM_ID = 219;
        public const Int32 FORM_ID2 = 2192;

        /// <summary>
        /// Key used in UpdateInfo's WHERE clause; CheckLogin and SaveInfo set it, while GetInfo and
        /// ClearInfo leave it unchanged.
        /// </summary>
        public static String Idd;
        public static String LOGICALREF;
        public static String CODE;
        public static String DEFINITION_;
        public static String CARDTYPE;
        public static String SPECODE;
        public static String CYPHCODE;
        public static String ACTIVE;
        public static String SITEID;
        public static String ORGLOGICREF;
        public static String USERID;
        public static String DEPTID;
        public static String DIVISID;
        public static String FIRMNR;
        public static String RECSTATUS;
        public static String TYP;

        /// <summary>
        /// Static but not const, so it can be reassigned at run time; every query in
        /// glblLogoSatisElemani takes its table name from it.
        /// </summary>
        public static String TableName = "LG_SLSMAN";

        // hata bilgilerini tutar
        public static String ERROR_HOLDER = "";

        // stok kartindan gelen ManuelStokKartiCagrildi bilgisini tutar
        public static Boolean Flg = false;
        public static Int32 CalledFrom = 0;

        // stok kartindaki tarife grid icerisinden gelen ManuelTarifeKartiCagrildi bilgisini tutar
        public static Boolean Flg2 = false;
        public static Int32 CalledFrom2 = 0;
    }
} // namespace
