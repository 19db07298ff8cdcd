using System;
using System.Data.SqlClient;
using TcpServerX;

namespace Agency
{
	/// <summary>
	/// Rows of name (Adi), two qualifiers (Deger1, Deger2) and a value (Deger) in the firm
	/// catalog. The table is created when it is missing, without asking: the tray service runs
	/// unattended.
	/// </summary>
	public class glblGlobalVars
	{
		public static bool CheckExist(string adi, string deger1, string deger)
		{
			object res = Run("SELECT COUNT(*) FROM " + GlobalVars.TableName + " WHERE Adi=@Adi AND Deger1=@Deger1 AND Deger=@Deger", adi, deger1, "", deger);
			return res != null && Convert.ToInt32(res) > 0;
		}

		public static bool SaveInfoByValues(string adi, string deger1, string deger2, string deger)
		{
			Run("INSERT INTO " + GlobalVars.TableName + " (Adi,Deger1,Deger2,Deger) VALUES (@Adi,@Deger1,@Deger2,@Deger)", adi, deger1, deger2, deger);
			return GlobalVars.ERROR_HOLDER.Length == 0;
		}

		/// <summary>
		/// Removes every row with this name, first qualifier and value.
		/// </summary>
		public static bool DeleteInfoByValues(string adi, string deger1, string deger)
		{
			Run("DELETE FROM " + GlobalVars.TableName + " WHERE Adi=@Adi AND Deger1=@Deger1 AND Deger=@Deger", adi, deger1, "", deger);
			return GlobalVars.ERROR_HOLDER.Length == 0;
		}

		/// <summary>
		/// Runs the statement with the four values as parameters. Null, with the message kept in
		/// GlobalVars.ERROR_HOLDER and logged, when it fails.
		/// </summary>
		private static object Run(string sql, string adi, string deger1, string deger2, string deger)
		{
			GlobalVars.ERROR_HOLDER = "";
			try
			{
				glblTablo.CheckTable(GlobalVars.TableName, CreateTable());
				SqlCommand cmd = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
				cmd.Parameters.AddWithValue("@Adi", adi);
				cmd.Parameters.AddWithValue("@Deger1", deger1);
				cmd.Parameters.AddWithValue("@Deger2", deger2);
				cmd.Parameters.AddWithValue("@Deger", deger);
				return cmd.ExecuteScalar();
			}
			catch (Exception ex)
			{
				GlobalVars.ERROR_HOLDER = "[HATA GlobalVars-1] : " + ex.Message + " SQL : " + sql;
				GlblFuncs.SaveToErrorLog(GlobalVars.ERROR_HOLDER);
				return null;
			}
		}

		public static String CreateTable()
		{
			String sql = "";
			sql += "CREATE TABLE " + GlobalVars.TableName + " (";
			sql += "Adi VARCHAR(255) NOT NULL,";
			sql += "Deger1 VARCHAR(255) NOT NULL DEFAULT '',";
			sql += "Deger2 VARCHAR(255) NOT NULL DEFAULT '',";
			sql += "Deger VARCHAR(255) NOT NULL DEFAULT ''";
			sql += ");";
			return sql;
		}
	}
}
