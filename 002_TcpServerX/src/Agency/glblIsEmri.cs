using System;
using System.Data.SqlClient;
using QnSy;
using QnSyDBase;
using TcpServerX;

namespace Agency
{
	/// <summary>
	/// Work orders: the web catalog (glblDbase.conDbWeb) receives them from the web site, the
	/// tray service copies them into the firm catalog (glblDbMsSQL.conDbFirm), the hand-held
	/// lists and reads them there, and a goods hand-over sets their status in both catalogs.
	/// Every method starts with IsEmri.ERROR_HOLDER = "" and sets it when it fails.
	/// </summary>
	public class glblIsEmri
	{
		/// <summary>
		/// The work orders with this status for the hand-held: "OK_MULTI_LIST|" and one
		/// "Idd;Tarih;FirmaIdd;FirmaHizmetNoktasiIdd;CitOperasyonTuruIdd;Aciklama;KayitDurumlariIdd;|"
		/// a work order, or "" when there is none.
		/// </summary>
		public static string GetInfoList(string kayitDurumlariIdd)
		{
			return glblTablo.GetInfoList(IsEmri.TableName, CreateTable(), ref IsEmri.ERROR_HOLDER, "KayitDurumlariIdd", kayitDurumlariIdd);
		}

		/// <summary>
		/// One work order for the hand-held: "OK_LIST;" and its fields in the order of
		/// GetInfoList, or "" when there is no such work order.
		/// </summary>
		public static string GetInfoStr(string isEmriIdd)
		{
			return glblTablo.GetInfoStr(IsEmri.TableName, CreateTable(), ref IsEmri.ERROR_HOLDER, isEmriIdd);
		}

		/// <summary>
		/// Copies the web catalog's work orders whose Idd the firm catalog lacks, with their Idd,
		/// so a second run copies nothing twice. False, with IsEmri.ERROR_HOLDER set, when it
		/// fails; the rows copied until then stay.
		/// </summary>
		public static bool TransferFromWeb()
		{
			IsEmri.ERROR_HOLDER = "";
			string sql = "SELECT " + IsEmri.Columns + " FROM " + IsEmri.TableName;
			SqlDataReader dr = null;
			try
			{
				CheckTable(glblDbase.conDbWeb);
				glblTablo.CheckTable(IsEmri.TableName, CreateTable());
				dr = new SqlCommand(sql, glblDbase.conDbWeb).ExecuteReader();
				while (dr.Read())
				{
					if (glblDbMsSQL.IsExistSameRecord(0, IsEmri.TableName, IsEmri.PrimaryCol, dr[IsEmri.PrimaryCol].ToString()))
						continue;
					sql = "INSERT INTO " + IsEmri.TableName + " (" + IsEmri.Columns + ") VALUES (@" + IsEmri.Columns.Replace(",", ",@") + ")";
					SqlCommand cmd = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
					for (int i = 0; i < dr.FieldCount; i++)
						cmd.Parameters.AddWithValue("@" + dr.GetName(i), dr[i]);
					cmd.ExecuteNonQuery();
				}
				dr.Close();
				return true;
			}
			catch (Exception ex)
			{
				glblDbMsSQL.CloseReader(dr);
				SetError("[HATA IsEmri-INS-1] : ", ex, sql);
				return false;
			}
		}

		/// <summary>
		/// The goods of the work order are picked up: it leaves the open list, with the status of
		/// the hand-over document (OdendiTamamlanmis), in both catalogs.
		/// </summary>
		public static bool UpdateInfoLocalAndWebFromMalTeslimAlma(string isEmriIdd)
		{
			return UpdateKayitDurumu(isEmriIdd, KayitDurumlari.kayitDurumlari1.OdendiTamamlanmis);
		}

		/// <summary>
		/// The goods of the work order are handed over: status OdendiKismenYapilmis, as the
		/// hand-over document's, in both catalogs.
		/// </summary>
		public static bool UpdateInfoLocalAndWebFromMalTeslimEtme(string isEmriIdd)
		{
			return UpdateKayitDurumu(isEmriIdd, KayitDurumlari.kayitDurumlari1.OdendiKismenYapilmis);
		}

		/// <summary>
		/// Sets the status in the firm catalog, then in the web catalog, which is opened first when
		/// it is not (the hand-held server's window opens only the firm catalog).
		/// </summary>
		private static bool UpdateKayitDurumu(string isEmriIdd, KayitDurumlari.kayitDurumlari1 kayitDurumu)
		{
			IsEmri.ERROR_HOLDER = "";
			string sql = "UPDATE " + IsEmri.TableName + " SET KayitDurumlariIdd=@KayitDurumlariIdd WHERE Idd=@Idd";
			try
			{
				if (!PropX.WebDbBaglandi)
					glblDbase.ConnectToTheWebDatabase();
				foreach (SqlConnection con in new SqlConnection[] { glblDbMsSQL.conDbFirm, glblDbase.conDbWeb })
				{
					CheckTable(con);
					SqlCommand cmd = new SqlCommand(sql, con);
					cmd.Parameters.AddWithValue("@KayitDurumlariIdd", ((int)kayitDurumu).ToString());
					cmd.Parameters.AddWithValue("@Idd", isEmriIdd);
					cmd.ExecuteNonQuery();
				}
				return true;
			}
			catch (Exception ex)
			{
				SetError("[HATA IsEmri-UPD-1] : ", ex, sql);
				return false;
			}
		}

		/// <summary>
		/// Creates the work-order table in the connection's catalog when it is missing, without
		/// asking: the import and the hand-held server run unattended.
		/// </summary>
		private static void CheckTable(SqlConnection con)
		{
			SqlCommand cmd = new SqlCommand("SELECT name FROM sysobjects WHERE name=@name", con);
			cmd.Parameters.AddWithValue("@name", IsEmri.TableName);
			if (cmd.ExecuteScalar() == null)
				new SqlCommand(CreateTable(), con).ExecuteNonQuery();
		}

		private static void SetError(string code, Exception ex, string sql)
		{
			IsEmri.ERROR_HOLDER = code + ex.Message + " SQL : " + sql;
			GlblFuncs.SaveToErrorLog(IsEmri.ERROR_HOLDER);
		}

		/// <summary>
		/// The work-order table, the same in the web and the firm catalog. A new work order is
		/// open (NormalAcikIs) unless the web site says otherwise.
		/// </summary>
		public static String CreateTable()
		{
			String sql = "";
			sql += "CREATE TABLE " + IsEmri.TableName + " (";
			sql += "Idd INTEGER NOT NULL,";
			sql += "Tarih VARCHAR(20),";
			sql += "FirmaIdd INTEGER,";
			sql += "FirmaHizmetNoktasiIdd INTEGER,";
			sql += "CitOperasyonTuruIdd INTEGER,";
			sql += "Aciklama VARCHAR(255),";
			sql += "KayitDurumlariIdd INTEGER NOT NULL DEFAULT " + (int)KayitDurumlari.kayitDurumlari1.NormalAcikIs + ",";
			sql += "CONSTRAINT NDX_IsEmri PRIMARY KEY (Idd)";
			sql += ");";
			return sql;
		}
	}
}
