using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct Users
	{
		public static string UserId = "";
		public static string Name = "";
		public static string Surname = "";
		public static string UserLevel = "";
		public static string DepartmanId = "";
		public static string ERROR_HOLDER = "";
	}
}
