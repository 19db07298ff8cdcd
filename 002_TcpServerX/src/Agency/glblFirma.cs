using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblFirma
	{
		public static string GetOnlyCariList() { throw new NotImplementedException(); }
	}
}
