using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace QnSy
{
	/// <summary>
	/// Export files (UTF-8) are written beside the program, like its logs, unless the name is a full
	/// path. Excel opens an .xls that holds an HTML table.
	/// </summary>
	public class glblExport
	{
		/// <summary>
		/// The start of an Excel-readable HTML file, up to and including body.
		/// </summary>
		public static string GetExcelHeader()
		{
			string str = "";
			str += "<html xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns=\"http://www.w3.org/TR/REC-html40\">";
			str += "\n<head>";
			str += "\n\t<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">";
			str += "\n</head>";
			str += "\n<body>";
			return str;
		}

		/// <summary>
		/// Appends the text to the file, creating it when it is not there.
		/// </summary>
		public static void SaveToFile(string fileName, string text)
		{
			File.AppendAllText(GetPath(fileName), text, Encoding.UTF8);
		}

		/// <summary>
		/// Writes the list's columns and rows as they are shown to a new file named
		/// yyyyMMdd_HHmmss_(form name) with .xls (EXCEL), .html (HTML) or .xml (XML), and returns its
		/// path.
		/// </summary>
		public static string ExportList(string format, ListView list)
		{
			string ext = ".xls";
			if (format.Equals("HTML")) ext = ".html";
			else if (format.Equals("XML")) ext = ".xml";
			Form frm = list.FindForm();
			string nameX = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + (frm != null ? frm.Name : list.Name) + ext;
			string path = GetPath(nameX);
			if (File.Exists(path)) File.Delete(path);

			if (format.Equals("XML"))
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				using (XmlWriter xw = XmlWriter.Create(path, settings))
				{
					xw.WriteStartElement("Liste");
					foreach (ListViewItem item in list.Items)
					{
						xw.WriteStartElement("Satir");
						for (int i = 0; i < list.Columns.Count; i++)
						{
							string col = list.Columns[i].Text.Trim();
							if (col.Length < 1) col = "Kolon" + (i + 1);
							xw.WriteElementString(XmlConvert.EncodeLocalName(col), GetCell(item, i));
						}
						xw.WriteEndElement();
					}
					xw.WriteEndElement();
				}
				return path;
			}

			StringBuilder str = new StringBuilder(GetExcelHeader());
			str.Append("\n\t<table border=1>");
			str.Append("\n\t<tr>");
			for (int i = 0; i < list.Columns.Count; i++)
				str.Append("\n\t\t<th>" + HtmlText(list.Columns[i].Text) + "</th>");
			str.Append("\n\t</tr>");
			foreach (ListViewItem item in list.Items)
			{
				str.Append("\n\t<tr>");
				for (int i = 0; i < list.Columns.Count; i++)
					str.Append("\n\t\t<td>" + HtmlText(GetCell(item, i)) + "</td>");
				str.Append("\n\t</tr>");
			}
			str.Append("\n\t</table>");
			str.Append("\n</body>\n</html>");
			SaveToFile(path, str.ToString());
			return path;
		}

		private static string GetCell(ListViewItem item, int i)
		{
			return i < item.SubItems.Count ? item.SubItems[i].Text : "";
		}

		private static string HtmlText(string text)
		{
			return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
		}

		private static string GetPath(string fileName)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
		}
	}
}
