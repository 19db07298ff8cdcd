namespace Agency
{
	/// <summary>
	/// Which of the program's single-instance forms are open (cleared when the form closes).
	/// </summary>
	public struct FormsX
	{
		public static bool FormKargoGonderisi = false;
	}
}
