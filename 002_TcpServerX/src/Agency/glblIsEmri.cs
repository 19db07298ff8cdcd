using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblIsEmri
	{
		public static string GetInfoList(string status) { throw new NotImplementedException(); }
		public static string GetInfoStr(string idd) { throw new NotImplementedException(); }
		public static bool TransferFromWeb() { throw new NotImplementedException(); }
		public static void UpdateInfoLocalAndWebFromMalTeslimAlma(string idd) { throw new NotImplementedException(); }
		public static void UpdateInfoLocalAndWebFromMalTeslimEtme(string idd) { throw new NotImplementedException(); }
	}
}
