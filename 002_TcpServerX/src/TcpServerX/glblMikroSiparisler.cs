using System;
using System.Windows.Forms;

namespace TcpServerX
{
	// PLACEHOLDER: written for real by its issue.
	internal class glblMikroSiparisler
	{
		public static void GetSiparisList_Open(string startDt, string endDt, string flt1, string flt2) { throw new NotImplementedException(); }
		public static string GetSiparisDetailInfo(string ficheNo, string cariKod) { throw new NotImplementedException(); }
	}
}
