using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblMalTeslimi
	{
		public static void ClearInfo() { throw new NotImplementedException(); }
		public static string GetInfoList(string status) { throw new NotImplementedException(); }
		public static string GetInfoStr(string idd) { throw new NotImplementedException(); }
		public static void HizmetFiyatiniHesapla() { throw new NotImplementedException(); }
		public static bool SaveInfo() { throw new NotImplementedException(); }
		public static void SetDefaultValues() { throw new NotImplementedException(); }
		public static void SetObject(string[] fields) { throw new NotImplementedException(); }
		public static bool UpdateTeslimEtmeInfoFromPalm() { throw new NotImplementedException(); }
	}
}
