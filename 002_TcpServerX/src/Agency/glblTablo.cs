using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TcpServerX;

namespace Agency
{
	/// <summary>
	/// Table work shared by the classes behind the CIT couriers' hand-held commands
	/// (SerotoninServer.ParseInfoSerotonin). A table missing on first use is created with its class's
	/// CREATE text, unattended. Replies: a list is "OK_MULTI_LIST|" and one row per record,
	/// "f1;f2;...;|" (the table's columns in order); one record is "OK_LIST;f1;f2;..."; no record
	/// gives "", which the server answers with EMPTY_LIST. Each method first resets the caller's
	/// ERROR_HOLDER to "" and leaves a failure's text there and in the error log.
	/// </summary>
	public class glblTablo
	{
		public static void CheckTable(string tableName, string createSql)
		{
			if (!glblDbMsSQL.CheckForTableGlobal(tableName, 0))
				glblDbMsSQL.ExecuteSql(0, createSql);
		}

		/// <summary>
		/// The first 200 rows whose column equals the value (every row when column is ""), with
		/// SearchHolder.FilterString appended and then reset.
		/// </summary>
		public static string GetInfoList(string tableName, string createSql, ref string errorHolder, string column = "", string value = "")
		{
			string info = "";
			foreach (string[] row in GetRows(tableName, createSql, ref errorHolder, column, value, 200))
				info = info + string.Join(";", row) + ";|";
			return info.Length > 0 ? "OK_MULTI_LIST|" + info : "";
		}

		public static string GetInfoStr(string tableName, string createSql, ref string errorHolder, string idd)
		{
			List<string[]> rows = GetRows(tableName, createSql, ref errorHolder, "Idd", idd, 1);
			return rows.Count > 0 ? "OK_LIST;" + string.Join(";", rows[0]) : "";
		}

		/// <summary>
		/// Inserts the values under the table's next Idd and returns that Idd, or "" on failure.
		/// </summary>
		public static string SaveInfo(string tableName, string createSql, ref string errorHolder, string[] columns, object[] values)
		{
			errorHolder = "";
			string sql = "INSERT INTO " + tableName + " (Idd," + string.Join(",", columns) + ") VALUES (@Idd,@" + string.Join(",@", columns) + ")";
			try
			{
				CheckTable(tableName, createSql);
				string idd = glblDbMsSQL.GetMaxRecordNo("Idd", tableName, 0);
				SqlCommand cmd = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
				cmd.Parameters.AddWithValue("@Idd", idd);
				for (int i = 0; i < columns.Length; i++)
					cmd.Parameters.AddWithValue("@" + columns[i], values[i]);
				cmd.ExecuteNonQuery();
				return idd;
			}
			catch (Exception ex)
			{
				errorHolder = "[HATA " + tableName + "-INS-1] : " + ex.Message + " SQL : " + sql;
				GlblFuncs.SaveToErrorLog(errorHolder);
				return "";
			}
		}

		private static List<string[]> GetRows(string tableName, string createSql, ref string errorHolder, string column, string value, int top)
		{
			errorHolder = "";
			List<string[]> rows = new List<string[]>();
			string sql = "SELECT TOP " + top + " * FROM " + tableName + " WHERE 1=1";
			if (column.Length > 0)
				sql = sql + " AND " + column + " = @value";
			if (SearchHolder.FilterString.Length > 1)
			{
				sql = sql + SearchHolder.FilterString;
				SearchHolder.FilterString = "";
			}
			try
			{
				CheckTable(tableName, createSql);
				SqlCommand cmd = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
				cmd.Parameters.AddWithValue("@value", value ?? "");
				using (SqlDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						string[] row = new string[dr.FieldCount];
						for (int i = 0; i < dr.FieldCount; i++)
							row[i] = dr[i].ToString();
						rows.Add(row);
					}
				}
			}
			catch (Exception ex)
			{
				errorHolder = "[HATA " + tableName + "-LST-1] : " + ex.Message + " SQL : " + sql;
				GlblFuncs.SaveToErrorLog(errorHolder);
			}
			return rows;
		}
	}
}
