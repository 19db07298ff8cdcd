namespace QnSy
{
	/// <summary>
	/// Program settings. Every field is static, so all forms and the servers share one copy.
	/// glblUserStart.StartGlobalInitials loads them from the appSettings of the program's config
	/// file, one key per field name; the sender fields are replaced by the cargo settings row
	/// (glblKargoGonderisi.SetGlobalVars).
	/// </summary>
	public struct PropX
	{
		public static string DataSourceIpOrName = "";
		public static string FirmName = "";
		public static string WebDbName = "";
		public static string ConnectionString = "";
		public static int ServerPort = 0;

		public static int LogoFirmId = 0;
		public static string LogoFirmNo = "";
		public static string LogoFirmSeason = "";
		public static string LogoGoVersiyon = "";
		public static string SeriName = "";

		public static string PrintType = "Print";
		public static string AllowMultiPrinter = "NO";
		public static int RefreshSeconds = 0;
		public static string AutoStart = "NO";
		public static string IsEmriSenkronuYap = "0";
		public static bool WebDbBaglandi = false;
		public static bool TraceCode = false;

		public static string SoapUrl = "";
		public static string TestFile = "";
		public static string DefaultGram = "";
		public static string DefaultDesi = "";

		public static string MusteriNo = "";
		public static string AdUnvan = "";
		public static string PostaCekiNo = "";
		public static string Il = "";
		public static string Ilce = "";
		public static string Adres1 = "";
		public static string Adres2 = "";
		public static string Adres3 = "";
		public static string IlKodu = "";
		public static string IlceKodu = "";
	}
}
