namespace Agency
{
	/// <summary>
	/// Table firmalar: the customer firms (cari) the couriers serve, listed to the CIT couriers'
	/// hand-helds.
	/// </summary>
	public struct Firma
	{
		public const string TableName = "firmalar";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
