/*
 * Writes and changes received-order lines in the Mikro table SIPARISLER, one row per line, through
 * the shared static NormalAlinanSiparis fields. A new line is made in three steps: ClearInfo sets
 * the defaults, the caller sets the line's own fields (the order number can come from
 * GetMaxRecordNoOfSeri), and SaveInfo sends every field to glblCariHesapHaraketleri.InsertRow and
 * keeps the record number it returns. UpdateSiparisForMiktar works apart from these fields. It
 * takes the line and the new quantity from QnSy.SiparisGenel and changes that row in place. As the
 * fields are static, two lines built at the same time would overwrite each other's values.
 */
using System;
using System.Data.SqlClient;

namespace TcpServerX
{
    /// <summary>
    /// Static helper over the Mikro table SIPARISLER (received customer orders, one row per order
    /// line), working on the shared static NormalAlinanSiparis fields like glblStokHaraketleri.
    /// </summary>
    class glblNormalAlinanSiparis
    {
        /// <summary>
        /// Writes NormalAlinanSiparis as a new order line. sip_RECno is the table's identity: the
        /// number the row got comes back in sip_RECno and sip_RECid_RECno.
        /// </summary>
        static internal bool SaveInfo()
        {
            // The column names go as one comma-separated string, and each name must have its value
            // at the same position in degerler. A column added here without its value, or at
            // another place, shifts every later value into the wrong column. sip_RECno is not in
            // the list, so the table assigns it.
            string kolonlar = "";
            kolonlar += "sip_RECid_DBCno,sip_RECid_RECno,sip_SpecRECno,sip_iptal,sip_fileid,sip_hidden,sip_kilitli,sip_degisti";
            kolonlar += ",sip_checksum,sip_create_user,sip_create_date,sip_lastup_user,sip_lastup_date,sip_special1,sip_special2";
            kolonlar += ",sip_special3,sip_firmano,sip_subeno,sip_tarih,sip_teslim_tarih,sip_tip,sip_cins,sip_evrakno_seri";
            kolonlar += ",sip_evrakno_sira,sip_satirno,sip_belgeno,sip_belge_tarih,sip_satici_kod,sip_musteri_kod,sip_stok_kod";
            kolonlar += ",sip_b_fiyat,sip_miktar,sip_birim_pntr,sip_teslim_miktar,sip_tutar,sip_iskonto_1,sip_iskonto_2,sip_iskonto_3";
            kolonlar += ",sip_iskonto_4,sip_iskonto_5,sip_iskonto_6,sip_masraf_1,sip_masraf_2,sip_masraf_3,sip_masraf_4,sip_vergi_pntr";
            kolonlar += ",sip_vergi,sip_masvergi_pntr,sip_masvergi,sip_opno,sip_aciklama,sip_aciklama2,sip_depono,sip_OnaylayanKulNo";
            kolonlar += ",sip_vergisiz_fl,sip_kapat_fl,sip_cari_sormerk,sip_stok_sormerk,sip_cari_grupno,sip_doviz_cinsi,sip_doviz_kuru";
            kolonlar += ",sip_alt_doviz_kuru,sip_adresno,sip_teslimturu,sip_cagrilabilir_fl,sip_prosiprecDbId,sip_prosiprecrecI";
            kolonlar += ",sip_iskonto1,sip_iskonto2,sip_iskonto3,sip_iskonto4,sip_iskonto5,sip_iskonto6,sip_masraf1,sip_masraf2";
            kolonlar += ",sip_masraf3,sip_masraf4,sip_isk1,sip_isk2,sip_isk3,sip_isk4,sip_isk5,sip_isk6,sip_mas1,sip_mas2,sip_mas3";
            kolonlar += ",sip_mas4,sip_Exp_Imp_Kodu,sip_kar_orani,sip_durumu,sip_stalRecId_DBCno,sip_stalRecId_RECno";
            kolonlar += ",sip_planlananmiktar,sip_teklifRecId_DBCno,sip_teklifRecId_RECno,sip_parti_kodu,sip_lot_no,sip_projekodu";
            kolonlar += ",sip_fiyat_liste_no,sip_Otv_Pntr,sip_Otv_Vergi,sip_otvtutari,sip_OtvVergisiz_Fl,sip_paket_kod";
            kolonlar += ",sip_RezRecId_DBCno,sip_RezRecId_RECno";
            // Matched to kolonlar by position; numbers and flags pass through SayiDegeri.
            string[] degerler = new string[]
            {
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_RECid_DBCno),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_RECid_RECno),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_SpecRECno),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iptal),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_fileid),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_hidden),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_kilitli),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_degisti),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_checksum),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_create_user),
                NormalAlinanSiparis.sip_create_date,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_lastup_user),
                NormalAlinanSiparis.sip_lastup_date,
                NormalAlinanSiparis.sip_special1,
                NormalAlinanSiparis.sip_special2,
                NormalAlinanSiparis.sip_special3,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_firmano),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_subeno),
                NormalAlinanSiparis.sip_tarih,
                NormalAlinanSiparis.sip_teslim_tarih,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_tip),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_cins),
                NormalAlinanSiparis.sip_evrakno_seri,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_evrakno_sira),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_satirno),
                NormalAlinanSiparis.sip_belgeno,
                NormalAlinanSiparis.sip_belge_tarih,
                NormalAlinanSiparis.sip_satici_kod,
                NormalAlinanSiparis.sip_musteri_kod,
                NormalAlinanSiparis.sip_stok_kod,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_b_fiyat),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_miktar),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_birim_pntr),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_teslim_miktar),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_tutar),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto_1),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto_2),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto_3),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto_4),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto_5),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto_6),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masraf_1),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masraf_2),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masraf_3),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masraf_4),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_vergi_pntr),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_vergi),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masvergi_pntr),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masvergi),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_opno),
                NormalAlinanSiparis.sip_aciklama,
                NormalAlinanSiparis.sip_aciklama2,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_depono),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_OnaylayanKulNo),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_vergisiz_fl),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_kapat_fl),
                NormalAlinanSiparis.sip_cari_sormerk,
                NormalAlinanSiparis.sip_stok_sormerk,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_cari_grupno),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_doviz_cinsi),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_doviz_kuru),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_alt_doviz_kuru),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_adresno),
                NormalAlinanSiparis.sip_teslimturu,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_cagrilabilir_fl),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_prosiprecDbId),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_prosiprecrecI),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto1),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto2),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto3),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto4),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto5),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_iskonto6),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masraf1),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masraf2),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masraf3),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_masraf4),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_isk1),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_isk2),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_isk3),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_isk4),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_isk5),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_isk6),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_mas1),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_mas2),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_mas3),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_mas4),
                NormalAlinanSiparis.sip_Exp_Imp_Kodu,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_kar_orani),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_durumu),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_stalRecId_DBCno),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_stalRecId_RECno),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_planlananmiktar),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_teklifRecId_DBCno),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_teklifRecId_RECno),
                NormalAlinanSiparis.sip_parti_kodu,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_lot_no),
                NormalAlinanSiparis.sip_projekodu,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_fiyat_liste_no),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_Otv_Pntr),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_Otv_Vergi),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_otvtutari),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_OtvVergisiz_Fl),
                NormalAlinanSiparis.sip_paket_kod,
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_RezRecId_DBCno),
                glblStokHaraketleri.SayiDegeri(NormalAlinanSiparis.sip_RezRecId_RECno)
            };
            // InsertRow gets the table, the column prefix "sip", both lists, and ERROR_HOLDER by
            // reference for its error text. It returns the record number the row got, and an empty
            // string is taken as failure.
            NormalAlinanSiparis.sip_RECno = glblCariHesapHaraketleri.InsertRow(NormalAlinanSiparis.TableName, "sip", kolonlar, degerler, ref NormalAlinanSiparis.ERROR_HOLDER);
            // On failure sip_RECno holds the empty string rather than the previous number, and
            // sip_RECid_RECno is left as it was.
            if (NormalAlinanSiparis.sip_RECno.Length < 1)
                return false;
            // Only the in-memory field is set here, so a caller reading sip_RECid_RECno after a
            // successful save sees the new record number.
            NormalAlinanSiparis.sip_RECid_RECno = NormalAlinanSiparis.sip_RECno;
            return true;
        }//saveInfo sonu

        /// <summary>
        /// Sets the quantity of the order line QnSy.SiparisGenel.SiparisId (its sip_RECno) to
        /// SiparisGenel.Miktar (written in the users' culture), and its amount to unit price x
        /// quantity. False when there is no such line or on an error (text in ERROR_HOLDER).
        /// </summary>
        static internal bool UpdateSiparisForMiktar()
        {
            // SQL Server works the amount out from the unit price already stored in the row, so a
            // line priced 2.5 and set to quantity 4 gets 10. Discounts, taxes and the delivered
            // quantity are left as they are.
            string sqlString = "UPDATE SIPARISLER SET sip_miktar = @miktar, sip_tutar = sip_b_fiyat * @miktar";
            sqlString += " WHERE sip_RECno = @recNo";
            try
            {
                SqlCommand cmFirm = new SqlCommand(sqlString, glblDbMsSQL.conDbFirm);
                cmFirm.Parameters.AddWithValue("@miktar", Convert.ToDouble(QnSy.SiparisGenel.Miktar));
                // The line is chosen only by its record number, the first field
                // GetSiparisDetailInfo gives for each line. A value that is not a 32-bit integer
                // also throws into the catch.
                cmFirm.Parameters.AddWithValue("@recNo", Convert.ToInt32(QnSy.SiparisGenel.SiparisId));
                // Zero rows updated means no line had that number. The method then returns false
                // without writing to ERROR_HOLDER, which may still hold an earlier text.
                return cmFirm.ExecuteNonQuery() > 0;
            }
            catch (Exception ex)
            {
                // The logged text holds the exception message and the SQL, not the parameter
                // values.
                NormalAlinanSiparis.ERROR_HOLDER = "[HATA NormalAlinanSiparis-UPD-1] : " + ex.Message + " SQL : " + sqlString;
                Agency.GlblFuncs.SaveToErrorLog(NormalAlinanSiparis.ERROR_HOLDER);
                return false;
            }
        }

        /// <summary>
        /// The defaults of a new line: a received order (sip_tip 0) of today for depot 1 in the
        /// local currency, nothing delivered, open; dates that are not set are Mikro's empty date
        /// 1899-12-30. sip_RECno keeps what the last SaveInfo put there.
        /// </summary>
        static internal void ClearInfo()
        {
            // The creation stamps carry date and time, while the other dates carry only the day.
            // SQL Server reads the unseparated yyyyMMdd form the same way whatever its language
            // setting.
            string simdi = DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
            string bugun = DateTime.Now.ToString("yyyyMMdd");
            NormalAlinanSiparis.sip_RECid_DBCno = "0";
            NormalAlinanSiparis.sip_RECid_RECno = "0";
            NormalAlinanSiparis.sip_SpecRECno = "0";
            NormalAlinanSiparis.sip_iptal = "0";
            NormalAlinanSiparis.sip_fileid = "21";
            NormalAlinanSiparis.sip_hidden = "0";
            NormalAlinanSiparis.sip_kilitli = "0";
            NormalAlinanSiparis.sip_degisti = "0";
            NormalAlinanSiparis.sip_checksum = "0";
            NormalAlinanSiparis.sip_create_user = "1";
            // Creation and last update are both user 1 at the same moment, simdi.
            NormalAlinanSiparis.sip_create_date = simdi;
            NormalAlinanSiparis.sip_lastup_user = "1";
            NormalAlinanSiparis.sip_lastup_date = simdi;
            NormalAlinanSiparis.sip_special1 = "";
            NormalAlinanSiparis.sip_special2 = "";
            NormalAlinanSiparis.sip_special3 = "";
            NormalAlinanSiparis.sip_firmano = "0";
            NormalAlinanSiparis.sip_subeno = "0";
            // Order, delivery and document date all default to today; a caller that needs another
            // delivery day sets it after ClearInfo.
            NormalAlinanSiparis.sip_tarih = bugun;
            NormalAlinanSiparis.sip_teslim_tarih = bugun;
            NormalAlinanSiparis.sip_tip = "0";
            NormalAlinanSiparis.sip_cins = "0";
            // Series and order number stay empty and 0 unless the caller sets them, and
            // GetMaxRecordNoOfSeri gives the next number of a series. GetSiparisDetailInfo finds
            // an order's lines by this number and sorts them by sip_satirno, which also starts at
            // 0.
            NormalAlinanSiparis.sip_evrakno_seri = "";
            NormalAlinanSiparis.sip_evrakno_sira = "0";
            NormalAlinanSiparis.sip_satirno = "0";
            NormalAlinanSiparis.sip_belgeno = "";
            NormalAlinanSiparis.sip_belge_tarih = bugun;
            // Seller, customer and stock codes start empty, and SaveInfo sends these text columns
            // as they are, without SayiDegeri.
            NormalAlinanSiparis.sip_satici_kod = "";
            NormalAlinanSiparis.sip_musteri_kod = "";
            NormalAlinanSiparis.sip_stok_kod = "";
            // Price, quantity and amount start at 0. SaveInfo writes sip_tutar as it is set and
            // does not work it out from price and quantity the way UpdateSiparisForMiktar does.
            NormalAlinanSiparis.sip_b_fiyat = "0";
            NormalAlinanSiparis.sip_miktar = "0";
            NormalAlinanSiparis.sip_birim_pntr = "1";
            // Nothing is delivered, and with sip_iptal and sip_kapat_fl at 0 the line is neither
            // cancelled nor closed. GetSiparisList_Open shows a line only while sip_miktar exceeds
            // sip_teslim_miktar, so a saved line with a positive quantity appears there.
            NormalAlinanSiparis.sip_teslim_miktar = "0";
            NormalAlinanSiparis.sip_tutar = "0";
            NormalAlinanSiparis.sip_iskonto_1 = "0";
            NormalAlinanSiparis.sip_iskonto_2 = "0";
            NormalAlinanSiparis.sip_iskonto_3 = "0";
            NormalAlinanSiparis.sip_iskonto_4 = "0";
            NormalAlinanSiparis.sip_iskonto_5 = "0";
            NormalAlinanSiparis.sip_iskonto_6 = "0";
            NormalAlinanSiparis.sip_masraf_1 = "0";
            NormalAlinanSiparis.sip_masraf_2 = "0";
            NormalAlinanSiparis.sip_masraf_3 = "0";
            NormalAlinanSiparis.sip_masraf_4 = "0";
            // Tax pointer and tax amount start at 0, and SaveInfo does not work the tax out from
            // the price either.
            NormalAlinanSiparis.sip_vergi_pntr = "0";
            NormalAlinanSiparis.sip_vergi = "0";
            NormalAlinanSiparis.sip_masvergi_pntr = "0";
            NormalAlinanSiparis.sip_masvergi = "0";
            NormalAlinanSiparis.sip_opno = "0";
            NormalAlinanSiparis.sip_aciklama = "";
            NormalAlinanSiparis.sip_aciklama2 = "";
            // Depot 1 is the default, and SaveInfo sends it through SayiDegeri like the other
            // numbers.
            NormalAlinanSiparis.sip_depono = "1";
            NormalAlinanSiparis.sip_OnaylayanKulNo = "0";
            NormalAlinanSiparis.sip_vergisiz_fl = "0";
            NormalAlinanSiparis.sip_kapat_fl = "0";
            NormalAlinanSiparis.sip_cari_sormerk = "";
            NormalAlinanSiparis.sip_stok_sormerk = "";
            NormalAlinanSiparis.sip_cari_grupno = "0";
            NormalAlinanSiparis.sip_doviz_cinsi = "0";
            // Both exchange rates stay 1 to go with currency code 0.
            NormalAlinanSiparis.sip_doviz_kuru = "1";
            NormalAlinanSiparis.sip_alt_doviz_kuru = "1";
            NormalAlinanSiparis.sip_adresno = "1";
            NormalAlinanSiparis.sip_teslimturu = "";
            NormalAlinanSiparis.sip_cagrilabilir_fl = "0";
            NormalAlinanSiparis.sip_prosiprecDbId = "0";
            NormalAlinanSiparis.sip_prosiprecrecI = "0";
            NormalAlinanSiparis.sip_iskonto1 = "0";
            NormalAlinanSiparis.sip_iskonto2 = "0";
            NormalAlinanSiparis.sip_iskonto3 = "0";
            NormalAlinanSiparis.sip_iskonto4 = "0";
            NormalAlinanSiparis.sip_iskonto5 = "0";
            NormalAlinanSiparis.sip_iskonto6 = "0";
            NormalAlinanSiparis.sip_masraf1 = "0";
            NormalAlinanSiparis.sip_masraf2 = "0";
            NormalAlinanSiparis.sip_masraf3 = "0";
            NormalAlinanSiparis.sip_masraf4 = "0";
            NormalAlinanSiparis.sip_isk1 = "0";
            NormalAlinanSiparis.sip_isk2 = "0";
            NormalAlinanSiparis.sip_isk3 = "0";
            NormalAlinanSiparis.sip_isk4 = "0";
            NormalAlinanSiparis.sip_isk5 = "0";
            NormalAlinanSiparis.sip_isk6 = "0";
            NormalAlinanSiparis.sip_mas1 = "0";
            NormalAlinanSiparis.sip_mas2 = "0";
            NormalAlinanSiparis.sip_mas3 = "0";
            NormalAlinanSiparis.sip_mas4 = "0";
            NormalAlinanSiparis.sip_Exp_Imp_Kodu = "";
            NormalAlinanSiparis.sip_kar_orani = "0";
            NormalAlinanSiparis.sip_durumu = "0";
            NormalAlinanSiparis.sip_stalRecId_DBCno = "0";
            NormalAlinanSiparis.sip_stalRecId_RECno = "0";
            NormalAlinanSiparis.sip_planlananmiktar = "0";
            NormalAlinanSiparis.sip_teklifRecId_DBCno = "0";
            NormalAlinanSiparis.sip_teklifRecId_RECno = "0";
            NormalAlinanSiparis.sip_parti_kodu = "";
            NormalAlinanSiparis.sip_lot_no = "0";
            NormalAlinanSiparis.sip_projekodu = "";
            NormalAlinanSiparis.sip_fiyat_liste_no = "0";
            NormalAlinanSiparis.sip_Otv_Pntr = "0";
            NormalAlinanSiparis.sip_Otv_Vergi = "0";
            NormalAlinanSiparis.sip_otvtutari = "0";
            NormalAlinanSiparis.sip_OtvVergisiz_Fl = "0";
            NormalAlinanSiparis.sip_paket_kod = "";
            NormalAlinanSiparis.sip_RezRecId_DBCno = "0";
            NormalAlinanSiparis.sip_RezRecId_RECno = "0";
        }//Clear Info sonu

        /// <summary>
        /// The next order number (sip_evrakno_sira) of the series: the largest of its received
        /// orders plus 1, or 1 for a new series. islemId is the caller's process code, always
        /// "061190".
        /// </summary>
        static internal string GetMaxRecordNoOfSeri(string seriName, string islemId)
        {
            // The largest number counts only received orders (sip_tip 0) of this one series, so a
            // series whose highest order is 41 gives 42. WITH (NOLOCK) lets the read pass rows
            // that other transactions hold locked.
            return glblCariHesapHaraketleri.GetNextNo("SELECT MAX(sip_evrakno_sira) FROM SIPARISLER WITH (NOLOCK)"
                + " WHERE sip_tip = 0 AND sip_evrakno_seri = @seriName", seriName);
        }//GetMaxRecordNo sonu
    }
}
