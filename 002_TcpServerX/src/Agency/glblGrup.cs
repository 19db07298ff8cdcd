using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblGrup
	{
		public static string GetInfo(string idd) { throw new NotImplementedException(); }
	}
}
