using System;
using System.Collections;
using System.Data.SqlClient;
using QnSy;
using TcpServerX;

namespace Agency
{
	/// <summary>
	/// The places' bills in the operations table. A place is open from its first row until
	/// PlaceClosure; its open rows (Durum "1") share one SesId and make up its bill: the order lines
	/// (IslemTuru "Satis") less the payments and discounts (IslemTuru "Odeme", Toplam paid and
	/// Indirim taken off).
	/// </summary>
	public class glblOperatios
	{
		private static SqlConnection tablesCheckedOn = null;

		/// <summary>
		/// Creates the table service's tables that are missing, once for each opened firm
		/// connection. The server runs unattended, so nobody is asked.
		/// </summary>
		public static void CheckTables()
		{
			if (tablesCheckedOn == glblDbMsSQL.conDbFirm) return;
			CheckTable(Operations.TableName, CreateTable());
			CheckTable(Users.TableName, glblUser.CreateTable());
			CheckTable(GoodX.TableName, glblUrun.CreateTable());
			CheckTable(Grup.TableName, glblGrup.CreateTable());
			CheckTable(Yer.TableName, glblYerKisi.CreateTable());
			CheckTable(glblAntiStock.TableName, glblAntiStock.CreateTable());
			tablesCheckedOn = glblDbMsSQL.conDbFirm;
		}

		private static void CheckTable(string tableName, string createSql)
		{
			if (!glblDbMsSQL.CheckForTableGlobal(tableName, 0)) glblDbMsSQL.ExecuteSql(0, createSql);
		}

		/// <summary>
		/// Inserts the row held in Operations under the Idd in KX.holderx[0]; flgNewIdd, or an empty
		/// holderx[0], takes the next Idd of the table instead. A demo program refuses the row once the
		/// table holds more than DemoX.MaxOperationsCnt rows.
		/// </summary>
		public static bool SaveInfo(bool flgNewIdd)
		{
			CheckTables();
			if (flgNewIdd || KX.holderx[0] == null || KX.holderx[0].Length < 1)
				KX.holderx[0] = glblDbMsSQL.GetMaxRecordNo("Idd", Operations.TableName, 0);
			if (GlblFuncs.CheckIsDemoProgram() && glblDbMsSQL.GetRecordCount(Operations.TableName, 0) > DemoX.MaxOperationsCnt)
			{
				Operations.ERROR_HOLDER = "[HATA Operations-INS-2] : Bu program demodur, sınırlı kayıt sayısını aştınız.";
				GlblFuncs.SaveToErrorLog(Operations.ERROR_HOLDER);
				return false;
			}

			string sql = "INSERT INTO operations";
			sql += "(Idd,YerKisiId,YerKisiAdi,IslemTarihi,IslemSaati,Durum,KullaniciIdd,KullaniciAdiSoyadi,AciklamaSatir,SesId,DepartmanId,KisiSayisi,KartTipi,KarsiKartTipi,IslemTuru,UrunId,UrunAdi,Fiyat,Adet,Toplam,HedefDepoAdi,t10,t11,Tips,orgProdUnit,usedProdUnit,sts,Alternatif,Indirim,Aciklama)";
			sql += " VALUES(@Idd,@YerKisiId,@YerKisiAdi,@IslemTarihi,@IslemSaati,@Durum,@KullaniciIdd,@KullaniciAdiSoyadi,@AciklamaSatir,@SesId,@DepartmanId,@KisiSayisi,@KartTipi,@KarsiKartTipi,@IslemTuru,@UrunId,@UrunAdi,@Fiyat,@Adet,@Toplam,@HedefDepoAdi,@t10,@t11,@Tips,@orgProdUnit,@usedProdUnit,@sts,@Alternatif,@Indirim,@Aciklama)";
			SqlCommand cmd = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
			cmd.Parameters.AddWithValue("@Idd", KX.holderx[0]);
			cmd.Parameters.AddWithValue("@YerKisiId", Operations.YerKisiId);
			cmd.Parameters.AddWithValue("@YerKisiAdi", Operations.YerKisiAdi);
			cmd.Parameters.AddWithValue("@IslemTarihi", Operations.IslemTarihi);
			cmd.Parameters.AddWithValue("@IslemSaati", Operations.IslemSaati);
			cmd.Parameters.AddWithValue("@Durum", Operations.Durum);
			cmd.Parameters.AddWithValue("@KullaniciIdd", Operations.KullaniciIdd);
			cmd.Parameters.AddWithValue("@KullaniciAdiSoyadi", Operations.KullaniciAdiSoyadi);
			cmd.Parameters.AddWithValue("@AciklamaSatir", Operations.AciklamaSatir);
			cmd.Parameters.AddWithValue("@SesId", Operations.SesId);
			cmd.Parameters.AddWithValue("@DepartmanId", Operations.DepartmanId);
			cmd.Parameters.AddWithValue("@KisiSayisi", Operations.KisiSayisi);
			cmd.Parameters.AddWithValue("@KartTipi", Operations.KartTipi);
			cmd.Parameters.AddWithValue("@KarsiKartTipi", Operations.KarsiKartTipi);
			cmd.Parameters.AddWithValue("@IslemTuru", Operations.IslemTuru);
			cmd.Parameters.AddWithValue("@UrunId", Operations.UrunId);
			cmd.Parameters.AddWithValue("@UrunAdi", Operations.UrunAdi);
			cmd.Parameters.AddWithValue("@Fiyat", glblFunc.ConvertStringToDouble(Operations.Fiyat, 0));
			cmd.Parameters.AddWithValue("@Adet", glblFunc.ConvertStringToDouble(Operations.Adet, 0));
			cmd.Parameters.AddWithValue("@Toplam", glblFunc.ConvertStringToDouble(Operations.Toplam, 0));
			cmd.Parameters.AddWithValue("@HedefDepoAdi", Operations.HedefDepoAdi);
			cmd.Parameters.AddWithValue("@t10", Operations.t10);
			cmd.Parameters.AddWithValue("@t11", Operations.t11);
			cmd.Parameters.AddWithValue("@Tips", glblFunc.ConvertStringToDouble(Operations.Tips, 0));
			cmd.Parameters.AddWithValue("@orgProdUnit", Operations.orgProdUnit);
			cmd.Parameters.AddWithValue("@usedProdUnit", Operations.usedProdUnit);
			cmd.Parameters.AddWithValue("@sts", Operations.sts);
			cmd.Parameters.AddWithValue("@Alternatif", Operations.Alternatif);
			cmd.Parameters.AddWithValue("@Indirim", glblFunc.ConvertStringToDouble(Operations.Indirim, 0));
			cmd.Parameters.AddWithValue("@Aciklama", Operations.Aciklama);
			return ExecuteCommand(cmd, "[HATA Operations-INS-1] : ");
		}

