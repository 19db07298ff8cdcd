using System;
using System.Windows.Forms;

namespace Agency
{
	// PLACEHOLDER: written for real by its issue.
	public class glblAntiStock
	{
		public static void DecreaseStock(string a,string b,string c,string d,string e,string f,string g,string h,string i,string j,int k,string l) { throw new NotImplementedException(); }
	}
}
