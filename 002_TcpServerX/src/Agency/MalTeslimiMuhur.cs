namespace Agency
{
	/// <summary>
	/// One seal of a pickup (table malteslimimuhur): a ":MUHUR:" line "x;MuhurNo" of
	/// SEROTONIN_INSERT_CIT, stored under its document's BelgeIdd and BelgeNo.
	/// </summary>
	public struct MalTeslimiMuhur
	{
		public const string TableName = "malteslimimuhur";
		public const string PrimaryCol = "Idd";

		public static string Idd = "";
		public static string BelgeIdd = "";
		public static string BelgeNo = "";
		public static string MuhurNo = "";

		public static string ERROR_HOLDER = "";
	}
}
