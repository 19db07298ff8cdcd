using System;
using System.Windows.Forms;

namespace Logo
{
	// PLACEHOLDER: written for real by its issue.
	public class glblLogoFaturaSatir
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static void LoadFaturaInfoLogoLines(int row) { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
	}
}
