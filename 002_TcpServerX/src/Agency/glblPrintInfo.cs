using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using QnSy;

namespace Agency
{
	/// <summary>
	/// Prints the slip held in PrintX on the default printer, the way ServerFunc.PrintBill prints
	/// PrintInfo: PropX.PrintType "Print" prints straight away, "PreView" opens a preview dialog,
	/// anything else prints nothing.
	/// </summary>
	public class glblPrintInfo
	{
		// The slip as lines of text and their kind: 0 title, 1 column heading, 2 regular.
		private static ArrayList prntLines = new ArrayList();
		private static ArrayList prntKinds = new ArrayList();
		private static int nextLine = 0;

		public static void PrintValues()
		{
			prntLines.Clear();
			prntKinds.Clear();

			if (PrintX.Header != null)
				for (int i = 0; i < PrintX.Header.Length; i++) AddLine(PrintX.Header[i], 0);
			if (PrintX.HeadObjectsLabels != null)
				for (int i = 0; i < PrintX.HeadObjectsLabels.Length; i++)
					AddLine(PrintX.HeadObjectsLabels[i] + GetItem(PrintX.HeadObjects, i), 2);
			AddLine("", 2);

			// Columns are lined up on the widest cell of each column, in a fixed-width font, so
			// cells padded by the caller keep their width.
			int cols = Math.Max(GetCols(PrintX.InfoLabel), GetCols(PrintX.Info));
			int[] widths = new int[cols];
			SetWidths(PrintX.InfoLabel, widths);
			SetWidths(PrintX.Info, widths);
			AddRows(PrintX.InfoLabel, widths, 1);
			AddRows(PrintX.Info, widths, 2);
			AddLine("", 2);

			if (PrintX.BottomLabel != null)
				for (int i = 0; i < PrintX.BottomLabel.Length; i++)
					AddLine(PrintX.BottomLabel[i] + GetItem(PrintX.Bottom, i), 2);

			PrintDocument printDoc = new PrintDocument();
			// A preview prints the pages again when its print button is pressed, so every run
			// starts from the first line.
			printDoc.BeginPrint += delegate { nextLine = 0; };
			printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
			if (PropX.PrintType.Equals("Print"))
			{
				printDoc.Print();
			}
			else if (PropX.PrintType.Equals("PreView"))
			{
				PrintPreviewDialog previewDialog1 = new PrintPreviewDialog();
				previewDialog1.Document = printDoc;
				previewDialog1.ShowDialog();
			}
		}

		private static void AddLine(string line, int kind)
		{
			prntLines.Add(line == null ? "" : line);
			prntKinds.Add(kind);
		}

		private static string GetItem(string[] values, int i)
		{
			if (values == null || i >= values.Length || values[i] == null) return "";
			return values[i];
		}

		private static int GetCols(string[,] rows)
		{
			return rows == null ? 0 : rows.GetLength(1);
		}

		private static void SetWidths(string[,] rows, int[] widths)
		{
			if (rows == null) return;
			for (int r = 0; r < rows.GetLength(0); r++)
				for (int c = 0; c < rows.GetLength(1); c++)
					if (rows[r, c] != null && rows[r, c].Length > widths[c]) widths[c] = rows[r, c].Length;
		}

		/// <summary>
		/// A row whose first cell is null is an unused row and is left out.
		/// </summary>
		private static void AddRows(string[,] rows, int[] widths, int kind)
		{
			if (rows == null) return;
			for (int r = 0; r < rows.GetLength(0); r++)
			{
				if (rows[r, 0] == null) continue;
				string line = "";
				for (int c = 0; c < rows.GetLength(1); c++)
				{
					string cell = rows[r, c] == null ? "" : rows[r, c];
					line = line + cell.PadRight(widths[c]) + " ";
				}
				AddLine(line.TrimEnd(), kind);
			}
		}

		private static void printDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			string fnt = "Courier New";
			Font DrawFontRegular = new Font(fnt, 9);
			Font DrawFontBold = new Font(fnt, 9, FontStyle.Bold);
			Font DrawFontBigBold = new Font(fnt, 13, FontStyle.Bold);

			float x = e.MarginBounds.Left;
			float y = e.MarginBounds.Top;
			while (nextLine < prntLines.Count)
			{
				int kind = (int)prntKinds[nextLine];
				Font font = kind == 0 ? DrawFontBigBold : (kind == 1 ? DrawFontBold : DrawFontRegular);
				float height = font.GetHeight(e.Graphics) + 2;
				// A page holds as many lines as fit; the rest go on the next page.
				if (y + height > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
				{
					e.HasMorePages = true;
					return;
				}
				e.Graphics.DrawString((string)prntLines[nextLine], font, Brushes.Black, x, y);
				y = y + height;
				nextLine++;
			}
			e.HasMorePages = false;
		}
	}
}
