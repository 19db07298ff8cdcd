namespace TcpServerX
{
    partial class frmKargoGonderisi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKargoGonderisi));
            this.lblMusteriNo = new System.Windows.Forms.Label();
            this.txtMusteriNo = new System.Windows.Forms.TextBox();
            this.lblGonAdSoyadUnvan = new System.Windows.Forms.Label();
            this.txtGonAdSoyadUnvan = new System.Windows.Forms.TextBox();
            this.lblGonIl = new System.Windows.Forms.Label();
            this.txtGonIl = new System.Windows.Forms.TextBox();
            this.lblGonIlce = new System.Windows.Forms.Label();
            this.txtGonIlce = new System.Windows.Forms.TextBox();
            this.lblGonAdres1 = new System.Windows.Forms.Label();
            this.txtGonAdres1 = new System.Windows.Forms.TextBox();
            this.lblGonAdres2 = new System.Windows.Forms.Label();
            this.txtGonAdres2 = new System.Windows.Forms.TextBox();
            this.lblGonAdres3 = new System.Windows.Forms.Label();
            this.txtGonAdres3 = new System.Windows.Forms.TextBox();
            this.lblAliciAdSoyadUnvan = new System.Windows.Forms.Label();
            this.txtAliciAdSoyadUnvan = new System.Windows.Forms.TextBox();
            this.lblAliciIl = new System.Windows.Forms.Label();
            this.txtAliciIl = new System.Windows.Forms.TextBox();
            this.lblAliciIlce = new System.Windows.Forms.Label();
            this.txtAliciIlce = new System.Windows.Forms.TextBox();
            this.lblAliciAdres1 = new System.Windows.Forms.Label();
            this.txtAliciAdres1 = new System.Windows.Forms.TextBox();
            this.lblAliciAdres2 = new System.Windows.Forms.Label();
            this.txtAliciAdres2 = new System.Windows.Forms.TextBox();
            this.lblAliciAdres3 = new System.Windows.Forms.Label();
            this.txtAliciAdres3 = new System.Windows.Forms.TextBox();
            this.lblBarkod = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.lblAgirlik = new System.Windows.Forms.Label();
            this.txtAgirlik = new System.Windows.Forms.TextBox();
            this.lblKargo = new System.Windows.Forms.Label();
            this.rdKargo = new System.Windows.Forms.RadioButton();
            this.rdVipKargo = new System.Windows.Forms.RadioButton();
            this.rdSecimKargo = new System.Windows.Forms.RadioButton();
            this.lblIhtiraziKayit = new System.Windows.Forms.Label();
            this.chkIhtiraziKayit = new System.Windows.Forms.CheckBox();
            this.chkSehirIciTeslim = new System.Windows.Forms.CheckBox();
            this.chkDegerKonulmus = new System.Windows.Forms.CheckBox();
            this.txtDeger = new System.Windows.Forms.TextBox();
            this.chkOdemeSartli = new System.Windows.Forms.CheckBox();
            this.chkHv = new System.Windows.Forms.CheckBox();
            this.chkPc = new System.Windows.Forms.CheckBox();
            this.txtOdemeSartliDegeri = new System.Windows.Forms.TextBox();
            this.chkAlmaHaberli = new System.Windows.Forms.CheckBox();
            this.chkTeslimSmsIleBildir = new System.Windows.Forms.CheckBox();
            this.txtTeslimSmsTel = new System.Windows.Forms.TextBox();
            this.chkTeslimEmailIleBildir = new System.Windows.Forms.CheckBox();
            this.txtTeslimEmail = new System.Windows.Forms.TextBox();
            this.chkPostrestrant = new System.Windows.Forms.CheckBox();
            this.chkIsYerindeTeslimTel = new System.Windows.Forms.CheckBox();
            this.txtIsTeslimTel = new System.Windows.Forms.TextBox();
            this.chkUcretiAlicidanTahsil = new System.Windows.Forms.CheckBox();
            this.chkServis = new System.Windows.Forms.CheckBox();
            this.chkResmiPulPul = new System.Windows.Forms.CheckBox();
            this.chkUcretOdemeMak = new System.Windows.Forms.CheckBox();
            this.txtUcretOdemeMakBilg = new System.Windows.Forms.TextBox();
            this.chkKrediKarti = new System.Windows.Forms.CheckBox();
            this.chkPostaCekiHesTahsil = new System.Windows.Forms.CheckBox();
            this.lblUcret = new System.Windows.Forms.Label();
            this.txtUcret = new System.Windows.Forms.TextBox();
            this.lblToplamAdet = new System.Windows.Forms.Label();
            this.txtToplamAdet = new System.Windows.Forms.TextBox();
            this.lblToplamUcret = new System.Windows.Forms.Label();
            this.txtToplamUcret = new System.Windows.Forms.TextBox();
            this.lblEk1 = new System.Windows.Forms.Label();
            this.txtEk1 = new System.Windows.Forms.TextBox();
            this.lblUrunAdi = new System.Windows.Forms.Label();
            this.txtUrunAdi = new System.Windows.Forms.TextBox();
            this.lblOzelKod = new System.Windows.Forms.Label();
            this.txtOzelKod = new System.Windows.Forms.TextBox();
            this.lblFatNo = new System.Windows.Forms.Label();
            this.txtFatNo = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.lblPostaCekiNo = new System.Windows.Forms.Label();
            this.txtPostaCekiNo = new System.Windows.Forms.TextBox();
            this.lblIslemTarihi = new System.Windows.Forms.Label();
            this.txtIslemTarihi = new System.Windows.Forms.TextBox();
            this.lblIslemSaati = new System.Windows.Forms.Label();
            this.txtIslemSaati = new System.Windows.Forms.TextBox();
            this.lblLogoInvId = new System.Windows.Forms.Label();
            this.txtLogoInvId = new System.Windows.Forms.TextBox();
            this.lblIdd = new System.Windows.Forms.Label();
            this.txtIdd = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAyarlar = new System.Windows.Forms.ToolStripButton();
            this.btnRegister = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPostaCeki = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFatura = new System.Windows.Forms.ToolStripButton();
            this.btnSoapApp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEtiketPrint = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDesi = new System.Windows.Forms.Label();
            this.txtDesi = new System.Windows.Forms.TextBox();
            this.lblYukseklik = new System.Windows.Forms.Label();
            this.txtYukseklik = new System.Windows.Forms.TextBox();
            this.lblBoy = new System.Windows.Forms.Label();
            this.txtBoy = new System.Windows.Forms.TextBox();
            this.lblEn = new System.Windows.Forms.Label();
            this.txtEn = new System.Windows.Forms.TextBox();
            this.lblAgirlikGram = new System.Windows.Forms.Label();
            this.txtAgirlikGRam = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbAliciIlce = new System.Windows.Forms.ComboBox();
            this.cmbAliciIl = new System.Windows.Forms.ComboBox();
            this.btnSoapAppFatura = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMusteriNo
            // 
            this.lblMusteriNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMusteriNo.Location = new System.Drawing.Point(12, 15);
            this.lblMusteriNo.Name = "lblMusteriNo";
            this.lblMusteriNo.Size = new System.Drawing.Size(77, 14);
            this.lblMusteriNo.TabIndex = 0;
            this.lblMusteriNo.Text = "Müşteri No :";
            // 
            // txtMusteriNo
            // 
            this.txtMusteriNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMusteriNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMusteriNo.Location = new System.Drawing.Point(98, 15);
            this.txtMusteriNo.Name = "txtMusteriNo";
            this.txtMusteriNo.ReadOnly = true;
            this.txtMusteriNo.Size = new System.Drawing.Size(152, 21);
            this.txtMusteriNo.TabIndex = 0;
            this.txtMusteriNo.TabStop = false;
            // 
            // lblGonAdSoyadUnvan
            // 
            this.lblGonAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonAdSoyadUnvan.Location = new System.Drawing.Point(12, 41);
            this.lblGonAdSoyadUnvan.Name = "lblGonAdSoyadUnvan";
            this.lblGonAdSoyadUnvan.Size = new System.Drawing.Size(77, 14);
            this.lblGonAdSoyadUnvan.TabIndex = 0;
            this.lblGonAdSoyadUnvan.Text = "Gön Ad Soyad Unvan :";
            // 
            // txtGonAdSoyadUnvan
            // 
            this.txtGonAdSoyadUnvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonAdSoyadUnvan.Location = new System.Drawing.Point(98, 41);
            this.txtGonAdSoyadUnvan.Name = "txtGonAdSoyadUnvan";
            this.txtGonAdSoyadUnvan.ReadOnly = true;
            this.txtGonAdSoyadUnvan.Size = new System.Drawing.Size(152, 21);
            this.txtGonAdSoyadUnvan.TabIndex = 1;
            this.txtGonAdSoyadUnvan.TabStop = false;
            // 
            // lblGonIl
            // 
            this.lblGonIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonIl.Location = new System.Drawing.Point(12, 67);
            this.lblGonIl.Name = "lblGonIl";
            this.lblGonIl.Size = new System.Drawing.Size(77, 14);
            this.lblGonIl.TabIndex = 0;
            this.lblGonIl.Text = "Gön İl :";
            // 
            // txtGonIl
            // 
            this.txtGonIl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonIl.Location = new System.Drawing.Point(98, 67);
            this.txtGonIl.Name = "txtGonIl";
            this.txtGonIl.ReadOnly = true;
            this.txtGonIl.Size = new System.Drawing.Size(152, 21);
            this.txtGonIl.TabIndex = 2;
            this.txtGonIl.TabStop = false;
            // 
            // lblGonIlce
            // 
            this.lblGonIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonIlce.Location = new System.Drawing.Point(12, 93);
            this.lblGonIlce.Name = "lblGonIlce";
            this.lblGonIlce.Size = new System.Drawing.Size(77, 14);
            this.lblGonIlce.TabIndex = 0;
            this.lblGonIlce.Text = "Gön İlçe :";
            // 
            // txtGonIlce
            // 
            this.txtGonIlce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonIlce.Location = new System.Drawing.Point(98, 93);
            this.txtGonIlce.Name = "txtGonIlce";
            this.txtGonIlce.ReadOnly = true;
            this.txtGonIlce.Size = new System.Drawing.Size(152, 21);
            this.txtGonIlce.TabIndex = 3;
            this.txtGonIlce.TabStop = false;
            // 
            // lblGonAdres1
            // 
            this.lblGonAdres1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonAdres1.Location = new System.Drawing.Point(12, 119);
            this.lblGonAdres1.Name = "lblGonAdres1";
            this.lblGonAdres1.Size = new System.Drawing.Size(77, 14);
            this.lblGonAdres1.TabIndex = 0;
            this.lblGonAdres1.Text = "Gön Adres 1 :";
            // 
            // txtGonAdres1
            // 
            this.txtGonAdres1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonAdres1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonAdres1.Location = new System.Drawing.Point(98, 119);
            this.txtGonAdres1.Name = "txtGonAdres1";
            this.txtGonAdres1.ReadOnly = true;
            this.txtGonAdres1.Size = new System.Drawing.Size(152, 21);
            this.txtGonAdres1.TabIndex = 4;
            this.txtGonAdres1.TabStop = false;
            // 
            // lblGonAdres2
            // 
            this.lblGonAdres2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonAdres2.Location = new System.Drawing.Point(12, 145);
            this.lblGonAdres2.Name = "lblGonAdres2";
            this.lblGonAdres2.Size = new System.Drawing.Size(77, 14);
            this.lblGonAdres2.TabIndex = 0;
            this.lblGonAdres2.Text = "Gön Adres 2 :";
            // 
            // txtGonAdres2
            // 
            this.txtGonAdres2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonAdres2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonAdres2.Location = new System.Drawing.Point(98, 145);
            this.txtGonAdres2.Name = "txtGonAdres2";
            this.txtGonAdres2.ReadOnly = true;
            this.txtGonAdres2.Size = new System.Drawing.Size(152, 21);
            this.txtGonAdres2.TabIndex = 5;
            this.txtGonAdres2.TabStop = false;
            // 
            // lblGonAdres3
            // 
            this.lblGonAdres3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonAdres3.Location = new System.Drawing.Point(12, 171);
            this.lblGonAdres3.Name = "lblGonAdres3";
            this.lblGonAdres3.Size = new System.Drawing.Size(77, 14);
            this.lblGonAdres3.TabIndex = 0;
            this.lblGonAdres3.Text = "Gön Adres 3 :";
            // 
            // txtGonAdres3
            // 
            this.txtGonAdres3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonAdres3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonAdres3.Location = new System.Drawing.Point(98, 171);
            this.txtGonAdres3.Name = "txtGonAdres3";
            this.txtGonAdres3.ReadOnly = true;
            this.txtGonAdres3.Size = new System.Drawing.Size(152, 21);
            this.txtGonAdres3.TabIndex = 6;
            this.txtGonAdres3.TabStop = false;
            // 
            // lblAliciAdSoyadUnvan
            // 
            this.lblAliciAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAliciAdSoyadUnvan.Location = new System.Drawing.Point(7, 17);
            this.lblAliciAdSoyadUnvan.Name = "lblAliciAdSoyadUnvan";
            this.lblAliciAdSoyadUnvan.Size = new System.Drawing.Size(100, 14);
            this.lblAliciAdSoyadUnvan.TabIndex = 0;
            this.lblAliciAdSoyadUnvan.Text = "Alıcı Ad Soyad Unvan :";
            // 
            // txtAliciAdSoyadUnvan
            // 
            this.txtAliciAdSoyadUnvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliciAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAliciAdSoyadUnvan.Location = new System.Drawing.Point(113, 17);
            this.txtAliciAdSoyadUnvan.Name = "txtAliciAdSoyadUnvan";
            this.txtAliciAdSoyadUnvan.Size = new System.Drawing.Size(132, 21);
            this.txtAliciAdSoyadUnvan.TabIndex = 0;
            // 
            // lblAliciIl
            // 
            this.lblAliciIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAliciIl.Location = new System.Drawing.Point(7, 43);
            this.lblAliciIl.Name = "lblAliciIl";
            this.lblAliciIl.Size = new System.Drawing.Size(72, 14);
            this.lblAliciIl.TabIndex = 0;
            this.lblAliciIl.Text = "Alıcı İl :";
            // 
            // txtAliciIl
            // 
            this.txtAliciIl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliciIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAliciIl.Location = new System.Drawing.Point(85, 43);
            this.txtAliciIl.Name = "txtAliciIl";
            this.txtAliciIl.Size = new System.Drawing.Size(18, 21);
            this.txtAliciIl.TabIndex = 1;
            this.txtAliciIl.Visible = false;
            // 
            // lblAliciIlce
            // 
            this.lblAliciIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAliciIlce.Location = new System.Drawing.Point(7, 69);
            this.lblAliciIlce.Name = "lblAliciIlce";
            this.lblAliciIlce.Size = new System.Drawing.Size(72, 14);
            this.lblAliciIlce.TabIndex = 0;
            this.lblAliciIlce.Text = "Alıcı İlçe :";
            // 
            // txtAliciIlce
            // 
            this.txtAliciIlce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliciIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAliciIlce.Location = new System.Drawing.Point(85, 69);
            this.txtAliciIlce.Name = "txtAliciIlce";
            this.txtAliciIlce.Size = new System.Drawing.Size(18, 21);
            this.txtAliciIlce.TabIndex = 2;
            this.txtAliciIlce.Visible = false;
            // 
            // lblAliciAdres1
            // 
            this.lblAliciAdres1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAliciAdres1.Location = new System.Drawing.Point(7, 95);
            this.lblAliciAdres1.Name = "lblAliciAdres1";
            this.lblAliciAdres1.Size = new System.Drawing.Size(100, 14);
            this.lblAliciAdres1.TabIndex = 0;
            this.lblAliciAdres1.Text = "Alıcı Adres 1 :";
            // 
            // txtAliciAdres1
            // 
            this.txtAliciAdres1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliciAdres1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAliciAdres1.Location = new System.Drawing.Point(113, 95);
            this.txtAliciAdres1.Name = "txtAliciAdres1";
            this.txtAliciAdres1.Size = new System.Drawing.Size(132, 21);
            this.txtAliciAdres1.TabIndex = 3;
            // 
            // lblAliciAdres2
            // 
            this.lblAliciAdres2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAliciAdres2.Location = new System.Drawing.Point(7, 121);
            this.lblAliciAdres2.Name = "lblAliciAdres2";
            this.lblAliciAdres2.Size = new System.Drawing.Size(100, 14);
            this.lblAliciAdres2.TabIndex = 0;
            this.lblAliciAdres2.Text = "Alıcı Adres 2 :";
            // 
            // txtAliciAdres2
            // 
            this.txtAliciAdres2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliciAdres2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAliciAdres2.Location = new System.Drawing.Point(113, 121);
            this.txtAliciAdres2.Name = "txtAliciAdres2";
            this.txtAliciAdres2.Size = new System.Drawing.Size(132, 21);
            this.txtAliciAdres2.TabIndex = 4;
            // 
            // lblAliciAdres3
            // 
            this.lblAliciAdres3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAliciAdres3.Location = new System.Drawing.Point(7, 147);
            this.lblAliciAdres3.Name = "lblAliciAdres3";
            this.lblAliciAdres3.Size = new System.Drawing.Size(100, 14);
            this.lblAliciAdres3.TabIndex = 0;
            this.lblAliciAdres3.Text = "Alıcı Adres 3 :";
            // 
            // txtAliciAdres3
            // 
            this.txtAliciAdres3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliciAdres3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAliciAdres3.Location = new System.Drawing.Point(113, 147);
            this.txtAliciAdres3.Name = "txtAliciAdres3";
            this.txtAliciAdres3.Size = new System.Drawing.Size(132, 21);
            this.txtAliciAdres3.TabIndex = 5;
            // 
            // lblBarkod
            // 
            this.lblBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarkod.Location = new System.Drawing.Point(11, 19);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(78, 14);
            this.lblBarkod.TabIndex = 0;
            this.lblBarkod.Text = "Barkod :";
            // 
            // txtBarkod
            // 
            this.txtBarkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBarkod.Location = new System.Drawing.Point(98, 20);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(152, 21);
            this.txtBarkod.TabIndex = 0;
            // 
            // lblAgirlik
            // 
            this.lblAgirlik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAgirlik.Location = new System.Drawing.Point(11, 49);
            this.lblAgirlik.Name = "lblAgirlik";
            this.lblAgirlik.Size = new System.Drawing.Size(78, 14);
            this.lblAgirlik.TabIndex = 0;
            this.lblAgirlik.Text = "Ağırlık Kg.:";
            // 
            // txtAgirlik
            // 
            this.txtAgirlik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgirlik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAgirlik.Location = new System.Drawing.Point(98, 46);
            this.txtAgirlik.Name = "txtAgirlik";
            this.txtAgirlik.Size = new System.Drawing.Size(41, 21);
            this.txtAgirlik.TabIndex = 1;
            this.txtAgirlik.Text = "2";
            this.txtAgirlik.TextChanged += new System.EventHandler(this.txtAgirlik_TextChanged);
            // 
            // lblKargo
            // 
            this.lblKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKargo.Location = new System.Drawing.Point(11, 144);
            this.lblKargo.Name = "lblKargo";
            this.lblKargo.Size = new System.Drawing.Size(78, 14);
            this.lblKargo.TabIndex = 0;
            this.lblKargo.Text = "Kargo Tipi :";
            // 
            // rdKargo
            // 
            this.rdKargo.Checked = true;
            this.rdKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdKargo.Location = new System.Drawing.Point(98, 142);
            this.rdKargo.Name = "rdKargo";
            this.rdKargo.Size = new System.Drawing.Size(58, 17);
            this.rdKargo.TabIndex = 2;
            this.rdKargo.TabStop = true;
            this.rdKargo.Text = "Kargo";
            this.rdKargo.UseVisualStyleBackColor = true;
            this.rdKargo.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // rdVipKargo
            // 
            this.rdVipKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdVipKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdVipKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdVipKargo.Location = new System.Drawing.Point(157, 142);
            this.rdVipKargo.Name = "rdVipKargo";
            this.rdVipKargo.Size = new System.Drawing.Size(70, 17);
            this.rdVipKargo.TabIndex = 3;
            this.rdVipKargo.Text = "Vip Kargo";
            this.rdVipKargo.UseVisualStyleBackColor = true;
            this.rdVipKargo.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // rdSecimKargo
            // 
            this.rdSecimKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdSecimKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdSecimKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdSecimKargo.Location = new System.Drawing.Point(98, 165);
            this.rdSecimKargo.Name = "rdSecimKargo";
            this.rdSecimKargo.Size = new System.Drawing.Size(84, 17);
            this.rdSecimKargo.TabIndex = 4;
            this.rdSecimKargo.Text = "Seçim Kargo";
            this.rdSecimKargo.UseVisualStyleBackColor = true;
            this.rdSecimKargo.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // lblIhtiraziKayit
            // 
            this.lblIhtiraziKayit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIhtiraziKayit.Location = new System.Drawing.Point(11, 190);
            this.lblIhtiraziKayit.Name = "lblIhtiraziKayit";
            this.lblIhtiraziKayit.Size = new System.Drawing.Size(78, 14);
            this.lblIhtiraziKayit.TabIndex = 0;
            this.lblIhtiraziKayit.Text = "İhtirazi Kayıt :";
            // 
            // chkIhtiraziKayit
            // 
            this.chkIhtiraziKayit.AutoSize = true;
            this.chkIhtiraziKayit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkIhtiraziKayit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIhtiraziKayit.Location = new System.Drawing.Point(98, 191);
            this.chkIhtiraziKayit.Name = "chkIhtiraziKayit";
            this.chkIhtiraziKayit.Size = new System.Drawing.Size(84, 17);
            this.chkIhtiraziKayit.TabIndex = 5;
            this.chkIhtiraziKayit.Text = "İhtirazi Kayıt";
            this.chkIhtiraziKayit.UseVisualStyleBackColor = true;
            this.chkIhtiraziKayit.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkSehirIciTeslim
            // 
            this.chkSehirIciTeslim.AutoSize = true;
            this.chkSehirIciTeslim.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkSehirIciTeslim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSehirIciTeslim.Location = new System.Drawing.Point(626, 33);
            this.chkSehirIciTeslim.Name = "chkSehirIciTeslim";
            this.chkSehirIciTeslim.Size = new System.Drawing.Size(94, 17);
            this.chkSehirIciTeslim.TabIndex = 10;
            this.chkSehirIciTeslim.Text = "Şehir İçi Teslim";
            this.chkSehirIciTeslim.UseVisualStyleBackColor = true;
            this.chkSehirIciTeslim.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkDegerKonulmus
            // 
            this.chkDegerKonulmus.AutoSize = true;
            this.chkDegerKonulmus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkDegerKonulmus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkDegerKonulmus.Location = new System.Drawing.Point(626, 59);
            this.chkDegerKonulmus.Name = "chkDegerKonulmus";
            this.chkDegerKonulmus.Size = new System.Drawing.Size(101, 17);
            this.chkDegerKonulmus.TabIndex = 11;
            this.chkDegerKonulmus.Text = "Değer Konulmuş";
            this.chkDegerKonulmus.UseVisualStyleBackColor = true;
            this.chkDegerKonulmus.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // txtDeger
            // 
            this.txtDeger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeger.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDeger.Location = new System.Drawing.Point(803, 56);
            this.txtDeger.Name = "txtDeger";
            this.txtDeger.Size = new System.Drawing.Size(89, 21);
            this.txtDeger.TabIndex = 12;
            // 
            // chkOdemeSartli
            // 
            this.chkOdemeSartli.AutoSize = true;
            this.chkOdemeSartli.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkOdemeSartli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkOdemeSartli.Location = new System.Drawing.Point(626, 85);
            this.chkOdemeSartli.Name = "chkOdemeSartli";
            this.chkOdemeSartli.Size = new System.Drawing.Size(85, 17);
            this.chkOdemeSartli.TabIndex = 13;
            this.chkOdemeSartli.Text = "Ödeme Şartlı";
            this.chkOdemeSartli.UseVisualStyleBackColor = true;
            this.chkOdemeSartli.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkHv
            // 
            this.chkHv.AutoSize = true;
            this.chkHv.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkHv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkHv.Location = new System.Drawing.Point(716, 84);
            this.chkHv.Name = "chkHv";
            this.chkHv.Size = new System.Drawing.Size(37, 17);
            this.chkHv.TabIndex = 14;
            this.chkHv.Text = "Hv";
            this.chkHv.UseVisualStyleBackColor = true;
            // 
            // chkPc
            // 
            this.chkPc.AutoSize = true;
            this.chkPc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkPc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkPc.Location = new System.Drawing.Point(760, 85);
            this.chkPc.Name = "chkPc";
            this.chkPc.Size = new System.Drawing.Size(35, 17);
            this.chkPc.TabIndex = 15;
            this.chkPc.Text = "Pç";
            this.chkPc.UseVisualStyleBackColor = true;
            // 
            // txtOdemeSartliDegeri
            // 
            this.txtOdemeSartliDegeri.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOdemeSartliDegeri.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtOdemeSartliDegeri.Location = new System.Drawing.Point(803, 81);
            this.txtOdemeSartliDegeri.Name = "txtOdemeSartliDegeri";
            this.txtOdemeSartliDegeri.Size = new System.Drawing.Size(89, 21);
            this.txtOdemeSartliDegeri.TabIndex = 16;
            // 
            // chkAlmaHaberli
            // 
            this.chkAlmaHaberli.AutoSize = true;
            this.chkAlmaHaberli.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkAlmaHaberli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkAlmaHaberli.Location = new System.Drawing.Point(628, 144);
            this.chkAlmaHaberli.Name = "chkAlmaHaberli";
            this.chkAlmaHaberli.Size = new System.Drawing.Size(83, 17);
            this.chkAlmaHaberli.TabIndex = 17;
            this.chkAlmaHaberli.Text = "Alma Haberli";
            this.chkAlmaHaberli.UseVisualStyleBackColor = true;
            this.chkAlmaHaberli.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkTeslimSmsIleBildir
            // 
            this.chkTeslimSmsIleBildir.AutoSize = true;
            this.chkTeslimSmsIleBildir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkTeslimSmsIleBildir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkTeslimSmsIleBildir.Location = new System.Drawing.Point(628, 170);
            this.chkTeslimSmsIleBildir.Name = "chkTeslimSmsIleBildir";
            this.chkTeslimSmsIleBildir.Size = new System.Drawing.Size(115, 17);
            this.chkTeslimSmsIleBildir.TabIndex = 18;
            this.chkTeslimSmsIleBildir.Text = "Teslim Sms Ile Bildir";
            this.chkTeslimSmsIleBildir.UseVisualStyleBackColor = true;
            this.chkTeslimSmsIleBildir.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // txtTeslimSmsTel
            // 
            this.txtTeslimSmsTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeslimSmsTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTeslimSmsTel.Location = new System.Drawing.Point(804, 167);
            this.txtTeslimSmsTel.Name = "txtTeslimSmsTel";
            this.txtTeslimSmsTel.Size = new System.Drawing.Size(89, 21);
            this.txtTeslimSmsTel.TabIndex = 19;
            // 
            // chkTeslimEmailIleBildir
            // 
            this.chkTeslimEmailIleBildir.AutoSize = true;
            this.chkTeslimEmailIleBildir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkTeslimEmailIleBildir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkTeslimEmailIleBildir.Location = new System.Drawing.Point(628, 196);
            this.chkTeslimEmailIleBildir.Name = "chkTeslimEmailIleBildir";
            this.chkTeslimEmailIleBildir.Size = new System.Drawing.Size(120, 17);
            this.chkTeslimEmailIleBildir.TabIndex = 20;
            this.chkTeslimEmailIleBildir.Text = "Teslim Email Ile Bildir";
            this.chkTeslimEmailIleBildir.UseVisualStyleBackColor = true;
            this.chkTeslimEmailIleBildir.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // txtTeslimEmail
            // 
            this.txtTeslimEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeslimEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTeslimEmail.Location = new System.Drawing.Point(804, 193);
            this.txtTeslimEmail.Name = "txtTeslimEmail";
            this.txtTeslimEmail.Size = new System.Drawing.Size(89, 21);
            this.txtTeslimEmail.TabIndex = 21;
            // 
            // chkPostrestrant
            // 
            this.chkPostrestrant.AutoSize = true;
            this.chkPostrestrant.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkPostrestrant.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkPostrestrant.Location = new System.Drawing.Point(628, 222);
            this.chkPostrestrant.Name = "chkPostrestrant";
            this.chkPostrestrant.Size = new System.Drawing.Size(84, 17);
            this.chkPostrestrant.TabIndex = 22;
            this.chkPostrestrant.Text = "Postrestrant";
            this.chkPostrestrant.UseVisualStyleBackColor = true;
            this.chkPostrestrant.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkIsYerindeTeslimTel
            // 
            this.chkIsYerindeTeslimTel.AutoSize = true;
            this.chkIsYerindeTeslimTel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkIsYerindeTeslimTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIsYerindeTeslimTel.Location = new System.Drawing.Point(628, 245);
            this.chkIsYerindeTeslimTel.Name = "chkIsYerindeTeslimTel";
            this.chkIsYerindeTeslimTel.Size = new System.Drawing.Size(121, 17);
            this.chkIsYerindeTeslimTel.TabIndex = 23;
            this.chkIsYerindeTeslimTel.Text = "İş Yerinde Teslim Tel";
            this.chkIsYerindeTeslimTel.UseVisualStyleBackColor = true;
            this.chkIsYerindeTeslimTel.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // txtIsTeslimTel
            // 
            this.txtIsTeslimTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIsTeslimTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIsTeslimTel.Location = new System.Drawing.Point(804, 244);
            this.txtIsTeslimTel.Name = "txtIsTeslimTel";
            this.txtIsTeslimTel.Size = new System.Drawing.Size(89, 21);
            this.txtIsTeslimTel.TabIndex = 24;
            // 
            // chkUcretiAlicidanTahsil
            // 
            this.chkUcretiAlicidanTahsil.AutoSize = true;
            this.chkUcretiAlicidanTahsil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkUcretiAlicidanTahsil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkUcretiAlicidanTahsil.Location = new System.Drawing.Point(628, 268);
            this.chkUcretiAlicidanTahsil.Name = "chkUcretiAlicidanTahsil";
            this.chkUcretiAlicidanTahsil.Size = new System.Drawing.Size(121, 17);
            this.chkUcretiAlicidanTahsil.TabIndex = 25;
            this.chkUcretiAlicidanTahsil.Text = "Ücreti Alıcıdan Tahsil";
            this.chkUcretiAlicidanTahsil.UseVisualStyleBackColor = true;
            this.chkUcretiAlicidanTahsil.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkServis
            // 
            this.chkServis.AutoSize = true;
            this.chkServis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkServis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkServis.Location = new System.Drawing.Point(289, 290);
            this.chkServis.Name = "chkServis";
            this.chkServis.Size = new System.Drawing.Size(53, 17);
            this.chkServis.TabIndex = 4;
            this.chkServis.Text = "Servis";
            this.chkServis.UseVisualStyleBackColor = true;
            this.chkServis.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkResmiPulPul
            // 
            this.chkResmiPulPul.AutoSize = true;
            this.chkResmiPulPul.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkResmiPulPul.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkResmiPulPul.Location = new System.Drawing.Point(406, 289);
            this.chkResmiPulPul.Name = "chkResmiPulPul";
            this.chkResmiPulPul.Size = new System.Drawing.Size(86, 17);
            this.chkResmiPulPul.TabIndex = 5;
            this.chkResmiPulPul.Text = "Resmi Pul Pul";
            this.chkResmiPulPul.UseVisualStyleBackColor = true;
            this.chkResmiPulPul.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkUcretOdemeMak
            // 
            this.chkUcretOdemeMak.AutoSize = true;
            this.chkUcretOdemeMak.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkUcretOdemeMak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkUcretOdemeMak.Location = new System.Drawing.Point(289, 313);
            this.chkUcretOdemeMak.Name = "chkUcretOdemeMak";
            this.chkUcretOdemeMak.Size = new System.Drawing.Size(109, 17);
            this.chkUcretOdemeMak.TabIndex = 6;
            this.chkUcretOdemeMak.Text = "Ücret Ödeme Mak";
            this.chkUcretOdemeMak.UseVisualStyleBackColor = true;
            this.chkUcretOdemeMak.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // txtUcretOdemeMakBilg
            // 
            this.txtUcretOdemeMakBilg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUcretOdemeMakBilg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUcretOdemeMakBilg.Location = new System.Drawing.Point(406, 312);
            this.txtUcretOdemeMakBilg.Name = "txtUcretOdemeMakBilg";
            this.txtUcretOdemeMakBilg.Size = new System.Drawing.Size(94, 21);
            this.txtUcretOdemeMakBilg.TabIndex = 7;
            // 
            // chkKrediKarti
            // 
            this.chkKrediKarti.AutoSize = true;
            this.chkKrediKarti.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkKrediKarti.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkKrediKarti.Location = new System.Drawing.Point(289, 337);
            this.chkKrediKarti.Name = "chkKrediKarti";
            this.chkKrediKarti.Size = new System.Drawing.Size(73, 17);
            this.chkKrediKarti.TabIndex = 8;
            this.chkKrediKarti.Text = "Kredi Kartı";
            this.chkKrediKarti.UseVisualStyleBackColor = true;
            this.chkKrediKarti.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // chkPostaCekiHesTahsil
            // 
            this.chkPostaCekiHesTahsil.AutoSize = true;
            this.chkPostaCekiHesTahsil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkPostaCekiHesTahsil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkPostaCekiHesTahsil.Location = new System.Drawing.Point(289, 363);
            this.chkPostaCekiHesTahsil.Name = "chkPostaCekiHesTahsil";
            this.chkPostaCekiHesTahsil.Size = new System.Drawing.Size(125, 17);
            this.chkPostaCekiHesTahsil.TabIndex = 9;
            this.chkPostaCekiHesTahsil.Text = "Posta Çeki Hes Tahsil";
            this.chkPostaCekiHesTahsil.UseVisualStyleBackColor = true;
            this.chkPostaCekiHesTahsil.CheckedChanged += new System.EventHandler(this.GonderiFiyatiniHesapla);
            // 
            // lblUcret
            // 
            this.lblUcret.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUcret.Location = new System.Drawing.Point(286, 391);
            this.lblUcret.Name = "lblUcret";
            this.lblUcret.Size = new System.Drawing.Size(100, 14);
            this.lblUcret.TabIndex = 0;
            this.lblUcret.Text = "Ücret :";
            // 
            // txtUcret
            // 
            this.txtUcret.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUcret.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUcret.Location = new System.Drawing.Point(406, 391);
            this.txtUcret.Name = "txtUcret";
            this.txtUcret.ReadOnly = true;
            this.txtUcret.Size = new System.Drawing.Size(94, 21);
            this.txtUcret.TabIndex = 36;
            // 
            // lblToplamAdet
            // 
            this.lblToplamAdet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamAdet.Location = new System.Drawing.Point(286, 417);
            this.lblToplamAdet.Name = "lblToplamAdet";
            this.lblToplamAdet.Size = new System.Drawing.Size(100, 14);
            this.lblToplamAdet.TabIndex = 0;
            this.lblToplamAdet.Text = "Toplam Adet :";
            // 
            // txtToplamAdet
            // 
            this.txtToplamAdet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToplamAdet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtToplamAdet.Location = new System.Drawing.Point(406, 417);
            this.txtToplamAdet.Name = "txtToplamAdet";
            this.txtToplamAdet.Size = new System.Drawing.Size(94, 21);
            this.txtToplamAdet.TabIndex = 37;
            // 
            // lblToplamUcret
            // 
            this.lblToplamUcret.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamUcret.Location = new System.Drawing.Point(286, 443);
            this.lblToplamUcret.Name = "lblToplamUcret";
            this.lblToplamUcret.Size = new System.Drawing.Size(100, 14);
            this.lblToplamUcret.TabIndex = 0;
            this.lblToplamUcret.Text = "Toplam Ücret :";
            // 
            // txtToplamUcret
            // 
            this.txtToplamUcret.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToplamUcret.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtToplamUcret.Location = new System.Drawing.Point(406, 443);
            this.txtToplamUcret.Name = "txtToplamUcret";
            this.txtToplamUcret.ReadOnly = true;
            this.txtToplamUcret.Size = new System.Drawing.Size(94, 21);
            this.txtToplamUcret.TabIndex = 38;
            // 
            // lblEk1
            // 
            this.lblEk1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk1.Location = new System.Drawing.Point(726, 367);
            this.lblEk1.Name = "lblEk1";
            this.lblEk1.Size = new System.Drawing.Size(77, 20);
            this.lblEk1.TabIndex = 0;
            this.lblEk1.Text = "Ek1 :";
            // 
            // txtEk1
            // 
            this.txtEk1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEk1.Location = new System.Drawing.Point(726, 391);
            this.txtEk1.Name = "txtEk1";
            this.txtEk1.Size = new System.Drawing.Size(77, 21);
            this.txtEk1.TabIndex = 28;
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi.Location = new System.Drawing.Point(8, 201);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Size = new System.Drawing.Size(77, 20);
            this.lblUrunAdi.TabIndex = 0;
            this.lblUrunAdi.Text = "Ürün Adı :";
            // 
            // txtUrunAdi
            // 
            this.txtUrunAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUrunAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUrunAdi.Location = new System.Drawing.Point(113, 201);
            this.txtUrunAdi.Name = "txtUrunAdi";
            this.txtUrunAdi.Size = new System.Drawing.Size(132, 21);
            this.txtUrunAdi.TabIndex = 29;
            // 
            // lblOzelKod
            // 
            this.lblOzelKod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblOzelKod.Location = new System.Drawing.Point(538, 367);
            this.lblOzelKod.Name = "lblOzelKod";
            this.lblOzelKod.Size = new System.Drawing.Size(77, 20);
            this.lblOzelKod.TabIndex = 0;
            this.lblOzelKod.Text = "Özel Kod :";
            // 
            // txtOzelKod
            // 
            this.txtOzelKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOzelKod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtOzelKod.Location = new System.Drawing.Point(538, 391);
            this.txtOzelKod.Name = "txtOzelKod";
            this.txtOzelKod.Size = new System.Drawing.Size(77, 21);
            this.txtOzelKod.TabIndex = 26;
            // 
            // lblFatNo
            // 
            this.lblFatNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFatNo.Location = new System.Drawing.Point(632, 367);
            this.lblFatNo.Name = "lblFatNo";
            this.lblFatNo.Size = new System.Drawing.Size(77, 20);
            this.lblFatNo.TabIndex = 0;
            this.lblFatNo.Text = "Fatura No :";
            // 
            // txtFatNo
            // 
            this.txtFatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFatNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtFatNo.Location = new System.Drawing.Point(632, 391);
            this.txtFatNo.Name = "txtFatNo";
            this.txtFatNo.Size = new System.Drawing.Size(77, 21);
            this.txtFatNo.TabIndex = 27;
            // 
            // lblTel
            // 
            this.lblTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTel.Location = new System.Drawing.Point(8, 174);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(56, 20);
            this.lblTel.TabIndex = 0;
            this.lblTel.Text = "Alıcı Tel :";
            // 
            // txtTel
            // 
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTel.Location = new System.Drawing.Point(113, 174);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(132, 21);
            this.txtTel.TabIndex = 6;
            // 
            // lblPostaCekiNo
            // 
            this.lblPostaCekiNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPostaCekiNo.Location = new System.Drawing.Point(715, 109);
            this.lblPostaCekiNo.Name = "lblPostaCekiNo";
            this.lblPostaCekiNo.Size = new System.Drawing.Size(82, 20);
            this.lblPostaCekiNo.TabIndex = 0;
            this.lblPostaCekiNo.Text = "Posta Çeki No: ";
            // 
            // txtPostaCekiNo
            // 
            this.txtPostaCekiNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostaCekiNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPostaCekiNo.Location = new System.Drawing.Point(803, 108);
            this.txtPostaCekiNo.Name = "txtPostaCekiNo";
            this.txtPostaCekiNo.ReadOnly = true;
            this.txtPostaCekiNo.Size = new System.Drawing.Size(89, 21);
            this.txtPostaCekiNo.TabIndex = 32;
            // 
            // lblIslemTarihi
            // 
            this.lblIslemTarihi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIslemTarihi.Location = new System.Drawing.Point(538, 422);
            this.lblIslemTarihi.Name = "lblIslemTarihi";
            this.lblIslemTarihi.Size = new System.Drawing.Size(77, 20);
            this.lblIslemTarihi.TabIndex = 0;
            this.lblIslemTarihi.Text = "İşlem Tarihi :";
            // 
            // txtIslemTarihi
            // 
            this.txtIslemTarihi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIslemTarihi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemTarihi.Location = new System.Drawing.Point(538, 445);
            this.txtIslemTarihi.Name = "txtIslemTarihi";
            this.txtIslemTarihi.ReadOnly = true;
            this.txtIslemTarihi.Size = new System.Drawing.Size(77, 21);
            this.txtIslemTarihi.TabIndex = 33;
            this.txtIslemTarihi.TabStop = false;
            // 
            // lblIslemSaati
            // 
            this.lblIslemSaati.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIslemSaati.Location = new System.Drawing.Point(632, 422);
            this.lblIslemSaati.Name = "lblIslemSaati";
            this.lblIslemSaati.Size = new System.Drawing.Size(77, 20);
            this.lblIslemSaati.TabIndex = 0;
            this.lblIslemSaati.Text = "İşlem Saati :";
            // 
            // txtIslemSaati
            // 
            this.txtIslemSaati.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIslemSaati.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemSaati.Location = new System.Drawing.Point(632, 445);
            this.txtIslemSaati.Name = "txtIslemSaati";
            this.txtIslemSaati.ReadOnly = true;
            this.txtIslemSaati.Size = new System.Drawing.Size(77, 21);
            this.txtIslemSaati.TabIndex = 34;
            this.txtIslemSaati.TabStop = false;
            // 
            // lblLogoInvId
            // 
            this.lblLogoInvId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblLogoInvId.Location = new System.Drawing.Point(726, 421);
            this.lblLogoInvId.Name = "lblLogoInvId";
            this.lblLogoInvId.Size = new System.Drawing.Size(77, 20);
            this.lblLogoInvId.TabIndex = 0;
            this.lblLogoInvId.Text = "Logo Id :";
            // 
            // txtLogoInvId
            // 
            this.txtLogoInvId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLogoInvId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLogoInvId.Location = new System.Drawing.Point(726, 445);
            this.txtLogoInvId.Name = "txtLogoInvId";
            this.txtLogoInvId.ReadOnly = true;
            this.txtLogoInvId.Size = new System.Drawing.Size(77, 21);
            this.txtLogoInvId.TabIndex = 35;
            this.txtLogoInvId.TabStop = false;
            // 
            // lblIdd
            // 
            this.lblIdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIdd.Location = new System.Drawing.Point(817, 421);
            this.lblIdd.Name = "lblIdd";
            this.lblIdd.Size = new System.Drawing.Size(77, 20);
            this.lblIdd.TabIndex = 0;
            this.lblIdd.Text = "Idd :";
            this.lblIdd.Visible = false;
            // 
            // txtIdd
            // 
            this.txtIdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIdd.Location = new System.Drawing.Point(817, 445);
            this.txtIdd.Name = "txtIdd";
            this.txtIdd.ReadOnly = true;
            this.txtIdd.Size = new System.Drawing.Size(77, 21);
            this.txtIdd.TabIndex = 0;
            this.txtIdd.TabStop = false;
            this.txtIdd.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnAyarlar,
            this.btnRegister,
            this.toolStripSeparator2,
            this.btnPostaCeki,
            this.toolStripSeparator3,
            this.btnFatura,
            this.btnSoapApp,
            this.btnSoapAppFatura,
            this.toolStripSeparator4,
            this.btnEtiketPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(913, 25);
            this.toolStrip1.TabIndex = 122;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(31, 22);
            this.btnNew.Text = "Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(45, 22);
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(28, 22);
            this.btnSearch.Text = "Ara";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAyarlar.Image = ((System.Drawing.Image)(resources.GetObject("btnAyarlar.Image")));
            this.btnAyarlar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.Size = new System.Drawing.Size(46, 22);
            this.btnAyarlar.Text = "Ayarlar";
            this.btnAyarlar.Click += new System.EventHandler(this.btnAyarlar_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Image = ((System.Drawing.Image)(resources.GetObject("btnRegister.Image")));
            this.btnRegister.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(99, 22);
            this.btnRegister.Text = "Demoyu Aktifle";
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnPostaCeki
            // 
            this.btnPostaCeki.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPostaCeki.Image = ((System.Drawing.Image)(resources.GetObject("btnPostaCeki.Image")));
            this.btnPostaCeki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPostaCeki.Name = "btnPostaCeki";
            this.btnPostaCeki.Size = new System.Drawing.Size(61, 22);
            this.btnPostaCeki.Text = "Posta Çeki";
            this.btnPostaCeki.Click += new System.EventHandler(this.btnPostaCeki_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFatura
            // 
            this.btnFatura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFatura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFatura.Name = "btnFatura";
            this.btnFatura.Size = new System.Drawing.Size(43, 22);
            this.btnFatura.Text = "Fatura";
            this.btnFatura.Click += new System.EventHandler(this.btnFatura_Click);
            // 
            // btnSoapApp
            // 
            this.btnSoapApp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSoapApp.Image = ((System.Drawing.Image)(resources.GetObject("btnSoapApp.Image")));
            this.btnSoapApp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSoapApp.Name = "btnSoapApp";
            this.btnSoapApp.Size = new System.Drawing.Size(81, 22);
            this.btnSoapApp.Text = "Web Siparişleri";
            this.btnSoapApp.Click += new System.EventHandler(this.btnSoapApp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEtiketPrint
            // 
            this.btnEtiketPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEtiketPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnEtiketPrint.Image")));
            this.btnEtiketPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEtiketPrint.Name = "btnEtiketPrint";
            this.btnEtiketPrint.Size = new System.Drawing.Size(129, 22);
            this.btnEtiketPrint.Text = "Okuyucuyla Etiket Yazdır";
            this.btnEtiketPrint.Click += new System.EventHandler(this.btnEtiketPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDesi);
            this.groupBox1.Controls.Add(this.txtDesi);
            this.groupBox1.Controls.Add(this.lblYukseklik);
            this.groupBox1.Controls.Add(this.txtYukseklik);
            this.groupBox1.Controls.Add(this.lblBoy);
            this.groupBox1.Controls.Add(this.txtBoy);
            this.groupBox1.Controls.Add(this.lblEn);
            this.groupBox1.Controls.Add(this.txtEn);
            this.groupBox1.Controls.Add(this.lblBarkod);
            this.groupBox1.Controls.Add(this.txtBarkod);
            this.groupBox1.Controls.Add(this.lblAgirlikGram);
            this.groupBox1.Controls.Add(this.lblAgirlik);
            this.groupBox1.Controls.Add(this.txtAgirlikGRam);
            this.groupBox1.Controls.Add(this.txtAgirlik);
            this.groupBox1.Controls.Add(this.lblKargo);
            this.groupBox1.Controls.Add(this.rdKargo);
            this.groupBox1.Controls.Add(this.rdVipKargo);
            this.groupBox1.Controls.Add(this.rdSecimKargo);
            this.groupBox1.Controls.Add(this.lblIhtiraziKayit);
            this.groupBox1.Controls.Add(this.chkIhtiraziKayit);
            this.groupBox1.Location = new System.Drawing.Point(12, 261);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 219);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gönderi";
            // 
            // lblDesi
            // 
            this.lblDesi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDesi.Location = new System.Drawing.Point(140, 116);
            this.lblDesi.Name = "lblDesi";
            this.lblDesi.Size = new System.Drawing.Size(43, 14);
            this.lblDesi.TabIndex = 13;
            this.lblDesi.Text = "Desi";
            // 
            // txtDesi
            // 
            this.txtDesi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDesi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDesi.Location = new System.Drawing.Point(189, 113);
            this.txtDesi.Name = "txtDesi";
            this.txtDesi.Size = new System.Drawing.Size(41, 21);
            this.txtDesi.TabIndex = 12;
            this.txtDesi.Text = "0";
            this.txtDesi.TextChanged += new System.EventHandler(this.txtDesi_TextChanged);
            // 
            // lblYukseklik
            // 
            this.lblYukseklik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblYukseklik.Location = new System.Drawing.Point(186, 70);
            this.lblYukseklik.Name = "lblYukseklik";
            this.lblYukseklik.Size = new System.Drawing.Size(51, 14);
            this.lblYukseklik.TabIndex = 11;
            this.lblYukseklik.Text = "Yükseklik";
            // 
            // txtYukseklik
            // 
            this.txtYukseklik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYukseklik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtYukseklik.Location = new System.Drawing.Point(188, 86);
            this.txtYukseklik.Name = "txtYukseklik";
            this.txtYukseklik.Size = new System.Drawing.Size(41, 21);
            this.txtYukseklik.TabIndex = 10;
            this.txtYukseklik.Text = "0";
            this.txtYukseklik.TextChanged += new System.EventHandler(this.txtEnBoyYukseklik_TextChanged);
            // 
            // lblBoy
            // 
            this.lblBoy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBoy.Location = new System.Drawing.Point(141, 70);
            this.lblBoy.Name = "lblBoy";
            this.lblBoy.Size = new System.Drawing.Size(43, 14);
            this.lblBoy.TabIndex = 9;
            this.lblBoy.Text = "Boy";
            // 
            // txtBoy
            // 
            this.txtBoy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBoy.Location = new System.Drawing.Point(143, 86);
            this.txtBoy.Name = "txtBoy";
            this.txtBoy.Size = new System.Drawing.Size(41, 21);
            this.txtBoy.TabIndex = 8;
            this.txtBoy.Text = "0";
            this.txtBoy.TextChanged += new System.EventHandler(this.txtEnBoyYukseklik_TextChanged);
            // 
            // lblEn
            // 
            this.lblEn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEn.Location = new System.Drawing.Point(96, 70);
            this.lblEn.Name = "lblEn";
            this.lblEn.Size = new System.Drawing.Size(43, 14);
            this.lblEn.TabIndex = 7;
            this.lblEn.Text = "En";
            // 
            // txtEn
            // 
            this.txtEn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEn.Location = new System.Drawing.Point(98, 86);
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(41, 21);
            this.txtEn.TabIndex = 6;
            this.txtEn.Text = "0";
            this.txtEn.TextChanged += new System.EventHandler(this.txtEnBoyYukseklik_TextChanged);
            // 
            // lblAgirlikGram
            // 
            this.lblAgirlikGram.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAgirlikGram.Location = new System.Drawing.Point(143, 49);
            this.lblAgirlikGram.Name = "lblAgirlikGram";
            this.lblAgirlikGram.Size = new System.Drawing.Size(61, 14);
            this.lblAgirlikGram.TabIndex = 0;
            this.lblAgirlikGram.Text = "Ağırlık Gr.:";
            // 
            // txtAgirlikGRam
            // 
            this.txtAgirlikGRam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgirlikGRam.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAgirlikGRam.Location = new System.Drawing.Point(209, 47);
            this.txtAgirlikGRam.Name = "txtAgirlikGRam";
            this.txtAgirlikGRam.Size = new System.Drawing.Size(41, 21);
            this.txtAgirlikGRam.TabIndex = 1;
            this.txtAgirlikGRam.Text = "2000";
            this.txtAgirlikGRam.TextChanged += new System.EventHandler(this.txtAgirlikGRam_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblGonAdSoyadUnvan);
            this.groupBox2.Controls.Add(this.txtGonAdSoyadUnvan);
            this.groupBox2.Controls.Add(this.lblGonIl);
            this.groupBox2.Controls.Add(this.txtGonIl);
            this.groupBox2.Controls.Add(this.lblMusteriNo);
            this.groupBox2.Controls.Add(this.lblGonIlce);
            this.groupBox2.Controls.Add(this.txtMusteriNo);
            this.groupBox2.Controls.Add(this.txtGonIlce);
            this.groupBox2.Controls.Add(this.lblGonAdres1);
            this.groupBox2.Controls.Add(this.txtGonAdres1);
            this.groupBox2.Controls.Add(this.lblGonAdres2);
            this.groupBox2.Controls.Add(this.txtGonAdres2);
            this.groupBox2.Controls.Add(this.lblGonAdres3);
            this.groupBox2.Controls.Add(this.txtGonAdres3);
            this.groupBox2.Location = new System.Drawing.Point(12, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 203);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gönderen";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbAliciIlce);
            this.groupBox3.Controls.Add(this.cmbAliciIl);
            this.groupBox3.Controls.Add(this.lblAliciAdSoyadUnvan);
            this.groupBox3.Controls.Add(this.txtAliciAdSoyadUnvan);
            this.groupBox3.Controls.Add(this.lblAliciIl);
            this.groupBox3.Controls.Add(this.txtAliciIl);
            this.groupBox3.Controls.Add(this.lblAliciIlce);
            this.groupBox3.Controls.Add(this.txtAliciIlce);
            this.groupBox3.Controls.Add(this.lblAliciAdres1);
            this.groupBox3.Controls.Add(this.txtAliciAdres1);
            this.groupBox3.Controls.Add(this.lblAliciAdres2);
            this.groupBox3.Controls.Add(this.txtAliciAdres2);
            this.groupBox3.Controls.Add(this.lblAliciAdres3);
            this.groupBox3.Controls.Add(this.txtAliciAdres3);
            this.groupBox3.Controls.Add(this.txtTel);
            this.groupBox3.Controls.Add(this.lblTel);
            this.groupBox3.Controls.Add(this.lblUrunAdi);
            this.groupBox3.Controls.Add(this.txtUrunAdi);
            this.groupBox3.Location = new System.Drawing.Point(283, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(259, 231);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Alıcı";
            // 
            // cmbAliciIlce
            // 
            this.cmbAliciIlce.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAliciIlce.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAliciIlce.FormattingEnabled = true;
            this.cmbAliciIlce.Location = new System.Drawing.Point(113, 70);
            this.cmbAliciIlce.Name = "cmbAliciIlce";
            this.cmbAliciIlce.Size = new System.Drawing.Size(132, 21);
            this.cmbAliciIlce.TabIndex = 2;
            // 
            // cmbAliciIl
            // 
            this.cmbAliciIl.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAliciIl.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAliciIl.FormattingEnabled = true;
            this.cmbAliciIl.Location = new System.Drawing.Point(113, 43);
            this.cmbAliciIl.Name = "cmbAliciIl";
            this.cmbAliciIl.Size = new System.Drawing.Size(132, 21);
            this.cmbAliciIl.TabIndex = 1;
            this.cmbAliciIl.SelectedIndexChanged += new System.EventHandler(this.cmbAliciIl_SelectedIndexChanged);
            this.cmbAliciIl.Leave += new System.EventHandler(this.cmbAliciIl_Leave);
            // 
            // btnSoapAppFatura
            // 
            this.btnSoapAppFatura.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSoapAppFatura.Image = ((System.Drawing.Image)(resources.GetObject("btnSoapAppFatura.Image")));
            this.btnSoapAppFatura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSoapAppFatura.Name = "btnSoapAppFatura";
            this.btnSoapAppFatura.Size = new System.Drawing.Size(123, 22);
            this.btnSoapAppFatura.Text = "Web Siparişleri - Fatura";
            this.btnSoapAppFatura.Click += new System.EventHandler(this.btnSoapAppFatura_Click);
            // 
            // frmKargoGonderisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(913, 502);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.chkSehirIciTeslim);
            this.Controls.Add(this.chkDegerKonulmus);
            this.Controls.Add(this.txtDeger);
            this.Controls.Add(this.chkOdemeSartli);
            this.Controls.Add(this.chkHv);
            this.Controls.Add(this.chkPc);
            this.Controls.Add(this.txtOdemeSartliDegeri);
            this.Controls.Add(this.chkAlmaHaberli);
            this.Controls.Add(this.chkTeslimSmsIleBildir);
            this.Controls.Add(this.txtTeslimSmsTel);
            this.Controls.Add(this.chkTeslimEmailIleBildir);
            this.Controls.Add(this.txtTeslimEmail);
            this.Controls.Add(this.chkPostrestrant);
            this.Controls.Add(this.chkIsYerindeTeslimTel);
            this.Controls.Add(this.txtIsTeslimTel);
            this.Controls.Add(this.chkUcretiAlicidanTahsil);
            this.Controls.Add(this.chkServis);
            this.Controls.Add(this.chkResmiPulPul);
            this.Controls.Add(this.chkUcretOdemeMak);
            this.Controls.Add(this.txtUcretOdemeMakBilg);
            this.Controls.Add(this.chkKrediKarti);
            this.Controls.Add(this.chkPostaCekiHesTahsil);
            this.Controls.Add(this.lblUcret);
            this.Controls.Add(this.txtUcret);
            this.Controls.Add(this.lblToplamAdet);
            this.Controls.Add(this.txtToplamAdet);
            this.Controls.Add(this.lblToplamUcret);
            this.Controls.Add(this.txtToplamUcret);
            this.Controls.Add(this.lblEk1);
            this.Controls.Add(this.txtEk1);
            this.Controls.Add(this.lblOzelKod);
            this.Controls.Add(this.txtOzelKod);
            this.Controls.Add(this.lblFatNo);
            this.Controls.Add(this.txtFatNo);
            this.Controls.Add(this.lblPostaCekiNo);
            this.Controls.Add(this.txtPostaCekiNo);
            this.Controls.Add(this.lblIslemTarihi);
            this.Controls.Add(this.txtIslemTarihi);
            this.Controls.Add(this.lblIslemSaati);
            this.Controls.Add(this.txtIslemSaati);
            this.Controls.Add(this.lblLogoInvId);
            this.Controls.Add(this.txtLogoInvId);
            this.Controls.Add(this.lblIdd);
            this.Controls.Add(this.txtIdd);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "frmKargoGonderisi";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "frmKargoGonderisi";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.Label lblMusteriNo;
        private System.Windows.Forms.TextBox txtMusteriNo;
        private System.Windows.Forms.Label lblGonAdSoyadUnvan;
        private System.Windows.Forms.TextBox txtGonAdSoyadUnvan;
        private System.Windows.Forms.Label lblGonIl;
        private System.Windows.Forms.TextBox txtGonIl;
        private System.Windows.Forms.Label lblGonIlce;
        private System.Windows.Forms.TextBox txtGonIlce;
        private System.Windows.Forms.Label lblGonAdres1;
        private System.Windows.Forms.TextBox txtGonAdres1;
        private System.Windows.Forms.Label lblGonAdres2;
        private System.Windows.Forms.TextBox txtGonAdres2;
        private System.Windows.Forms.Label lblGonAdres3;
        private System.Windows.Forms.TextBox txtGonAdres3;
        private System.Windows.Forms.Label lblAliciAdSoyadUnvan;
        private System.Windows.Forms.TextBox txtAliciAdSoyadUnvan;
        private System.Windows.Forms.Label lblAliciIl;
        private System.Windows.Forms.TextBox txtAliciIl;
        private System.Windows.Forms.Label lblAliciIlce;
        private System.Windows.Forms.TextBox txtAliciIlce;
        private System.Windows.Forms.Label lblAliciAdres1;
        private System.Windows.Forms.TextBox txtAliciAdres1;
        private System.Windows.Forms.Label lblAliciAdres2;
        private System.Windows.Forms.TextBox txtAliciAdres2;
        private System.Windows.Forms.Label lblAliciAdres3;
        private System.Windows.Forms.TextBox txtAliciAdres3;
        private System.Windows.Forms.Label lblBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label lblAgirlik;
        private System.Windows.Forms.TextBox txtAgirlik;
        private System.Windows.Forms.Label lblKargo;
        private System.Windows.Forms.RadioButton rdKargo;
        private System.Windows.Forms.RadioButton rdVipKargo;
        private System.Windows.Forms.RadioButton rdSecimKargo;
        private System.Windows.Forms.Label lblIhtiraziKayit;
        private System.Windows.Forms.CheckBox chkIhtiraziKayit;
        private System.Windows.Forms.CheckBox chkSehirIciTeslim;
        private System.Windows.Forms.CheckBox chkDegerKonulmus;
        private System.Windows.Forms.TextBox txtDeger;
        private System.Windows.Forms.CheckBox chkOdemeSartli;
        private System.Windows.Forms.CheckBox chkHv;
        private System.Windows.Forms.CheckBox chkPc;
        private System.Windows.Forms.TextBox txtOdemeSartliDegeri;
        private System.Windows.Forms.CheckBox chkAlmaHaberli;
        private System.Windows.Forms.CheckBox chkTeslimSmsIleBildir;
        private System.Windows.Forms.TextBox txtTeslimSmsTel;
        private System.Windows.Forms.CheckBox chkTeslimEmailIleBildir;
        private System.Windows.Forms.TextBox txtTeslimEmail;
        private System.Windows.Forms.CheckBox chkPostrestrant;
        private System.Windows.Forms.CheckBox chkIsYerindeTeslimTel;
        private System.Windows.Forms.TextBox txtIsTeslimTel;
        private System.Windows.Forms.CheckBox chkUcretiAlicidanTahsil;
        private System.Windows.Forms.CheckBox chkServis;
        private System.Windows.Forms.CheckBox chkResmiPulPul;
        private System.Windows.Forms.CheckBox chkUcretOdemeMak;
        private System.Windows.Forms.TextBox txtUcretOdemeMakBilg;
        private System.Windows.Forms.CheckBox chkKrediKarti;
        private System.Windows.Forms.CheckBox chkPostaCekiHesTahsil;
        private System.Windows.Forms.Label lblUcret;
        private System.Windows.Forms.TextBox txtUcret;
        private System.Windows.Forms.Label lblToplamAdet;
        private System.Windows.Forms.TextBox txtToplamAdet;
        private System.Windows.Forms.Label lblToplamUcret;
        private System.Windows.Forms.TextBox txtToplamUcret;
        private System.Windows.Forms.Label lblEk1;
        private System.Windows.Forms.TextBox txtEk1;
        private System.Windows.Forms.Label lblUrunAdi;
        private System.Windows.Forms.TextBox txtUrunAdi;
        private System.Windows.Forms.Label lblOzelKod;
        private System.Windows.Forms.TextBox txtOzelKod;
        private System.Windows.Forms.Label lblFatNo;
        private System.Windows.Forms.TextBox txtFatNo;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label lblPostaCekiNo;
        private System.Windows.Forms.TextBox txtPostaCekiNo;
    }
}
