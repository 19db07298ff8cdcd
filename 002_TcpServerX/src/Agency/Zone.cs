namespace Agency
{
	/// <summary>
	/// Table zone: the zones, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct Zone
	{
		public const string TableName = "zone";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
