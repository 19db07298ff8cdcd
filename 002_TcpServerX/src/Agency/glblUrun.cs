using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblUrun
	{
		public static bool GetGoodInfoByIdOrBarkod(string idd, string barkod, string adi) { throw new NotImplementedException(); }
	}
}
