/*
 * Runs a Windows Forms screen for entering, saving, searching and deleting parcel shipment
 * records, and recalculates the shipment price as the user edits it. On load, SetInitials connects
 * to the database, creates any missing tables, and fills the captions, sender details and
 * province/district lists. Data moves between the controls and the static KargoGonderisi fields in
 * two directions: LoadInfo copies the controls out before glblKargoGonderisi saves or updates, and
 * SetInfo copies them back after a search loads a record. Weight in kilograms and grams, and the
 * three dimensions and desi, are kept in step by paired TextChanged handlers. Boolean guard fields
 * stop these handlers from triggering each other, and every price-relevant change ends in
 * KargoFiyatiniHesapla.
 */
using System;
using QnSy;
using System.Windows.Forms;

namespace TcpServerX
{
    public partial class frmKargoGonderisi : Form
    {

        int StsType = 1;
        int rowNo = -1;
        /// <summary>
        /// Guards for the kg/gram pair. Each handler clears the other side's flag while it writes
        /// the partner box, so the partner's TextChanged returns at once instead of writing back
        /// and looping.
        /// </summary>
        bool FlgChangeKg = true;
        bool FlgChangeGram = true;

        /// <summary>
        /// Guards for the dimensions/desi pair, used the same way as the kg/gram flags: one side
        /// computes, and the other side's handler is muted while its box is written.
        /// </summary>
        bool FlgChangeDesi = true;
        bool FlgChangeEnBoyYukseklik = true;
        /// <summary>
        /// LoadInfo only ever sets this to false, when it cannot reserve a new barcode.
        /// btnSave_Click therefore resets it to true before each call and stops the save when it
        /// comes back false.
        /// </summary>
        bool FlgLoadInfoOk = true;

           
        private TextBox txtIslemTarihi;
        private Label lblIslemTarihi;
        private TextBox txtIslemSaati;
        private Label lblIslemSaati;
        
        private TextBox txtLogoInvId;
        private Label lblLogoInvId;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnAyarlar;
        private Label lblAgirlikGram;
        private TextBox txtAgirlikGRam;
        private ToolStripButton btnRegister;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnPostaCeki;
        private ComboBox cmbAliciIl;
        private ComboBox cmbAliciIlce;
        private Label lblEn;
        private TextBox txtEn;
        private Label lblYukseklik;
        private TextBox txtYukseklik;
        private Label lblBoy;
        private TextBox txtBoy;
        private Label lblDesi;
        private TextBox txtDesi;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnFatura;
        private ToolStripButton btnSoapApp;
        private Label lblIdd;
        private TextBox txtIdd;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnEtiketPrint;
        private ToolStripButton btnSoapAppFatura;

        public frmKargoGonderisi()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            SetInitials();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue carries the Keys enum code, because KeyPreview is turned on in SetInitials.
            // 113, 114, 115 and 117 are F2, F3, F4 and F6, which map to New, Search, Save and
            // Delete. 27 is Escape, which closes the form. F5 and F7–F9 are caught but do nothing.
            switch (e.KeyValue)
            {
                case 113: btnNew_Click(sender, e); break;
                case 114: btnSearch_Click(sender, e); break;
                case 115: btnSave_Click(sender, e); break;
                case 117: btnDelete_Click(sender, e); break;
                case 27: this.Close(); break;
                case 121: CallForms(sender, e); break;

                case 116: break;
                case 118: break;
                case 119: break;
                case 120: break;
            }


        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared Agency.FormsX flag for this screen when the form closes, whatever
            // the reason for closing.
            Agency.FormsX.FormKargoGonderisi = false;
            
        }

        void SetInitials()
        {
            // KeyPreview lets Form_KeyDown see function keys even while a child control has focus.
            this.KeyPreview = true;
            this.Text = "Kargo Gönderisi";
            // The invoice button starts hidden. It is shown again at the end of this method only
            // when the file named by PropX.TestFile exists.
            btnFatura.Visible = false;

            // The order matters. SetLogoConn opens the database and makes sure the tables exist
            // before the other steps read from them. SetIlInfo also fills the province combo
            // before SetIlceler looks up its text.
            SetLogoConn();
            SetGlobalVars();
            SetIcerik();
            SetGondericiInfo();
            SetIlInfo();
            SetIlceler();
            
            // The register button stays visible only in the demo build.
            if (!ProgRegistry.RegisterX.IsDemoProgram)
            {
                btnRegister.Visible = false;
            }

            if (System.IO.File.Exists(QnSy.PropX.TestFile))

            btnFatura.Visible = true;

        }

        void SetIlInfo()
        {
            glblIl.SetIl(ref cmbAliciIl, false);
        }

