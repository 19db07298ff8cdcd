/*
 * Edits the cargo settings row using the same toolbar and function-key pattern: controls are
 * copied to and from the static KargoAyar holder, and glblKargoAyar does the reads and writes. On
 * load every caption and button text comes from IcerikKargoAyar, and the settings row is read at
 * once, so the usual path is to edit and press F4 to update. New clears the form so the next save
 * inserts another row, and Search can pick any row through frmKargoAyarS. All values pass as
 * entered text, and this form does not check them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QnSy;

namespace TcpServerX
{
    /// <summary>
    /// Data-entry form for the cargo settings (qnsy_KargoAyar): the barcode range, the last used
    /// barcode and the sender shown on every shipment. It opens on the settings row. The sender
    /// reaches frmKargoGonderisi through glblKargoGonderisi.SetGlobalVars on its next load.
    /// </summary>
    public class frmKargoAyar : System.Windows.Forms.Form
    {
        #region Form Initialization

        public frmKargoAyar()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        private void Form_Load(object sender, System.EventArgs e)
        {
            this.SetInitials();
        }

        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The same raw key codes as frmIlce: 113, 114, 115 and 117 are F2, F3, F4 and F6, and
            // 27 is Esc; other keys are ignored.
            switch (e.KeyValue)
            {
                case 113:
                    //F2
                    this.btnNew_Click(sender, e);
                    break;

                case 114:
                    //F3
                    this.btnSearch_Click(sender, e);
                    break;

                case 115:
                    //F4
                    this.btnSave_Click(sender, e);
                    break;

                case 117:
                    //F6
                    this.btnDelete_Click(sender, e);
                    break;

                case 27:
                    //Esc
                    this.Close();
                    break;
            }
        }
        #endregion

        #region Diger Metotlar 2.ler

        private void SetInitials()
        {
            // KeyPreview routes the function keys to Form_KeyDown whichever text box has focus.
            this.KeyPreview = true;
            // Captions are set before the read, so they appear even when no settings row exists.
            SetIcerik();

            // An empty Idd reads the first row: the settings row the table is created with.
            if (glblKargoAyar.GetInfo("") == "OK")
            {
                // The id is shown only on "OK"; otherwise txtIdd stays empty and the first F4
                // inserts a new row.
                txtIdd.Text = KargoAyar.Idd;
                SetInfo();
            }
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            ClearForm();
            glblFunc.SetButtonStatus(5, btnNew, btnSave, btnDelete, btnSearch);
            // The barcode start box is the first tab stop, TabIndex 0.
            txtBarkodBaslangic.Focus();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The holder is reset before LoadInfo copies the current text boxes into it.
            glblKargoAyar.ClearInfo();
            LoadInfo();
            // The read-only txtIdd decides the action: an id updates that row, and empty inserts.
            if (txtIdd.Text.Length > 0)
            {
                //Update
                if (glblKargoAyar.UpdateInfo())
                    MessageBox.Show("KAYIT YAPILDI");
                else
                    MessageBox.Show(KargoAyar.ERROR_HOLDER);
            }
            else
            {
                //Save
                if (glblKargoAyar.SaveInfo())
                {
                    MessageBox.Show("KAYIT YAPILDI");
                    // The new id is kept in the form, so later saves update the inserted row.
                    txtIdd.Text = KargoAyar.Idd;
                }
                else
                    MessageBox.Show(KargoAyar.ERROR_HOLDER);
            }
            glblFunc.SetButtonStatus(2, btnNew, btnSave, btnDelete, btnSearch);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Deleting requires an id and a Yes answer; ClearForm then empties txtIdd too, so a
            // save afterwards inserts a fresh row.
            if (txtIdd.Text.Length > 0)
            {
                if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Kayıt Silinecek...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    if (glblKargoAyar.DeleteInfo(txtIdd.Text))
                    {
                        ClearForm();
                        MessageBox.Show("Kayıt Silindi");
                    }
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // When this form was opened from frmKargoAyarS's F2, that picker still waits for its
            // own caller, so its CalledFrom2 is given back after this search.
            int calledFrom2 = KargoAyar.CalledFrom2;
            // FORM_ID tells frmKargoAyarS that this form called it, and clearing Flg means only a
            // pick made in this dialog reloads the fields.
            KargoAyar.CalledFrom2 = KargoAyar.FORM_ID;
            KargoAyar.Flg = false;
            frmKargoAyarS sF = new frmKargoAyarS();
            sF.ShowDialog();
            KargoAyar.CalledFrom2 = calledFrom2;
            if (KargoAyar.Flg)
            {
                ClearForm();
                txtIdd.Text = KargoAyar.Idd;
                // GetInfo fills the KargoAyar holder for the picked id before SetInfo copies it
                // out.
                glblKargoAyar.GetInfo(txtIdd.Text);
                SetInfo();
            }
        }

        /// <summary>
        /// All fields are emptied, including txtIdd, which turns the next save into an insert.
        /// </summary>
        private void ClearForm()
        {
            txtIdd.Text = "";
            txtBarkodBaslangic.Text = "";
            txtBarkodBitis.Text = "";
            txtSonKullanilanBarkod.Text = "";
            txtMusteriNo.Text = "";
            txtAdUnvan.Text = "";
            txtPostaCekiNo.Text = "";
            txtIl.Text = "";
            txtIlKodu.Text = "";
            txtIlce.Text = "";
            txtIlceKodu.Text = "";
            txtAdres1.Text = "";
            txtAdres2.Text = "";
            txtAdres3.Text = "";
        }

        private void SetIcerik()
        {
            this.Text = IcerikKargoAyar.KargoAyarTitle;
            // Unlike frmIlce, the toolbar buttons are captioned here too, replacing the designer
            // texts.
            btnNew.Text = IcerikKargoAyar.New;
            btnSave.Text = IcerikKargoAyar.Save;
            btnDelete.Text = IcerikKargoAyar.Delete;
            btnSearch.Text = IcerikKargoAyar.Search;
            lblIdd.Text = IcerikKargoAyar.Idd;
            lblBarkodBaslangic.Text = IcerikKargoAyar.BarkodBaslangic;
            lblBarkodBitis.Text = IcerikKargoAyar.BarkodBitis;
            lblSonKullanilanBarkod.Text = IcerikKargoAyar.SonKullanilanBarkod;
            lblMusteriNo.Text = IcerikKargoAyar.MusteriNo;
            lblAdUnvan.Text = IcerikKargoAyar.AdUnvan;
            lblPostaCekiNo.Text = IcerikKargoAyar.PostaCekiNo;
            lblIl.Text = IcerikKargoAyar.Il;
            lblIlKodu.Text = IcerikKargoAyar.IlKodu;
            lblIlce.Text = IcerikKargoAyar.Ilce;
            lblIlceKodu.Text = IcerikKargoAyar.IlceKodu;
            lblAdres1.Text = IcerikKargoAyar.Adres1;
            lblAdres2.Text = IcerikKargoAyar.Adres2;
            lblAdres3.Text = IcerikKargoAyar.Adres3;
        }

        private void LoadInfo()
        {
            // Each of the 14 values is copied, including txtSonKullanilanBarkod, so the stored
            // last-used barcode becomes whatever that box held when F4 was pressed.
            KargoAyar.Idd = txtIdd.Text;
            KargoAyar.BarkodBaslangic = txtBarkodBaslangic.Text;
            KargoAyar.BarkodBitis = txtBarkodBitis.Text;
            KargoAyar.SonKullanilanBarkod = txtSonKullanilanBarkod.Text;
            KargoAyar.MusteriNo = txtMusteriNo.Text;
            KargoAyar.AdUnvan = txtAdUnvan.Text;
            KargoAyar.PostaCekiNo = txtPostaCekiNo.Text;
            KargoAyar.Il = txtIl.Text;
            KargoAyar.IlKodu = txtIlKodu.Text;
            KargoAyar.Ilce = txtIlce.Text;
            KargoAyar.IlceKodu = txtIlceKodu.Text;
            KargoAyar.Adres1 = txtAdres1.Text;
            KargoAyar.Adres2 = txtAdres2.Text;
            KargoAyar.Adres3 = txtAdres3.Text;
        }

        /// <summary>
        /// txtIdd is not set here; both callers fill it before calling.
        /// </summary>
        private void SetInfo()
        {
            txtBarkodBaslangic.Text = KargoAyar.BarkodBaslangic;
            txtBarkodBitis.Text = KargoAyar.BarkodBitis;
            txtSonKullanilanBarkod.Text = KargoAyar.SonKullanilanBarkod;
            txtMusteriNo.Text = KargoAyar.MusteriNo;
            txtAdUnvan.Text = KargoAyar.AdUnvan;
            txtPostaCekiNo.Text = KargoAyar.PostaCekiNo;
            txtIl.Text = KargoAyar.Il;
            txtIlKodu.Text = KargoAyar.IlKodu;
            txtIlce.Text = KargoAyar.Ilce;
            txtIlceKodu.Text = KargoAyar.IlceKodu;
            txtAdres1.Text = KargoAyar.Adres1;
            txtAdres2.Text = KargoAyar.Adres2;
            txtAdres3.Text = KargoAyar.Adres3;
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout uses two columns, and TabIndex 0 to 5 runs down the left column and 6 to 12
        /// down the right; txtIdd has no tab stop.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.lblIdd = new System.Windows.Forms.Label();
            this.txtIdd = new System.Windows.Forms.TextBox();
            this.lblBarkodBaslangic = new System.Windows.Forms.Label();
            this.txtBarkodBaslangic = new System.Windows.Forms.TextBox();
            this.lblBarkodBitis = new System.Windows.Forms.Label();
            this.txtBarkodBitis = new System.Windows.Forms.TextBox();
            this.lblSonKullanilanBarkod = new System.Windows.Forms.Label();
            this.txtSonKullanilanBarkod = new System.Windows.Forms.TextBox();
            this.lblMusteriNo = new System.Windows.Forms.Label();
            this.txtMusteriNo = new System.Windows.Forms.TextBox();
            this.lblAdUnvan = new System.Windows.Forms.Label();
            this.txtAdUnvan = new System.Windows.Forms.TextBox();
            this.lblPostaCekiNo = new System.Windows.Forms.Label();
            this.txtPostaCekiNo = new System.Windows.Forms.TextBox();
            this.lblIl = new System.Windows.Forms.Label();
            this.txtIl = new System.Windows.Forms.TextBox();
            this.lblIlKodu = new System.Windows.Forms.Label();
            this.txtIlKodu = new System.Windows.Forms.TextBox();
            this.lblIlce = new System.Windows.Forms.Label();
            this.txtIlce = new System.Windows.Forms.TextBox();
            this.lblIlceKodu = new System.Windows.Forms.Label();
            this.txtIlceKodu = new System.Windows.Forms.TextBox();
            this.lblAdres1 = new System.Windows.Forms.Label();
            this.txtAdres1 = new System.Windows.Forms.TextBox();
            this.lblAdres2 = new System.Windows.Forms.Label();
            this.txtAdres2 = new System.Windows.Forms.TextBox();
            this.lblAdres3 = new System.Windows.Forms.Label();
            this.txtAdres3 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnSearch});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(612, 25);
            this.toolStrip1.TabIndex = 20;
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "Ara";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblIdd
            // 
            this.lblIdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIdd.Location = new System.Drawing.Point(12, 40);
            this.lblIdd.Name = "lblIdd";
            this.lblIdd.Size = new System.Drawing.Size(130, 14);
            this.lblIdd.Text = "Id :";
            // 
            // txtIdd
            // 
            this.txtIdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdd.Location = new System.Drawing.Point(148, 40);
            this.txtIdd.Name = "txtIdd";
            this.txtIdd.ReadOnly = true;
            this.txtIdd.Size = new System.Drawing.Size(150, 20);
            this.txtIdd.TabStop = false;
            // 
            // lblBarkodBaslangic
            // 
            this.lblBarkodBaslangic.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkodBaslangic.Location = new System.Drawing.Point(12, 66);
            this.lblBarkodBaslangic.Name = "lblBarkodBaslangic";
            this.lblBarkodBaslangic.Size = new System.Drawing.Size(130, 14);
            this.lblBarkodBaslangic.Text = "Barkod Başlangıç :";
            // 
            // txtBarkodBaslangic
            // 
            this.txtBarkodBaslangic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarkodBaslangic.Location = new System.Drawing.Point(148, 66);
            this.txtBarkodBaslangic.Name = "txtBarkodBaslangic";
            this.txtBarkodBaslangic.Size = new System.Drawing.Size(150, 20);
            this.txtBarkodBaslangic.TabIndex = 0;
            // 
            // lblBarkodBitis
            // 
            this.lblBarkodBitis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkodBitis.Location = new System.Drawing.Point(12, 92);
            this.lblBarkodBitis.Name = "lblBarkodBitis";
            this.lblBarkodBitis.Size = new System.Drawing.Size(130, 14);
            this.lblBarkodBitis.Text = "Barkod Bitiş :";
            // 
            // txtBarkodBitis
            // 
            this.txtBarkodBitis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarkodBitis.Location = new System.Drawing.Point(148, 92);
            this.txtBarkodBitis.Name = "txtBarkodBitis";
            this.txtBarkodBitis.Size = new System.Drawing.Size(150, 20);
            this.txtBarkodBitis.TabIndex = 1;
            // 
            // lblSonKullanilanBarkod
            // 
            this.lblSonKullanilanBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSonKullanilanBarkod.Location = new System.Drawing.Point(12, 118);
            this.lblSonKullanilanBarkod.Name = "lblSonKullanilanBarkod";
            this.lblSonKullanilanBarkod.Size = new System.Drawing.Size(130, 14);
            this.lblSonKullanilanBarkod.Text = "Son Kullanılan Barkod :";
            // 
            // txtSonKullanilanBarkod
            // 
            this.txtSonKullanilanBarkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSonKullanilanBarkod.Location = new System.Drawing.Point(148, 118);
            this.txtSonKullanilanBarkod.Name = "txtSonKullanilanBarkod";
            this.txtSonKullanilanBarkod.Size = new System.Drawing.Size(150, 20);
            this.txtSonKullanilanBarkod.TabIndex = 2;
            // 
            // lblMusteriNo
            // 
            this.lblMusteriNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMusteriNo.Location = new System.Drawing.Point(12, 144);
            this.lblMusteriNo.Name = "lblMusteriNo";
            this.lblMusteriNo.Size = new System.Drawing.Size(130, 14);
            this.lblMusteriNo.Text = "Müşteri No :";
            // 
            // txtMusteriNo
            // 
            this.txtMusteriNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMusteriNo.Location = new System.Drawing.Point(148, 144);
            this.txtMusteriNo.Name = "txtMusteriNo";
            this.txtMusteriNo.Size = new System.Drawing.Size(150, 20);
            this.txtMusteriNo.TabIndex = 3;
            // 
            // lblAdUnvan
            // 
            this.lblAdUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdUnvan.Location = new System.Drawing.Point(12, 170);
            this.lblAdUnvan.Name = "lblAdUnvan";
            this.lblAdUnvan.Size = new System.Drawing.Size(130, 14);
            this.lblAdUnvan.Text = "Ad Ünvan :";
            // 
            // txtAdUnvan
            // 
            this.txtAdUnvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdUnvan.Location = new System.Drawing.Point(148, 170);
            this.txtAdUnvan.Name = "txtAdUnvan";
            this.txtAdUnvan.Size = new System.Drawing.Size(150, 20);
            this.txtAdUnvan.TabIndex = 4;
            // 
            // lblPostaCekiNo
            // 
            this.lblPostaCekiNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPostaCekiNo.Location = new System.Drawing.Point(12, 196);
            this.lblPostaCekiNo.Name = "lblPostaCekiNo";
            this.lblPostaCekiNo.Size = new System.Drawing.Size(130, 14);
            this.lblPostaCekiNo.Text = "Posta Çeki No :";
            // 
            // txtPostaCekiNo
            // 
            this.txtPostaCekiNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostaCekiNo.Location = new System.Drawing.Point(148, 196);
            this.txtPostaCekiNo.Name = "txtPostaCekiNo";
            this.txtPostaCekiNo.Size = new System.Drawing.Size(150, 20);
            this.txtPostaCekiNo.TabIndex = 5;
            // 
            // lblIl
            // 
            this.lblIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIl.Location = new System.Drawing.Point(316, 40);
            this.lblIl.Name = "lblIl";
            this.lblIl.Size = new System.Drawing.Size(90, 14);
            this.lblIl.Text = "İl :";
            // 
            // txtIl
            // 
            this.txtIl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIl.Location = new System.Drawing.Point(412, 40);
            this.txtIl.Name = "txtIl";
            this.txtIl.Size = new System.Drawing.Size(180, 20);
            this.txtIl.TabIndex = 6;
            // 
            // lblIlKodu
            // 
            this.lblIlKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIlKodu.Location = new System.Drawing.Point(316, 66);
            this.lblIlKodu.Name = "lblIlKodu";
            this.lblIlKodu.Size = new System.Drawing.Size(90, 14);
            this.lblIlKodu.Text = "İl Kodu :";
            // 
            // txtIlKodu
            // 
            this.txtIlKodu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIlKodu.Location = new System.Drawing.Point(412, 66);
            this.txtIlKodu.Name = "txtIlKodu";
            this.txtIlKodu.Size = new System.Drawing.Size(180, 20);
            this.txtIlKodu.TabIndex = 7;
            // 
            // lblIlce
            // 
            this.lblIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIlce.Location = new System.Drawing.Point(316, 92);
            this.lblIlce.Name = "lblIlce";
            this.lblIlce.Size = new System.Drawing.Size(90, 14);
            this.lblIlce.Text = "İlçe :";
            // 
            // txtIlce
            // 
            this.txtIlce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIlce.Location = new System.Drawing.Point(412, 92);
            this.txtIlce.Name = "txtIlce";
            this.txtIlce.Size = new System.Drawing.Size(180, 20);
            this.txtIlce.TabIndex = 8;
            // 
            // lblIlceKodu
            // 
            this.lblIlceKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIlceKodu.Location = new System.Drawing.Point(316, 118);
            this.lblIlceKodu.Name = "lblIlceKodu";
            this.lblIlceKodu.Size = new System.Drawing.Size(90, 14);
            this.lblIlceKodu.Text = "İlçe Kodu :";
            // 
            // txtIlceKodu
            // 
            this.txtIlceKodu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIlceKodu.Location = new System.Drawing.Point(412, 118);
            this.txtIlceKodu.Name = "txtIlceKodu";
            this.txtIlceKodu.Size = new System.Drawing.Size(180, 20);
            this.txtIlceKodu.TabIndex = 9;
            // 
            // lblAdres1
            // 
            this.lblAdres1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdres1.Location = new System.Drawing.Point(316, 144);
            this.lblAdres1.Name = "lblAdres1";
            this.lblAdres1.Size = new System.Drawing.Size(90, 14);
            this.lblAdres1.Text = "Adres 1 :";
            // 
            // txtAdres1
            // 
            this.txtAdres1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdres1.Location = new System.Drawing.Point(412, 144);
            this.txtAdres1.Name = "txtAdres1";
            this.txtAdres1.Size = new System.Drawing.Size(180, 20);
            this.txtAdres1.TabIndex = 10;
            // 
            // lblAdres2
            // 
            this.lblAdres2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdres2.Location = new System.Drawing.Point(316, 170);
            this.lblAdres2.Name = "lblAdres2";
            this.lblAdres2.Size = new System.Drawing.Size(90, 14);
            this.lblAdres2.Text = "Adres 2 :";
            // 
            // txtAdres2
            // 
            this.txtAdres2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdres2.Location = new System.Drawing.Point(412, 170);
            this.txtAdres2.Name = "txtAdres2";
            this.txtAdres2.Size = new System.Drawing.Size(180, 20);
            this.txtAdres2.TabIndex = 11;
            // 
            // lblAdres3
            // 
            this.lblAdres3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdres3.Location = new System.Drawing.Point(316, 196);
            this.lblAdres3.Name = "lblAdres3";
            this.lblAdres3.Size = new System.Drawing.Size(90, 14);
            this.lblAdres3.Text = "Adres 3 :";
            // 
            // txtAdres3
            // 
            this.txtAdres3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdres3.Location = new System.Drawing.Point(412, 196);
            this.txtAdres3.Name = "txtAdres3";
            this.txtAdres3.Size = new System.Drawing.Size(180, 20);
            this.txtAdres3.TabIndex = 12;
            // 
            // frmKargoAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 230);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblIdd);
            this.Controls.Add(this.txtIdd);
            this.Controls.Add(this.lblBarkodBaslangic);
            this.Controls.Add(this.txtBarkodBaslangic);
            this.Controls.Add(this.lblBarkodBitis);
            this.Controls.Add(this.txtBarkodBitis);
            this.Controls.Add(this.lblSonKullanilanBarkod);
            this.Controls.Add(this.txtSonKullanilanBarkod);
            this.Controls.Add(this.lblMusteriNo);
            this.Controls.Add(this.txtMusteriNo);
            this.Controls.Add(this.lblAdUnvan);
            this.Controls.Add(this.txtAdUnvan);
            this.Controls.Add(this.lblPostaCekiNo);
            this.Controls.Add(this.txtPostaCekiNo);
            this.Controls.Add(this.lblIl);
            this.Controls.Add(this.txtIl);
            this.Controls.Add(this.lblIlKodu);
            this.Controls.Add(this.txtIlKodu);
            this.Controls.Add(this.lblIlce);
            this.Controls.Add(this.txtIlce);
            this.Controls.Add(this.lblIlceKodu);
            this.Controls.Add(this.txtIlceKodu);
            this.Controls.Add(this.lblAdres1);
            this.Controls.Add(this.txtAdres1);
            this.Controls.Add(this.lblAdres2);
            this.Controls.Add(this.txtAdres2);
            this.Controls.Add(this.lblAdres3);
            this.Controls.Add(this.txtAdres3);
            this.Name = "frmKargoAyar";
            this.Text = "frmKargoAyar";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private Label lblIdd;
        /// <summary>
        /// Read-only and set only by code, its emptiness is the switch between insert and update.
        /// </summary>
        private TextBox txtIdd;
        private Label lblBarkodBaslangic;
        private TextBox txtBarkodBaslangic;
        private Label lblBarkodBitis;
        private TextBox txtBarkodBitis;
        private Label lblSonKullanilanBarkod;
        private TextBox txtSonKullanilanBarkod;
        private Label lblMusteriNo;
        private TextBox txtMusteriNo;
        private Label lblAdUnvan;
        private TextBox txtAdUnvan;
        private Label lblPostaCekiNo;
        private TextBox txtPostaCekiNo;
        private Label lblIl;
        private TextBox txtIl;
        private Label lblIlKodu;
        private TextBox txtIlKodu;
        private Label lblIlce;
        private TextBox txtIlce;
        private Label lblIlceKodu;
        private TextBox txtIlceKodu;
        private Label lblAdres1;
        private TextBox txtAdres1;
        private Label lblAdres2;
        private TextBox txtAdres2;
        private Label lblAdres3;
        private TextBox txtAdres3;
        private System.ComponentModel.IContainer components = null;
    }
}
