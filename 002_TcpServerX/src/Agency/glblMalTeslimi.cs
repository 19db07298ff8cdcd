using System;
using System.Data.SqlClient;
using QnSy;
using TcpServerX;

namespace Agency
{
	public class glblMalTeslimi
	{
		private static readonly string[] Kolonlar = { "BelgeNo", "IsEmriIdd", "FirmaIdd", "FirmaHizmetNoktasiIdd",
			"PersonelIdd", "CitOperasyonTuruIdd", "DovizCinsleriIdd", "BeyanDeger", "SigortaDeger", "HizmetFiyati",
			"KayitDurumlariIdd", "TeslimAlmaTarihi", "TeslimEtmeTarihi", "BeklemeNedeniIdd", "Aciklama" };

		public static void ClearInfo()
		{
			MalTeslimi.ERROR_HOLDER = "";
			MalTeslimi.BelgeIdd = "";
			MalTeslimi.BelgeNo = "";
			MalTeslimi.IsEmriIdd = "";
			MalTeslimi.FirmaIdd = "";
			MalTeslimi.FirmaHizmetNoktasiIdd = "";
			MalTeslimi.PersonelIdd = "";
			MalTeslimi.CitOperasyonTuruIdd = "";
			MalTeslimi.DovizCinsleriIdd = "";
			MalTeslimi.BeyanDeger = "";
			MalTeslimi.SigortaDeger = "";
			MalTeslimi.HizmetFiyati = "";
			MalTeslimi.KayitDurumlariIdd = "";
			MalTeslimi.TeslimAlmaTarihi = "";
			MalTeslimi.TeslimEtmeTarihi = "";
			MalTeslimi.BeklemeNedeniIdd = "";
			MalTeslimi.Aciklama = "";
		}

		/// <summary>
		/// Reads the header: fields[0] is the action word, fields[1..16] are the document's fields in
		/// the order of MalTeslimi. A shorter header throws, so nothing is saved.
		/// </summary>
		public static void SetObject(string[] fields)
		{
			MalTeslimi.ERROR_HOLDER = "";
			MalTeslimi.BelgeIdd = fields[1];
			MalTeslimi.BelgeNo = fields[2];
			MalTeslimi.IsEmriIdd = fields[3];
			MalTeslimi.FirmaIdd = fields[4];
			MalTeslimi.FirmaHizmetNoktasiIdd = fields[5];
			MalTeslimi.PersonelIdd = fields[6];
			MalTeslimi.CitOperasyonTuruIdd = fields[7];
			MalTeslimi.DovizCinsleriIdd = fields[8];
			MalTeslimi.BeyanDeger = fields[9];
			MalTeslimi.SigortaDeger = fields[10];
			MalTeslimi.HizmetFiyati = fields[11];
			MalTeslimi.KayitDurumlariIdd = fields[12];
			MalTeslimi.TeslimAlmaTarihi = fields[13];
			MalTeslimi.TeslimEtmeTarihi = fields[14];
			MalTeslimi.BeklemeNedeniIdd = fields[15];
			MalTeslimi.Aciklama = fields[16];
		}

		/// <summary>
		/// An empty pickup date becomes now, and an empty declared or insured value 0.
		/// </summary>
		public static void SetDefaultValues()
		{
			MalTeslimi.ERROR_HOLDER = "";
			if (MalTeslimi.TeslimAlmaTarihi.Length < 1)
				MalTeslimi.TeslimAlmaTarihi = glblFunc.GetCurrentDate() + " " + glblFunc.GetCurrentTime();
			if (MalTeslimi.BeyanDeger.Length < 1)
				MalTeslimi.BeyanDeger = "0";
			if (MalTeslimi.SigortaDeger.Length < 1)
				MalTeslimi.SigortaDeger = "0";
		}

		/// <summary>
		/// The service fee of a pickup, into HizmetFiyati: the operation type's (CitOperasyonTuruIdd)
		/// Fiyat, plus its BeyanDegerYuzdesi per cent of the declared value BeyanDeger, plus its
		/// SigortaDegerYuzdesi per cent of the insured value SigortaDeger, rounded to 2 decimals. For
		/// example Fiyat 50, 0,1 % of 100000 and 0,05 % of 80000 give 190. An operation type not in
		/// the table gives 0, like a tariff without a matching band. A value that is no number throws.
		/// </summary>
		public static void HizmetFiyatiniHesapla()
		{
			MalTeslimi.ERROR_HOLDER = "";
			double beyanDeger = Convert.ToDouble(MalTeslimi.BeyanDeger);
			double sigortaDeger = Convert.ToDouble(MalTeslimi.SigortaDeger);
			double fiyat = 0;

			glblTablo.CheckTable(CitOperasyonTuru.TableName, glblCitOperasyonTuru.CreateTable());
			SqlCommand cmd = new SqlCommand("SELECT Fiyat, BeyanDegerYuzdesi, SigortaDegerYuzdesi FROM "
				+ CitOperasyonTuru.TableName + " WHERE Idd = @Idd", glblDbMsSQL.conDbFirm);
			cmd.Parameters.AddWithValue("@Idd", MalTeslimi.CitOperasyonTuruIdd);
			using (SqlDataReader dr = cmd.ExecuteReader())
			{
				if (dr.Read())
					fiyat = Convert.ToDouble(dr["Fiyat"])
						+ beyanDeger * Convert.ToDouble(dr["BeyanDegerYuzdesi"]) / 100
						+ sigortaDeger * Convert.ToDouble(dr["SigortaDegerYuzdesi"]) / 100;
			}
			MalTeslimi.HizmetFiyati = Math.Round(fiyat, 2).ToString();
		}

