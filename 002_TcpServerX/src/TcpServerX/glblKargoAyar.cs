/*
 * Reads and writes rows of the SQL Server table qnsy_KargoAyar, which holds barcode ranges, the
 * last barcode used and sender address fields, using glblDbMsSQL.conDbFirm and
 * glblDbMsSQL.ExecuteSql. Every method moves data through the static fields of KargoAyar, which
 * act as one shared buffer: the read methods fill those fields, and the save and update methods
 * turn them back into SQL. GetYeniKullanilacakBarkod and UpdateSonKullanilanBarkod together hand
 * out barcode numbers: the first proposes the stored value plus one, and the second writes the
 * chosen value back. Failed writes put the error text and the SQL into KargoAyar.ERROR_HOLDER, log
 * it and return false.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using Agency;
namespace TcpServerX
{
    public class glblKargoAyar
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. A null value becomes an empty string, so the built statements store '' and not
        /// NULL.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns "OK" after loading the first matching row into KargoAyar, or "YOK" when no row
        /// matches. Idd must not be null, because its Length is read before any query runs.
        /// </summary>
        public static string GetInfo(string Idd)
        {
            string SqlStr = "";

            SqlStr = "SELECT * FROM qnsy_KargoAyar";
            SqlStr = SqlStr + " WHERE 1=1";
            // An empty Idd adds no filter, so the result is whichever row the reader returns
            // first. A non-empty Idd is passed as a parameter, not pasted into the text.
            if (Idd.Length > 0) SqlStr = SqlStr + " AND Idd=@Idd";
            // Clearing first means that when "YOK" is returned, the fields are back at their
            // defaults and hold no values from an earlier read. Idd itself is not cleared.
            ClearInfo();
            SqlDataReader DR = null;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(SqlStr, glblDbMsSQL.conDbFirm);
            if (Idd.Length > 0) cmd.Parameters.AddWithValue("@Idd", Idd);
            DR = cmd.ExecuteReader();


            // DBNull.ToString() gives "", so a NULL column arrives as an empty string. The reader
            // is closed on both paths because it holds the shared connection open.
            if (DR.Read())
            {
                KargoAyar.Idd = DR["Idd"].ToString();
                KargoAyar.BarkodBaslangic = DR["BarkodBaslangic"].ToString();
                KargoAyar.BarkodBitis = DR["BarkodBitis"].ToString();
                KargoAyar.SonKullanilanBarkod = DR["SonKullanilanBarkod"].ToString();
                KargoAyar.MusteriNo = DR["MusteriNo"].ToString();
                KargoAyar.AdUnvan = DR["AdUnvan"].ToString();
                KargoAyar.PostaCekiNo = DR["PostaCekiNo"].ToString();
                KargoAyar.Il = DR["Il"].ToString();
                KargoAyar.Ilce = DR["Ilce"].ToString();
                KargoAyar.Adres1 = DR["Adres1"].ToString();
                KargoAyar.Adres2 = DR["Adres2"].ToString();
                KargoAyar.Adres3 = DR["Adres3"].ToString();
                KargoAyar.IlKodu = DR["IlKodu"].ToString();
                KargoAyar.IlceKodu = DR["IlceKodu"].ToString();
                KargoAyar.Ek1 = DR["Ek1"].ToString();
                KargoAyar.Ek2 = DR["Ek2"].ToString();
                KargoAyar.Ek3 = DR["Ek3"].ToString();
                KargoAyar.Ek4 = DR["Ek4"].ToString();
                KargoAyar.GuncellemedeBarkodAta = DR["GuncellemedeBarkodAta"].ToString();
                DR.Close();
                return "OK";
            }
            DR.Close();
            return "YOK";
        }

        /// <summary>
        /// Returns the next barcode number as text. For example, a stored 1000000 gives "1000001".
        /// The result is "1" when there are no rows or the read fails. The returned number is only
        /// proposed: nothing is stored until UpdateSonKullanilanBarkod is called.
        /// </summary>
        public static string GetYeniKullanilacakBarkod()
        {
            string SqlStr = "";
            string bf = "1";
            Int64 yeniBarkodNo = 1;
            SqlStr = "SELECT MAX(SonKullanilanBarkod) FROM qnsy_KargoAyar";

            SqlDataReader DR = null;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(SqlStr, glblDbMsSQL.conDbFirm);

            try
            {
                DR = cmd.ExecuteReader();
                if (DR.Read())
                {
                    // MAX over an empty table still returns one row, holding NULL. That NULL
                    // becomes "", which skips the increment and leaves the default of 1.
                    bf = DR[0].ToString();//aslinda bu alanda son kullanilan barkod var, buradaki sayiyi bir artirarak yollayacagiz
                    // Convert.ToInt64 throws on text that is not numeric. The throw lands in the
                    // catch below, where yeniBarkodNo is still 1.
                    if (bf.Length > 0)
                        yeniBarkodNo = Convert.ToInt64(bf) + 1;
                    DR.Close();
                    return yeniBarkodNo.ToString();
                }               
                DR.Close();
                return yeniBarkodNo.ToString();//eger baslangic barkodu olusturmamissak 1 gonderecegiz
            }
            catch (Exception BB)
            {
                Agency.GlblFuncs.SaveToErrorLog("HATA [J-H-25] : " + BB.Message);
                if (DR != null) DR.Close();
                return yeniBarkodNo.ToString();//eger hata varsa da 1 gonderecegiz
            }

        }

        /// <summary>
        /// Fills the ListView with one item per table row. The columns are Idd, BarkodBaslangic,
        /// BarkodBitis and SonKullanilanBarkod, in that order.
        /// </summary>
        public static void GetListInfo(ref ListView lstInfo)
        {
            string SqlStr = "";

            SqlStr = "SELECT * FROM qnsy_KargoAyar";
            ClearInfo();
            lstInfo.Items.Clear();
            SqlDataReader DR = null;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(SqlStr, glblDbMsSQL.conDbFirm);
            DR = cmd.ExecuteReader();



            // Each row overwrites the KargoAyar fields, so after the loop they hold the last row
            // read. With no rows, they stay at the ClearInfo defaults.
            while (DR.Read())
            {
                KargoAyar.Idd = DR["Idd"].ToString();
                KargoAyar.BarkodBaslangic = DR["BarkodBaslangic"].ToString();
                KargoAyar.BarkodBitis = DR["BarkodBitis"].ToString();
                KargoAyar.SonKullanilanBarkod = DR["SonKullanilanBarkod"].ToString();
                KargoAyar.Ek1 = DR["Ek1"].ToString();
                KargoAyar.Ek2 = DR["Ek2"].ToString();
                KargoAyar.Ek3 = DR["Ek3"].ToString();
                KargoAyar.Ek4 = DR["Ek4"].ToString();
                KargoAyar.GuncellemedeBarkodAta = DR["GuncellemedeBarkodAta"].ToString();
                KargoAyar.MusteriNo = DR["MusteriNo"].ToString();
                KargoAyar.AdUnvan = DR["AdUnvan"].ToString();
                KargoAyar.PostaCekiNo = DR["PostaCekiNo"].ToString();
                KargoAyar.Il = DR["Il"].ToString();
                KargoAyar.Ilce = DR["Ilce"].ToString();
                KargoAyar.Adres1 = DR["Adres1"].ToString();
                KargoAyar.Adres2 = DR["Adres2"].ToString();
                KargoAyar.Adres3 = DR["Adres3"].ToString();
                KargoAyar.IlKodu = DR["IlKodu"].ToString();
                KargoAyar.IlceKodu = DR["IlceKodu"].ToString();

                ListViewItem newLst = lstInfo.Items.Add(KargoAyar.Idd);
                newLst.SubItems.Add(KargoAyar.BarkodBaslangic);
                newLst.SubItems.Add(KargoAyar.BarkodBitis);
                newLst.SubItems.Add(KargoAyar.SonKullanilanBarkod);
            }
            DR.Close();
        }

        /// <summary>
        /// Inserts one row built from the current KargoAyar fields. It returns true only when
        /// ExecuteSql answers "OK".
        /// </summary>
        public static bool SaveInfo()
        {
            // Idd is an IDENTITY column, so the explicit key needs IDENTITY_INSERT.
            string SqlStr = "SET IDENTITY_INSERT qnsy_KargoAyar ON;INSERT INTO qnsy_KargoAyar";
            SqlStr = SqlStr + "(Idd,BarkodBaslangic,BarkodBitis,SonKullanilanBarkod";
            SqlStr = SqlStr + ",Ek1,Ek2,Ek3,Ek4,GuncellemedeBarkodAta";
            SqlStr = SqlStr + ",MusteriNo,AdUnvan,PostaCekiNo,Il,Ilce,Adres1,Adres2,Adres3,IlKodu,IlceKodu";
            SqlStr = SqlStr + ")";
            SqlStr = SqlStr + " VALUES("; ;

            // The key comes from glblDbMsSQL.GetMaxRecordNo and is written back into KargoAyar.Idd
            // before the statement is built, so the caller can read the key used after the call.
            KargoAyar.Idd = Convert.ToString(glblDbMsSQL.GetMaxRecordNo("Idd", "qnsy_KargoAyar", 0));
            // Every value, Idd included, goes in as a quoted string. SQL Server converts the
            // quoted Idd to the INTEGER column type on insert.
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Idd) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.BarkodBaslangic) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.BarkodBitis) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.SonKullanilanBarkod) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Ek1) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Ek2) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Ek3) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Ek4) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.GuncellemedeBarkodAta) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.MusteriNo) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.AdUnvan) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.PostaCekiNo) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Il) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Ilce) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Adres1) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Adres2) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.Adres3) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.IlKodu) + "',";
            SqlStr = SqlStr + "'" + SqlText(KargoAyar.IlceKodu) + "'";
            // Switching IDENTITY_INSERT back OFF in the same batch keeps the setting from carrying
            // over to later statements on the connection.
            SqlStr = SqlStr + ");SET IDENTITY_INSERT qnsy_KargoAyar OFF;";

            // ExecuteSql returns "OK" on success. Any other text is treated as the error message
            // and is stored with the full SQL.
            String BB = glblDbMsSQL.ExecuteSql(0, SqlStr);
            if (!BB.Equals("OK"))
            {
                KargoAyar.ERROR_HOLDER =
                    "[HATA KargoAyar-INS-1] : " + BB + " SQL : " + SqlStr;
                Agency.GlblFuncs.SaveToErrorLog(KargoAyar.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rewrites every column except Idd from the KargoAyar fields. It targets the row whose Idd
        /// is KargoAyar.Idd, so that field must already name a row, for example after GetInfo.
        /// </summary>
        public static bool UpdateInfo()
        {
            string SqlStr = "UPDATE qnsy_KargoAyar SET ";
            SqlStr = SqlStr + "BarkodBaslangic ='" + SqlText(KargoAyar.BarkodBaslangic) + "',";
            SqlStr = SqlStr + "BarkodBitis ='" + SqlText(KargoAyar.BarkodBitis) + "',";
            SqlStr = SqlStr + "SonKullanilanBarkod ='" + SqlText(KargoAyar.SonKullanilanBarkod) + "',";
            SqlStr = SqlStr + "Ek1 ='" + SqlText(KargoAyar.Ek1) + "',";
            SqlStr = SqlStr + "Ek2 ='" + SqlText(KargoAyar.Ek2) + "',";
            SqlStr = SqlStr + "Ek3 ='" + SqlText(KargoAyar.Ek3) + "',";
            SqlStr = SqlStr + "Ek4 ='" + SqlText(KargoAyar.Ek4) + "',";
            SqlStr = SqlStr + "GuncellemedeBarkodAta ='" + SqlText(KargoAyar.GuncellemedeBarkodAta) + "',";
            SqlStr = SqlStr + "MusteriNo ='" + SqlText(KargoAyar.MusteriNo) + "',";
            SqlStr = SqlStr + "AdUnvan ='" + SqlText(KargoAyar.AdUnvan) + "',";
            SqlStr = SqlStr + "PostaCekiNo ='" + SqlText(KargoAyar.PostaCekiNo) + "',";
            SqlStr = SqlStr + "Il ='" + SqlText(KargoAyar.Il) + "',";
            SqlStr = SqlStr + "Ilce ='" + SqlText(KargoAyar.Ilce) + "',";
            SqlStr = SqlStr + "Adres1 ='" + SqlText(KargoAyar.Adres1) + "',";
            SqlStr = SqlStr + "Adres2 ='" + SqlText(KargoAyar.Adres2) + "',";
            SqlStr = SqlStr + "Adres3 ='" + SqlText(KargoAyar.Adres3) + "',";
            SqlStr = SqlStr + "IlKodu ='" + SqlText(KargoAyar.IlKodu) + "',";
            SqlStr = SqlStr + "IlceKodu ='" + SqlText(KargoAyar.IlceKodu) + "'";
            // The quoted Idd is compared with the INTEGER column by implicit conversion.
            SqlStr = SqlStr + " WHERE Idd='" + SqlText(KargoAyar.Idd) + "'";
            String BB = glblDbMsSQL.ExecuteSql(0, SqlStr);
            if (!BB.Equals("OK"))
            {
                KargoAyar.ERROR_HOLDER =
                    "[HATA KargoAyar-UPD-1] : " + BB + " SQL : " + SqlStr;
                Agency.GlblFuncs.SaveToErrorLog(KargoAyar.ERROR_HOLDER);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Stores the barcode that was handed out, so the next GetYeniKullanilacakBarkod call
        /// returns this value plus one.
        /// </summary>
        public static bool UpdateSonKullanilanBarkod(string sonKullanilanBarkod)
        {

            string SqlStr = "UPDATE qnsy_KargoAyar SET ";
            // There is no WHERE clause, so this sets SonKullanilanBarkod on every row in the
            // table, not only one.
            SqlStr = SqlStr + " SonKullanilanBarkod ='" + SqlText(sonKullanilanBarkod) + "'";
            String BB = glblDbMsSQL.ExecuteSql(0, SqlStr);
            if (!BB.Equals("OK"))
            {
                KargoAyar.ERROR_HOLDER =
                    "[HATA KargoAyar-UPD-2] : " + BB + " SQL : " + SqlStr;
                Agency.GlblFuncs.SaveToErrorLog(KargoAyar.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Removes the row with the given Idd and returns false, with the error logged, when
        /// ExecuteSql does not answer "OK".
        /// </summary>
        public static bool DeleteInfo(string Idd)
        {
            string SqlStr = "DELETE FROM qnsy_KargoAyar";
            SqlStr = SqlStr + " WHERE Idd ='" + SqlText(Idd) + "'";
            String BB = glblDbMsSQL.ExecuteSql(0, SqlStr);
            if (!BB.Equals("OK"))
            {
                KargoAyar.ERROR_HOLDER =
                    "[HATA DEL-1] : " + BB + " SQL : " + SqlStr;
                Agency.GlblFuncs.SaveToErrorLog(KargoAyar.ERROR_HOLDER);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets Info of KargoAyar to default.
        /// </summary>
        public static void ClearInfo()
        {
            // Idd and ERROR_HOLDER are not reset here. Only the data fields and SeciliKargoAyarler
            // return to their defaults.
            KargoAyar.BarkodBaslangic = "";
            KargoAyar.BarkodBitis = "";
            KargoAyar.SonKullanilanBarkod = "";
            KargoAyar.Ek1 = "";
            KargoAyar.Ek2 = "";
            KargoAyar.Ek3 = "";
            KargoAyar.Ek4 = "";
            // "1" matches the column DEFAULT that CreateTable gives GuncellemedeBarkodAta, so a
            // cleared buffer and a new row agree.
            KargoAyar.GuncellemedeBarkodAta = "1";
            KargoAyar.SeciliKargoAyarler = "";
            KargoAyar.MusteriNo = "";
            KargoAyar.AdUnvan = "";
            KargoAyar.PostaCekiNo = "";
            KargoAyar.Il = "";
            KargoAyar.Ilce = "";
            KargoAyar.Adres1 = "";
            KargoAyar.Adres2 = "";
            KargoAyar.Adres3 = "";
            KargoAyar.IlKodu = "";
            KargoAyar.IlceKodu = "";
        }

        /// <summary>
        /// Builds the SQL that creates the table and inserts its default row.
        /// </summary>
        public static string CreateTable()
        {
            // This method only returns text. Running it is up to the caller, and the CREATE fails
            // if the table already exists.
            string SqlStr = "";

            SqlStr = "CREATE TABLE ";
            SqlStr = SqlStr + "      qnsy_KargoAyar(";
            // IDENTITY numbers Idd when no value is given. That is why SaveInfo must turn
            // IDENTITY_INSERT on to supply its own key.
            SqlStr = SqlStr + "\t\tIdd\t\t\t                    INTEGER IDENTITY\tNOT NULL,";
            SqlStr = SqlStr + "\t\tBarkodBaslangic\t\t\t        VARCHAR(255)    \tNULL,";
            SqlStr = SqlStr + "\t\tBarkodBitis\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tSonKullanilanBarkod\t            VARCHAR(1000)\t    NULL,";
            SqlStr = SqlStr + "       Ek1 VARCHAR(255),";
            SqlStr = SqlStr + "       Ek2 VARCHAR(255),";
            SqlStr = SqlStr + "       Ek3 VARCHAR(255),";
            SqlStr = SqlStr + "       Ek4 VARCHAR(255),";
            // This column gets a DEFAULT of '1', which applies whenever an INSERT leaves it out,
            // as the default row below does.
            SqlStr = SqlStr + "       GuncellemedeBarkodAta VARCHAR(255) DEFAULT '1',";
            SqlStr = SqlStr + "\t\tMusteriNo\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tAdUnvan\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tPostaCekiNo\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tIl\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tIlce\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tAdres1\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tAdres2\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tAdres3\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tIlKodu\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\t\tIlceKodu\t\t                VARCHAR(255)\t    NULL,";
            SqlStr = SqlStr + "\tCONSTRAINT NDX_KargoAyar PRIMARY KEY (Idd));";

            // The default row leaves out Idd, so the identity column numbers it. It also leaves
            // out Ek1 to Ek4, which stay NULL, and GuncellemedeBarkodAta, which takes its default
            // '1'.
            SqlStr = SqlStr + "INSERT INTO qnsy_KargoAyar";
            SqlStr = SqlStr + "(BarkodBaslangic,BarkodBitis,SonKullanilanBarkod,MusteriNo,AdUnvan,PostaCekiNo,Il,Ilce,Adres1,Adres2,Adres3,IlKodu,IlceKodu)";
            SqlStr = SqlStr + " VALUES(";
            // The start of the range and the last used value are both 1000000, so the first
            // GetYeniKullanilacakBarkod call returns "1000001".
            SqlStr = SqlStr + "'1000000','2000000','1000000','123456789','Firma Unvanı','2222222','ISTANBUL','TAKSİM','Adres 1','Adres 2','Adres 3','342','97'";
            SqlStr = SqlStr + " );";
            // One string carries both statements, separated by semicolons, so they can be sent to
            // the server as a single batch.
            return SqlStr;
        }
    }
}
