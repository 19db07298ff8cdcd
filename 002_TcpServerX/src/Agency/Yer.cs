namespace Agency
{
	/// <summary>
	/// The places (tables, or people with a tab) of the yerkisi table. YerToplu is what GET_YER
	/// answers, built by glblYerKisi.SetYerToplu.
	/// </summary>
	public struct Yer
	{
		public const string TableName = "yerkisi";
		public const string PrimaryCol = "Idd";

		public static string YerToplu = "";

		public static string ERROR_HOLDER = "";
	}
}
