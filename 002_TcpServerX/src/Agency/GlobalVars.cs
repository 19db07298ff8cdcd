namespace Agency
{
	/// <summary>
	/// Named values in the firm catalog that every unit working on it sees, such as the busy
	/// marker of the work-order import ("IsEmriWebAktarim").
	/// </summary>
	public struct GlobalVars
	{
		public const string TableName = "qnsy_GlobalVars";

		public static string ERROR_HOLDER = "";
	}
}
