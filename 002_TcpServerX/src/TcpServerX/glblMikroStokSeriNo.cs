/*
 * Reads, inserts, updates and deletes rows of the STOK_SERINO_TANIMLARI table, using the static
 * fields of MikroStokSeriNo as a single shared buffer for one row. GetInfo clears that buffer and
 * fills it from the first matching row, while SetLineObjectForSale, LoadInfoById and LoadDateInfo
 * overwrite parts of it from other sources. SaveInfo and UpdateInfo then turn the buffer into SQL
 * text. An update needs Idd set first, by GetInfo or SetLineObjectForSale, and the sale-side
 * columns filled by LoadInfoById or LoadDateInfo. Write failures return false after the message is
 * stored in MikroStokSeriNo.ERROR_HOLDER and written to the error log.
 */
using System;
using System.Data.SqlClient;
using Agency;
using QnSy;
using QnSyDBase;

namespace TcpServerX
{
    /// <summary>
    /// All members are static and work on shared static state, so calls interleaved from two
    /// callers would mix their rows. One lookup-and-write sequence has to complete before the next
    /// one starts.
    /// </summary>
    public class glblMikroStokSeriNo
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. Null is returned as null, and concatenating it between
        /// quotes yields the empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds its filters only from non-blank arguments. A non-empty Idd is matched against
        /// chz_RECno, and the serial and stock code are applied only when both are non-blank. With
        /// all arguments blank the query has no filter, and the first row returned is loaded. The
        /// arguments must not be null, because each one is trimmed. Returns true when a row was
        /// read.
        /// </summary>
        public static bool GetInfo(string Idd, string seriLotNo, string stokKodu)
        {
            string strSQL = "";
            strSQL = "SELECT * FROM STOK_SERINO_TANIMLARI";
            // WHERE 1=1 lets each optional condition be appended with AND without tracking whether
            // it is the first one.
            strSQL += " WHERE 1=1";
            if (Idd.Trim().Length > 0) strSQL += " AND chz_RECno=@Idd";
            // Serial and stock code are added as a pair; if either one is blank, neither condition
            // is added.
            if (seriLotNo.Trim().Length > 0 && stokKodu.Trim().Length > 0)
            {
                strSQL += " AND chz_serino = @seriLotNo";
                strSQL += " AND chz_stok_kodu = @stokKodu";
            }
            // The buffer is reset before querying, so when no row matches, the caller sees the
            // ClearInfo defaults rather than the previous record. Idd is not reset here.
            ClearInfo();

            SqlDataReader myReader = null;
            SqlCommand myCommand = new SqlCommand(strSQL, glblDbMsSQL.conDbFirm);
            // All three parameters are bound every time, whether or not their condition was added
            // to the text.
            myCommand.Parameters.AddWithValue("@Idd", Idd);
            myCommand.Parameters.AddWithValue("@seriLotNo", seriLotNo);
            myCommand.Parameters.AddWithValue("@stokKodu", stokKodu);

            myReader = myCommand.ExecuteReader();

            // Only the first row is read, and further matches are ignored. Each column is
            // converted with ToString, so a database NULL becomes an empty string. Idd receives
            // the same value as chz_RECno.
            if (myReader.Read())
            {
                MikroStokSeriNo.Idd = myReader["chz_RECno"].ToString();
                MikroStokSeriNo.chz_RECno = myReader["chz_RECno"].ToString();
                MikroStokSeriNo.chz_RECid_DBCno = myReader["chz_RECid_DBCno"].ToString();
                MikroStokSeriNo.chz_RECid_RECno = myReader["chz_RECid_RECno"].ToString();
                MikroStokSeriNo.chz_Spec_Rec_no = myReader["chz_Spec_Rec_no"].ToString();
                MikroStokSeriNo.chz_iptal = myReader["chz_iptal"].ToString();
                MikroStokSeriNo.chz_fileid = myReader["chz_fileid"].ToString();
                MikroStokSeriNo.chz_hidden = myReader["chz_hidden"].ToString();
                MikroStokSeriNo.chz_kilitli = myReader["chz_kilitli"].ToString();
                MikroStokSeriNo.chz_degisti = myReader["chz_degisti"].ToString();
                MikroStokSeriNo.chz_checksum = myReader["chz_checksum"].ToString();
                MikroStokSeriNo.chz_create_user = myReader["chz_create_user"].ToString();
                MikroStokSeriNo.chz_create_date = myReader["chz_create_date"].ToString();
                MikroStokSeriNo.chz_lastup_user = myReader["chz_lastup_user"].ToString();
                MikroStokSeriNo.chz_lastup_date = myReader["chz_lastup_date"].ToString();
                MikroStokSeriNo.chz_special1 = myReader["chz_special1"].ToString();
                MikroStokSeriNo.chz_special2 = myReader["chz_special2"].ToString();
                MikroStokSeriNo.chz_special3 = myReader["chz_special3"].ToString();
                MikroStokSeriNo.chz_serino = myReader["chz_serino"].ToString();
                MikroStokSeriNo.chz_stok_kodu = myReader["chz_stok_kodu"].ToString();
                MikroStokSeriNo.chz_Tuktckodu = myReader["chz_Tuktckodu"].ToString();
                MikroStokSeriNo.chz_GrnBasTarihi = myReader["chz_GrnBasTarihi"].ToString();
                MikroStokSeriNo.chz_GrnBitTarihi = myReader["chz_GrnBitTarihi"].ToString();
                MikroStokSeriNo.chz_aciklama1 = myReader["chz_aciklama1"].ToString();
                MikroStokSeriNo.chz_aciklama2 = myReader["chz_aciklama2"].ToString();
                MikroStokSeriNo.chz_al_tarih = myReader["chz_al_tarih"].ToString();
                MikroStokSeriNo.chz_al_evr_seri = myReader["chz_al_evr_seri"].ToString();
                MikroStokSeriNo.chz_al_evr_sira = myReader["chz_al_evr_sira"].ToString();
                MikroStokSeriNo.chz_al_cari_kodu = myReader["chz_al_cari_kodu"].ToString();
                MikroStokSeriNo.chz_st_tarih = myReader["chz_st_tarih"].ToString();
                MikroStokSeriNo.chz_st_evr_seri = myReader["chz_st_evr_seri"].ToString();
                MikroStokSeriNo.chz_st_evr_sira = myReader["chz_st_evr_sira"].ToString();
                MikroStokSeriNo.chz_st_cari_kodu = myReader["chz_st_cari_kodu"].ToString();
                MikroStokSeriNo.chz_al_fiati_ana = myReader["chz_al_fiati_ana"].ToString();
                MikroStokSeriNo.chz_al_fiati_alt = myReader["chz_al_fiati_alt"].ToString();
                MikroStokSeriNo.chz_al_fiati_orj = myReader["chz_al_fiati_orj"].ToString();
                MikroStokSeriNo.chz_st_fiati_ana = myReader["chz_st_fiati_ana"].ToString();
                MikroStokSeriNo.chz_st_fiati_alt = myReader["chz_st_fiati_alt"].ToString();
                MikroStokSeriNo.chz_st_fiati_orj = myReader["chz_st_fiati_orj"].ToString();
                // The reader is closed before returning on both paths. While a SqlDataReader is
                // open, its connection cannot run another command unless multiple active result
                // sets are enabled.
                myReader.Close();
                return true;
            }
            else
            {
                myReader.Close();
                return false;
            }
        }

