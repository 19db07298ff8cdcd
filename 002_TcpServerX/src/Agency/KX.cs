namespace Agency
{
	/// <summary>
	/// holderx[0] carries the Idd of the operation row ServerFunc.LoadTheHoldersNEW builds in
	/// Operations; the older LoadTheHolders fills all 26 slots.
	/// </summary>
	public struct KX
	{
		public static string[] holderx = new string[26];
	}
}
