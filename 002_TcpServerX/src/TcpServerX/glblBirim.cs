/*
 * Keeps one unit record in shared static fields of Birim and moves it between those fields, the
 * norreria_Birim table and WinForms combo boxes. The lookups and list fillers run queries on
 * glblDbMsSQL.conDbFirm and copy each row read into Birim. SaveInfo and UpdateInfo instead read
 * Birim and build SQL text for glblDbMsSQL.ExecuteSql. Callers therefore fill Birim before saving
 * or updating, and read Birim after a lookup. Failures are stored in Birim.ERROR_HOLDER and
 * logged.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;


namespace TcpServerX
{
	/// <summary>
	/// Used only as a holder of static state shared by every caller, so only one unit record is
	/// current at a time.
	/// </summary>
	public struct Birim
	{
		public const string TableName = "norreria_Birim";
		public const string PrimaryCol = "Idd";
		public const int FORM_ID = 936;					// For List Entry
		public const int FORM_ID2 = 9362;				// For Search List

		/// <summary>
		/// Row values as strings, overwritten by each lookup and list fill and read by SaveInfo and
		/// UpdateInfo.
		/// </summary>
		public static string Idd;
        public static string Kodu;
        public static string Adi;
        public static string Goster;                   // "1" - Goster(True)      "0 - Gosterme(False)

		/// <summary>
		/// Holds the message and SQL of the last failed write.
		/// </summary>
		public static string ERROR_HOLDER = "";

		// For Search selections
		public static bool Flg = false;
		public static int CalledFrom = 0;
		public static bool Flg2 = false;
		public static int CalledFrom2 = 0;
	}

    /// <summary>
    /// Display labels for the Birim columns, keyed by the same field names.
    /// </summary>
    public struct IcerikBirim
    {
        public static string Title = "Birimler";
        public static string Idd = "Id";
        public static string Kodu = "Kodu";
        public static string Adi = "Adı";
        public static string Goster = "Göster";
    }

	public class glblBirim
	{
		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, and null
		/// becomes "". For example, O'K becomes O''K.
		/// </summary>
		private static string SqlStr(string value)
		{
			if (value == null) return "";
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Both arguments must be non-null because Trim is called on them. The query returns false
		/// without querying when both are blank after trimming. Otherwise it loads the first
		/// matching row into Birim and returns true.
		/// </summary>
		public static bool GetInfo(string Idd, string ilAdi)
		{
			if (Idd.Trim().Length < 1 && ilAdi.Trim().Length < 1) return false;

			string sqlIfade = "";
			sqlIfade = "SELECT * FROM norreria_Birim";
			// The always-true condition lets each optional filter below start with AND.
			sqlIfade = sqlIfade + " WHERE 1=1";
			if (Idd.Length > 0) sqlIfade = sqlIfade + " AND Idd=@Idd";
			if (ilAdi.Length > 0) sqlIfade = sqlIfade + " AND Adi = @Adi";

			// ClearInfo leaves Birim.Idd untouched, so on a miss Idd keeps its earlier value while
			// the other fields are empty.
			ClearInfo();
			
			SqlDataReader sqlDR = null;
			SqlCommand sqlCmd = new SqlCommand(sqlIfade, glblDbMsSQL.conDbFirm);
			if (Idd.Length > 0) sqlCmd.Parameters.AddWithValue("@Idd", Idd);
			if (ilAdi.Length > 0) sqlCmd.Parameters.AddWithValue("@Adi", ilAdi);

			sqlDR = sqlCmd.ExecuteReader();
			if (sqlDR.Read())
			{
                Birim.Idd = sqlDR["Idd"].ToString();
                Birim.Kodu = sqlDR["Kodu"].ToString();
                Birim.Adi = sqlDR["Adi"].ToString();
                Birim.Goster = sqlDR["Goster"].ToString();
				sqlDR.Close();
				return true;
			}
			else
			{
				sqlDR.Close();
				return false;
			}
		}

		/// <summary>
		/// Same load as GetInfo, but it matches on Adi alone and reports "OK" or "YOK" instead of a
		/// bool. A null name is searched as "".
		/// </summary>
		public static string GetInfoByAdi(string infoAdi)
		{
			string sqlIfade = "";
			sqlIfade = "SELECT * FROM norreria_Birim";
			sqlIfade = sqlIfade + " WHERE Adi = @Adi";

			ClearInfo();

			SqlDataReader sqlDR = null;
			SqlCommand sqlCmd = new SqlCommand(sqlIfade, glblDbMsSQL.conDbFirm);
			sqlCmd.Parameters.AddWithValue("@Adi", infoAdi ?? "");

			sqlDR = sqlCmd.ExecuteReader();
			if (sqlDR.Read())
			{
                Birim.Idd = sqlDR["Idd"].ToString();
                Birim.Kodu = sqlDR["Kodu"].ToString();
                Birim.Adi = sqlDR["Adi"].ToString();
                Birim.Goster = sqlDR["Goster"].ToString();
				sqlDR.Close();
				return "OK";
			}
			else
			{
				sqlDR.Close();
				return "YOK";
			}
		}

        /// <summary>
        /// Lists the Adi of every row with Goster = 1, optionally after an empty first entry, and
        /// selects index 0 when there are items.
        /// </summary>
        public static void SetBirim(ref ComboBox cmbInfo, bool flgAddEmtyString)
        {
            string SQLQuery = "";
            SQLQuery = "SELECT * FROM norreria_Birim";
            SQLQuery += " WHERE Goster = 1";

            ClearInfo();

            cmbInfo.Items.Clear();
            if (flgAddEmtyString) cmbInfo.Items.Add("");
            
            SqlDataReader SQLDR = null;
            SqlCommand SQLCmd = new SqlCommand(SQLQuery, glblDbMsSQL.conDbFirm);

            SQLDR = SQLCmd.ExecuteReader();
            while (SQLDR.Read())
            {
                // Each row overwrites Birim, so after the loop Birim holds the last row read, not
                // the selected one.
                Birim.Idd = SQLDR["Idd"].ToString();
                Birim.Kodu = SQLDR["Kodu"].ToString();
                Birim.Adi = SQLDR["Adi"].ToString();
                Birim.Goster = SQLDR["Goster"].ToString();
                cmbInfo.Items.Add(Birim.Adi);
            }
            try
            {
                if (cmbInfo.Items.Count > 0) cmbInfo.SelectedIndex = 0;
            }
            catch (Exception f)
            {
                string msg = f.Message;
            }
            SQLDR.Close();
        }

        /// <summary>
        /// Adds visible units to a grid column without clearing its existing items.
        /// </summary>
        public static void SetBirimForGrid(ref DataGridViewComboBoxColumn cmbInfo, bool flgShowTL, bool flgAddEmtyString)
        {
            string SQLQuery = "";
            SQLQuery = "SELECT * FROM norreria_Birim";
            SQLQuery += " WHERE Goster = 1";

            ClearInfo();

            string itemInfos = "";
            SqlDataReader sqlDR = null;
            SqlCommand sqlCmd = new SqlCommand(SQLQuery, glblDbMsSQL.conDbFirm);

            sqlDR = sqlCmd.ExecuteReader();
            while (sqlDR.Read())
            {
                Birim.Idd = sqlDR["Idd"].ToString();
                Birim.Kodu = sqlDR["Kodu"].ToString();
                Birim.Adi = sqlDR["Adi"].ToString();
                Birim.Goster = sqlDR["Goster"].ToString();

                // When flgShowTL is false, the row whose Idd is "1" is left out. With the seed
                // data from CreateTable, that row is Kilogram.
                if (!flgShowTL && Birim.Idd.Equals("1"))
                {

                }
                else
                {
                    if (itemInfos.Length > 0)
                        itemInfos = itemInfos + "," + Birim.Adi;
                    else
                        itemInfos += Birim.Adi;

                    cmbInfo.Items.Add(Birim.Adi);
                }
            }
            sqlDR.Close();
        }
	
		/// <summary>
		/// Returns the text before the first ';'. For example, "3;Litre" gives "3", a string
		/// without ';' is returned whole, and "" gives "0".
		/// </summary>
		public static string GetInfoId(string infoIdveAdi)
		{
			if (infoIdveAdi.Length < 1) return "0";

            string key = infoIdveAdi;
            string[] sp = key.Split(';');
            
            return sp[0];
		}

        /// <summary>
        /// Selects the first item whose text before ';' equals infoId. If nothing matches, the
        /// current selection stays.
        /// </summary>
        public static void SetInfoId(ref ComboBox cmbBirim, string infoId)
        {
            for (int i = 0; i < cmbBirim.Items.Count; i++)
            {
                string key = cmbBirim.Items[i].ToString();
                string[] sp = key.Split(';');

                if (sp[0].Equals(infoId))
                {
                    cmbBirim.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Compares the last ';' segment. For example, "3;Litre" and a plain "Litre" both match
        /// "Litre".
        /// </summary>
        public static void SetInfoAdi(ref ComboBox cmbBirim, string infoAdi)
        {
            for (int i = 0; i < cmbBirim.Items.Count; i++)
            {
                string key = cmbBirim.Items[i].ToString();
                string[] sp = key.Split(';');

                if (sp[sp.Length - 1].Equals(infoAdi))
                {
                    cmbBirim.SelectedIndex = i;
                    return;
                }
            }
        }

		/// <summary>
		/// The input must contain a ';', because index 1 is read without a check. For example,
		/// "3;Litre" gives "Litre".
		/// </summary>
		public static string GetInfoAdi(string infoIdveAdi)
		{
			string key = infoIdveAdi;
			string[] sp = key.Split(';');
            
			string strTemp = sp[1];

            return strTemp;
		}

		/// <summary>
		/// Inserts the row described by Birim.Kodu, Adi and Goster, returning true only when
		/// ExecuteSql answers "OK".
		/// </summary>
		public static bool SaveInfo()
		{
			string SQLQuery = "INSERT INTO norreria_Birim";
			SQLQuery += "(Idd,Kodu,Adi,Goster)";
			SQLQuery += " VALUES(";

            // Birim.Idd is replaced here before the insert, so after the call it holds the Idd
            // that was written.
            Birim.Idd = glblDbMsSQL.GetMaxRecordNo("Idd", "norreria_Birim", 0).ToString();
            SQLQuery = SQLQuery + "'" + SqlStr(Birim.Idd) + "',";
            SQLQuery = SQLQuery + "'" + SqlStr(Birim.Kodu) + "',";
            SQLQuery = SQLQuery + "'" + SqlStr(Birim.Adi) + "',";
            SQLQuery = SQLQuery + "'" + SqlStr(Birim.Goster) + "'";
			
			SQLQuery += ");";

			string sonuc = glblDbMsSQL.ExecuteSql(0, SQLQuery);
			if (!sonuc.Equals("OK"))
			{
				Birim.ERROR_HOLDER = "[HATA Birim-INS-1] : " + sonuc + " SQL : " + SQLQuery;
				Agency.GlblFuncs.SaveToErrorLog(Birim.ERROR_HOLDER);
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Rewrites Kodu, Adi and Goster of the row whose Idd equals Birim.Idd. Idd itself is never
		/// changed.
		/// </summary>
		public static bool UpdateInfo()
		{
			string SQLQuery = "UPDATE norreria_Birim SET ";

            SQLQuery = SQLQuery + "Kodu ='" + SqlStr(Birim.Kodu) + "',";
            SQLQuery = SQLQuery + "Adi ='" + SqlStr(Birim.Adi) + "',";
            SQLQuery = SQLQuery + "Goster ='" + SqlStr(Birim.Goster) + "'";
			
			SQLQuery = SQLQuery + " WHERE Idd='" + SqlStr(Birim.Idd) + "'";

			string sonuc = glblDbMsSQL.ExecuteSql(0, SQLQuery);
			if (!sonuc.Equals("OK"))
			{
				Birim.ERROR_HOLDER = "[HATA Birim-UPD-1] : " + sonuc + " SQL : " + SQLQuery;
				Agency.GlblFuncs.SaveToErrorLog(Birim.ERROR_HOLDER);
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Removes rows by Idd. Success means only that ExecuteSql returned "OK", even if no row
		/// matched.
		/// </summary>
		public static bool DeleteInfo(string Idd)
		{
			string SQLQuery = "DELETE FROM norreria_Birim";
			SQLQuery = SQLQuery + " WHERE Idd ='" + SqlStr(Idd) + "'";

			string sonuc = glblDbMsSQL.ExecuteSql(0, SQLQuery);
			if (!sonuc.Equals("OK"))
			{
				Birim.ERROR_HOLDER = "[HATA DEL-1] : " + sonuc + " SQL : " + SQLQuery;
				Agency.GlblFuncs.SaveToErrorLog(Birim.ERROR_HOLDER);
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Removes every row with this Adi, since Adi has no unique constraint in CreateTable.
		/// </summary>
		public static bool DeleteInfoByAdi(string infoAdi)
		{
			string SQLQuery = "DELETE FROM norreria_Birim";
			SQLQuery = SQLQuery + " WHERE Adi = '" + SqlStr(infoAdi) + "'";

			string sonuc = glblDbMsSQL.ExecuteSql(0, SQLQuery);
			if (!sonuc.Equals("OK"))
			{
				Birim.ERROR_HOLDER = "[HATA DEL-2] : " + sonuc + " SQL : " + SQLQuery;
				Agency.GlblFuncs.SaveToErrorLog(Birim.ERROR_HOLDER);
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Blanks the record fields but not Idd.
		/// </summary>
		public static void ClearInfo()
		{
            Birim.Kodu = "";
            Birim.Adi = "";
            Birim.Goster = "";
		}

		/// <summary>
		/// Returns a script rather than running it. The caller executes it once to create and seed
		/// the table.
		/// </summary>
		public static string CreateTable()
		{
			string strQ = "";
            strQ += "CREATE TABLE norreria_Birim (";
			// The identity column Iddx is the primary key, and Idd is a separate application
			// number that this script does not make unique.
			strQ += "Iddx INTEGER IDENTITY\tNOT NULL,";
			strQ += "Idd INTEGER NOT NULL,";
			strQ += "Kodu VARCHAR(30) NOT NULL DEFAULT '1',";
			strQ += "Adi VARCHAR(255) NOT NULL,";
            strQ += "Goster VARCHAR(10),";
			strQ += "CONSTRAINT NDX_Birim PRIMARY KEY (Iddx)";
            strQ += ");";

			// Of the ten seed rows, only Idd 1 and 10 have Goster '1', so these two are the only
			// ones the list fillers show by default.
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (1,'Kg','Kilogram','1');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (2,'Ad','Adet','0');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (3,'Lt','Litre','0');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (4,'Mt','Metre','0');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (5,'Ml','Mililitre','0');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (6,'Cl','Santilitre','0');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (7,'Şişe','Şişe','0');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (8,'Koli','Koli','0');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (9,'Dz','Düzine','0');";
			strQ += "INSERT INTO norreria_Birim (Idd,Kodu,Adi,Goster) VALUES (10,'Desi','Desi','1');";


			return strQ;
		}
	}
}
