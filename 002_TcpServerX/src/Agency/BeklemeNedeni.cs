using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct BeklemeNedeni
	{
		public static string ERROR_HOLDER = "";
	}
}