        void SetLogoConn()
        {
            
            // If the connection fails, Application.Exit is requested. The remaining checks in this
            // method still run, because Application.Exit does not stop the current method.
            if (!frmServer.ConnectToDb())
            {
                Application.Exit();
            }


            if (!glblLogo.SetTableNames())
            {
                MessageBox.Show("Logo ayarları yanlış girilmiş. Conf Ayarlarını kontrol ediniz!",
                    "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }

            // The shipment table is handled on its own: the user is asked before it is created. If
            // they refuse, the form is closed. If creation throws, the error is only shown and
            // loading goes on.
            if (!glblDbMsSQL.CheckForTableGlobal("qnsy_KargoGonderisi", 0))
            {
                if (MessageBox.Show("Gerekli tablolar bulunamadı. Tablo Yaratılsın mı?",
                    "Tablo Eksik", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    string Sql = glblKargoGonderisi.CreateTable();

                    try
                    {
                        // The CREATE statement comes from glblKargoGonderisi.CreateTable and runs
                        // on the firm connection opened by frmServer.ConnectToDb.
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Sql, glblDbMsSQL.conDbFirm);
                        cmd.ExecuteNonQuery();
                        MessageBox.Show("Tablo Yaratıldı");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("HATA [G-21-2] " + ex.Message);
                    }
                }
                else
                {
                    this.Close();
                }//if -else

            }//if CheckForTableGlobal


            //Create table for Kargo Ayar - qnsy_KargoAyar
            if (!glblDbMsSQL.CheckToCreateTable("qnsy_KargoAyar", glblKargoAyar.CreateTable(), 0))
                this.Close();

            //Create table for Il - qnsy_Il
            if (!glblDbMsSQL.CheckToCreateTable("qnsy_Il", glblIl.CreateTable(), 0))
                this.Close();

            //Create table for Ilce - norreria_Ilce
            if (!glblDbMsSQL.CheckToCreateTable("norreria_Ilce", glblIlce.CreateTable(), 0))
                this.Close();

            //Create table for UcretTarifesi - qnsy_UcretTarifesi
            if (!glblDbMsSQL.CheckToCreateTable("qnsy_UcretTarifesi", glblUcretTarifesi.CreateTable(), 0))
                this.Close();

            //Create table for Birim - norreria_Birim
            if (!glblDbMsSQL.CheckToCreateTable("norreria_Birim", glblBirim.CreateTable(), 0))
                this.Close();

            // norreria_KullaniciGenel
            if (!glblDbMsSQL.CheckToCreateTable("norreria_KullaniciGenel", Genel.glblUserGenel.CreateTable(), 0))
                this.Close();

            // MsQSts
            if (!glblDbMsSQL.CheckToCreateTable("MsQSts", QnSyMsg.glblMsQSts.CreateTable(true), 0))
                this.Close();

        }

        void SetGlobalVars()
        {
            // Lets glblKargoGonderisi set up its own shared state before any record is saved or
            // loaded.
            glblKargoGonderisi.SetGlobalVars();
        }

        void SetGondericiInfo()
        {
            // The sender block is read-only in the designer and is filled from the program
            // settings in PropX. The posta çeki number is filled here too, and ClearForm restores
            // it from the same source.
            txtMusteriNo.Text = QnSy.PropX.MusteriNo;
            txtGonAdSoyadUnvan.Text = PropX.AdUnvan;
            txtGonIl.Text = PropX.Il;
            txtGonIlce.Text = PropX.Ilce;
            txtGonAdres1.Text = PropX.Adres1;
            txtGonAdres2.Text = PropX.Adres2;
            txtGonAdres3.Text = PropX.Adres3;

            txtPostaCekiNo.Text = PropX.PostaCekiNo;
           
        }

        void CallForms(object sender, KeyEventArgs e)
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // ClearForm resets every entry control. Status code 5 is then passed to
            // glblFunc.SetButtonStatus to set the four toolbar buttons for a new entry.
            ClearForm();
            glblFunc.SetButtonStatus(5,
                btnNew, btnSave, btnDelete, btnSearch);
            txtMusteriNo.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The order of the checks is: demo record limit, then field validation, then clearing
            // the shared record, then copying the form into it. Any failed step returns before the
            // database is touched.
            if (CheckIsDemo()) return;

            if (!CheckMusts()) return;

            // KargoGonderisi holds static fields, so ClearInfo wipes values left from the last
            // save or search before LoadInfo fills them again.
            glblKargoGonderisi.ClearInfo();

            FlgLoadInfoOk = true;
            LoadInfo();
            if (!FlgLoadInfoOk) return;

            // A non-empty hidden Idd box means the form shows a stored record, so the save becomes
            // an update. An empty box means an insert.
            if (txtIdd.Text.Length > 0)
            {

                if (glblKargoGonderisi.UpdateInfo())
                    MessageBox.Show("KAYIT YAPILDI");
                else
                    MessageBox.Show(KargoGonderisi.ERROR_HOLDER);



            }
            else
            {

                if (txtIdd.Text.Length < 1)
                {

                    // For a new record the barcode passed to SaveInfo was taken from the counter
                    // in LoadInfo; the box only receives that value after saving.
                    if (glblKargoGonderisi.CheckAyniBarkodKullanilmisMi(KargoGonderisi.Barkod))
                    {
                        MessageBox.Show("Aynı barkod daha önce kullanılmş; Lütfen bilgiyi düzeltiniz",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtBarkod.Focus();                       
                        return;
                    }
                }

                if (glblKargoGonderisi.SaveInfo())
                {
                    MessageBox.Show("KAYIT YAPILDI");

                    // Writing the new id back means the next Save on the same screen takes the
                    // update branch instead of inserting a second row.
                    txtIdd.Text = KargoGonderisi.Idd;
                    txtBarkod.Text = KargoGonderisi.Barkod;
                }
                else
                    MessageBox.Show(KargoGonderisi.ERROR_HOLDER);

            }//if

            // Status code 2 for the toolbar buttons is applied after both the update and the
            // insert branch, whether or not the database call succeeded.
            glblFunc.SetButtonStatus(2,
                btnNew, btnSave, btnDelete, btnSearch);


        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete does nothing for an unsaved form. The record is removed only after the user
            // answers Yes, and the form is cleared only when DeleteInfo reports success.
            if (txtIdd.Text.Length > 0)
            {
                if (MessageBox.Show("Silmek istediğinizden emin misiniz?",
                    "Kayıt Silinecek...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.Yes)

                    if (glblKargoGonderisi.DeleteInfo(txtIdd.Text))
                    {
                        ClearForm();
                        MessageBox.Show("Kayıt Silindi");
                    }


            }//if
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Flg is reset before the search dialog opens, so that a value left from an earlier
            // search is not read as a new pick. CalledFrom2 is set to 723 for the dialog to read.
            KargoGonderisi.CalledFrom2 = 723;
            KargoGonderisi.Flg = false;

            frmKargoGonderisiS dlg = new frmKargoGonderisiS();
            dlg.ShowDialog();

            // The code treats Flg true as a chosen record: it clears the form, loads the row by
            // KargoGonderisi.Idd into the static fields, and copies them to the controls with
            // SetInfo.
            if (KargoGonderisi.Flg)
            {
                ClearForm();

                txtIdd.Text = KargoGonderisi.Idd;

                glblKargoGonderisi.GetInfo(txtIdd.Text);

                SetInfo();

            }//if
        }

        /// <summary>
        /// Validation applies only to payment-conditional shipments. If chkOdemeSartli is
        /// unchecked, this returns true at once.
        /// </summary>
        bool CheckMusts()
        {
            double OdenecekTutar = 0;
            double Agirlik = 0;

            // The amount and weight are parsed only to prove they are numbers. The parsed values
            // are not used afterwards. Each failure shows a message, focuses the offending box and
            // returns false.
            if (chkOdemeSartli.Checked)
            {
                if (txtOdemeSartliDegeri.Text.Length > 0)
                {
                    try
                    {
                        OdenecekTutar = Convert.ToDouble(txtOdemeSartliDegeri.Text);
                    }
                    catch (Exception EXc)
                    {
                        MessageBox.Show("Ödeme Şartı Gönderide ödenecek Tutar bilgisi yanlış girilmiş; Lütfen bilgiyi düzeltiniz",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtOdemeSartliDegeri.Focus();
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("Ödeme Şartı Gönderide 'Ödenecek Tutar' bilgisini girmeniz zorunludur; Lütfen bilgiyi giriniz",
                        "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtOdemeSartliDegeri.Focus();
                    return false;
                }

                // The posta çeki number must be at least 3 characters long. It is read-only and
                // comes from PropX, so it can only be fixed in the settings.
                if (txtPostaCekiNo.Text.Length < 3)
                {
                    MessageBox.Show("Ödeme Şartı Gönderide 'Posta Çeki No' bilgisini girmeniz zorunludur; Lütfen bilgiyi giriniz",
                        "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtPostaCekiNo.Focus();
                    return false;
                }

                if (txtAgirlik.Text.Length < 1)
                {
                    MessageBox.Show("Gönerimi Yapılacak ürünün ağırlığını giriniz!",
                        "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtAgirlik.Focus();
                    return false;
                }

                try
                {
                    Agirlik = Convert.ToDouble(txtAgirlik.Text);
                }
                catch (Exception Ec)
                {
                    MessageBox.Show("Gönerimi Yapılacak ürünün ağırlığı yanlış girilmiş; Lütfen bilgiyi düzeltiniz",
                        "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtAgirlik.Focus();
                    return false;
                }


            }//if


            return true;
        }

        void ClearForm()
        {

            // Clearing Idd puts the form back into insert mode for the next Save.
            txtIdd.Text = "";

            txtAliciAdSoyadUnvan.Text = "";

            txtAliciIlce.Text = "";
            cmbAliciIlce.Text = "";
            
            txtAliciIl.Text = "";
            // Setting SelectedIndex to 0 needs the province combo to hold at least one item.
            // Otherwise it throws. If the index actually changes, cmbAliciIl_SelectedIndexChanged
            // reloads the districts.
            cmbAliciIl.SelectedIndex = 0;

            txtAliciAdres1.Text = "";
            txtAliciAdres2.Text = "";
            txtAliciAdres3.Text = "";
            txtBarkod.Text = "";
            // These assignments fire the TextChanged handlers. Weight "2" rewrites grams to
            // "2000", and the price is recalculated as the checkboxes below change.
            txtAgirlik.Text = "2";

            txtAgirlikGRam.Text = "2000";
            
            rdKargo.Checked = true;
            rdVipKargo.Checked = false;
            rdSecimKargo.Checked = false;
            chkIhtiraziKayit.Checked = false;
            chkSehirIciTeslim.Checked = false;
            chkDegerKonulmus.Checked = false;
            txtDeger.Text = "";
            chkOdemeSartli.Checked = false;
            chkHv.Checked = false;
            chkPc.Checked = false;
            txtOdemeSartliDegeri.Text = "";
            chkAlmaHaberli.Checked = false;
            chkTeslimSmsIleBildir.Checked = false;
            txtTeslimSmsTel.Text = "";
            chkTeslimEmailIleBildir.Checked = false;
            txtTeslimEmail.Text = "";
            chkPostrestrant.Checked = false;
            chkIsYerindeTeslimTel.Checked = false;
            txtIsTeslimTel.Text = "";
            chkUcretiAlicidanTahsil.Checked = false;
            chkServis.Checked = false;
            chkResmiPulPul.Checked = false;
            chkUcretOdemeMak.Checked = false;
            txtUcretOdemeMakBilg.Text = "";
            chkKrediKarti.Checked = false;
            chkPostaCekiHesTahsil.Checked = false;
            txtUcret.Text = "";
            txtToplamAdet.Text = "";
            txtToplamUcret.Text = "";
            txtEk1.Text = "";
            txtUrunAdi.Text = "";

            // Clearing the dimensions recomputes desi as "0.00". Clearing desi afterwards runs
            // txtDesi_TextChanged, which sets En, Boy and Yükseklik back to "0". So after
            // ClearForm the dimension boxes show "0" and desi is empty.
            txtEn.Text = "";
            txtBoy.Text = "";
            txtYukseklik.Text = "";
            txtDesi.Text = "";

            txtOzelKod.Text = "";
            txtFatNo.Text = "";
            txtTel.Text = "";
            // The posta çeki number is not blanked. It is restored from the settings, because
            // CheckMusts needs it for payment-conditional shipments.
            txtPostaCekiNo.Text = PropX.PostaCekiNo;
            txtIslemTarihi.Text = "";
            txtIslemSaati.Text = "";
            txtLogoInvId.Text = "";
        }

        void SetIcerik()
        {
            // All captions come from IcerikKargoGonderisi and replace the designer texts. Note
            // that the Ek1 label shows the OdemeSekli caption.
            this.Text = IcerikKargoGonderisi.KargoGonderisiTitle;
            lblMusteriNo.Text = IcerikKargoGonderisi.MusteriNo;
            lblGonAdSoyadUnvan.Text = IcerikKargoGonderisi.GonAdSoyadUnvan;
            lblGonIl.Text = IcerikKargoGonderisi.GonIl;
            lblGonIlce.Text = IcerikKargoGonderisi.GonIlce;
            lblGonAdres1.Text = IcerikKargoGonderisi.GonAdres1;
            lblGonAdres2.Text = IcerikKargoGonderisi.GonAdres2;
            lblGonAdres3.Text = IcerikKargoGonderisi.GonAdres3;
            lblAliciAdSoyadUnvan.Text = IcerikKargoGonderisi.AliciAdSoyadUnvan;
            lblAliciIl.Text = IcerikKargoGonderisi.AliciIl;
            lblAliciIlce.Text = IcerikKargoGonderisi.AliciIlce;
            lblAliciAdres1.Text = IcerikKargoGonderisi.AliciAdres1;
            lblAliciAdres2.Text = IcerikKargoGonderisi.AliciAdres2;
            lblAliciAdres3.Text = IcerikKargoGonderisi.AliciAdres3;
            lblBarkod.Text = IcerikKargoGonderisi.Barkod;
            lblAgirlik.Text = IcerikKargoGonderisi.Agirlik;
            lblKargo.Text = IcerikKargoGonderisi.Kargo;
            lblIhtiraziKayit.Text = IcerikKargoGonderisi.IhtiraziKayit;
            chkSehirIciTeslim.Text = IcerikKargoGonderisi.SehirIciTeslim;
            chkDegerKonulmus.Text = IcerikKargoGonderisi.DegerKonulmus;
            chkOdemeSartli.Text = IcerikKargoGonderisi.OdemeSartli;
            chkHv.Text = IcerikKargoGonderisi.Hv;
            chkPc.Text = IcerikKargoGonderisi.Pc;
            chkAlmaHaberli.Text = IcerikKargoGonderisi.AlmaHaberli;
            chkTeslimSmsIleBildir.Text = IcerikKargoGonderisi.TeslimSmsIleBildir;
            chkTeslimEmailIleBildir.Text = IcerikKargoGonderisi.TeslimEmailIleBildir;
            chkPostrestrant.Text = IcerikKargoGonderisi.Postrestrant;
            chkIsYerindeTeslimTel.Text = IcerikKargoGonderisi.IsYerindeTeslimTel;
            chkUcretiAlicidanTahsil.Text = IcerikKargoGonderisi.UcretiAlicidanTahsil;
            chkServis.Text = IcerikKargoGonderisi.Servis;
            chkResmiPulPul.Text = IcerikKargoGonderisi.ResmiPulPul;
            chkUcretOdemeMak.Text = IcerikKargoGonderisi.UcretOdemeMak;
            chkKrediKarti.Text = IcerikKargoGonderisi.KrediKarti;
            chkPostaCekiHesTahsil.Text = IcerikKargoGonderisi.PostaCekiHesTahsil;
            lblUcret.Text = IcerikKargoGonderisi.Ucret;
            lblToplamAdet.Text = IcerikKargoGonderisi.ToplamAdet;
            lblToplamUcret.Text = IcerikKargoGonderisi.ToplamUcret;
            lblEk1.Text = IcerikKargoGonderisi.OdemeSekli;
            lblUrunAdi.Text = IcerikKargoGonderisi.UrunAdi;

            lblEn.Text = IcerikKargoGonderisi.En;
            lblBoy.Text = IcerikKargoGonderisi.Boy;
            lblYukseklik.Text = IcerikKargoGonderisi.Yukseklik;
            lblDesi.Text = IcerikKargoGonderisi.Desi;

            lblOzelKod.Text = IcerikKargoGonderisi.OzelKod;
            lblFatNo.Text = IcerikKargoGonderisi.FatNo;
            lblAgirlikGram.Text = IcerikKargoGonderisi.AgirlikGram;
            lblTel.Text = IcerikKargoGonderisi.Tel;
            lblPostaCekiNo.Text = IcerikKargoGonderisi.PostaCekiNo;
            lblIslemTarihi.Text = IcerikKargoGonderisi.IslemTarihi;
            lblIslemSaati.Text = IcerikKargoGonderisi.IslemSaati;
            lblLogoInvId.Text = IcerikKargoGonderisi.LogoInvId;

        }

        void LoadInfo()
        {

            KargoGonderisi.MusteriNo = txtMusteriNo.Text;
            KargoGonderisi.GonAdSoyadUnvan = txtGonAdSoyadUnvan.Text;
            KargoGonderisi.GonIl = txtGonIl.Text;
            KargoGonderisi.GonIlce = txtGonIlce.Text;
            KargoGonderisi.GonAdres1 = txtGonAdres1.Text;
            KargoGonderisi.GonAdres2 = txtGonAdres2.Text;
            KargoGonderisi.GonAdres3 = txtGonAdres3.Text;
            KargoGonderisi.AliciAdSoyadUnvan = txtAliciAdSoyadUnvan.Text;
            // For the recipient's province and district, the combo boxes are read, not the hidden
            // txtAliciIl and txtAliciIlce boxes.
            KargoGonderisi.AliciIl = cmbAliciIl.Text;
            KargoGonderisi.AliciIlce = cmbAliciIlce.Text;
            KargoGonderisi.AliciAdres1 = txtAliciAdres1.Text;
            KargoGonderisi.AliciAdres2 = txtAliciAdres2.Text;
            KargoGonderisi.AliciAdres3 = txtAliciAdres3.Text;

            // A stored record keeps the barcode in its box. A new record reserves the next barcode
            // from the counter in glblKargoAyar and writes it back as the last one used. If that
            // write fails, FlgLoadInfoOk is set false and copying stops.
            if (txtIdd.Text.Length > 0)
                KargoGonderisi.Barkod = txtBarkod.Text;
            else
            {
                KargoGonderisi.Barkod = glblKargoAyar.GetYeniKullanilacakBarkod();

                if (!glblKargoAyar.UpdateSonKullanilanBarkod(KargoGonderisi.Barkod))
                {
                    MessageBox.Show(KargoAyar.ERROR_HOLDER,"HATA",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    FlgLoadInfoOk = false;
                    return;
                }
                    
            }//if
            
            KargoGonderisi.Agirlik = txtAgirlik.Text;
            // Flags are stored as the strings "True" or "False" from bool.ToString. SetInfo turns
            // them back with Convert.ToBoolean.
            KargoGonderisi.Kargo = rdKargo.Checked.ToString();
            KargoGonderisi.VipKargo = rdVipKargo.Checked.ToString();
            KargoGonderisi.SecimKargo = rdSecimKargo.Checked.ToString();
            KargoGonderisi.IhtiraziKayit = chkIhtiraziKayit.Checked.ToString();
            KargoGonderisi.SehirIciTeslim = chkSehirIciTeslim.Checked.ToString();
            KargoGonderisi.DegerKonulmus = chkDegerKonulmus.Checked.ToString();
            KargoGonderisi.Deger = txtDeger.Text;
            KargoGonderisi.OdemeSartli = chkOdemeSartli.Checked.ToString();
            KargoGonderisi.Hv = chkHv.Checked.ToString();
            KargoGonderisi.Pc = chkPc.Checked.ToString();
            KargoGonderisi.OdemeSartliDegeri = txtOdemeSartliDegeri.Text;
            KargoGonderisi.AlmaHaberli = chkAlmaHaberli.Checked.ToString();
            KargoGonderisi.TeslimSmsIleBildir = chkTeslimSmsIleBildir.Checked.ToString();
            KargoGonderisi.TeslimSmsTel = txtTeslimSmsTel.Text;
            KargoGonderisi.TeslimEmailIleBildir = chkTeslimEmailIleBildir.Checked.ToString();
            KargoGonderisi.TeslimEmail = txtTeslimEmail.Text;
            KargoGonderisi.Postrestrant = chkPostrestrant.Checked.ToString();
            KargoGonderisi.IsYerindeTeslimTel = chkIsYerindeTeslimTel.Checked.ToString();
            KargoGonderisi.IsTeslimTel = txtIsTeslimTel.Text;
            KargoGonderisi.UcretiAlicidanTahsil = chkUcretiAlicidanTahsil.Checked.ToString();
            KargoGonderisi.Servis = chkServis.Checked.ToString();
            KargoGonderisi.ResmiPulPul = chkResmiPulPul.Checked.ToString();
            KargoGonderisi.UcretOdemeMak = chkUcretOdemeMak.Checked.ToString();
            KargoGonderisi.UcretOdemeMakBilg = txtUcretOdemeMakBilg.Text;
            KargoGonderisi.KrediKarti = chkKrediKarti.Checked.ToString();
            KargoGonderisi.PostaCekiHesTahsil = chkPostaCekiHesTahsil.Checked.ToString();
            KargoGonderisi.Ucret = txtUcret.Text;
            KargoGonderisi.ToplamAdet = txtToplamAdet.Text;
            KargoGonderisi.ToplamUcret = txtToplamUcret.Text;
            KargoGonderisi.OdemeSekli = txtEk1.Text;
            KargoGonderisi.UrunAdi = txtUrunAdi.Text;

            KargoGonderisi.En = txtEn.Text;
            KargoGonderisi.Boy = txtBoy.Text;
            KargoGonderisi.Yukseklik = txtYukseklik.Text;
            KargoGonderisi.Desi = txtDesi.Text;

            KargoGonderisi.OzelKod = txtOzelKod.Text;
            KargoGonderisi.FatNo = txtFatNo.Text;
            KargoGonderisi.AgirlikGram = txtAgirlikGRam.Text;
            KargoGonderisi.Tel = txtTel.Text;
            KargoGonderisi.PostaCekiNo = txtPostaCekiNo.Text;
            
            // The date and time are stamped once, on the first save, and shown in their boxes.
            // Later updates keep the stored values because the boxes are no longer empty.
            if (txtIslemTarihi.Text.Length < 1)
            {
                KargoGonderisi.IslemTarihi = QnSy.glblFunc.GetCurrentDate();
                txtIslemTarihi.Text = KargoGonderisi.IslemTarihi;
            }
            else
                KargoGonderisi.IslemTarihi = txtIslemTarihi.Text;

            if (txtIslemSaati.Text.Length < 1)
            {
                KargoGonderisi.IslemSaati = QnSy.glblFunc.GetCurrentTime();
                txtIslemSaati.Text = KargoGonderisi.IslemSaati;
            }
            else
                KargoGonderisi.IslemSaati = txtIslemSaati.Text;

            KargoGonderisi.LogoInvId = txtLogoInvId.Text;

        }

        void SetInfo()
        {
            txtMusteriNo.Text = KargoGonderisi.MusteriNo;
            txtGonAdSoyadUnvan.Text = KargoGonderisi.GonAdSoyadUnvan;
            txtGonIl.Text = KargoGonderisi.GonIl;
            txtGonIlce.Text = KargoGonderisi.GonIlce;
            txtGonAdres1.Text = KargoGonderisi.GonAdres1;
            txtGonAdres2.Text = KargoGonderisi.GonAdres2;
            txtGonAdres3.Text = KargoGonderisi.GonAdres3;
            txtAliciAdSoyadUnvan.Text = KargoGonderisi.AliciAdSoyadUnvan;
            // Setting the province text can fire SelectedIndexChanged when it matches an item,
            // which refills the districts. The district text is set afterwards so that the refill
            // does not overwrite it.
            cmbAliciIl.Text = KargoGonderisi.AliciIl;
            cmbAliciIlce.Text = KargoGonderisi.AliciIlce;
            txtAliciAdres1.Text = KargoGonderisi.AliciAdres1;
            txtAliciAdres2.Text = KargoGonderisi.AliciAdres2;
            txtAliciAdres3.Text = KargoGonderisi.AliciAdres3;
            txtBarkod.Text = KargoGonderisi.Barkod;
            // This assignment fires txtAgirlik_TextChanged, which rewrites the gram box. The later
            // txtAgirlikGRam assignment then fires its own handler only if the stored text
            // differs. In that case the kg box is reformatted from grams, for example 1500 gives
            // "1.50".
            txtAgirlik.Text = KargoGonderisi.Agirlik;
            
            // Empty flag strings are skipped, so the control keeps the state ClearForm gave it.
            // Any other text must be "True" or "False" (case is ignored), otherwise
            // Convert.ToBoolean throws a FormatException.
            if (KargoGonderisi.Kargo.Length > 0) rdKargo.Checked = Convert.ToBoolean(KargoGonderisi.Kargo);
            if (KargoGonderisi.VipKargo.Length > 0) rdVipKargo.Checked = Convert.ToBoolean(KargoGonderisi.VipKargo);
            if (KargoGonderisi.SecimKargo.Length > 0) rdSecimKargo.Checked = Convert.ToBoolean(KargoGonderisi.SecimKargo);
            if (KargoGonderisi.IhtiraziKayit.Length > 0) chkIhtiraziKayit.Checked = Convert.ToBoolean(KargoGonderisi.IhtiraziKayit);
            if (KargoGonderisi.SehirIciTeslim.Length > 0) chkSehirIciTeslim.Checked = Convert.ToBoolean(KargoGonderisi.SehirIciTeslim);
            if (KargoGonderisi.DegerKonulmus.Length > 0) chkDegerKonulmus.Checked = Convert.ToBoolean(KargoGonderisi.DegerKonulmus);
            txtDeger.Text = KargoGonderisi.Deger;
            if (KargoGonderisi.OdemeSartli.Length > 0) chkOdemeSartli.Checked = Convert.ToBoolean(KargoGonderisi.OdemeSartli);
            if (KargoGonderisi.Hv.Length > 0) chkHv.Checked = Convert.ToBoolean(KargoGonderisi.Hv);
            if (KargoGonderisi.Pc.Length > 0) chkPc.Checked = Convert.ToBoolean(KargoGonderisi.Pc);
            txtOdemeSartliDegeri.Text = KargoGonderisi.OdemeSartliDegeri;
            if (KargoGonderisi.AlmaHaberli.Length > 0) chkAlmaHaberli.Checked = Convert.ToBoolean(KargoGonderisi.AlmaHaberli);
            if (KargoGonderisi.TeslimSmsIleBildir.Length > 0) chkTeslimSmsIleBildir.Checked = Convert.ToBoolean(KargoGonderisi.TeslimSmsIleBildir);
            txtTeslimSmsTel.Text = KargoGonderisi.TeslimSmsTel;
            if (KargoGonderisi.TeslimEmailIleBildir.Length > 0) chkTeslimEmailIleBildir.Checked = Convert.ToBoolean(KargoGonderisi.TeslimEmailIleBildir);
            txtTeslimEmail.Text = KargoGonderisi.TeslimEmail;
            if (KargoGonderisi.Postrestrant.Length > 0) chkPostrestrant.Checked = Convert.ToBoolean(KargoGonderisi.Postrestrant);
            if (KargoGonderisi.IsYerindeTeslimTel.Length > 0) chkIsYerindeTeslimTel.Checked = Convert.ToBoolean(KargoGonderisi.IsYerindeTeslimTel);
            txtIsTeslimTel.Text = KargoGonderisi.IsTeslimTel;
            if (KargoGonderisi.UcretiAlicidanTahsil.Length > 0) chkUcretiAlicidanTahsil.Checked = Convert.ToBoolean(KargoGonderisi.UcretiAlicidanTahsil);
            if (KargoGonderisi.Servis.Length > 0) chkServis.Checked = Convert.ToBoolean(KargoGonderisi.Servis);
            if (KargoGonderisi.ResmiPulPul.Length > 0) chkResmiPulPul.Checked = Convert.ToBoolean(KargoGonderisi.ResmiPulPul);
            if (KargoGonderisi.UcretOdemeMak.Length > 0) chkUcretOdemeMak.Checked = Convert.ToBoolean(KargoGonderisi.UcretOdemeMak);
            txtUcretOdemeMakBilg.Text = KargoGonderisi.UcretOdemeMakBilg;
            if (KargoGonderisi.KrediKarti.Length > 0) chkKrediKarti.Checked = Convert.ToBoolean(KargoGonderisi.KrediKarti);
            if (KargoGonderisi.PostaCekiHesTahsil.Length > 0) chkPostaCekiHesTahsil.Checked = Convert.ToBoolean(KargoGonderisi.PostaCekiHesTahsil);
            txtUcret.Text = KargoGonderisi.Ucret;
            txtToplamAdet.Text = KargoGonderisi.ToplamAdet;
            txtToplamUcret.Text = KargoGonderisi.ToplamUcret;
            txtEk1.Text = KargoGonderisi.OdemeSekli;
            txtUrunAdi.Text = KargoGonderisi.UrunAdi;

            // Each dimension fires the desi recalculation, and desi is set last. If the stored
            // desi text differs from the product-based value, txtDesi_TextChanged resets En, Boy
            // and Yükseklik to "0". Keep this order in mind when reordering these lines.
            txtEn.Text = KargoGonderisi.En;
            txtBoy.Text = KargoGonderisi.Boy;
            txtYukseklik.Text = KargoGonderisi.Yukseklik;
            txtDesi.Text = KargoGonderisi.Desi;

            txtOzelKod.Text = KargoGonderisi.OzelKod;
            txtFatNo.Text = KargoGonderisi.FatNo;
            txtAgirlikGRam.Text = KargoGonderisi.AgirlikGram;
            txtTel.Text = KargoGonderisi.Tel;
            txtPostaCekiNo.Text = KargoGonderisi.PostaCekiNo;
            txtIslemTarihi.Text = KargoGonderisi.IslemTarihi;
            txtIslemSaati.Text = KargoGonderisi.IslemSaati;
            txtLogoInvId.Text = KargoGonderisi.LogoInvId;

        }

        private void btnAyarlar_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal. Changes there, such as the barcode counter, apply from
            // the next save.
            frmKargoAyar dlg = new frmKargoAyar();
            dlg.ShowDialog(); 

        }

        double KargoFiyatiniHesapla()
        {
            double Fiy = 0;
            double Agirlik = 0;

            double Desi = 0;
            
            // Empty or unparsable weight and desi texts are treated as 0 instead of raising an
            // error. The price is still computed.
            if (txtAgirlik.Text.Length > 0)
            {
                try
                {
                    Agirlik = Convert.ToDouble(txtAgirlik.Text);
                }
                catch (Exception EXc)
                {

                }

            }//if

             if (txtDesi.Text.Length > 0)
            {
                try
                {
                    Desi = Convert.ToDouble(txtDesi.Text);
                }
                catch (Exception EXc)
                {

                }

            }//if



            string GonType = "";
            string GonKg = "";
            string GonKgType = "";
            string Kargo = "";
            string SehirIciTeslim = "";
            string IsYerindeTeslimTel = "";
            string IadeFarkli = "";
            string EkGonAdet = "";
            string Garantor = "0";

            // Desi is billed instead of weight only when it is above 10 and also above the weight.
            // For example, weight 2 and desi 12 give type "10" and amount "12". Weight 2 and desi
            // 8 give type "1" and amount "2". Weight 15 and desi 12 give type "1" and amount "15".
            if (Desi > 10 && Desi > Agirlik)
            {
                GonType = "10";
                GonKg = Desi.ToString();
                
            }
            else
            {
                GonType = "1";
                GonKg = Agirlik.ToString();
            }


            // Kargo maps to "1", Vip to "2" and Seçim to "3", as frmUcretTarifesiPtt stores them.
            // "0" is used only when no radio button is checked.
            if (rdKargo.Checked)
                GonKgType = "1";
            else if (rdVipKargo.Checked)
                GonKgType = "2";
            else if (rdSecimKargo.Checked)
                GonKgType = "3";
            else
                GonKgType = "0";

            if (chkSehirIciTeslim.Checked)
                SehirIciTeslim = "1";
            else
                SehirIciTeslim = "0";

            if (chkIsYerindeTeslimTel.Checked)
                IsYerindeTeslimTel = "1";
            else
                IsYerindeTeslimTel = "0";

            // Garantor is "1" only for payment-conditional shipments. IadeFarkli, EkGonAdet and
            // Kargo are always passed as empty strings from this form.
            if (chkOdemeSartli.Checked)
                Garantor = "1";
            else
                Garantor = "0";

            
            // The tariff lookup gets the flags as "0"/"1" strings. Its result is shown with two
            // decimals in txtUcret, which LoadInfo later saves as Ucret.
            Fiy = glblUcretTarifesi.UcretiHesapla(GonType, GonKg, GonKgType, SehirIciTeslim,
                IsYerindeTeslimTel, IadeFarkli, EkGonAdet, Kargo, Garantor);

            txtUcret.Text = Fiy.ToString("0.00");

            return Fiy;
        }

        /// <summary>
        /// Shared CheckedChanged handler for the service-type radios and the price-relevant
        /// checkboxes. A radio switch raises CheckedChanged on both the unchecked and the checked
        /// button, so the price is computed twice. The second result is the one that stays.
        /// </summary>
        private void GonderiFiyatiniHesapla(object sender, EventArgs e)
        {
            KargoFiyatiniHesapla();
        }

        private void txtAgirlik_TextChanged(object sender, EventArgs e)
        {
            if (!FlgChangeKg)
                return;

            // Muting the gram handler stops txtAgirlikGRam_TextChanged from converting back and
            // reformatting the text the user is typing. For example, typing "2,5" under a comma
            // culture gives 2500 grams.
            FlgChangeGram = false; 

            double Agirlik = 0;
            double GRam = 0; ;

            if (txtAgirlik.Text.Length > 0)
            {
                try
                {
                    Agirlik = Convert.ToDouble(txtAgirlik.Text);
                }
                catch (Exception EXc)
                {

                }
            }

            // Kg × 1000 without formatting, so 0.25 kg shows "250". Unparsable input gives 0
            // grams.
            GRam = Agirlik * 1000;
            txtAgirlikGRam.Text = GRam.ToString();

            KargoFiyatiniHesapla();
            FlgChangeGram = true; 

        }

        private void txtAgirlikGRam_TextChanged(object sender, EventArgs e)
        {
            if (!FlgChangeGram)
                return;

            // The mirror of txtAgirlik_TextChanged: the kg handler is muted while the kg box is
            // rewritten from grams.
            FlgChangeKg = false; 

            double Agirlik = 0;
            double GRam = 0; ;

            if (txtAgirlikGRam.Text.Length > 0)
            {
                try
                {
                    GRam = Convert.ToDouble(txtAgirlikGRam.Text);
                }
                catch (Exception EXc)
                {

                }
            }

            Agirlik = GRam / 1000;
            // Grams ÷ 1000 with the "0.00#" format, so 2000 shows "2.00" and 1234 shows "1.234".
            // The kg box therefore always shows at least two decimals after a gram edit.
            txtAgirlik.Text = Agirlik.ToString("0.00#");

            KargoFiyatiniHesapla();

            FlgChangeKg = true; 
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            Agency.glblMenu.FormOfRegister(this);
        }

        bool CheckIsDemo()
        {
            // Saving is blocked only for the demo build, and only once the shipment table holds
            // more rows than DemoX.MaxOperationsCnt. Returning true means "stop".
            if (Agency.GlblFuncs.CheckIsDemoProgram())
            {
                if (glblDbMsSQL.GetRecordCount("qnsy_KargoGonderisi", 0) > Agency.DemoX.MaxOperationsCnt)
                {
                    MessageBox.Show("Bu program demodur, sınırlı kayıt sayısını aştınız." +
                        " \n İşleminiz yapılmadı! ", "Demo Programı",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }
            }


            return false;
        }


        private void btnPostaCeki_Click(object sender, EventArgs e)
        {
            // The posta çeki form is given the stored record's Idd, so it can only open after the
            // shipment has been saved.
            if (txtIdd.Text.Length < 1)
            {
                MessageBox.Show("Kaydedilmemiş kayıtların posta çekini basamazsınız",
                            "Eksik Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            
            }//if
            else
            {
                frmPostaCeki dlg = new frmPostaCeki();
                dlg.Idd = txtIdd.Text;
                dlg.ShowDialog();
            }//if

        }

        private void cmbAliciIl_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetIlceler();
        }

        void SetIlceler()
        {
            // The province is looked up by its displayed name. Only an "OK" result refills the
            // district combo, using the Il.IlKodu that this lookup just set. For any other result
            // the old district list stays in place.
            string ilInfo = glblIl.GetInfoByAdi(cmbAliciIl.Text);

            if (ilInfo == "OK")
            {
                glblIlce.SetIlce(ref this.cmbAliciIlce, Il.IlKodu, false);
            }//if

            


        }

        private void cmbAliciIl_Leave(object sender, EventArgs e)
        {
           
        }

        private void txtEnBoyYukseklik_TextChanged(object sender, EventArgs e)
        {
            // Runs for changes to En, Boy or Yükseklik. It returns early while txtDesi_TextChanged
            // is writing "0" into these boxes, so the user's desi value is not recomputed away.
            if (!FlgChangeEnBoyYukseklik)
                return;

            FlgChangeDesi = false; 

            double Desi = 0;
            double En = 0;
            double Boy = 0; ;
            double Yuk = 0;


            // Each dimension that is empty or not a number counts as 0, which makes the desi 0.
            if (txtEn.Text.Length > 0)
            {
                try
                {
                    En = Convert.ToDouble(txtEn.Text);
                }
                catch (Exception EXc)
                {

                }
                
            }//if
            
            if (txtBoy.Text.Length > 0)
            {
                try
                {
                    Boy = Convert.ToDouble(txtBoy.Text);
                }
                catch (Exception EXc)
                {

                }
            }//if

            if (txtYukseklik.Text.Length > 0)
            {
                try
                {
                    Yuk = Convert.ToDouble(txtYukseklik.Text);
                }
                catch (Exception EXc)
                {

                }
            }//if

            // Desi = En × Boy × Yükseklik / 3000, shown with the "0.00#" format. For example, 30 ×
            // 20 × 10 = 6000, divided by 3000 gives "2.00". 40 × 30 × 25 = 30000 gives "10.00",
            // which is still not above 10 and so stays priced by weight.
            Desi = (En * Boy * Yuk) / 3000;
            txtDesi.Text = Desi.ToString("0.00#");

            KargoFiyatiniHesapla();

            FlgChangeDesi = true;  

           
        }

        private void txtDesi_TextChanged(object sender, EventArgs e)
        {
            if (!FlgChangeDesi)
                return;

            // A desi typed by hand is not split back into dimensions. Muting the dimension handler
            // lets the three boxes be set to "0" below without those writes recomputing desi as 0.
            FlgChangeEnBoyYukseklik = false; 

            double Desi = 0;
            double Hepsi = 0;


            if (txtDesi.Text.Length > 0)
            {
                try
                {
                    Desi = Convert.ToDouble(txtDesi.Text);
                }
                catch (Exception EXc)
                {

                }
            }

            Hepsi = Desi * 3000;
            Hepsi = Convert.ToInt64(Hepsi) ^ Convert.ToInt64(0);
            Hepsi /= 10000;

            txtEn.Text = "0";
            txtBoy.Text = "0";
            txtYukseklik.Text = "0";
            
            // The price is recalculated from the typed desi, which KargoFiyatiniHesapla reads
            // straight from txtDesi.
            KargoFiyatiniHesapla();

            FlgChangeEnBoyYukseklik = true; 
        }

        private void btnFatura_Click(object sender, EventArgs e)
        {
           
            // The invoice, web-order and web-order invoice screens open with Show, which returns
            // at once and leaves this form usable alongside them. The search, settings, posta çeki
            // and label screens use ShowDialog.
            global::Logo.frmLogoSatisFaturasi dlg = new global::Logo.frmLogoSatisFaturasi();
            dlg.Show();

        }

        private void btnSoapApp_Click(object sender, EventArgs e)
        {
            frmSoapApp dlg = new frmSoapApp();
            dlg.Show();
        }

        private void btnSoapAppFatura_Click(object sender, EventArgs e)
        {
            frmSoapAppFatura dlg = new frmSoapAppFatura();
            dlg.Show();
        }

        private void btnEtiketPrint_Click(object sender, EventArgs e)
        {
            // The label printing screen is modal and takes no data from this form.
            frmEtiketPrint frmEtiketPrint = new frmEtiketPrint();
            frmEtiketPrint.ShowDialog();
            
        }

        
    }
}
