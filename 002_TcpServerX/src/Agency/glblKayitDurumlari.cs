using System;
using System.Data.SqlClient;
using TcpServerX;

namespace Agency
{
	public class glblKayitDurumlari
	{
		/// <summary>
		/// The statuses for the hand-held: "OK_MULTI_LIST|" and one "Idd;Adi;|" a status, or ""
		/// on failure (KayitDurumlari.ERROR_HOLDER tells why). The table is created and seeded when
		/// it is missing.
		/// </summary>
		public static string GetInfoList()
		{
			KayitDurumlari.ERROR_HOLDER = "";
			string sql = "SELECT Idd,Adi FROM " + KayitDurumlari.TableName + " ORDER BY Idd";
			try
			{
				if (!glblDbMsSQL.CheckForTableGlobal(KayitDurumlari.TableName, 0))
					glblDbMsSQL.ExecuteSql(0, CreateTable());
				return glblIsEmri.GetMultiList(glblIsEmri.GetRows(new SqlCommand(sql, glblDbMsSQL.conDbFirm)));
			}
			catch (Exception ex)
			{
				KayitDurumlari.ERROR_HOLDER = "[HATA KayitDurumlari-LST-1] : " + ex.Message + " SQL : " + sql;
				GlblFuncs.SaveToErrorLog(KayitDurumlari.ERROR_HOLDER);
				return "";
			}
		}

		/// <summary>
		/// The status table with one row for each value of kayitDurumlari1, its Idd that value.
		/// </summary>
		public static String CreateTable()
		{
			String sql = "";
			sql += "CREATE TABLE " + KayitDurumlari.TableName + " (";
			sql += "Idd INTEGER NOT NULL,";
			sql += "Adi VARCHAR(255) NOT NULL,";
			sql += "CONSTRAINT NDX_KayitDurumlari PRIMARY KEY (Idd)";
			sql += ");";
			sql += "INSERT INTO " + KayitDurumlari.TableName + " (Idd,Adi) VALUES (" + (int)KayitDurumlari.kayitDurumlari1.NormalAcikIs + ",'Normal Açık İş');";
			sql += "INSERT INTO " + KayitDurumlari.TableName + " (Idd,Adi) VALUES (" + (int)KayitDurumlari.kayitDurumlari1.OdendiTamamlanmis + ",'Ödendi, Tamamlanmış');";
			sql += "INSERT INTO " + KayitDurumlari.TableName + " (Idd,Adi) VALUES (" + (int)KayitDurumlari.kayitDurumlari1.OdendiKismenYapilmis + ",'Ödendi, Kısmen Yapılmış');";
			return sql;
		}
	}
}
