using System;
using System.Windows.Forms;

namespace QnSy
{
	// PLACEHOLDER: written for real by its issue.
	public class glblExport
	{
		public static void ExportList(string format, ListView list) { throw new NotImplementedException(); }
		public static string GetExcelHeader() { throw new NotImplementedException(); }
		public static void SaveToFile(string fileName, string text) { throw new NotImplementedException(); }
	}
}
