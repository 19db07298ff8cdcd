namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct KX
	{
		public static string[] holderx = new string[26];
	}
}
