/*
 * Searches sales invoice lines and shows at most 100 of them in a list, with totals underneath.
 * The Ara button builds a parameterized SQL query that joins invoice headers, invoice lines,
 * customers and stock items, adds a filter for each criterion that is filled in, and fills the
 * list one row per line. GetTotals then sums those rows. The customer and stock pickers fill
 * shared static state on Search, then open frmSearch modally and read the choice back from
 * Search.SearchResults once SiparisGenel.Flg is set. Pressing Enter or double-clicking a row
 * publishes its cells the same way and closes the form.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;

using QnSy;
using Genel;

#endregion

namespace Genel
{
	#region frmSatisFaturasi

	/// <summary>
	/// Summary description for frmSatisFaturasi.
	/// </summary>
	public class frmLogoSatisFaturasiS : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lstSearch;
		private System.Windows.Forms.Button btnClearCari;
		private System.Windows.Forms.TextBox txtCariId;
		private System.Windows.Forms.Button btnGetCari;
		private System.Windows.Forms.TextBox txtCariKodu;
		private System.Windows.Forms.Label lblCariHesapAdi;
		private System.Windows.Forms.TextBox txtCariAdi;
		private System.Windows.Forms.Label lblBelgeNo;
		private System.Windows.Forms.TextBox txtBelgeNo;
		private System.Windows.Forms.Label lblBelgeTarihi;
		private System.Windows.Forms.DateTimePicker dtBelgeTarihiBaslangic;
		private System.Windows.Forms.DateTimePicker dtBelgeTarihiBitis;
		private System.Windows.Forms.Button btnSearch;
		private Label lblStokAdi;
		private Button btnGetStok;
		private TextBox txtStokAdi;
		private Label lblKodu;
		private TextBox txtStokKodu;
		private Button btnClearStok;
		private Label label1;
		private TextBox txtTotKdv;
		private Label label2;
		private TextBox txtTotAdet;
		private Label label3;
		private TextBox txtTotTutar;
		private Label label4;
		private TextBox txtTotSatir;
		private TextBox txtOzelKod;
		private Label label27;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Positions of the list view's sub-items. These must match the order of the Columns.Add
		/// calls in SetHeaders and the SubItems.Add calls in SearchInfo, because GetTotals reads
		/// cells by these indexes.
		/// </summary>
		private int colIdd = 0;
        private int colFisNo = 1;
        private int colFaturaNo = 2;
        private int colTarih = 3;
        private int colKdv = 4;
        private int colTutar = 5;
        private int colCariKodu = 6;
		private int colCariAdi = 7;
        private int colUrunKodu = 8;
        private int colUrunAdi = 9;
        private int colMiktar = 10;
        private int colBirimFiyati = 11;
        private int colKdvTutariSatir = 12;
        private int colToplamTutarSatir = 13;
        private int colOzelKod = 14;

		public string SqlString = "";
		public string Filter = "";
		public string QueryString = "";

		public int CalledFrom = 0;
		public int FORM_ID2 = 110913;

		#region frmSatisFaturasi

		public frmLogoSatisFaturasiS()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogoSatisFaturasiS));
			this.lstSearch = new System.Windows.Forms.ListView();
			this.btnClearCari = new System.Windows.Forms.Button();
			this.txtCariId = new System.Windows.Forms.TextBox();
			this.btnGetCari = new System.Windows.Forms.Button();
			this.txtCariKodu = new System.Windows.Forms.TextBox();
			this.lblCariHesapAdi = new System.Windows.Forms.Label();
			this.txtCariAdi = new System.Windows.Forms.TextBox();
			this.lblBelgeNo = new System.Windows.Forms.Label();
			this.txtBelgeNo = new System.Windows.Forms.TextBox();
			this.lblBelgeTarihi = new System.Windows.Forms.Label();
			this.dtBelgeTarihiBaslangic = new System.Windows.Forms.DateTimePicker();
			this.dtBelgeTarihiBitis = new System.Windows.Forms.DateTimePicker();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lblStokAdi = new System.Windows.Forms.Label();
			this.btnGetStok = new System.Windows.Forms.Button();
			this.txtStokAdi = new System.Windows.Forms.TextBox();
			this.lblKodu = new System.Windows.Forms.Label();
			this.txtStokKodu = new System.Windows.Forms.TextBox();
			this.btnClearStok = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtTotKdv = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTotAdet = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtTotTutar = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtTotSatir = new System.Windows.Forms.TextBox();
			this.txtOzelKod = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lstSearch
			// 
			this.lstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstSearch.GridLines = true;
			this.lstSearch.HideSelection = false;
			this.lstSearch.Location = new System.Drawing.Point(25, 122);
			this.lstSearch.Name = "lstSearch";
			this.lstSearch.Size = new System.Drawing.Size(791, 337);
			this.lstSearch.TabIndex = 12;
			this.lstSearch.UseCompatibleStateImageBehavior = false;
			this.lstSearch.DoubleClick += new System.EventHandler(this.lstSearch_DoubleClick);
			this.lstSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListViewKeyDown);
			// 
			// btnClearCari
			// 
			this.btnClearCari.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnClearCari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClearCari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnClearCari.Location = new System.Drawing.Point(315, 38);
			this.btnClearCari.Name = "btnClearCari";
			this.btnClearCari.Size = new System.Drawing.Size(20, 20);
			this.btnClearCari.TabIndex = 3;
			this.btnClearCari.TabStop = false;
			this.btnClearCari.Text = "-";
			this.btnClearCari.UseVisualStyleBackColor = false;
			this.btnClearCari.Click += new System.EventHandler(this.btnClearCari_Click);
			// 
			// txtCariId
			// 
			this.txtCariId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCariId.Location = new System.Drawing.Point(25, 38);
			this.txtCariId.Name = "txtCariId";
			this.txtCariId.ReadOnly = true;
			this.txtCariId.Size = new System.Drawing.Size(32, 20);
			this.txtCariId.TabIndex = 11;
			// 
			// btnGetCari
			// 
			this.btnGetCari.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnGetCari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGetCari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnGetCari.Location = new System.Drawing.Point(295, 38);
			this.btnGetCari.Name = "btnGetCari";
			this.btnGetCari.Size = new System.Drawing.Size(20, 20);
			this.btnGetCari.TabIndex = 2;
			this.btnGetCari.TabStop = false;
			this.btnGetCari.Text = "?";
			this.btnGetCari.UseVisualStyleBackColor = false;
			this.btnGetCari.Click += new System.EventHandler(this.btnGetCari_Click);
			// 
			// txtCariKodu
			// 
			this.txtCariKodu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCariKodu.Location = new System.Drawing.Point(25, 38);
			this.txtCariKodu.Name = "txtCariKodu";
			this.txtCariKodu.ReadOnly = true;
			this.txtCariKodu.Size = new System.Drawing.Size(51, 20);
			this.txtCariKodu.TabIndex = 0;
			// 
			// lblCariHesapAdi
			// 
			this.lblCariHesapAdi.Location = new System.Drawing.Point(22, 14);
			this.lblCariHesapAdi.Name = "lblCariHesapAdi";
			this.lblCariHesapAdi.Size = new System.Drawing.Size(125, 14);
			this.lblCariHesapAdi.TabIndex = 10;
			this.lblCariHesapAdi.Text = "Cari Hesap";
			this.lblCariHesapAdi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// txtCariAdi
			// 
			this.txtCariAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCariAdi.Location = new System.Drawing.Point(82, 38);
			this.txtCariAdi.Name = "txtCariAdi";
			this.txtCariAdi.Size = new System.Drawing.Size(213, 20);
			this.txtCariAdi.TabIndex = 1;
			// 
			// lblBelgeNo
			// 
			this.lblBelgeNo.Location = new System.Drawing.Point(22, 70);
			this.lblBelgeNo.Name = "lblBelgeNo";
			this.lblBelgeNo.Size = new System.Drawing.Size(100, 14);
			this.lblBelgeNo.TabIndex = 17;
			this.lblBelgeNo.Text = "Fatura No";
			this.lblBelgeNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// txtBelgeNo
			// 
			this.txtBelgeNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBelgeNo.Location = new System.Drawing.Point(25, 89);
			this.txtBelgeNo.Name = "txtBelgeNo";
			this.txtBelgeNo.Size = new System.Drawing.Size(117, 20);
			this.txtBelgeNo.TabIndex = 7;
			// 
			// lblBelgeTarihi
			// 
			this.lblBelgeTarihi.Location = new System.Drawing.Point(368, 70);
			this.lblBelgeTarihi.Name = "lblBelgeTarihi";
			this.lblBelgeTarihi.Size = new System.Drawing.Size(48, 14);
			this.lblBelgeTarihi.TabIndex = 16;
			this.lblBelgeTarihi.Text = "Tarih";
			this.lblBelgeTarihi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// dtBelgeTarihiBaslangic
			// 
			this.dtBelgeTarihiBaslangic.Checked = false;
			this.dtBelgeTarihiBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBelgeTarihiBaslangic.Location = new System.Drawing.Point(367, 89);
			this.dtBelgeTarihiBaslangic.Name = "dtBelgeTarihiBaslangic";
			this.dtBelgeTarihiBaslangic.ShowCheckBox = true;
			this.dtBelgeTarihiBaslangic.Size = new System.Drawing.Size(138, 20);
			this.dtBelgeTarihiBaslangic.TabIndex = 9;
			// 
			// dtBelgeTarihiBitis
			// 
			this.dtBelgeTarihiBitis.Checked = false;
			this.dtBelgeTarihiBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBelgeTarihiBitis.Location = new System.Drawing.Point(568, 89);
			this.dtBelgeTarihiBitis.Name = "dtBelgeTarihiBitis";
			this.dtBelgeTarihiBitis.ShowCheckBox = true;
			this.dtBelgeTarihiBitis.Size = new System.Drawing.Size(112, 20);
			this.dtBelgeTarihiBitis.TabIndex = 10;
			// 
			// btnSearch
			// 
			this.btnSearch.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnSearch.Location = new System.Drawing.Point(724, 38);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(92, 71);
			this.btnSearch.TabIndex = 11;
			this.btnSearch.TabStop = false;
			this.btnSearch.Text = "Ara";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// lblStokAdi
			// 
			this.lblStokAdi.Location = new System.Drawing.Point(368, 14);
			this.lblStokAdi.Name = "lblStokAdi";
			this.lblStokAdi.Size = new System.Drawing.Size(69, 14);
			this.lblStokAdi.TabIndex = 152;
			this.lblStokAdi.Text = "Adı";
			this.lblStokAdi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// btnGetStok
			// 
			this.btnGetStok.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnGetStok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGetStok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnGetStok.Location = new System.Drawing.Point(630, 38);
			this.btnGetStok.Name = "btnGetStok";
			this.btnGetStok.Size = new System.Drawing.Size(30, 20);
			this.btnGetStok.TabIndex = 5;
			this.btnGetStok.TabStop = false;
			this.btnGetStok.Text = "?";
			this.btnGetStok.UseVisualStyleBackColor = false;
			this.btnGetStok.Click += new System.EventHandler(this.btnGetStok_Click);
			// 
			// txtStokAdi
			// 
			this.txtStokAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStokAdi.Location = new System.Drawing.Point(367, 38);
			this.txtStokAdi.Name = "txtStokAdi";
			this.txtStokAdi.ReadOnly = true;
			this.txtStokAdi.Size = new System.Drawing.Size(263, 20);
			this.txtStokAdi.TabIndex = 4;
			// 
			// lblKodu
			// 
			this.lblKodu.Location = new System.Drawing.Point(460, 14);
			this.lblKodu.Name = "lblKodu";
			this.lblKodu.Size = new System.Drawing.Size(69, 14);
			this.lblKodu.TabIndex = 148;
			this.lblKodu.Text = "Kodu";
			this.lblKodu.Visible = false;
			this.lblKodu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// txtStokKodu
			// 
			this.txtStokKodu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStokKodu.Location = new System.Drawing.Point(367, 38);
			this.txtStokKodu.Name = "txtStokKodu";
			this.txtStokKodu.ReadOnly = true;
			this.txtStokKodu.Size = new System.Drawing.Size(69, 20);
			this.txtStokKodu.TabIndex = 149;
			// 
			// btnClearStok
			// 
			this.btnClearStok.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnClearStok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClearStok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnClearStok.Location = new System.Drawing.Point(660, 38);
			this.btnClearStok.Name = "btnClearStok";
			this.btnClearStok.Size = new System.Drawing.Size(20, 20);
			this.btnClearStok.TabIndex = 6;
			this.btnClearStok.TabStop = false;
			this.btnClearStok.Text = "-";
			this.btnClearStok.UseVisualStyleBackColor = false;
			this.btnClearStok.Click += new System.EventHandler(this.btnClearStok_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(414, 470);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 14);
			this.label1.TabIndex = 154;
			this.label1.Text = "Toplam Kdv";
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// txtTotKdv
			// 
			this.txtTotKdv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTotKdv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.txtTotKdv.Location = new System.Drawing.Point(417, 487);
			this.txtTotKdv.Name = "txtTotKdv";
			this.txtTotKdv.ReadOnly = true;
			this.txtTotKdv.Size = new System.Drawing.Size(80, 21);
			this.txtTotKdv.TabIndex = 13;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(527, 470);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 14);
			this.label2.TabIndex = 156;
			this.label2.Text = "Toplam Miktar";
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// txtTotAdet
			// 
			this.txtTotAdet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTotAdet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.txtTotAdet.Location = new System.Drawing.Point(530, 487);
			this.txtTotAdet.Name = "txtTotAdet";
			this.txtTotAdet.ReadOnly = true;
			this.txtTotAdet.Size = new System.Drawing.Size(80, 21);
			this.txtTotAdet.TabIndex = 14;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(630, 470);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(83, 14);
			this.label3.TabIndex = 158;
			this.label3.Text = "Toplam Tutar";
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// txtTotTutar
			// 
			this.txtTotTutar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTotTutar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.txtTotTutar.Location = new System.Drawing.Point(633, 487);
			this.txtTotTutar.Name = "txtTotTutar";
			this.txtTotTutar.ReadOnly = true;
			this.txtTotTutar.Size = new System.Drawing.Size(80, 21);
			this.txtTotTutar.TabIndex = 15;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(733, 470);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(83, 14);
			this.label4.TabIndex = 160;
			this.label4.Text = "Satır Sayısı";
			this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// txtTotSatir
			// 
			this.txtTotSatir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTotSatir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.txtTotSatir.Location = new System.Drawing.Point(736, 487);
			this.txtTotSatir.Name = "txtTotSatir";
			this.txtTotSatir.ReadOnly = true;
			this.txtTotSatir.Size = new System.Drawing.Size(80, 21);
			this.txtTotSatir.TabIndex = 16;
			// 
			// txtOzelKod
			// 
			this.txtOzelKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtOzelKod.Location = new System.Drawing.Point(224, 89);
			this.txtOzelKod.Name = "txtOzelKod";
			this.txtOzelKod.Size = new System.Drawing.Size(111, 20);
			this.txtOzelKod.TabIndex = 8;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(221, 70);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(74, 14);
			this.label27.TabIndex = 174;
			this.label27.Text = "Özel Kod";
			this.label27.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			// 
			// frmLogoSatisFaturasiS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(839, 520);
			this.Controls.Add(this.txtCariKodu);
			this.Controls.Add(this.txtOzelKod);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtTotSatir);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtTotTutar);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtTotAdet);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtTotKdv);
			this.Controls.Add(this.btnClearStok);
			this.Controls.Add(this.lblStokAdi);
			this.Controls.Add(this.btnGetStok);
			this.Controls.Add(this.txtStokAdi);
			this.Controls.Add(this.lblKodu);
			this.Controls.Add(this.txtStokKodu);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.dtBelgeTarihiBitis);
			this.Controls.Add(this.lblBelgeNo);
			this.Controls.Add(this.txtBelgeNo);
			this.Controls.Add(this.lblBelgeTarihi);
			this.Controls.Add(this.dtBelgeTarihiBaslangic);
			this.Controls.Add(this.btnClearCari);
			this.Controls.Add(this.txtCariId);
			this.Controls.Add(this.btnGetCari);
			this.Controls.Add(this.lblCariHesapAdi);
			this.Controls.Add(this.txtCariAdi);
			this.Controls.Add(this.lstSearch);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmLogoSatisFaturasiS";
			this.Text = "frmLogoSatisFaturasiS";
			this.Load += new System.EventHandler(this.frmLogoSatisFaturasiS_Load);
			this.Resize += new System.EventHandler(this.frmLogoSatisFaturasiS_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region frmSatisFaturasi_Load

		private void frmLogoSatisFaturasiS_Load(object sender, System.EventArgs e)
		{
			// Headers go first because every call to SetHeaders appends columns; running it more
			// than once would duplicate them.
			SetHeaders();
			SetInitials();			   
		}

		#endregion

		#region SetHeaders

		/// <summary>
		/// Initialize List Headers
		/// </summary>
		public void SetHeaders()
		{
			// Details view is needed for the columns and sub-items to show. The 15 columns added
			// here are what lstSearch_DoubleClick copies into Search.SearchResults.
			lstSearch.View = View.Details;
			lstSearch.Columns.Add("Idd", 50, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Fiş No", 100, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Fatura No", 100, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Tarih", 100, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Kdv", 100, HorizontalAlignment.Right);
            lstSearch.Columns.Add("Tutar", 100, HorizontalAlignment.Right);
            lstSearch.Columns.Add("Cari Kodu", 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add("Cari Adı", 100, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Ürün Kodu", 100, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Ürün Adı", 100, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Miktar", 100, HorizontalAlignment.Right);
            lstSearch.Columns.Add("Birim Fiyatı", 100, HorizontalAlignment.Right);
            lstSearch.Columns.Add("Kdv", 100, HorizontalAlignment.Right);
            lstSearch.Columns.Add("Toplam", 100, HorizontalAlignment.Right);
			lstSearch.Columns.Add("Özel Kod", 100, HorizontalAlignment.Left);

			lstSearch.FullRowSelect = true; 			
			lstSearch.CheckBoxes = false; 
			lstSearch.MultiSelect = false;
		}

		#endregion 

		#region SetDbHeaders

		/// <summary>
		/// Initialize List Headers
		/// </summary>
		public void SetDbHeaders(string[] colNames)
		{
		}

		#endregion

		#region SetInitials

		/// <summary>
		/// Initialize Headers
		/// </summary>
		public void SetInitials()
		{
			this.Text = "-Arama-";
		}

		#endregion

        #region SearchInfo

		/// <summary>
		/// Search Major IDs
		/// </summary>
		public void SearchInfo()
		{
            string strSqlComm = "";
            List<SqlParameter> sqlParams = new List<SqlParameter>();

            // TOP 100 caps the result. Each row is one invoice line, so the header fields
            // (LOGICALREF, FICHENO, INVNO, DATE_, totals) repeat for every line of the same
            // invoice.
            strSqlComm = "SELECT TOP 100 ";
			
            strSqlComm += " Toplam.LOGICALREF, Toplam.FICHENO, Toplam.INVNO, Toplam.DATE_, Toplam.TOTALDISCOUNTED, Toplam.TOTALVAT, Toplam.NETTOTAL, Toplam.CLIENTREF, Toplam.SPECODE";
            strSqlComm += ", Satir.STOCKREF AS UrunId, Satir.AMOUNT AS Miktar, Satir.PRPRICE AS BirimFiyat, Satir.VATAMNT AS KdvTutariSatir, Satir.TOTAL AS ToplamTutarSatir, Satir.USREF AS BirimId1, Satir.UOMREF AS BirimId2, Satir.VATAMNT AS KdvTutari";
            strSqlComm += ", Firma.CODE AS FirmaKodu, Firma.DEFINITION_ AS FirmaAdi";
            strSqlComm += ", Urun.CODE AS UrunKodu, Urun.NAME AS UrunAdi";
            strSqlComm += " FROM";
            strSqlComm += " " + TcpServerX.LogoFisToplam.TableName + " AS Toplam";
            strSqlComm += " ," + Logo.LogoFaturaSatir.TableName + " AS Satir";
            strSqlComm += " ," + TcpServerX.LogoCari.TableName + " AS Firma";
            strSqlComm += " ," + TcpServerX.LogoStok.TableName + " AS Urun";
            // "1=1" lets each optional filter below begin with AND, whether or not earlier filters
            // were added.
            strSqlComm += " WHERE 1=1 ";
            // Inner joins written as WHERE conditions. A line is dropped when its header, customer
            // or stock record has no match.
            strSqlComm += " AND Toplam.LOGICALREF = Satir.STFICHEREF";
            strSqlComm += " AND Toplam.CLIENTREF = Firma.LOGICALREF";
            strSqlComm += " AND Satir.STOCKREF = Urun.LOGICALREF";

            if (txtBelgeNo.Text.Trim().Length > 0)
            {
                // Prefix match: typing "A12" finds invoice numbers such as "A120" and "A12-7". The
                // value goes in as a parameter, not spliced into the SQL.
                strSqlComm += " AND Toplam.INVNO LIKE @BelgeNo + '%'";
                sqlParams.Add(new SqlParameter("@BelgeNo", txtBelgeNo.Text));
            }
            // Checked is true only when the picker's own checkbox is ticked; both pickers start
            // unticked. An unticked picker adds no date bound, so one or both ends of the range
            // can stay open.
            if (dtBelgeTarihiBaslangic.Checked)
            {
                strSqlComm += " AND Toplam.DATE_ >= @TarihBaslangic";
                sqlParams.Add(new SqlParameter("@TarihBaslangic", glblFunc.CDateToString(dtBelgeTarihiBaslangic.Text)));
            }
            if (dtBelgeTarihiBitis.Checked)
            {
                strSqlComm += " AND Toplam.DATE_ <= @TarihBitis";
                sqlParams.Add(new SqlParameter("@TarihBitis", glblFunc.CDateToString(dtBelgeTarihiBitis.Text)));
            }
            if (txtCariId.Text.Trim().Length > 0)
            {
                strSqlComm += " AND Toplam.CLIENTREF = @CariId";
                sqlParams.Add(new SqlParameter("@CariId", txtCariId.Text));
            }
            // The text here is compared with Satir.STOCKREF. GetStokList fills this box from the
            // first column of the stock picker's result, which its column list starts with
            // LOGICALREF.
            if (txtStokKodu.Text.Trim().Length > 0)
            {
                strSqlComm += " AND Satir.STOCKREF = @StokKodu";
                sqlParams.Add(new SqlParameter("@StokKodu", txtStokKodu.Text));
            }
            if (txtOzelKod.Text.Trim().Length > 0)
            {
                strSqlComm += " AND Toplam.SPECODE LIKE @OzelKod + '%'";
                sqlParams.Add(new SqlParameter("@OzelKod", txtOzelKod.Text));
            }


            SqlCommand cmdSqlComm = null;

            // Search.DB_NO chooses the connection. A value of 1 uses conDbMain, and anything else
            // uses conDbFirm.
            if (Search.DB_NO == 1)
                cmdSqlComm = new SqlCommand(strSqlComm, TcpServerX.glblDbMsSQL.conDbMain);
            else
                cmdSqlComm = new SqlCommand(strSqlComm, TcpServerX.glblDbMsSQL.conDbFirm);

            cmdSqlComm.Parameters.AddRange(sqlParams.ToArray());

            // The old rows are cleared only after the query has run, so if it throws, the list
            // keeps the previous results.
            SqlDataReader dtrMain = cmdSqlComm.ExecuteReader();

			lstSearch.Items.Clear();

			while (dtrMain.Read())
			{
                string DOCTYPE1 = "";
                DOCTYPE1 = dtrMain["CLIENTREF"].ToString();

                // The sub-items are added in the same order as the col* indexes. The first cell is
                // the header LOGICALREF, which lstSearch_DoubleClick later hands out as SiparisId.
                ListViewItem itmX = lstSearch.Items.Add(dtrMain["LOGICALREF"].ToString());
                itmX.SubItems.Add(dtrMain["FICHENO"].ToString());
                itmX.SubItems.Add(dtrMain["INVNO"].ToString());
                itmX.SubItems.Add(dtrMain["DATE_"].ToString());
                itmX.SubItems.Add(dtrMain["TOTALVAT"].ToString());
                itmX.SubItems.Add(dtrMain["NETTOTAL"].ToString());
                itmX.SubItems.Add(dtrMain["FirmaKodu"].ToString());
                itmX.SubItems.Add(dtrMain["FirmaAdi"].ToString());
                itmX.SubItems.Add(dtrMain["UrunKodu"].ToString());
                itmX.SubItems.Add(dtrMain["UrunAdi"].ToString());
                itmX.SubItems.Add(dtrMain["Miktar"].ToString());
                itmX.SubItems.Add(dtrMain["BirimFiyat"].ToString());
                itmX.SubItems.Add(dtrMain["KdvTutariSatir"].ToString());
                itmX.SubItems.Add(dtrMain["ToplamTutarSatir"].ToString());
                itmX.SubItems.Add(dtrMain["SPECODE"].ToString());
            }
			// The reader is closed before the totals are computed. GetTotals reads only the list
			// view, not the database.
			dtrMain.Close();

            // The footer totals are recomputed from what was just loaded, so they always reflect
            // the visible rows.
            GetTotals();
		}
		#endregion 

		#region ListViewKeyDown

		private void ListViewKeyDown(object sender, KeyEventArgs ex)
		{
			// KeyEventArgs.KeyCode
			switch (Convert.ToInt32(ex.KeyData))
			{
				// KeyData includes modifier bits, so only a plain Escape (27) or plain Enter (13)
				// matches. Shift+Enter, for example, produces a different value and is ignored.
				case 27:
					// escape
					this.Close();
					break;
				case 13:
					// enter
					lstSearch_DoubleClick(sender, ex);
					break;
			}

		}

		#endregion

		#region lstSearch_DoubleClick

		//===================================================================
		//****************************** Events *****************************
		//===================================================================
	
		private void lstSearch_DoubleClick(object sender, System.EventArgs e)
		{
			// With no selected row the handler does nothing and the form stays open.
			if (lstSearch.SelectedItems.Count == 0) return;

			// Get Chosen Values into the SearchReturnResults Array
			for (int i = 0; i < lstSearch.Columns.Count; i++)
				Search.SearchResults[i] = lstSearch.SelectedItems[0].SubItems[i].Text;


            // The selected row's header LOGICALREF is published through the static SiparisGenel
            // for whoever opened this form.
            SiparisGenel.SiparisId = lstSearch.SelectedItems[0].SubItems[0].Text;
            

            int num1 = Search.CalledFrom;
			// Flg is raised only when Search.CalledFrom is 90206, the value GetCariInfo and
			// GetStokList store before opening their pickers. In any other case the results are
			// copied but Flg stays unchanged.
			if (num1 != 90206)
			{
			}
			else
			{
				SiparisGenel.Flg = true;
			}

			this.Close();
		}

		#endregion

		#region frmprasi_Resize

		private void frmLogoSatisFaturasiS_Resize(object sender, System.EventArgs e)
		{
			// The list is resized only while the form is larger than 300 pixels in that direction.
			// For example, a width of 839 gives the list 809.
			if (this.Width > 300)
				lstSearch.Width = this.Width - 30;
			if (this.Height > 300)
				lstSearch.Height = this.Height - 80;
		}

		#endregion

		#region cmdSearch_Click

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			SearchInfo();
		}

		#endregion

		#region btnGetCari_Click

		/// <summary>
		/// At least one of code or name must be entered. Otherwise a message is shown and no picker
		/// opens.
		/// </summary>
		private void btnGetCari_Click(object sender, System.EventArgs e)
		{
			// Cari Listesi olustur
			if (txtCariKodu.Text.Length < 1 && txtCariAdi.Text.Length < 1)
			{
				MessageBox.Show("Cari Kodu veya Cari Adını Giriniz!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}

			GetCariInfo(txtCariKodu.Text, txtCariAdi.Text, "");
		}

		#endregion

		#region GetCariInfo

		/// <summary>
		/// Get current id's info
		/// </summary>
		private void GetCariInfo(string cariKodu, string cariAdi, string cariBarkod)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Clear current info
			glblSearch.ClearInfo();

			// Configures the shared static Search state that frmSearch reads. The order of Columns
			// decides the SearchResults indexes used after the dialog: 0 = LOGICALREF, 2 = CODE, 3
			// = DEFINITION_.
			Search.TableName = TcpServerX.LogoCari.TableName;
			Search.Columns = "LOGICALREF, CARDTYPE, CODE, DEFINITION_, ADDR1, ADDR2, CITY, COUNTRY, RECSTATUS, DISCRATE, PAYMENTREF";

			// Doubling single quotes keeps the literal intact: "O'Neil" becomes 'O''Neil%'. Both
			// code and name filters are prefix matches.
			if (cariKodu.Length > 0)
				Search.FilterString = " AND ( CODE  LIKE '" + cariKodu.Replace("'", "''") + "%')";

			if (cariAdi.Length > 0)
				Search.FilterString2 = " AND ( DEFINITION_  LIKE '" + cariAdi.Replace("'", "''") + "%')";

			if (cariBarkod.Length > 0)
				Search.FilterString3 = " AND ( CODE  = '" + cariBarkod.Replace("'", "''") + "')";
									  
			Search.CalledFrom = 90206;

			// Flg is reset before the dialog so that a stale true from an earlier pick is not read
			// as a new selection.
			SiparisGenel.Flg = false;

			var fcf = new frmSearch();
			fcf.ShowDialog();

			// All three customer boxes are emptied whatever happens. Closing the picker without a
			// choice therefore also clears any earlier customer filter.
			txtCariKodu.Text = "";
			txtCariAdi.Text = "";
			txtCariId.Text = "";

			if (SiparisGenel.Flg)
			{
				txtCariId.Text = Search.SearchResults[0];
				txtCariKodu.Text = Search.SearchResults[2];
				txtCariAdi.Text = Search.SearchResults[3];
			}

			Cursor.Current = Cursors.Default;
		}
		#endregion

		#region btnGetStok_Click

		private void btnGetStok_Click(object sender, System.EventArgs e)
		{
			GetStokList();
		}

		#endregion

		#region GetStokList

		/// <summary>
		/// Get current id's info
		/// </summary>
		private void GetStokList()
		{
			var strKodu = "";
			var strLogicalRef = "";
			var strAdi = "";

			// Clear current info
			glblSearch.ClearInfo();

			// Same picker protocol as GetCariInfo, with the stock table. Here the code filter is a
			// contains match ('%x%') while the name filter stays a prefix match. When both boxes
			// are empty, this method assigns no filter string.
			Search.TableName = TcpServerX.LogoStok.TableName;
			Search.Columns = "LOGICALREF, CODE, NAME, VAT, SELLVAT, RETURNVAT";

			if (txtStokKodu.Text.Length > 0)
				Search.FilterString = " AND ( CODE  LIKE '%" + txtStokKodu.Text.Replace("'", "''") + "%')";

			if (txtStokAdi.Text.Length > 0)
				Search.FilterString2 = " AND ( NAME  LIKE '" + txtStokAdi.Text.Replace("'", "''") + "%')";

			Search.CalledFrom = 90206;

			SiparisGenel.Flg = false;

			var fcf = new frmSearch();
			fcf.ShowDialog();

			// Without a selection the stock boxes keep their previous values, unlike the customer
			// boxes in GetCariInfo.
			if (SiparisGenel.Flg)
			{
				strKodu = Search.SearchResults[0];
				strLogicalRef = Search.SearchResults[1];
				strAdi = Search.SearchResults[2];

				txtStokKodu.Text = Search.SearchResults[0];
				txtStokAdi.Text = Search.SearchResults[2];
			}
		}
		#endregion

		#region btnClearCari_Click

		/// <summary>
		/// Emptying txtCariId removes the customer condition from the next SearchInfo query, since
		/// that filter is added only when the box holds text.
		/// </summary>
		private void btnClearCari_Click(object sender, System.EventArgs e)
		{
			txtCariId.Text = "";
			txtCariKodu.Text = "";
			txtCariAdi.Text = "";
		}

		#endregion

		#region btnClearStok_Click

		private void btnClearStok_Click(object sender, System.EventArgs e)
		{
			// Emptying txtStokKodu removes the stock condition from the next search.
			txtStokKodu.Text = "";
			txtStokAdi.Text = "";
		}
		#endregion

		#region GetTotals

		/// <summary>
		/// Sums line VAT, line total and quantity over every row currently in the list. Blank cells
		/// count as 0, and cells are parsed with ConvertStringToDouble using 0 as the fallback.
		/// </summary>
		private void GetTotals()
		{
			double totMiktar = 0;
			double totToplamTutarSatir = 0;
			double totKdvTutariSatir = 0;
			double totKdv = 0;
			double totAdet = 0;
			double totTutar = 0;
			double totSatir = 0;

			var txtToplamKdv = txtTotKdv;
			var txtToplamAdet = txtTotAdet;
			var txtToplamTutar = txtTotTutar;
			var txtSatir = txtTotSatir;
			txtToplamTutar.Text = "";
			txtToplamAdet.Text = "";
			txtToplamKdv.Text = "";
			txtSatir.Text = "";
			string strKdvTutariSatir;
			string strToplamTutarSatir;
			string strMiktar;
			for (var i = 0; i < this.lstSearch.Items.Count; i++)
			{
				double z3;

				// The per-row values are reset to 0 each pass. A blank cell then adds nothing
				// instead of repeating the previous row's value.
				totKdvTutariSatir = z3 = 0;
				totToplamTutarSatir = z3;
				totMiktar = z3;
				strKdvTutariSatir = this.lstSearch.Items[i].SubItems[colKdvTutariSatir].Text;
				strToplamTutarSatir = this.lstSearch.Items[i].SubItems[colToplamTutarSatir].Text;
				strMiktar = this.lstSearch.Items[i].SubItems[colMiktar].Text;

				if (strKdvTutariSatir.Trim().Length > 0)
				{
					totKdvTutariSatir = glblFunc.ConvertStringToDouble(strKdvTutariSatir, 0);
				}

				if (strToplamTutarSatir.Trim().Length > 0)
				{
					totToplamTutarSatir = glblFunc.ConvertStringToDouble(strToplamTutarSatir, 0);
				}

				if (strMiktar.Trim().Length > 0)
				{
					totMiktar = glblFunc.ConvertStringToDouble(strMiktar, 0);
				}

				// Worked example: two rows with Miktar 2 and 3, KdvTutariSatir 3.6 and 5.4, and
				// ToplamTutarSatir 20 and 30 give totAdet 5, totKdv 9 and totTutar 50.
				totTutar += totToplamTutarSatir;
				totKdv += totKdvTutariSatir;
				totAdet += totMiktar;
				// The row count is taken from the list itself. With no rows the loop never runs,
				// so the row count stays 0.
				totSatir = lstSearch.Items.Count;
			}

			// The sums are shown with two decimals, for example 9 becomes "9.00". With an empty
			// list all three sum boxes show "0.00" and the row count shows "0".
			txtTotKdv.Text = totKdv.ToString("0.00");
			txtTotAdet.Text = totAdet.ToString("0.00");
			txtTotTutar.Text = totTutar.ToString("0.00");
			txtTotSatir.Text = totSatir.ToString("0");
		}
		#endregion

	}
	#endregion





}
