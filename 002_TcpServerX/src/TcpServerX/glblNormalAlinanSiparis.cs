using System;
using System.Windows.Forms;

namespace TcpServerX
{
	// PLACEHOLDER: written for real by its issue.
	internal class glblNormalAlinanSiparis
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
		public static bool UpdateSiparisForMiktar() { throw new NotImplementedException(); }
		public static string GetMaxRecordNoOfSeri(string seri, string islemId) { throw new NotImplementedException(); }
	}
}
