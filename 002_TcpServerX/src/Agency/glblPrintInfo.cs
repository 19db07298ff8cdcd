using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblPrintInfo
	{
		public static void PrintValues() { throw new NotImplementedException(); }
	}
}
