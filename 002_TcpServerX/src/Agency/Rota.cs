namespace Agency
{
	/// <summary>
	/// Table rota: the routes, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct Rota
	{
		public const string TableName = "rota";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
