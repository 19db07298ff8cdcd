namespace Agency
{
	/// <summary>
	/// Table sube: the branches, listed to the CIT couriers' hand-helds.
	/// </summary>
	public struct Sube
	{
		public const string TableName = "sube";
		public const string PrimaryCol = "Idd";

		public static string ERROR_HOLDER = "";
	}
}
