namespace Agency
{
	/// <summary>
	/// Table urungrup: the product groups, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct UrunGrup
	{
		public const string TableName = "urungrup";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