        /// <summary>
        /// Inserts the buffer as a new row. Idd is first replaced by the result of GetMaxIdd for
        /// chz_RECno, and that value goes into the chz_RECno column, so whatever chz_RECno held is
        /// not written. Every value, numeric or not, is written as a quoted string through SqlText.
        /// </summary>
        public static bool SaveInfo()
        {
            string strSQL = "INSERT INTO STOK_SERINO_TANIMLARI";
            strSQL += "(chz_RECno,chz_RECid_DBCno,chz_RECid_RECno,chz_Spec_Rec_no,chz_iptal,chz_fileid,chz_hidden,chz_kilitli,chz_degisti,chz_checksum,chz_create_user,chz_create_date,chz_lastup_user,chz_lastup_date,chz_special1,chz_special2,chz_special3,chz_serino,chz_stok_kodu,chz_Tuktckodu,chz_GrnBasTarihi,chz_GrnBitTarihi,chz_aciklama1,chz_aciklama2,chz_al_tarih,chz_al_evr_seri,chz_al_evr_sira,chz_al_cari_kodu,chz_st_tarih,chz_st_evr_seri,chz_st_evr_sira,chz_st_cari_kodu,chz_al_fiati_ana,chz_al_fiati_alt,chz_al_fiati_orj,chz_st_fiati_ana,chz_st_fiati_alt,chz_st_fiati_orj)";
            strSQL += " VALUES(";
            MikroStokSeriNo.Idd = glblDbase.GetMaxIdd("STOK_SERINO_TANIMLARI", "chz_RECno").ToString();
            // The values must stay in exactly the order of the 38-column list above; adding or
            // moving a column means changing both places together.
            strSQL += "'" + SqlText(MikroStokSeriNo.Idd) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_RECid_DBCno) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_RECid_RECno) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_Spec_Rec_no) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_iptal) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_fileid) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_hidden) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_kilitli) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_degisti) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_checksum) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_create_user) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_create_date) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_lastup_user) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_lastup_date) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_special1) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_special2) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_special3) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_serino) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_stok_kodu) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_Tuktckodu) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_GrnBasTarihi) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_GrnBitTarihi) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_aciklama1) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_aciklama2) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_al_tarih) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_al_evr_seri) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_al_evr_sira) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_al_cari_kodu) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_st_tarih) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_st_evr_seri) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_st_evr_sira) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_st_cari_kodu) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_al_fiati_ana) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_al_fiati_alt) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_al_fiati_orj) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_st_fiati_ana) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_st_fiati_alt) + "',";
            strSQL += "'" + SqlText(MikroStokSeriNo.chz_st_fiati_orj) + "'";
            strSQL += ");";

            // ExecuteSql signals success with the exact string OK; any other text is treated as
            // the error message.
            string txr = glblDbMsSQL.ExecuteSql(0, strSQL);
            if (!txr.Equals("OK"))
            {
                // The stored message includes the full SQL text, so each logged entry shows the
                // values that were sent.
                MikroStokSeriNo.ERROR_HOLDER = "[HATA MikroStokSeriNo-INS-1] : " + txr + " SQL : " + strSQL;
                GlblFuncs.SaveToErrorLog(MikroStokSeriNo.ERROR_HOLDER);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Rewrites only ten columns, the sale-side and date columns, in the row whose chz_RECno
        /// equals Idd. These are the same ten fields that LoadInfoById and LoadDateInfo fill.
        /// Purchase, creation and serial columns are left untouched. An UPDATE that matches no row
        /// changes nothing and still returns true when ExecuteSql reports OK.
        /// </summary>
        public static bool UpdateInfo()
        {
            string strSQL = "UPDATE STOK_SERINO_TANIMLARI SET ";
            strSQL += "chz_lastup_date ='" + SqlText(MikroStokSeriNo.chz_lastup_date) + "',";
            strSQL += "chz_GrnBasTarihi ='" + SqlText(MikroStokSeriNo.chz_GrnBasTarihi) + "',";
            strSQL += "chz_GrnBitTarihi ='" + SqlText(MikroStokSeriNo.chz_GrnBitTarihi) + "',";
            strSQL += "chz_st_tarih ='" + SqlText(MikroStokSeriNo.chz_st_tarih) + "',";
            strSQL += "chz_st_evr_seri ='" + SqlText(MikroStokSeriNo.chz_st_evr_seri) + "',";
            strSQL += "chz_st_evr_sira ='" + SqlText(MikroStokSeriNo.chz_st_evr_sira) + "',";
            strSQL += "chz_st_cari_kodu ='" + SqlText(MikroStokSeriNo.chz_st_cari_kodu) + "',";
            // The three prices pass through glblStokHaraketleri.SayiDegeri before quoting, unlike
            // the other columns.
            strSQL += "chz_st_fiati_ana ='" + SqlText(glblStokHaraketleri.SayiDegeri(MikroStokSeriNo.chz_st_fiati_ana)) + "',";
            strSQL += "chz_st_fiati_alt ='" + SqlText(glblStokHaraketleri.SayiDegeri(MikroStokSeriNo.chz_st_fiati_alt)) + "',";
            strSQL += "chz_st_fiati_orj ='" + SqlText(glblStokHaraketleri.SayiDegeri(MikroStokSeriNo.chz_st_fiati_orj)) + "'";
            strSQL += " WHERE chz_RECno='" + SqlText(MikroStokSeriNo.Idd) + "'";
            string txr = glblDbMsSQL.ExecuteSql(0, strSQL);
            if (!txr.Equals("OK"))
            {
                MikroStokSeriNo.ERROR_HOLDER = "[HATA MikroStokSeriNo-UPD-1] : " + txr + " SQL : " + strSQL;
                GlblFuncs.SaveToErrorLog(MikroStokSeriNo.ERROR_HOLDER);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Matches the Idd column, the integer primary key declared in CreateTable, rather than
        /// chz_RECno. The argument is quoted as a string literal.
        /// </summary>
        public static bool DeleteInfo(string Idd)
        {
            string strSQL = "DELETE FROM STOK_SERINO_TANIMLARI";
            strSQL = strSQL + " WHERE Idd ='" + SqlText(Idd) + "'";
            string txr = glblDbMsSQL.ExecuteSql(0, strSQL);
            if (!txr.Equals("OK"))
            {
                MikroStokSeriNo.ERROR_HOLDER = "[HATA DEL-1] : " + txr + " SQL : " + strSQL;
                GlblFuncs.SaveToErrorLog(MikroStokSeriNo.ERROR_HOLDER);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// strInfo must have at least eight items, and index 0 is not read. For example, {x, "12",
        /// "A", "5", "C01", "ST1", "100", "SN9"} gives chz_RECno "12" and serial "SN9". Idd takes
        /// chz_RECno too, so UpdateInfo targets that row.
        /// </summary>
        public static void SetLineObjectForSale(string[] strInfo)
        {
            MikroStokSeriNo.Idd = MikroStokSeriNo.chz_RECno = strInfo[1];

            MikroStokSeriNo.chz_st_evr_seri = strInfo[2];
            MikroStokSeriNo.chz_st_evr_sira = strInfo[3];
            MikroStokSeriNo.chz_st_cari_kodu = strInfo[4];
            MikroStokSeriNo.chz_stok_kodu = strInfo[5];
            // Only chz_st_fiati_ana is taken from the array; the other two sale prices and all
            // remaining fields keep whatever the buffer held before.
            MikroStokSeriNo.chz_st_fiati_ana = strInfo[6];

            MikroStokSeriNo.chz_serino = strInfo[7];
        }

        /// <summary>
        /// Sets the ten sale-side and date columns from the arguments and the current date, with no
        /// database access. The price goes unchanged into all three sale price fields, and the date
        /// goes into all four date fields.
        /// </summary>
        public static void LoadInfoById(string cari_kodu, string seri_no, string sira_no, string fiyat)
        {
            // Hyphens are removed from the date text before it is stored.
            string sTmpDate = glblFunc.GetCurrentDate(); sTmpDate = sTmpDate.Replace("-", "");
            string sTmpTime = glblFunc.GetCurrentTime(); sTmpTime = sTmpTime.Replace("-", "");

            MikroStokSeriNo.chz_lastup_date = sTmpDate;
            MikroStokSeriNo.chz_GrnBasTarihi = sTmpDate;
            MikroStokSeriNo.chz_GrnBitTarihi = sTmpDate;

            MikroStokSeriNo.chz_st_tarih = sTmpDate;
            MikroStokSeriNo.chz_st_evr_seri = seri_no;
            MikroStokSeriNo.chz_st_evr_sira = sira_no;
            MikroStokSeriNo.chz_st_cari_kodu = cari_kodu;
            MikroStokSeriNo.chz_st_fiati_ana = fiyat;
            MikroStokSeriNo.chz_st_fiati_alt = fiyat;
            MikroStokSeriNo.chz_st_fiati_orj = fiyat;
        }

        /// <summary>
        /// Fills the same ten fields as LoadInfoById, but from the current StokHar record: its
        /// document series, sequence, account code and amount. The amount is copied into all three
        /// sale price fields.
        /// </summary>
        public static void LoadDateInfo()
        {
            string sTmpDate = glblFunc.GetCurrentDate(); sTmpDate = sTmpDate.Replace("-", "");
            string sTmpTime = glblFunc.GetCurrentTime(); sTmpTime = sTmpTime.Replace("-", "");
            // The date actually stored is StokHar.sth_tarih, which replaces the current date read
            // above, so all four date fields match the stock movement record.
            sTmpDate = StokHar.sth_tarih;

            MikroStokSeriNo.chz_lastup_date = sTmpDate;
            MikroStokSeriNo.chz_GrnBasTarihi = sTmpDate;
            MikroStokSeriNo.chz_GrnBitTarihi = sTmpDate;

            MikroStokSeriNo.chz_st_tarih = sTmpDate;
            MikroStokSeriNo.chz_st_evr_seri = StokHar.sth_evrakno_seri;
            MikroStokSeriNo.chz_st_evr_sira = StokHar.sth_evrakno_sira;
            MikroStokSeriNo.chz_st_cari_kodu = StokHar.sth_cari_kodu;
            MikroStokSeriNo.chz_st_fiati_ana = StokHar.sth_tutar;
            MikroStokSeriNo.chz_st_fiati_alt = StokHar.sth_tutar;
            MikroStokSeriNo.chz_st_fiati_orj = StokHar.sth_tutar;
        }

        /// <summary>
        /// Checks each line of a '|'-separated request and returns OK only when every line with a
        /// non-blank MikroFatura.SeriLot finds a matching row. The first failure returns a
        /// ';'-separated message naming the serial and the stock code, and later lines are not
        /// checked. Each lookup reloads the shared buffer, so afterwards it holds the last row
        /// looked up.
        /// </summary>
        public static string CheckAllSeriLots(string strInfo)
        {
            string[] strLns = strInfo.Split('|');
            int nTotal;
            // A single piece is processed; otherwise the last piece is skipped, which fits input
            // ending in '|'. For example, "a;b|c;d|" splits into three pieces and two are checked,
            // while "a;b" gives one piece, which is checked.
            if (strLns.Length == 1)
                nTotal = strLns.Length;
            else
                nTotal = strLns.Length - 1;

            string[] strItms;
            for (int i = 0; i < nTotal; i++)
            {
                // Each line is split on ';' and handed to glblMikro.SetSiparisObject. After that
                // call, MikroFatura.SeriLot and MikroFatura.StokKodu are read for the lookup.
                strItms = strLns[i].Split(';');
                glblMikro.SetSiparisObject(strItms);

                if (MikroFatura.SeriLot.Trim().Length > 0)
                {
                    if (!GetInfo("", MikroFatura.SeriLot, MikroFatura.StokKodu))
                    {
                        return "FAIL_GET_SERI_LOT_INFO;Seri:" + MikroFatura.SeriLot + ";Stok:" + MikroFatura.StokKodu;
                    }
                }
            }
            return "OK";
        }

        /// <summary>
        /// Resets every column field of the buffer. Most become empty text, "0" or "False", while
        /// the file id, the users and the dates get fixed constants. Idd is not reset, so it keeps
        /// the last value that was loaded or saved.
        /// </summary>
        public static void ClearInfo()
        {
            MikroStokSeriNo.chz_RECno = "";
            MikroStokSeriNo.chz_RECid_DBCno = "0";
            MikroStokSeriNo.chz_RECid_RECno = "0";
            MikroStokSeriNo.chz_Spec_Rec_no = "0";
            MikroStokSeriNo.chz_iptal = "False";
            MikroStokSeriNo.chz_fileid = "94";
            MikroStokSeriNo.chz_hidden = "False";
            MikroStokSeriNo.chz_kilitli = "False";
            MikroStokSeriNo.chz_degisti = "False";
            MikroStokSeriNo.chz_checksum = "0";
            MikroStokSeriNo.chz_create_user = "1";
            MikroStokSeriNo.chz_create_date = "20110101 01:01:01.515";
            MikroStokSeriNo.chz_lastup_user = "1";
            MikroStokSeriNo.chz_lastup_date = "20110101 01:01:01.515";
            MikroStokSeriNo.chz_special1 = "";
            MikroStokSeriNo.chz_special2 = "";
            MikroStokSeriNo.chz_special3 = "";
            MikroStokSeriNo.chz_serino = "";
            MikroStokSeriNo.chz_stok_kodu = "";
            MikroStokSeriNo.chz_Tuktckodu = "";
            MikroStokSeriNo.chz_GrnBasTarihi = "31.12.1899 00:00:00";
            MikroStokSeriNo.chz_GrnBitTarihi = "31.12.1899 00:00:00";
            MikroStokSeriNo.chz_aciklama1 = "";
            MikroStokSeriNo.chz_aciklama2 = "";
            MikroStokSeriNo.chz_al_tarih = "31.12.1899 00:00:00";
            MikroStokSeriNo.chz_al_evr_seri = "";
            MikroStokSeriNo.chz_al_evr_sira = "";
            MikroStokSeriNo.chz_al_cari_kodu = "";
            MikroStokSeriNo.chz_st_tarih = "31.12.1899 00:00:00";
            MikroStokSeriNo.chz_st_evr_seri = "";
            MikroStokSeriNo.chz_st_evr_sira = "";
            MikroStokSeriNo.chz_st_cari_kodu = "";
            MikroStokSeriNo.chz_al_fiati_ana = "0";
            MikroStokSeriNo.chz_al_fiati_alt = "0";
            MikroStokSeriNo.chz_al_fiati_orj = "0";
            MikroStokSeriNo.chz_st_fiati_ana = "0";
            MikroStokSeriNo.chz_st_fiati_alt = "0";
            MikroStokSeriNo.chz_st_fiati_orj = "0";
        }

        /// <summary>
        /// Only builds and returns the CREATE TABLE statement; the caller has to execute it. Idd is
        /// an integer primary key, while every chz_ column is VARCHAR(255). Prices and dates are
        /// therefore stored as text, matching the quoted literals written by SaveInfo and
        /// UpdateInfo.
        /// </summary>
        public static string CreateTable()
        {
            string strSQL = "";
            strSQL += "CREATE TABLE STOK_SERINO_TANIMLARI (";
            strSQL += "Idd  integer NOT NULL,";
            strSQL += "chz_RECno VARCHAR(255),";
            strSQL += "chz_RECid_DBCno VARCHAR(255),";
            strSQL += "chz_RECid_RECno VARCHAR(255),";
            strSQL += "chz_Spec_Rec_no VARCHAR(255),";
            strSQL += "chz_iptal VARCHAR(255),";
            strSQL += "chz_fileid VARCHAR(255),";
            strSQL += "chz_hidden VARCHAR(255),";
            strSQL += "chz_kilitli VARCHAR(255),";
            strSQL += "chz_degisti VARCHAR(255),";
            strSQL += "chz_checksum VARCHAR(255),";
            strSQL += "chz_create_user VARCHAR(255),";
            strSQL += "chz_create_date VARCHAR(255),";
            strSQL += "chz_lastup_user VARCHAR(255),";
            strSQL += "chz_lastup_date VARCHAR(255),";
            strSQL += "chz_special1 VARCHAR(255),";
            strSQL += "chz_special2 VARCHAR(255),";
            strSQL += "chz_special3 VARCHAR(255),";
            strSQL += "chz_serino VARCHAR(255),";
            strSQL += "chz_stok_kodu VARCHAR(255),";
            strSQL += "chz_Tuktckodu VARCHAR(255),";
            strSQL += "chz_GrnBasTarihi VARCHAR(255),";
            strSQL += "chz_GrnBitTarihi VARCHAR(255),";
            strSQL += "chz_aciklama1 VARCHAR(255),";
            strSQL += "chz_aciklama2 VARCHAR(255),";
            strSQL += "chz_al_tarih VARCHAR(255),";
            strSQL += "chz_al_evr_seri VARCHAR(255),";
            strSQL += "chz_al_evr_sira VARCHAR(255),";
            strSQL += "chz_al_cari_kodu VARCHAR(255),";
            strSQL += "chz_st_tarih VARCHAR(255),";
            strSQL += "chz_st_evr_seri VARCHAR(255),";
            strSQL += "chz_st_evr_sira VARCHAR(255),";
            strSQL += "chz_st_cari_kodu VARCHAR(255),";
            strSQL += "chz_al_fiati_ana VARCHAR(255),";
            strSQL += "chz_al_fiati_alt VARCHAR(255),";
            strSQL += "chz_al_fiati_orj VARCHAR(255),";
            strSQL += "chz_st_fiati_ana VARCHAR(255),";
            strSQL += "chz_st_fiati_alt VARCHAR(255),";
            strSQL += "chz_st_fiati_orj VARCHAR(255),";
            strSQL += "CONSTRAINT NDX_MIKROSTOKSERINO_IDD PRIMARY KEY (Idd) )";
            return strSQL;
        }


    }
}
