/*
 * Reads and writes rows of the qnsy_Il table through the shared connection glblDbMsSQL.conDbFirm
 * and passes every row through the static fields of Il, which act as one shared record buffer.
 * Lookups reset that buffer with ClearInfo, run a parameterised SELECT and copy the first matching
 * row into Il, returning "OK" or "YOK". The combo-box fillers walk all rows with Goster = 1, so
 * afterwards Il holds the last row read. Insert, update and delete build SQL text from Il's
 * fields, run it through glblDbMsSQL.ExecuteSql and log any reply other than "OK". CreateTable
 * only returns a script that builds and fills the table.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Agency;

namespace TcpServerX
{
	public class glblIl
	{
        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal it is pasted
        /// into: "A'B" becomes "A''B". Null becomes "", so a null field is stored as an empty
        /// string.
        /// </summary>
        private static String SqlText(String value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Either argument may be empty, but not both; when both are blank after trimming, nothing
        /// is queried and "" is returned instead of "OK" or "YOK".
        /// </summary>
        public static String GetInfo(String Idd, String ilAdi)
		{
            if (Idd.Trim().Length < 1 && ilAdi.Trim().Length < 1)
                return "";
            String sqlStr = "";
            sqlStr = "SELECT * FROM qnsy_Il";
            // "1=1" lets each optional filter below start with " AND" whether or not the other
            // filter was added. Idd "7" with an empty name gives "... WHERE 1=1 AND Idd=@Idd".
            sqlStr += " WHERE 1=1";
            // These checks use the raw length and not the trimmed one. A value of only spaces
            // therefore still adds its filter when the other argument is non-blank.
            if (Idd.Length > 0) sqlStr = sqlStr + " AND Idd=@Idd";
            if (ilAdi.Length > 0) sqlStr = sqlStr + " AND Adi = @Adi";


            // Runs before the query, so on a "YOK" result the fields ClearInfo sets hold its
            // defaults rather than a previous row's values. Idd is not among them.
            ClearInfo();

            SqlDataReader dr = null;
            SqlCommand cmdR = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
            if (Idd.Length > 0) cmdR.Parameters.AddWithValue("@Idd", Idd);
            if (ilAdi.Length > 0) cmdR.Parameters.AddWithValue("@Adi", ilAdi);
            dr = cmdR.ExecuteReader();

            // Only the first matching row is read. If several rows match, which one is copied
            // depends on the order the server returns.
            if (dr.Read())
            {
                Il.Idd = dr["Idd"].ToString();
                Il.UlkeId = dr["UlkeId"].ToString();
                Il.IlKodu = dr["IlKodu"].ToString();
                Il.Adi = dr["Adi"].ToString();
                Il.Goster = dr["Goster"].ToString();

                dr.Close();

                return "OK";
            }
            else
            {
                dr.Close();

                return "YOK";
            }
        }

        /// <summary>
        /// Same as GetInfo with only the name filter, except a null name is sent as "" instead of
        /// being rejected up front.
        /// </summary>
        public static String GetInfoByAdi(String infoAdi)
		{
			String sqlStr = "";

			sqlStr = "SELECT * FROM qnsy_Il";
			sqlStr = sqlStr + " WHERE Adi = @Adi";

            ClearInfo();

			SqlDataReader dr = null; 
			SqlCommand cmdR =  new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
			cmdR.Parameters.AddWithValue("@Adi", infoAdi ?? "");
			dr = cmdR.ExecuteReader();

			if (dr.Read())
			{
                Il.Idd = dr["Idd"].ToString();
                Il.UlkeId = dr["UlkeId"].ToString();
                Il.IlKodu = dr["IlKodu"].ToString();
                Il.Adi = dr["Adi"].ToString();
                Il.Goster = dr["Goster"].ToString();

                dr.Close();

				return "OK";
			}
			else
			{
				dr.Close();

				return "YOK";
			}
		}

		/// <summary>
		/// Rebuilds the combo's list from visible rows only (Goster = 1). Items are bare names with
		/// no Id, so SetInfoId's Id part is the whole name for these items.
		/// </summary>
		public static void SetIl(ref System.Windows.Forms.ComboBox cmbInfo, bool flgAddEmtyString)
		{
			String sqlStr = "";

			sqlStr = "SELECT * FROM qnsy_Il";
            sqlStr += " WHERE Goster = 1";
            ClearInfo();

			cmbInfo.Items.Clear();
			// Added before the rows, so with the flag set the blank entry is index 0 and the
			// selection below lands on it rather than on the first name.
			if (flgAddEmtyString) cmbInfo.Items.Add("");

			SqlDataReader dr = null; 
			SqlCommand cmdR =  new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
			dr = cmdR.ExecuteReader();

			// Each row overwrites the same Il fields, so after the loop Il holds the last row
			// read, or ClearInfo's values if none matched.
			while (dr.Read())
			{
                Il.Idd = dr["Idd"].ToString();
                Il.UlkeId = dr["UlkeId"].ToString();
                Il.IlKodu = dr["IlKodu"].ToString();
                Il.Adi = dr["Adi"].ToString();
                Il.Goster = dr["Goster"].ToString();

                cmbInfo.Items.Add(Il.Adi);
            }
			// Setting SelectedIndex can raise the combo's change events. Any exception from them
			// is caught here and discarded, so filling still completes and the reader is closed.
			try
			{	
				if (cmbInfo.Items.Count > 0)  cmbInfo.SelectedIndex = 0;
			}
			catch(Exception Excp)
			{
                String e = Excp.Message;
			}

			dr.Close();

		}

        /// <summary>
        /// Fills a grid column's drop-down with visible names. Items are appended without clearing
        /// first, so a second call on the same column lists each name twice. flgAddEmtyString is
        /// not read here.
        /// </summary>
        public static void SetIlForGrid(ref DataGridViewComboBoxColumn cmbInfo, bool flgShowTL, bool flgAddEmtyString)
        {
            String sqlStr = "";

            sqlStr = "SELECT * FROM qnsy_Il";
            sqlStr += " WHERE Goster = 1";

            ClearInfo();

            String txt = "";

            SqlDataReader dr = null;
            SqlCommand cmdR = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
            dr = cmdR.ExecuteReader();

            while (dr.Read())
            {
                Il.Idd = dr["Idd"].ToString();
                Il.UlkeId = dr["UlkeId"].ToString();
                Il.IlKodu = dr["IlKodu"].ToString();
                Il.Adi = dr["Adi"].ToString();
                Il.Goster = dr["Goster"].ToString();

                // With flgShowTL false, the row whose Idd is "1" is left out of the list. Its
                // values are still copied into Il before the skip.
                if(!flgShowTL && Il.Idd.Equals("1"))
                {
                    continue;
                }

                // Builds a comma-joined list of the names added, for example "ADANA,ADIYAMAN".
                if (txt.Length > 0) txt = txt + "," + Il.Adi;
                else  txt += Il.Adi;

                cmbInfo.Items.Add(Il.Adi);

              
            }
            
            dr.Close();
        }

		/// <summary>
		/// Returns the part before the first ';'. "7;ANKARA" gives "7", an item with no ';' is
		/// returned whole, and "" gives "0".
		/// </summary>
		public static String GetInfoId(String infoIdveAdi)
		{
			if (infoIdveAdi.Length < 1) return "0";
			String[] infoId = infoIdveAdi.Split(';');
			return infoId[0];
		}

		/// <summary>
		/// Selects the first item whose text before the first ';' equals infoId exactly, which is
		/// case-sensitive. If none matches, the current selection is left unchanged.
		/// </summary>
		public static void SetInfoId(ref System.Windows.Forms.ComboBox cmbIl, String infoId)
		{
			for (int i = 0; i < cmbIl.Items.Count; i++)
			{
				String[] infoId_Adi = cmbIl.Items[i].ToString().Split(';');

				if (infoId_Adi[0].Equals(infoId))
				{
					cmbIl.SelectedIndex = i;
					return;
				}
			}
		}

		/// <summary>
		/// Compares the part after the last ';', or the whole item when it has none.
		/// </summary>
		public static void SetInfoAdi(ref System.Windows.Forms.ComboBox cmbIl, String infoAdi)
		{
			for (int i = 0; i < cmbIl.Items.Count; i++)
			{
				String[] infoId_Adi = cmbIl.Items[i].ToString().Split(';');

				// The last element of the split is the whole item when it has no ';', so this also
				// matches the plain names SetIl adds. The first match wins.
				if (infoId_Adi[infoId_Adi.Length - 1].Equals(infoAdi))
				{
					cmbIl.SelectedIndex = i;
					return;
				}
			}
		}

		/// <summary>
		/// Returns the text between the first and second ';': "7;ANKARA" gives "ANKARA".
		/// </summary>
		public static String GetInfoAdi(String infoIdveAdi)
		{
			String[] infoId_Adi = infoIdveAdi.Split(';');
			String adi = infoId_Adi[1];
			return adi;
		}

        /// <summary>
        /// Inserts the row held in Il. Idd is taken from glblDbMsSQL.GetMaxRecordNo and written
        /// back into Il.Idd before the insert, so the caller's Idd is replaced and Il.Idd
        /// afterwards names the new row.
        /// </summary>
        public static bool SaveInfo()
        {
            String sql = "INSERT INTO qnsy_Il";
            sql += "(Idd,UlkeId,IlKodu,Adi,Goster)";
            sql += " VALUES(";
            Il.Idd = glblDbMsSQL.GetMaxRecordNo("Idd", "qnsy_Il", 0).ToString();
            // Every value, Idd included, is written as a quoted string literal and passed through
            // SqlText.
            sql = sql + "'" + SqlText(Il.Idd) + "',";
            sql = sql + "'" + SqlText(Il.UlkeId) + "',";
            sql = sql + "'" + SqlText(Il.IlKodu) + "',";
            sql = sql + "'" + SqlText(Il.Adi) + "',";
            sql = sql + "'" + SqlText(Il.Goster) + "'";
            sql += ");";

            // Only the exact reply "OK" counts as success. Any other text is treated as an error
            // message and copied into the log entry along with the SQL.
            String res = glblDbMsSQL.ExecuteSql(0, sql);

            if (res.Equals("OK"))
            {
                return true;
            }
            else
            {
                Il.ERROR_HOLDER = "[HATA Il-INS-1] : " + res + " SQL : " + sql;
                GlblFuncs.SaveToErrorLog(Il.ERROR_HOLDER);

                return false;
            }
        }

		/// <summary>
		/// Overwrites every column but Idd of the row whose Idd equals Il.Idd. A caller that
		/// changes one field should load the row first, for example with GetInfo, or the other
		/// columns take whatever Il currently holds.
		/// </summary>
		public static bool UpdateInfo()
		{
            String sql = "UPDATE qnsy_Il SET ";
            sql = sql + "UlkeId ='" + SqlText(Il.UlkeId) + "',";
            sql = sql + "IlKodu ='" + SqlText(Il.IlKodu) + "',";
            sql = sql + "Adi ='" + SqlText(Il.Adi) + "',";
            sql = sql + "Goster ='" + SqlText(Il.Goster) + "'";
            sql = sql + " WHERE Idd='" + SqlText(Il.Idd) + "'";

            String res = glblDbMsSQL.ExecuteSql(0, sql);

            if (res.Equals("OK"))
            {
                return true;
            }
            else
            {
                // Il.ERROR_HOLDER keeps this message after the call, so the caller can show why
                // false was returned.
                Il.ERROR_HOLDER = "[HATA Il-UPD-1] : " + res + " SQL : " + sql;
                GlblFuncs.SaveToErrorLog(Il.ERROR_HOLDER);

                return false;
            }
        }

        /// <summary>
        /// Deletes by the Idd column, which is not the identity key; every row sharing that Idd is
        /// removed.
        /// </summary>
        public static bool DeleteInfo(String Idd)
        {
            String sql = "DELETE FROM qnsy_Il";
            sql = sql + " WHERE Idd ='" + SqlText(Idd) + "'";

            String res = glblDbMsSQL.ExecuteSql(0, sql);

            if (res.Equals("OK"))
            {
                return true;
            }
            else
            {
                Il.ERROR_HOLDER = "[HATA DEL-1] : " + res + " SQL : " + sql;
                GlblFuncs.SaveToErrorLog(Il.ERROR_HOLDER);

                return false;
            }
        }

        /// <summary>
        /// Removes every row whose name equals infoAdi, not just one.
        /// </summary>
        public static bool DeleteInfoByAdi(String infoAdi)
		{
            String sql = "DELETE FROM qnsy_Il";
            sql = sql + " WHERE Adi = '" + SqlText(infoAdi) + "'";

            String res = glblDbMsSQL.ExecuteSql(0, sql);

            if (res.Equals("OK"))
            {
                return true;
            }
            else
            {
                Il.ERROR_HOLDER = "[HATA DEL-2] : " + res + " SQL : " + sql;
                GlblFuncs.SaveToErrorLog(Il.ERROR_HOLDER);

                return false;
            }
        }

        /// <summary>
        /// Resets the name, code and Goster fields to empty and UlkeId to "09". Idd keeps its
        /// current value, which UpdateInfo later relies on as the WHERE key.
        /// </summary>
        public static void ClearInfo()
        {
            Il.UlkeId = "09";

            Il.IlKodu = "";
            Il.Adi = "";
            Il.Goster = "";
        }

		/// <summary>
		/// Only returns the script; running it is left to the caller. The script is one batch: the
		/// table creation followed by the seed inserts.
		/// </summary>
		public static String CreateTable()
		{
            String sql = "";
            sql += "CREATE TABLE qnsy_Il (";
            // Iddx is the identity primary key. Idd is a separate integer column with no unique
            // constraint, given explicitly by the seed rows here and by SaveInfo.
            sql += "\t\tIddx\t\t\t                    INTEGER IDENTITY\tNOT NULL,";
            sql += "Idd INTEGER NOT NULL,";
            sql += "UlkeId VARCHAR(30) NOT NULL DEFAULT '9',";
            sql += "IlKodu VARCHAR(30) NOT NULL DEFAULT '1',";
            sql += "Adi VARCHAR(255) NOT NULL,";
            sql += "Goster VARCHAR(10),";
            sql += "\tCONSTRAINT NDX_Il PRIMARY KEY (Iddx)";
            sql += ");";

            // Seed rows use Idd 1 through 82 in sequence, all with Goster '1', so every seeded row
            // appears in SetIl and SetIlForGrid.
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (1,'869','01','ADANA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (2,'869','02','ADIYAMAN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (3,'869','03','AFYONKARAHİSAR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (4,'869','04','AĞRI','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (5,'869','68','AKSARAY','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (6,'869','05','AMASYA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (7,'869','06','ANKARA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (8,'869','07','ANTALYA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (9,'869','75','ARDAHAN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (10,'869','08','ARTVİN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (11,'869','09','AYDIN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (12,'869','10','BALIKESİR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (13,'869','74','BARTIN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (14,'869','72','BATMAN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (15,'869','69','BAYBURT','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (16,'869','11','BİLECİK','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (17,'869','12','BİNGÖL','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (18,'869','13','BİTLİS','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (19,'869','14','BOLU','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (20,'869','15','BURDUR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (21,'869','16','BURSA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (22,'869','17','ÇANAKKALE','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (23,'869','18','ÇANKIRI','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (24,'869','19','ÇORUM','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (25,'869','20','DENİZLİ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (26,'869','21','DİYARBAKIR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (27,'869','81','DÜZCE','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (28,'869','22','EDİRNE','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (29,'869','23','ELAZIĞ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (30,'869','24','ERZİNCAN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (31,'869','25','ERZURUM','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (32,'869','26','ESKİŞEHİR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (33,'869','27','GAZİANTEP','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (34,'869','28','GİRESUN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (35,'869','29','GÜMÜŞHANE','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (36,'869','30','HAKKARİ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (37,'869','31','HATAY','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (38,'869','76','IĞDIR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (39,'869','32','ISPARTA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (40,'869','341','İSTANBUL(AND)','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (41,'869','342','İSTANBUL(AVR)','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (42,'869','35','İZMİR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (43,'869','46','KAHRAMANMARAŞ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (44,'869','78','KARABÜK','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (45,'869','70','KARAMAN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (46,'869','36','KARS','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (47,'869','37','KASTAMONU','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (48,'869','38','KAYSERİ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (49,'869','71','KIRIKKALE','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (50,'869','39','KIRKLARELİ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (51,'869','40','KIRŞEHİR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (52,'869','79','KİLİS','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (53,'869','41','KOCAELİ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (54,'869','42','KONYA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (55,'869','43','KÜTAHYA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (56,'869','44','MALATYA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (57,'869','45','MANİSA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (58,'869','47','MARDİN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (59,'869','33','MERSİN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (60,'869','48','MUĞLA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (61,'869','49','MUŞ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (62,'869','50','NEVŞEHİR','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (63,'869','51','NİĞDE','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (64,'869','52','ORDU','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (65,'869','80','OSMANİYE','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (66,'869','53','RİZE','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (67,'869','54','SAKARYA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (68,'869','55','SAMSUN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (69,'869','56','SİİRT','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (70,'869','57','SİNOP','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (71,'869','58','SİVAS','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (72,'869','63','ŞANLIURFA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (73,'869','73','ŞIRNAK','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (74,'869','59','TEKİRDAĞ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (75,'869','60','TOKAT','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (76,'869','61','TRABZON','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (77,'869','62','TUNCELİ','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (78,'869','64','UŞAK','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (79,'869','65','VAN','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (80,'869','77','YALOVA','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (81,'869','66','YOZGAT','1');";
            sql += "INSERT INTO qnsy_Il (Idd,UlkeId,IlKodu,Adi,Goster) VALUES (82,'869','67','ZONGULDAK','1');";


            return sql;
        }

        /// <summary>
        /// SEROTONIN_GET_IL_LIST: every province, as glblTablo's list reply.
        /// </summary>
        public static string GetInfoList()
        {
            // Passes the table name and the create-and-seed script along. ERROR_HOLDER is passed
            // by ref, so the callee can store an error message in it.
            return glblTablo.GetInfoList("qnsy_Il", CreateTable(), ref Il.ERROR_HOLDER);
        }
	}
}
