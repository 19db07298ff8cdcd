using System;
using System.Windows.Forms;

namespace Logo
{
	// PLACEHOLDER: written for real by its issue.
	public class glblLogoStinvens
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static void LoadInfoForFatura() { throw new NotImplementedException(); }
		public static bool CheckIfExistsForTotal(string stokRef, string yil, string ay) { throw new NotImplementedException(); }
		public static bool CheckIfExists(string invenNo, string stokRef, string yil, string ay) { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
		public static string UpdateAmbarToplami(string stokRef, string yil, string ay, string salesAmount, string salesCash) { throw new NotImplementedException(); }
		public static string UpdateStokToplami(string invenNo, string stokRef, string yil, string ay, string salesAmount, string salesCash) { throw new NotImplementedException(); }
	}
}
