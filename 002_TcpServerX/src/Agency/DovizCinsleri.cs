namespace Agency
{
	/// <summary>
	/// Table dovizcinsleri: the currencies, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct DovizCinsleri
	{
		public const string TableName = "dovizcinsleri";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
