namespace QnSyMsg
{
	/// <summary>
	/// One row of MsQSts: a state of a user, either a session (MsQId 0, Durum "LOGIN") or the
	/// state of one MsQPool message (MsQId = its Idd) for that user.
	/// </summary>
	public struct MsQSts
	{
		public const string TableName = "MsQSts";
		public const string PrimaryCol = "Idd";

		public static string Idd = "";
		public static string UserId = "";
		public static string MsQId = "";
		public static string Durum = "";
		public static string IslemTarihi = "";
		public static string IslemSaati = "";

		public static string ERROR_HOLDER = "";
	}
}
