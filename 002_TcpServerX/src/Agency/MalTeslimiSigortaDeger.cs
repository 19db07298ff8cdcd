namespace Agency
{
	/// <summary>
	/// One insured value of a pickup (table malteslimisigortadeger): a ":SIGORTA:" line "x;DovizCinsleriIdd;Tutar"
	/// of SEROTONIN_INSERT_CIT, stored under its document's BelgeIdd.
	/// </summary>
	public struct MalTeslimiSigortaDeger
	{
		public const string TableName = "malteslimisigortadeger";
		public const string PrimaryCol = "Idd";

		public static string Idd = "";
		public static string BelgeIdd = "";
		public static string DovizCinsleriIdd = "";
		public static string Tutar = "";

		public static string ERROR_HOLDER = "";
	}
}
