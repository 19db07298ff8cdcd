namespace Agency
{
	/// <summary>
	/// A product group of the grup table: Yazdirilabilir "0" keeps its products off the order
	/// ticket; PrinterName is the ticket's printer ("" the default printer).
	/// </summary>
	public struct Grup
	{
		public const string TableName = "grup";
		public const string PrimaryCol = "Idd";

		public static string Idd = "";
		public static string Adi = "";
		public static string Yazdirilabilir = "";
		public static string PrinterName = "";

		public static string ERROR_HOLDER = "";
	}
}
