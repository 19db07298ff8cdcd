using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Logo
{
    /// <summary>
    /// All fields are static, so the process holds one shared warehouse record. Every read in
    /// glblLogoAmbar overwrites it, and every save or update writes from it.
    /// </summary>
    public struct LogoAmbar
    {
        // sql formtipi statusu kontrol edilir

        public const String TableName = "L_CAPIWHOUSE";
        public const String PrimaryCol = "LOGICALREF";
        public const Int32 FORM_ID = 9221;
        public const Int32 FORM_ID2 = 92212;
        /// <summary>
        /// Idd is set by SaveInfo and used as the row key by UpdateInfo. ClearInfo and the readers
        /// never touch it.
        /// </summary>
        public static String Idd;
        public static String LOGICALREF;
        public static String FIRMNR;
        public static String NR;
        public static String NAME;
        public static String DIVISNR;
        public static String FACTNR;
        public static String COSTGRP;
        public static String SITEID;
        public static String USEREXT;
        public static String MODDATE;
        public static String MODTIME;
        public static String VIRTUALINVEN;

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
