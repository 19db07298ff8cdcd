using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblYerKisi
	{
		public static bool UpdateEtiketInfo(string a, string b, string c) { throw new NotImplementedException(); }
	}
}
