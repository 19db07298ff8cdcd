using System;
using System.Windows.Forms;

namespace Logo
{
	// PLACEHOLDER: written for real by its issue.
	public class glblLogoSiparisSatir
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
		public static string GetSiparisDetay(string siparisId) { throw new NotImplementedException(); }
		public static bool SiparisiIrsaliyestir(string siparisNo) { throw new NotImplementedException(); }
	}
}
