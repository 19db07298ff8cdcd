using System;
using System.Windows.Forms;

namespace TcpServerX
{
	// PLACEHOLDER: written for real by its issue.
	internal class glblLogoInvoice
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static void LoadInfoForFatura() { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
	}
}
