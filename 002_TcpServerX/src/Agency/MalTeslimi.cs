using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct MalTeslimi
	{
		public static string ERROR_HOLDER = "";
		public static string BelgeIdd = "";
		public static string BelgeNo = "";
		public static string IsEmriIdd = "";
		public static string KayitDurumlariIdd = "";
	}
}