		/// <summary>
		/// Saves the document under a new BelgeIdd. False, with ERROR_HOLDER set, when it fails.
		/// </summary>
		public static bool SaveInfo()
		{
			MalTeslimi.BelgeIdd = glblTablo.SaveInfo(MalTeslimi.TableName, CreateTable(), ref MalTeslimi.ERROR_HOLDER, Kolonlar,
				new object[] { MalTeslimi.BelgeNo, MalTeslimi.IsEmriIdd, MalTeslimi.FirmaIdd, MalTeslimi.FirmaHizmetNoktasiIdd,
					MalTeslimi.PersonelIdd, MalTeslimi.CitOperasyonTuruIdd, MalTeslimi.DovizCinsleriIdd,
					Convert.ToDouble(MalTeslimi.BeyanDeger), Convert.ToDouble(MalTeslimi.SigortaDeger),
					Convert.ToDouble(MalTeslimi.HizmetFiyati), MalTeslimi.KayitDurumlariIdd, MalTeslimi.TeslimAlmaTarihi,
					MalTeslimi.TeslimEtmeTarihi, MalTeslimi.BeklemeNedeniIdd, MalTeslimi.Aciklama });
			return MalTeslimi.BelgeIdd.Length > 0;
		}

		/// <summary>
		/// Records the delivery of document BelgeIdd: its status (KayitDurumlariIdd, set by the
		/// caller), the delivery date (now when the header leaves it empty), the delay reason and the
		/// note. False when no document has that Idd or the update fails.
		/// </summary>
		public static bool UpdateTeslimEtmeInfoFromPalm()
		{
			MalTeslimi.ERROR_HOLDER = "";
			if (MalTeslimi.TeslimEtmeTarihi.Length < 1)
				MalTeslimi.TeslimEtmeTarihi = glblFunc.GetCurrentDate() + " " + glblFunc.GetCurrentTime();
			string sql = "UPDATE " + MalTeslimi.TableName + " SET KayitDurumlariIdd = @KayitDurumlariIdd,"
				+ " TeslimEtmeTarihi = @TeslimEtmeTarihi, BeklemeNedeniIdd = @BeklemeNedeniIdd, Aciklama = @Aciklama"
				+ " WHERE Idd = @Idd";
			try
			{
				glblTablo.CheckTable(MalTeslimi.TableName, CreateTable());
				SqlCommand cmd = new SqlCommand(sql, glblDbMsSQL.conDbFirm);
				cmd.Parameters.AddWithValue("@KayitDurumlariIdd", MalTeslimi.KayitDurumlariIdd);
				cmd.Parameters.AddWithValue("@TeslimEtmeTarihi", MalTeslimi.TeslimEtmeTarihi);
				cmd.Parameters.AddWithValue("@BeklemeNedeniIdd", MalTeslimi.BeklemeNedeniIdd);
				cmd.Parameters.AddWithValue("@Aciklama", MalTeslimi.Aciklama);
				cmd.Parameters.AddWithValue("@Idd", MalTeslimi.BelgeIdd);
				return cmd.ExecuteNonQuery() > 0;
			}
			catch (Exception ex)
			{
				MalTeslimi.ERROR_HOLDER = "[HATA MalTeslimi-UPD-1] : " + ex.Message + " SQL : " + sql;
				GlblFuncs.SaveToErrorLog(MalTeslimi.ERROR_HOLDER);
				return false;
			}
		}

		/// <summary>
		/// SEROTONIN_GET_MALTESLIMI_IRSALIYE_LIST: the documents in the given status.
		/// </summary>
		public static string GetInfoList(string kayitDurumlariIdd)
		{
			return glblTablo.GetInfoList(MalTeslimi.TableName, CreateTable(), ref MalTeslimi.ERROR_HOLDER,
				"KayitDurumlariIdd", kayitDurumlariIdd);
		}

		/// <summary>
		/// SEROTONIN_GET_MALTESLIMI_IRSALIYE_INFO: the document with this BelgeIdd.
		/// </summary>
		public static string GetInfoStr(string belgeIdd)
		{
			return glblTablo.GetInfoStr(MalTeslimi.TableName, CreateTable(), ref MalTeslimi.ERROR_HOLDER, belgeIdd);
		}

		public static string CreateTable()
		{
			return "CREATE TABLE malteslimi (Idd INTEGER NOT NULL, BelgeNo VARCHAR(30), IsEmriIdd VARCHAR(30),"
				+ " FirmaIdd VARCHAR(30), FirmaHizmetNoktasiIdd VARCHAR(30), PersonelIdd VARCHAR(30),"
				+ " CitOperasyonTuruIdd VARCHAR(30), DovizCinsleriIdd VARCHAR(30), BeyanDeger FLOAT, SigortaDeger FLOAT,"
				+ " HizmetFiyati FLOAT, KayitDurumlariIdd VARCHAR(30), TeslimAlmaTarihi VARCHAR(30),"
				+ " TeslimEtmeTarihi VARCHAR(30), BeklemeNedeniIdd VARCHAR(30), Aciklama VARCHAR(255),"
				+ " CONSTRAINT NDX_MalTeslimi PRIMARY KEY (Idd))";
		}
	}
}
