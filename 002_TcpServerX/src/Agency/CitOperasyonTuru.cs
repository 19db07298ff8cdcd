namespace Agency
{
	/// <summary>
	/// Table citoperasyonturu: the CIT operation types, with the prices
	/// glblMalTeslimi.HizmetFiyatiniHesapla reads, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct CitOperasyonTuru
	{
		public const string TableName = "citoperasyonturu";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
