using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct Sube
	{
		public static string ERROR_HOLDER = "";
	}
}
