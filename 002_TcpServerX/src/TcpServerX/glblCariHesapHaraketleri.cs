/*
 * Writes one account movement row per call through a fixed three-step use of the static CariHesHar
 * fields, and also numbers document series. ClearInfo sets every field to its default, the caller
 * overwrites what the document needs, and SaveInfo turns the fields into a column list and a value
 * array of the same order for InsertRow. InsertRow runs the insert, the self-link and the identity
 * read as one SQL batch and returns the new record number, which SaveInfo stores back into
 * CariHesHar. GetMaxRecordNoOfSeri hands a MAX query to GetNextNo, which turns its result into the
 * next free number.
 */
using System;
using System.Data.SqlClient;

namespace TcpServerX
{
    /// <summary>
    /// Static helper over the Mikro table CARI_HESAP_HAREKETLERI (the customer, cash and staff
    /// account movements of a document). Like glblStokHaraketleri it works on the shared static
    /// CariHesHar fields: ClearInfo, then the caller fills them (ServerFunc.LoadCariInfo), then
    /// SaveInfo.
    /// </summary>
    class glblCariHesapHaraketleri
    {
        /// <summary>
        /// Writes CariHesHar as a new row. cha_RECno is the table's identity: the number the row got
        /// comes back in cha_RECno and cha_RECid_RECno, which a following StokHar ClearInfo takes as
        /// the invoice link of its lines.
        /// </summary>
        static internal bool SaveInfo()
        {
            // One comma-separated list, built in pieces only to keep lines short. The number of
            // names must equal the length of degerler, and a new column goes at the same position
            // in both; otherwise the INSERT fails, InsertRow catches the error and SaveInfo
            // returns false.
            string kolonlar = "";
            // cha_RECno is not listed because it is the identity column and the database fills it.
            kolonlar += "cha_RECid_DBCno,cha_RECid_RECno,cha_SpecRecNo,cha_iptal,cha_fileid,cha_hidden,cha_kilitli,cha_degisti";
            kolonlar += ",cha_CheckSum,cha_create_user,cha_create_date,cha_lastup_user,cha_lastup_date,cha_special1,cha_special2";
            kolonlar += ",cha_special3,cha_firmano,cha_subeno,cha_tarihi,cha_tip,cha_cinsi,cha_normal_Iade,cha_evrak_tip,cha_satir_no";
            kolonlar += ",cha_evrakno_seri,cha_evrakno_sira,cha_belge_no,cha_belge_tarih,cha_cari_cins,cha_kod,cha_kasa_hizmet";
            kolonlar += ",cha_kasa_hizkod,cha_d_kurtar,cha_d_cins,cha_d_kur,cha_altd_kur,cha_grupno,cha_meblag,cha_vade,cha_fis_tarih";
            kolonlar += ",cha_fis_sirano,cha_ft_iskonto1,cha_ft_iskonto2,cha_ft_iskonto3,cha_ft_iskonto4,cha_ft_iskonto5";
            kolonlar += ",cha_ft_iskonto6,cha_ft_masraf1,cha_ft_masraf2,cha_ft_masraf3,cha_ft_masraf4,cha_vergi1,cha_vergi2,cha_vergi3";
            kolonlar += ",cha_vergi4,cha_vergi5,cha_vergi6,cha_vergi7,cha_vergi8,cha_vergi9,cha_vergi10,cha_yuvarlama,cha_tpoz";
            kolonlar += ",cha_aciklama,cha_trefno,cha_sntck_poz,cha_karsidcinsi,cha_karsid_kur,cha_karsidgrupno,cha_srmrkkodu";
            kolonlar += ",cha_reftarihi,cha_odeme_arr1,cha_odeme_arr2,cha_odeme_arr3,cha_odeme_arr4,cha_odeme_arr5,cha_odeme_arr6";
            kolonlar += ",cha_odeme_arr7,cha_odeme_arr8,cha_miktari,cha_aratoplam,cha_vergipntr,cha_istisnakodu,cha_ver_tev_carpani";
            kolonlar += ",cha_stopaj,cha_savsandesfonu,cha_vergisiz_fl,cha_satici_kodu,cha_mustahsil_borsa,cha_mustahsil_bagkur";
            kolonlar += ",cha_mustahsil_diger,cha_HalMSDF,cha_HalHamaliye,cha_HalStopaj,cha_HalKomisyonu,cha_StFonPntr,cha_pos_hareketi";
            kolonlar += ",cha_vardiya_tarihi,cha_vardiya_no,cha_vardiya_evrak_ti,cha_HalRusum,cha_HalNavlunTut,cha_HalRehinFuture";
            kolonlar += ",cha_HalKomisyon,cha_Vade_Farki_Yuz,cha_karsisrmrkkodu,cha_EXIMkodu,cha_HalRehinSandikmiktari";
            kolonlar += ",cha_HalSandikVrMiktar,cha_HalSandikTutari,cha_HalSandikKDVTutari,cha_HalrehinSandikTutari,cha_Tevkifat_turu";
            kolonlar += ",cha_ticaret_turu,cha_otvtutari,cha_otvvergisiz_fl,cha_projekodu,cha_sozlesme_DBCno,cha_sozlesme_RECno";
            kolonlar += ",cha_yat_tes_kodu,cha_ciro_cari_kodu,cha_oivergisiz_fl,cha_meblag_ana_doviz_icin_gecersiz_fl";
            kolonlar += ",cha_meblag_alt_doviz_icin_gecersiz_fl,cha_meblag_orj_doviz_icin_gecersiz_fl,cha_ciroprim_DBCno";
            kolonlar += ",cha_ciroprim_RECno,cha_HalHamaliyeKdv,cha_HalHamaliyeVergisiz_fl";
            // Matched to kolonlar by position, as in glblStokHaraketleri.SaveInfo; numbers and
            // flags pass through SayiDegeri.
            string[] degerler = new string[]
            {
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_RECid_DBCno),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_RECid_RECno),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_SpecRecNo),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_iptal),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_fileid),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_hidden),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_kilitli),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_degisti),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_CheckSum),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_create_user),
                CariHesHar.cha_create_date,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_lastup_user),
                CariHesHar.cha_lastup_date,
                CariHesHar.cha_special1,
                CariHesHar.cha_special2,
                CariHesHar.cha_special3,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_firmano),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_subeno),
                CariHesHar.cha_tarihi,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_tip),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_cinsi),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_normal_Iade),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_evrak_tip),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_satir_no),
                CariHesHar.cha_evrakno_seri,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_evrakno_sira),
                CariHesHar.cha_belge_no,
                CariHesHar.cha_belge_tarih,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_cari_cins),
                CariHesHar.cha_kod,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_kasa_hizmet),
                CariHesHar.cha_kasa_hizkod,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_d_kurtar),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_d_cins),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_d_kur),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_altd_kur),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_grupno),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_meblag),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vade),
                CariHesHar.cha_fis_tarih,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_fis_sirano),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_iskonto1),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_iskonto2),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_iskonto3),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_iskonto4),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_iskonto5),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_iskonto6),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_masraf1),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_masraf2),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_masraf3),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ft_masraf4),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi1),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi2),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi3),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi4),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi5),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi6),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi7),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi8),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi9),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergi10),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_yuvarlama),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_tpoz),
                CariHesHar.cha_aciklama,
                CariHesHar.cha_trefno,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_sntck_poz),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_karsidcinsi),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_karsid_kur),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_karsidgrupno),
                CariHesHar.cha_srmrkkodu,
                CariHesHar.cha_reftarihi,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_odeme_arr1),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_odeme_arr2),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_odeme_arr3),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_odeme_arr4),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_odeme_arr5),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_odeme_arr6),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_odeme_arr7),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_odeme_arr8),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_miktari),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_aratoplam),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergipntr),
                CariHesHar.cha_istisnakodu,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ver_tev_carpani),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_stopaj),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_savsandesfonu),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vergisiz_fl),
                CariHesHar.cha_satici_kodu,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_mustahsil_borsa),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_mustahsil_bagkur),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_mustahsil_diger),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalMSDF),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalHamaliye),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalStopaj),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalKomisyonu),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_StFonPntr),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_pos_hareketi),
                CariHesHar.cha_vardiya_tarihi,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vardiya_no),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_vardiya_evrak_ti),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalRusum),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalNavlunTut),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalRehinFuture),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalKomisyon),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_Vade_Farki_Yuz),
                CariHesHar.cha_karsisrmrkkodu,
                CariHesHar.cha_EXIMkodu,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalRehinSandikmiktari),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalSandikVrMiktar),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalSandikTutari),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalSandikKDVTutari),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalrehinSandikTutari),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_Tevkifat_turu),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ticaret_turu),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_otvtutari),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_otvvergisiz_fl),
                CariHesHar.cha_projekodu,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_sozlesme_DBCno),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_sozlesme_RECno),
                CariHesHar.cha_yat_tes_kodu,
                CariHesHar.cha_ciro_cari_kodu,
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_oivergisiz_fl),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_meblag_ana_doviz_icin_gecersiz_fl),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_meblag_alt_doviz_icin_gecersiz_fl),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_meblag_orj_doviz_icin_gecersiz_fl),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ciroprim_DBCno),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_ciroprim_RECno),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalHamaliyeKdv),
                glblStokHaraketleri.SayiDegeri(CariHesHar.cha_HalHamaliyeVergisiz_fl)
            };
            // InsertRow returns the new record number as text, for example "1045". After an error
            // it returns "" and writes the error text into CariHesHar.ERROR_HOLDER through the ref
            // parameter.
            CariHesHar.cha_RECno = InsertRow(CariHesHar.TableName, "cha", kolonlar, degerler, ref CariHesHar.ERROR_HOLDER);
            // On failure cha_RECno holds "", while cha_RECid_RECno keeps its prior value, which is
            // "0" right after ClearInfo.
            if (CariHesHar.cha_RECno.Length < 1)
                return false;
            // Mirrors the UPDATE in InsertRow, which set the row's cha_RECid_RECno to its own
            // number, so the static fields match the stored row. A new row numbered 1045 leaves
            // both fields at "1045".
            CariHesHar.cha_RECid_RECno = CariHesHar.cha_RECno;
            return true;
        }//saveInfo sonu

        /// <summary>
        /// Inserts one row of a Mikro table whose record number is an identity (prefix_RECno), with
        /// the values as parameters, makes its prefix_RECid_RECno equal to that number, and returns
        /// the number; "" after an error, whose text goes to errorHolder and the error log.
        /// </summary>
        static internal string InsertRow(string tableName, string prefix, string kolonlar, string[] degerler, ref string errorHolder)
        {
            // One placeholder per value, counting up from @p0: three values give "@p0,@p1,@p2" in
            // the VALUES list below.
            string[] parametreler = new string[degerler.Length];
            for (int i = 0; i < degerler.Length; i++)
                parametreler[i] = "@p" + i;
            // Table and column names are joined into the text as given; only the values travel as
            // parameters.
            string sqlString = "INSERT INTO " + tableName + " (" + kolonlar + ") VALUES(" + String.Join(",", parametreler) + ");";
            // SCOPE_IDENTITY() is the identity made by the INSERT just above in the same batch, so
            // the UPDATE touches only the new row and links it to itself. A row given 1045 gets
            // RECid_RECno 1045.
            sqlString += " UPDATE " + tableName + " SET " + prefix + "_RECid_RECno = " + prefix + "_RECno WHERE " + prefix + "_RECno = SCOPE_IDENTITY();";
            // The INSERT and UPDATE return no result set, so this SELECT supplies the value that
            // ExecuteScalar reads, with the cast giving it as an int.
            sqlString += " SELECT CAST(SCOPE_IDENTITY() AS INT)";
            try
            {
                // The command runs on the shared firm connection, which must already be open.
                // SCOPE_IDENTITY is limited to this session and batch, so inserts made through
                // other connections do not change the number read here.
                SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
                for (int i = 0; i < degerler.Length; i++)
                    cmFirm.Parameters.AddWithValue(parametreler[i], (object)degerler[i] ?? DBNull.Value);
                // An error in any of the three statements, such as a failed conversion or a column
                // count mismatch, lands in the catch below.
                return cmFirm.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                // The message carries the SQL with its @p placeholders, not the values that were
                // sent.
                errorHolder = "[HATA " + tableName + "-INS-1] : " + ex.Message + " SQL : " + sqlString;
                // The error is also written to the error log, so a caller that ignores errorHolder
                // still leaves a trace.
                Agency.GlblFuncs.SaveToErrorLog(errorHolder);
                return "";
            }
        }

        /// <summary>
        /// The defaults of a new movement: a sales invoice row (cha_evrak_tip 63) of today in the
        /// local currency, every amount 0, dates that are not set Mikro's empty date 1899-12-30.
        /// cha_RECno keeps what the last SaveInfo put there.
        /// </summary>
        static internal void ClearInfo()
        {
            // Both stamps come from the local clock when ClearInfo runs, not when SaveInfo runs.
            // simdi holds date and time for the create and update fields, and bugun holds the date
            // only for the movement and document dates. Both use yyyyMMdd, which SQL Server reads
            // the same way under any language setting.
            string simdi = DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            string bugun = DateTime.Now.ToString("yyyyMMdd");
            CariHesHar.cha_RECid_DBCno = "0";
            // This placeholder never reaches the table as it stands: InsertRow's UPDATE sets the
            // stored value to the new record number, and SaveInfo copies it back.
            CariHesHar.cha_RECid_RECno = "0";
            CariHesHar.cha_SpecRecNo = "0";
            CariHesHar.cha_iptal = "0";
            CariHesHar.cha_fileid = "51";
            CariHesHar.cha_hidden = "0";
            CariHesHar.cha_kilitli = "0";
            CariHesHar.cha_degisti = "0";
            CariHesHar.cha_CheckSum = "0";
            CariHesHar.cha_create_user = "1";
            CariHesHar.cha_create_date = simdi;
            CariHesHar.cha_lastup_user = "1";
            CariHesHar.cha_lastup_date = simdi;
            CariHesHar.cha_special1 = "";
            CariHesHar.cha_special2 = "";
            CariHesHar.cha_special3 = "";
            CariHesHar.cha_firmano = "0";
            CariHesHar.cha_subeno = "0";
            CariHesHar.cha_tarihi = bugun;
            CariHesHar.cha_tip = "0";
            CariHesHar.cha_cinsi = "0";
            CariHesHar.cha_normal_Iade = "0";
            // GetMaxRecordNoOfSeri counts only rows of type 63, so a caller that changes this type
            // takes the row out of the series numbering.
            CariHesHar.cha_evrak_tip = "63";
            CariHesHar.cha_satir_no = "0";
            // Series and sequence stay "" and 0 unless the caller sets them; GetMaxRecordNoOfSeri
            // gives the sequence to use.
            CariHesHar.cha_evrakno_seri = "";
            CariHesHar.cha_evrakno_sira = "0";
            CariHesHar.cha_belge_no = "";
            CariHesHar.cha_belge_tarih = bugun;
            CariHesHar.cha_cari_cins = "0";
            CariHesHar.cha_kod = "";
            CariHesHar.cha_kasa_hizmet = "0";
            CariHesHar.cha_kasa_hizkod = "";
            CariHesHar.cha_d_kurtar = "0";
            CariHesHar.cha_d_cins = "0";
            CariHesHar.cha_d_kur = "1";
            CariHesHar.cha_altd_kur = "1";
            CariHesHar.cha_grupno = "0";
            CariHesHar.cha_meblag = "0";
            CariHesHar.cha_vade = "0";
            CariHesHar.cha_fis_tarih = "18991230";
            CariHesHar.cha_fis_sirano = "0";
            CariHesHar.cha_ft_iskonto1 = "0";
            CariHesHar.cha_ft_iskonto2 = "0";
            CariHesHar.cha_ft_iskonto3 = "0";
            CariHesHar.cha_ft_iskonto4 = "0";
            CariHesHar.cha_ft_iskonto5 = "0";
            CariHesHar.cha_ft_iskonto6 = "0";
            CariHesHar.cha_ft_masraf1 = "0";
            CariHesHar.cha_ft_masraf2 = "0";
            CariHesHar.cha_ft_masraf3 = "0";
            CariHesHar.cha_ft_masraf4 = "0";
            CariHesHar.cha_vergi1 = "0";
            CariHesHar.cha_vergi2 = "0";
            CariHesHar.cha_vergi3 = "0";
            CariHesHar.cha_vergi4 = "0";
            CariHesHar.cha_vergi5 = "0";
            CariHesHar.cha_vergi6 = "0";
            CariHesHar.cha_vergi7 = "0";
            CariHesHar.cha_vergi8 = "0";
            CariHesHar.cha_vergi9 = "0";
            CariHesHar.cha_vergi10 = "0";
            CariHesHar.cha_yuvarlama = "0";
            CariHesHar.cha_tpoz = "0";
            CariHesHar.cha_aciklama = "";
            CariHesHar.cha_trefno = "";
            CariHesHar.cha_sntck_poz = "0";
            CariHesHar.cha_karsidcinsi = "0";
            CariHesHar.cha_karsid_kur = "1";
            CariHesHar.cha_karsidgrupno = "0";
            CariHesHar.cha_srmrkkodu = "";
            CariHesHar.cha_reftarihi = "18991230";
            CariHesHar.cha_odeme_arr1 = "0";
            CariHesHar.cha_odeme_arr2 = "0";
            CariHesHar.cha_odeme_arr3 = "0";
            CariHesHar.cha_odeme_arr4 = "0";
            CariHesHar.cha_odeme_arr5 = "0";
            CariHesHar.cha_odeme_arr6 = "0";
            CariHesHar.cha_odeme_arr7 = "0";
            CariHesHar.cha_odeme_arr8 = "0";
            CariHesHar.cha_miktari = "0";
            CariHesHar.cha_aratoplam = "0";
            CariHesHar.cha_vergipntr = "0";
            CariHesHar.cha_istisnakodu = "";
            CariHesHar.cha_ver_tev_carpani = "0";
            CariHesHar.cha_stopaj = "0";
            CariHesHar.cha_savsandesfonu = "0";
            CariHesHar.cha_vergisiz_fl = "0";
            CariHesHar.cha_satici_kodu = "";
            CariHesHar.cha_mustahsil_borsa = "0";
            CariHesHar.cha_mustahsil_bagkur = "0";
            CariHesHar.cha_mustahsil_diger = "0";
            CariHesHar.cha_HalMSDF = "0";
            CariHesHar.cha_HalHamaliye = "0";
            CariHesHar.cha_HalStopaj = "0";
            CariHesHar.cha_HalKomisyonu = "0";
            CariHesHar.cha_StFonPntr = "0";
            CariHesHar.cha_pos_hareketi = "0";
            CariHesHar.cha_vardiya_tarihi = "18991230";
            CariHesHar.cha_vardiya_no = "0";
            CariHesHar.cha_vardiya_evrak_ti = "0";
            CariHesHar.cha_HalRusum = "0";
            CariHesHar.cha_HalNavlunTut = "0";
            CariHesHar.cha_HalRehinFuture = "0";
            CariHesHar.cha_HalKomisyon = "0";
            CariHesHar.cha_Vade_Farki_Yuz = "0";
            CariHesHar.cha_karsisrmrkkodu = "";
            CariHesHar.cha_EXIMkodu = "";
            CariHesHar.cha_HalRehinSandikmiktari = "0";
            CariHesHar.cha_HalSandikVrMiktar = "0";
            CariHesHar.cha_HalSandikTutari = "0";
            CariHesHar.cha_HalSandikKDVTutari = "0";
            CariHesHar.cha_HalrehinSandikTutari = "0";
            CariHesHar.cha_Tevkifat_turu = "0";
            CariHesHar.cha_ticaret_turu = "0";
            CariHesHar.cha_otvtutari = "0";
            CariHesHar.cha_otvvergisiz_fl = "0";
            CariHesHar.cha_projekodu = "";
            CariHesHar.cha_sozlesme_DBCno = "0";
            CariHesHar.cha_sozlesme_RECno = "0";
            CariHesHar.cha_yat_tes_kodu = "";
            CariHesHar.cha_ciro_cari_kodu = "";
            CariHesHar.cha_oivergisiz_fl = "0";
            CariHesHar.cha_meblag_ana_doviz_icin_gecersiz_fl = "0";
            CariHesHar.cha_meblag_alt_doviz_icin_gecersiz_fl = "0";
            CariHesHar.cha_meblag_orj_doviz_icin_gecersiz_fl = "0";
            CariHesHar.cha_ciroprim_DBCno = "0";
            CariHesHar.cha_ciroprim_RECno = "0";
            CariHesHar.cha_HalHamaliyeKdv = "0";
            CariHesHar.cha_HalHamaliyeVergisiz_fl = "0";
        }//Clear Info sonu

        /// <summary>
        /// The next document number (cha_evrakno_sira) of the series: the largest of its sales
        /// invoice rows plus 1, or 1 for a new series. islemId is the caller's process code, always
        /// "061190" (sales invoice), as in glblStokHaraketleri.
        /// </summary>
        static internal string GetMaxRecordNoOfSeri(string seriName, string islemId)
        {
            // MAX over the type 63 rows of one series. WITH (NOLOCK) reads without waiting for
            // locks, so rows of inserts that are not yet committed are counted too. A series with
            // rows of sequence 1 to 7 gives "8".
            return GetNextNo("SELECT MAX(cha_evrakno_sira) FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK)"
                + " WHERE cha_evrak_tip = 63 AND cha_evrakno_seri = @seriName", seriName);
        }//GetMaxRecordNo sonu

        /// <summary>
        /// Runs the MAX query of a document series (@seriName) and returns the number after it, or
        /// "1" when the series has no document yet.
        /// </summary>
        static internal string GetNextNo(string sqlString, string seriName)
        {
            // Runs on the shared firm connection with no try/catch, so a connection or SQL error
            // reaches the caller as an exception.
            SqlCommand cmFirma = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
            // A null series is sent as NULL. cha_evrakno_seri = NULL matches no row, so MAX gives
            // NULL and the answer is "1".
            cmFirma.Parameters.AddWithValue("@seriName", (object)seriName ?? DBNull.Value);
            object maxNo = cmFirma.ExecuteScalar();
            // MAX over no matching rows still returns one row whose value is NULL, which arrives
            // as DBNull; the null check covers a query that returns no row at all.
            if (maxNo == null || maxNo is DBNull)
                return "1";
            // A MAX of 41 gives "42".
            return (Convert.ToInt32(maxNo) + 1).ToString();
        }
    }
}
