/*
 * Holds the display texts for the KargoAyar settings screen as static strings: a title, the four
 * action captions Sil, Yeni, Kaydet and Ara, and a label for each setting.
 */
using System.Windows.Forms;

namespace TcpServerX
{
    public struct IcerikKargoAyar
    {
        /// <summary>
        /// These are static fields rather than constants, so they can be reassigned at runtime.
        /// </summary>
        public static string KargoAyarTitle = "Kargo Ayar";
        public static string Delete = "Sil";
        public static string New = "Yeni";
        public static string Save = "Kaydet";
        public static string Search = "Ara";
        public static string Idd = "Id";
        /// <summary>
        /// The three barcode labels are spelled-out text, while the labels from MusteriNo down
        /// equal the KargoAyar field names as they stand.
        /// </summary>
        public static string BarkodBaslangic = "Barkod Başlangıç";
        public static string SonKullanilanBarkod = "Son Kullanılan Barkod";
        public static string BarkodBitis = "Barkod Bitiş";
        public static string MusteriNo = "MusteriNo";
        public static string AdUnvan = "AdUnvan";
        public static string PostaCekiNo = "PostaCekiNo";
        public static string Il = "Il";
        public static string Ilce = "Ilce";
        public static string Adres1 = "Adres1";
        public static string Adres2 = "Adres2";
        public static string Adres3 = "Adres3";
        public static string IlKodu = "IlKodu";
        public static string IlceKodu = "IlceKodu";
        public static string Ek1 = "Ek1";
        public static string Ek2 = "Ek2";
        public static string Ek3 = "Ek3";
        public static string Ek4 = "Ek4";
        public static string GuncellemedeBarkodAta = "GuncellemedeBarkodAta";
    }
}
