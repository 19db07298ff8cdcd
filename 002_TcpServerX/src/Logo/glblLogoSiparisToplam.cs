using System;
using System.Windows.Forms;

namespace Logo
{
	// PLACEHOLDER: written for real by its issue.
	public class glblLogoSiparisToplam
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
		public static string GetMaxRecordNoOfSeri(int firmId) { throw new NotImplementedException(); }
		public static void GetSiparisList_Open() { throw new NotImplementedException(); }
		public static bool SiparisiIrsaliyestir(string siparisNo) { throw new NotImplementedException(); }
	}
}
