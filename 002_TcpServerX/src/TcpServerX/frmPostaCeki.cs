/*
 * Shows one postal cheque shipment record in a Windows form and prints its fields at fixed
 * positions on paper. On load the form sets its captions from IcerikKargoGonderisi and attaches
 * the page handler to its single PrintDocument. It then passes the public Idd to
 * glblKargoGonderisi.GetInfo and copies the KargoGonderisi values into its controls. Three of the
 * five group boxes are hidden, but their controls still hold loaded values. The print button opens
 * a print dialog, and the page handler reads the current text boxes, so edits made on screen after
 * loading appear on paper.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace TcpServerX
{
	/// <summary>
	/// The form's state is the controls, Idd and printDoc; the record data comes from
	/// KargoGonderisi through its type name, not through an instance held by the form.
	/// </summary>
	public class frmPostaCeki : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolStrip toolStrip1;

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
		private System.Windows.Forms.Label lblVipKargo;
		private System.Windows.Forms.RadioButton rdVipKargo;
		private System.Windows.Forms.Label lblSecimKargo;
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
		private System.Windows.Forms.TextBox txtOdemeSekli;
		private System.Windows.Forms.Label lblUrunAdi;
		private System.Windows.Forms.TextBox txtUrunAdi;
		private System.Windows.Forms.Label lblEk3;
		private System.Windows.Forms.TextBox txtEk3;
		private System.Windows.Forms.Label lblEk4;
		private System.Windows.Forms.TextBox txtEk4;
	
		private System.Windows.Forms.Label lblTel;
		private System.Windows.Forms.TextBox txtTel;

		private System.Windows.Forms.Label lblPostaCekiNo;
		private System.Windows.Forms.TextBox txtPostaCekiNo;
		private System.Windows.Forms.Label lblIslemTarihi;
		private System.Windows.Forms.TextBox txtIslemTarihi;
		private System.Windows.Forms.Label lblIslemSaati;
		private System.Windows.Forms.TextBox txtIslemSaati;
		private System.Windows.Forms.Label lblLogoInvId;
		private System.Windows.Forms.TextBox txtLogoInvId;
		private System.Windows.Forms.Label lblIdd;
		private System.Windows.Forms.TextBox txtIdd;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label lblAgirlikGram;
        private System.Windows.Forms.TextBox txtAgirlikGRam;
        private ToolStripButton btnPrint;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        /// <summary>
        /// One document serves every print: SetInitials attaches its PrintPage handler once per
        /// load, and btnPrint_Click hands it to the print dialog.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
		
		/// <summary>
		/// Key supplied by whoever opens the form. It is read only once, during Load, so it must be
		/// assigned before the form is shown; the empty default is still passed on to GetInfo.
		/// </summary>
		public string Idd = "";
		private int StsType = 1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public frmPostaCeki()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPostaCeki));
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
            this.lblVipKargo = new System.Windows.Forms.Label();
            this.rdVipKargo = new System.Windows.Forms.RadioButton();
            this.lblSecimKargo = new System.Windows.Forms.Label();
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
            this.txtOdemeSekli = new System.Windows.Forms.TextBox();
            this.lblUrunAdi = new System.Windows.Forms.Label();
            this.txtUrunAdi = new System.Windows.Forms.TextBox();
            this.lblEk3 = new System.Windows.Forms.Label();
            this.txtEk3 = new System.Windows.Forms.TextBox();
            this.lblEk4 = new System.Windows.Forms.Label();
            this.txtEk4 = new System.Windows.Forms.TextBox();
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
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAgirlikGram = new System.Windows.Forms.Label();
            this.txtAgirlikGRam = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMusteriNo
            // 
            this.lblMusteriNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMusteriNo.Location = new System.Drawing.Point(23, 30);
            this.lblMusteriNo.Name = "lblMusteriNo";
            this.lblMusteriNo.Size = new System.Drawing.Size(100, 14);
            this.lblMusteriNo.TabIndex = 0;
            this.lblMusteriNo.Text = "Müşteri No :";
            // 
            // txtMusteriNo
            // 
            this.txtMusteriNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMusteriNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtMusteriNo.Location = new System.Drawing.Point(129, 30);
            this.txtMusteriNo.Name = "txtMusteriNo";
            this.txtMusteriNo.ReadOnly = true;
            this.txtMusteriNo.Size = new System.Drawing.Size(132, 21);
            this.txtMusteriNo.TabIndex = 0;
            this.txtMusteriNo.TabStop = false;
            // 
            // lblGonAdSoyadUnvan
            // 
            this.lblGonAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonAdSoyadUnvan.Location = new System.Drawing.Point(11, 17);
            this.lblGonAdSoyadUnvan.Name = "lblGonAdSoyadUnvan";
            this.lblGonAdSoyadUnvan.Size = new System.Drawing.Size(100, 14);
            this.lblGonAdSoyadUnvan.TabIndex = 0;
            this.lblGonAdSoyadUnvan.Text = "Gön Ad Soyad Unvan :";
            // 
            // txtGonAdSoyadUnvan
            // 
            this.txtGonAdSoyadUnvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonAdSoyadUnvan.Location = new System.Drawing.Point(117, 17);
            this.txtGonAdSoyadUnvan.Name = "txtGonAdSoyadUnvan";
            this.txtGonAdSoyadUnvan.Size = new System.Drawing.Size(132, 21);
            this.txtGonAdSoyadUnvan.TabIndex = 1;
            this.txtGonAdSoyadUnvan.TabStop = false;
            // 
            // lblGonIl
            // 
            this.lblGonIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonIl.Location = new System.Drawing.Point(11, 43);
            this.lblGonIl.Name = "lblGonIl";
            this.lblGonIl.Size = new System.Drawing.Size(100, 14);
            this.lblGonIl.TabIndex = 0;
            this.lblGonIl.Text = "Gön İl :";
            // 
            // txtGonIl
            // 
            this.txtGonIl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonIl.Location = new System.Drawing.Point(117, 43);
            this.txtGonIl.Name = "txtGonIl";
            this.txtGonIl.Size = new System.Drawing.Size(132, 21);
            this.txtGonIl.TabIndex = 2;
            this.txtGonIl.TabStop = false;
            // 
            // lblGonIlce
            // 
            this.lblGonIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonIlce.Location = new System.Drawing.Point(11, 69);
            this.lblGonIlce.Name = "lblGonIlce";
            this.lblGonIlce.Size = new System.Drawing.Size(100, 14);
            this.lblGonIlce.TabIndex = 0;
            this.lblGonIlce.Text = "Gön İlçe :";
            // 
            // txtGonIlce
            // 
            this.txtGonIlce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonIlce.Location = new System.Drawing.Point(117, 69);
            this.txtGonIlce.Name = "txtGonIlce";
            this.txtGonIlce.Size = new System.Drawing.Size(132, 21);
            this.txtGonIlce.TabIndex = 3;
            this.txtGonIlce.TabStop = false;
            // 
            // lblGonAdres1
            // 
            this.lblGonAdres1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonAdres1.Location = new System.Drawing.Point(11, 95);
            this.lblGonAdres1.Name = "lblGonAdres1";
            this.lblGonAdres1.Size = new System.Drawing.Size(100, 14);
            this.lblGonAdres1.TabIndex = 0;
            this.lblGonAdres1.Text = "Gön Adres 1 :";
            // 
            // txtGonAdres1
            // 
            this.txtGonAdres1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonAdres1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonAdres1.Location = new System.Drawing.Point(117, 95);
            this.txtGonAdres1.Name = "txtGonAdres1";
            this.txtGonAdres1.Size = new System.Drawing.Size(132, 21);
            this.txtGonAdres1.TabIndex = 4;
            this.txtGonAdres1.TabStop = false;
            // 
            // lblGonAdres2
            // 
            this.lblGonAdres2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonAdres2.Location = new System.Drawing.Point(11, 121);
            this.lblGonAdres2.Name = "lblGonAdres2";
            this.lblGonAdres2.Size = new System.Drawing.Size(100, 14);
            this.lblGonAdres2.TabIndex = 0;
            this.lblGonAdres2.Text = "Gön Adres 2 :";
            // 
            // txtGonAdres2
            // 
            this.txtGonAdres2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonAdres2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonAdres2.Location = new System.Drawing.Point(117, 121);
            this.txtGonAdres2.Name = "txtGonAdres2";
            this.txtGonAdres2.Size = new System.Drawing.Size(132, 21);
            this.txtGonAdres2.TabIndex = 5;
            this.txtGonAdres2.TabStop = false;
            // 
            // lblGonAdres3
            // 
            this.lblGonAdres3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGonAdres3.Location = new System.Drawing.Point(11, 147);
            this.lblGonAdres3.Name = "lblGonAdres3";
            this.lblGonAdres3.Size = new System.Drawing.Size(100, 14);
            this.lblGonAdres3.TabIndex = 0;
            this.lblGonAdres3.Text = "Gön Adres 3 :";
            // 
            // txtGonAdres3
            // 
            this.txtGonAdres3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGonAdres3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtGonAdres3.Location = new System.Drawing.Point(117, 147);
            this.txtGonAdres3.Name = "txtGonAdres3";
            this.txtGonAdres3.Size = new System.Drawing.Size(132, 21);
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
            this.lblAliciIl.Size = new System.Drawing.Size(100, 14);
            this.lblAliciIl.TabIndex = 0;
            this.lblAliciIl.Text = "Alıcı İl :";
            // 
            // txtAliciIl
            // 
            this.txtAliciIl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliciIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAliciIl.Location = new System.Drawing.Point(113, 43);
            this.txtAliciIl.Name = "txtAliciIl";
            this.txtAliciIl.Size = new System.Drawing.Size(132, 21);
            this.txtAliciIl.TabIndex = 1;
            // 
            // lblAliciIlce
            // 
            this.lblAliciIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAliciIlce.Location = new System.Drawing.Point(7, 69);
            this.lblAliciIlce.Name = "lblAliciIlce";
            this.lblAliciIlce.Size = new System.Drawing.Size(100, 14);
            this.lblAliciIlce.TabIndex = 0;
            this.lblAliciIlce.Text = "Alıcı İlçe :";
            // 
            // txtAliciIlce
            // 
            this.txtAliciIlce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAliciIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAliciIlce.Location = new System.Drawing.Point(113, 69);
            this.txtAliciIlce.Name = "txtAliciIlce";
            this.txtAliciIlce.Size = new System.Drawing.Size(132, 21);
            this.txtAliciIlce.TabIndex = 2;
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
            this.lblBarkod.Size = new System.Drawing.Size(100, 14);
            this.lblBarkod.TabIndex = 0;
            this.lblBarkod.Text = "Barkod :";
            // 
            // txtBarkod
            // 
            this.txtBarkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtBarkod.Location = new System.Drawing.Point(117, 19);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(132, 21);
            this.txtBarkod.TabIndex = 0;
            // 
            // lblAgirlik
            // 
            this.lblAgirlik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAgirlik.Location = new System.Drawing.Point(290, 295);
            this.lblAgirlik.Name = "lblAgirlik";
            this.lblAgirlik.Size = new System.Drawing.Size(100, 14);
            this.lblAgirlik.TabIndex = 0;
            this.lblAgirlik.Text = "Ağırlık Kg.:";
            // 
            // txtAgirlik
            // 
            this.txtAgirlik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgirlik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAgirlik.Location = new System.Drawing.Point(396, 295);
            this.txtAgirlik.Name = "txtAgirlik";
            this.txtAgirlik.Size = new System.Drawing.Size(132, 21);
            this.txtAgirlik.TabIndex = 1;
            // 
            // lblKargo
            // 
            this.lblKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKargo.Location = new System.Drawing.Point(11, 100);
            this.lblKargo.Name = "lblKargo";
            this.lblKargo.Size = new System.Drawing.Size(100, 14);
            this.lblKargo.TabIndex = 0;
            this.lblKargo.Text = "Kargo :";
            // 
            // rdKargo
            // 
            this.rdKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdKargo.Location = new System.Drawing.Point(117, 100);
            this.rdKargo.Name = "rdKargo";
            this.rdKargo.Size = new System.Drawing.Size(132, 17);
            this.rdKargo.TabIndex = 2;
            this.rdKargo.TabStop = true;
            this.rdKargo.Text = "Kargo";
            this.rdKargo.UseVisualStyleBackColor = true;
            // 
            // lblVipKargo
            // 
            this.lblVipKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVipKargo.Location = new System.Drawing.Point(11, 126);
            this.lblVipKargo.Name = "lblVipKargo";
            this.lblVipKargo.Size = new System.Drawing.Size(100, 14);
            this.lblVipKargo.TabIndex = 0;
            this.lblVipKargo.Text = "Vip Kargo :";
            // 
            // rdVipKargo
            // 
            this.rdVipKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdVipKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdVipKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdVipKargo.Location = new System.Drawing.Point(117, 126);
            this.rdVipKargo.Name = "rdVipKargo";
            this.rdVipKargo.Size = new System.Drawing.Size(132, 17);
            this.rdVipKargo.TabIndex = 3;
            this.rdVipKargo.TabStop = true;
            this.rdVipKargo.Text = "Vip Kargo";
            this.rdVipKargo.UseVisualStyleBackColor = true;
            // 
            // lblSecimKargo
            // 
            this.lblSecimKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSecimKargo.Location = new System.Drawing.Point(11, 152);
            this.lblSecimKargo.Name = "lblSecimKargo";
            this.lblSecimKargo.Size = new System.Drawing.Size(100, 14);
            this.lblSecimKargo.TabIndex = 0;
            this.lblSecimKargo.Text = "Seçim Kargo :";
            // 
            // rdSecimKargo
            // 
            this.rdSecimKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdSecimKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdSecimKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdSecimKargo.Location = new System.Drawing.Point(117, 152);
            this.rdSecimKargo.Name = "rdSecimKargo";
            this.rdSecimKargo.Size = new System.Drawing.Size(132, 17);
            this.rdSecimKargo.TabIndex = 4;
            this.rdSecimKargo.TabStop = true;
            this.rdSecimKargo.Text = "Seçim Kargo";
            this.rdSecimKargo.UseVisualStyleBackColor = true;
            // 
            // lblIhtiraziKayit
            // 
            this.lblIhtiraziKayit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIhtiraziKayit.Location = new System.Drawing.Point(11, 178);
            this.lblIhtiraziKayit.Name = "lblIhtiraziKayit";
            this.lblIhtiraziKayit.Size = new System.Drawing.Size(100, 14);
            this.lblIhtiraziKayit.TabIndex = 0;
            this.lblIhtiraziKayit.Text = "İhtirazi Kayıt :";
            // 
            // chkIhtiraziKayit
            // 
            this.chkIhtiraziKayit.AutoSize = true;
            this.chkIhtiraziKayit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkIhtiraziKayit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIhtiraziKayit.Location = new System.Drawing.Point(117, 178);
            this.chkIhtiraziKayit.Name = "chkIhtiraziKayit";
            this.chkIhtiraziKayit.Size = new System.Drawing.Size(84, 17);
            this.chkIhtiraziKayit.TabIndex = 5;
            this.chkIhtiraziKayit.Text = "İhtirazi Kayıt";
            this.chkIhtiraziKayit.UseVisualStyleBackColor = true;
            // 
            // chkSehirIciTeslim
            // 
            this.chkSehirIciTeslim.AutoSize = true;
            this.chkSehirIciTeslim.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkSehirIciTeslim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSehirIciTeslim.Location = new System.Drawing.Point(30, 22);
            this.chkSehirIciTeslim.Name = "chkSehirIciTeslim";
            this.chkSehirIciTeslim.Size = new System.Drawing.Size(94, 17);
            this.chkSehirIciTeslim.TabIndex = 10;
            this.chkSehirIciTeslim.Text = "Şehir İçi Teslim";
            this.chkSehirIciTeslim.UseVisualStyleBackColor = true;
            // 
            // chkDegerKonulmus
            // 
            this.chkDegerKonulmus.AutoSize = true;
            this.chkDegerKonulmus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkDegerKonulmus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkDegerKonulmus.Location = new System.Drawing.Point(30, 48);
            this.chkDegerKonulmus.Name = "chkDegerKonulmus";
            this.chkDegerKonulmus.Size = new System.Drawing.Size(101, 17);
            this.chkDegerKonulmus.TabIndex = 11;
            this.chkDegerKonulmus.Text = "Değer Konulmuş";
            this.chkDegerKonulmus.UseVisualStyleBackColor = true;
            // 
            // txtDeger
            // 
            this.txtDeger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeger.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtDeger.Location = new System.Drawing.Point(207, 45);
            this.txtDeger.Name = "txtDeger";
            this.txtDeger.Size = new System.Drawing.Size(79, 21);
            this.txtDeger.TabIndex = 12;
            // 
            // chkOdemeSartli
            // 
            this.chkOdemeSartli.AutoSize = true;
            this.chkOdemeSartli.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkOdemeSartli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkOdemeSartli.Location = new System.Drawing.Point(30, 74);
            this.chkOdemeSartli.Name = "chkOdemeSartli";
            this.chkOdemeSartli.Size = new System.Drawing.Size(85, 17);
            this.chkOdemeSartli.TabIndex = 13;
            this.chkOdemeSartli.Text = "Ödeme Şartlı";
            this.chkOdemeSartli.UseVisualStyleBackColor = true;
            // 
            // chkHv
            // 
            this.chkHv.AutoSize = true;
            this.chkHv.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkHv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkHv.Location = new System.Drawing.Point(120, 73);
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
            this.chkPc.Location = new System.Drawing.Point(164, 74);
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
            this.txtOdemeSartliDegeri.Location = new System.Drawing.Point(129, 294);
            this.txtOdemeSartliDegeri.Name = "txtOdemeSartliDegeri";
            this.txtOdemeSartliDegeri.Size = new System.Drawing.Size(132, 21);
            this.txtOdemeSartliDegeri.TabIndex = 16;
            // 
            // chkAlmaHaberli
            // 
            this.chkAlmaHaberli.AutoSize = true;
            this.chkAlmaHaberli.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkAlmaHaberli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkAlmaHaberli.Location = new System.Drawing.Point(32, 133);
            this.chkAlmaHaberli.Name = "chkAlmaHaberli";
            this.chkAlmaHaberli.Size = new System.Drawing.Size(83, 17);
            this.chkAlmaHaberli.TabIndex = 17;
            this.chkAlmaHaberli.Text = "Alma Haberli";
            this.chkAlmaHaberli.UseVisualStyleBackColor = true;
            // 
            // chkTeslimSmsIleBildir
            // 
            this.chkTeslimSmsIleBildir.AutoSize = true;
            this.chkTeslimSmsIleBildir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkTeslimSmsIleBildir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkTeslimSmsIleBildir.Location = new System.Drawing.Point(32, 159);
            this.chkTeslimSmsIleBildir.Name = "chkTeslimSmsIleBildir";
            this.chkTeslimSmsIleBildir.Size = new System.Drawing.Size(115, 17);
            this.chkTeslimSmsIleBildir.TabIndex = 18;
            this.chkTeslimSmsIleBildir.Text = "Teslim Sms Ile Bildir";
            this.chkTeslimSmsIleBildir.UseVisualStyleBackColor = true;
            // 
            // txtTeslimSmsTel
            // 
            this.txtTeslimSmsTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeslimSmsTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTeslimSmsTel.Location = new System.Drawing.Point(208, 156);
            this.txtTeslimSmsTel.Name = "txtTeslimSmsTel";
            this.txtTeslimSmsTel.Size = new System.Drawing.Size(79, 21);
            this.txtTeslimSmsTel.TabIndex = 19;
            // 
            // chkTeslimEmailIleBildir
            // 
            this.chkTeslimEmailIleBildir.AutoSize = true;
            this.chkTeslimEmailIleBildir.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkTeslimEmailIleBildir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkTeslimEmailIleBildir.Location = new System.Drawing.Point(32, 185);
            this.chkTeslimEmailIleBildir.Name = "chkTeslimEmailIleBildir";
            this.chkTeslimEmailIleBildir.Size = new System.Drawing.Size(120, 17);
            this.chkTeslimEmailIleBildir.TabIndex = 20;
            this.chkTeslimEmailIleBildir.Text = "Teslim Email Ile Bildir";
            this.chkTeslimEmailIleBildir.UseVisualStyleBackColor = true;
            // 
            // txtTeslimEmail
            // 
            this.txtTeslimEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeslimEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtTeslimEmail.Location = new System.Drawing.Point(208, 182);
            this.txtTeslimEmail.Name = "txtTeslimEmail";
            this.txtTeslimEmail.Size = new System.Drawing.Size(79, 21);
            this.txtTeslimEmail.TabIndex = 21;
            // 
            // chkPostrestrant
            // 
            this.chkPostrestrant.AutoSize = true;
            this.chkPostrestrant.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkPostrestrant.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkPostrestrant.Location = new System.Drawing.Point(32, 211);
            this.chkPostrestrant.Name = "chkPostrestrant";
            this.chkPostrestrant.Size = new System.Drawing.Size(84, 17);
            this.chkPostrestrant.TabIndex = 22;
            this.chkPostrestrant.Text = "Postrestrant";
            this.chkPostrestrant.UseVisualStyleBackColor = true;
            // 
            // chkIsYerindeTeslimTel
            // 
            this.chkIsYerindeTeslimTel.AutoSize = true;
            this.chkIsYerindeTeslimTel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkIsYerindeTeslimTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIsYerindeTeslimTel.Location = new System.Drawing.Point(32, 234);
            this.chkIsYerindeTeslimTel.Name = "chkIsYerindeTeslimTel";
            this.chkIsYerindeTeslimTel.Size = new System.Drawing.Size(121, 17);
            this.chkIsYerindeTeslimTel.TabIndex = 23;
            this.chkIsYerindeTeslimTel.Text = "İş Yerinde Teslim Tel";
            this.chkIsYerindeTeslimTel.UseVisualStyleBackColor = true;
            // 
            // txtIsTeslimTel
            // 
            this.txtIsTeslimTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIsTeslimTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIsTeslimTel.Location = new System.Drawing.Point(208, 233);
            this.txtIsTeslimTel.Name = "txtIsTeslimTel";
            this.txtIsTeslimTel.Size = new System.Drawing.Size(79, 21);
            this.txtIsTeslimTel.TabIndex = 24;
            // 
            // chkUcretiAlicidanTahsil
            // 
            this.chkUcretiAlicidanTahsil.AutoSize = true;
            this.chkUcretiAlicidanTahsil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkUcretiAlicidanTahsil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkUcretiAlicidanTahsil.Location = new System.Drawing.Point(32, 257);
            this.chkUcretiAlicidanTahsil.Name = "chkUcretiAlicidanTahsil";
            this.chkUcretiAlicidanTahsil.Size = new System.Drawing.Size(121, 17);
            this.chkUcretiAlicidanTahsil.TabIndex = 25;
            this.chkUcretiAlicidanTahsil.Text = "Ücreti Alıcıdan Tahsil";
            this.chkUcretiAlicidanTahsil.UseVisualStyleBackColor = true;
            // 
            // chkServis
            // 
            this.chkServis.AutoSize = true;
            this.chkServis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkServis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkServis.Location = new System.Drawing.Point(24, 16);
            this.chkServis.Name = "chkServis";
            this.chkServis.Size = new System.Drawing.Size(53, 17);
            this.chkServis.TabIndex = 4;
            this.chkServis.Text = "Servis";
            this.chkServis.UseVisualStyleBackColor = true;
            // 
            // chkResmiPulPul
            // 
            this.chkResmiPulPul.AutoSize = true;
            this.chkResmiPulPul.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkResmiPulPul.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkResmiPulPul.Location = new System.Drawing.Point(24, 42);
            this.chkResmiPulPul.Name = "chkResmiPulPul";
            this.chkResmiPulPul.Size = new System.Drawing.Size(86, 17);
            this.chkResmiPulPul.TabIndex = 5;
            this.chkResmiPulPul.Text = "Resmi Pul Pul";
            this.chkResmiPulPul.UseVisualStyleBackColor = true;
            // 
            // chkUcretOdemeMak
            // 
            this.chkUcretOdemeMak.AutoSize = true;
            this.chkUcretOdemeMak.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkUcretOdemeMak.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkUcretOdemeMak.Location = new System.Drawing.Point(24, 68);
            this.chkUcretOdemeMak.Name = "chkUcretOdemeMak";
            this.chkUcretOdemeMak.Size = new System.Drawing.Size(109, 17);
            this.chkUcretOdemeMak.TabIndex = 6;
            this.chkUcretOdemeMak.Text = "Ücret Ödeme Mak";
            this.chkUcretOdemeMak.UseVisualStyleBackColor = true;
            // 
            // txtUcretOdemeMakBilg
            // 
            this.txtUcretOdemeMakBilg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUcretOdemeMakBilg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUcretOdemeMakBilg.Location = new System.Drawing.Point(141, 67);
            this.txtUcretOdemeMakBilg.Name = "txtUcretOdemeMakBilg";
            this.txtUcretOdemeMakBilg.Size = new System.Drawing.Size(94, 21);
            this.txtUcretOdemeMakBilg.TabIndex = 7;
            // 
            // chkKrediKarti
            // 
            this.chkKrediKarti.AutoSize = true;
            this.chkKrediKarti.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkKrediKarti.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkKrediKarti.Location = new System.Drawing.Point(24, 92);
            this.chkKrediKarti.Name = "chkKrediKarti";
            this.chkKrediKarti.Size = new System.Drawing.Size(73, 17);
            this.chkKrediKarti.TabIndex = 8;
            this.chkKrediKarti.Text = "Kredi Kartı";
            this.chkKrediKarti.UseVisualStyleBackColor = true;
            // 
            // chkPostaCekiHesTahsil
            // 
            this.chkPostaCekiHesTahsil.AutoSize = true;
            this.chkPostaCekiHesTahsil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkPostaCekiHesTahsil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkPostaCekiHesTahsil.Location = new System.Drawing.Point(24, 118);
            this.chkPostaCekiHesTahsil.Name = "chkPostaCekiHesTahsil";
            this.chkPostaCekiHesTahsil.Size = new System.Drawing.Size(125, 17);
            this.chkPostaCekiHesTahsil.TabIndex = 9;
            this.chkPostaCekiHesTahsil.Text = "Posta Çeki Hes Tahsil";
            this.chkPostaCekiHesTahsil.UseVisualStyleBackColor = true;
            // 
            // lblUcret
            // 
            this.lblUcret.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUcret.Location = new System.Drawing.Point(23, 301);
            this.lblUcret.Name = "lblUcret";
            this.lblUcret.Size = new System.Drawing.Size(100, 14);
            this.lblUcret.TabIndex = 0;
            this.lblUcret.Text = "Ücret :";
            // 
            // txtUcret
            // 
            this.txtUcret.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUcret.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUcret.Location = new System.Drawing.Point(108, 201);
            this.txtUcret.Name = "txtUcret";
            this.txtUcret.Size = new System.Drawing.Size(132, 21);
            this.txtUcret.TabIndex = 36;
            // 
            // lblToplamAdet
            // 
            this.lblToplamAdet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamAdet.Location = new System.Drawing.Point(21, 172);
            this.lblToplamAdet.Name = "lblToplamAdet";
            this.lblToplamAdet.Size = new System.Drawing.Size(100, 14);
            this.lblToplamAdet.TabIndex = 0;
            this.lblToplamAdet.Text = "Toplam Adet :";
            // 
            // txtToplamAdet
            // 
            this.txtToplamAdet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToplamAdet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtToplamAdet.Location = new System.Drawing.Point(127, 172);
            this.txtToplamAdet.Name = "txtToplamAdet";
            this.txtToplamAdet.Size = new System.Drawing.Size(94, 21);
            this.txtToplamAdet.TabIndex = 37;
            // 
            // lblToplamUcret
            // 
            this.lblToplamUcret.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblToplamUcret.Location = new System.Drawing.Point(21, 198);
            this.lblToplamUcret.Name = "lblToplamUcret";
            this.lblToplamUcret.Size = new System.Drawing.Size(100, 14);
            this.lblToplamUcret.TabIndex = 0;
            this.lblToplamUcret.Text = "Toplam Ücret :";
            // 
            // txtToplamUcret
            // 
            this.txtToplamUcret.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToplamUcret.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtToplamUcret.Location = new System.Drawing.Point(127, 198);
            this.txtToplamUcret.Name = "txtToplamUcret";
            this.txtToplamUcret.Size = new System.Drawing.Size(94, 21);
            this.txtToplamUcret.TabIndex = 38;
            // 
            // lblEk1
            // 
            this.lblEk1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk1.Location = new System.Drawing.Point(28, 291);
            this.lblEk1.Name = "lblEk1";
            this.lblEk1.Size = new System.Drawing.Size(56, 20);
            this.lblEk1.TabIndex = 0;
            this.lblEk1.Text = "Ek1 :";
            // 
            // txtOdemeSekli
            // 
            this.txtOdemeSekli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOdemeSekli.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtOdemeSekli.Location = new System.Drawing.Point(84, 290);
            this.txtOdemeSekli.Name = "txtOdemeSekli";
            this.txtOdemeSekli.Size = new System.Drawing.Size(56, 21);
            this.txtOdemeSekli.TabIndex = 26;
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi.Location = new System.Drawing.Point(28, 317);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Size = new System.Drawing.Size(56, 20);
            this.lblUrunAdi.TabIndex = 0;
            this.lblUrunAdi.Text = "Ek2 :";
            // 
            // txtUrunAdi
            // 
            this.txtUrunAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUrunAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtUrunAdi.Location = new System.Drawing.Point(84, 316);
            this.txtUrunAdi.Name = "txtUrunAdi";
            this.txtUrunAdi.Size = new System.Drawing.Size(56, 21);
            this.txtUrunAdi.TabIndex = 27;
            // 
            // lblEk3
            // 
            this.lblEk3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk3.Location = new System.Drawing.Point(28, 343);
            this.lblEk3.Name = "lblEk3";
            this.lblEk3.Size = new System.Drawing.Size(56, 20);
            this.lblEk3.TabIndex = 0;
            this.lblEk3.Text = "Ek3 :";
            // 
            // txtEk3
            // 
            this.txtEk3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEk3.Location = new System.Drawing.Point(84, 342);
            this.txtEk3.Name = "txtEk3";
            this.txtEk3.Size = new System.Drawing.Size(56, 21);
            this.txtEk3.TabIndex = 28;
            // 
            // lblEk4
            // 
            this.lblEk4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk4.Location = new System.Drawing.Point(28, 369);
            this.lblEk4.Name = "lblEk4";
            this.lblEk4.Size = new System.Drawing.Size(56, 20);
            this.lblEk4.TabIndex = 0;
            this.lblEk4.Text = "Ek4 :";
            // 
            // txtEk4
            // 
            this.txtEk4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtEk4.Location = new System.Drawing.Point(84, 368);
            this.txtEk4.Name = "txtEk4";
            this.txtEk4.Size = new System.Drawing.Size(56, 21);
            this.txtEk4.TabIndex = 29;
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
            this.txtTel.TabIndex = 31;
            // 
            // lblPostaCekiNo
            // 
            this.lblPostaCekiNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPostaCekiNo.Location = new System.Drawing.Point(11, 176);
            this.lblPostaCekiNo.Name = "lblPostaCekiNo";
            this.lblPostaCekiNo.Size = new System.Drawing.Size(82, 20);
            this.lblPostaCekiNo.TabIndex = 0;
            this.lblPostaCekiNo.Text = "Posta Çeki No: ";
            // 
            // txtPostaCekiNo
            // 
            this.txtPostaCekiNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostaCekiNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtPostaCekiNo.Location = new System.Drawing.Point(117, 174);
            this.txtPostaCekiNo.Name = "txtPostaCekiNo";
            this.txtPostaCekiNo.Size = new System.Drawing.Size(132, 21);
            this.txtPostaCekiNo.TabIndex = 32;
            // 
            // lblIslemTarihi
            // 
            this.lblIslemTarihi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIslemTarihi.Location = new System.Drawing.Point(148, 342);
            this.lblIslemTarihi.Name = "lblIslemTarihi";
            this.lblIslemTarihi.Size = new System.Drawing.Size(56, 20);
            this.lblIslemTarihi.TabIndex = 0;
            this.lblIslemTarihi.Text = "IslemTarihi :";
            // 
            // txtIslemTarihi
            // 
            this.txtIslemTarihi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIslemTarihi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemTarihi.Location = new System.Drawing.Point(210, 340);
            this.txtIslemTarihi.Name = "txtIslemTarihi";
            this.txtIslemTarihi.Size = new System.Drawing.Size(56, 21);
            this.txtIslemTarihi.TabIndex = 33;
            // 
            // lblIslemSaati
            // 
            this.lblIslemSaati.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIslemSaati.Location = new System.Drawing.Point(148, 368);
            this.lblIslemSaati.Name = "lblIslemSaati";
            this.lblIslemSaati.Size = new System.Drawing.Size(56, 20);
            this.lblIslemSaati.TabIndex = 0;
            this.lblIslemSaati.Text = "IslemSaati :";
            // 
            // txtIslemSaati
            // 
            this.txtIslemSaati.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIslemSaati.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIslemSaati.Location = new System.Drawing.Point(210, 366);
            this.txtIslemSaati.Name = "txtIslemSaati";
            this.txtIslemSaati.Size = new System.Drawing.Size(56, 21);
            this.txtIslemSaati.TabIndex = 34;
            // 
            // lblLogoInvId
            // 
            this.lblLogoInvId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblLogoInvId.Location = new System.Drawing.Point(148, 394);
            this.lblLogoInvId.Name = "lblLogoInvId";
            this.lblLogoInvId.Size = new System.Drawing.Size(56, 20);
            this.lblLogoInvId.TabIndex = 0;
            this.lblLogoInvId.Text = "LogoInvId :";
            // 
            // txtLogoInvId
            // 
            this.txtLogoInvId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLogoInvId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtLogoInvId.Location = new System.Drawing.Point(210, 392);
            this.txtLogoInvId.Name = "txtLogoInvId";
            this.txtLogoInvId.ReadOnly = true;
            this.txtLogoInvId.Size = new System.Drawing.Size(56, 21);
            this.txtLogoInvId.TabIndex = 35;
            this.txtLogoInvId.TabStop = false;
            // 
            // lblIdd
            // 
            this.lblIdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIdd.Location = new System.Drawing.Point(340, 30);
            this.lblIdd.Name = "lblIdd";
            this.lblIdd.Size = new System.Drawing.Size(50, 20);
            this.lblIdd.TabIndex = 0;
            this.lblIdd.Text = "Idd :";
            // 
            // txtIdd
            // 
            this.txtIdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIdd.Location = new System.Drawing.Point(396, 28);
            this.txtIdd.Name = "txtIdd";
            this.txtIdd.ReadOnly = true;
            this.txtIdd.Size = new System.Drawing.Size(56, 21);
            this.txtIdd.TabIndex = 0;
            this.txtIdd.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(864, 25);
            this.toolStrip1.TabIndex = 122;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(64, 22);
            this.btnPrint.Text = "YAZDIR";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblBarkod);
            this.groupBox1.Controls.Add(this.txtBarkod);
            this.groupBox1.Controls.Add(this.lblAgirlikGram);
            this.groupBox1.Controls.Add(this.txtAgirlikGRam);
            this.groupBox1.Controls.Add(this.lblKargo);
            this.groupBox1.Controls.Add(this.rdKargo);
            this.groupBox1.Controls.Add(this.lblVipKargo);
            this.groupBox1.Controls.Add(this.rdVipKargo);
            this.groupBox1.Controls.Add(this.lblSecimKargo);
            this.groupBox1.Controls.Add(this.rdSecimKargo);
            this.groupBox1.Controls.Add(this.lblIhtiraziKayit);
            this.groupBox1.Controls.Add(this.txtUcret);
            this.groupBox1.Controls.Add(this.chkIhtiraziKayit);
            this.groupBox1.Location = new System.Drawing.Point(598, 201);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 60);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gönderi";
            this.groupBox1.Visible = false;
            // 
            // lblAgirlikGram
            // 
            this.lblAgirlikGram.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAgirlikGram.Location = new System.Drawing.Point(11, 72);
            this.lblAgirlikGram.Name = "lblAgirlikGram";
            this.lblAgirlikGram.Size = new System.Drawing.Size(100, 14);
            this.lblAgirlikGram.TabIndex = 0;
            this.lblAgirlikGram.Text = "Ağırlık Gr.:";
            // 
            // txtAgirlikGRam
            // 
            this.txtAgirlikGRam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgirlikGRam.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtAgirlikGRam.Location = new System.Drawing.Point(117, 72);
            this.txtAgirlikGRam.Name = "txtAgirlikGRam";
            this.txtAgirlikGRam.Size = new System.Drawing.Size(132, 21);
            this.txtAgirlikGRam.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblGonAdSoyadUnvan);
            this.groupBox2.Controls.Add(this.txtGonAdSoyadUnvan);
            this.groupBox2.Controls.Add(this.lblGonIl);
            this.groupBox2.Controls.Add(this.txtGonIl);
            this.groupBox2.Controls.Add(this.lblGonIlce);
            this.groupBox2.Controls.Add(this.txtGonIlce);
            this.groupBox2.Controls.Add(this.lblGonAdres1);
            this.groupBox2.Controls.Add(this.txtGonAdres1);
            this.groupBox2.Controls.Add(this.lblGonAdres2);
            this.groupBox2.Controls.Add(this.txtGonAdres2);
            this.groupBox2.Controls.Add(this.lblGonAdres3);
            this.groupBox2.Controls.Add(this.txtGonAdres3);
            this.groupBox2.Controls.Add(this.txtPostaCekiNo);
            this.groupBox2.Controls.Add(this.lblPostaCekiNo);
            this.groupBox2.Location = new System.Drawing.Point(12, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 210);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gönderen";
            // 
            // groupBox3
            // 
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
            this.groupBox3.Location = new System.Drawing.Point(283, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(259, 210);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Alıcı";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkServis);
            this.groupBox4.Controls.Add(this.chkResmiPulPul);
            this.groupBox4.Controls.Add(this.chkUcretOdemeMak);
            this.groupBox4.Controls.Add(this.txtUcretOdemeMakBilg);
            this.groupBox4.Controls.Add(this.chkKrediKarti);
            this.groupBox4.Controls.Add(this.chkPostaCekiHesTahsil);
            this.groupBox4.Controls.Add(this.lblToplamAdet);
            this.groupBox4.Controls.Add(this.txtToplamAdet);
            this.groupBox4.Controls.Add(this.lblToplamUcret);
            this.groupBox4.Controls.Add(this.txtToplamUcret);
            this.groupBox4.Location = new System.Drawing.Point(596, 95);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(273, 92);
            this.groupBox4.TabIndex = 123;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Gizli 2";
            this.groupBox4.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkSehirIciTeslim);
            this.groupBox5.Controls.Add(this.chkDegerKonulmus);
            this.groupBox5.Controls.Add(this.txtDeger);
            this.groupBox5.Controls.Add(this.chkOdemeSartli);
            this.groupBox5.Controls.Add(this.chkHv);
            this.groupBox5.Controls.Add(this.chkPc);
            this.groupBox5.Controls.Add(this.chkAlmaHaberli);
            this.groupBox5.Controls.Add(this.chkTeslimSmsIleBildir);
            this.groupBox5.Controls.Add(this.txtTeslimSmsTel);
            this.groupBox5.Controls.Add(this.chkTeslimEmailIleBildir);
            this.groupBox5.Controls.Add(this.txtTeslimEmail);
            this.groupBox5.Controls.Add(this.chkPostrestrant);
            this.groupBox5.Controls.Add(this.chkIsYerindeTeslimTel);
            this.groupBox5.Controls.Add(this.txtIsTeslimTel);
            this.groupBox5.Controls.Add(this.chkUcretiAlicidanTahsil);
            this.groupBox5.Controls.Add(this.lblEk1);
            this.groupBox5.Controls.Add(this.txtOdemeSekli);
            this.groupBox5.Controls.Add(this.lblUrunAdi);
            this.groupBox5.Controls.Add(this.txtUrunAdi);
            this.groupBox5.Controls.Add(this.lblEk3);
            this.groupBox5.Controls.Add(this.txtEk3);
            this.groupBox5.Controls.Add(this.lblEk4);
            this.groupBox5.Controls.Add(this.txtEk4);
            this.groupBox5.Controls.Add(this.lblIslemTarihi);
            this.groupBox5.Controls.Add(this.txtIslemTarihi);
            this.groupBox5.Controls.Add(this.lblIslemSaati);
            this.groupBox5.Controls.Add(this.txtIslemSaati);
            this.groupBox5.Controls.Add(this.lblLogoInvId);
            this.groupBox5.Controls.Add(this.txtLogoInvId);
            this.groupBox5.Location = new System.Drawing.Point(560, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(302, 78);
            this.groupBox5.TabIndex = 124;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Gizli 1";
            this.groupBox5.Visible = false;
            // 
            // frmPostaCeki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 450);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lblAgirlik);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtOdemeSartliDegeri);
            this.Controls.Add(this.txtAgirlik);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblUcret);
            this.Controls.Add(this.lblMusteriNo);
            this.Controls.Add(this.txtMusteriNo);
            this.Controls.Add(this.txtIdd);
            this.Controls.Add(this.lblIdd);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "frmPostaCeki";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "frmPostaCeki";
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
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void Form_Load(object sender, System.EventArgs e)
		{
			// All setup waits for Load rather than the constructor, which is what lets a caller
			// set Idd between creating and showing the form.
			SetInitials();
		}

		private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only F3 is handled; it is forwarded to btnSearch_Click with the key event args
			// passed as plain EventArgs. KeyPreview, set in SetInitials, lets the form see the key
			// even while a text box has focus.
			switch (e.KeyValue)
			{
				case (int)Keys.F3 :
                    btnSearch_Click(sender, e);
					break;
			}
		}

		private void Form_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // Runs on every FormClosing and clears the shared Agency.FormsX.FormKargoGonderisi
            // flag; this handler never cancels the close.
            Agency.FormsX.FormKargoGonderisi = false;
		}

		private void SetInitials()
		{
			// KeyPreview must be on for Form_KeyDown to receive F3 while a child control has
			// focus.
			this.KeyPreview = true;
            this.Text = "Posta Çeki";
			// SetIcerik runs after the title assignment above, so the title it sets from
			// IcerikKargoGonderisi is the one that remains.
			SetIcerik();
			// The handler is attached before any data loads; printing only reads control text when
			// a page is drawn, so the order matters only in that the handler exists before the
			// button can be used.
			printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);
            // Data loads last, after captions, so SetInfo overwrites nothing that SetIcerik sets.
            SetPostaCekiInfo();
        }

        private void SetPostaCekiInfo()
        {
            // Idd goes through txtIdd, so the key GetInfo receives is the same one shown read-only
            // on screen.
            txtIdd.Text = Idd;
            // SetInfo reads KargoGonderisi right after this call, so the lookup must come first
            // for the controls to reflect this key.
            glblKargoGonderisi.GetInfo(txtIdd.Text);
            SetInfo();
        }

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Resets recipient, shipment and hidden option controls to defaults: text boxes become
		/// empty, check boxes false and rdKargo the selected cargo type. The sender boxes and
		/// txtMusteriNo are left as they are. Convert.ToBoolean("false") simply yields false.
		/// </summary>
		private void ClearForm()
		{
			txtIdd.Text = "";
			txtAliciAdSoyadUnvan.Text = "";
			txtAliciIl.Text = "";
			txtAliciIlce.Text = "";
			txtAliciAdres1.Text = "";
			txtAliciAdres2.Text = "";
			txtAliciAdres3.Text = "";
			txtBarkod.Text = "";
			txtAgirlik.Text = "";
			// Checking rdKargo already unchecks its sibling radio buttons in groupBox1; the two
			// explicit false assignments give the same result.
			rdKargo.Checked = true;
			rdVipKargo.Checked = false;
			rdSecimKargo.Checked = false;
			chkIhtiraziKayit.Checked = false;
			chkSehirIciTeslim.Checked = Convert.ToBoolean("false");
			chkDegerKonulmus.Checked = Convert.ToBoolean("false");
			txtDeger.Text = "";
			chkOdemeSartli.Checked = Convert.ToBoolean("false");
			chkHv.Checked = Convert.ToBoolean("false");
			chkPc.Checked = Convert.ToBoolean("false");
			txtOdemeSartliDegeri.Text = "";
			chkAlmaHaberli.Checked = Convert.ToBoolean("false");
			chkTeslimSmsIleBildir.Checked = Convert.ToBoolean("false");
			txtTeslimSmsTel.Text = "";
			chkTeslimEmailIleBildir.Checked = Convert.ToBoolean("false");
			txtTeslimEmail.Text = "";
			chkPostrestrant.Checked = Convert.ToBoolean("false");
			chkIsYerindeTeslimTel.Checked = Convert.ToBoolean("false");
			txtIsTeslimTel.Text = "";
			chkUcretiAlicidanTahsil.Checked = Convert.ToBoolean("false");
			chkServis.Checked = Convert.ToBoolean("false");
			chkResmiPulPul.Checked = Convert.ToBoolean("false");
			chkUcretOdemeMak.Checked = Convert.ToBoolean("false");
			txtUcretOdemeMakBilg.Text = "";
			chkKrediKarti.Checked = Convert.ToBoolean("false");
			chkPostaCekiHesTahsil.Checked = Convert.ToBoolean("false");
			txtUcret.Text = "";
			txtToplamAdet.Text = "";
			txtToplamUcret.Text = "";
			txtOdemeSekli.Text = "";
			txtUrunAdi.Text = "";
			txtEk3.Text = "";
			txtEk4.Text = "";

            // Weight in grams gets "2000" rather than an empty string.
            txtAgirlikGRam.Text = "2000";

            txtTel.Text = "";
            // The account number falls back to QnSy.PropX.PostaCekiNo instead of being blanked.
            txtPostaCekiNo.Text = QnSy.PropX.PostaCekiNo;

            txtIslemTarihi.Text = "";
			txtIslemSaati.Text = "";
			txtLogoInvId.Text = "";
		}

		/// <summary>
		/// Replaces the designer captions with texts from IcerikKargoGonderisi, so captions such as
		/// "Ek1 :" show only if this is skipped. Check boxes carry their caption on their own Text,
		/// since they have no separate label.
		/// </summary>
		private void SetIcerik()
		{
			this.Text =  IcerikKargoGonderisi.PostaCekiTitle;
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
			lblVipKargo.Text = IcerikKargoGonderisi.VipKargo;
			lblSecimKargo.Text = IcerikKargoGonderisi.SecimKargo;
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
			// The Ek1 to Ek4 labels take IcerikKargoGonderisi.OdemeSekli, UrunAdi, OzelKod and
			// FatNo, matching the text boxes that SetInfo fills from the same-named KargoGonderisi
			// values.
			lblEk1.Text = IcerikKargoGonderisi.OdemeSekli;
			lblUrunAdi.Text = IcerikKargoGonderisi.UrunAdi;
			lblEk3.Text = IcerikKargoGonderisi.OzelKod;
			lblEk4.Text = IcerikKargoGonderisi.FatNo;

			lblAgirlikGram.Text = IcerikKargoGonderisi.AgirlikGram;
			lblTel.Text = IcerikKargoGonderisi.Tel;
            lblPostaCekiNo.Text = IcerikKargoGonderisi.PostaCekiNo;
			lblIslemTarihi.Text = IcerikKargoGonderisi.IslemTarihi;
			lblIslemSaati.Text = IcerikKargoGonderisi.IslemSaati;
			lblLogoInvId.Text = IcerikKargoGonderisi.LogoInvId;

		}

		/// <summary>
		/// Copies the loaded record into the controls. The sender group is filled from
		/// KargoGonderisi's Alici values and the recipient group from its Gon values, so both the
		/// screen and the printed slip show the two parties reversed relative to the record's field
		/// names.
		/// </summary>
		private void SetInfo()
		{
			txtMusteriNo.Text = KargoGonderisi.MusteriNo;
			txtGonAdSoyadUnvan.Text = KargoGonderisi.AliciAdSoyadUnvan;
			txtGonIl.Text = KargoGonderisi.AliciIl;
			txtGonIlce.Text = KargoGonderisi.AliciIlce;
			txtGonAdres1.Text = KargoGonderisi.AliciAdres1;
			txtGonAdres2.Text = KargoGonderisi.AliciAdres2;
			txtGonAdres3.Text = KargoGonderisi.AliciAdres3;
			txtAliciAdSoyadUnvan.Text = KargoGonderisi.GonAdSoyadUnvan;
			txtAliciIl.Text = KargoGonderisi.GonIl;
			txtAliciIlce.Text = KargoGonderisi.GonIlce;
			txtAliciAdres1.Text = KargoGonderisi.GonAdres1;
			txtAliciAdres2.Text = KargoGonderisi.GonAdres2;
			txtAliciAdres3.Text = KargoGonderisi.GonAdres3;
			txtBarkod.Text = KargoGonderisi.Barkod;
			txtAgirlik.Text = KargoGonderisi.Agirlik;
            // Flag fields are strings. An empty one leaves the control as it was; any other value
            // goes through Convert.ToBoolean, which accepts "True" or "False" in any case and
            // throws FormatException otherwise, stopping the remaining assignments. The three
            // radio buttons share groupBox1, so the last true wins: Kargo "True" then VipKargo
            // "True" leaves only rdVipKargo checked.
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
			// txtOdemeSartliDegeri sits directly on the form, not in a hidden group, and it is the
			// value the page handler prints as the amount.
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
			txtOdemeSekli.Text = KargoGonderisi.OdemeSekli;
			txtUrunAdi.Text = KargoGonderisi.UrunAdi;
			txtEk3.Text = KargoGonderisi.OzelKod;
			txtEk4.Text = KargoGonderisi.FatNo;
			// Overwrites the grams box even when the record value is empty, unlike the flag fields
			// above.
			txtAgirlikGRam.Text = KargoGonderisi.AgirlikGram;
			txtTel.Text = KargoGonderisi.Tel;
			txtPostaCekiNo.Text = KargoGonderisi.PostaCekiNo;
			txtIslemTarihi.Text = KargoGonderisi.IslemTarihi;
			txtIslemSaati.Text = KargoGonderisi.IslemSaati;
			txtLogoInvId.Text = KargoGonderisi.LogoInvId;			
		}

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed when the dialog is cancelled. On OK, the printer chosen in the
            // dialog applies, because the dialog was given printDoc and edits that document's
            // settings.
            PrintDialog pd = new PrintDialog();
            pd.Document = printDoc;
            if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bool PageSetup = false;
                    printDoc.Print();
            }
        }

        /// <summary>
        /// Lays text out at fixed coordinates. Each line moves down from pageTop in steps of
        /// spacing, so changing either value shifts every later line. With start 210 and step 20,
        /// the sender name lands at 210, the second sender line at 230, the recipient name at 450,
        /// the account line at 470, the recipient address at 490 and the amount at 630.
        /// </summary>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            int spacing = 20;
            float pageTop = 210;
            float leftmargin = 44;
            // The bold font is used for every line except the amount, which uses the larger
            // priceFont.
            System.Drawing.Font BoldLetterFont = new Font("Arial", 11, FontStyle.Bold);
            System.Drawing.Font letterFont = new Font("Arial", 11, FontStyle.Regular);

            System.Drawing.Font priceFont = new Font("Arial", 15, FontStyle.Bold);

            string adsvyd = "";
            string adresi = "";
            string pstcnk = "";
            string ktb36243 = "";

            ktb36243 = txtGonAdSoyadUnvan.Text;
            adsvyd = txtGonAdres1.Text + " " + txtGonAdres2.Text + " " + txtGonAdres3.Text + " " + txtGonIlce.Text + " / " + txtGonIl.Text;
            adsvyd = txtGonIl.Text;
            // The sender name is cut before its first '(' and keeps what comes before it,
            // including a trailing space: "ABC Ltd (X)" prints as "ABC Ltd ". A name without '('
            // prints whole.
            if (ktb36243.Contains("("))
            {
                int indx;
                string tmpFrmt;
                indx = ktb36243.IndexOf('(');
                tmpFrmt = ktb36243.Substring(0, indx);
                ktb36243 = tmpFrmt;
            }
            // A fixed mark at (41, 118), independent of pageTop and of any field.
            ev.Graphics.DrawString("X", BoldLetterFont, Brushes.Black, 41, 118);
            ev.Graphics.DrawString(ktb36243, BoldLetterFont, Brushes.Black, 164, pageTop);
            pageTop += spacing;
            ev.Graphics.DrawString(adsvyd, BoldLetterFont, Brushes.Black, 174, pageTop);
            pageTop += spacing;

            // These ten steps move pageTop from 250 to 450, skipping the band between the sender
            // block and the recipient block.
            pageTop += spacing;
            pageTop += spacing;
            pageTop += spacing;
            pageTop += spacing;

            pageTop += spacing;
            pageTop += spacing;
            pageTop += spacing;
            pageTop += spacing;
            pageTop += spacing;
            pageTop += spacing;

            // The account line is a fixed caption with spacing, followed by whatever
            // txtPostaCekiNo holds at print time.
            pstcnk = "POSTA ÇEKİ H.No.:      " + txtPostaCekiNo.Text;
            // The recipient address joins Adres1, Adres2, district and province; Adres3 does not
            // appear on the slip. Empty parts keep their separators, so blank Adres2 and district
            // give "A   / B" for Adres1 "A" and province "B".
            adresi = txtAliciAdres1.Text + " " + txtAliciAdres2.Text + " " + txtAliciIlce.Text + " / " + txtAliciIl.Text;

            ev.Graphics.DrawString(txtAliciAdSoyadUnvan.Text, BoldLetterFont, Brushes.Black, 164, pageTop);
            pageTop += spacing;
            ev.Graphics.DrawString(pstcnk, BoldLetterFont, Brushes.Black, 164, pageTop);
            pageTop += spacing;
            // This line starts at x 104, left of the 164 used for the recipient name and account
            // lines.
            ev.Graphics.DrawString(adresi, BoldLetterFont, Brushes.Black, 104, pageTop);
            pageTop += spacing;
            // Six more steps move pageTop from 510 to 630 for the amount.
            pageTop += spacing;
            pageTop += spacing;
            pageTop += spacing;

            pageTop += spacing;
            pageTop += spacing;
            pageTop += spacing;

            // The amount is drawn whether or not it is filled; an empty box prints only " TL".
            ev.Graphics.DrawString(txtOdemeSartliDegeri.Text + " TL", priceFont, Brushes.Black, 224, pageTop);

            if (txtOdemeSartliDegeri.Text.Length > 0)
            {
                try
                {
                    double dblSira = Convert.ToDouble(txtOdemeSartliDegeri.Text);
                    string oku = QnSy.glblSayiOku.oku(txtOdemeSartliDegeri.Text);

                    // Drawn two steps below the amount, at 670 with the default layout, and only
                    // when QnSy.glblSayiOku.oku returns more than one character.
                    if (oku.Length > 1)
                    {
                        pageTop += spacing;
                        pageTop += spacing;
                        ev.Graphics.DrawString("YALNIZ " + oku + " TL", BoldLetterFont, Brushes.Black, 224, pageTop);
                    }
                }
                catch (Exception)
                { }
            }
        }

	}
}
