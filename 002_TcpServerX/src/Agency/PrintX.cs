namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct PrintX
	{
		public static string[] Header, HeadObjects, HeadObjectsLabels, Bottom, BottomLabel;
		public static string[,] Info, InfoLabel;
	}
}
