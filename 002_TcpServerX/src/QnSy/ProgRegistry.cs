namespace QnSy
{
	/// <summary>
	/// Registration state. The program runs as a demo until it is registered, and no key is valid
	/// (glblMenu.FormOfRegister refuses every key), so IsDemoProgram stays true.
	/// </summary>
	public class ProgRegistry
	{
		public class RegisterXInfo
		{
			public bool IsDemoProgram = true;
		}

		public static RegisterXInfo RegisterX = new RegisterXInfo();
	}
}
