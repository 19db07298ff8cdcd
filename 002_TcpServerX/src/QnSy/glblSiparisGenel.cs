namespace QnSy
{
	/// <summary>
	/// Reads one order record. The fields, in the order ServerFunc uses them:
	/// 0 Action;1 StokKodu;2 Depo;3 DepoGiris;4 KasaBankaPersonel;5 CariKodu;6 BirimFiyat;7 Miktar;
	/// 8 Tutar;9 Aciklama;10 Indirim;11 Vergi;12 Odeme;13 StokAdi;14 CariAdi;15 EskiBakiye;
	/// 16 YeniBakiye;17 GenelToplam;18 TotToplamIndirim;19 TotStok;20 TotKdv;21 TotNet;
	/// 22 ToplamIndirimTutari;23 KdvTutar;24 ToplamKdvli;25 SatirIndirimTutari;
	/// 26 GenelIndirimYuzdesi;27 SatirIndirimYuzdesi.
	/// DepoGiris (the receiving warehouse) is read only for a warehouse transfer. A quantity change
	/// is 0 Action;1 SiparisId (the order line's record number);2 Miktar. A shorter record throws
	/// IndexOutOfRangeException after the earlier fields are set.
	/// </summary>
	public class glblSiparisGenel
	{
		public static void SetSiparisObject(string[] strInfo)
		{
			SiparisGenel.Action = strInfo[0];
			SiparisGenel.StokKodu = strInfo[1];
			SiparisGenel.Depo = strInfo[2];
			SiparisGenel.KasaBankaPersonel = strInfo[4];
			SiparisGenel.CariKodu = strInfo[5];
			SiparisGenel.BirimFiyat = strInfo[6];
			SiparisGenel.Miktar = strInfo[7];
			SiparisGenel.Tutar = strInfo[8];
			SiparisGenel.Aciklama = strInfo[9];
			SiparisGenel.Indirim = strInfo[10];
			SiparisGenel.Vergi = strInfo[11];
			SiparisGenel.Odeme = strInfo[12];
			SiparisGenel.StokAdi = strInfo[13];
			SiparisGenel.CariAdi = strInfo[14];
			SiparisGenel.EskiBakiye = strInfo[15];
			SiparisGenel.YeniBakiye = strInfo[16];
			SiparisGenel.GenelToplam = strInfo[17];
			SiparisGenel.TotToplamIndirim = strInfo[18];
			SiparisGenel.TotStok = strInfo[19];
			SiparisGenel.TotKdv = strInfo[20];
			SiparisGenel.TotNet = strInfo[21];
			SiparisGenel.ToplamIndirimTutari = strInfo[22];
			SiparisGenel.KdvTutar = strInfo[23];
			SiparisGenel.ToplamKdvli = strInfo[24];
			SiparisGenel.SatirIndirimTutari = strInfo[25];
			SiparisGenel.GenelIndirimYuzdesi = strInfo[26];
			SiparisGenel.SatirIndirimYuzdesi = strInfo[27];
		}

		public static void SetDepoSevkObject(string[] strInfo)
		{
			SetSiparisObject(strInfo);
			SiparisGenel.DepoGiris = strInfo[3];
		}

		public static void SetSiparisUpdateObject(string[] strInfo)
		{
			SiparisGenel.Action = strInfo[0];
			SiparisGenel.SiparisId = strInfo[1];
			SiparisGenel.Miktar = strInfo[2];
		}

		/// <summary>
		/// Every record field back to "". Flg and SiparisId, the desktop search's pick, stay.
		/// </summary>
		public static void ClearInfo()
		{
			SiparisGenel.Action = "";
			SiparisGenel.StokKodu = "";
			SiparisGenel.Depo = "";
			SiparisGenel.DepoGiris = "";
			SiparisGenel.KasaBankaPersonel = "";
			SiparisGenel.CariKodu = "";
			SiparisGenel.BirimFiyat = "";
			SiparisGenel.Miktar = "";
			SiparisGenel.Tutar = "";
			SiparisGenel.Aciklama = "";
			SiparisGenel.Indirim = "";
			SiparisGenel.Vergi = "";
			SiparisGenel.Odeme = "";
			SiparisGenel.StokAdi = "";
			SiparisGenel.CariAdi = "";
			SiparisGenel.EskiBakiye = "";
			SiparisGenel.YeniBakiye = "";
			SiparisGenel.GenelToplam = "";
			SiparisGenel.TotToplamIndirim = "";
			SiparisGenel.TotStok = "";
			SiparisGenel.TotKdv = "";
			SiparisGenel.TotNet = "";
			SiparisGenel.ToplamIndirimTutari = "";
			SiparisGenel.KdvTutar = "";
			SiparisGenel.ToplamKdvli = "";
			SiparisGenel.SatirIndirimTutari = "";
			SiparisGenel.GenelIndirimYuzdesi = "";
			SiparisGenel.SatirIndirimYuzdesi = "";
		}
	}
}
