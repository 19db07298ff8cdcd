using System;
using System.Data;
using System.Data.SqlClient;
using Agency;
using QnSy;
using TcpServerX;

namespace QnSyDBase
{
	/// <summary>
	/// The program's databases: the firm catalog (glblDbMsSQL.conDbFirm, PropX.FirmName) that every
	/// table of the program and of the ERP lives in, and the web catalog (conDbWeb, PropX.WebDbName)
	/// that the web site's work orders arrive in. Both are on PropX.DataSourceIpOrName.
	/// </summary>
	public class glblDbase
	{
		public static SqlConnection conDbWeb;

		/// <summary>
		/// Opens the firm database unless it is open already. False when it can't be opened; the
		/// error is logged by glblDbMsSQL.
		/// </summary>
		public static bool ConnectToDataBases()
		{
			if (glblDbMsSQL.conDbFirm != null && glblDbMsSQL.CheckConnection(glblDbMsSQL.conDbFirm))
				return true;
			return glblDbMsSQL.ConnectToTheFirmDatabase(PropX.FirmName).Equals("OK");
		}

		/// <summary>
		/// Opens the web database. Returns "OK" or the error, and PropX.WebDbBaglandi tells whether
		/// it is open.
		/// </summary>
		public static string ConnectToTheWebDatabase()
		{
			conDbWeb = new SqlConnection("Integrated Security=SSPI;data source=" + PropX.DataSourceIpOrName + ";Persist Security Info=False;Initial Catalog=" + PropX.WebDbName);
			try
			{
				conDbWeb.Open();
			}
			catch (Exception exception)
			{
				PropX.WebDbBaglandi = false;
				GlblFuncs.SaveToErrorLog("HATA [202-9] : " + exception.Message);
				return "HATA [202-9] : " + exception.Message;
			}
			PropX.WebDbBaglandi = true;
			return "OK";
		}

		/// <summary>
		/// Runs the statement on the firm database. "OK", or the error message.
		/// </summary>
		public static string ExecuteSql(string sql)
		{
			return glblDbMsSQL.ExecuteSql(0, sql);
		}

		/// <summary>
		/// The next Idd of the table (its largest Idd plus one, "1" when empty). The table service
		/// asks it for the operations table first thing, so its tables are made here when missing.
		/// </summary>
		public static string GetMaxId(string tableName)
		{
			glblOperatios.CheckTables();
			return glblDbMsSQL.GetMaxRecordNo("Idd", tableName, 0);
		}

		/// <summary>
		/// The next free key of the column (its largest value plus one, 1 when empty).
		/// </summary>
		public static int GetMaxIdd(string tableName, string columnName)
		{
			return Convert.ToInt32(glblDbMsSQL.GetMaxRecordNo(columnName, tableName, 0));
		}

		/// <summary>
		/// The database server's clock, as the current culture writes it.
		/// </summary>
		public static string GetServerDateTime()
		{
			SqlCommand cmd = new SqlCommand("SELECT GETDATE()", glblDbMsSQL.conDbFirm);
			return Convert.ToDateTime(cmd.ExecuteScalar()).ToString();
		}
	}
}
