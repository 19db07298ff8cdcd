/*
 * Tests the hand-held table service by sending semicolon-separated request strings to
 * ServerFunc.ParseInfo_ALL and checking the reply prefix, the LIST output, rows read back with
 * Db.Scalar, and printed PDFs read back through pdftotext. The constructor seeds one waiter, two
 * groups and two products once per process, and each test then works on its own place name so the
 * tests share data without colliding. Printed compares the PDF folder before and after a request
 * and polls it until a ticket with the expected title and place appears.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Agency;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The hand-held table service through ServerFunc.ParseInfo_ALL, as the server calls it. The
    /// firm's data: a waiter, a kitchen group (printed) with a toast, a bar group (not printed) with
    /// tea, and places of their own per test.
    /// </summary>
    public class TableServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this static flag keeps the Idd 501/502
        /// rows from being inserted again on each construction.
        /// </summary>
        static bool seeded = false;
        /// <summary>
        /// Path.Combine throws ArgumentNullException when HOME is not set.
        /// </summary>
        static readonly string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        public TableServiceTests()
        {
            // Called on every construction, before the seeded check, so each test starts it, not
            // only the first.
            Db.Start();
            if (seeded) return;
            glblOperatios.CheckTables();
            // The id 501 and the name Ali Yılmaz appear in every request below, and the password
            // 1234 is the one the login test accepts.
            Db.Execute("INSERT INTO users (Idd,KullaniciAdi,Sifre,Adi,Soyadi,Kategori,DepartmanId) VALUES (501,'garson5','1234','Ali','Yılmaz','2','7')");
            // Printable flag '1' against '0' on Bar is why the first test expects "Mut." and not
            // "Bar." on the ticket.
            Db.Execute("INSERT INTO grup (Idd,Adi,Yazdirilabilir,PrinterName) VALUES (501,'Mutfak','1','')");
            Db.Execute("INSERT INTO grup (Idd,Adi,Yazdirilabilir,PrinterName) VALUES (502,'Bar','0','')");
            Db.Execute("INSERT INTO urun (Idd,Adi,Barkod,KisaYol,FiyatSatis,Olcu,GrupIdd) VALUES (501,'Kaşarlı Tost','8690501','T',45,'Adet',501)");
            // The price 7.5 comes back with comma decimals, so three teas show as 7,5 and 22,5.
            Db.Execute("INSERT INTO urun (Idd,Adi,Barkod,KisaYol,FiyatSatis,Olcu,GrupIdd) VALUES (502,'Çay','8690502','C',7.5,'Bardak',502)");
            seeded = true;
        }

        /// <summary>
        /// Builds one INSERT record ending in '|', so records can be joined into a single request.
        /// The last argument fills the fifth field, which the first test shows becoming the
        /// quantity (2 × 45 = 90). The sixth field, which the alternatif test fills, is left empty.
        /// </summary>
        static string Order(string place, string product, string productId, string unit)
        {
            return "INSERT;" + place + ";1;" + product + ";" + unit + ";;501;Ali Yılmaz;" + productId + ";;2|";
        }

        /// <summary>
        /// Runs the request and returns the text of the new PDF with this title that names the place
        /// (prints of other requests may still be arriving), or null when none came.
        /// </summary>
        static string Printed(string request, string title, string place, out string reply)
        {
            // Files already in the folder, including prints from earlier tests, are excluded so
            // that only files created by this request are read.
            string[] before = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder) : new string[0];
            reply = ServerFunc.ParseInfo_ALL(request);
            // Up to 100 rounds of 200 ms, about 20 seconds plus pdftotext time, because the print
            // can finish after the reply.
            for (int i = 0; i < 100; i++)
            {
                // A new file that did not match is read again on every round until the loop ends.
                string[] pdfs = Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder).Except(before).ToArray() : new string[0];
                foreach (string pdf in pdfs)
                {
                    // The "-" argument makes pdftotext write the text to standard output. The path
                    // is quoted so spaces in it survive.
                    ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -");
                    psi.UseShellExecute = false;
                    psi.RedirectStandardOutput = true;
                    psi.RedirectStandardError = true;
                    // UTF-8 keeps letters such as İ and Ş intact, so "SİPARİŞ" can match.
                    psi.StandardOutputEncoding = System.Text.Encoding.UTF8;
                    Process p = Process.Start(psi);
                    // Reading to the end before WaitForExit drains the output pipe.
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    // Both the title and the place must match, so another test's ticket arriving
                    // at the same time is skipped.
                    if (text.Contains(title) && text.Contains(place)) return text;
                }
                Thread.Sleep(200);
            }
            return null;
        }

        [Fact]
        public void TakingAnOrderSavesItsLinesDecreasesStockAndPrintsTheKitchenTicket()
        {
            string reply;
            // Both lines go in one request, giving 2 toasts and 3 teas on the same place.
            string ticket = Printed(Order("T5 Masa 1", "Kaşarlı Tost", "501", "2") + Order("T5 Masa 1", "Çay", "502", "3"), "SİPARİŞ", "T5 Masa 1", out reply);

            Assert.StartsWith("OK_INSERT;", reply);
            Assert.NotNull(ticket);
            // a line is the group's first three letters, a dot and the product
            Assert.Contains("Mut.", ticket);
            Assert.Contains("Tost", ticket);
            Assert.DoesNotContain("Bar.", ticket);
            // The x fields are placeholders. Only the fifth field, the place, matters here.
            string list = ServerFunc.ParseInfo_ALL("LIST;x;x;x;T5 Masa 1");
            Assert.StartsWith("OK_MULTI_LIST|", list);
            Assert.Contains(";Satis;501;Kaşarlı Tost;2;45;90;", list);
            Assert.Contains(";Satis;502;Çay;3;7,5;22,5;", list);
            // The second field of the reply is the operation id. Three teas leave a stock sum of
            // -3.
            Assert.Equal("-3", Db.Scalar("SELECT SUM(Miktar) FROM stock WHERE UrunId = '502' AND OperationIdd = '" + reply.Split(';')[1] + "'"));
        }

        [Fact]
        public void AnAlternatifWordLongerThanATicketLineIsPrinted()
        {
            string reply = null, ticket = null;
            // Run on a task so that a hang fails within the two-minute wait instead of blocking
            // the run. The 25-letter word sits in the sixth field.
            Task order = Task.Run(() => ticket = Printed("INSERT;T5 Masa 9;1;Kaşarlı Tost;1;az pismis ekstrapeynirlicokkizarmis;501;Ali Yılmaz;501;;2|",
                "SİPARİŞ", "T5 Masa 9", out reply));

            Assert.True(order.Wait(TimeSpan.FromMinutes(2)), "the order did not come back");
            Assert.StartsWith("OK_INSERT;", reply);
            Assert.NotNull(ticket);
            Assert.Contains("ekstrapeynirlicokkizarmis", ticket);
        }

        [Fact]
        public void SettlingAPlacePaysWhatItOwesPrintsTheBillAndClosesIt()
        {
            ServerFunc.ParseInfo_ALL(Order("T5 Masa 2", "Kaşarlı Tost", "501", "1"));
            // A cash payment of 20 is made against the 45 toast before closing.
            Assert.StartsWith("OK_INSERT;", ServerFunc.ParseInfo_ALL("INSERT_ODEME;x;501;Ali Yılmaz;T5 Masa 2;Nakit;20;Nakit"));

            string reply;
            string bill = Printed("PAY_AND_CLOSE_PLACE;T5 Masa 2;1;Kart;Kart;501;Ali Yılmaz", "HESAP", "T5 Masa 2", out reply);

            Assert.StartsWith("OK_CLOSE_AND_PAY;", reply);
            // The closing payment is what remains: 45 - 20 = 25.
            Assert.Equal("25", Db.Scalar("SELECT Toplam FROM operations WHERE Idd = " + reply.Split(';')[1]));
            Assert.NotNull(bill);
            Assert.Contains("45,00", bill);
            // Once closed, the place no longer lists any lines.
            Assert.Equal("EMPTY_LIST", ServerFunc.ParseInfo_ALL("LIST;x;x;x;T5 Masa 2"));
        }

        [Fact]
        public void ProductIsFoundByIdElseByName()
        {
            // Id 502 wins even though the name does not match.
            Assert.StartsWith("OK_INSERT;", ServerFunc.ParseInfo_ALL(Order("T5 Masa 3", "Adı başka", "502", "1")));
            // An empty id falls back to a lookup by name.
            Assert.StartsWith("OK_INSERT;", ServerFunc.ParseInfo_ALL(Order("T5 Masa 3", "Çay", "", "1")));
            Assert.Equal("FAIL_FIND_PRODUCT_1 : Idd->599", ServerFunc.ParseInfo_ALL(Order("T5 Masa 3", "Çay", "599", "1")));
            Assert.Equal("FAIL_FIND_PRODUCT_2 : Name->Yok", ServerFunc.ParseInfo_ALL(Order("T5 Masa 3", "Yok", "", "1")));
            // Only the first two requests saved a row. The two failures added nothing.
            Assert.Equal("2", Db.Scalar("SELECT COUNT(*) FROM operations WHERE YerKisiAdi = 'T5 Masa 3' AND UrunId = '502'"));
        }

        [Fact]
        public void BalanceIsTheOrderLinesLessPaymentsAndDiscounts()
        {
            ServerFunc.ParseInfo_ALL(Order("T5 Masa 4", "Kaşarlı Tost", "501", "2") + Order("T5 Masa 4", "Çay", "502", "2"));
            ServerFunc.ParseInfo_ALL("INSERT_ODEME;x;501;Ali Yılmaz;T5 Masa 4;Nakit;50;Nakit");
            Assert.Equal("OK_INDIRIM", ServerFunc.ParseInfo_ALL("INSERT_INDIRIM;x;501;Ali Yılmaz;T5 Masa 4;1;5,5;Nakit;indirim"));

            // 2 × 45 + 2 × 7.5 = 105, less 50 paid and 5.5 discount, gives 49.5 with a comma
            // decimal.
            Assert.Equal("49,5", glblOperatios.GetBakiyeForPlace("T5 Masa 4", ""));
            // A place with no rows gives "0".
            Assert.Equal("0", glblOperatios.GetBakiyeForPlace("T5 Boş Masa", ""));
        }

        [Fact]
        public void ProductsPlacesAndLabelsAreListedFromTheirTables()
        {
            // The place row is inserted with an empty label so that the command below has
            // something to change.
            Db.Execute("INSERT INTO yerkisi (Idd,Adi,Etiket) VALUES (506,'T5 Bahçe 6','')");
            Assert.Equal("OK_UPDATE", ServerFunc.ParseInfo_ALL("SERATONIN_ETIKET_DEGISTIR;T5 Bahçe 6;Demir ailesi"));

            // Each '|' row is a ';' list in parallel columns. Row 0 holds the names, and the index
            // of "Çay" picks the price, shortcut, group name and id from rows 1 to 4.
            string[] urun = ServerFunc.ParseInfo_ALL("GET_URUN").Split('|');
            int i = Array.IndexOf(urun[0].Split(';'), "Çay");
            Assert.Equal("7,5 C Bar 502", urun[1].Split(';')[i] + " " + urun[2].Split(';')[i] + " " + urun[3].Split(';')[i] + " " + urun[4].Split(';')[i]);
            string[] yer = ServerFunc.ParseInfo_ALL("GET_YER").Split('|');
            Assert.Equal("Demir ailesi", yer[1].Split(';')[Array.IndexOf(yer[0].Split(';'), "T5 Bahçe 6")]);
            Assert.Contains("Demir ailesi;", ServerFunc.ParseInfo_ALL("GET_ALTERNATIF"));
        }

        [Fact]
        public void GuestCountClosingAndDeletingActOnThePlacesOpenBill()
        {
            ServerFunc.ParseInfo_ALL(Order("T5 Masa 7", "Çay", "502", "1"));
            // The SesId of the order row identifies the open bill.
            string sesId = Db.Scalar("SELECT SesId FROM operations WHERE YerKisiAdi = 'T5 Masa 7'");
            Assert.Equal("OK_UPDATE", ServerFunc.ParseInfo_ALL("UPDATE_KISI;" + sesId + ";1;4"));
            // The LIST row now ends with the SesId and the guest count 4.
            Assert.EndsWith(";" + sesId + ";4|", ServerFunc.ParseInfo_ALL("LIST;x;x;x;T5 Masa 7"));
            Assert.Equal("OK_CLOSE", ServerFunc.ParseInfo_ALL("CLOSE_PLACE;T5 Masa 7;Ali Yılmaz"));

            // An order placed after closing opens a new bill, and only that bill is then deleted.
            ServerFunc.ParseInfo_ALL(Order("T5 Masa 7", "Çay", "502", "1"));
            Assert.Equal("OK_DELETE", ServerFunc.ParseInfo_ALL("DELETE_BY_PLACE;x;x;x;T5 Masa 7"));
            Assert.Equal("EMPTY_LIST", ServerFunc.ParseInfo_ALL("LIST;x;x;x;T5 Masa 7"));
            // the closed bill stays
            Assert.Equal("0", Db.Scalar("SELECT Durum FROM operations WHERE YerKisiAdi = 'T5 Masa 7'"));
        }

        [Fact]
        public void PaymentIsTakenOnAFirmCatalogWithoutTheTablesYet()
        {
            // The firm connection is kept so that the finally block can restore it for later
            // tests.
            SqlConnection firm = glblDbMsSQL.conDbFirm;
            try
            {
                // Switches to a catalog named after the firm with _T5YENI appended, where the
                // payment must still succeed.
                Assert.Equal("OK", glblDbMsSQL.ConnectToTheFirmDatabase(QnSy.PropX.FirmName + "_T5YENI"));
                Assert.StartsWith("OK_INSERT;", ServerFunc.ParseInfo_ALL("INSERT_ODEME;x;501;Ali Yılmaz;T5 Masa 8;Nakit;20;Nakit"));
            }
            finally
            {
                // The temporary connection is closed before the saved one is put back.
                glblDbMsSQL.conDbFirm.Close();
                glblDbMsSQL.conDbFirm = firm;
            }
        }

        [Fact]
        public void LoginNeedsTheUsersPassword()
        {
            // The reply carries the user's id, first name, surname and Kategori, followed by
            // RefreshSeconds.
            Assert.Equal("OK_LOGIN;501;Ali;Yılmaz;2;" + QnSy.PropX.RefreshSeconds, ServerFunc.ParseInfo_ALL("LOGIN;garson5;1234"));
            Assert.Equal("FALSE_LOGIN", ServerFunc.ParseInfo_ALL("LOGIN;garson5;4321"));
        }
    }
}
