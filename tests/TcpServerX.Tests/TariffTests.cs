using System;
using System.Linq;
using System.Windows.Forms;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The tariff editor and the unit, district and cargo-settings pickers, driven through their
    /// own handlers.
    /// </summary>
    public class TariffTests
    {
        /// <summary>
        /// Runs before every test, because xUnit makes a new instance per test, so each test starts
        /// with the database started and all five tables it touches created.
        /// </summary>
        public TariffTests()
        {
            Db.Start();
            Db.CreateTable("qnsy_UcretTarifesi", glblUcretTarifesi.CreateTable());
            Db.CreateTable("norreria_Birim", glblBirim.CreateTable());
            Db.CreateTable("qnsy_Il", glblIl.CreateTable());
            Db.CreateTable("norreria_Ilce", glblIlce.CreateTable());
            Db.CreateTable("qnsy_KargoAyar", glblKargoAyar.CreateTable());
        }

        static string Unique(string s)
        {
            // Appends the current tick count mod 1,000,000 (0 to 999999), e.g. "Torba" becomes
            // "Torba482917". A unit or district left over from an earlier run then can't match the
            // name the test picks.
            return s + DateTime.Now.Ticks % 1000000;
        }

        [Fact]
        public void TariffRowIsSavedFoundAndCopied()
        {
            // The four handlers follow the four dialogs in the order the steps below open them.
            // Reordering the steps means reordering the handlers.
            using (frmUcretTarifesiPtt frm = new frmUcretTarifesiPtt())
            using (Ui ui = new Ui(
                f => Ui.Pick(f, 1, "Kg"),                  // "?": the unit picker
                Ui.Ok,                                     // KAYIT YAPILDI
                f => Ui.Pick(f, 0, UcretTarifesi.Idd),     // Ara: the tariff list
                Ui.Ok))                                    // KAYIT YAPILDI (the copy)
            {
                frm.Show();
                Ui.Call(frm, "btnGetBirimId_Click");
                Assert.Equal("Kilogram", Ui.Get<TextBox>(frm, "txtBirimIdAdi").Text);
                Ui.Get<TextBox>(frm, "txtMiktarBaslangic").Text = "0";
                Ui.Get<TextBox>(frm, "txtMiktarBitis").Text = "5";
                // The price is typed with a decimal comma and comes back at 58 and 66 as "12,5".
                // The trailing zero is dropped, so the asserts expect "12,5", not "12,50".
                Ui.Get<TextBox>(frm, "txtFiyat").Text = "12,50";            // as a Turkish user types it
                Ui.Get<RadioButton>(frm, "rdSecimKargo").Checked = true;
                Ui.Get<DateTimePicker>(frm, "dtBaslangicTarihi").Checked = true;
                Ui.Call(frm, "btnSave_Click");
                string idd = Ui.Get<TextBox>(frm, "txtIdd").Text;
                Assert.NotEqual("", idd);

                // Clearing the form first means the values asserted after Ara can only come from
                // the loaded row, not from what was typed.
                Ui.Call(frm, "btnNew_Click");
                Ui.Call(frm, "btnSearch_Click");
                Assert.Equal(idd, Ui.Get<TextBox>(frm, "txtIdd").Text);
                Assert.Equal("Kilogram", Ui.Get<TextBox>(frm, "txtBirimIdAdi").Text);
                Assert.Equal("5", Ui.Get<TextBox>(frm, "txtMiktarBitis").Text);
                Assert.Equal("12,5", Ui.Get<TextBox>(frm, "txtFiyat").Text);
                Assert.True(Ui.Get<RadioButton>(frm, "rdSecimKargo").Checked);

                // The copy keeps the fields but is saved as a new row: 65 checks it gets a
                // different Idd, and 66 checks the price went with it.
                Ui.Call(frm, "btnCopy_Click");
                Ui.Call(frm, "btnSave_Click");
                // One message per save. Search, New and Copy must add none, so exactly two are
                // expected.
                Assert.Equal(new[] { "KAYIT YAPILDI", "KAYIT YAPILDI" }, ui.Messages.ToArray());
                string copy = Ui.Get<TextBox>(frm, "txtIdd").Text;
                Assert.NotEqual(idd, copy);
                Assert.Equal("12,5", Db.Scalar("SELECT Fiyat FROM qnsy_UcretTarifesi WHERE Idd = " + copy));
            }
        }

        [Fact]
        public void EmptyAmountBoundIsSavedAsNull()
        {
            using (frmUcretTarifesiPtt frm = new frmUcretTarifesiPtt())
            using (Ui ui = new Ui(Ui.Ok))
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txtFiyat").Text = "3";
                // Both amount bounds are left empty. The query below proves they are stored as
                // NULL, not as 0.
                Ui.Call(frm, "btnSave_Click");
                Assert.Equal("KAYIT YAPILDI", ui.Messages[0]);
                string idd = Ui.Get<TextBox>(frm, "txtIdd").Text;
                Assert.Equal("1", Db.Scalar("SELECT COUNT(*) FROM qnsy_UcretTarifesi WHERE Idd = " + idd +
                    " AND MiktarBaslangic IS NULL AND MiktarBitis IS NULL"));
            }
        }

        /// <summary>
        /// The tariff list's F2 opens the plain editor frmUcretTarifesi; the row it saves is in the
        /// list when the editor closes.
        /// </summary>
        [Fact]
        public void RowSavedInThePlainEditorShowsInTheTariffList()
        {
            using (frmUcretTarifesiS frm = new frmUcretTarifesiS())
            using (Ui ui = new Ui(
                f =>
                {                                          // frmUcretTarifesi
                    Ui.Get<TextBox>(f, "txtBirimId").Text = "10";
                    Ui.Get<TextBox>(f, "txtMiktarBaslangic").Text = "10";
                    Ui.Get<TextBox>(f, "txtMiktarBitis").Text = "50";
                    Ui.Get<TextBox>(f, "txtKosul1").Text = "1";
                    Ui.Get<TextBox>(f, "txtFiyat").Text = "30";
                    Ui.Call(f, "btnSave_Click");
                    // The editor is closed inside its handler, so the list form's F2 call returns
                    // and the list can be checked.
                    f.Close();
                },
                Ui.Ok))                                    // KAYIT YAPILDI
            {
                frm.Show();
                Ui.Key(frm, Keys.F2);
                Assert.Equal(new[] { "KAYIT YAPILDI" }, ui.Messages.ToArray());
                Assert.True(Ui.Lists(frm, 0, UcretTarifesi.Idd));
            }
        }

        [Fact]
        public void PlainEditorsAraLoadsThePickedRow()
        {
            using (frmUcretTarifesi frm = new frmUcretTarifesi())
            using (Ui ui = new Ui(Ui.Ok, f => Ui.Pick(f, 0, UcretTarifesi.Idd)))
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txtFiyat").Text = "30";
                Ui.Call(frm, "btnSave_Click");
                string idd = Ui.Get<TextBox>(frm, "txtIdd").Text;

                Ui.Call(frm, "btnNew_Click");
                Ui.Call(frm, "btnSearch_Click");
                Assert.Equal(idd, Ui.Get<TextBox>(frm, "txtIdd").Text);
                Assert.Equal("30", Ui.Get<TextBox>(frm, "txtFiyat").Text);
            }
        }

        [Fact]
        public void UnitMadeInThePickerIsPickedBackByTheTariff()
        {
            string adi = Unique("Torba");
            using (frmUcretTarifesiPtt frm = new frmUcretTarifesiPtt())
            using (Ui ui = new Ui(
                f =>
                {                                          // frmBirimS: F2 makes a unit, then pick it
                    // F2 inside the picker opens frmBirim, which the second handler fills and
                    // saves. Only then is the new unit picked.
                    Ui.Key(f, Keys.F2);
                    Ui.Pick(f, 2, adi);
                },
                f =>
                {                                          // frmBirim
                    Ui.Get<TextBox>(f, "txtKodu").Text = "Tr";
                    Ui.Get<TextBox>(f, "txtAdi").Text = adi;
                    Ui.Call(f, "btnSave_Click");
                    f.Close();
                },
                Ui.Ok))                                    // KAYIT YAPILDI
            {
                frm.Show();
                Ui.Call(frm, "btnGetBirimId_Click");
                Assert.Equal(new[] { "KAYIT YAPILDI" }, ui.Messages.ToArray());
                Assert.Equal(adi, Ui.Get<TextBox>(frm, "txtBirimIdAdi").Text);
            }
        }

        /// <summary>
        /// frmBirimS raises the flag of the caller that opened it. A search made meanwhile from
        /// frmBirim (opened by the picker's F2) must not take the picker's answer away from the
        /// tariff form waiting on it.
        /// </summary>
        [Fact]
        public void PickerHandsTheRowBackOnlyToTheCallerThatAsked()
        {
            using (frmUcretTarifesiPtt frm = new frmUcretTarifesiPtt())
            using (Ui ui = new Ui(
                f =>
                {                                          // frmBirimS for the tariff
                    Ui.Key(f, Keys.F2);
                    Ui.Pick(f, 1, "Desi");
                },
                f =>
                {                                          // frmBirim: Ara loads Kg, then closes
                    Ui.Call(f, "btnSearch_Click");
                    Assert.Equal("Kilogram", Ui.Get<TextBox>(f, "txtAdi").Text);
                    f.Close();
                },
                f => Ui.Pick(f, 1, "Kg")))                 // frmBirimS for frmBirim
            {
                frm.Show();
                // Flg is shared across forms and tests, so it is cleared before the picker sets it
                // for this caller.
                Birim.Flg = false;
                Ui.Call(frm, "btnGetBirimId_Click");
                // The tariff gets "Desi", the answer to its own request, although the nested
                // search from frmBirim picked "Kg" in between.
                Assert.Equal("Desi", Ui.Get<TextBox>(frm, "txtBirimIdAdi").Text);
                Assert.Equal(Birim.FORM_ID2, UcretTarifesi.CalledFrom);
            }
        }

        [Fact]
        public void DistrictIsMadeAndPickedWithItsProvince()
        {
            string adi = Unique("ÇANKAYA");
            using (frmIlce frm = new frmIlce())
            using (Ui ui = new Ui(Ui.Ok, f => Ui.Pick(f, 1, adi)))
            {
                frm.Show();
                Ui.Get<ComboBox>(frm, "cmbIl").SelectedItem = "ANKARA";
                Ui.Get<TextBox>(frm, "txtAdi").Text = adi;
                Ui.Call(frm, "btnSave_Click");
                Assert.Equal("KAYIT YAPILDI", ui.Messages[0]);

                Ui.Call(frm, "btnNew_Click");
                Ui.Call(frm, "btnSearch_Click");
                Assert.Equal(adi, Ui.Get<TextBox>(frm, "txtAdi").Text);
                Assert.Equal("ANKARA", Ui.Get<ComboBox>(frm, "cmbIl").Text);

                ComboBox districts = new ComboBox();
                // The new district must also appear in the province's district list, not only in
                // frmIlce's own search.
                glblIlce.SetIlce(ref districts, "06", false);
                Assert.Contains(adi, districts.Items.Cast<object>().Select(o => o.ToString()));
            }
        }
    }
}
