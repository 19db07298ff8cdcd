/*
 * Defines static holders for invoice, shipment and tax data, and the string form used to pass an
 * invoice between callers. KdvYuzdeleri pairs tax rates with labels by array index.
 * glblMikro.CreateSiparisString joins the MikroFatura fields into one semicolon-separated line,
 * SetSiparisObject loads the same fields back from an already split array in the same order, and
 * ClearInfo resets them before a new record is filled. KargoGonderisi holds the values of one
 * shipment record, and IcerikKargoGonderisi holds a display label for each of its fields under the
 * same member name. All members are static, so every caller shares one copy of each record.
 */
using System;

namespace TcpServerX
{
    /// <summary>
    /// Two parallel arrays of eight entries each, where the same index selects a rate and its
    /// label: index 4 gives "18" and "KDV %18". Adding or removing an entry in one array without
    /// the other misaligns every later pair.
    /// </summary>
    internal struct KdvYuzdeleri
    {
        internal static string[] KdvYuzdesi = {"0", "0", "1", "8", "18", "26", "0", "0"};
        internal static string[] KdvStr = {"Vergi Tanımsız", "YOK", "KDV %1", "KDV %8", "KDV %18", "KDV %26", "ÖZEL MAHTRAH", ""};
    }

    /// <summary>
    /// All fields are static strings, so only one invoice is held at a time. Filling, serializing
    /// and clearing it all go through glblMikro.
    /// </summary>
    internal struct MikroFatura
    {
        public const int FORM_ID = 80514;
        public const int FORM_ID2 = 2007071520;

        public static string Action = "";

        public static string UserId = "";
        public static string UserName = "";

        public static string NormalIade = "";
        public static string AcikKapali = "";
        public static string CariKodu = "";
        public static string CariAdi = "";
        public static string Odeme = "";
        public static string KasaBankaPersonel = "";
        public static string StokKodu = "";
        public static string Vergi = "";
        public static string Doviz = "";
        public static string Miktar = "";
        public static string BirimFiyat = "";
        public static string Toplam = "";
        public static string GenelToplam = "";
        public static string SeriLot = "";
        public static string Indirim = "";
        public static string IndirimToplam = "";
        public static string VergiToplam = "";

        /// <summary>
        /// Initialized from FORM_ID, so CalledFrom starts as 80514 and CalledFrom2 as 80514 * 10 +
        /// 2 = 805142. ClearInfo does not reset either of them.
        /// </summary>
        public static int CalledFrom = FORM_ID;
        public static int CalledFrom2 = FORM_ID * 10 + 2;
        public static bool Flg = false;
        public static bool Flg2 = false;
        public static string ERROR_HOLDER = "";
    }

    internal class glblMikro
    {
        /// <summary>
        /// Produces Action followed by the seventeen invoice fields, each preceded by ";", giving
        /// 18 positions and 17 separators. UserId and UserName are not part of the string. A null
        /// field concatenates as empty text, so its position is kept. A value that itself contains
        /// ";" adds a position when the string is split and shifts every later field.
        /// </summary>
        public static string CreateSiparisString()
        {
            string tmpStr = "";

            tmpStr = MikroFatura.Action;

            tmpStr = tmpStr + ";" + MikroFatura.NormalIade;
            tmpStr = tmpStr + ";" + MikroFatura.AcikKapali;
            tmpStr = tmpStr + ";" + MikroFatura.CariKodu;
            tmpStr = tmpStr + ";" + MikroFatura.CariAdi;
            tmpStr = tmpStr + ";" + MikroFatura.Odeme;
            tmpStr = tmpStr + ";" + MikroFatura.KasaBankaPersonel;
            tmpStr = tmpStr + ";" + MikroFatura.StokKodu;
            tmpStr = tmpStr + ";" + MikroFatura.Vergi;
            tmpStr = tmpStr + ";" + MikroFatura.Doviz;
            tmpStr = tmpStr + ";" + MikroFatura.Miktar;
            tmpStr = tmpStr + ";" + MikroFatura.BirimFiyat;
            tmpStr = tmpStr + ";" + MikroFatura.Toplam;
            tmpStr = tmpStr + ";" + MikroFatura.GenelToplam;
            tmpStr = tmpStr + ";" + MikroFatura.SeriLot;
            tmpStr = tmpStr + ";" + MikroFatura.Indirim;
            tmpStr = tmpStr + ";" + MikroFatura.IndirimToplam;
            // This is the last appended field. A field added to MikroFatura has to be appended
            // here and read at the matching index in SetSiparisObject, or the two methods stop
            // agreeing.
            tmpStr = tmpStr + ";" + MikroFatura.VergiToplam;

            return tmpStr;
        }

