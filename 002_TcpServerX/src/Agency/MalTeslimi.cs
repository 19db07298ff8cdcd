namespace Agency
{
	/// <summary>
	/// One goods hand-over document of the CIT couriers (table malteslimi): the pickup
	/// (SEROTONIN_INSERT_CIT) and its delivery (SEROTONIN_UPDATE_CIT_TESLIM_ALMA). The hand-held's
	/// header "ACTION;f1;...;f16" carries the fields below from BelgeIdd to Aciklama in this order,
	/// the order of the table's columns, so a record read with GetInfoStr ("OK_LIST;f1;...;f16") goes
	/// back with its action word in front. Its seals and declared and insured values are lines of
	/// their own tables under BelgeIdd.
	/// </summary>
	public struct MalTeslimi
	{
		public const string TableName = "malteslimi";
		public const string PrimaryCol = "Idd";

		public static string BelgeIdd = "";
		public static string BelgeNo = "";
		public static string IsEmriIdd = "";
		public static string FirmaIdd = "";
		public static string FirmaHizmetNoktasiIdd = "";
		public static string PersonelIdd = "";
		public static string CitOperasyonTuruIdd = "";
		public static string DovizCinsleriIdd = "";
		public static string BeyanDeger = "";
		public static string SigortaDeger = "";
		public static string HizmetFiyati = "";
		public static string KayitDurumlariIdd = "";
		public static string TeslimAlmaTarihi = "";
		public static string TeslimEtmeTarihi = "";
		public static string BeklemeNedeniIdd = "";
		public static string Aciklama = "";

		public static string ERROR_HOLDER = "";
	}
}
