namespace QnSy
{
	/// <summary>
	/// One line of an order, dispatch note, warehouse transfer or invoice as a hand-held sends it
	/// (filled by glblSiparisGenel from one ';'-split record), and the order the desktop search
	/// picked (Flg, SiparisId). For Logo, CariKodu is the customer's CLCARD LOGICALREF, StokKodu the
	/// item's LOGICALREF and Depo the warehouse number.
	/// </summary>
	public struct SiparisGenel
	{
		public static string Action = "";
		public static string StokKodu = "";
		public static string Depo = "";
		public static string DepoGiris = "";
		public static string KasaBankaPersonel = "";
		public static string CariKodu = "";
		public static string BirimFiyat = "";
		public static string Miktar = "";
		public static string Tutar = "";
		public static string Aciklama = "";
		public static string Indirim = "";
		public static string Vergi = "";
		public static string Odeme = "";
		public static string StokAdi = "";
		public static string CariAdi = "";
		public static string EskiBakiye = "";
		public static string YeniBakiye = "";
		public static string GenelToplam = "";
		public static string TotToplamIndirim = "";
		public static string TotStok = "";
		public static string TotKdv = "";
		public static string TotNet = "";
		public static string ToplamIndirimTutari = "";
		public static string KdvTutar = "";
		public static string ToplamKdvli = "";
		public static string SatirIndirimTutari = "";
		public static string GenelIndirimYuzdesi = "";
		public static string SatirIndirimYuzdesi = "";

		public static string SiparisId = "";

		public static bool Flg = false;
		public static string ERROR_HOLDER = "";
	}
}
