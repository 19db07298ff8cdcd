/*
 * Draws a one-page shipping label on a PrintPage event for the shipment id passed in.
 * glblKargoGonderisi.GetInfo loads the shipment, and every field drawn after that is read from the
 * shared static KargoGonderisi. The label has a header, a barcode, then payment, recipient and
 * sender blocks, stacked by adding a fixed line step to a running y position. Before the barcode
 * is drawn, CreateEan13 fills the shared ean13 and ChecksumDigit statics, so each call overwrites
 * what the previous one left there.
 */
namespace TcpServerX
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
   
    using QnSy;
    
    public class glblKargoGonderisiPrintEtiket
    {
        /// <summary>
        /// Rebuilt by each CreateEan13 call, so it holds the code of the last label printed.
        /// </summary>
        public static BarcodeEan13 ean13=null;
        /// <summary>
        /// Copy of ean13's check digit taken at the end of CreateEan13.
        /// </summary>
        public static string ChecksumDigit = "";

        #region PRINT

        /// <summary>
        /// Imaj Çizgi Cizim İçin kullanılır
        /// </summary>
        static public void PrintEtiket(object sender, PrintPageEventArgs ev, string idd)
        {
            // Line height added to yPos for each printed row. Payment values sit at leftMargin +
            // 100, address values at leftMargin + 80.
            int fark = 14;
            float yPos = 100;
            float leftMargin = 24;

            Font myFontHeader = new Font("Arial", 8, FontStyle.Bold);
            Font myFontHeaderAdSoyad = new Font("Arial", 9, FontStyle.Bold);
            Font myFontItems = new Font("Arial", 8, FontStyle.Regular);
            Font myFontHedef = new Font("Arial", 11, FontStyle.Bold);
            Font myFont1 = new Font("Arial", 8, FontStyle.Regular);
            Font myFont2 = new Font("Arial", 7, FontStyle.Regular);
            Font myFont3 = new Font("Arial", 6, FontStyle.Regular);
            Font myFont4 = new Font("Arial", 5, FontStyle.Regular);

            string UrunAdi = "";

            // Nothing is drawn unless the shipment loads with the result "OK", and the page is
            // then left empty.
            if (glblKargoGonderisi.GetInfo(idd) != "OK") return;

            #region ADRES KISALTMAK BİLGİLER

            int agOfis;
            string ofis;
            int agOfis2;
            string ofis2;

            // A recipient title with parentheses is split. For "ABC (XYZ)", '(' is at 4 and ')' at
            // 8, so the product becomes Substring(5, 3) = "XYZ" and the name becomes "ABC ". This
            // overwrites the name on the shared KargoGonderisi. With '(' but no ')', the name is
            // still cut and the product stays empty. The UrunAdi field is used only when there is
            // no '('.
            if (KargoGonderisi.AliciAdSoyadUnvan.Contains("("))
            {
                agOfis = KargoGonderisi.AliciAdSoyadUnvan.IndexOf('(');
                ofis = KargoGonderisi.AliciAdSoyadUnvan.Substring(0, agOfis);
                if (KargoGonderisi.AliciAdSoyadUnvan.Contains(")"))
                {
                    agOfis2 = KargoGonderisi.AliciAdSoyadUnvan.IndexOf(')');
                    int fark1 = agOfis2 - agOfis;
                    ofis2 = KargoGonderisi.AliciAdSoyadUnvan.Substring(agOfis + 1, fark1 - 1);
                    UrunAdi = ofis2;
                }
                KargoGonderisi.AliciAdSoyadUnvan = ofis;
            }
            else if (KargoGonderisi.UrunAdi.Length > 0)
            {
                UrunAdi = KargoGonderisi.UrunAdi;
            }
            // The header starts at the top of the page: rule at 0, title at 14, subtitle at 30,
            // rule at 44, notice at 58, rule at 72.
            yPos = 24;
            yPos = 0;
            ev.Graphics.DrawString("___________________________________________________", myFontHeader, Brushes.Black, leftMargin, yPos);
            yPos += fark;
            ev.Graphics.DrawString("PTT GENEL MÜDÜRLÜĞÜ", myFontHedef, Brushes.Black, leftMargin, yPos);
            yPos += fark + 2;
            ev.Graphics.DrawString("KARGO ETİKETİ", myFontHeader, Brushes.Black, leftMargin, yPos);
            yPos += fark;
            ev.Graphics.DrawString("___________________________________________________", myFontHeader, Brushes.Black, leftMargin, yPos);
            yPos += fark;
            ev.Graphics.DrawString("*PTT GENEL MÜDÜRLÜĞÜ'NÜN 08/03/2011 ve 1918 SAYILI İZNİ İLE BASILMIŞTIR.*", myFont3, Brushes.Black, leftMargin, yPos);
            yPos += fark;
            ev.Graphics.DrawString("___________________________________________________", myFontHeader, Brushes.Black, leftMargin, yPos);
            string Barkod = "";
            // With an empty or blank barcode no barcode is drawn and the layout below keeps its
            // place.
            if (KargoGonderisi.Barkod.Trim().Length > 0)
            {
                Barkod = KargoGonderisi.Barkod.Substring(1);
                CreateEan13("",KargoGonderisi.Barkod,"");
                ean13.Scale = (float).9;
                ean13.Scale = (float)1;
                // The barcode is drawn at a fixed point (30,100) and ignores yPos. It encodes the
                // stored barcode with its computed check digit appended.
                glblBarkod.DrawBarcodeByCode39Azalea(ev.Graphics, new Point(30, 100), true, KargoGonderisi.Barkod + BarcodeEan13.GetChecksumDigit(KargoGonderisi.Barkod), true);
            }

            // Jumps past the barcode area, so the payment block's rule lands at 188.
            yPos = 160;
            yPos += fark;

            #endregion ADRES KISALTMAK BİLGİLER

            #region GONDERI, ALICI, GONDEREN, ODEME BILGILERI

            yPos += fark;
            ev.Graphics.DrawString("___________________________________________________", myFontHeader, Brushes.Black, leftMargin, yPos);
            yPos += fark;
            ev.Graphics.DrawString("POSTA ÇEKİ : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(KargoGonderisi.PostaCekiNo, myFontItems, Brushes.Black, leftMargin+100, yPos);
            yPos += fark;
            ev.Graphics.DrawString("ÖDEME BEDELi : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(KargoGonderisi.OdemeSartliDegeri + " TL", myFontItems, Brushes.Black, leftMargin + 100, yPos);
            yPos += fark;
            ev.Graphics.DrawString("KARGO ÜCRETi : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(KargoGonderisi.Ucret + " TL", myFontItems, Brushes.Black, leftMargin + 100, yPos);
            yPos += fark;
            ev.Graphics.DrawString("AĞIRLIK : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(KargoGonderisi.AgirlikGram + " Gr", myFontItems, Brushes.Black, leftMargin + 100, yPos);
            // An empty extra service prints no row. Text up to 30 characters fits on one row;
            // longer text is split by Wrapper2 at width 30.
            if (KargoGonderisi.EkHizmet.Length > 0)
            {
                if (KargoGonderisi.EkHizmet.Length >30)
                {
                    yPos += fark;
                    ev.Graphics.DrawString("EK HİZMET : ", myFontHeader, Brushes.Black, leftMargin, yPos);
                    string[] EkHizmetList = glblFunc.Wrapper2(KargoGonderisi.EkHizmet, 30);
                    for (int i = 0; i < EkHizmetList.Length; i++)
                    {
                        // The first piece shares the row of the "EK HİZMET" label, and each later
                        // piece takes a new row.
                        if (i != 0) yPos += fark;
                        ev.Graphics.DrawString(EkHizmetList[i], myFontItems, Brushes.Black, leftMargin + 100, yPos);
                    }
                }
                else
                {
                    yPos += fark;
                    ev.Graphics.DrawString("EK HİZMET : ", myFontHeader, Brushes.Black, leftMargin, yPos);
                    ev.Graphics.DrawString(KargoGonderisi.EkHizmet, myFontItems, Brushes.Black, leftMargin + 100, yPos);
                }
            }

            yPos += fark;
            ev.Graphics.DrawString("___________________________________________________", myFontHeader, Brushes.Black, leftMargin, yPos);
            yPos += fark;

            yPos += fark; yPos += fark; yPos += fark;
            ev.Graphics.DrawString("ALICI", myFontHedef, Brushes.Black, leftMargin, yPos);
            yPos += fark;
            ev.Graphics.DrawString("ADI : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(KargoGonderisi.AliciAdSoyadUnvan, myFontItems, Brushes.Black, leftMargin+80, yPos);
            if (UrunAdi.Length > 0)
            {
                yPos += fark;
                ev.Graphics.DrawString("ÜRÜN : ", myFontHeader, Brushes.Black, leftMargin, yPos);
                ev.Graphics.DrawString(UrunAdi, myFontItems, Brushes.Black, leftMargin + 80, yPos);
            }

            // The three address parts are joined with spaces, so the text is never empty. Over 40
            // characters it is split across rows the same way as the extra service.
            string adres = KargoGonderisi.AliciAdres1 + " " + KargoGonderisi.AliciAdres2 + " " + KargoGonderisi.AliciAdres3;
            if (adres.Length>40)
            {
                yPos += fark;
                ev.Graphics.DrawString("ADRES : ", myFontHeader, Brushes.Black, leftMargin, yPos);
                string[] AdresList = glblFunc.Wrapper2(adres, 40);
                for (int i = 0; i < AdresList.Length; i++)
                {
                    if (i != 0) yPos += fark;
                    ev.Graphics.DrawString(AdresList[i], myFontItems, Brushes.Black, leftMargin + 80, yPos);
                }
            }
            else
            {
                yPos += fark;
                ev.Graphics.DrawString("ADRES : ", myFontHeader, Brushes.Black, leftMargin, yPos);
                ev.Graphics.DrawString(adres, myFontItems, Brushes.Black, leftMargin + 80, yPos);
            }
           
            yPos += fark;

            ev.Graphics.DrawString(KargoGonderisi.AliciIlce + "/" + KargoGonderisi.AliciIl, myFontItems, Brushes.Black, leftMargin + 80, yPos);
            yPos += fark;
            ev.Graphics.DrawString("TEL : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(KargoGonderisi.Tel, myFontItems, Brushes.Black, leftMargin + 80, yPos);

            yPos += fark;
            ev.Graphics.DrawString("___________________________________________________", myFontHeader, Brushes.Black, leftMargin, yPos);
            yPos += fark;
            ev.Graphics.DrawString("GÖNDEREN", myFontHedef, Brushes.Black, leftMargin, yPos);
            yPos += fark;
            ev.Graphics.DrawString("ADI : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(QnSy.PropX.AdUnvan, myFontItems, Brushes.Black, leftMargin+80, yPos);
            yPos += fark;
            ev.Graphics.DrawString("ADRES : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(QnSy.PropX.Adres1 + " " + QnSy.PropX.Adres2, myFontItems, Brushes.Black, leftMargin + 80, yPos);
            yPos += fark;
            ev.Graphics.DrawString(QnSy.PropX.Ilce + "/" + QnSy.PropX.Il, myFontItems, Brushes.Black, leftMargin + 80, yPos);
            yPos += fark;
            ev.Graphics.DrawString("TEL : ", myFontHeader, Brushes.Black, leftMargin, yPos);
            ev.Graphics.DrawString(QnSy.PropX.Adres3, myFontItems, Brushes.Black, leftMargin + 80, yPos);

            #endregion GONDERI, ALICI, GONDEREN, ODEME BILGILERI

            // Each label is a single page, so the print job ends after this page.
            ev.HasMorePages = false;
        }

        /// <summary>
        /// productCode must have at least two characters, or Substring throws. Its first two become
        /// the country code and the rest the product code; for example, "1234567890" gives "12" and
        /// "34567890".
        /// </summary>
        public static void CreateEan13(string manufacturerCode, string productCode, string checksumDigit)
        {
            ean13 = new BarcodeEan13();
            ean13.CountryCode = "869";
            ean13.CountryCode = "";
            ean13.ManufacturerCode = manufacturerCode;
            ean13.ProductCode = productCode;
            ean13.CountryCode = productCode.Substring(0, 2);
            ean13.ProductCode = productCode.Substring(2);
            // An empty checksumDigit leaves ean13's own check digit in place, and that value is
            // then copied into ChecksumDigit.
            if (checksumDigit.Length > 0 ) ean13.ChecksumDigit = checksumDigit;
            ChecksumDigit = ean13.ChecksumDigit;
        }

        #endregion PRINT
    }
}
