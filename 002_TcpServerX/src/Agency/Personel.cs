namespace Agency
{
	/// <summary>
	/// Table personel: the staff (couriers), listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct Personel
	{
		public const string TableName = "personel";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
