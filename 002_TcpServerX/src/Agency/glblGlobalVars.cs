using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblGlobalVars
	{
		public static bool CheckExist(string name, string x, string value) { throw new NotImplementedException(); }
		public static bool SaveInfoByValues(string name, string x, string y, string value) { throw new NotImplementedException(); }
		public static bool DeleteInfoByValues(string name, string x, string value) { throw new NotImplementedException(); }
	}
}
