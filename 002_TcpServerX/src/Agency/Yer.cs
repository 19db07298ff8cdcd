using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct Yer
	{
		public static string YerToplu = "";
		public static string ERROR_HOLDER = "";
	}
}
