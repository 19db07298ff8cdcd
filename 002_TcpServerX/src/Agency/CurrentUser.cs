namespace Agency
{
	/// <summary>
	/// The user logged in to the desktop program (filled by glblUserGenel.CheckLogin).
	/// </summary>
	public struct CurrentUser
	{
		public static string UserId = "";
		public static string UserName = "";
		public static string UserLevel = "";
		public static string Name = "";
		public static string Surname = "";
	}
}
