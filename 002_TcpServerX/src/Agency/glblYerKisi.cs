using System;
using System.Data.SqlClient;
using TcpServerX;

namespace Agency
{
	public class glblYerKisi
	{
		/// <summary>
		/// Gives the place a label (Etiket), e.g. the name of the party at the table. The first
		/// argument is not used.
		/// </summary>
		public static bool UpdateEtiketInfo(string x, string placeName, string etiket)
		{
			glblOperatios.CheckTables();
			SqlCommand cmd = new SqlCommand("UPDATE yerkisi SET Etiket = @Etiket WHERE Adi = @Adi", glblDbMsSQL.conDbFirm);
			cmd.Parameters.AddWithValue("@Etiket", etiket);
			cmd.Parameters.AddWithValue("@Adi", placeName);
			try
			{
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				Yer.ERROR_HOLDER = "[HATA Yer-UPD-1] : " + ex.Message + " SQL : " + cmd.CommandText;
				GlblFuncs.SaveToErrorLog(Yer.ERROR_HOLDER);
				return false;
			}
		}

		/// <summary>
		/// Builds, in Idd order, Yer.YerToplu (GET_YER) as names|labels|Idds, and
		/// Alternatifler.AlternatifToplu (GET_ALTERNATIF) as the labels that are given; every item is
		/// followed by ';'.
		/// </summary>
		public static void SetYerToplu()
		{
			glblOperatios.CheckTables();
			string adlar = "", etiketler = "", idler = "";
			Alternatifler.AlternatifToplu = "";
			SqlCommand cmdR = new SqlCommand("SELECT * FROM yerkisi ORDER BY Idd", glblDbMsSQL.conDbFirm);
			SqlDataReader dr = cmdR.ExecuteReader();
			while (dr.Read())
			{
				string etiket = dr["Etiket"].ToString();
				adlar += dr["Adi"].ToString() + ";";
				etiketler += etiket + ";";
				idler += dr["Idd"].ToString() + ";";
				if (etiket.Length > 0) Alternatifler.AlternatifToplu += etiket + ";";
			}
			dr.Close();
			Yer.YerToplu = adlar + "|" + etiketler + "|" + idler;
		}

		/// <summary>
		/// The places are entered in the table by the firm; Etiket is set from the hand-held.
		/// </summary>
		public static string CreateTable()
		{
			string sql = "";
			sql += "CREATE TABLE yerkisi (";
			sql += "Idd INTEGER NOT NULL,";
			sql += "Adi VARCHAR(100) NOT NULL,";
			sql += "Etiket VARCHAR(255) NOT NULL DEFAULT '',";
			sql += "CONSTRAINT NDX_yerkisi PRIMARY KEY (Idd)";
			sql += ");";
			return sql;
		}
	}
}
