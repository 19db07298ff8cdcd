namespace Agency
{
	/// <summary>
	/// Shared search state of the list readers (glblLogoFirm, glblLogoAmbar, glblMikroSearch ...):
	/// SqlString replaces the default query when set, each filter is appended once and reset, and
	/// the rows land in Results[row, col], ending at the first null cell.
	/// </summary>
	public struct SearchHolder
	{
		public static string SqlString = "";
		public static string SqlViewName = "";
		public static string FilterString = "";
		public static string FilterString2 = "";
		public static string[,] Results = new string[200, 200];

		public static string ERROR_HOLDER = "";
	}
}
