using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using Agency;

namespace QnSy
{
	public class glblFunc
	{
		/// <summary>
		/// A date as the user or the database shows it (current culture, e.g. "14.12.2012" or
		/// "14.12.2012 10:20:00") becomes "yyyy-MM-dd", the form dates are stored and compared in.
		/// A text that is not a date comes back unchanged.
		/// </summary>
		public static string CDateToString(string date)
		{
			DateTime dt;
			if (date != null && DateTime.TryParse(date, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
				return dt.ToString("yyyy-MM-dd");
			return date;
		}

		/// <summary>
		/// "yyyy-MM-dd" becomes the Turkish "dd.MM.yyyy". A text that is not a date comes back
		/// unchanged.
		/// </summary>
		public static string CDateToStringTR(string date)
		{
			DateTime dt;
			if (date != null && DateTime.TryParseExact(date.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
				return dt.ToString("dd.MM.yyyy");
			return date;
		}

		/// <summary>
		/// Reads a number written in the current culture; a text that is not a number gives
		/// defaultValue.
		/// </summary>
		public static double ConvertStringToDouble(string value, int defaultValue)
		{
			double d;
			if (value != null && double.TryParse(value.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d))
				return d;
			return defaultValue;
		}

		public static string GetCurrentDate()
		{
			return DateTime.Now.ToString("yyyy-MM-dd");
		}

		public static string GetCurrentTime()
		{
			return DateTime.Now.ToString("HH:mm:ss");
		}

		public static string GetCurrentMonth()
		{
			return DateTime.Now.Month.ToString();
		}

		public static string GetCurrentYear()
		{
			return DateTime.Now.Year.ToString();
		}

		/// <summary>
		/// The name of the default printer, or "" when there is none.
		/// </summary>
		public static string GetDefaultPrinterName_II()
		{
			try
			{
				PrinterSettings settings = new PrinterSettings();
				if (settings.IsValid && settings.PrinterName != null)
					return settings.PrinterName;
			}
			catch (Exception)
			{
			}
			return "";
		}

		/// <summary>
		/// Trace line: the time and the text, appended to the named file beside the program.
		/// </summary>
		public static void SaveInfo(string text, string fileName)
		{
			GlblFuncs.AppendLine(fileName, DateTime.Now.ToString("HH:mm:ss.fff") + "\t" + text);
		}

		public static void SaveToLog(string text, string fileName)
		{
			GlblFuncs.AppendLine(fileName, DateTime.Now.ToString() + "\t" + text);
		}

		/// <summary>
		/// Toolbar state of an entry form, set after Yeni (5) and after Kaydet (2). Both leave every
		/// button usable: the forms don't set it again when Ara loads a record, which Sil must then
		/// be able to delete.
		/// </summary>
		public static void SetButtonStatus(int mode, ToolStripButton btnNew, ToolStripButton btnSave, ToolStripButton btnDelete, ToolStripButton btnSearch)
		{
			btnNew.Enabled = true;
			btnSave.Enabled = true;
			btnDelete.Enabled = true;
			btnSearch.Enabled = true;
		}

		/// <summary>
		/// Turkish letters become their ASCII look-alikes, so a hand-held without Turkish fonts
		/// shows the text: "Şükrü Çağlı" gives "Sukru Cagli". A null gives "".
		/// </summary>
		public static string Turkcele(string text)
		{
			if (text == null) return "";
			const string tr = "çÇğĞıİöÖşŞüÜ";
			const string en = "cCgGiIoOsSuU";
			char[] chars = text.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				int k = tr.IndexOf(chars[i]);
				if (k >= 0) chars[i] = en[k];
			}
			return new string(chars);
		}

		/// <summary>
		/// Word-wraps the text into lines of at most width characters; a word longer than width is
		/// cut.
		/// </summary>
		public static string[] Wrapper2(string text, int width)
		{
			List<string> lines = new List<string>();
			string line = "";
			foreach (string word in text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string w = word;
				if (line.Length > 0 && line.Length + 1 + w.Length > width)
				{
					lines.Add(line);
					line = "";
				}
				while (w.Length > width)
				{
					lines.Add(w.Substring(0, width));
					w = w.Substring(width);
				}
				line = line.Length > 0 ? line + " " + w : w;
			}
			if (line.Length > 0) lines.Add(line);
			return lines.ToArray();
		}
	}
}