        /// <summary>
        /// Expects the order written by CreateSiparisString: index 0 is Action, and indices 1 to 17
        /// follow the same field order. The array needs at least 18 elements. With fewer,
        /// IndexOutOfRangeException is thrown partway through, after the earlier fields were
        /// already overwritten. Extra elements are ignored. Splitting a CreateSiparisString result
        /// on ";" yields exactly 18 parts when no field contains ";".
        /// </summary>
        public static void SetSiparisObject(string[] strInfo)
        {
            MikroFatura.Action = strInfo[0];

            MikroFatura.NormalIade = strInfo[1];
            MikroFatura.AcikKapali = strInfo[2];
            MikroFatura.CariKodu = strInfo[3];
            MikroFatura.CariAdi = strInfo[4];
            MikroFatura.Odeme = strInfo[5];
            MikroFatura.KasaBankaPersonel = strInfo[6];
            MikroFatura.StokKodu = strInfo[7];
            MikroFatura.Vergi = strInfo[8];
            MikroFatura.Doviz = strInfo[9];
            MikroFatura.Miktar = strInfo[10];
            MikroFatura.BirimFiyat = strInfo[11];
            MikroFatura.Toplam = strInfo[12];
            MikroFatura.GenelToplam = strInfo[13];
            MikroFatura.SeriLot = strInfo[14];
            MikroFatura.Indirim = strInfo[15];
            MikroFatura.IndirimToplam = strInfo[16];
            MikroFatura.VergiToplam = strInfo[17];
        }

        /// <summary>
        /// Returns the invoice fields to empty strings before a new record is built. Flags,
        /// CalledFrom values and ERROR_HOLDER are left untouched.
        /// </summary>
        public static void ClearInfo()
        {
            MikroFatura.Action = "";
            
            // UserId is set to "1" rather than emptied, so after a reset it holds "1" until a
            // caller assigns another value.
            MikroFatura.UserId = "1";
            MikroFatura.UserName = "";

            MikroFatura.NormalIade = "";
            MikroFatura.AcikKapali = "";
            MikroFatura.CariKodu = "";
            MikroFatura.CariAdi = "";
            MikroFatura.Odeme = "";
            MikroFatura.KasaBankaPersonel = "";
            MikroFatura.StokKodu = "";
            MikroFatura.Vergi = "";
            MikroFatura.Doviz = "";
            MikroFatura.Miktar = "";
            MikroFatura.BirimFiyat = "";
            MikroFatura.Toplam = "";
            MikroFatura.GenelToplam = "";
            MikroFatura.SeriLot = "";
            MikroFatura.Indirim = "";
            MikroFatura.IndirimToplam = "";
            MikroFatura.VergiToplam = "";
        }
    }

    /// <summary>
    /// Holds one shipment record in static fields named after its columns, and TableName and
    /// PrimaryCol give the table and key column names; PrimaryCol "Idd" matches the Idd field.
    /// Unlike MikroFatura, these string fields have no initializer, so they are null until
    /// assigned, and readers must allow for null.
    /// </summary>
    public struct KargoGonderisi
    {
        public const string TableName = "qnsy_KargoGonderisi";
        public const string PrimaryCol = "Idd";
        public const int FORM_ID = 723;
        public const int FORM_ID2 = FORM_ID * 10 + 2; // FORM_ID2 = 7232;

