using System;
using System.Windows.Forms;

namespace TcpServerX
{
	// PLACEHOLDER: written for real by its issue.
	internal class glblCari
	{
		public static bool GetInfo(string recNo, string cariKodu, string x) { throw new NotImplementedException(); }
	}
}
