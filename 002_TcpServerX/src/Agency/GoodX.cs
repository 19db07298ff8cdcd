using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct GoodX
	{
		public static string Idd = "";
		public static string FiyatSatis = "";
		public static string Olcu = "";
		public static string GrupIdd = "";
		public static string GrupAdi = "";
		public static string ERROR_HOLDER = "";
	}
}
