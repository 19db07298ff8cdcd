/*
 * Drives the cargo shipment form, the settings form and the shipment report through their click
 * handlers against a real database. Each test passes the Ui object one entry per prompt its
 * scenario raises, as the labels beside them show. The constructor connects and makes sure the
 * shipment and settings tables exist. Unique gives each run's records a fresh name, so counts by
 * name find only this run's rows. Tests share static state such as KargoGonderisi, UcretTarifesi
 * and Agency.DemoX; the demo test changes DemoX and restores it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using QnSy;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The cargo shipment forms driven through their own handlers.
    /// </summary>
    public class CargoTests
    {
        public CargoTests()
        {
            Db.Start();
            // The tables are created only when missing, so rows from earlier runs remain; the
            // tests therefore count by unique names or keys.
            Db.CreateTable("qnsy_KargoGonderisi", glblKargoGonderisi.CreateTable());
            Db.CreateTable("qnsy_KargoAyar", glblKargoAyar.CreateTable());
        }

        /// <summary>
        /// Appends the tick count modulo 1 000 000, a value from 0 to 999 999. Two calls in the
        /// same tick get the same suffix.
        /// </summary>
        static string Unique(string s)
        {
            return s + DateTime.Now.Ticks % 1000000;
        }

        /// <summary>
        /// Shorthand for Ui.Get with the form and the control's name.
        /// </summary>
        static T C<T>(Form frm, string name)
        {
            return Ui.Get<T>(frm, name);
        }

        /// <summary>
        /// Fills the fields a save needs; the payment test shows that an empty weight blocks the
        /// save. The district is set through Text, not SelectedItem.
        /// </summary>
        static void Recipient(frmKargoGonderisi frm, string alici)
        {
            C<TextBox>(frm, "txtAliciAdSoyadUnvan").Text = alici;
            C<ComboBox>(frm, "cmbAliciIl").SelectedItem = "ANKARA";
            C<ComboBox>(frm, "cmbAliciIlce").Text = "ÇANKAYA";
            C<TextBox>(frm, "txtAgirlik").Text = "2";
        }

        [Fact]
        public void ShipmentIsSavedFoundAndDeleted()
        {
            string alici = Unique("KARGO ALICI ");
            using (frmKargoGonderisi frm = new frmKargoGonderisi())
            using (Ui ui = new Ui(
                Ui.Ok,                                            // KAYIT YAPILDI
                f => Ui.Pick(f, 1, alici),                        // Ara: frmKargoGonderisiS
                Ui.Yes,                                           // Silmek istediğinizden emin misiniz?
                Ui.Ok))                                           // Kayıt Silindi
            {
                frm.Show();
                // Read before saving. The saved shipment must carry this very barcode, so reading
                // it does not use it up (see EachNewShipmentTakesTheNextBarcode).
                string barkod = glblKargoAyar.GetYeniKullanilacakBarkod();
                Recipient(frm, alici);
                // After the save, txtIdd holds the new key, which is used below to find and count
                // the row.
                Ui.Call(frm, "btnSave_Click");
                string idd = C<TextBox>(frm, "txtIdd").Text;
                Assert.Equal(barkod, C<TextBox>(frm, "txtBarkod").Text);

                // btnNew_Click clears the form first, so the values checked below come back from
                // the database through the search.
                Ui.Call(frm, "btnNew_Click");
                Ui.Call(frm, "btnSearch_Click");
                Assert.Equal(idd, C<TextBox>(frm, "txtIdd").Text);
                Assert.Equal(alici, C<TextBox>(frm, "txtAliciAdSoyadUnvan").Text);
                Assert.Equal("ANKARA", C<ComboBox>(frm, "cmbAliciIl").Text);
                Assert.Equal("ÇANKAYA", C<ComboBox>(frm, "cmbAliciIlce").Text);
                Assert.Equal(barkod, C<TextBox>(frm, "txtBarkod").Text);

                // F6 leads to the delete confirmation and the deletion, as the messages and the
                // COUNT check show. Messages containing "Tablo" are left out of the comparison.
                Ui.Key(frm, Keys.F6);
                Assert.Equal(new[] { "KAYIT YAPILDI", "Silmek istediğinizden emin misiniz?", "Kayıt Silindi" },
                    ui.Messages.Where(m => !m.Contains("Tablo")).ToArray());
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM qnsy_KargoGonderisi WHERE Idd = " + idd));
            }
        }

        /// <summary>
        /// The price comes from the tariff row of the unit and the service conditions whose range
        /// holds the amount: kilograms, or desi (size) when that is over 10 and over the weight.
        /// </summary>
        [Fact]
        public void PriceComesFromTheTariffByKgOrByDesi()
        {
            glblUcretTarifesi.ClearInfo();
            // The second row is saved without ClearInfo, so it keeps these three conditions and
            // changes only the unit, the range and the prices.
            UcretTarifesi.Kosul1 = "2"; UcretTarifesi.Kosul2 = "1"; UcretTarifesi.Kosul3 = "1";
            UcretTarifesi.BirimId = "1"; UcretTarifesi.MiktarBaslangic = "0"; UcretTarifesi.MiktarBitis = "5";
            UcretTarifesi.Fiyat = "11"; UcretTarifesi.BirimBasiEklenecekFiyat = "2";
            Assert.True(glblUcretTarifesi.SaveInfo());
            UcretTarifesi.BirimId = "10"; UcretTarifesi.MiktarBaslangic = "10"; UcretTarifesi.MiktarBitis = "50";
            UcretTarifesi.Fiyat = "30"; UcretTarifesi.BirimBasiEklenecekFiyat = "1";
            Assert.True(glblUcretTarifesi.SaveInfo());

            using (frmKargoGonderisi frm = new frmKargoGonderisi())
            using (Ui ui = new Ui())
            {
                frm.Show();
                C<RadioButton>(frm, "rdVipKargo").Checked = true;
                C<CheckBox>(frm, "chkSehirIciTeslim").Checked = true;
                C<CheckBox>(frm, "chkIsYerindeTeslimTel").Checked = true;
                C<TextBox>(frm, "txtAgirlik").Text = "2,5";
                // The price works out as Fiyat + (amount − MiktarBaslangic) ×
                // BirimBasiEklenecekFiyat. Weight 2,5 falls in the 0–5 range of unit 1, so 11 +
                // (2,5 − 0) × 2 = 16,00.
                Assert.Equal("16,00", C<TextBox>(frm, "txtUcret").Text);       // 11 + 2,5 x 2

                C<TextBox>(frm, "txtEn").Text = "50";
                C<TextBox>(frm, "txtBoy").Text = "30";
                // 50 × 30 × 25 = 37 500, which the form shows as 12,5 desi. That is over 10 and
                // over the 2,5 kg weight, so unit 10 (range 10–50) prices it: 30 + (12,5 − 10) × 1
                // = 32,50.
                C<TextBox>(frm, "txtYukseklik").Text = "25";                   // 12,5 desi
                Assert.Equal("32,50", C<TextBox>(frm, "txtUcret").Text);       // 30 + 2,5 x 1

                C<TextBox>(frm, "txtAgirlik").Text = "4";                       // 12,5 desi > 10 still wins
                Assert.Equal("32,50", C<TextBox>(frm, "txtUcret").Text);
                // A desi typed directly replaces the computed one. Because 8 is not over 10, the 4
                // kg weight prices it: 11 + (4 − 0) × 2 = 19,00.
                C<TextBox>(frm, "txtDesi").Text = "8";                          // under 10: by weight
                Assert.Equal("19,00", C<TextBox>(frm, "txtUcret").Text);
            }
        }

        [Fact]
        public void EachNewShipmentTakesTheNextBarcode()
        {
            using (frmKargoGonderisi frm = new frmKargoGonderisi())
            using (Ui ui = new Ui(Ui.Ok, Ui.Ok))
            {
                frm.Show();
                Recipient(frm, Unique("BARKOD A "));
                Ui.Call(frm, "btnSave_Click");
                // Parsed as a number so that the next two barcodes can be computed from it.
                long first = Convert.ToInt64(C<TextBox>(frm, "txtBarkod").Text);

                Ui.Call(frm, "btnNew_Click");
                Recipient(frm, Unique("BARKOD B "));
                Ui.Call(frm, "btnSave_Click");
                Assert.Equal((first + 1).ToString(), C<TextBox>(frm, "txtBarkod").Text);
                // The two saves used first and first + 1, so the next barcode offered is first +
                // 2.
                Assert.Equal((first + 2).ToString(), glblKargoAyar.GetYeniKullanilacakBarkod());
            }
        }

        /// <summary>
        /// A payment-conditional parcel needs the amount (a number), the postal cheque number and
        /// the weight; without them nothing is saved.
        /// </summary>
        [Fact]
        public void PaymentConditionalParcelNeedsAmountChequeNumberAndWeight()
        {
            string alici = Unique("ODEME SARTLI ");
            using (frmKargoGonderisi frm = new frmKargoGonderisi())
            using (Ui ui = new Ui(Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok))
            {
                frm.Show();
                Recipient(frm, alici);
                C<CheckBox>(frm, "chkOdemeSartli").Checked = true;
                // Each of the four saves is refused with one message, in the order checked below.
                Ui.Call(frm, "btnSave_Click");
                C<TextBox>(frm, "txtOdemeSartliDegeri").Text = "yüz";
                Ui.Call(frm, "btnSave_Click");
                C<TextBox>(frm, "txtOdemeSartliDegeri").Text = "100";
                C<TextBox>(frm, "txtPostaCekiNo").Text = "22";
                // A two-digit cheque number brings the same 'required' message as an empty one.
                // The seven-digit number below passes on to the weight check.
                Ui.Call(frm, "btnSave_Click");
                C<TextBox>(frm, "txtPostaCekiNo").Text = "2222222";
                C<TextBox>(frm, "txtAgirlik").Text = "";
                Ui.Call(frm, "btnSave_Click");

                string[] m = ui.Messages.Where(x => !x.Contains("Tablo")).ToArray();
                Assert.Equal(4, m.Length);
                Assert.Contains("'Ödenecek Tutar' bilgisini girmeniz zorunludur", m[0]);
                Assert.Contains("Tutar bilgisi yanlış girilmiş", m[1]);
                Assert.Contains("'Posta Çeki No' bilgisini girmeniz zorunludur", m[2]);
                Assert.Contains("ağırlığını giriniz", m[3]);
                // No save got through: the key is still empty, and no row exists for this unique
                // recipient.
                Assert.Equal("", C<TextBox>(frm, "txtIdd").Text);
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM qnsy_KargoGonderisi WHERE AliciAdSoyadUnvan = '" + alici + "'"));
            }
        }

        /// <summary>
        /// The program stays a demo: "Demoyu Aktifle" refuses the key typed, and past the demo's
        /// record cap a save is refused.
        /// </summary>
        [Fact]
        public void LicenceKeyIsRefusedAndTheDemoCapRefusesTheSave()
        {
            string alici = Unique("DEMO ");
            // Kept so that finally can restore it, since DemoX is shared by every test in the run.
            int cap = Agency.DemoX.MaxOperationsCnt;
            using (frmKargoGonderisi frm = new frmKargoGonderisi())
            using (Ui ui = new Ui(
                f =>
                {                                                 // the register dialog
                    f.Controls.OfType<TextBox>().Single().Text = "ABCD-1234-EFGH-5678";
                    f.DialogResult = DialogResult.OK;
                },
                Ui.Ok,                                            // the key is not valid
                Ui.Ok))                                           // Bu program demodur
            {
                frm.Show();
                Ui.Call(frm, "btnRegister_Click");
                Assert.Contains("geçerli değil", ui.Messages.Last());
                Assert.True(Agency.GlblFuncs.CheckIsDemoProgram());
                // The cap is set to the current row count, so the table already holds as many
                // shipments as allowed and this save goes over it.
                Agency.DemoX.MaxOperationsCnt = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM qnsy_KargoGonderisi"));
                try
                {
                    Recipient(frm, alici);
                    Ui.Call(frm, "btnSave_Click");
                }
                finally
                {
                    // Restored even when the save throws, so later tests are not capped.
                    Agency.DemoX.MaxOperationsCnt = cap;
                }
                Assert.StartsWith("Bu program demodur", ui.Messages.Last());
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM qnsy_KargoGonderisi WHERE AliciAdSoyadUnvan = '" + alici + "'"));
            }
        }

        /// <summary>
        /// "Ayarlar" opens the settings row; the sender saved there is the one the next shipment
        /// form shows.
        /// </summary>
        [Fact]
        public void SenderSavedInTheSettingsShowsOnTheNextShipmentForm()
        {
            using (frmKargoAyar frm = new frmKargoAyar())
            using (Ui ui = new Ui(Ui.Ok, Ui.Ok))
            {
                frm.Show();
                TextBox adUnvan = C<TextBox>(frm, "txtAdUnvan");
                string eski = adUnvan.Text;
                // The settings form shows the stored sender when it opens; an empty value here
                // would mean no settings row was loaded.
                Assert.NotEqual("", eski);
                adUnvan.Text = "Çiçek Ticaret Ltd. Şti.";
                Ui.Call(frm, "btnSave_Click");
                try
                {
                    using (frmKargoGonderisi next = new frmKargoGonderisi())
                    {
                        next.Show();
                        Assert.Equal("Çiçek Ticaret Ltd. Şti.", C<TextBox>(next, "txtGonAdSoyadUnvan").Text);
                    }
                }
                finally
                {
                    // The old sender is saved back in finally, so later shipment forms show it
                    // again even if the check above fails.
                    adUnvan.Text = eski;
                    Ui.Call(frm, "btnSave_Click");
                }
                Assert.Equal(new[] { "KAYIT YAPILDI", "KAYIT YAPILDI" }, ui.Messages.Where(m => !m.Contains("Tablo")).ToArray());
            }
        }

        /// <summary>
        /// A second settings row gets its key (an IDENTITY column), is found through the picker
        /// frmKargoAyarS and deleted.
        /// </summary>
        [Fact]
        public void NewSettingsRowIsSavedPickedAndDeleted()
        {
            string musteriNo = Unique("M");
            using (frmKargoAyar frm = new frmKargoAyar())
            using (Ui ui = new Ui(
                Ui.Ok,                                            // KAYIT YAPILDI
                f => Ui.Pick(f, 0, KargoAyar.Idd),                // Ara: frmKargoAyarS
                Ui.Yes,                                           // Silmek istediğinizden emin misiniz?
                Ui.Ok))                                           // Kayıt Silindi
            {
                frm.Show();
                Ui.Call(frm, "btnNew_Click");
                // The new row gets a barcode range and a unique customer number.
                C<TextBox>(frm, "txtBarkodBaslangic").Text = "5000000";
                C<TextBox>(frm, "txtBarkodBitis").Text = "5999999";
                C<TextBox>(frm, "txtMusteriNo").Text = musteriNo;
                Ui.Call(frm, "btnSave_Click");
                Assert.Equal("KAYIT YAPILDI", ui.Messages[0]);
                // After the save, the form holds the key that the IDENTITY column gave the row.
                string idd = C<TextBox>(frm, "txtIdd").Text;
                Assert.Equal(musteriNo, Db.Scalar("SELECT MusteriNo FROM qnsy_KargoAyar WHERE Idd = " + idd));

                Ui.Call(frm, "btnNew_Click");
                // btnNew_Click has cleared the form, so the key and the customer number checked
                // below come back through the search.
                Ui.Call(frm, "btnSearch_Click");
                Assert.Equal(idd, C<TextBox>(frm, "txtIdd").Text);
                Assert.Equal(musteriNo, C<TextBox>(frm, "txtMusteriNo").Text);

                Ui.Call(frm, "btnDelete_Click");
                Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM qnsy_KargoAyar WHERE Idd = " + idd));
            }
        }

        [Fact]
        public void ReportFindsShipmentsAndExportsTheList()
        {
            string alici = Unique("RAPOR ALICI ");
            // The shipment is stored through the data layer rather than the form, so no prompts
            // are raised.
            glblKargoGonderisi.ClearInfo();
            KargoGonderisi.AliciAdSoyadUnvan = alici;
            KargoGonderisi.AliciIl = "İZMİR";
            KargoGonderisi.Barkod = "9000001";   // outside the barcode range the counter hands out
            KargoGonderisi.OdemeSekli = "Kapıda Ödeme";
            KargoGonderisi.IslemTarihi = glblFunc.GetCurrentDate();
            Assert.True(glblKargoGonderisi.SaveInfo());

            using (frmKargoGonderisiRaporS frm = new frmKargoGonderisiRaporS())
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txtAliciAdSoyadUnvan").Text = alici;
                Ui.Call(frm, "btnArama_Click");
                ListView list = Ui.Get<ListView>(frm, "lstSearch");
                // The unique recipient name makes this the only row found.
                Assert.Equal(1, list.Items.Count);
                Assert.Equal("İZMİR", list.Items[0].SubItems[2].Text);
                // Column 11 shows the stored barcode followed by a 0.
                Assert.Equal("90000010", list.Items[0].SubItems[11].Text);
                Assert.Equal("Kapıda Ödeme", list.Items[0].SubItems[41].Text);

                string dir = AppDomain.CurrentDomain.BaseDirectory;
                // Exports from earlier runs are removed first, so each pattern below matches
                // exactly one file and Single does not throw.
                foreach (string f in Directory.GetFiles(dir, "*_frmKargoGonderisiRaporS.*")) File.Delete(f);
                Ui.Call(frm, "btnExportExcel_Click");
                Ui.Call(frm, "btnExportXml_Click");
                string xls = Directory.GetFiles(dir, "*_frmKargoGonderisiRaporS.xls").Single();
                // The Excel export is read as text and checked for a table cell that holds the
                // recipient.
                Assert.Contains("<td>" + alici + "</td>", File.ReadAllText(xls));
                XmlDocument xml = new XmlDocument();
                xml.Load(Directory.GetFiles(dir, "*_frmKargoGonderisiRaporS.xml").Single());
                // Only one shipment matched, so the XML root has one child.
                Assert.Equal(1, xml.DocumentElement.ChildNodes.Count);
                Assert.Contains(alici, xml.DocumentElement.InnerText);
            }
        }
    }
}
