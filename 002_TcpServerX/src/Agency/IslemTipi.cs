namespace Agency
{
	/// <summary>
	/// Table islemtipi: the transaction types, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct IslemTipi
	{
		public const string TableName = "islemtipi";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
