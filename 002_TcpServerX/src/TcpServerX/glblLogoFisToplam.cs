using System;
using System.Windows.Forms;

namespace TcpServerX
{
	// PLACEHOLDER: written for real by its issue.
	internal class glblLogoFisToplam
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static bool LoadFaturaInfoLogoTotal() { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
		public static string UpdateFaturaNo(string invoiceRef, string ficheRef) { throw new NotImplementedException(); }
	}
}
