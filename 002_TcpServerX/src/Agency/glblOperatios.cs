using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblOperatios
	{
		public static bool DeleteInfoByPlace(string place) { throw new NotImplementedException(); }
		public static string GetBakiyeForPlace(string place, string sesId) { throw new NotImplementedException(); }
		public static string GetInfoByPlaceName(string place) { throw new NotImplementedException(); }
		public static string GetSesIdByPlaceName(string place) { throw new NotImplementedException(); }
		public static bool PlaceClosure(string a, string place) { throw new NotImplementedException(); }
		public static void PrintBill(string place, string user, string x) { throw new NotImplementedException(); }
		public static bool SaveInfo(bool f) { throw new NotImplementedException(); }
		public static bool SetKuver(string s, string place, string kuver) { throw new NotImplementedException(); }
	}
}
