using System;
using System.Data.SqlClient;
using TcpServerX;

namespace Agency
{
	public class glblUser
	{
		/// <summary>
		/// True and Users filled when a user has this name and password; false otherwise.
		/// </summary>
		public static bool CheckUserLoginInfo(string userName, string password)
		{
			string sqlStr = "SELECT * FROM users";
			sqlStr += " WHERE KullaniciAdi = @KullaniciAdi AND Sifre = @Sifre";
			SqlCommand cmdR = new SqlCommand(sqlStr, glblDbMsSQL.conDbFirm);
			cmdR.Parameters.AddWithValue("@KullaniciAdi", userName);
			cmdR.Parameters.AddWithValue("@Sifre", password);
			return ReadInfo(cmdR);
		}

		/// <summary>
		/// True and Users filled when a user has this Idd.
		/// </summary>
		public static bool GetInfo(string userId)
		{
			SqlCommand cmdR = new SqlCommand("SELECT * FROM users WHERE Idd = @Idd", glblDbMsSQL.conDbFirm);
			cmdR.Parameters.AddWithValue("@Idd", userId);
			return ReadInfo(cmdR);
		}

		private static bool ReadInfo(SqlCommand cmdR)
		{
			glblOperatios.CheckTables();
			ClearInfo();
			SqlDataReader dr = null;
			try
			{
				dr = cmdR.ExecuteReader();
				if (dr.Read())
				{
					Users.UserId = dr["Idd"].ToString();
					Users.UserName = dr["KullaniciAdi"].ToString();
					Users.Name = dr["Adi"].ToString();
					Users.Surname = dr["Soyadi"].ToString();
					Users.UserLevel = dr["Kategori"].ToString();
					Users.DepartmanId = dr["DepartmanId"].ToString();
					dr.Close();
					return true;
				}
			}
			catch (Exception ex)
			{
				Users.ERROR_HOLDER = "[HATA Users-GET-1] : " + ex.Message + " SQL : " + cmdR.CommandText;
				GlblFuncs.SaveToErrorLog(Users.ERROR_HOLDER);
			}
			glblDbMsSQL.CloseReader(dr);
			return false;
		}

		public static void ClearInfo()
		{
			Users.UserId = "";
			Users.UserName = "";
			Users.Name = "";
			Users.Surname = "";
			Users.UserLevel = "";
			Users.DepartmanId = "";
			Users.ERROR_HOLDER = "";
		}

		/// <summary>
		/// Users are entered in the table by the firm; Kategori is the level the hand-held gets at
		/// login.
		/// </summary>
		public static string CreateTable()
		{
			string sql = "";
			sql += "CREATE TABLE users (";
			sql += "Idd INTEGER NOT NULL,";
			sql += "KullaniciAdi VARCHAR(50) NOT NULL,";
			sql += "Sifre VARCHAR(50) NOT NULL,";
			sql += "Adi VARCHAR(100),";
			sql += "Soyadi VARCHAR(100),";
			sql += "Kategori VARCHAR(30),";
			sql += "DepartmanId VARCHAR(30),";
			sql += "CONSTRAINT NDX_users PRIMARY KEY (Idd)";
			sql += ");";
			return sql;
		}
	}
}