		/// <summary>
		/// The SesId of the place's open bill, or the next free SesId when the place is not open.
		/// </summary>
		public static string GetSesIdByPlaceName(string placeName)
		{
			CheckTables();
			SqlCommand cmdR = new SqlCommand("SELECT SesId FROM operations WHERE YerKisiAdi = @YerKisiAdi AND Durum = '1'", glblDbMsSQL.conDbFirm);
			cmdR.Parameters.AddWithValue("@YerKisiAdi", placeName);
			object sesId = cmdR.ExecuteScalar();
			if (sesId != null && sesId.ToString().Length > 0) return sesId.ToString();
			return glblDbMsSQL.GetMaxRecordNo("SesId", Operations.TableName, 0);
		}

		/// <summary>
		/// What the place owes: its order lines less what was paid and taken off, in the current
		/// culture ("0" for a place that is not open). The second argument is not used.
		/// </summary>
		public static string GetBakiyeForPlace(string placeName, string x)
		{
			double[] totals = GetTotals(ReadOpenRows(placeName));
			return Math.Round(totals[0] - totals[1] - totals[2], 2).ToString();
		}

		/// <summary>
		/// The place's open rows as OK_MULTI_LIST|row|row|, each row
		/// Idd;IslemTuru;UrunId;UrunAdi;Adet;Fiyat;Toplam;Indirim;Alternatif;SesId;KisiSayisi.
		/// "" when the place has none, or on an error (then kept in Operations.ERROR_HOLDER).
		/// </summary>
		public static string GetInfoByPlaceName(string placeName)
		{
			Operations.ERROR_HOLDER = "";
			string retStr = "";
			try
			{
				ArrayList rows = ReadOpenRows(placeName);
				for (int i = 0; i < rows.Count; i++) retStr = retStr + string.Join(";", (string[])rows[i]) + "|";
			}
			catch (Exception ex)
			{
				Operations.ERROR_HOLDER = "[HATA Operations-GET-1] : " + ex.Message;
				GlblFuncs.SaveToErrorLog(Operations.ERROR_HOLDER);
				return "";
			}
			if (retStr.Length < 1) return "";
			return "OK_MULTI_LIST|" + retStr;
		}