        public static string Idd;
        public static string MusteriNo;
        public static string GonAdSoyadUnvan;
        public static string GonIl;
        public static string GonIlce;
        public static string GonAdres1;
        public static string GonAdres2;
        public static string GonAdres3;
        public static string AliciAdSoyadUnvan;
        public static string AliciIl;
        public static string AliciIlce;
        public static string AliciAdres1;
        public static string AliciAdres2;
        public static string AliciAdres3;
        public static string Barkod;
        public static string Agirlik;
        public static string Kargo;
        public static string VipKargo;
        public static string SecimKargo;
        public static string IhtiraziKayit;
        public static string SehirIciTeslim;
        public static string DegerKonulmus;
        public static string Deger;
        public static string OdemeSartli;
        public static string Hv;
        public static string Pc;
        public static string OdemeSartliDegeri;
        public static string AlmaHaberli;
        public static string TeslimSmsIleBildir;
        public static string TeslimSmsTel;
        public static string TeslimEmailIleBildir;
        public static string TeslimEmail; 
        public static string Postrestrant;
        public static string IsYerindeTeslimTel;
        public static string IsTeslimTel;
        public static string UcretiAlicidanTahsil;
        public static string Servis;
        public static string ResmiPulPul;
        public static string UcretOdemeMak;
        public static string UcretOdemeMakBilg;
        public static string KrediKarti;
        public static string PostaCekiHesTahsil;
        public static string Ucret;
        public static string ToplamAdet;
        public static string ToplamUcret;
        public static string UrunKdvYuzdesi;
        public static string UrunAdedi;
        public static string UrunProgramdakiIdd;
        public static string UrunProgramdakiAdi;
        public static string UrunKodu;
        public static string SiparisTarihi;
        public static string SiparisDurumu;
        public static string UrunAdi;
        public static string En;
        public static string Boy;
        public static string Yukseklik;
        public static string Desi;
        public static string OzelKod;
        public static string FatNo;
        public static string AgirlikGram;
        public static string Tel;
        public static string PostaCekiNo;
        public static string IslemTarihi;
        public static string IslemSaati;
        public static string LogoInvId;
        public static string UrunBirimFiyatiKdvSiz;
        public static string UrunBirimFiyatiKdvli;
        // - urun toplam kdvsiz
        public static string UrunToplamKdvSiz;
        // - urun toplam kdvli
        public static string UrunToplamKdvli;
        // - kargo fiyatı
        public static string KargoFiyatiKdvSiz;
        // - kargo kdv yüzdesi
        public static string KargoKdvYuzdesi;
        // - kargo fiyatı kdvli
        public static string KargoFiyatiKdvli;
        // - sipariş fiyatı kdvsiz
        public static string SiparisFiyatiKdvSiz;
        // - sipariş fiyatı kdvli
        public static string SiparisFiyatiKdvli;
        // - sipariş vergi dairesi
        public static string VergiDairesi;
        // - sipariş vergi no                        
        public static string VergiNo;
        // - sipariş ödeme şekli
        public static string OdemeSekli;
        public static string EkHizmet;

        /// <summary>
        /// These start empty, false and 0. In MikroFatura, by contrast, CalledFrom starts at its
        /// FORM_ID.
        /// </summary>
        public static string ERROR_HOLDER = "";
        public static bool Flg = false;
        public static int CalledFrom = 0;

        public static bool Flg2 = false;
        public static int CalledFrom2 = 0;
    }

    /// <summary>
    /// Display labels for the KargoGonderisi fields. Each member shares its name with the field it
    /// labels, so value and caption are matched by that name. Several labels are simply the member
    /// name itself, such as "UrunKodu".
    /// </summary>
    public struct IcerikKargoGonderisi
    {
        /// <summary>
        /// Titles for the two kinds of record, not tied to any KargoGonderisi field.
        /// </summary>
        public static string KargoGonderisiTitle = "Kargo Gönderisi";
        public static string PostaCekiTitle = "Posta Çeki";

