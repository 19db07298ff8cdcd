using System;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public struct MalTeslimiSigortaDeger
	{
		public static string Idd = "";
		public static string ERROR_HOLDER = "";
	}
}
