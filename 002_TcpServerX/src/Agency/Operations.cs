namespace Agency
{
	/// <summary>
	/// One row of the operations table: an order line (IslemTuru "Satis", sts 19) or a payment or
	/// discount (IslemTuru "Odeme", sts 49) of a place (YerKisiAdi). A place's rows with Durum "1"
	/// are its open bill, all under one SesId; closing the place sets their Durum to "0". Built by
	/// ServerFunc.LoadTheHoldersNEW, the Idd in KX.holderx[0], saved by glblOperatios.SaveInfo.
	/// </summary>
	public struct Operations
	{
		public const string TableName = "operations";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
		public static string YerKisiId = "";
		public static string YerKisiAdi = "";
		public static string IslemTarihi = "";
		public static string IslemSaati = "";
		public static string Durum = "";
		public static string KullaniciIdd = "";
		public static string KullaniciAdiSoyadi = "";
		public static string AciklamaSatir = "";
		public static string SesId = "";
		public static string DepartmanId = "";
		public static string KisiSayisi = "";
		public static string KartTipi = "";
		public static string KarsiKartTipi = "";
		public static string IslemTuru = "";
		public static string UrunId = "";
		public static string UrunAdi = "";
		public static string Fiyat = "";
		public static string Adet = "";
		public static string Toplam = "";
		public static string HedefDepoAdi = "";
		public static string t10 = "";
		public static string t11 = "";
		public static string Tips = "";
		public static string orgProdUnit = "";
		public static string usedProdUnit = "";
		public static string sts = "";
		public static string Alternatif = "";
		public static string Indirim = "";
		public static string Aciklama = "";
	}
}
