/*
 * Holds one user record from the user table in shared static fields and moves it between those
 * fields and the database. UserGenel is the buffer: the lookup methods fill it, and SaveInfo and
 * UpdateInfo write whatever it holds at call time, so callers set or load its fields first.
 * CheckLogin also copies the matched record into Agency.CurrentUser. Every query runs on
 * glblDbMsSQL.conDbFirm. Failure paths in the lookup and write methods record their message in
 * UserGenel.ERROR_HOLDER.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using TcpServerX;

namespace Genel
{
	/// <summary>
	/// Static fields make this a single process-wide record, so each load or login overwrites the
	/// previous user's values for every reader.
	/// </summary>
	struct UserGenel
	{
		public const string TableName = "norreria_KullaniciGenel";
		public const string PrimaryCol = "Idd";
		public const int FORM_ID = 1003;					// For List Entry
		public const int FORM_ID2 = 10032;				// For Search List

		public static string Idd = "";
		public static string Kodu = "";
		public static string KullaniciAdi = "";
		public static string Sifre = "";
		public static string Adi = "";
		public static string Soyadi = "";
		public static string Kategori = "";

		// For Search selections
		public static bool Flg = false;
		public static int CalledFrom = 0;
		public static bool Flg2 = false;
		public static int CalledFrom2 = 0;

		/// <summary>
		/// Holds the last error text. ClearInfo resets it, and CheckLogin's catch leaves it
		/// untouched.
		/// </summary>
		public static string ERROR_HOLDER = "";
	}

	public class glblUserGenel
	{
		public glblUserGenel()
		{
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal, for example a'b
		/// becomes a''b. Null becomes an empty string.
		/// </summary>
		private static string SqlStr(string value)
		{
			if (value == null) return "";
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Matches username and password as parameters and reads only the first row. It returns
		/// true only when a row is found, and false on no match or on any exception.
		/// </summary>
		public static bool CheckLogin(string kullaniciAdi, string sifre)
		{
			bool flgLogin = false;
			string SQLQuery = "";
			SQLQuery = "SELECT * FROM norreria_KullaniciGenel";
			SQLQuery += " WHERE 1=1";
			SQLQuery = SQLQuery + " AND KullaniciAdi = @KullaniciAdi";
			SQLQuery = SQLQuery + " AND Sifre = @Sifre";

			// Runs before the query so a failed login leaves the fields empty rather than holding
			// an earlier user. Idd is not reset here and keeps its old value.
			ClearInfo();

			SqlDataReader SQLDR = null;
			SqlCommand SQLCmd = null;
			SQLCmd = new SqlCommand(SQLQuery, glblDbMsSQL.conDbFirm);
			SQLCmd.Parameters.AddWithValue("@KullaniciAdi", kullaniciAdi ?? "");
			SQLCmd.Parameters.AddWithValue("@Sifre", sifre ?? "");

			try
			{
				SQLDR = SQLCmd.ExecuteReader();
				if (SQLDR.Read())
				{
					UserGenel.Idd = SQLDR["Idd"].ToString();
					UserGenel.Kodu = SQLDR["Kodu"].ToString();
					UserGenel.KullaniciAdi = SQLDR["KullaniciAdi"].ToString();
					UserGenel.Sifre = SQLDR["Sifre"].ToString();
					UserGenel.Adi = SQLDR["Adi"].ToString();
					UserGenel.Soyadi = SQLDR["Soyadi"].ToString();
					UserGenel.Kategori = SQLDR["Kategori"].ToString();

					// Maps the record into the session user: Kodu becomes UserId and Kategori
					// becomes UserLevel.
					Agency.CurrentUser.UserId = UserGenel.Kodu;					// Kaydet
					Agency.CurrentUser.UserName = UserGenel.KullaniciAdi;		// Kaydet
					Agency.CurrentUser.UserLevel = UserGenel.Kategori;			// Kaydet
					Agency.CurrentUser.Name = UserGenel.Adi;					// Kaydet
					Agency.CurrentUser.Surname = UserGenel.Soyadi;				// Kaydet

					// The reader is closed here because this path returns early and skips the
					// close after the catch.
					glblDbMsSQL.CloseReader(SQLDR);
					flgLogin = true;
					return flgLogin;
				}
			}
			catch (System.Exception errMsg)
			{
				// The message is only built into a local variable. Nothing is logged, and control
				// falls through to return false.
				string ex = "HATA [J-A-02-2] : " + errMsg.Message;
			}

			glblDbMsSQL.CloseReader(SQLDR);
			return flgLogin;
		}

        /// <summary>
        /// Joins the named table to the user table on commonColName = Kodu. The username is checked
        /// against that table's User_name and the password against the user table's Sifre.
        /// tableName and commonColName go into the SQL text as-is, not as parameters. For example,
        /// tableName T and commonColName C give "SELECT U.C,qU.Kategori FROM T AS U, ...". Only
        /// Kategori is stored.
        /// </summary>
        public static bool CheckUserLoginInfo(string KullaniciAdi, string Sifre, string tableName, string commonColName)
        {
			string strSQLQuery = "";

			strSQLQuery = "SELECT U." + commonColName + ",qU.Kategori FROM " + tableName + " AS U, norreria_KullaniciGenel AS qU";
			strSQLQuery = strSQLQuery + " WHERE U." + commonColName + "=qU.Kodu";
			strSQLQuery = strSQLQuery + " AND U.User_name=@KullaniciAdi" + " AND qU.Sifre=@Sifre";

			SqlDataReader SQLDR = null;
			SqlCommand SQLCmd = new SqlCommand(strSQLQuery, glblDbMsSQL.conDbFirm);
			SQLCmd.Parameters.AddWithValue("@KullaniciAdi", KullaniciAdi ?? "");
			SQLCmd.Parameters.AddWithValue("@Sifre", Sifre ?? "");

			try
			{
				SQLDR = SQLCmd.ExecuteReader();
				if (SQLDR.Read())
				{
					UserGenel.Kategori = SQLDR["Kategori"].ToString();

					SQLDR.Close();
					return true;
				}
				else
				{
					SQLDR.Close();
					return false;
				}
			}
			catch (System.Exception errMsg)
			{
				// Logs the message and keeps a copy for the caller. The reader is closed only if
				// ExecuteReader had created it.
				Agency.GlblFuncs.SaveToErrorLog("HATA [GG-03-5] : " + errMsg.Message);
				UserGenel.ERROR_HOLDER = "HATA [GG-03-5] : " + errMsg.Message;

				if (SQLDR != null) SQLDR.Close();
				return false;
			}
        }

		/// <summary>
		/// Resets every record field except Idd, and also clears ERROR_HOLDER.
		/// </summary>
		public static void ClearInfo()
		{
			UserGenel.Kodu = "";
			UserGenel.KullaniciAdi = "";
			UserGenel.Sifre = "";
			UserGenel.Adi = "";
			UserGenel.Soyadi = "";
			UserGenel.Kategori = "";
			UserGenel.ERROR_HOLDER = "";
		}


		/// <summary>
		/// Loads the record with this Idd into UserGenel without clearing it first, so on no match
		/// the fields keep their earlier values and false is returned. Agency.CurrentUser is not
		/// changed.
		/// </summary>
		public static bool GetInfo(string Idd)
		{
			bool flgYetki = false;
			string cmdQuery = "SELECT * FROM norreria_KullaniciGenel";
			cmdQuery = cmdQuery + " WHERE Idd = @Idd";

			SqlDataReader SQLDR = null;
			SqlCommand SQLCmd = new SqlCommand(cmdQuery, glblDbMsSQL.conDbFirm);
			SQLCmd.Parameters.AddWithValue("@Idd", Idd ?? "");

			try
			{
				SQLDR = SQLCmd.ExecuteReader();
				if (SQLDR.Read())
				{
					UserGenel.Idd = SQLDR["Idd"].ToString();
					UserGenel.Kodu = SQLDR["Kodu"].ToString();
					UserGenel.KullaniciAdi = SQLDR["KullaniciAdi"].ToString();
					UserGenel.Sifre = SQLDR["Sifre"].ToString();
					UserGenel.Adi = SQLDR["Adi"].ToString();
					UserGenel.Soyadi = SQLDR["Soyadi"].ToString();
					UserGenel.Kategori = SQLDR["Kategori"].ToString();
					flgYetki = true;
				}
			}
			catch (System.Exception errMsg)
			{
				Agency.GlblFuncs.SaveToErrorLog("HATA [GG-03-4] : " + errMsg.Message);
				UserGenel.ERROR_HOLDER = "HATA [GG-03-4] : " + errMsg.Message;
				flgYetki = false;
			}

			if (SQLDR != null) SQLDR.Close();
			return flgYetki;
		}

		/// <summary>
		/// Same as GetInfo but keyed by username. If several rows share the name, whichever row the
		/// server returns first is used.
		/// </summary>
		public static bool GetInfoByKullaniciAdi(string KullaniciAdi)
		{
			bool flgYetki = false;
			string cmdQuery = "SELECT * FROM norreria_KullaniciGenel";
			cmdQuery = cmdQuery + " WHERE KullaniciAdi = @KullaniciAdi";

			SqlDataReader SQLDR = null;
			SqlCommand SQLCmd = new SqlCommand(cmdQuery, glblDbMsSQL.conDbFirm);
			SQLCmd.Parameters.AddWithValue("@KullaniciAdi", KullaniciAdi ?? "");

			try
			{
				SQLDR = SQLCmd.ExecuteReader();
				if (SQLDR.Read())
				{
					UserGenel.Idd = SQLDR["Idd"].ToString();
					UserGenel.Kodu = SQLDR["Kodu"].ToString();
					UserGenel.KullaniciAdi = SQLDR["KullaniciAdi"].ToString();
					UserGenel.Sifre = SQLDR["Sifre"].ToString();
					UserGenel.Adi = SQLDR["Adi"].ToString();
					UserGenel.Soyadi = SQLDR["Soyadi"].ToString();
					UserGenel.Kategori = SQLDR["Kategori"].ToString();
					flgYetki = true;
				}
			}
			catch (System.Exception errMsg)
			{
				Agency.GlblFuncs.SaveToErrorLog("HATA [GG-03-4] : " + errMsg.Message);
				UserGenel.ERROR_HOLDER = "HATA [GG-03-4] : " + errMsg.Message;
				flgYetki = false;
			}

			if (SQLDR != null) SQLDR.Close();
			return flgYetki;
		}

		/// <summary>
		/// Replaces UserGenel.Idd with the value from GetMaxRecordNo before inserting, so any Idd
		/// the caller set is discarded. The other six fields are written from UserGenel.
		/// </summary>
		public static bool SaveInfo()
		{
			UserGenel.Idd = glblDbMsSQL.GetMaxRecordNo("Idd", "norreria_KullaniciGenel", 0).ToString();

			string SQLQuery = "INSERT INTO norreria_KullaniciGenel";
			SQLQuery += "(Idd,Kodu,KullaniciAdi,Sifre,Adi,Soyadi,Kategori) VALUES(";
			SQLQuery = SQLQuery + "'" + SqlStr(UserGenel.Idd) + "'";
			SQLQuery = SQLQuery + ",'" + SqlStr(UserGenel.Kodu) + "'";
			SQLQuery = SQLQuery + ",'" + SqlStr(UserGenel.KullaniciAdi) + "'";
			SQLQuery = SQLQuery + ",'" + SqlStr(UserGenel.Sifre) + "'";
			SQLQuery = SQLQuery + ",'" + SqlStr(UserGenel.Adi) + "'";
			SQLQuery = SQLQuery + ",'" + SqlStr(UserGenel.Soyadi) + "'";
			SQLQuery = SQLQuery + ",'" + SqlStr(UserGenel.Kategori) + "'";
			SQLQuery += ")";

			// ExecuteSql reports success as the exact string "OK". Any other result is treated as
			// error text.
			string sonuc = glblDbMsSQL.ExecuteSql(0, SQLQuery);
			if (!sonuc.Equals("OK"))
			{
				UserGenel.ERROR_HOLDER = "[HATA UserGenel-INS-1] : " + sonuc;
				Agency.GlblFuncs.SaveToErrorLog(UserGenel.ERROR_HOLDER);
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Overwrites all six columns of row Idd from UserGenel. Any field the caller has not
		/// filled, for example through GetInfo, is written as stored text, possibly empty.
		/// </summary>
		public static bool UpdateInfo(string Idd)
		{
			string SQLQuery = "UPDATE norreria_KullaniciGenel SET ";
			SQLQuery = SQLQuery + "Sifre = '" + SqlStr(UserGenel.Sifre) + "'";
			SQLQuery = SQLQuery + ",KullaniciAdi = '" + SqlStr(UserGenel.KullaniciAdi) + "'";
			SQLQuery = SQLQuery + ",Kodu = '" + SqlStr(UserGenel.Kodu) + "'";
			SQLQuery = SQLQuery + ",Adi = '" + SqlStr(UserGenel.Adi) + "'";
			SQLQuery = SQLQuery + ",Soyadi = '" + SqlStr(UserGenel.Soyadi) + "'";
			SQLQuery = SQLQuery + ",Kategori = '" + SqlStr(UserGenel.Kategori) + "'";
			SQLQuery = SQLQuery + " WHERE Idd = '" + SqlStr(Idd) + "'";

			string sonuc = glblDbMsSQL.ExecuteSql(0, SQLQuery);
			if (!sonuc.Equals("OK"))
			{
				UserGenel.ERROR_HOLDER = "[HATA UserGenel-UPD-1] : " + sonuc;
				Agency.GlblFuncs.SaveToErrorLog(UserGenel.ERROR_HOLDER);
				return false;
			}
			else
				return true;
		}

		/// <summary>
		/// Unlike SaveInfo and UpdateInfo, this also catches exceptions from ExecuteSql, and its
		/// error text includes the full SQL.
		/// </summary>
		public static bool DeleteInfo(string Idd)
		{
			string SQLQuery = "DELETE FROM norreria_KullaniciGenel";
			SQLQuery = SQLQuery + " WHERE Idd = '" + SqlStr(Idd) + "'";

			try
			{
				string sonuc = glblDbMsSQL.ExecuteSql(0, SQLQuery);
				if (!sonuc.Equals("OK"))
				{
					UserGenel.ERROR_HOLDER = "[HATA UserGenel-DEL-1] : " + sonuc + " SQL : " + SQLQuery;
					Agency.GlblFuncs.SaveToErrorLog(UserGenel.ERROR_HOLDER);
					return false;
				}
			}
			catch (System.Exception errMsg)
			{
				Agency.GlblFuncs.SaveToErrorLog("HATA [GG-03-1] : " + errMsg.Message);
				UserGenel.ERROR_HOLDER = "HATA [GG-03-1] : " + errMsg.Message;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns, but does not run, a two-statement script: a CREATE TABLE with Idd as primary
		/// key and Kodu defaulting to '1', followed by one seed row with Idd 1.
		/// </summary>
		public static string CreateTable()
		{
			string strQ = "";
			strQ += "CREATE TABLE norreria_KullaniciGenel (";
			strQ += "Idd INTEGER NOT NULL,";
			strQ += "Kodu VARCHAR(30) NOT NULL DEFAULT '1',";
			strQ += "KullaniciAdi VARCHAR(255),";
			strQ += "Sifre VARCHAR(255),";
			strQ += "Adi VARCHAR(255),";
			strQ += "Soyadi VARCHAR(255),";
			strQ += "Kategori VARCHAR(255),";
			strQ += "CONSTRAINT NDX_KullaniciGenel PRIMARY KEY (Idd)";
			strQ += ");";

			// Soyadi is left out, so the seed row stores NULL there. DBNull.ToString gives an
			// empty string when the lookups read it.
			strQ += "INSERT INTO norreria_KullaniciGenel (Idd,Kodu,KullaniciAdi,Sifre,Adi,Kategori) VALUES (1,'1','jallenor','CHANGE_ME','JalleNor','1');";


			return strQ;
		}

	}
}
