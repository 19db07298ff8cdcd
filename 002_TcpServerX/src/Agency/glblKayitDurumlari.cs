using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblKayitDurumlari
	{
		public static string GetInfoList() { throw new NotImplementedException(); }
	}
}
