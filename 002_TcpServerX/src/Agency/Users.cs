namespace Agency
{
	/// <summary>
	/// A hand-held user (waiter) of the table service, from the users table.
	/// </summary>
	public struct Users
	{
		public const string TableName = "users";
		public const string PrimaryCol = "Idd";

		public static string UserId = "";
		public static string UserName = "";
		public static string Name = "";
		public static string Surname = "";
		public static string UserLevel = "";
		public static string DepartmanId = "";

		public static string ERROR_HOLDER = "";
	}
}
