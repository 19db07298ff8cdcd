/*
 * Drives the shipment forms end to end. A shipment is saved to the local tables and a form is
 * shown with one of its private handlers invoked by reflection. The printed output is then found
 * in the PDF folder and read back with pdftotext, pdftoppm and zbarimg. A Windows Forms timer
 * created in the constructor closes or accepts each dialog the forms raise and keeps message texts
 * in messages for the asserts. The web-order tests fetch, parse and save orders through the form
 * buttons and read the saved rows back through glblKargoGonderisi. The last three tests call the
 * check-digit, amount-in-words and price helpers directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QnSy;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The cargo forms' printing and web-order jobs as a user drives them: labels and slips go to
    /// the default printer (the CUPS PDF queue), web orders come from the web shop stand-in that
    /// test.sh starts at PropX.SoapUrl.
    /// </summary>
    public class LabelTests : IDisposable
    {
        /// <summary>
        /// Texts of the message boxes the timer closed, in the order they were closed; tests assert
        /// on them with Assert.Contains.
        /// </summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Created on the test thread, so its Tick runs on that thread whenever it pumps messages,
        /// which a modal box or dialog does while it waits.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

        public LabelTests()
        {
            // xUnit builds a new instance for each test, so the database start and table creation
            // run before every test.
            Db.Start();
            Db.CreateTable("qnsy_KargoGonderisi", glblKargoGonderisi.CreateTable());
            Db.CreateTable("qnsy_KargoAyar", glblKargoAyar.CreateTable());
            // A message box the forms show is read and closed, and a print dialog is answered with
            // OK (the default printer), as a user would.
            closer.Interval = 200;
            closer.Tick += (s, e) =>
            {
                // Application.OpenForms is copied first because closing a form removes it from
                // that collection while the loop is still walking it.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The private field holds the box's message text; when the field is
                        // absent, the window caption is recorded instead.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        f.Close();
                    }
                    else if (f.GetType().Name == "DialogForm")
                        f.AcceptButton.PerformClick();
            };
            closer.Start();
        }

        public void Dispose()
        {
            // Disposing the timer ends its ticks, so it does not act on the forms of later tests.
            closer.Dispose();
        }

        /// <summary>
        /// Calls a private instance method by name, such as an event handler, with the given
        /// arguments in order.
        /// </summary>
        private static void Handler(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Runs an external tool and returns everything it wrote to standard output, decoded as
        /// UTF-8.
        /// </summary>
        private static string Run(string file, string args)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.StandardOutputEncoding = Encoding.UTF8;
            using (Process p = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, so a child that fills the pipe is
                // not left waiting on a reader that never comes.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// The PDF that the printer wrote since the given time and whose text holds the marker
        /// (other runs may print at the same time).
        /// </summary>
        private static string PrintedPdf(DateTime since, string marker)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Polls for up to 300 × 100 ms, which is 30 seconds, giving the print queue time to
            // write the file.
            for (int i = 0; i < 300; i++)
            {
                if (Directory.Exists(dir))
                    foreach (string pdf in Directory.GetFiles(dir, "*.pdf"))
                        if (File.GetLastWriteTime(pdf) >= since.AddSeconds(-1) && Run("pdftotext", "\"" + pdf + "\" -").Contains(marker))
                            return pdf;
                Thread.Sleep(100);
            }
            // Reached only when no matching PDF appeared within the whole 30 seconds.
            throw new Exception("no PDF with " + marker);
        }

        /// <summary>
        /// Saves one shipment record with fixed recipient data and returns its Idd, which the print
        /// forms use to find it.
        /// </summary>
        private static string SaveShipment(string barkod, string tel, string odemeSartliDegeri)
        {
            // Global variables are set and the record is cleared first, so no value left over from
            // an earlier test reaches the save.
            glblKargoGonderisi.SetGlobalVars();
            glblKargoGonderisi.ClearInfo();
            KargoGonderisi.AliciAdSoyadUnvan = "Elif Yıldız (Kitap)";
            KargoGonderisi.AliciIl = "ANKARA";
            KargoGonderisi.AliciIlce = "ÇANKAYA";
            KargoGonderisi.AliciAdres1 = "Atatürk Bulvarı No:5";
            KargoGonderisi.Tel = tel;
            KargoGonderisi.Barkod = barkod;
            KargoGonderisi.AgirlikGram = "1500";
            KargoGonderisi.OdemeSartliDegeri = odemeSartliDegeri;
            Assert.True(glblKargoGonderisi.SaveInfo());
            return KargoGonderisi.Idd;
        }

        [Fact]
        public void ReaderTypesTheIddAndTheLabelIsPrintedWithTheBarcodeAndItsCheckDigit()
        {
            // Barcode 1000123 with check digit 3 is later expected on the label as 10001233.
            string idd = SaveShipment("1000123", "05550004711", "");
            DateTime since = DateTime.Now;
            using (frmEtiketPrint form = new frmEtiketPrint())
            {
                form.Show();
                // Controls[...] searches only the form's direct children, so txtIdd must sit
                // directly on the form.
                Control txtIdd = form.Controls["txtIdd"];
                txtIdd.Text = idd;
                // Pressing Enter in the box is what starts the print; disposing the form
                // afterwards does not undo it.
                Handler(form, "TxtKeyDown", txtIdd, new KeyEventArgs(Keys.Enter));
            }

            // The phone number is unique to this test, so it picks this label's PDF out of others
            // printed at the same time.
            string pdf = PrintedPdf(since, "05550004711");
            string text = Run("pdftotext", "\"" + pdf + "\" -");
            Assert.Contains("Elif Yıldız", text);
            Assert.Contains("Firma Unvanı", text);
            string png = Path.Combine(Path.GetTempPath(), "label-" + idd);
            // With -singlefile, pdftoppm writes exactly png + ".png" without a page suffix, which
            // the next line relies on.
            Run("pdftoppm", "-r 150 -png -singlefile \"" + pdf + "\" \"" + png + "\"");
            // zbarimg reports the symbology and data; the Code 39 data is the barcode followed by
            // its check digit (1000123 → 10001233).
            Assert.Equal("CODE-39:10001233", Run("zbarimg", "-q \"" + png + ".png\"").Trim());
            File.Delete(png + ".png");
        }

        [Fact]
        public void PaymentSlipIsPrintedWithTheAmountInWords()
        {
            // Payment value 1250,50 is what the slip must print both in figures and in words.
            string idd = SaveShipment("1000124", "05550004712", "1250,50");
            DateTime since = DateTime.Now;
            using (frmPostaCeki form = new frmPostaCeki())
            {
                form.Idd = idd;
                form.Show();
                // The handler ignores its sender here, so null is passed for it.
                Handler(form, "btnPrint_Click", null, EventArgs.Empty);
            }

            string text = Run("pdftotext", "\"" + PrintedPdf(since, "1250,50 TL") + "\" -");
            Assert.Contains("YALNIZ BİNİKİYÜZELLİ VİRGÜL ELLİ TL", text);
            Assert.Contains("Elif Yıldız", text);
        }

        [Fact]
        public void WebOrdersAreFetchedListedWithoutHavaleAndSavedWithBarcodes()
        {
            glblKargoGonderisi.SetGlobalVars();
            List<string> barkodlar = new List<string>();
            using (frmSoapApp form = new frmSoapApp())
            {
                form.Show();
                // Port 1 on the local host refuses the connection, so the fetch fails with the
                // H-01-02 error.
                form.Controls["txtSoapUrl"].Text = "http://127.0.0.1:1/";     // the shop is down
                ((Button)form.Controls["btnGetInfo"]).PerformClick();
                Assert.Contains(messages, m => m.StartsWith("HATA [H-01-02]"));
                // After the failed fetch, the cursor must be back to default rather than left as a
                // wait cursor.
                Assert.Equal(Cursors.Default, form.Cursor);

                form.Controls["txtSoapUrl"].Text = PropX.SoapUrl;
                ((Button)form.Controls["btnGetInfo"]).PerformClick();
                Assert.Contains("İşlem Tamamlandı", messages);
                // The raw reply is shown unparsed in txtInfoReceive until Parse is pressed.
                Assert.Contains("<Code>t7002</Code>", form.Controls["txtInfoReceive"].Text);

                ((Button)form.Controls["btnParse"]).PerformClick();
                ListView list = (ListView)form.Controls["lstSearch"];
                // t7001 is older than today, the asked date; t7003 is paid by Havale.
                Assert.Equal(2, list.Items.Count);
                // Sub-item columns used here: 1 is the recipient, 11 is the barcode, 42 the
                // product text, 47 the order code, 52 the date.
                Assert.Equal("7002", list.Items[0].SubItems[47].Text);
                Assert.Equal("Ayşe Kaya", list.Items[0].SubItems[1].Text);
                Assert.Equal("Pamuklu Tişört [Mavi]", list.Items[0].SubItems[42].Text);
                Assert.Equal("11.02.2099", list.Items[0].SubItems[52].Text);
                Assert.Equal("7004", list.Items[1].SubItems[47].Text);
                // An order with several products lists them joined with " - ", each followed by
                // its colour in brackets.
                Assert.Equal("Seramik Vazo - Masa Örtüsü [Beyaz]", list.Items[1].SubItems[42].Text);

                ((Button)form.Controls["btnSelectAll"]).PerformClick();
                ((CheckBox)form.Controls["chkBarkodAta"]).Checked = true;
                ((Button)form.Controls["btnSaveInfo"]).PerformClick();
                Assert.Contains("İşlem tamamlandı!", messages);
                foreach (ListViewItem item in list.Items)
                    barkodlar.Add(item.SubItems[11].Text);
            }

            // Each saved order received its own barcode.
            Assert.NotEqual(barkodlar[0], barkodlar[1]);
            Assert.Equal("7002", Db.Scalar("SELECT LogoInvId FROM qnsy_KargoGonderisi WHERE Barkod = '" + barkodlar[0] + "'"));
            glblKargoGonderisi.GetInfo(Db.Scalar("SELECT Idd FROM qnsy_KargoGonderisi WHERE Barkod = '" + barkodlar[1] + "'"));
            Assert.Equal("Zeynep Şahin", KargoGonderisi.AliciAdSoyadUnvan);
            Assert.Equal("260", KargoGonderisi.OdemeSartliDegeri);
            // The sender's postal cheque account makes every order payment-conditional: 1 kg
            // (DefaultGram) costs 1,60 plus 1,50.
            Assert.Equal("True", KargoGonderisi.OdemeSartli);
            Assert.Equal("3,1", KargoGonderisi.Ucret);
            // The next barcode to hand out is one past the last one assigned, for example 1000201
            // after 1000200.
            Assert.Equal((Convert.ToInt64(barkodlar[1]) + 1).ToString(), glblKargoAyar.GetYeniKullanilacakBarkod());
        }

        [Fact]
        public void WebOrdersForInvoicesAreSavedWithTheirInvoiceFields()
        {
            string barkod;
            // No URL is typed here, so the form fetches from the address it starts with.
            using (frmSoapAppFatura form = new frmSoapAppFatura())
            {
                form.Show();
                ((Button)form.Controls["btnGetInfo"]).PerformClick();
                ((Button)form.Controls["btnParse"]).PerformClick();
                ListView list = (ListView)form.Controls["lstSearch"];
                // Only the first listed order is checked, so only it is saved.
                list.Items[0].Checked = true;
                ((CheckBox)form.Controls["chkBarkodAta"]).Checked = true;
                ((Button)form.Controls["btnSaveInfo"]).PerformClick();
                barkod = list.Items[0].SubItems[11].Text;
            }

            glblKargoGonderisi.GetInfo(Db.Scalar("SELECT Idd FROM qnsy_KargoGonderisi WHERE Barkod = '" + barkod + "'"));
            Assert.Equal("7002", KargoGonderisi.LogoInvId);
            Assert.Equal("18", KargoGonderisi.UrunKdvYuzdesi);
            // 49,90 with 18% VAT is 49,90 / 1,18 = 42,288…, stored rounded as 42,29.
            Assert.Equal("42,29", KargoGonderisi.UrunBirimFiyatiKdvSiz);
            Assert.Equal("49,90", KargoGonderisi.UrunBirimFiyatiKdvli);
            Assert.Equal("42,29", KargoGonderisi.UrunToplamKdvSiz);
            Assert.Equal("49,90", KargoGonderisi.UrunToplamKdvli);
            Assert.Equal("1,89", KargoGonderisi.KargoFiyatiKdvli);
            Assert.Equal("Kadıköy", KargoGonderisi.VergiDairesi);
            Assert.Equal("12345678901", KargoGonderisi.VergiNo);
        }

        [Fact]
        public void CheckDigitIsTheEan13OneOfTheBarcode()
        {
            // Weights 3 and 1 alternate from the rightmost digit. For 1000123 that gives 3·3 + 2 +
            // 1·3 + 1·3 = 17, and (10 − 7) mod 10 = 3; shorter inputs work the same way.
            Assert.Equal("1", BarcodeEan13.GetChecksumDigit("400638133393"));
            Assert.Equal("3", BarcodeEan13.GetChecksumDigit("1000123"));
            Assert.Equal("7", BarcodeEan13.GetChecksumDigit("1000000"));
        }

        [Fact]
        public void AmountsAreReadInTurkishWordsAcrossThousandsAndKurus()
        {
            // Zero is read as SIFIR, and a thousand as BİN with no BİR in front.
            Assert.Equal("SIFIR", glblSayiOku.oku("0"));
            Assert.Equal("YÜZON", glblSayiOku.oku("110"));
            Assert.Equal("BİN", glblSayiOku.oku("1000"));
            // The dot is a thousands separator. A single decimal digit counts as tens, so ,5 is
            // read ELLİ, as in 1250,50.
            Assert.Equal("BİNİKİYÜZELLİ VİRGÜL ELLİ", glblSayiOku.oku("1.250,5"));
            Assert.Equal("İKİBİNBİR VİRGÜL DOKSANDOKUZ", glblSayiOku.oku("2001,99"));
            Assert.Equal("YÜZBİNÜÇYÜZ", glblSayiOku.oku("100300"));
            // A million keeps BİR in front (BİRMİLYON) while the thousand after it does not.
            Assert.Equal("BİRMİLYONBİN", glblSayiOku.oku("1001000"));
        }

        [Fact]
        public void ShippingPriceIsTheFixedFormulaOfStartedKilograms()
        {
            // Started kilograms are charged: 0,5 kg starts one, giving 1,60, and 2,3 kg starts
            // three, giving 2,40; the true flag adds 1,50, giving 3,90.
            Assert.Equal(1.60, glblKargoGonderisi.KargoFiyatiniHesapla("0,5", "0", false), 6);
            Assert.Equal(2.40, glblKargoGonderisi.KargoFiyatiniHesapla("2,3", "0", false), 6);
            Assert.Equal(3.90, glblKargoGonderisi.KargoFiyatiniHesapla("2,3", "0", true), 6);
        }
    }
}
