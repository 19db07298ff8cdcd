/*
 * Exercises the hand-held command strings that ServerFunc.ParseInfo_ALL handles against the firm
 * 001 tables, then checks with SQL the rows those commands wrote. The constructor seeds a user,
 * two warehouses, a customer, a unit and four items. Rec builds one semicolon-separated record;
 * records end with '|', and Ref strips the success prefix to get the first line's reference. Rows
 * and LastAssigned read results back; LastAssigned gives the last number handed out in a document
 * series. The final two tests drive the invoice search and invoice entry forms, reaching their
 * controls through private fields.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Genel;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The Logo commands of ParseInfo_ALL and the invoice search, on a Logo firm (001, period 01)
    /// with a user, two warehouses (3 and 4), a customer and items of these tests' own.
    /// </summary>
    public class LogoTests
    {
        public LogoTests()
        {
            Db.Start();
            // Seeding runs only while user 717 is missing, so rerunning the tests or building new
            // instances does not insert duplicate keys.
            if (Db.Scalar("SELECT COUNT(*) FROM L_CAPIUSER WHERE NR = 717") != "0") return;
            Db.Execute("INSERT INTO L_CAPIUSER (LOGICALREF, NR, NAME, KEY_, FIRMNR) VALUES (717, 717, 'DEPOCU7', NULL, 1)");
            Db.Execute("INSERT INTO L_CAPIWHOUSE (LOGICALREF, FIRMNR, NR, NAME) VALUES (703, 1, 3, 'MERKEZ DEPO')");
            Db.Execute("INSERT INTO L_CAPIWHOUSE (LOGICALREF, FIRMNR, NR, NAME) VALUES (704, 1, 4, 'ŞUBE DEPO')");
            Db.Execute("INSERT INTO LG_001_CLCARD (LOGICALREF, CARDTYPE, CODE, DEFINITION_, CITY, DISCRATE, PAYMENTREF) VALUES (7101, 3, 'C7101', 'ÖZGÜR TİCARET', 'İZMİR', 0, 0)");
            Db.Execute("INSERT INTO LG_001_UNITSETL (LOGICALREF, CODE, NAME, UNITSETREF, LINENR) VALUES (723, 'ADET', 'Adet', 75, 1)");
            // Items 7201 to 7204 get codes M7201 to M7204, barcodes 8690000007201 to
            // 8690000007204, price 50, VAT 18 and 100 on hand.
            for (int i = 1; i <= 4; i++)
            {
                string item = "720" + i;
                Db.Execute("INSERT INTO LG_001_ITEMS (LOGICALREF, CODE, NAME, VAT, UNITSETREF) VALUES (" + item + ", 'M" + item + "', 'ÇAY " + i + " KG', 18, 75)");
                Db.Execute("INSERT INTO LG_001_UNITBARCODE (ITEMREF, LINENR, BARCODE) VALUES (" + item + ", 1, '869000000" + item + "')");
                Db.Execute("INSERT INTO LG_001_PRCLIST (CARDREF, PTYPE, PRICE, CURRENCY) VALUES (" + item + ", 2, 50, 160)");
                Db.Execute("INSERT INTO LG_001_01_GNTOTST (LOGICALREF, STOCKREF, INVENNO, SALAMNT, SALCASH, SALCURR, ONHAND) VALUES (" + (7300 + i) + ", " + item + ", -1, 0, 0, 0, 100)");
            }
        }

        /// <summary>
        /// One hand-held record (glblSiparisGenel's layout) of customer 7101, warehouse 3 (to 4):
        /// quantity units of the item at price with 18% VAT, and the document's totals; numbers as the
        /// hand-held writes them (tr-TR: "1,5").
        /// </summary>
        private static string Rec(string action, string item, double quantity, string genelIndirim = "0", string totIndirim = "0", double price = 50)
        {
            // Totals are derived from price and quantity, for example 50 × 2 gives 100, VAT 18 and
            // 118; double.ToString uses the current culture.
            string tutar = (price * quantity).ToString(), kdv = (price * quantity * 18 / 100).ToString(), kdvli = (price * quantity * 118 / 100).ToString();
            // Field order is: action, item, source warehouse 3, destination warehouse 4, an empty
            // field, customer 7101, price, quantity, line total and a note; then the
            // document-level discounts and totals follow.
            return string.Join(";", new string[] { action, item, "3", "4", "", "7101", price.ToString(), quantity.ToString(), tutar, "test satırı",
                "0", "18", "0", "ÇAY", "ÖZGÜR TİCARET", "0", "0", kdvli, totIndirim, tutar, kdv, kdvli, "0", kdv, kdvli, "0", genelIndirim, "0" });
        }

        /// <summary>
        /// Asserts the reply begins with ok, using the reply as the failure message, and returns
        /// the rest, so "OK_INSERT;123" gives "123".
        /// </summary>
        private static string Ref(string reply, string ok)
        {
            Assert.True(reply.StartsWith(ok), reply);
            return reply.Substring(ok.Length);
        }

        /// <summary>
        /// The rows of a query: columns joined by '|', rows by ','.
        /// </summary>
        private static string Rows(string sql)
        {
            string rows = "";
            // Runs on glblDbMsSQL.conDbFirm, the same connection the server code uses.
            using (SqlDataReader reader = new SqlCommand(sql, glblDbMsSQL.conDbFirm).ExecuteReader())
            {
                while (reader.Read())
                {
                    string[] cols = new string[reader.FieldCount];
                    for (int i = 0; i < cols.Length; i++) cols[i] = reader[i].ToString();
                    rows += (rows.Length > 0 ? "," : "") + string.Join("|", cols);
                }
            }
            return rows;
        }

        /// <summary>
        /// Series 1 is used here for dispatch notes, 2 for invoices and 3 for transfers.
        /// </summary>
        private static string LastAssigned(int series)
        {
            return Db.Scalar("SELECT LASTASGND FROM L_LDOCNUM WHERE LOGICALREF = " + series);
        }

        [Fact]
        public void LoginLetsAKnownUserInAndRefusesAnUnknownOne()
        {
            // A known user gets OK_LOGIN with its number; an unknown one gets EMPTY_LIST.
            Assert.Equal("OK_LOGIN;717", ServerFunc.ParseInfo_ALL("LOGO_LOGIN;DEPOCU7;;001;01"));
            Assert.Equal("EMPTY_LIST", ServerFunc.ParseInfo_ALL("LOGO_LOGIN;YABANCI;;001;01"));
        }

        [Fact]
        public void HandHeldLooksUpWarehousesCustomersAndItems()
        {
            // Names come back without Turkish letters: ŞUBE becomes SUBE and ÖZGÜR TİCARET becomes
            // OZGUR TICARET.
            Assert.Contains("|3;MERKEZ DEPO|4;SUBE DEPO|", ServerFunc.ParseInfo_ALL("GET_LOGO_AMBAR_LIST"));
            // The code prefix C71 finds the customer whose code is C7101.
            Assert.Equal("OK_MULTI_LIST|C7101;OZGUR TICARET;;0;7101;0;0|", ServerFunc.ParseInfo_ALL("GET_LOGO_CARI_LIST;C71;;"));
            Assert.Equal("OK_LIST;C7101;OZGUR TICARET;;0;7101;0|", ServerFunc.ParseInfo_ALL("GET_LOGO_CARI;C7101"));
            // The item is looked up by its barcode, and the reply starts with price, VAT and
            // currency.
            string stok = ServerFunc.ParseInfo_ALL("GET_LOGO_STOK;8690000007201");
            Assert.StartsWith("OK_LIST;50;18;TL;7201;CAY 1 KG;", stok);
            Assert.EndsWith(";75;ADET;723", stok);
        }

        [Fact]
        public void OrderIsListedShownAndClosedWhenDispatched()
        {
            // Two records go in one string; only the first carries the command name, and the
            // second has an empty action.
            string lineRef = Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_SIPARIS", "7201", 2) + "|" + Rec("", "7202", 1.5, price: 12.5) + "|"), "OK_INSERT;");

            string order = Db.Scalar("SELECT ORDFICHEREF FROM LG_001_01_ORFLINE WHERE LOGICALREF = " + lineRef);
            // The header's NETTOTAL is 118, which is the first record's document total (50 × 2 ×
            // 1,18).
            Assert.Equal("7101|3|118", Rows("SELECT CLIENTREF, SOURCEINDEX, NETTOTAL FROM LG_001_01_ORFICHE WHERE LOGICALREF = " + order));
            // The order is listed under today's date until it is dispatched.
            Assert.Contains("|" + order + ";" + DateTime.Now.ToString("yyyy-MM-dd") + ";F", ServerFunc.ParseInfo_ALL("GET_LOGO_SIPARIS_LIST;7101;"));
            string lines = ServerFunc.ParseInfo_ALL("GET_LOGO_SIPARIS_INFO;" + order);
            Assert.StartsWith("OK_MULTI_LIST|", lines);
            // Quantity 2 at 50 gives 100, VAT 18% gives 18.
            Assert.Contains(";7201;M7201;CAY 1 KG;2;50;100;18;18;100;0|", lines);
            // Quantity 1,5 at 12,5 gives 18,75, and 18% of that is 3,375.
            Assert.Contains(";7202;M7202;CAY 2 KG;1,5;12,5;18,75;18;3,375;18,75;0|", lines);

            Assert.Equal("OK_UPDATE", ServerFunc.ParseInfo_ALL("UPDATE_LOGO_SIPARIS_TO_IRSALIYE;" + order));
            // A dispatched order drops out of the customer's list.
            Assert.DoesNotContain("|" + order + ";", ServerFunc.ParseInfo_ALL("GET_LOGO_SIPARIS_LIST;7101;"));
            // An unknown order is refused with FAIL_UPDATE.
            Assert.Equal("FAIL_UPDATE", ServerFunc.ParseInfo_ALL("UPDATE_LOGO_SIPARIS_TO_IRSALIYE;99999"));
        }

        [Fact]
        public void DispatchNoteWritesSlipAndLinesUnderTheNextNumber()
        {
            string lineRef = Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_IRSALIYE", "7201", 2.5) + "|"), "OK_INSERT;");

            string slip = Db.Scalar("SELECT STFICHEREF FROM LG_001_01_STLINE WHERE LOGICALREF = " + lineRef);
            Assert.Equal("8", Db.Scalar("SELECT TRCODE FROM LG_001_01_STFICHE WHERE LOGICALREF = " + slip));
            Assert.Equal("7101", Db.Scalar("SELECT CLIENTREF FROM LG_001_01_STFICHE WHERE LOGICALREF = " + slip));
            // 2,5 × 50 = 125, plus 18% VAT gives 147,5.
            Assert.Equal("147,5", Db.Scalar("SELECT NETTOTAL FROM LG_001_01_STFICHE WHERE LOGICALREF = " + slip));
            Assert.Equal("7201|2,5|125|3|4", Rows("SELECT STOCKREF, AMOUNT, TOTAL, SOURCEINDEX, IOCODE FROM LG_001_01_STLINE WHERE LOGICALREF = " + lineRef));
            // The slip's number is the one its series last handed out.
            Assert.Equal(LastAssigned(1), Db.Scalar("SELECT FICHENO FROM LG_001_01_STFICHE WHERE LOGICALREF = " + slip));
        }

        [Fact]
        public void TransferTakesTheItemOutOfOneWarehouseAndIntoTheOther()
        {
            string lineRef = Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_DEPO_SEVK", "7201", 2.5) + "|"), "OK_INSERT;");

            string slip = Db.Scalar("SELECT STFICHEREF FROM LG_001_01_STLINE WHERE LOGICALREF = " + lineRef);
            // The transfer slip records both warehouses, from 3 to 4.
            Assert.Equal("25|3|4", Rows("SELECT TRCODE, SOURCEINDEX, DESTINDEX FROM LG_001_01_STFICHE WHERE LOGICALREF = " + slip));
            Assert.Equal(LastAssigned(3), Db.Scalar("SELECT FICHENO FROM LG_001_01_STFICHE WHERE LOGICALREF = " + slip));
            // The transfer writes two lines: the first runs from 3 to 4, and the second has source
            // and destination swapped with a different IOCODE.
            Assert.Equal("3|3|4,2|4|3", Rows("SELECT IOCODE, SOURCEINDEX, DESTINDEX FROM LG_001_01_STLINE WHERE STFICHEREF = " + slip + " ORDER BY LOGICALREF"));
        }

        [Fact]
        public void InvoiceWritesSlipInvoiceLinesAndTheCustomersDebt()
        {
            string lineRef = Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_FATURA", "7201", 2) + "|"), "OK_INSERT;");

            string slip = Db.Scalar("SELECT STFICHEREF FROM LG_001_01_STLINE WHERE LOGICALREF = " + lineRef);
            string invoice = Db.Scalar("SELECT INVOICEREF FROM LG_001_01_STLINE WHERE LOGICALREF = " + lineRef);
            // Slip and invoice point at each other through INVOICEREF.
            Assert.Equal(invoice, Db.Scalar("SELECT INVOICEREF FROM LG_001_01_STFICHE WHERE LOGICALREF = " + slip));
            string invNo = Db.Scalar("SELECT INVNO FROM LG_001_01_STFICHE WHERE LOGICALREF = " + slip);
            // The invoice number equals the slip's INVNO and was taken from series 2.
            Assert.Equal(invNo + "|7101|118", Rows("SELECT FICHENO, CLIENTREF, NETTOTAL FROM LG_001_01_INVOICE WHERE LOGICALREF = " + invoice));
            Assert.Equal(invNo, LastAssigned(2));
            // The customer's ledger line and the payment transaction both carry the full 118.
            Assert.Equal("7101|118", Rows("SELECT CLIENTREF, AMOUNT FROM LG_001_01_CLFLINE WHERE SOURCEFREF = " + invoice));
            Assert.Equal("7101|118", Rows("SELECT CARDREF, TOTAL FROM LG_001_01_PAYTRANS WHERE FICHEREF = " + invoice));
        }

        [Fact]
        public void DocumentNumbersAdvanceAndATakenNumberIsRefused()
        {
            string first = LastAssigned(1);
            Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_IRSALIYE", "7201", 1) + "|"), "OK_INSERT;");
            string second = LastAssigned(1);
            // An empty counter starts at 00000001; otherwise the number rises by one and keeps
            // eight digits, so 00000041 becomes 00000042.
            Assert.Equal(first.Length == 0 ? "00000001" : (long.Parse(first) + 1).ToString("00000000"), second);

            // a slip entered in Logo itself took the next number
            Db.Execute("INSERT INTO LG_001_01_STFICHE (LOGICALREF, TRCODE, FICHENO) VALUES (79001, 8, '" + (long.Parse(second) + 1).ToString("00000000") + "')");
            try
            {
                // The next number is taken, so the insert is refused.
                Assert.StartsWith("FAIL_AYNI_NOLU_FIS_VAR", ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_IRSALIYE", "7201", 1) + "|"));
                // A refused insert leaves the counter where it was.
                Assert.Equal(second, LastAssigned(1));
            }
            finally
            {
                // The blocking slip is removed even when an assert fails, so later inserts can
                // number on.
                Db.Execute("DELETE FROM LG_001_01_STFICHE WHERE LOGICALREF = 79001");
            }
        }

        [Fact]
        public void InvoicesMoveTheStockTotals()
        {
            Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_FATURA", "7202", 3) + "|"), "OK_INSERT;");
            Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_FATURA", "7202", 1.5, price: 12.5) + "|"), "OK_INSERT;");

            // The two invoices sell 3 + 1,5 = 4,5 units, for 150 + 18,75 = 168,75; on hand falls
            // from 100 to 95,5.
            Assert.Equal("95,5|4,5|168,75", Rows("SELECT ONHAND, SALAMNT, SALCASH FROM LG_001_01_GNTOTST WHERE STOCKREF = 7202 AND INVENNO = -1"));
            // Warehouse 3 had no seeded row, so its on-hand count goes negative to −4,5.
            Assert.Equal("-4,5|4,5", Rows("SELECT ONHAND, SALAMNT FROM LG_001_01_GNTOTST WHERE STOCKREF = 7202 AND INVENNO = 3"));
            Assert.Equal("4,5|168,75", Rows("SELECT SALES_AMOUNT, SALES_CASHAMNT FROM LG_001_01_STINVENS WHERE STOCKREF = 7202 AND INVENNO = -1 AND YEAR_ = " + DateTime.Now.Year + " AND MONTH_ = " + DateTime.Now.Month));
            Assert.Equal("4,5", Db.Scalar("SELECT SALES_AMOUNT FROM LG_001_01_STINVENS WHERE STOCKREF = 7202 AND INVENNO = 3"));
            // One daily total row each is expected for INVENNO 0 and −1.
            Assert.Equal("2", Db.Scalar("SELECT COUNT(*) FROM LG_001_01_STINVTOT WHERE STOCKREF = 7202 AND INVENNO IN (0, -1) AND DATE_ = '" + DateTime.Now.ToString("yyyyMMdd") + "'"));
            // The stock lookup reports the reduced 95,5.
            Assert.Equal("OK_LIST;50;18;TL;7202;CAY 2 KG;95,5;75;ADET;723", ServerFunc.ParseInfo_ALL("GET_LOGO_STOK;8690000007202"));
        }

        [Fact]
        public void GeneralDiscountAddsItsLines()
        {
            // A general discount of 10 and a document discount of 20 are passed for 4 × 50 = 200.
            string lineRef = Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_FATURA", "7201", 4, "10", "20") + "|"), "OK_INSERT;");

            string slip = Db.Scalar("SELECT STFICHEREF FROM LG_001_01_STLINE WHERE LOGICALREF = " + lineRef);
            string invoice = Db.Scalar("SELECT INVOICEREF FROM LG_001_01_STLINE WHERE LOGICALREF = " + lineRef);
            // The discount line in the slip has no invoice reference, and the one in the invoice
            // has no slip reference, so there are two separate lines.
            Assert.Equal("20|10|0", Rows("SELECT TOTAL, DISCPER, INVOICEREF FROM LG_001_01_STLINE WHERE LINETYPE = 2 AND STFICHEREF = " + slip));
            Assert.Equal("20|10|0", Rows("SELECT TOTAL, DISCPER, STFICHEREF FROM LG_001_01_STLINE WHERE LINETYPE = 2 AND INVOICEREF = " + invoice));

            lineRef = Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_SIPARIS", "7201", 4, "10", "20") + "|"), "OK_INSERT;");
            string order = Db.Scalar("SELECT ORDFICHEREF FROM LG_001_01_ORFLINE WHERE LOGICALREF = " + lineRef);
            // Net 200 − 20 = 180, and 18% of that is 32,4.
            Assert.Equal("180|20|32,4", Rows("SELECT LINENET, DISTDISC, VATAMNT FROM LG_001_01_ORFLINE WHERE LOGICALREF = " + lineRef));
            Assert.Equal("20|10|0", Rows("SELECT TOTAL, DISCPER, STOCKREF FROM LG_001_01_ORFLINE WHERE LINETYPE = 2 AND ORDFICHEREF = " + order));
        }

        [Fact]
        public void InvoiceSearchListsTheInvoiceByCustomerItemAndDateWithItsTotals()
        {
            Ref(ServerFunc.ParseInfo_ALL(Rec("INSERT_LOGO_FATURA", "7203", 3) + "|"), "OK_INSERT;");

            using (frmLogoSatisFaturasiS form = new frmLogoSatisFaturasiS())
            {
                form.Show();
                // txtCariId is the customer's reference 7101, and txtStokKodu is the item's
                // reference 7203.
                Control("txtCariId", form).Text = "7101";
                Control("txtStokKodu", form).Text = "7203";
                ((DateTimePicker)Control("dtBelgeTarihiBaslangic", form)).Checked = true;
                typeof(frmLogoSatisFaturasiS).GetMethod("btnSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

                ListView list = (ListView)Control("lstSearch", form);
                Assert.Single(list.Items);
                Assert.Equal("C7101", list.Items[0].SubItems[6].Text);
                Assert.Equal("M7203", list.Items[0].SubItems[8].Text);
                // Three units at 50 give 150,00 with VAT 27,00, shown with two decimals.
                Assert.Equal("150,00", Control("txtTotTutar", form).Text);
                Assert.Equal("27,00", Control("txtTotKdv", form).Text);
                Assert.Equal("3,00", Control("txtTotAdet", form).Text);
            }
        }

        [Fact]
        public void InvoiceFormSavesAnInvoiceAndFindsItAgain()
        {
            using (global::Logo.frmLogoSatisFaturasi frm = new global::Logo.frmLogoSatisFaturasi())
            {
                frm.Show();
                string faturaNo;
                using (Ui ui = new Ui(f => Ui.Pick(f, 2, "C7101")))    // "?": the customer picker
                {
                    Ui.Get<TextBox>(frm, "txtCariKodu").Text = "C71";
                    Ui.Call(frm, "btnGetCari_Click");
                    Ui.Get<TextBox>(frm, "txtBarkod").Text = "8690000007204";
                    Ui.Call(frm, "txtBarkod_KeyDown", new KeyEventArgs(Keys.Enter));
                    DataGridViewRow row = Ui.Get<DataGridView>(frm, "grdSatir").Rows[0];
                    row.Cells["Miktar"].Value = "1,5";
                    row.Cells["BirimFiyat"].Value = "12,5";
                    // Raising the edit-end event after setting the cells makes the form recompute
                    // the row.
                    Ui.Call(frm, "grdSatir_CellEndEdit", new DataGridViewCellEventArgs(row.Cells["BirimFiyat"].ColumnIndex, 0));
                    Ui.Call(frm, "btnSave_Click");
                    Assert.Empty(ui.Messages);
                    faturaNo = Ui.Get<TextBox>(frm, "txtFaturaNo").Text;
                }
                // The shown invoice number is the last one handed out in series 2.
                Assert.Equal(LastAssigned(2), faturaNo);
                // 1,5 × 12,5 = 18,75, and with 18% VAT that is 22,125, stored as 22,13.
                Assert.Equal("7101|22,13", Rows("SELECT CLIENTREF, NETTOTAL FROM LG_001_01_INVOICE WHERE FICHENO = '" + faturaNo + "'"));

                using (Ui ui = new Ui(f =>                              // Ara: the invoice search
                {
                    Ui.Get<TextBox>(f, "txtBelgeNo").Text = faturaNo;
                    Ui.Call(f, "btnSearch_Click");
                    Ui.Pick(f, 2, faturaNo);
                }))
                {
                    // New clears the form, so the values asserted below are the ones loaded by the
                    // search.
                    Ui.Call(frm, "btnNew_Click");
                    Ui.Call(frm, "btnSearch_Click");
                }
                Assert.Equal(faturaNo, Ui.Get<TextBox>(frm, "txtFaturaNo").Text);
                Assert.Equal("C7101", Ui.Get<TextBox>(frm, "txtCariKodu").Text);
                Assert.Equal("1,5", Ui.Get<DataGridView>(frm, "grdSatir").Rows[0].Cells["Miktar"].Value);
                Assert.Equal("22,13", Ui.Get<TextBox>(frm, "txtTotNet").Text);
            }
        }

        /// <summary>
        /// Reads the control from the form's private field, which reaches controls inside
        /// containers that Controls[...] would not find.
        /// </summary>
        private static Control Control(string name, Form form)
        {
            return (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
