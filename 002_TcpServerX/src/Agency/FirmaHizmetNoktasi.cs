namespace Agency
{
	/// <summary>
	/// Table firmahizmetnoktasi: the firms' service points, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct FirmaHizmetNoktasi
	{
		public const string TableName = "firmahizmetnoktasi";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
