using System;
using System.Windows.Forms;

namespace QnSy
{
	// PLACEHOLDER: written for real by its issue.
	public class glblSiparis
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static void SetEtiketInfo(string s) { throw new NotImplementedException(); }
		public static void SetIndirimInfo(string s) { throw new NotImplementedException(); }
		public static void SetKuverInfo(string s) { throw new NotImplementedException(); }
		public static void SetOdemeInfo(string s) { throw new NotImplementedException(); }
		public static void SetSiparisInfo(string s, bool b) { throw new NotImplementedException(); }
	}
}
