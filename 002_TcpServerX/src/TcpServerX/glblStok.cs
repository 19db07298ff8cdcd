/*
 * Looks up, writes and defines stock records through static methods that share state on the static
 * Stok class. The lookups first blank Stok's fields with ClearInfo, then fill them from the first
 * matching row. SaveInfo and UpdateInfo read those same fields back to build parameterized
 * statements. Reads run on glblDbMsSQL.conDbFirm: GetInfo uses that connection as it stands, while
 * GetFullInfo checks it and reconnects first. Write failures are stored in Stok.ERROR_HOLDER,
 * logged, and reported as false. CreateTable only returns DDL text and executes nothing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using QnSyDBase;

namespace TcpServerX
{
    internal class glblStok
    {
        /// <summary>
        /// Returns "OK" when a row was read into Stok and "YOK" when none matched. An empty
        /// argument drops that filter, so two empty strings select the first row of the whole
        /// table. Both arguments must be non-null because their Length is read.
        /// </summary>
        public static string GetInfo(string recNo, string stokKodu)
        {
            string sqlStr = "";
            sqlStr = "SELECT * FROM " + Stok.TableName;
            // "1=1" lets each optional condition be appended with AND whichever ones are present.
            // For example, recNo "7" with an empty stokKodu gives "... WHERE 1=1 AND <PrimaryCol>
            // = @recNo".
            sqlStr += " WHERE 1=1";

            if (recNo.Length > 0)
                sqlStr += " AND " + Stok.PrimaryCol + " = @recNo";
            if (stokKodu.Length > 0)
                sqlStr += " AND sto_kod = @stokKodu";
            // Clearing before the query means a "YOK" result leaves Stok empty rather than holding
            // the previously loaded record.
            ClearInfo();


            SqlDataReader myReader = null;
            
            SqlCommand myCmd = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
            // Parameters are added under the same conditions as the SQL fragments above, so every
            // placeholder has a value and no extra parameter is sent.
            if (recNo.Length > 0)
                myCmd.Parameters.AddWithValue("@recNo", recNo);
            if (stokKodu.Length > 0)
                myCmd.Parameters.AddWithValue("@stokKodu", stokKodu);
            myReader = myCmd.ExecuteReader();
            // Only the first row is used. With no ORDER BY, which row comes first when several
            // match is up to the server.
            if (myReader.Read())
            {
                // Each column is turned into a string; a DBNull value becomes an empty string.
                Stok.sto_RECno = myReader["sto_RECno"].ToString();
                Stok.sto_RECid_DBCno = myReader["sto_RECid_DBCno"].ToString();
                Stok.sto_RECid_RECno = myReader["sto_RECid_RECno"].ToString();
                Stok.sto_iptal = myReader["sto_iptal"].ToString();
                Stok.sto_kod = myReader["sto_kod"].ToString();
                Stok.sto_isim = myReader["sto_isim"].ToString();
                Stok.sto_kisa_ismi = myReader["sto_kisa_ismi"].ToString();
                Stok.sto_yabanci_isim = myReader["sto_yabanci_isim"].ToString();
                Stok.sto_sat_cari_kod = myReader["sto_sat_cari_kod"].ToString();
                Stok.sto_cins = myReader["sto_cins"].ToString();
                Stok.sto_doviz_cinsi = myReader["sto_doviz_cinsi"].ToString();
                Stok.sto_detay_takip = myReader["sto_detay_takip"].ToString();
                Stok.sto_birim1_ad = myReader["sto_birim1_ad"].ToString();
                Stok.sto_birim1_katsayi = myReader["sto_birim1_katsayi"].ToString();
                Stok.sto_birim1_agirlik = myReader["sto_birim1_agirlik"].ToString();
                Stok.sto_birim1_en = myReader["sto_birim1_en"].ToString();
                Stok.sto_muh_kod = myReader["sto_muh_kod"].ToString();
                Stok.sto_perakende_vergi = myReader["sto_perakende_vergi"].ToString();
                Stok.sto_toptan_vergi = myReader["sto_toptan_vergi"].ToString();
                // The reader is closed on both branches so the connection is free for the next
                // command.
                myReader.Close();
                return "OK";

            }
            else
            {
                myReader.Close();
                return "YOK";
            }
        }


        /// <summary>
        /// Returns true only when a row was found and Stok.Kod, sto_isim, Barkod, SatisFiyati,
        /// Doviz and Vergi were set. It returns false if the reconnect fails, no row matches, or
        /// any exception occurs.
        /// </summary>
        public static bool GetFullInfo(string cariKod, string stokKodu, string barkod)
        {
            bool _Flg = false;
            string sqlStr = "";
            // The query starts from BARKOD_TANIMLARI, so a stock item with no barcode row returns
            // nothing. A barcode with no matching stock still yields a row whose stock and price
            // columns read as empty strings. A stock item with several price-list rows yields
            // several rows, and only the first is used.
            sqlStr = "SELECT B.bar_kodu,B.bar_stokkodu,S.sto_kod,SF.sfiyat_fiyati,SF.sfiyat_doviz,S.sto_perakende_vergi,S.sto_toptan_vergi,S.sto_isim FROM BARKOD_TANIMLARI AS B";
            sqlStr += " LEFT OUTER JOIN STOKLAR AS S";
            sqlStr += " ON B.bar_stokkodu = S.sto_kod";
            sqlStr += " LEFT OUTER JOIN STOK_SATIS_FIYAT_LISTELERI AS SF";
            sqlStr += " ON SF.sfiyat_stokkod = S.sto_kod";
            sqlStr += " WHERE 1=1";

            if (barkod.Length > 0)
                sqlStr += " AND bar_kodu = @barkod";
            if (stokKodu.Length > 0)
                sqlStr += " AND S.sto_kod = @stokKodu";

            ClearInfo();
            string _StrRes = "";
            string _ErrMsg;

            // If the firm connection fails the check, a reconnect is tried; any result other than
            // "OK" ends the method with false.
            if (!glblDbMsSQL.CheckConnection(glblDbMsSQL.conDbFirm))
            {
                _StrRes = glblDbMsSQL.ConnectToTheFirmDatabase(QnSy.PropX.FirmName, "2008", "12", QnSy.PropX.ConnectionString);
                
                if (!_StrRes.Equals("OK"))
                {
                    _ErrMsg = "HATA [J-A-02] : Seçilen Firmanın Database'ine Bağlanılmadı";
                    return false;
                }
            }

            SqlDataReader myReader = null;
            SqlCommand myCmd = null;
            myCmd = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
            if (barkod.Length > 0)
                myCmd.Parameters.AddWithValue("@barkod", barkod);
            if (stokKodu.Length > 0)
                myCmd.Parameters.AddWithValue("@stokKodu", stokKodu);


            // Any exception from executing, reading or converting is caught, leaving _Flg false;
            // the reader is then closed below.
            try
            {
                myReader = myCmd.ExecuteReader();
                if (myReader.Read())
                {
                    Stok.Kod = myReader["sto_kod"].ToString();
                    Stok.sto_isim = myReader["sto_isim"].ToString();
                    Stok.Barkod = myReader["bar_kodu"].ToString();
                    Stok.SatisFiyati = myReader["sfiyat_fiyati"].ToString();
                    Stok.Doviz = myReader["sfiyat_doviz"].ToString();
                    Stok.Vergi = myReader["sto_perakende_vergi"].ToString();
                    Stok.Vergi = myReader["sto_toptan_vergi"].ToString();

                    // An empty tax code is treated as 0. The code is then used as an index into
                    // KdvYuzdeleri.KdvYuzdesi, and the looked-up entry replaces the code, so a
                    // code of "2" leaves Stok.Vergi = KdvYuzdesi[2]. A value that is not a number
                    // or not a valid index throws, and the catch turns that into false.
                    if (Stok.Vergi.Length < 1) Stok.Vergi = "0";
                    string kdv = KdvYuzdeleri.KdvYuzdesi[Convert.ToInt16(Stok.Vergi)];
                    Stok.Vergi = kdv;
                    
                    myReader.Close();
                    _Flg = true;
                    return _Flg;
                }
            }
            catch (Exception e)
            {
                _ErrMsg = "HATA [J-A-02-2] : " + e.Message;
            }
            // This reaches the no-row and exception paths; on success the reader was already
            // closed inside the try.
            if (myReader != null)
                myReader.Close();
            return _Flg;
        }
        #region CRUD

        /// <summary>
        /// The column list and the order of the AddParameter calls must match one to one. Each call
        /// adds a value to command, and its return value is spliced into the VALUES text. The
        /// column names match those built by CreateTable.
        /// </summary>
        internal static bool SaveInfo()
        {
            SqlCommand command = new SqlCommand();
            string sqlStr = "INSERT INTO " + Stok.TableName;
            sqlStr += "(Idd,sto_RECno,sto_RECid_DBCno,sto_RECid_RECno,sto_iptal,sto_kod,sto_isim,sto_kisa_ismi,sto_yabanci_isim,sto_sat_cari_kod,sto_cins,sto_doviz_cinsi,sto_detay_takip,sto_birim1_ad,sto_birim1_katsayi,sto_birim1_agirlik,sto_birim1_en,sto_muh_kod,sto_perakende_vergi,sto_toptan_vergi)";
            sqlStr += " VALUES(";

            // Whatever GetMaxIdd returns for the table's primary column is used as-is for Idd. It
            // is stored in Stok.Idd so the caller can read the key that was inserted.
            Stok.Idd = QnSyDBase.glblDbase.GetMaxIdd(Stok.TableName, Stok.PrimaryCol).ToString();
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.Idd) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_RECno) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_RECid_DBCno) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_RECid_RECno) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_iptal) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_kod) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_isim) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_kisa_ismi) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_yabanci_isim) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_sat_cari_kod) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_cins) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_doviz_cinsi) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_detay_takip) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_birim1_ad) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_birim1_katsayi) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_birim1_agirlik) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_birim1_en) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_muh_kod) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_perakende_vergi) + ",";
            sqlStr += glblDbMsSQL.AddParameter(command, Stok.sto_toptan_vergi);
            sqlStr += ");";

            // Any result other than "OK" is treated as error text and logged together with the
            // SQL.
            string result = glblDbMsSQL.ExecuteSql(0, sqlStr, command);
            if (!result.Equals("OK"))
            {
                Stok.ERROR_HOLDER = "[HATA Stok-INS-1] : " + result + " SQL : " + sqlStr;
                Agency.GlblFuncs.SaveToErrorLog(Stok.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites every listed column from Stok's current fields, so fields not loaded
        /// beforehand are written as whatever Stok holds. The target row is chosen by Stok.Idd,
        /// which must hold the key; Idd itself is not in the SET list.
        /// </summary>
        internal static bool UpdateInfo()
        {
            SqlCommand command = new SqlCommand();
            string sqlStr = "UPDATE " + Stok.TableName + " SET ";
            sqlStr += "sto_RECno =" + glblDbMsSQL.AddParameter(command, Stok.sto_RECno) + ",";
            sqlStr += "sto_RECid_DBCno =" + glblDbMsSQL.AddParameter(command, Stok.sto_RECid_DBCno) + ",";
            sqlStr += "sto_RECid_RECno =" + glblDbMsSQL.AddParameter(command, Stok.sto_RECid_RECno) + ",";
            sqlStr += "sto_iptal =" + glblDbMsSQL.AddParameter(command, Stok.sto_iptal) + ",";
            sqlStr += "sto_kod =" + glblDbMsSQL.AddParameter(command, Stok.sto_kod) + ",";
            sqlStr += "sto_isim =" + glblDbMsSQL.AddParameter(command, Stok.sto_isim) + ",";
            sqlStr += "sto_kisa_ismi =" + glblDbMsSQL.AddParameter(command, Stok.sto_kisa_ismi) + ",";
            sqlStr += "sto_yabanci_isim =" + glblDbMsSQL.AddParameter(command, Stok.sto_yabanci_isim) + ",";
            sqlStr += "sto_sat_cari_kod =" + glblDbMsSQL.AddParameter(command, Stok.sto_sat_cari_kod) + ",";
            sqlStr += "sto_cins =" + glblDbMsSQL.AddParameter(command, Stok.sto_cins) + ",";
            sqlStr += "sto_doviz_cinsi =" + glblDbMsSQL.AddParameter(command, Stok.sto_doviz_cinsi) + ",";
            sqlStr += "sto_detay_takip =" + glblDbMsSQL.AddParameter(command, Stok.sto_detay_takip) + ",";
            sqlStr += "sto_birim1_ad =" + glblDbMsSQL.AddParameter(command, Stok.sto_birim1_ad) + ",";
            sqlStr += "sto_birim1_katsayi =" + glblDbMsSQL.AddParameter(command, Stok.sto_birim1_katsayi) + ",";
            sqlStr += "sto_birim1_agirlik =" + glblDbMsSQL.AddParameter(command, Stok.sto_birim1_agirlik) + ",";
            sqlStr += "sto_birim1_en =" + glblDbMsSQL.AddParameter(command, Stok.sto_birim1_en) + ",";
            sqlStr += "sto_muh_kod =" + glblDbMsSQL.AddParameter(command, Stok.sto_muh_kod) + ",";
            sqlStr += "sto_perakende_vergi =" + glblDbMsSQL.AddParameter(command, Stok.sto_perakende_vergi) + ",";
            sqlStr += "sto_toptan_vergi =" + glblDbMsSQL.AddParameter(command, Stok.sto_toptan_vergi);
            // The key parameter is added after all SET values, matching its position at the end of
            // the statement.
            sqlStr += " WHERE " + Stok.PrimaryCol + "=" + glblDbMsSQL.AddParameter(command, Stok.Idd);

            string result = glblDbMsSQL.ExecuteSql(0, sqlStr, command);
            if (!result.Equals("OK"))
            {
                Stok.ERROR_HOLDER = "[HATA Stok-UPD-1] : " + result + " SQL : " + sqlStr;
                Agency.GlblFuncs.SaveToErrorLog(Stok.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes by the column named Idd using the key passed in, not Stok.Idd. It does not touch
        /// Stok's fields.
        /// </summary>
        internal static bool DeleteInfo(string Idd)
        {
            SqlCommand command = new SqlCommand();
            string sqlStr = "DELETE FROM " + Stok.TableName;
            sqlStr += " WHERE Idd =" + glblDbMsSQL.AddParameter(command, Idd);

            // As with the other writes, a non-"OK" result is stored in Stok.ERROR_HOLDER, logged
            // with the SQL, and reported as false.
            string result = glblDbMsSQL.ExecuteSql(0, sqlStr, command);
            if (!result.Equals("OK"))
            {
                Stok.ERROR_HOLDER = "[HATA DEL-1] : " + result + " SQL : " + sqlStr;
                Agency.GlblFuncs.SaveToErrorLog(Stok.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Blanks both the column fields and the fields filled only by GetFullInfo, so neither
        /// lookup can leave stale values from the other. Idd and ERROR_HOLDER are left untouched.
        /// </summary>
        internal static void ClearInfo()
        {
            Stok.sto_RECno = "";
            Stok.sto_RECid_DBCno = "";
            Stok.sto_RECid_RECno = "";
            Stok.sto_iptal = "";
            Stok.sto_kod = "";
            Stok.sto_isim = "";
            Stok.sto_kisa_ismi = "";
            Stok.sto_yabanci_isim = "";
            Stok.sto_sat_cari_kod = "";
            Stok.sto_cins = "";
            Stok.sto_doviz_cinsi = "";
            Stok.sto_detay_takip = "";
            Stok.sto_birim1_ad = "";
            Stok.sto_birim1_katsayi = "";
            Stok.sto_birim1_agirlik = "";
            Stok.sto_birim1_en = "";
            Stok.sto_muh_kod = "";
            Stok.sto_perakende_vergi = "";
            Stok.sto_toptan_vergi = "";
            Stok.Kod = "";
            Stok.Barkod = "";
            Stok.SatisFiyati = "";
            Stok.Doviz = "";
            Stok.Vergi = "";
           
        }

        #endregion

        #region CreateTable

        /// <summary>
        /// Builds CREATE TABLE text using MySQL-style type widths such as INT(4) and TINYINT(1).
        /// The table name is the literal Stok rather than Stok.TableName. The columns follow the
        /// same order as SaveInfo's INSERT list, with Idd as the primary key.
        /// </summary>
        internal static string CreateTable()
        {
            string sql = "";
            sql += "CREATE TABLE Stok(";
            sql += "Idd  integer NOT NULL,";
            sql += "sto_RECno INT(4),";
            sql += "sto_RECid_DBCno INT(4),";
            sql += "sto_RECid_RECno INT(4),";
            sql += "sto_iptal INT(4),";
            sql += "sto_kod VARCHAR(25),";
            sql += "sto_isim VARCHAR(50),";
            sql += "sto_kisa_ismi VARCHAR(25),";
            sql += "sto_yabanci_isim VARCHAR(50),";
            sql += "sto_sat_cari_kod VARCHAR(25),";
            sql += "sto_cins TINYINT(1),";
            sql += "sto_doviz_cinsi TINYINT(1),";
            sql += "sto_detay_takip TINYINT(1),";
            sql += "sto_birim1_ad VARCHAR(10),";
            sql += "sto_birim1_katsayi FLOAT(8),";
            sql += "sto_birim1_agirlik FLOAT(8),";
            sql += "sto_birim1_en INT(2),";
            sql += "sto_muh_kod VARCHAR(40),";
            sql += "sto_perakende_vergi TINYINT(1),";
            sql += "sto_toptan_vergi TINYINT(1),";

            // The comma after the last column is required because this constraint clause continues
            // the same column list.
            sql += "CONSTRAINT NDX_STOK_IDD PRIMARY KEY (Idd) )";


            return sql;
        }

        #endregion

    }

}
