namespace Agency
{
	/// <summary>
	/// A product of the urun table, with the name of its group (grup).
	/// </summary>
	public struct GoodX
	{
		public const string TableName = "urun";
		public const string PrimaryCol = "Idd";

		public static string Idd = "";
		public static string Adi = "";
		public static string Barkod = "";
		public static string FiyatSatis = "";
		public static string Olcu = "";
		public static string GrupIdd = "";
		public static string GrupAdi = "";

		public static string ERROR_HOLDER = "";
	}
}
