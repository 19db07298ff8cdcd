namespace Agency
{
	/// <summary>
	/// The slip glblPrintInfo.PrintValues prints: the title lines (Header), the caption/value pairs
	/// under them (HeadObjectsLabels[i] + HeadObjects[i]), the column headings (InfoLabel rows) and
	/// the body (Info rows; a row whose first cell is null is left out), then the footer pairs
	/// (BottomLabel[i] + Bottom[i]). The caller allocates every array before printing.
	/// </summary>
	public struct PrintX
	{
		public static string[] Header = new string[0];
		public static string[] HeadObjectsLabels = new string[0];
		public static string[] HeadObjects = new string[0];
		public static string[,] InfoLabel = new string[0, 0];
		public static string[,] Info = new string[0, 0];
		public static string[] BottomLabel = new string[0];
		public static string[] Bottom = new string[0];
	}
}