        public static string Idd = "Kayıt No";
        public static string MusteriNo = "Müşteri No";
        public static string GonAdSoyadUnvan = "Gön Ad Soyad Unvan";
        public static string GonIl = "Gön İl";
        public static string GonIlce = "Gön İlçe";
        public static string GonAdres1 = "Gön Adres 1";
        public static string GonAdres2 = "Gön Adres 2";
        public static string GonAdres3 = "Gön Adres 3";
        public static string AliciAdSoyadUnvan = "Alıcı Ad Soyad Unvan";
        public static string AliciIl = "Alıcı İl";
        public static string AliciIlce = "Alıcı İlçe";
        public static string AliciAdres1 = "Alıcı Adres 1";
        public static string AliciAdres2 = "Alıcı Adres 2";
        public static string AliciAdres3 = "Alıcı Adres 3";
        public static string Barkod = "Barkod";
        public static string Agirlik = "Ağırlık";
        public static string Kargo = "Kargo";
        public static string VipKargo = "Vip Kargo"; 
        public static string SecimKargo = "Seçim Kargo";
        public static string IhtiraziKayit = "İhtirazi Kayıt";
        public static string SehirIciTeslim = "Şehir İçi Teslim";
        public static string DegerKonulmus = "Değer Konulmuş";
        public static string Deger = "Değer";
        public static string OdemeSartli = "Ödeme Şartlı";
        public static string Hv = "Hv";
        public static string Pc = "Pç";
        public static string OdemeSartliDegeri = "Ödeme Şartlı Değeri";
        public static string AlmaHaberli = "Alma Haberli";
        public static string TeslimSmsIleBildir = "Teslim Sms Ile Bildir";
        public static string TeslimSmsTel = "Teslim Sms Tel";
        public static string TeslimEmailIleBildir = "Teslim Email Ile Bildir";
        public static string TeslimEmail = "TeslimEmail";
        public static string Postrestrant = "Postrestrant";
        public static string IsYerindeTeslimTel = "İş Yerinde Teslim Tel";
        public static string IsTeslimTel = "İş Teslim Tel";
        public static string UcretiAlicidanTahsil = "Ücreti Alıcıdan Tahsil";
        public static string Servis = "Servis";
        public static string ResmiPulPul = "Resmi Pul/Pul";
        public static string UcretOdemeMak = "Ücret Ödeme Mak";
        public static string UcretOdemeMakBilg = "Ücret Ödeme Mak Bilg";
        public static string KrediKarti = "Kredi Kartı";
        public static string PostaCekiHesTahsil = "Posta Çeki Hes Tahsil";
        public static string Ucret = "Ücret";
        public static string ToplamAdet = "Toplam Adet";
        public static string ToplamUcret = "Toplam Ücret";
        public static string UrunKdvYuzdesi = "UrunKdvYuzdesi";
        public static string UrunAdedi = "UrunAdedi";
        public static string UrunProgramdakiIdd = "UrunProgramdakiIdd";
        public static string UrunProgramdakiAdi = "UrunProgramdakiAdi";
        public static string UrunKodu = "UrunKodu";
        public static string SiparisTarihi = "SiparisTarihi";
        public static string SiparisDurumu = "SiparisDurumu";
        public static string UrunAdi = "Ürün Adı";
        public static string En = "En";
        public static string Boy = "Boy";
        public static string Yukseklik = "Yukseklik";
        public static string Desi = "Desi";
        public static string OzelKod = "OzelKod";
        public static string FatNo = "Fat.No.";
        public static string AgirlikGram = "Ağırlık Gr.";
        public static string Tel = "Tel";
        public static string PostaCekiNo = "Posta Çeki No.";
        public static string IslemTarihi = "IslemTarihi";
        public static string IslemSaati = "IslemSaati";       
        public static string UrunBirimFiyatiKdvSiz = "UrunBirimFiyatiKdvSiz"; 
        public static string UrunBirimFiyatiKdvli = "UrunBirimFiyatiKdvli";  
        public static string UrunToplamKdvSiz = "UrunToplamKdvSiz";  
        public static string UrunToplamKdvli = "UrunToplamKdvli";
        public static string KargoFiyatiKdvSiz = "KargoFiyatiKdvSiz";
        public static string KargoKdvYuzdesi = "KargoKdvYuzdesi";
        public static string KargoFiyatiKdvli = "KargoFiyatiKdvli";
        public static string SiparisFiyatiKdvSiz = "SiparisFiyatiKdvSiz";
        public static string SiparisFiyatiKdvli = "SiparisFiyatiKdvli";
        public static string VergiDairesi = "VergiDairesi";
        public static string VergiNo = "VergiNo";
        public static string OdemeSekli = "OdemeSekli";                           
        /// <summary>
        /// The caption "Sipariş No" differs from the field name LogoInvId, so the label cannot be
        /// derived from the name here.
        /// </summary>
        public static string LogoInvId = "Sipariş No"; 
    }
}
