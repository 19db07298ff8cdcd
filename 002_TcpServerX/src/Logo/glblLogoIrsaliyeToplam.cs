using System;
using System.Windows.Forms;

namespace Logo
{
	// PLACEHOLDER: written for real by its issue.
	public class glblLogoIrsaliyeToplam
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static bool LoadIrsaliyeInfoLogoTotal() { throw new NotImplementedException(); }
		public static bool LoadIrsaliyeInfoLogoTotal_ForDepoSevk() { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
	}
}
