using System.Data.SqlClient;
using TcpServerX;

namespace Agency
{
	public class glblGrup
	{
		/// <summary>
		/// Fills Grup from the group with this Idd: "OK", or "YOK" with Grup emptied (its products
		/// are then printed on the default printer).
		/// </summary>
		public static string GetInfo(string Idd)
		{
			glblOperatios.CheckTables();
			ClearInfo();
			SqlCommand cmdR = new SqlCommand("SELECT * FROM grup WHERE Idd = @Idd", glblDbMsSQL.conDbFirm);
			cmdR.Parameters.AddWithValue("@Idd", Idd);
			SqlDataReader dr = cmdR.ExecuteReader();
			if (dr.Read())
			{
				Grup.Idd = dr["Idd"].ToString();
				Grup.Adi = dr["Adi"].ToString();
				Grup.Yazdirilabilir = dr["Yazdirilabilir"].ToString();
				Grup.PrinterName = dr["PrinterName"].ToString();
				dr.Close();
				return "OK";
			}
			dr.Close();
			return "YOK";
		}

		public static void ClearInfo()
		{
			Grup.Idd = "";
			Grup.Adi = "";
			Grup.Yazdirilabilir = "";
			Grup.PrinterName = "";
		}

		public static string CreateTable()
		{
			string sql = "";
			sql += "CREATE TABLE grup (";
			sql += "Idd INTEGER NOT NULL,";
			sql += "Adi VARCHAR(100) NOT NULL,";
			sql += "Yazdirilabilir VARCHAR(1) NOT NULL DEFAULT '1',";
			sql += "PrinterName VARCHAR(255) NOT NULL DEFAULT '',";
			sql += "CONSTRAINT NDX_grup PRIMARY KEY (Idd)";
			sql += ");";
			return sql;
		}
	}
}