		/// <summary>
		/// Removes the place's open bill (its open rows); the place is then free.
		/// </summary>
		public static bool DeleteInfoByPlace(string placeName)
		{
			CheckTables();
			SqlCommand cmd = new SqlCommand("DELETE FROM operations WHERE YerKisiAdi = @YerKisiAdi AND Durum = '1'", glblDbMsSQL.conDbFirm);
			cmd.Parameters.AddWithValue("@YerKisiAdi", placeName);
			return ExecuteCommand(cmd, "[HATA Operations-DEL-1] : ");
		}

		/// <summary>
		/// Closes the place: its open rows become closed (Durum "0"). The first argument is not used.
		/// </summary>
		public static bool PlaceClosure(string x, string placeName)
		{
			CheckTables();
			SqlCommand cmd = new SqlCommand("UPDATE operations SET Durum = '0' WHERE YerKisiAdi = @YerKisiAdi AND Durum = '1'", glblDbMsSQL.conDbFirm);
			cmd.Parameters.AddWithValue("@YerKisiAdi", placeName);
			return ExecuteCommand(cmd, "[HATA Operations-CLS-1] : ");
		}

		/// <summary>
		/// The cover (guest) count of the open bill SesId of the place PlaceId.
		/// </summary>
		public static bool SetKuver(string sesId, string placeId, string kisiSayisi)
		{
			CheckTables();
			SqlCommand cmd = new SqlCommand("UPDATE operations SET KisiSayisi = @KisiSayisi WHERE SesId = @SesId AND YerKisiId = @YerKisiId AND Durum = '1'", glblDbMsSQL.conDbFirm);
			cmd.Parameters.AddWithValue("@KisiSayisi", kisiSayisi);
			cmd.Parameters.AddWithValue("@SesId", sesId);
			cmd.Parameters.AddWithValue("@YerKisiId", placeId);
			return ExecuteCommand(cmd, "[HATA Operations-UPD-1] : ");
		}

		/// <summary>
		/// Prints the bill of the place's open rows: each order line, then the total, the discount,
		/// what was paid and what is left. The third argument is not used.
		/// </summary>
		public static void PrintBill(string placeName, string userName, string x)
		{
			ArrayList rows = ReadOpenRows(placeName);
			double[] totals = GetTotals(rows);
			string kisiSayisi = "";
			ArrayList lines = new ArrayList();
			for (int i = 0; i < rows.Count; i++)
			{
				string[] row = (string[])rows[i];
				if (row[10].Length > 0) kisiSayisi = row[10];
				if (row[1].Equals("Satis")) lines.Add(row);
			}

			PrintX.Header = new string[] { "HESAP" };
			PrintX.HeadObjectsLabels = new string[] { "Yer : ", "Garson : ", "Tarih : ", "Kişi Sayısı : " };
			PrintX.HeadObjects = new string[] { placeName, userName, glblFunc.GetCurrentDate() + " " + glblFunc.GetCurrentTime(), kisiSayisi };

			PrintX.InfoLabel = new string[2, 4];
			PrintX.InfoLabel[0, 0] = "Ürün Adı";
			PrintX.InfoLabel[0, 1] = "   Adet";
			PrintX.InfoLabel[0, 2] = "   Fiyat";
			PrintX.InfoLabel[0, 3] = "   Tutar";
			PrintX.InfoLabel[1, 0] = "------------";
			PrintX.InfoLabel[1, 1] = "-------";
			PrintX.InfoLabel[1, 2] = "--------";
			PrintX.InfoLabel[1, 3] = "--------";
			PrintX.Info = new string[lines.Count, 4];
			for (int i = 0; i < lines.Count; i++)
			{
				string[] row = (string[])lines[i];
				PrintX.Info[i, 0] = row[3];
				PrintX.Info[i, 1] = string.Format("{0,7}", row[4]);
				PrintX.Info[i, 2] = string.Format("{0,8:0.00}", glblFunc.ConvertStringToDouble(row[5], 0));
				PrintX.Info[i, 3] = string.Format("{0,8:0.00}", glblFunc.ConvertStringToDouble(row[6], 0));
			}

			PrintX.BottomLabel = new string[] { "TOPLAM   : ", "İNDİRİM  : ", "ÖDENEN   : ", "KALAN    : " };
			PrintX.Bottom = new string[4];
			PrintX.Bottom[0] = string.Format("{0,10:0.00}", totals[0]);
			PrintX.Bottom[1] = string.Format("{0,10:0.00}", totals[2]);
			PrintX.Bottom[2] = string.Format("{0,10:0.00}", totals[1]);
			PrintX.Bottom[3] = string.Format("{0,10:0.00}", totals[0] - totals[1] - totals[2]);
			glblPrintInfo.PrintValues();
		}

