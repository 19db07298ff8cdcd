/*
 * Keeps a table name, its key column name and one shared set of string values. Every field is
 * static, so all code in the process reads and writes the same single copy, and a `Stok` value
 * itself carries no data.
 */
namespace TcpServerX
{
    internal struct Stok
    {
        public const string TableName = "STOKLAR";

        public const string PrimaryCol = "sto_RECno";

        /// <summary>
        /// Column values are held as strings whatever their database type, and stay null until
        /// assigned.
        /// </summary>
        public static string Idd;
        public static string sto_RECno;
        public static string sto_RECid_DBCno;
        public static string sto_RECid_RECno;
        public static string sto_iptal;
        public static string sto_kod;
        public static string sto_isim;
        public static string sto_kisa_ismi;
        public static string sto_yabanci_isim;
        public static string sto_sat_cari_kod;
        public static string sto_cins;
        public static string sto_doviz_cinsi;
        public static string sto_detay_takip;
        public static string sto_birim1_ad;
        public static string sto_birim1_katsayi;
        public static string sto_birim1_agirlik;
        public static string sto_birim1_en;
        public static string sto_muh_kod;
        public static string sto_perakende_vergi;
        public static string sto_toptan_vergi;

        public static string Kod;
        public static string Barkod;
        public static string SatisFiyati;
        public static string Doviz;
        public static string Vergi;
        public static string StokMiktari;
        public static string BirimId;
        public static string BirimId2;
        public static string BirimAdi;

        /// <summary>
        /// Starts as an empty string, unlike the other string fields, which start null.
        /// </summary>
        public static string ERROR_HOLDER = "";
        public const int FORM_ID = 8115;
        public const int FORM_ID2 = 81152;

        /// <summary>
        /// `Flg` with `CalledFrom`, and `Flg2` with `CalledFrom2`, form two separate pairs; they
        /// start as false and 0.
        /// </summary>
        public static bool Flg;
        public static int CalledFrom;

        public static bool Flg2;
        public static int CalledFrom2;
    }
}
