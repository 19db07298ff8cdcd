using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct Firma
	{
		public static string ERROR_HOLDER = "";
	}
}
