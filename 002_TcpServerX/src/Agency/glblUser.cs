using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblUser
	{
		public static bool GetInfo(string userId) { throw new NotImplementedException(); }
		public static bool CheckUserLoginInfo(string userName, string password) { throw new NotImplementedException(); }
	}
}
