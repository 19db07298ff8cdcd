namespace Agency
{
	/// <summary>
	/// The demo's record cap: an unregistered program refuses a save once a table holds more rows.
	/// </summary>
	public struct DemoX
	{
		public static int MaxOperationsCnt = 100;
	}
}
