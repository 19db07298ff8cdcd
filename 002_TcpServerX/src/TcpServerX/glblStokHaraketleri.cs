/*
 * Reads, inserts and updates rows of the STOK_HAREKETLERI table over the shared connection
 * glblDbMsSQL.conDbFirm, using the static StokHar fields as the one working record. ClearInfo
 * fills StokHar with defaults, the GetInfo overloads overwrite it from one row or from each
 * matching row, and SaveInfo inserts whatever StokHar holds, binding every value as a command
 * parameter. After an insert, CheckMaxIdIsEqualToRecId and UpdateRecNo bring the new row's
 * sth_RECid_RECno into line with its sth_RECno, and StokHar is updated to match.
 * GetMaxRecordNoOfSeri and GetMaxSatirNo compute the next sth_evrakno_sira and sth_satirno, and
 * the Update methods change single columns of a row found by its sth_RECno. On their normal paths
 * the methods close each reader before returning, so the next command can use the same connection.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace TcpServerX
{
    /// <summary>
    /// Holds no fields of its own: every method is static and reads or writes the static StokHar
    /// fields, so the record a method sees is whatever the last ClearInfo, GetInfo, SaveInfo or
    /// caller left there. Every command runs on glblDbMsSQL.conDbFirm, which must already be open,
    /// because SqlCommand refuses to execute on a closed connection.
    /// </summary>
    class glblStokHaraketleri
    {
        /// <summary>
        /// Tablodaki en son kayddan itibaren kayt bilgilerini frm'ye aktarr
        /// </summary>
        /// <param name="Idd">Tablodaki ilgili ID</param>
        /// <returns></returns>
        static internal string GetInfo(string Idd, string evrakSeri, string evrakSira)
        {
            string sqlString = "";
            sqlString = "SELECT * FROM STOK_HAREKETLERI";
            sqlString = sqlString + " WHERE sth_RECno=@Idd";
            // ClearInfo runs before the query so that every field has a default even when no row
            // is found. It also copies CariHesHar.cha_RECid_RECno into sth_fat_recid_recno, which
            // the row read below then overwrites when there is a match.
            ClearInfo();

            SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
            // Idd is bound as a parameter, so its text never becomes part of the SQL statement
            // itself.
            cmFirm.Parameters.AddWithValue("@Idd", Idd);
            SqlDataReader dr = cmFirm.ExecuteReader();

            // Only the first returned row is read. The method either fills StokHar from it and
            // answers "OK", or leaves the ClearInfo defaults in place and answers "YOK".
            if (dr.Read())
            {
                // A NULL column gives DBNull, and its ToString() is the empty string, so NULL
                // values arrive in StokHar as "". This overload does not read sth_RECno, so that
                // field keeps whatever it held before. Dates are read in the unseparated yyyyMMdd
                // form, so SaveInfo sends them back the same in any culture.
                StokHar.sth_RECid_DBCno = dr["sth_RECid_DBCno"].ToString();
                StokHar.sth_RECid_RECno = dr["sth_RECid_RECno"].ToString();
                StokHar.sth_SpecRECno = dr["sth_SpecRECno"].ToString();
                StokHar.sth_iptal = dr["sth_iptal"].ToString();
                StokHar.sth_fileid = dr["sth_fileid"].ToString();
                StokHar.sth_hidden = dr["sth_hidden"].ToString();
                StokHar.sth_kilitli = dr["sth_kilitli"].ToString();
                StokHar.sth_degisti = dr["sth_degisti"].ToString();
                StokHar.sth_checksum = dr["sth_checksum"].ToString();
                StokHar.sth_create_user = dr["sth_create_user"].ToString();
                // The invariant culture keeps ':' and '.' as the time separators whatever the
                // machine's culture is, and HH gives a 24-hour hour with milliseconds after the
                // dot, so the text has the same shape as the date defaults that ClearInfo writes.
                StokHar.sth_create_date = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_create_date"]);
                StokHar.sth_lastup_user = dr["sth_lastup_user"].ToString();
                StokHar.sth_lastup_date = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_lastup_date"]);
                StokHar.sth_special1 = dr["sth_special1"].ToString();
                StokHar.sth_special2 = dr["sth_special2"].ToString();
                StokHar.sth_special3 = dr["sth_special3"].ToString();
                StokHar.sth_firmano = dr["sth_firmano"].ToString();
                StokHar.sth_subeno = dr["sth_subeno"].ToString();
                StokHar.sth_tarih = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_tarih"]);
                StokHar.sth_tip = dr["sth_tip"].ToString();
                StokHar.sth_cins = dr["sth_cins"].ToString();
                StokHar.sth_normal_iade = dr["sth_normal_iade"].ToString();
                StokHar.sth_evraktip = dr["sth_evraktip"].ToString();
                StokHar.sth_evrakno_seri = dr["sth_evrakno_seri"].ToString();
                StokHar.sth_evrakno_sira = dr["sth_evrakno_sira"].ToString();
                StokHar.sth_satirno = dr["sth_satirno"].ToString();
                StokHar.sth_belge_no = dr["sth_belge_no"].ToString();
                StokHar.sth_belge_tarih = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_belge_tarih"]);
                StokHar.sth_stok_kod = dr["sth_stok_kod"].ToString();
                StokHar.sth_isk_mas1 = dr["sth_isk_mas1"].ToString();
                StokHar.sth_isk_mas2 = dr["sth_isk_mas2"].ToString();
                StokHar.sth_isk_mas3 = dr["sth_isk_mas3"].ToString();
                StokHar.sth_isk_mas4 = dr["sth_isk_mas4"].ToString();
                StokHar.sth_isk_mas5 = dr["sth_isk_mas5"].ToString();
                StokHar.sth_isk_mas6 = dr["sth_isk_mas6"].ToString();
                StokHar.sth_isk_mas7 = dr["sth_isk_mas7"].ToString();
                StokHar.sth_isk_mas8 = dr["sth_isk_mas8"].ToString();
                StokHar.sth_isk_mas9 = dr["sth_isk_mas9"].ToString();
                StokHar.sth_isk_mas10 = dr["sth_isk_mas10"].ToString();
                StokHar.sth_sat_iskmas1 = dr["sth_sat_iskmas1"].ToString();
                StokHar.sth_sat_iskmas2 = dr["sth_sat_iskmas2"].ToString();
                StokHar.sth_sat_iskmas3 = dr["sth_sat_iskmas3"].ToString();
                StokHar.sth_sat_iskmas4 = dr["sth_sat_iskmas4"].ToString();
                StokHar.sth_sat_iskmas5 = dr["sth_sat_iskmas5"].ToString();
                StokHar.sth_sat_iskmas6 = dr["sth_sat_iskmas6"].ToString();
                StokHar.sth_sat_iskmas7 = dr["sth_sat_iskmas7"].ToString();
                StokHar.sth_sat_iskmas8 = dr["sth_sat_iskmas8"].ToString();
                StokHar.sth_sat_iskmas9 = dr["sth_sat_iskmas9"].ToString();
                StokHar.sth_sat_iskmas10 = dr["sth_sat_iskmas10"].ToString();
                StokHar.sth_pos_satis = dr["sth_pos_satis"].ToString();
                StokHar.sth_cari_cinsi = dr["sth_cari_cinsi"].ToString();
                StokHar.sth_cari_kodu = dr["sth_cari_kodu"].ToString();
                StokHar.sth_cari_grup_no = dr["sth_cari_grup_no"].ToString();
                StokHar.sth_isemri_gider_kodu = dr["sth_isemri_gider_kodu"].ToString();
                StokHar.sth_ismerkezi_kodu = dr["sth_ismerkezi_kodu"].ToString();
                StokHar.sth_plasiyer_kodu = dr["sth_plasiyer_kodu"].ToString();
                StokHar.sth_kur_tarihi = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_kur_tarihi"]);
                StokHar.sth_har_doviz_cinsi = dr["sth_har_doviz_cinsi"].ToString();
                StokHar.sth_har_doviz_kuru = dr["sth_har_doviz_kuru"].ToString();
                StokHar.sth_alt_doviz_kuru = dr["sth_alt_doviz_kuru"].ToString();
                StokHar.sth_stok_doviz_cinsi = dr["sth_stok_doviz_cinsi"].ToString();
                StokHar.sth_stok_doviz_kuru = dr["sth_stok_doviz_kuru"].ToString();
                StokHar.sth_miktar = dr["sth_miktar"].ToString();
                StokHar.sth_miktar2 = dr["sth_miktar2"].ToString();
                StokHar.sth_birim_pntr = dr["sth_birim_pntr"].ToString();
                StokHar.sth_tutar = dr["sth_tutar"].ToString();
                StokHar.sth_iskonto1 = dr["sth_iskonto1"].ToString();
                StokHar.sth_iskonto2 = dr["sth_iskonto2"].ToString();
                StokHar.sth_iskonto3 = dr["sth_iskonto3"].ToString();
                StokHar.sth_iskonto4 = dr["sth_iskonto4"].ToString();
                StokHar.sth_iskonto5 = dr["sth_iskonto5"].ToString();
                StokHar.sth_iskonto6 = dr["sth_iskonto6"].ToString();
                StokHar.sth_masraf1 = dr["sth_masraf1"].ToString();
                StokHar.sth_masraf2 = dr["sth_masraf2"].ToString();
                StokHar.sth_masraf3 = dr["sth_masraf3"].ToString();
                StokHar.sth_masraf4 = dr["sth_masraf4"].ToString();
                StokHar.sth_vergi_pntr = dr["sth_vergi_pntr"].ToString();
                StokHar.sth_vergi = dr["sth_vergi"].ToString();
                StokHar.sth_masraf_vergi_pntr = dr["sth_masraf_vergi_pntr"].ToString();
                StokHar.sth_masraf_vergi = dr["sth_masraf_vergi"].ToString();
                StokHar.sth_netagirlik = dr["sth_netagirlik"].ToString();
                StokHar.sth_odeme_op = dr["sth_odeme_op"].ToString();
                StokHar.sth_aciklama = dr["sth_aciklama"].ToString();
                StokHar.sth_sip_recid_dbcno = dr["sth_sip_recid_dbcno"].ToString();
                StokHar.sth_sip_recid_recno = dr["sth_sip_recid_recno"].ToString();
                StokHar.sth_fat_recid_dbcno = dr["sth_fat_recid_dbcno"].ToString();
                StokHar.sth_fat_recid_recno = dr["sth_fat_recid_recno"].ToString();
                StokHar.sth_giris_depo_no = dr["sth_giris_depo_no"].ToString();
                StokHar.sth_cikis_depo_no = dr["sth_cikis_depo_no"].ToString();
                StokHar.sth_malkbl_sevk_tarihi = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_malkbl_sevk_tarihi"]);
                StokHar.sth_cari_srm_merkezi = dr["sth_cari_srm_merkezi"].ToString();
                StokHar.sth_stok_srm_merkezi = dr["sth_stok_srm_merkezi"].ToString();
                StokHar.sth_fis_tarihi = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_fis_tarihi"]);
                StokHar.sth_fis_sirano = dr["sth_fis_sirano"].ToString();
                StokHar.sth_vergisiz_fl = dr["sth_vergisiz_fl"].ToString();
                StokHar.sth_maliyet_ana = dr["sth_maliyet_ana"].ToString();
                StokHar.sth_maliyet_alternatif = dr["sth_maliyet_alternatif"].ToString();
                StokHar.sth_maliyet_orjinal = dr["sth_maliyet_orjinal"].ToString();
                StokHar.sth_adres_no = dr["sth_adres_no"].ToString();
                StokHar.sth_parti_kodu = dr["sth_parti_kodu"].ToString();
                StokHar.sth_lot_no = dr["sth_lot_no"].ToString();
                StokHar.sth_kons_recid_dbcno = dr["sth_kons_recid_dbcno"].ToString();
                StokHar.sth_kons_recid_recno = dr["sth_kons_recid_recno"].ToString();
                StokHar.sth_subesip_recid_dbcno = dr["sth_subesip_recid_dbcno"].ToString();
                StokHar.sth_subesip_recid_recno = dr["sth_subesip_recid_recno"].ToString();
                StokHar.sth_vardiya_tarihi = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_vardiya_tarihi"]);
                StokHar.sth_vardiya_no = dr["sth_vardiya_no"].ToString();
                StokHar.sth_satistipi = dr["sth_satistipi"].ToString();
                StokHar.sth_proje_kodu = dr["sth_proje_kodu"].ToString();
                StokHar.sth_ihracat_kredi_kodu = dr["sth_ihracat_kredi_kodu"].ToString();
                StokHar.sth_exim_kodu = dr["sth_exim_kodu"].ToString();
                StokHar.sth_otv_pntr = dr["sth_otv_pntr"].ToString();
                StokHar.sth_otv_vergi = dr["sth_otv_vergi"].ToString();
                StokHar.sth_bkm_recid_dbcno = dr["sth_bkm_recid_dbcno"].ToString();
                StokHar.sth_bkm_recid_recno = dr["sth_bkm_recid_recno"].ToString();
                StokHar.sth_karsikons_recid_dbcno = dr["sth_karsikons_recid_dbcno"].ToString();
                StokHar.sth_karsikons_recid_recno = dr["sth_karsikons_recid_recno"].ToString();
                StokHar.sth_iade_evrak_seri = dr["sth_iade_evrak_seri"].ToString();
                StokHar.sth_iade_evrak_sira = dr["sth_iade_evrak_sira"].ToString();
                StokHar.sth_diib_belge_no = dr["sth_diib_belge_no"].ToString();
                StokHar.sth_diib_satir_no = dr["sth_diib_satir_no"].ToString();
                StokHar.sth_mensey_ulke_tipi = dr["sth_mensey_ulke_tipi"].ToString();
                StokHar.sth_mensey_ulke_kodu = dr["sth_mensey_ulke_kodu"].ToString();
                StokHar.sth_brutagirlik = dr["sth_brutagirlik"].ToString();
                StokHar.sth_halrehmiktari = dr["sth_halrehmiktari"].ToString();
                StokHar.sth_halrehfiyati = dr["sth_halrehfiyati"].ToString();
                StokHar.sth_halsandikmiktari = dr["sth_halsandikmiktari"].ToString();
                StokHar.sth_halsandikfiyati = dr["sth_halsandikfiyati"].ToString();
                StokHar.sth_halsandikkdvtutari = dr["sth_halsandikkdvtutari"].ToString();
                StokHar.sth_disticaret_turu = dr["sth_disticaret_turu"].ToString();
                StokHar.sth_otvtutari = dr["sth_otvtutari"].ToString();
                StokHar.sth_otvvergisiz_fl = dr["sth_otvvergisiz_fl"].ToString();
                StokHar.sth_direkt_iscilik_1 = dr["sth_direkt_iscilik_1"].ToString();
                StokHar.sth_direkt_iscilik_2 = dr["sth_direkt_iscilik_2"].ToString();
                StokHar.sth_direkt_iscilik_3 = dr["sth_direkt_iscilik_3"].ToString();
                StokHar.sth_direkt_iscilik_4 = dr["sth_direkt_iscilik_4"].ToString();
                StokHar.sth_direkt_iscilik_5 = dr["sth_direkt_iscilik_5"].ToString();
                StokHar.sth_genel_uretim_1 = dr["sth_genel_uretim_1"].ToString();
                StokHar.sth_genel_uretim_2 = dr["sth_genel_uretim_2"].ToString();
                StokHar.sth_genel_uretim_3 = dr["sth_genel_uretim_3"].ToString();
                StokHar.sth_genel_uretim_4 = dr["sth_genel_uretim_4"].ToString();
                StokHar.sth_genel_uretim_5 = dr["sth_genel_uretim_5"].ToString();
                StokHar.sth_yat_tes_kodu = dr["sth_yat_tes_kodu"].ToString();
                StokHar.sth_oiv_pntr = dr["sth_oiv_pntr"].ToString();
                StokHar.sth_oiv_vergi = dr["sth_oiv_vergi"].ToString();
                StokHar.sth_oivvergisiz_fl = dr["sth_oivvergisiz_fl"].ToString();
                StokHar.sth_fiyat_liste_no = dr["sth_fiyat_liste_no"].ToString();
                StokHar.sth_fis_tarihi2 = String.Format(CultureInfo.InvariantCulture, "{0:yyyyMMdd HH:mm:ss.fff}", dr["sth_fis_tarihi2"]);
                StokHar.sth_fis_sirano2 = dr["sth_fis_sirano2"].ToString();
                // The reader is closed before returning because all methods share conDbFirm; a
                // reader left open there would block the next command on that connection unless it
                // allows several active result sets.
                dr.Close();
                return "OK";
            }
            else
            {
                // No row matched, so StokHar still holds the defaults from ClearInfo; the caller
                // tells this case apart only by the "YOK" answer.
                dr.Close();
                return "YOK";
            }
        }


        /// <summary>
        /// Tablodaki en son kayddan itibaren kayt bilgilerini aktarr
        /// </summary>
        /// <returns></returns>
        static internal string GetInfo(ref ListView lstInfo,
                                        string evrakSeri, string evrakSira,
                                        bool checkFatId, string evrakTip)
        {
            string sqlString = "";
            sqlString = "SELECT * FROM STOK_HAREKETLERI";
            // The WHERE clause starts with 1=1 so that each optional filter below can be appended
            // with a leading AND, whichever of them are present and in any combination.
            sqlString = sqlString + " WHERE 1=1";
            // An empty string skips a filter. The arguments must not be null, because Length is
            // read on each of them. With all filters empty and checkFatId false, every row with
            // sth_satirno >= 0 is listed.
            if (evrakSeri.Length > 0)
                sqlString = sqlString + " AND sth_evrakno_seri=@evrakSeri";
            if (evrakSira.Length > 0)
                sqlString = sqlString + " AND sth_evrakno_sira=@evrakSira";
            // checkFatId adds a fixed condition with no parameter: only rows whose
            // sth_fat_recid_recno is still 0 are listed. UpdateFaturaNo writes that column, so
            // once it stores a nonzero value for a row, that row drops out of this listing.
            if (checkFatId)
                sqlString = sqlString + " AND sth_fat_recid_recno = 0";
            if (evrakTip.Length > 0)
                sqlString = sqlString + " AND sth_evraktip = @evrakTip";
            // Rows with a negative sth_satirno are left out whatever the other filters are, and
            // the rest come sorted by sth_satirno, so list rows follow that order.
            sqlString = sqlString + " AND sth_satirno>=0";
            sqlString = sqlString + " ORDER BY sth_satirno ASC";
            // ClearInfo resets StokHar first, so with no match StokHar keeps its defaults; with
            // matches it ends up holding the values of the last row read, since each row
            // overwrites the previous one.
            ClearInfo();
            // Rows from an earlier call are removed before the query runs, so if the query then
            // throws, the list is left empty.
            lstInfo.Items.Clear();

            SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
            // Each parameter is added under the same condition that put its placeholder into the
            // SQL; a placeholder without its parameter would make the server reject the command
            // for an undeclared variable.
            if (evrakSeri.Length > 0)
                cmFirm.Parameters.AddWithValue("@evrakSeri", evrakSeri);
            if (evrakSira.Length > 0)
                cmFirm.Parameters.AddWithValue("@evrakSira", evrakSira);
            if (evrakTip.Length > 0)
                cmFirm.Parameters.AddWithValue("@evrakTip", evrakTip);
            SqlDataReader dr = cmFirm.ExecuteReader();

            while (dr.Read())
            {
                // Unlike the single-record overload, this loop also reads sth_RECno, which later
                // fills the last cell, and takes every date through plain ToString, so dates in
                // StokHar here follow the current culture rather than the yyyyMMdd form the other
                // overload produces.
                StokHar.sth_RECno = dr["sth_RECno"].ToString();
                StokHar.sth_RECid_DBCno = dr["sth_RECid_DBCno"].ToString();
                StokHar.sth_RECid_RECno = dr["sth_RECid_RECno"].ToString();
                StokHar.sth_SpecRECno = dr["sth_SpecRECno"].ToString();
                StokHar.sth_iptal = dr["sth_iptal"].ToString();
                StokHar.sth_fileid = dr["sth_fileid"].ToString();
                StokHar.sth_hidden = dr["sth_hidden"].ToString();
                StokHar.sth_kilitli = dr["sth_kilitli"].ToString();
                StokHar.sth_degisti = dr["sth_degisti"].ToString();
                StokHar.sth_checksum = dr["sth_checksum"].ToString();
                StokHar.sth_create_user = dr["sth_create_user"].ToString();
                StokHar.sth_create_date = dr["sth_create_date"].ToString();
                StokHar.sth_lastup_user = dr["sth_lastup_user"].ToString();
                StokHar.sth_lastup_date = dr["sth_lastup_date"].ToString();
                StokHar.sth_special1 = dr["sth_special1"].ToString();
                StokHar.sth_special2 = dr["sth_special2"].ToString();
                StokHar.sth_special3 = dr["sth_special3"].ToString();
                StokHar.sth_firmano = dr["sth_firmano"].ToString();
                StokHar.sth_subeno = dr["sth_subeno"].ToString();
                StokHar.sth_tarih = dr["sth_tarih"].ToString();
                StokHar.sth_tip = dr["sth_tip"].ToString();
                StokHar.sth_cins = dr["sth_cins"].ToString();
                StokHar.sth_normal_iade = dr["sth_normal_iade"].ToString();
                StokHar.sth_evraktip = dr["sth_evraktip"].ToString();
                StokHar.sth_evrakno_seri = dr["sth_evrakno_seri"].ToString();
                StokHar.sth_evrakno_sira = dr["sth_evrakno_sira"].ToString();
                StokHar.sth_satirno = dr["sth_satirno"].ToString();
                StokHar.sth_belge_no = dr["sth_belge_no"].ToString();
                StokHar.sth_belge_tarih = dr["sth_belge_tarih"].ToString();
                StokHar.sth_stok_kod = dr["sth_stok_kod"].ToString();
                StokHar.sth_isk_mas1 = dr["sth_isk_mas1"].ToString();
                StokHar.sth_isk_mas2 = dr["sth_isk_mas2"].ToString();
                StokHar.sth_isk_mas3 = dr["sth_isk_mas3"].ToString();
                StokHar.sth_isk_mas4 = dr["sth_isk_mas4"].ToString();
                StokHar.sth_isk_mas5 = dr["sth_isk_mas5"].ToString();
                StokHar.sth_isk_mas6 = dr["sth_isk_mas6"].ToString();
                StokHar.sth_isk_mas7 = dr["sth_isk_mas7"].ToString();
                StokHar.sth_isk_mas8 = dr["sth_isk_mas8"].ToString();
                StokHar.sth_isk_mas9 = dr["sth_isk_mas9"].ToString();
                StokHar.sth_isk_mas10 = dr["sth_isk_mas10"].ToString();
                StokHar.sth_sat_iskmas1 = dr["sth_sat_iskmas1"].ToString();
                StokHar.sth_sat_iskmas2 = dr["sth_sat_iskmas2"].ToString();
                StokHar.sth_sat_iskmas3 = dr["sth_sat_iskmas3"].ToString();
                StokHar.sth_sat_iskmas4 = dr["sth_sat_iskmas4"].ToString();
                StokHar.sth_sat_iskmas5 = dr["sth_sat_iskmas5"].ToString();
                StokHar.sth_sat_iskmas6 = dr["sth_sat_iskmas6"].ToString();
                StokHar.sth_sat_iskmas7 = dr["sth_sat_iskmas7"].ToString();
                StokHar.sth_sat_iskmas8 = dr["sth_sat_iskmas8"].ToString();
                StokHar.sth_sat_iskmas9 = dr["sth_sat_iskmas9"].ToString();
                StokHar.sth_sat_iskmas10 = dr["sth_sat_iskmas10"].ToString();
                StokHar.sth_pos_satis = dr["sth_pos_satis"].ToString();
                StokHar.sth_cari_cinsi = dr["sth_cari_cinsi"].ToString();
                StokHar.sth_cari_kodu = dr["sth_cari_kodu"].ToString();
                StokHar.sth_cari_grup_no = dr["sth_cari_grup_no"].ToString();
                StokHar.sth_isemri_gider_kodu = dr["sth_isemri_gider_kodu"].ToString();
                StokHar.sth_ismerkezi_kodu = dr["sth_ismerkezi_kodu"].ToString();
                StokHar.sth_plasiyer_kodu = dr["sth_plasiyer_kodu"].ToString();
                StokHar.sth_kur_tarihi = dr["sth_kur_tarihi"].ToString();
                StokHar.sth_har_doviz_cinsi = dr["sth_har_doviz_cinsi"].ToString();
                StokHar.sth_har_doviz_kuru = dr["sth_har_doviz_kuru"].ToString();
                StokHar.sth_alt_doviz_kuru = dr["sth_alt_doviz_kuru"].ToString();
                StokHar.sth_stok_doviz_cinsi = dr["sth_stok_doviz_cinsi"].ToString();
                StokHar.sth_stok_doviz_kuru = dr["sth_stok_doviz_kuru"].ToString();
                StokHar.sth_miktar = dr["sth_miktar"].ToString();
                StokHar.sth_miktar2 = dr["sth_miktar2"].ToString();
                StokHar.sth_birim_pntr = dr["sth_birim_pntr"].ToString();
                StokHar.sth_tutar = dr["sth_tutar"].ToString();
                StokHar.sth_iskonto1 = dr["sth_iskonto1"].ToString();
                StokHar.sth_iskonto2 = dr["sth_iskonto2"].ToString();
                StokHar.sth_iskonto3 = dr["sth_iskonto3"].ToString();
                StokHar.sth_iskonto4 = dr["sth_iskonto4"].ToString();
                StokHar.sth_iskonto5 = dr["sth_iskonto5"].ToString();
                StokHar.sth_iskonto6 = dr["sth_iskonto6"].ToString();
                StokHar.sth_masraf1 = dr["sth_masraf1"].ToString();
                StokHar.sth_masraf2 = dr["sth_masraf2"].ToString();
                StokHar.sth_masraf3 = dr["sth_masraf3"].ToString();
                StokHar.sth_masraf4 = dr["sth_masraf4"].ToString();
                StokHar.sth_vergi_pntr = dr["sth_vergi_pntr"].ToString();
                StokHar.sth_vergi = dr["sth_vergi"].ToString();
                StokHar.sth_masraf_vergi_pntr = dr["sth_masraf_vergi_pntr"].ToString();
                StokHar.sth_masraf_vergi = dr["sth_masraf_vergi"].ToString();
                StokHar.sth_netagirlik = dr["sth_netagirlik"].ToString();
                StokHar.sth_odeme_op = dr["sth_odeme_op"].ToString();
                StokHar.sth_aciklama = dr["sth_aciklama"].ToString();
                StokHar.sth_sip_recid_dbcno = dr["sth_sip_recid_dbcno"].ToString();
                StokHar.sth_sip_recid_recno = dr["sth_sip_recid_recno"].ToString();
                StokHar.sth_fat_recid_dbcno = dr["sth_fat_recid_dbcno"].ToString();
                StokHar.sth_fat_recid_recno = dr["sth_fat_recid_recno"].ToString();
                StokHar.sth_giris_depo_no = dr["sth_giris_depo_no"].ToString();
                StokHar.sth_cikis_depo_no = dr["sth_cikis_depo_no"].ToString();
                StokHar.sth_malkbl_sevk_tarihi = dr["sth_malkbl_sevk_tarihi"].ToString();
                StokHar.sth_cari_srm_merkezi = dr["sth_cari_srm_merkezi"].ToString();
                StokHar.sth_stok_srm_merkezi = dr["sth_stok_srm_merkezi"].ToString();
                StokHar.sth_fis_tarihi = dr["sth_fis_tarihi"].ToString();
                StokHar.sth_fis_sirano = dr["sth_fis_sirano"].ToString();
                StokHar.sth_vergisiz_fl = dr["sth_vergisiz_fl"].ToString();
                StokHar.sth_maliyet_ana = dr["sth_maliyet_ana"].ToString();
                StokHar.sth_maliyet_alternatif = dr["sth_maliyet_alternatif"].ToString();
                StokHar.sth_maliyet_orjinal = dr["sth_maliyet_orjinal"].ToString();
                StokHar.sth_adres_no = dr["sth_adres_no"].ToString();
                StokHar.sth_parti_kodu = dr["sth_parti_kodu"].ToString();
                StokHar.sth_lot_no = dr["sth_lot_no"].ToString();
                StokHar.sth_kons_recid_dbcno = dr["sth_kons_recid_dbcno"].ToString();
                StokHar.sth_kons_recid_recno = dr["sth_kons_recid_recno"].ToString();
                StokHar.sth_subesip_recid_dbcno = dr["sth_subesip_recid_dbcno"].ToString();
                StokHar.sth_subesip_recid_recno = dr["sth_subesip_recid_recno"].ToString();
                StokHar.sth_vardiya_tarihi = dr["sth_vardiya_tarihi"].ToString();
                StokHar.sth_vardiya_no = dr["sth_vardiya_no"].ToString();
                StokHar.sth_satistipi = dr["sth_satistipi"].ToString();
                StokHar.sth_proje_kodu = dr["sth_proje_kodu"].ToString();
                StokHar.sth_ihracat_kredi_kodu = dr["sth_ihracat_kredi_kodu"].ToString();
                StokHar.sth_exim_kodu = dr["sth_exim_kodu"].ToString();
                StokHar.sth_otv_pntr = dr["sth_otv_pntr"].ToString();
                StokHar.sth_otv_vergi = dr["sth_otv_vergi"].ToString();
                StokHar.sth_bkm_recid_dbcno = dr["sth_bkm_recid_dbcno"].ToString();
                StokHar.sth_bkm_recid_recno = dr["sth_bkm_recid_recno"].ToString();
                StokHar.sth_karsikons_recid_dbcno = dr["sth_karsikons_recid_dbcno"].ToString();
                StokHar.sth_karsikons_recid_recno = dr["sth_karsikons_recid_recno"].ToString();
                StokHar.sth_iade_evrak_seri = dr["sth_iade_evrak_seri"].ToString();
                StokHar.sth_iade_evrak_sira = dr["sth_iade_evrak_sira"].ToString();
                StokHar.sth_diib_belge_no = dr["sth_diib_belge_no"].ToString();
                StokHar.sth_diib_satir_no = dr["sth_diib_satir_no"].ToString();
                StokHar.sth_mensey_ulke_tipi = dr["sth_mensey_ulke_tipi"].ToString();
                StokHar.sth_mensey_ulke_kodu = dr["sth_mensey_ulke_kodu"].ToString();
                StokHar.sth_brutagirlik = dr["sth_brutagirlik"].ToString();
                StokHar.sth_halrehmiktari = dr["sth_halrehmiktari"].ToString();
                StokHar.sth_halrehfiyati = dr["sth_halrehfiyati"].ToString();
                StokHar.sth_halsandikmiktari = dr["sth_halsandikmiktari"].ToString();
                StokHar.sth_halsandikfiyati = dr["sth_halsandikfiyati"].ToString();
                StokHar.sth_halsandikkdvtutari = dr["sth_halsandikkdvtutari"].ToString();
                StokHar.sth_disticaret_turu = dr["sth_disticaret_turu"].ToString();
                StokHar.sth_otvtutari = dr["sth_otvtutari"].ToString();
                StokHar.sth_otvvergisiz_fl = dr["sth_otvvergisiz_fl"].ToString();
                StokHar.sth_direkt_iscilik_1 = dr["sth_direkt_iscilik_1"].ToString();
                StokHar.sth_direkt_iscilik_2 = dr["sth_direkt_iscilik_2"].ToString();
                StokHar.sth_direkt_iscilik_3 = dr["sth_direkt_iscilik_3"].ToString();
                StokHar.sth_direkt_iscilik_4 = dr["sth_direkt_iscilik_4"].ToString();
                StokHar.sth_direkt_iscilik_5 = dr["sth_direkt_iscilik_5"].ToString();
                StokHar.sth_genel_uretim_1 = dr["sth_genel_uretim_1"].ToString();
                StokHar.sth_genel_uretim_2 = dr["sth_genel_uretim_2"].ToString();
                StokHar.sth_genel_uretim_3 = dr["sth_genel_uretim_3"].ToString();
                StokHar.sth_genel_uretim_4 = dr["sth_genel_uretim_4"].ToString();
                StokHar.sth_genel_uretim_5 = dr["sth_genel_uretim_5"].ToString();
                StokHar.sth_yat_tes_kodu = dr["sth_yat_tes_kodu"].ToString();
                StokHar.sth_oiv_pntr = dr["sth_oiv_pntr"].ToString();
                StokHar.sth_oiv_vergi = dr["sth_oiv_vergi"].ToString();
                StokHar.sth_oivvergisiz_fl = dr["sth_oivvergisiz_fl"].ToString();
                StokHar.sth_fiyat_liste_no = dr["sth_fiyat_liste_no"].ToString();
                StokHar.sth_fis_tarihi2 = dr["sth_fis_tarihi2"].ToString();
                StokHar.sth_fis_sirano2 = dr["sth_fis_sirano2"].ToString();


                // yenilen is the item count before the add, which is the index the new item
                // receives, so every SubItems call below reaches the row just added.
                int yenilen = 0;
                yenilen = lstInfo.Items.Count;
                string cinsi = "";
                // KdvYuzde is declared inside the loop, so a row whose rate lookup fails shows an
                // empty VAT cell rather than the rate of the previous row.
                string KdvYuzde = "";
                try
                {
                    // The first cell is entry 6 of CariHesHar_Cinsi.Cinsi, the same text on every
                    // row. If that lookup or the add throws, the outer catch logs the message and
                    // the remaining cells of this block are not added.
                    cinsi = CariHesHar_Cinsi.Cinsi[6];
                    lstInfo.Items.Add(cinsi);
                    // Cells are placed by position: sth_stok_kod, sth_cari_grup_no, the VAT rate,
                    // sth_miktar, sth_birim_pntr, then, after this block, the unit price,
                    // sth_tutar, sth_proje_kodu, sth_stok_srm_merkezi and sth_RECno. Moving a call
                    // here changes which column shows what.
                    lstInfo.Items[yenilen].SubItems.Add(StokHar.sth_stok_kod);
                    lstInfo.Items[yenilen].SubItems.Add(StokHar.sth_cari_grup_no);
                    // An empty VAT pointer becomes "1" in StokHar itself, not only for the
                    // display, so the change stays in the record after the row is listed.
                    if (StokHar.sth_vergi_pntr.Length < 1)
                        StokHar.sth_vergi_pntr = "1";
                    // Convert.ToInt16 throws on non-numeric text, and the indexer throws when the
                    // pointer lies outside KdvYuzdesi. Either way the error is logged and the VAT
                    // column is left empty, so the later columns keep their places.
                    try
                    {
                        // The pointer text is the index into KdvYuzdeleri.KdvYuzdesi; for example,
                        // a stored pointer "3" shows KdvYuzdesi[3], and an empty one shows
                        // KdvYuzdesi[1] after the step above.
                        KdvYuzde = KdvYuzdeleri.KdvYuzdesi[Convert.ToInt16(StokHar.sth_vergi_pntr)];
                    }
                    catch (Exception ex)
                    {
                        Agency.GlblFuncs.SaveToErrorLog("HATA [I-J-28] : " + ex.Message);
                    }
                    lstInfo.Items[yenilen].SubItems.Add(KdvYuzde);
                    lstInfo.Items[yenilen].SubItems.Add(StokHar.sth_miktar);
                    lstInfo.Items[yenilen].SubItems.Add(StokHar.sth_birim_pntr);
                }
                catch (Exception ex)
                {
                    Agency.GlblFuncs.SaveToErrorLog("HATA [I-J-28] : " + ex.Message);
                }

                // The unit price is derived as sth_tutar divided by sth_miktar. Example: a tutar
                // of "150" and a miktar of "3" give 50, shown as "50.00".
                double birimFiyat = 0;
                double miktar_temp = 0;
                double tutar_temp = 0;
                try
                {
                    if (StokHar.sth_miktar.Length > 0)
                        miktar_temp = Convert.ToDouble(StokHar.sth_miktar);
                    if (StokHar.sth_tutar.Length > 0)
                        tutar_temp = Convert.ToDouble(StokHar.sth_tutar);

                    // Double division does not throw on zero: a zero quantity gives an infinite or
                    // NaN value instead of an exception, and that value is what the cell shows. A
                    // parse failure is caught and logged before the division, leaving birimFiyat
                    // at 0.
                    birimFiyat = tutar_temp / miktar_temp;
                }
                catch (Exception ex)
                {
                    Agency.GlblFuncs.SaveToErrorLog("HATA [I-J-19] : " + ex.Message);
                }
                // The "0.00" format rounds to two places and uses the current culture's decimal
                // separator, so 50 shows as "50,00" under a comma-decimal culture.
                lstInfo.Items[yenilen].SubItems.Add(birimFiyat.ToString("0.00"));
                lstInfo.Items[yenilen].SubItems.Add(StokHar.sth_tutar);
                lstInfo.Items[yenilen].SubItems.Add(StokHar.sth_proje_kodu);
                lstInfo.Items[yenilen].SubItems.Add(StokHar.sth_stok_srm_merkezi);
                // sth_RECno in the last cell is the key that UpdateFaturaNo and UpdateStokMiktari
                // take to find a row.
                lstInfo.Items[yenilen].SubItems.Add(StokHar.sth_RECno);                
            }
            dr.Close();
            // Answers "OK" whether or not any row matched; an empty list is the only sign that
            // nothing was found.
            return "OK";
        }


        /// <summary>
        /// Frmdeki kaytlar tabloya aktarlr.
        /// </summary>
        /// <returns></returns> 
        static internal bool SaveInfo()
        {
            // sth_RECno is not in the column list; everything else comes from StokHar, and the
            // row's sth_RECno is read back after the insert. SaveInfo resets nothing itself, so
            // values left by an earlier ClearInfo or GetInfo go into the new row unless the caller
            // overwrote them.
            string sqlString = "INSERT INTO STOK_HAREKETLERI";
            sqlString = sqlString + "(sth_RECid_DBCno,sth_RECid_RECno,sth_SpecRECno,sth_iptal,sth_fileid,sth_hidden,sth_kilitli,sth_degisti,sth_checksum";
            sqlString = sqlString + ",sth_create_user,sth_create_date,sth_lastup_user,sth_lastup_date,sth_special1,sth_special2,sth_special3,sth_firmano";
            sqlString = sqlString + ",sth_subeno,sth_tarih,sth_tip,sth_cins,sth_normal_iade,sth_evraktip,sth_evrakno_seri,sth_evrakno_sira,sth_satirno";
            sqlString = sqlString + ",sth_belge_no,sth_belge_tarih,sth_stok_kod,sth_isk_mas1,sth_isk_mas2,sth_isk_mas3,sth_isk_mas4,sth_isk_mas5,sth_isk_mas6";
            sqlString = sqlString + ",sth_isk_mas7,sth_isk_mas8,sth_isk_mas9,sth_isk_mas10,sth_sat_iskmas1,sth_sat_iskmas2,sth_sat_iskmas3,sth_sat_iskmas4";
            sqlString = sqlString + ",sth_sat_iskmas5,sth_sat_iskmas6,sth_sat_iskmas7,sth_sat_iskmas8,sth_sat_iskmas9,sth_sat_iskmas10,sth_pos_satis";
            sqlString = sqlString + ",sth_cari_cinsi,sth_cari_kodu,sth_cari_grup_no,sth_isemri_gider_kodu,sth_ismerkezi_kodu,sth_plasiyer_kodu,sth_kur_tarihi";
            sqlString = sqlString + ",sth_har_doviz_cinsi,sth_har_doviz_kuru,sth_alt_doviz_kuru,sth_stok_doviz_cinsi,sth_stok_doviz_kuru,sth_miktar,sth_miktar2";
            sqlString = sqlString + ",sth_birim_pntr,sth_tutar,sth_iskonto1,sth_iskonto2,sth_iskonto3,sth_iskonto4,sth_iskonto5,sth_iskonto6,sth_masraf1,sth_masraf2";
            sqlString = sqlString + ",sth_masraf3,sth_masraf4,sth_vergi_pntr,sth_vergi,sth_masraf_vergi_pntr,sth_masraf_vergi,sth_netagirlik,sth_odeme_op,sth_aciklama";
            sqlString = sqlString + ",sth_sip_recid_dbcno,sth_sip_recid_recno,sth_fat_recid_dbcno,sth_fat_recid_recno,sth_giris_depo_no,sth_cikis_depo_no";
            sqlString = sqlString + ",sth_malkbl_sevk_tarihi,sth_cari_srm_merkezi,sth_stok_srm_merkezi,sth_fis_tarihi,sth_fis_sirano,sth_vergisiz_fl,sth_maliyet_ana";
            sqlString = sqlString + ",sth_maliyet_alternatif,sth_maliyet_orjinal,sth_adres_no,sth_parti_kodu,sth_lot_no,sth_kons_recid_dbcno,sth_kons_recid_recno";
            sqlString = sqlString + ",sth_subesip_recid_dbcno,sth_subesip_recid_recno,sth_vardiya_tarihi,sth_vardiya_no,sth_satistipi,sth_proje_kodu,sth_ihracat_kredi_kodu";
            sqlString = sqlString + ",sth_exim_kodu,sth_otv_pntr,sth_otv_vergi,sth_bkm_recid_dbcno,sth_bkm_recid_recno,sth_karsikons_recid_dbcno,sth_karsikons_recid_recno";
            sqlString = sqlString + ",sth_iade_evrak_seri,sth_iade_evrak_sira,sth_diib_belge_no,sth_diib_satir_no,sth_mensey_ulke_tipi,sth_mensey_ulke_kodu,sth_brutagirlik";
            sqlString = sqlString + ",sth_halrehmiktari,sth_halrehfiyati,sth_halsandikmiktari,sth_halsandikfiyati,sth_halsandikkdvtutari,sth_disticaret_turu,sth_otvtutari";
            sqlString = sqlString + ",sth_otvvergisiz_fl,sth_direkt_iscilik_1,sth_direkt_iscilik_2,sth_direkt_iscilik_3,sth_direkt_iscilik_4,sth_direkt_iscilik_5";
            sqlString = sqlString + ",sth_genel_uretim_1,sth_genel_uretim_2,sth_genel_uretim_3,sth_genel_uretim_4,sth_genel_uretim_5,sth_yat_tes_kodu,sth_oiv_pntr";
            sqlString = sqlString + ",sth_oiv_vergi,sth_oivvergisiz_fl,sth_fiyat_liste_no,sth_fis_tarihi2,sth_fis_sirano2";
            sqlString = sqlString + ") VALUES(";
            // Values stand in the same order as the column list above, one per column, and the
            // i-th value is bound to the i-th column through @pi, so a column added or moved in
            // one list must change at the same spot in the other. Numeric and bit fields pass
            // through SayiDegeri; text and date fields go as they are.
            string[] degerler = new string[]
            {
                SayiDegeri(StokHar.sth_RECid_DBCno),
                SayiDegeri(StokHar.sth_RECid_RECno),
                SayiDegeri(StokHar.sth_SpecRECno),
                SayiDegeri(StokHar.sth_iptal),
                SayiDegeri(StokHar.sth_fileid),
                SayiDegeri(StokHar.sth_hidden),
                SayiDegeri(StokHar.sth_kilitli),
                SayiDegeri(StokHar.sth_degisti),
                SayiDegeri(StokHar.sth_checksum),
                SayiDegeri(StokHar.sth_create_user),
                StokHar.sth_create_date,
                SayiDegeri(StokHar.sth_lastup_user),
                StokHar.sth_lastup_date,
                StokHar.sth_special1,
                StokHar.sth_special2,
                StokHar.sth_special3,
                SayiDegeri(StokHar.sth_firmano),
                SayiDegeri(StokHar.sth_subeno),
                StokHar.sth_tarih,
                SayiDegeri(StokHar.sth_tip),
                SayiDegeri(StokHar.sth_cins),
                SayiDegeri(StokHar.sth_normal_iade),
                SayiDegeri(StokHar.sth_evraktip),
                StokHar.sth_evrakno_seri,
                SayiDegeri(StokHar.sth_evrakno_sira),
                SayiDegeri(StokHar.sth_satirno),
                StokHar.sth_belge_no,
                StokHar.sth_belge_tarih,
                StokHar.sth_stok_kod,
                SayiDegeri(StokHar.sth_isk_mas1),
                SayiDegeri(StokHar.sth_isk_mas2),
                SayiDegeri(StokHar.sth_isk_mas3),
                SayiDegeri(StokHar.sth_isk_mas4),
                SayiDegeri(StokHar.sth_isk_mas5),
                SayiDegeri(StokHar.sth_isk_mas6),
                SayiDegeri(StokHar.sth_isk_mas7),
                SayiDegeri(StokHar.sth_isk_mas8),
                SayiDegeri(StokHar.sth_isk_mas9),
                SayiDegeri(StokHar.sth_isk_mas10),
                SayiDegeri(StokHar.sth_sat_iskmas1),
                SayiDegeri(StokHar.sth_sat_iskmas2),
                SayiDegeri(StokHar.sth_sat_iskmas3),
                SayiDegeri(StokHar.sth_sat_iskmas4),
                SayiDegeri(StokHar.sth_sat_iskmas5),
                SayiDegeri(StokHar.sth_sat_iskmas6),
                SayiDegeri(StokHar.sth_sat_iskmas7),
                SayiDegeri(StokHar.sth_sat_iskmas8),
                SayiDegeri(StokHar.sth_sat_iskmas9),
                SayiDegeri(StokHar.sth_sat_iskmas10),
                SayiDegeri(StokHar.sth_pos_satis),
                SayiDegeri(StokHar.sth_cari_cinsi),
                StokHar.sth_cari_kodu,
                SayiDegeri(StokHar.sth_cari_grup_no),
                StokHar.sth_isemri_gider_kodu,
                StokHar.sth_ismerkezi_kodu,
                StokHar.sth_plasiyer_kodu,
                StokHar.sth_kur_tarihi,
                SayiDegeri(StokHar.sth_har_doviz_cinsi),
                SayiDegeri(StokHar.sth_har_doviz_kuru),
                SayiDegeri(StokHar.sth_alt_doviz_kuru),
                SayiDegeri(StokHar.sth_stok_doviz_cinsi),
                SayiDegeri(StokHar.sth_stok_doviz_kuru),
                SayiDegeri(StokHar.sth_miktar),
                SayiDegeri(StokHar.sth_miktar2),
                SayiDegeri(StokHar.sth_birim_pntr),
                SayiDegeri(StokHar.sth_tutar),
                SayiDegeri(StokHar.sth_iskonto1),
                SayiDegeri(StokHar.sth_iskonto2),
                SayiDegeri(StokHar.sth_iskonto3),
                SayiDegeri(StokHar.sth_iskonto4),
                SayiDegeri(StokHar.sth_iskonto5),
                SayiDegeri(StokHar.sth_iskonto6),
                SayiDegeri(StokHar.sth_masraf1),
                SayiDegeri(StokHar.sth_masraf2),
                SayiDegeri(StokHar.sth_masraf3),
                SayiDegeri(StokHar.sth_masraf4),
                SayiDegeri(StokHar.sth_vergi_pntr),
                SayiDegeri(StokHar.sth_vergi),
                SayiDegeri(StokHar.sth_masraf_vergi_pntr),
                SayiDegeri(StokHar.sth_masraf_vergi),
                SayiDegeri(StokHar.sth_netagirlik),
                SayiDegeri(StokHar.sth_odeme_op),
                StokHar.sth_aciklama,
                SayiDegeri(StokHar.sth_sip_recid_dbcno),
                SayiDegeri(StokHar.sth_sip_recid_recno),
                SayiDegeri(StokHar.sth_fat_recid_dbcno),
                SayiDegeri(StokHar.sth_fat_recid_recno),
                SayiDegeri(StokHar.sth_giris_depo_no),
                SayiDegeri(StokHar.sth_cikis_depo_no),
                StokHar.sth_malkbl_sevk_tarihi,
                StokHar.sth_cari_srm_merkezi,
                StokHar.sth_stok_srm_merkezi,
                StokHar.sth_fis_tarihi,
                SayiDegeri(StokHar.sth_fis_sirano),
                SayiDegeri(StokHar.sth_vergisiz_fl),
                SayiDegeri(StokHar.sth_maliyet_ana),
                SayiDegeri(StokHar.sth_maliyet_alternatif),
                SayiDegeri(StokHar.sth_maliyet_orjinal),
                SayiDegeri(StokHar.sth_adres_no),
                StokHar.sth_parti_kodu,
                SayiDegeri(StokHar.sth_lot_no),
                SayiDegeri(StokHar.sth_kons_recid_dbcno),
                SayiDegeri(StokHar.sth_kons_recid_recno),
                SayiDegeri(StokHar.sth_subesip_recid_dbcno),
                SayiDegeri(StokHar.sth_subesip_recid_recno),
                StokHar.sth_vardiya_tarihi,
                SayiDegeri(StokHar.sth_vardiya_no),
                SayiDegeri(StokHar.sth_satistipi),
                StokHar.sth_proje_kodu,
                StokHar.sth_ihracat_kredi_kodu,
                StokHar.sth_exim_kodu,
                SayiDegeri(StokHar.sth_otv_pntr),
                SayiDegeri(StokHar.sth_otv_vergi),
                SayiDegeri(StokHar.sth_bkm_recid_dbcno),
                SayiDegeri(StokHar.sth_bkm_recid_recno),
                SayiDegeri(StokHar.sth_karsikons_recid_dbcno),
                SayiDegeri(StokHar.sth_karsikons_recid_recno),
                StokHar.sth_iade_evrak_seri,
                SayiDegeri(StokHar.sth_iade_evrak_sira),
                StokHar.sth_diib_belge_no,
                SayiDegeri(StokHar.sth_diib_satir_no),
                SayiDegeri(StokHar.sth_mensey_ulke_tipi),
                StokHar.sth_mensey_ulke_kodu,
                SayiDegeri(StokHar.sth_brutagirlik),
                SayiDegeri(StokHar.sth_halrehmiktari),
                SayiDegeri(StokHar.sth_halrehfiyati),
                SayiDegeri(StokHar.sth_halsandikmiktari),
                SayiDegeri(StokHar.sth_halsandikfiyati),
                SayiDegeri(StokHar.sth_halsandikkdvtutari),
                SayiDegeri(StokHar.sth_disticaret_turu),
                SayiDegeri(StokHar.sth_otvtutari),
                SayiDegeri(StokHar.sth_otvvergisiz_fl),
                SayiDegeri(StokHar.sth_direkt_iscilik_1),
                SayiDegeri(StokHar.sth_direkt_iscilik_2),
                SayiDegeri(StokHar.sth_direkt_iscilik_3),
                SayiDegeri(StokHar.sth_direkt_iscilik_4),
                SayiDegeri(StokHar.sth_direkt_iscilik_5),
                SayiDegeri(StokHar.sth_genel_uretim_1),
                SayiDegeri(StokHar.sth_genel_uretim_2),
                SayiDegeri(StokHar.sth_genel_uretim_3),
                SayiDegeri(StokHar.sth_genel_uretim_4),
                SayiDegeri(StokHar.sth_genel_uretim_5),
                StokHar.sth_yat_tes_kodu,
                SayiDegeri(StokHar.sth_oiv_pntr),
                SayiDegeri(StokHar.sth_oiv_vergi),
                SayiDegeri(StokHar.sth_oivvergisiz_fl),
                SayiDegeri(StokHar.sth_fiyat_liste_no),
                StokHar.sth_fis_tarihi2,
                StokHar.sth_fis_sirano2
            };
            // Parameter names come from positions: with three values the list would read
            // "@p0,@p1,@p2", so the SQL always has exactly one placeholder per value.
            string[] parametreler = new string[degerler.Length];
            for (int i = 0; i < degerler.Length; i++)
                parametreler[i] = "@p" + i;
            sqlString = sqlString + String.Join(",", parametreler);
            sqlString = sqlString + ");";

            // Any exception, from building the command to running it, is turned into its message,
            // and the text "OK" marks success; the check below keys on that text.
            string ongemsg;
            try
            {
                SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
                for (int i = 0; i < degerler.Length; i++)
                    cmFirm.Parameters.AddWithValue(parametreler[i], (object)degerler[i] ?? DBNull.Value);
                cmFirm.ExecuteNonQuery();
                ongemsg = "OK";
            }
            catch (Exception ex)
            {
                ongemsg = ex.Message;
            }
            if (!ongemsg.Equals("OK"))
            {
                // The message and the full SQL text are kept in StokHar.ERROR_HOLDER for the
                // caller and written to the error log; the values themselves are not in that text,
                // since they travel as parameters.
                StokHar.ERROR_HOLDER = "[HATA StokHar-INS-1] : " + ongemsg + " SQL : " + sqlString;
                Agency.GlblFuncs.SaveToErrorLog(StokHar.ERROR_HOLDER);
                return false;
            }
            else
            {
                // After a successful insert, the new row is looked up by the sth_RECid_RECno value
                // just written and its sth_RECno is taken. Int32.Parse runs outside the try, so a
                // non-integer sth_RECid_RECno throws to the caller here, after the row is already
                // stored.
                StokHar.sth_RECno = CheckMaxIdIsEqualToRecId(Int32.Parse(StokHar.sth_RECid_RECno)).ToString();
                // Example: if the insert wrote an sth_RECid_RECno of 1541 and the lookup answers
                // an sth_RECno of 1542, the values differ, so the row with sth_RECno 1542 gets
                // 1542 in sth_RECid_RECno and StokHar takes 1542 as well. When they already match,
                // nothing more happens.
                if (!StokHar.sth_RECno.Equals(StokHar.sth_RECid_RECno))
                {
                    UpdateRecNo(Int32.Parse(StokHar.sth_RECno));

                    // StokHar is changed after the database so that it matches the stored row for
                    // any later use of the record.
                    StokHar.sth_RECid_RECno = StokHar.sth_RECno;

                    // A tab-separated entry goes to the general log: the current time formatted in
                    // the current culture, the table name and the new id.
                    string txtSave = "";
                    txtSave += System.DateTime.Now + "\t";
                    txtSave += "STOK_HAREKETLERI" + "\t";
                    txtSave += StokHar.sth_RECid_RECno + "\t";
                    Agency.GlblFuncs.SaveToLog(txtSave);
                }

                return true;
            }

        }//saveInfo sonu

        /// <summary>
        /// Values read from bit columns come back as "False" or "True". Only the exact text "False"
        /// is turned into "0". A number written in the users' culture ("12,5") gets SQL Server's
        /// decimal point ("12.5"). Every other value, "True" included, passes unchanged.
        /// </summary>
        internal static string SayiDegeri(string deger)
        {
            // Null is tested before Replace, so a null field returns null and SaveInfo sends
            // DBNull. Examples: "False" gives "0", "12,5" gives "12.5", and "True" and "7" stay as
            // they are.
            return "False".Equals(deger) ? "0" : deger == null ? null : deger.Replace(',', '.');
        }

        /// <summary>
        /// Sets every StokHar field that SaveInfo inserts back to a default; sth_RECno and
        /// ERROR_HOLDER are left as they are. Both GetInfo overloads call it before reading.
        /// Defaults are numbers as text, empty strings, or dates in the unseparated form that
        /// SaveInfo sends without conversion.
        /// </summary>
        static internal void ClearInfo()
        {
            StokHar.sth_RECid_DBCno = "0";
            StokHar.sth_RECid_RECno = "0";
            StokHar.sth_SpecRECno = "0";
            StokHar.sth_iptal = "0";
            StokHar.sth_fileid = "16";
            StokHar.sth_hidden = "0";
            StokHar.sth_kilitli = "0";
            StokHar.sth_degisti = "0";
            StokHar.sth_checksum = "0";
            StokHar.sth_create_user = "1";
            StokHar.sth_create_date = "20080103 01:26:00.515";
            StokHar.sth_lastup_user = "1";
            StokHar.sth_lastup_date = "20080103 01:26:00.515";
            StokHar.sth_special1 = "";
            StokHar.sth_special2 = "";
            StokHar.sth_special3 = "";
            StokHar.sth_firmano = "0";
            StokHar.sth_subeno = "0";
            StokHar.sth_tarih = "20080102";
            StokHar.sth_tip = "1";
            StokHar.sth_cins = "0";
            StokHar.sth_normal_iade = "0";
            StokHar.sth_evraktip = "4";
            StokHar.sth_evrakno_seri = "";
            StokHar.sth_evrakno_sira = "0";
            StokHar.sth_satirno = "0";
            StokHar.sth_belge_no = "";
            StokHar.sth_belge_tarih = "20080104";
            StokHar.sth_stok_kod = "";
            StokHar.sth_isk_mas1 = "1";
            StokHar.sth_isk_mas2 = "1";
            StokHar.sth_isk_mas3 = "1";
            StokHar.sth_isk_mas4 = "1";
            StokHar.sth_isk_mas5 = "1";
            StokHar.sth_isk_mas6 = "1";
            StokHar.sth_isk_mas7 = "1";
            StokHar.sth_isk_mas8 = "1";
            StokHar.sth_isk_mas9 = "1";
            StokHar.sth_isk_mas10 = "1";
            StokHar.sth_sat_iskmas1 = "0";
            StokHar.sth_sat_iskmas2 = "0";
            StokHar.sth_sat_iskmas3 = "0";
            StokHar.sth_sat_iskmas4 = "0";
            StokHar.sth_sat_iskmas5 = "0";
            StokHar.sth_sat_iskmas6 = "0";
            StokHar.sth_sat_iskmas7 = "0";
            StokHar.sth_sat_iskmas8 = "0";
            StokHar.sth_sat_iskmas9 = "0";
            StokHar.sth_sat_iskmas10 = "0";
            StokHar.sth_pos_satis = "0";
            StokHar.sth_cari_cinsi = "0";
            StokHar.sth_cari_kodu = "";
            StokHar.sth_cari_grup_no = "0";
            StokHar.sth_isemri_gider_kodu = "";
            StokHar.sth_ismerkezi_kodu = "";
            StokHar.sth_plasiyer_kodu = "";
            StokHar.sth_kur_tarihi = "18991230";
            StokHar.sth_har_doviz_cinsi = "0";
            StokHar.sth_har_doviz_kuru = "1";
            StokHar.sth_alt_doviz_kuru = "1";
            StokHar.sth_stok_doviz_cinsi = "0";
            StokHar.sth_stok_doviz_kuru = "1";
            StokHar.sth_miktar = "1";
            StokHar.sth_miktar2 = "1";
            StokHar.sth_birim_pntr = "1";
            StokHar.sth_tutar = "0";
            StokHar.sth_iskonto1 = "0";
            StokHar.sth_iskonto2 = "0";
            StokHar.sth_iskonto3 = "0";
            StokHar.sth_iskonto4 = "0";
            StokHar.sth_iskonto5 = "0";
            StokHar.sth_iskonto6 = "0";
            StokHar.sth_masraf1 = "0";
            StokHar.sth_masraf2 = "0";
            StokHar.sth_masraf3 = "0";
            StokHar.sth_masraf4 = "0";
            StokHar.sth_vergi_pntr = "3";
            StokHar.sth_vergi = "";
            StokHar.sth_masraf_vergi_pntr = "0";
            StokHar.sth_masraf_vergi = "0";
            StokHar.sth_netagirlik = "0";
            StokHar.sth_odeme_op = "0";
            StokHar.sth_aciklama = "";
            StokHar.sth_sip_recid_dbcno = "0";
            StokHar.sth_sip_recid_recno = "0";
            StokHar.sth_fat_recid_dbcno = "0";
            // The only default that is not a constant: it copies CariHesHar.cha_RECid_RECno at the
            // moment of the call, so CariHesHar must hold the wanted record before ClearInfo runs,
            // and later changes to that field do not reach StokHar.
            StokHar.sth_fat_recid_recno = CariHesHar.cha_RECid_RECno;
            StokHar.sth_giris_depo_no = "1";
            StokHar.sth_cikis_depo_no = "1";
            StokHar.sth_malkbl_sevk_tarihi = "20080102";
            StokHar.sth_cari_srm_merkezi = "";
            StokHar.sth_stok_srm_merkezi = "";
            StokHar.sth_fis_tarihi = "18991230";
            StokHar.sth_fis_sirano = "0";
            StokHar.sth_vergisiz_fl = "0";
            StokHar.sth_maliyet_ana = "0";
            StokHar.sth_maliyet_alternatif = "0";
            StokHar.sth_maliyet_orjinal = "0";
            StokHar.sth_adres_no = "1";
            StokHar.sth_parti_kodu = "";
            StokHar.sth_lot_no = "0";
            StokHar.sth_kons_recid_dbcno = "0";
            StokHar.sth_kons_recid_recno = "0";
            StokHar.sth_subesip_recid_dbcno = "0";
            StokHar.sth_subesip_recid_recno = "0";
            StokHar.sth_vardiya_tarihi = "18991230";
            StokHar.sth_vardiya_no = "0";
            StokHar.sth_satistipi = "0";
            StokHar.sth_proje_kodu = "";
            StokHar.sth_ihracat_kredi_kodu = "";
            StokHar.sth_exim_kodu = "";
            StokHar.sth_otv_pntr = "0";
            StokHar.sth_otv_vergi = "0";
            StokHar.sth_bkm_recid_dbcno = "0";
            StokHar.sth_bkm_recid_recno = "0";
            StokHar.sth_karsikons_recid_dbcno = "0";
            StokHar.sth_karsikons_recid_recno = "0";
            StokHar.sth_iade_evrak_seri = "";
            StokHar.sth_iade_evrak_sira = "0";
            StokHar.sth_diib_belge_no = "";
            StokHar.sth_diib_satir_no = "0";
            StokHar.sth_mensey_ulke_tipi = "0";
            StokHar.sth_mensey_ulke_kodu = "";
            StokHar.sth_brutagirlik = "0";
            StokHar.sth_halrehmiktari = "0";
            StokHar.sth_halrehfiyati = "0";
            StokHar.sth_halsandikmiktari = "0";
            StokHar.sth_halsandikfiyati = "0";
            StokHar.sth_halsandikkdvtutari = "0";
            StokHar.sth_disticaret_turu = "0";
            StokHar.sth_otvtutari = "0";
            StokHar.sth_otvvergisiz_fl = "0";
            StokHar.sth_direkt_iscilik_1 = "0";
            StokHar.sth_direkt_iscilik_2 = "0";
            StokHar.sth_direkt_iscilik_3 = "0";
            StokHar.sth_direkt_iscilik_4 = "0";
            StokHar.sth_direkt_iscilik_5 = "0";
            StokHar.sth_genel_uretim_1 = "0";
            StokHar.sth_genel_uretim_2 = "0";
            StokHar.sth_genel_uretim_3 = "0";
            StokHar.sth_genel_uretim_4 = "0";
            StokHar.sth_genel_uretim_5 = "0";
            StokHar.sth_yat_tes_kodu = "";
            StokHar.sth_oiv_pntr = "0";
            StokHar.sth_oiv_vergi = "0";
            StokHar.sth_oivvergisiz_fl = "0";
            StokHar.sth_fiyat_liste_no = "0";
            StokHar.sth_fis_tarihi2 = "18991230";
            StokHar.sth_fis_sirano2 = "0";
        }//Clear Info sonu


        /// <summary>
        /// Ayn seriye sahip tm kaytlar iinden en byk record no'yu donduru.
        /// ilgili kayt default olarak Irsaliye sat tipine ait olmaldr (61190)
        /// </summary>
        /// <param name="seriName">Ayn serinin haricinde bir seri varsa ondan baslar</param>
        /// <returns></returns>
        static internal string GetMaxRecordNoOfSeri(string seriName, string islemId)
        {
            // islemId picks the sth_evraktip value to search: "062205" selects 0, while "061190"
            // and any other value select 63, so an unknown id counts the same as "061190".
            long sinpaKodu = 63; // BIRER 61190- irsaliye olmaldr

            switch (islemId)
            {
                case "061190":
                    sinpaKodu = 63;
                    break;
                case "062205":
                    sinpaKodu = 0;
                    break;

                default:
                    sinpaKodu = 63;
                    break;
            }


            // sinpaKodu is a long set only by the switch, so it is joined into the SQL text
            // directly, while seriName goes in as a parameter.
            string sqlFirmaTablo = "";
            // Both sides are wrapped in '_' because SQL Server's = ignores trailing spaces;
            // wrapped, "A" and "A " become "_A_" and "_A _" and no longer match. A NULL on either
            // side makes the concatenation NULL under the default setting, so a null seriName
            // matches no row. NOLOCK reads without waiting on locks, so rows not yet committed are
            // counted too.
            sqlFirmaTablo = "SELECT MAX(sth_evrakno_sira) AS Expr1 " +
                                "FROM STOK_HAREKETLERI WITH (NOLOCK) " +
                                "WHERE (sth_evraktip =" + sinpaKodu + ") " +
                                "AND ('_' + sth_evrakno_seri + '_' = '_' + @seriName + '_')";

            SqlCommand cmFirma = new SqlCommand(sqlFirmaTablo, glblDbMsSQL.conDbFirm);
            cmFirma.Parameters.AddWithValue("@seriName", (object)seriName ?? DBNull.Value);
            SqlDataReader dr = cmFirma.ExecuteReader();
            string recNo = "1";

            // An aggregate without GROUP BY returns one row even when nothing matches, holding
            // NULL; ToString gives "", which becomes "0", so the first number of a new series is
            // "1". Example: a highest value of 41 gives "42".
            if (dr.Read())
            {
                recNo = dr[0].ToString();
                if (recNo.Length < 1)
                    recNo = "0";

                recNo = "" + (Convert.ToInt32(recNo) + 1);
            }

            dr.Close();
            return recNo;
        }//GetMaxRecordNo sonu

        /// <summary>
        /// Serverda normal kartlar yerine ayc kaytlar kuralan
        /// sonradan sebebini aradm fakat grmedim buda Rec no uzerine +1 ekliyor bende insert sonrasnda dorultuyorum
        /// </summary>
        static internal int CheckMaxIdIsEqualToRecId(int RecNo)
        {
            // Returns the sth_RECno of the first row whose sth_RECid_RECno equals RecNo; the query
            // sets no order among several such rows. No matching row leaves the answer at 1, an
            // empty value also gives 1, and a value that is not an Int32 returns RecNo itself,
            // which SaveInfo then treats as already equal.
            int maxRecNo = 1;
            string sqlString = "SELECT sth_RECno FROM STOK_HAREKETLERI";
            // RecNo is an int, so the text joined into the SQL is digits with an optional minus
            // sign; the quotes make it a string literal compared with the column.
            sqlString = sqlString + " WHERE sth_RECid_RECno='" + RecNo + "'";

            SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
            SqlDataReader dr = cmFirm.ExecuteReader();

            if (dr.Read())
            {
                try
                {
                    string value = dr[0].ToString();
                    if (value.Length < 1)
                        value = "1";
                    maxRecNo = Convert.ToInt32(value);
                }
                catch (Exception)
                {
                    // The reader is closed on this path too before returning, so the shared
                    // connection is free for the UpdateRecNo call that SaveInfo may make next.
                    dr.Close();
                    return RecNo;
                }
            }
            dr.Close();
            return maxRecNo;
        }//CheckMaxIdIsEqualToRecId sonu


        /// <summary>
        /// Kaydin sth_RECid_RECno alanini sth_RECno ile esitler
        /// </summary>
        /// <param name="RecNo">Tablodaki ilgili kayit no</param>
        /// <returns></returns>
        static internal string UpdateRecNo(int RecNo)
        {
            // Finds the row by sth_RECno and writes that same number into its sth_RECid_RECno, so
            // afterwards the two columns of that row are equal. With no such row the statement
            // changes nothing and the method still answers "OK".
            string sqlString = " UPDATE STOK_HAREKETLERI SET sth_RECid_RECno =" + RecNo;
            sqlString = sqlString + " WHERE sth_RECno='" + RecNo + "'";
            try
            {
                SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
                cmFirm.ExecuteNonQuery();
                return "OK";

            }
            catch (Exception ex)
            {
                // Failure is logged with the SQL text and returned as text that starts with the
                // error code and a line break; the method does not throw from the command.
                Agency.GlblFuncs.SaveToErrorLog("HATA [H-01-4] : " + sqlString + "\t" + ex.Message);
                return "HATA [H-01-4]  \n" + ex.Message;
            }
        }//UpdateRecNo sonu

        /// <summary>
        /// Satir nosu almak iain kullanlan fonksiyon
        /// </summary>
        /// <returns></returns>
        static internal string GetMaxSatirNo(string seri, string sira)
        {
            string sqlFirmaTablo = "";
            // Gives the next sth_satirno for one document: the highest value among rows with the
            // given sira and seri, plus one. sira uses plain =, while seri uses the same '_'
            // wrapping as GetMaxRecordNoOfSeri so trailing spaces count. Example: rows numbered 0,
            // 1 and 2 give "3"; no rows give "1"; a null sira or seri matches nothing and also
            // gives "1".
            sqlFirmaTablo = "SELECT MAX(sth_satirno) AS Expr1 " +
                                "FROM STOK_HAREKETLERI WITH (NOLOCK) " +
                                "WHERE (sth_evrakno_sira =@sira) " +
                                "AND ('_' + sth_evrakno_seri + '_' = '_' + @seri + '_')";

            SqlCommand cmFirma = new SqlCommand(sqlFirmaTablo, glblDbMsSQL.conDbFirm);
            cmFirma.Parameters.AddWithValue("@sira", (object)sira ?? DBNull.Value);
            cmFirma.Parameters.AddWithValue("@seri", (object)seri ?? DBNull.Value);
            SqlDataReader dr = cmFirma.ExecuteReader();
            string recNo = "1";

            if (dr.Read())
            {
                recNo = dr[0].ToString();
                if (recNo.Length < 1)
                    recNo = "0";

                recNo = "" + (Convert.ToInt32(recNo) + 1);
            }

            dr.Close();
            return recNo;
        }//GetMaxSatirNo sonu

        /// <summary>
        /// Writes Fat_recid_recno into sth_fat_recid_recno of the row found by sth_RECno. A nonzero
        /// value takes the row out of the GetInfo listing with checkFatId set, which shows only
        /// rows where that column is 0. Errors are logged and returned as text, and zero matching
        /// rows still give "OK".
        /// </summary>
        static internal string UpdateFaturaNo(string RECno, string Fat_recid_recno)
        {
            string sqlString = " UPDATE STOK_HAREKETLERI SET sth_fat_recid_recno =@Fat_recid_recno";
            sqlString = sqlString + " WHERE sth_RECno=@RECno";
            try
            {
                SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
                cmFirm.Parameters.AddWithValue("@Fat_recid_recno", (object)Fat_recid_recno ?? DBNull.Value);
                cmFirm.Parameters.AddWithValue("@RECno", (object)RECno ?? DBNull.Value);
                cmFirm.ExecuteNonQuery();
                return "OK";

            }
            catch (Exception ex)
            {
                Agency.GlblFuncs.SaveToErrorLog("HATA [I-J-21] : " + sqlString + "\t" + ex.Message);
                return "HATA [I-J-21] : " + ex.Message;
            }
        }//UpdateFaturaNo sonu

        static internal string UpdateStokMiktari(string RECno, string miktar, string tutar, string vergi)
        {
            string sqlString = " UPDATE STOK_HAREKETLERI SET sth_miktar = @miktar";
            sqlString = sqlString + " ,sth_miktar2 = @miktar";
            sqlString = sqlString + " ,sth_tutar = @tutar";
            sqlString = sqlString + " ,sth_vergi = @vergi";
            sqlString = sqlString + " WHERE sth_RECno=@RECno";
            try
            {
                SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
                cmFirm.Parameters.AddWithValue("@miktar", (object)miktar ?? DBNull.Value);
                cmFirm.Parameters.AddWithValue("@tutar", (object)tutar ?? DBNull.Value);
                cmFirm.Parameters.AddWithValue("@vergi", (object)vergi ?? DBNull.Value);
                cmFirm.Parameters.AddWithValue("@RECno", (object)RECno ?? DBNull.Value);
                cmFirm.ExecuteNonQuery();
                return "OK";

            }
            catch (Exception ex)
            {
                // On failure the message and SQL text go into StokHar.ERROR_HOLDER, as in
                // SaveInfo, then to the error log, and the same text is returned to the caller
                // instead of an exception.
                StokHar.ERROR_HOLDER = "HATA [I-J-21] : " + sqlString + "\t" + ex.Message;
                Agency.GlblFuncs.SaveToErrorLog(StokHar.ERROR_HOLDER);
                return StokHar.ERROR_HOLDER;
            }
        }//UpdateStokMiktari sonu
    }
}
