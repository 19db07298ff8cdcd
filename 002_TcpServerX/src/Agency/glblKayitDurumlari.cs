using System;

namespace Agency
{
	public class glblKayitDurumlari
	{
		/// <summary>
		/// The statuses for the hand-held, as glblTablo's list reply: one "Idd;Adi;|" a status. The
		/// table is created and seeded when it is missing.
		/// </summary>
		public static string GetInfoList()
		{
			return glblTablo.GetInfoList(KayitDurumlari.TableName, CreateTable(), ref KayitDurumlari.ERROR_HOLDER);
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
