using System;
using System.Windows.Forms;

namespace TcpServerX
{
	// PLACEHOLDER: written for real by its issue.
	internal class glblLogoCari
	{
		public static string GetOnlyCariList() { throw new NotImplementedException(); }
	}
}
