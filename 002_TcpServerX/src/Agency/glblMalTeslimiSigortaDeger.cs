using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblMalTeslimiSigortaDeger
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static void SetObject(string[] fields, string belgeIdd) { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
	}
}