		/// <summary>
		/// The place's open rows, oldest first, each in the order of GetInfoByPlaceName's reply.
		/// </summary>
		private static ArrayList ReadOpenRows(string placeName)
		{
			CheckTables();
			ArrayList rows = new ArrayList();
			SqlCommand cmdR = new SqlCommand("SELECT * FROM operations WHERE YerKisiAdi = @YerKisiAdi AND Durum = '1' ORDER BY Idd", glblDbMsSQL.conDbFirm);
			cmdR.Parameters.AddWithValue("@YerKisiAdi", placeName);
			SqlDataReader dr = cmdR.ExecuteReader();
			try
			{
				while (dr.Read())
				{
					rows.Add(new string[] { dr["Idd"].ToString(), dr["IslemTuru"].ToString(), dr["UrunId"].ToString(), dr["UrunAdi"].ToString(),
						dr["Adet"].ToString(), dr["Fiyat"].ToString(), dr["Toplam"].ToString(), dr["Indirim"].ToString(),
						dr["Alternatif"].ToString(), dr["SesId"].ToString(), dr["KisiSayisi"].ToString() });
				}
			}
			finally
			{
				dr.Close();
			}
			return rows;
		}

		/// <summary>
		/// [0] the order lines' total, [1] what was paid, [2] what was taken off.
		/// </summary>
		private static double[] GetTotals(ArrayList rows)
		{
			double[] totals = new double[3];
			for (int i = 0; i < rows.Count; i++)
			{
				string[] row = (string[])rows[i];
				double toplam = glblFunc.ConvertStringToDouble(row[6], 0);
				if (row[1].Equals("Satis")) totals[0] += toplam;
				else totals[1] += toplam;
				totals[2] += glblFunc.ConvertStringToDouble(row[7], 0);
			}
			return totals;
		}

		private static bool ExecuteCommand(SqlCommand cmd, string errCode)
		{
			try
			{
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				Operations.ERROR_HOLDER = errCode + ex.Message + " SQL : " + cmd.CommandText;
				GlblFuncs.SaveToErrorLog(Operations.ERROR_HOLDER);
				return false;
			}
		}

		public static string CreateTable()
		{
			string sql = "";
			sql += "CREATE TABLE operations (";
			sql += "Idd INTEGER NOT NULL,";
			sql += "YerKisiId VARCHAR(30),";
			sql += "YerKisiAdi VARCHAR(100),";
			sql += "IslemTarihi VARCHAR(10),";
			sql += "IslemSaati VARCHAR(8),";
			sql += "Durum VARCHAR(2),";
			sql += "KullaniciIdd VARCHAR(30),";
			sql += "KullaniciAdiSoyadi VARCHAR(100),";
			sql += "AciklamaSatir VARCHAR(255),";
			sql += "SesId INTEGER,";
			sql += "DepartmanId VARCHAR(30),";
			sql += "KisiSayisi VARCHAR(10),";
			sql += "KartTipi VARCHAR(10),";
			sql += "KarsiKartTipi VARCHAR(10),";
			sql += "IslemTuru VARCHAR(10),";
			sql += "UrunId VARCHAR(30),";
			sql += "UrunAdi VARCHAR(100),";
			sql += "Fiyat FLOAT,";
			sql += "Adet FLOAT,";
			sql += "Toplam FLOAT,";
			sql += "HedefDepoAdi VARCHAR(100),";
			sql += "t10 VARCHAR(30),";
			sql += "t11 VARCHAR(30),";
			sql += "Tips FLOAT,";
			sql += "orgProdUnit VARCHAR(30),";
			sql += "usedProdUnit VARCHAR(30),";
			sql += "sts VARCHAR(10),";
			sql += "Alternatif VARCHAR(255),";
			sql += "Indirim FLOAT,";
			sql += "Aciklama VARCHAR(255),";
			sql += "CONSTRAINT NDX_operations PRIMARY KEY (Idd)";
			sql += ");";
			return sql;
		}
	}
}
