namespace Agency
{
	/// <summary>
	/// Table beklemenedeni: the reasons for a delay, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct BeklemeNedeni
	{
		public const string TableName = "beklemenedeni";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
