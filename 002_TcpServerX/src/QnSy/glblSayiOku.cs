using System;
using System.Globalization;

namespace QnSy
{
	/// <summary>
	/// Reads an amount out in Turkish words, as a payment slip writes it between "YALNIZ" and "TL":
	/// "1.250,50" (current culture) gives "BİNİKİYÜZELLİ VİRGÜL ELLİ". The words of a number are
	/// written together, so nothing can be slipped in between; the kuruş follow "VİRGÜL" and are left
	/// out when there are none.
	/// </summary>
	public class glblSayiOku
	{
		private static string[] birler = { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
		private static string[] onlar = { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
		private static string[] binler = { "", "BİN", "MİLYON", "MİLYAR", "TRİLYON" };

		public static string oku(string tutar)
		{
			decimal sayi = Math.Round(decimal.Parse(tutar, NumberStyles.Number, CultureInfo.CurrentCulture), 2);
			long lira = (long)Math.Floor(sayi);
			int kurus = (int)((sayi - lira) * 100);

			string sonuc = Yaziyla(lira);
			if (kurus > 0)
				sonuc = sonuc + " VİRGÜL " + Yaziyla(kurus);
			return sonuc;
		}

		/// <summary>
		/// Three digits at a time from the right, each group followed by its BİN / MİLYON / MİLYAR.
		/// One hundred is "YÜZ" and one thousand "BİN", without "BİR" before them.
		/// </summary>
		private static string Yaziyla(long sayi)
		{
			if (sayi == 0) return "SIFIR";

			string sonuc = "";
			for (int grup = 0; sayi > 0; grup++, sayi = sayi / 1000)
			{
				int uc = (int)(sayi % 1000);
				if (uc == 0) continue;

				string yazi = (uc / 100 > 1 ? birler[uc / 100] : "") + (uc / 100 > 0 ? "YÜZ" : "") + onlar[uc / 10 % 10] + birler[uc % 10];
				if (grup == 1 && uc == 1) yazi = "";
				sonuc = yazi + binler[grup] + sonuc;
			}
			return sonuc;
		}
	}
}
