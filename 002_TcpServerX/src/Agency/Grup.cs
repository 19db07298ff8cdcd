using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct Grup
	{
		public static string PrinterName = "";
		public static string Yazdirilabilir = "";
		public static string ERROR_HOLDER = "";
	}
}
