/*
 * Holds one KargoAyar record as static string fields shared across the process, together with its
 * table and key names and state for two forms.
 */
using System.Data.SqlClient;
using Agency;

namespace TcpServerX
{
    public struct KargoAyar
    {
        /// <summary>
        /// Name of the table and of its primary column.
        /// </summary>
        public const string TableName = "qnsy_KargoAyar";
        public const string PrimaryCol = "Idd";
        /// <summary>
        /// Every setting, barcode values included, is held as text, and any field never assigned
        /// stays null.
        /// </summary>
        public static string Idd;
        public static string BarkodBaslangic;
        public static string BarkodBitis;
        public static string SonKullanilanBarkod;
        public static string MusteriNo;
        public static string AdUnvan;
        public static string PostaCekiNo;
        public static string Il;
        public static string Ilce;
        public static string Adres1;
        public static string Adres2;
        public static string Adres3;
        public static string IlKodu;
        public static string IlceKodu;
        public static string Ek1;
        public static string Ek2;
        public static string Ek3;
        public static string Ek4;
        public static string GuncellemedeBarkodAta;
        public static string SeciliKargoAyarler;
        /// <summary>
        /// ERROR_HOLDER starts empty, unlike the other strings, which start null.
        /// </summary>
        public static string ERROR_HOLDER = "";


        /// <summary>
        /// Each form ID is paired with a flag starting at false and a CalledFrom value starting at
        /// 0; FORM_ID2 repeats this pattern.
        /// </summary>
        public const int FORM_ID = 100725;
        public static bool Flg = false;
        public static int CalledFrom = 0;


        public const int FORM_ID2 = 1007252;
        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;
    }
}
