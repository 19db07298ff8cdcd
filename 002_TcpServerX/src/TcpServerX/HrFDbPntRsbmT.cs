/*
 * Declares static holders for one CARI_HESAP_HAREKETLERI record and for the codes of its cha_cinsi
 * values. CariHesHar_Cinsi pairs integer constants with the Cinsi array so that a code can index
 * its label. CariHesHar keeps TableName, PrimaryCol and one static string for each cha_ name.
 * Because the strings are static, the process has a single shared record. Code that fills these
 * fields has to finish with them before another record is loaded. Every value, numeric or not, is
 * held as text.
 */
namespace TcpServerX
{
    internal struct CariHesHar_Cinsi
    {
        /// <summary>
        /// These codes double as indexes into Cinsi: Cinsi[Stok] is "Stok" and Cinsi[Hizmet] is
        /// "Hizmet".
        /// </summary>
        public const int Stok = 6;
        public const int Hizmet = 8;
        /// <summary>
        /// Dekont is 5, and Cinsi[5] is an empty string, so it has no label in the array.
        /// </summary>
        public const int Dekont = 5;
        /// <summary>
        /// Nine entries, indexes 0 to 8. Any index outside that range throws
        /// IndexOutOfRangeException, and every index except 6 and 8 gives an empty string.
        /// </summary>
        public static string[] Cinsi = new string[] { "", "", "", "", "", "", "Stok", "", "Hizmet" };
    }

    internal struct CariHesHar
    {
        public const string TableName = "CARI_HESAP_HAREKETLERI";
        /// <summary>
        /// Names the column whose value the field cha_RECid_RECno holds. As a constant it can be
        /// passed as a column name to helpers such as GetMaxRecordedId.
        /// </summary>
        public const string PrimaryCol = "cha_RECid_RECno";
        /// <summary>
        /// Each cha_ field starts as null and stays null until assigned. Because it is static, an
        /// assignment is seen everywhere and lasts until overwritten.
        /// </summary>
        public static string cha_RECno;
        public static string cha_RECid_DBCno;
        public static string cha_RECid_RECno;
        public static string cha_SpecRecNo;
        public static string cha_iptal;
        public static string cha_fileid;
        public static string cha_hidden;
        public static string cha_kilitli;
        public static string cha_degisti;
        public static string cha_CheckSum;
        public static string cha_create_user;
        public static string cha_create_date;
        public static string cha_lastup_user;
        public static string cha_lastup_date;
        public static string cha_special1;
        public static string cha_special2;
        public static string cha_special3;
        public static string cha_firmano;
        public static string cha_subeno;
        public static string cha_tarihi;
        public static string cha_tip;
        public static string cha_cinsi;
        public static string cha_normal_Iade;
        public static string cha_evrak_tip;
        public static string cha_satir_no;
        public static string cha_evrakno_seri;
        public static string cha_evrakno_sira;
        public static string cha_belge_no;
        public static string cha_belge_tarih;
        public static string cha_cari_cins;
        public static string cha_kod;
        public static string cha_kasa_hizmet;
        public static string cha_kasa_hizkod;
        public static string cha_d_kurtar;
        public static string cha_d_cins;
        public static string cha_d_kur;
        public static string cha_altd_kur;
        public static string cha_grupno;
        /// <summary>
        /// Like every field here this is a string. When handed to AddParameter it reaches SQL
        /// Server as text, and the exact text "NULL" arrives as a database NULL.
        /// </summary>
        public static string cha_meblag;
        public static string cha_vade;
        public static string cha_fis_tarih;
        public static string cha_fis_sirano;
        /// <summary>
        /// The numbered runs go 1 to 6 here, 1 to 4 for cha_ft_masraf, 1 to 10 for cha_vergi and 1
        /// to 8 for cha_odeme_arr.
        /// </summary>
        public static string cha_ft_iskonto1;
        public static string cha_ft_iskonto2;
        public static string cha_ft_iskonto3;
        public static string cha_ft_iskonto4;
        public static string cha_ft_iskonto5;
        public static string cha_ft_iskonto6;
        public static string cha_ft_masraf1;
        public static string cha_ft_masraf2;
        public static string cha_ft_masraf3;
        public static string cha_ft_masraf4;
        public static string cha_vergi1;
        public static string cha_vergi2;
        public static string cha_vergi3;
        public static string cha_vergi4;
        public static string cha_vergi5;
        public static string cha_vergi6;
        public static string cha_vergi7;
        public static string cha_vergi8;
        public static string cha_vergi9;
        public static string cha_vergi10;
        public static string cha_yuvarlama;
        public static string cha_tpoz;
        public static string cha_aciklama;
        public static string cha_trefno;
        public static string cha_sntck_poz;
        public static string cha_karsidcinsi;
        public static string cha_karsid_kur;
        public static string cha_karsidgrupno;
        public static string cha_srmrkkodu;
        public static string cha_reftarihi;
        public static string cha_odeme_arr1;
        public static string cha_odeme_arr2;
        public static string cha_odeme_arr3;
        public static string cha_odeme_arr4;
        public static string cha_odeme_arr5;
        public static string cha_odeme_arr6;
        public static string cha_odeme_arr7;
        public static string cha_odeme_arr8;
        public static string cha_miktari;
        public static string cha_aratoplam;
        public static string cha_vergipntr;
        public static string cha_istisnakodu;
        public static string cha_ver_tev_carpani;
        public static string cha_stopaj;
        public static string cha_savsandesfonu;
        public static string cha_vergisiz_fl;
        public static string cha_satici_kodu;
        public static string cha_mustahsil_borsa;
        public static string cha_mustahsil_bagkur;
        public static string cha_mustahsil_diger;
        public static string cha_HalMSDF;
        public static string cha_HalHamaliye;
        public static string cha_HalStopaj;
        public static string cha_HalKomisyonu;
        public static string cha_StFonPntr;
        public static string cha_pos_hareketi;
        public static string cha_vardiya_tarihi;
        public static string cha_vardiya_no;
        public static string cha_vardiya_evrak_ti;
        public static string cha_HalRusum;
        public static string cha_HalNavlunTut;
        public static string cha_HalRehinFuture;
        public static string cha_HalKomisyon;
        public static string cha_Vade_Farki_Yuz;
        public static string cha_karsisrmrkkodu;
        public static string cha_EXIMkodu;
        public static string cha_HalRehinSandikmiktari;
        public static string cha_HalSandikVrMiktar;
        public static string cha_HalSandikTutari;
        public static string cha_HalSandikKDVTutari;
        public static string cha_HalrehinSandikTutari;
        public static string cha_Tevkifat_turu;
        public static string cha_ticaret_turu;
        public static string cha_otvtutari;
        public static string cha_otvvergisiz_fl;
        public static string cha_projekodu;
        public static string cha_sozlesme_DBCno;
        public static string cha_sozlesme_RECno;
        public static string cha_yat_tes_kodu;
        public static string cha_ciro_cari_kodu;
        public static string cha_oivergisiz_fl;
        public static string cha_meblag_ana_doviz_icin_gecersiz_fl;
        public static string cha_meblag_alt_doviz_icin_gecersiz_fl;
        public static string cha_meblag_orj_doviz_icin_gecersiz_fl;
        public static string cha_ciroprim_DBCno;
        public static string cha_ciroprim_RECno;
        public static string cha_HalHamaliyeKdv;
        public static string cha_HalHamaliyeVergisiz_fl;
        /// <summary>
        /// Separate from DbMsSQL.ERROR_HOLDER. It starts empty and, being static, holds one message
        /// for the whole process.
        /// </summary>
        public static string ERROR_HOLDER = "";
    }
}
