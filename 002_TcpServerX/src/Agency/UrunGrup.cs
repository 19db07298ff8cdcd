using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct UrunGrup
	{
		public static string ERROR_HOLDER = "";
	}
}
