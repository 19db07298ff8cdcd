/*
 * Three static helpers draw a string as a barcode, using a font file that must lie in the
 * program's folder. Each one can wrap the text in asterisks, the Code 39 start and stop character.
 * It then loads the font into a new PrivateFontCollection, draws the barcode at pt in 30 point,
 * and can print the text below it in 10-point Arial. They return false when the file is missing,
 * after showing a message, and also when font creation or drawing throws. The three differ in font
 * file, family name, path lookup and which text the digits line shows.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.IO;
using System.Xml.XPath;
using System.Drawing;
using System.Drawing.Text;
using Agency;

namespace TcpServerX
{
	/// <summary>
	/// Summary description for glblBarkod.
	/// </summary>
	public class glblBarkod
	{
		#region "Barkod Font"
		
		public static bool DrawBarcodeByFree3of9(Graphics g, Point pt, bool FlgDrawDigits, string barkod, bool flgSetAsterix)
		{
			// With the flag set, "12345" becomes "*12345*". A caller whose text already carries
			// the asterisks passes false.
			if (flgSetAsterix) barkod = "*" + barkod + "*";
			
			//Font
			PrivateFontCollection privateFontsCollection = new PrivateFontCollection();
        	string fontFileNM = "FREE3OF9.TTF";
        	// The folder comes from Application.ExecutablePath here, while the Azalea variant uses
        	// AppDomain.CurrentDomain.BaseDirectory.
        	string fontFilePath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + fontFileNM;
        	if (!File.Exists(fontFilePath))
        	{
        		// The Turkish message says the named font was not found. This is the only failure
        		// that shows a dialog.
        		MessageBox.Show("Font Bulunamadı [" + fontFileNM + "]");
				return false;
        	}
        	
        	privateFontsCollection.AddFontFile(fontFilePath);
        	
        	FontFamily ff; Font barcodeFont, digitsFont; float digitsW, digitsH, dumb;
			
			try
			{
				//Fonts
				ff = new FontFamily("Free 3 of 9", privateFontsCollection);
				barcodeFont = new Font(ff, 30);
				digitsFont = new Font("Arial", 10);
				
				// measure barcode completely
				digitsW = g.MeasureString(barkod, digitsFont).Width;
				dumb = g.MeasureString(barkod, barcodeFont).Width;
				digitsH = g.MeasureString(barkod, barcodeFont).Height;
				
				// draw barcode
				if (FlgDrawDigits) g.DrawString(barkod, digitsFont, Brushes.Black, (float)pt.X, pt.Y + digitsH + 5);
				// pt is the top-left corner of the barcode text.
				g.DrawString(barkod, barcodeFont, Brushes.Black, pt);
			}
			catch (Exception ex)
			{
				string errX = ex.Message;
				// Any exception from creating the fonts, measuring or drawing ends here as false,
				// with no message shown.
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// This follows the same steps as DrawBarcodeByFree3of9, using FREE3OF9X.TTF and the family
		/// "Free 3 of 9 Extended".
		/// </summary>
		public static bool DrawBarcodeByFree3of9Extended(Graphics g, Point pt, bool FlgDrawDigits, string barkod, bool flgSetAsterix)
		{
			if (flgSetAsterix) barkod = "*" + barkod + "*";
			
			//Font
			PrivateFontCollection privateFontsCollection = new PrivateFontCollection();
        	string fontFileNM = "FREE3OF9X.TTF";
        	string fontFilePath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\" + fontFileNM;
        	if (!File.Exists(fontFilePath))
        	{
        		MessageBox.Show("Font Bulunamadı [" + fontFileNM + "]");
				return false;
        	}
        	
        	privateFontsCollection.AddFontFile(fontFilePath);
			
        	FontFamily ff; Font barcodeFont, digitsFont; float digitsW, digitsH, dumb;
        	
			try
			{
				//Fonts
				ff = new FontFamily("Free 3 of 9 Extended", privateFontsCollection);
				barcodeFont = new Font(ff, 30);
				digitsFont = new Font("Arial", 10);
				
				// measure barcode completely
				digitsW = g.MeasureString(barkod, digitsFont).Width;
				dumb = g.MeasureString(barkod, barcodeFont).Width;
				digitsH = g.MeasureString(barkod, barcodeFont).Height;
				
				// draw barcode
				if (FlgDrawDigits) g.DrawString(barkod, digitsFont, Brushes.Black, (float)pt.X, pt.Y + digitsH + 5);
				g.DrawString(barkod, barcodeFont, Brushes.Black, pt);
			}
			catch (Exception ex)
			{
				string errX = ex.Message;
				return false;
			}
			
			return true;
		}
		
		public static bool DrawBarcodeByCode39Azalea(Graphics g, Point pt, bool FlgDrawDigits, string barkod, bool flgSetAsterix)
		{
			// The unwrapped text is kept so the digits line can show it without the asterisks.
			string MainBarkod = barkod;
			if (flgSetAsterix) barkod = "*" + barkod + "*";
			
			//Font
			PrivateFontCollection privateFontsCollection = new PrivateFontCollection();
        	string fontFileNM = "Code39AzaleaRegular2.ttf";
        	string fontFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fontFileNM);
        	if (!File.Exists(fontFilePath))
        	{
        		MessageBox.Show("Font Bulunamadı [" + fontFileNM + "]");
				return false;
        	}
        	
        	privateFontsCollection.AddFontFile(fontFilePath);
			
        	FontFamily ff; Font barcodeFont, digitsFont; float digitsW, digitsH, dumb;
        	
			try
			{
				//Fonts
				// libgdiplus (with Pango) draws no glyphs from a private collection, so the family is
				// taken from the installed fonts, where run.sh and test.sh install this same file; where
				// it is not installed (Windows: the file lies beside the program), the private one.
				try { ff = new FontFamily("Code39AzaleaRegular2"); }
				catch (ArgumentException) { ff = new FontFamily("Code39AzaleaRegular2", privateFontsCollection); }
				// The family found by either branch is used the same way from here on.
				barcodeFont = new Font(ff, 30);
				digitsFont = new Font("Arial", 10);
				
				// measure barcode completely
				digitsW = g.MeasureString(barkod, digitsFont).Width;
				dumb = g.MeasureString(barkod, barcodeFont).Width;
				digitsH = g.MeasureString(barkod, barcodeFont).Height;
				
				// draw barcode
				if (FlgDrawDigits) g.DrawString(MainBarkod, digitsFont, Brushes.Black, (float)pt.X, pt.Y + digitsH + 5);
				g.DrawString(barkod, barcodeFont, Brushes.Black, pt);
			}
			catch (Exception ex)
			{
				string errX = ex.Message;
				return false;
			}
			
			return true;
		}
		
		#endregion
		
	}
}
