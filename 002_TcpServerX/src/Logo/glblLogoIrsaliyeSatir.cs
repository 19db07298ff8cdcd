using System;
using System.Windows.Forms;

namespace Logo
{
	// PLACEHOLDER: written for real by its issue.
	public class glblLogoIrsaliyeSatir
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static void LoadIrsaliyeInfoLogoLines(int row) { throw new NotImplementedException(); }
		public static void LoadIrsaliyeInfoLogoLines_ForDepoSevk(int row, bool first) { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
	}
}
