namespace Agency
{
	/// <summary>
	/// Captions shared by every screen (the Icerik* structs hold each screen's own).
	/// </summary>
	public struct Icerik
	{
		public static string Arama = "Arama";
	}
}
