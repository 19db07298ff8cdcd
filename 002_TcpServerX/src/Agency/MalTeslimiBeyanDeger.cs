namespace Agency
{
	/// <summary>
	/// One declared value of a pickup (table malteslimibeyandeger): a ":BEYAN:" line "x;DovizCinsleriIdd;Tutar"
	/// of SEROTONIN_INSERT_CIT, stored under its document's BelgeIdd.
	/// </summary>
	public struct MalTeslimiBeyanDeger
	{
		public const string TableName = "malteslimibeyandeger";
		public const string PrimaryCol = "Idd";

		public static string Idd = "";
		public static string BelgeIdd = "";
		public static string DovizCinsleriIdd = "";
		public static string Tutar = "";

		public static string ERROR_HOLDER = "";
	}
}
