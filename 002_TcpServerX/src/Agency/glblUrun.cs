using System.Data.SqlClient;
using TcpServerX;

namespace Agency
{
	public class glblUrun
	{
		/// <summary>
		/// Finds the product by its Idd, else by its barcode, else by its name (the first argument
		/// that is not empty), fills GoodX and returns true; false when there is no such product.
		/// </summary>
		public static bool GetGoodInfoByIdOrBarkod(string idd, string barkod, string adi)
		{
			glblOperatios.CheckTables();
			string sqlStr = "SELECT U.*, G.Adi AS GrupAdi FROM urun U LEFT JOIN grup G ON G.Idd = U.GrupIdd";
			SqlCommand cmdR = new SqlCommand("", glblDbMsSQL.conDbFirm);
			if (idd.Length > 0)
			{
				sqlStr += " WHERE U.Idd = @Idd";
				cmdR.Parameters.AddWithValue("@Idd", idd);
			}
			else if (barkod.Length > 0)
			{
				sqlStr += " WHERE U.Barkod = @Barkod";
				cmdR.Parameters.AddWithValue("@Barkod", barkod);
			}
			else
			{
				sqlStr += " WHERE U.Adi = @Adi";
				cmdR.Parameters.AddWithValue("@Adi", adi);
			}
			cmdR.CommandText = sqlStr;

			ClearInfo();
			SqlDataReader dr = cmdR.ExecuteReader();
			if (dr.Read())
			{
				GoodX.Idd = dr["Idd"].ToString();
				GoodX.Adi = dr["Adi"].ToString();
				GoodX.Barkod = dr["Barkod"].ToString();
				GoodX.FiyatSatis = dr["FiyatSatis"].ToString();
				GoodX.Olcu = dr["Olcu"].ToString();
				GoodX.GrupIdd = dr["GrupIdd"].ToString();
				GoodX.GrupAdi = dr["GrupAdi"].ToString();
				dr.Close();
				return true;
			}
			dr.Close();
			return false;
		}

		/// <summary>
		/// The lists GET_URUN answers, built from the urun table in Idd order, each item followed by
		/// ';': names (Urun.UrunToplu), sale prices, short-cuts, group names and Idds.
		/// </summary>
		public static void SetUrunToplu()
		{
			glblOperatios.CheckTables();
			Urun.UrunToplu = "";
			Urun.UrunTopluSatisFiyati = "";
			Urun.UrunKisaYol = "";
			Urun.UrunTopluGrupAdlari = "";
			Urun.UrunIdToplu = "";
			SqlCommand cmdR = new SqlCommand("SELECT U.*, G.Adi AS GrupAdi FROM urun U LEFT JOIN grup G ON G.Idd = U.GrupIdd ORDER BY U.Idd", glblDbMsSQL.conDbFirm);
			SqlDataReader dr = cmdR.ExecuteReader();
			while (dr.Read())
			{
				Urun.UrunToplu += dr["Adi"].ToString() + ";";
				Urun.UrunTopluSatisFiyati += dr["FiyatSatis"].ToString() + ";";
				Urun.UrunKisaYol += dr["KisaYol"].ToString() + ";";
				Urun.UrunTopluGrupAdlari += dr["GrupAdi"].ToString() + ";";
				Urun.UrunIdToplu += dr["Idd"].ToString() + ";";
			}
			dr.Close();
		}

		public static void ClearInfo()
		{
			GoodX.Idd = "";
			GoodX.Adi = "";
			GoodX.Barkod = "";
			GoodX.FiyatSatis = "";
			GoodX.Olcu = "";
			GoodX.GrupIdd = "";
			GoodX.GrupAdi = "";
		}

		/// <summary>
		/// Products are entered in the table by the firm: FiyatSatis is the sale price, Olcu the unit,
		/// KisaYol the hand-held's short-cut, GrupIdd the group (grup) that decides the ticket printer.
		/// </summary>
		public static string CreateTable()
		{
			string sql = "";
			sql += "CREATE TABLE urun (";
			sql += "Idd INTEGER NOT NULL,";
			sql += "Adi VARCHAR(100) NOT NULL,";
			sql += "Barkod VARCHAR(50),";
			sql += "KisaYol VARCHAR(20),";
			sql += "FiyatSatis FLOAT NOT NULL DEFAULT 0,";
			sql += "Olcu VARCHAR(20),";
			sql += "GrupIdd INTEGER,";
			sql += "CONSTRAINT NDX_urun PRIMARY KEY (Idd)";
			sql += ");";
			return sql;
		}
	}
}
