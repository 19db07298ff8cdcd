/*
 * Edits one fee-tariff record in a Windows Forms dialog, exchanging every value with the rest of
 * the program through static members of UcretTarifesi rather than through parameters. Saving runs
 * in a fixed order: glblUcretTarifesi.ClearInfo, then LoadInfo copies the controls into the
 * statics, then SaveInfo or UpdateInfo persists them. Loading runs the other way, with GetInfo
 * filling the statics and SetInfo copying them onto the controls. Both lookup dialogs use the same
 * handshake: set a CalledFrom2 code, reset UcretTarifesi.Flg, show the dialog modally, and read
 * the chosen values only if Flg is true afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TcpServerX
{
	public class frmUcretTarifesi : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnNew;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripButton btnSearch;
		private System.Windows.Forms.Label lblBirimId;
		private System.Windows.Forms.TextBox txtBirimId;
		private System.Windows.Forms.TextBox txtBirimIdAdi;
		private System.Windows.Forms.Button btnGetBirimId;
		private System.Windows.Forms.Button btnClearBirimId;
		private System.Windows.Forms.Label lblMiktarBaslangic;
		private System.Windows.Forms.TextBox txtMiktarBaslangic;
		private System.Windows.Forms.Label lblMiktarBitis;
		private System.Windows.Forms.TextBox txtMiktarBitis;
		private System.Windows.Forms.Label lblKosul1;
		private System.Windows.Forms.TextBox txtKosul1;
		private System.Windows.Forms.Label lblKosul2;
		private System.Windows.Forms.TextBox txtKosul2;
		private System.Windows.Forms.Label lblKosul3;
		private System.Windows.Forms.TextBox txtKosul3;
		private System.Windows.Forms.Label lblKosul4;
		private System.Windows.Forms.TextBox txtKosul4;
		private System.Windows.Forms.Label lblKosul5;
		private System.Windows.Forms.TextBox txtKosul5;
		private System.Windows.Forms.Label lblKosul6;
		private System.Windows.Forms.TextBox txtKosul6;
		private System.Windows.Forms.Label lblFiyat;
		private System.Windows.Forms.TextBox txtFiyat;
		private System.Windows.Forms.Label lblBirimBasiEklenecekFiyat;
		private System.Windows.Forms.TextBox txtBirimBasiEklenecekFiyat;
		private System.Windows.Forms.Label lblBaslangicTarihi;
		private System.Windows.Forms.DateTimePicker dtBaslangicTarihi;
		private System.Windows.Forms.Label lblBitisTarihi;
		private System.Windows.Forms.DateTimePicker dtBitisTarihi;
		private System.Windows.Forms.Label lblEk1;
		private System.Windows.Forms.TextBox txtEk1;
		private System.Windows.Forms.Label lblEk2;
		private System.Windows.Forms.TextBox txtEk2;
		private System.Windows.Forms.Label lblEk3;
		private System.Windows.Forms.TextBox txtEk3;
		private System.Windows.Forms.Label lblEk4;
		private System.Windows.Forms.TextBox txtEk4;
		private System.Windows.Forms.Label lblEk5;
		private System.Windows.Forms.TextBox txtEk5;
		private System.Windows.Forms.Label lblEk6;
		private System.Windows.Forms.TextBox txtEk6;
		private System.Windows.Forms.Label lblIdd;
		private System.Windows.Forms.TextBox txtIdd;
		private int rowNo=-1;
		private System.ComponentModel.IContainer components = null;

		public frmUcretTarifesi()
		{
			InitializeComponent();
		}

		private void Form_Load(object sender, System.EventArgs e)
		{
			SetInitials();
		}

		/// <summary>
		/// Sees keys typed into any child control only because SetInitials turns on KeyPreview. The
		/// toolbar handlers are called directly, since KeyEventArgs is an EventArgs, so shortcuts
		/// and buttons share one code path. F5 and F7 to F9 are matched but do nothing.
		/// </summary>
		private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyValue)
			{
				case 113://f2
					btnNew_Click(sender,e);
					break;
				case 114://f3
					btnSearch_Click(sender,e);
					break;
				case 115://f4
					btnSave_Click(sender,e);
					break;
				case 117://f6
					btnDelete_Click(sender,e);
					break;
				case 27:
					Close();
					break;
				case 121://f10
					CallForms(sender,e);
					break;
				case 116://f5
					break;
				case 118://f7
					break;
				case 119://f8
					break;
				case 120://f9
					break;

			}

		}

		private void Form_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// KeyPreview must be set before the user types, or Form_KeyDown never sees keys aimed at
		/// text boxes. The caption set here is replaced at once by SetIcerik.
		/// </summary>
		private void SetInitials()
		{
		  	KeyPreview=true;
		  	this.Text = "Ücret Tarifesi - PTT";
		  	SetIcerik();

		}

		/// <summary>
		/// F10 opens the unit lookup only when one of the two unit boxes has focus. With focus
		/// anywhere else the key has no effect.
		/// </summary>
		private void CallForms(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		  	bool _Flg = true;
		  	
				        	
			if (this.txtBirimId.Focused || this.txtBirimIdAdi.Focused)
		  	{
		  		btnGetBirimId_Click(sender,e);
		  	}

		}

		/// <summary>
		/// Flg is reset before the dialog opens so a true left over from an earlier lookup cannot
		/// copy stale Birim values. Both the id and the name are copied only when Flg is true after
		/// the dialog closes.
		/// </summary>
		private void btnGetBirimId_Click(object sender, System.EventArgs e)
	  	{
			Birim.CalledFrom2 = 1710;
			UcretTarifesi.Flg=false;
			frmBirimS Fs = new frmBirimS();
			Fs.ShowDialog();
			if (UcretTarifesi.Flg)
			{
				txtBirimId.Text = Birim.Idd;
				txtBirimIdAdi.Text = Birim.Adi;
			}
	  	}

		/// <summary>
		/// The unit boxes are read-only, so this button and the lookup are the only ways their
		/// contents change.
		/// </summary>
		private void btnClearBirimId_Click(object sender, System.EventArgs e)
	  	{
			txtBirimId.Text = "";
			txtBirimIdAdi.Text = "";
	  	}

		/// <summary>
		/// ClearForm empties txtIdd, which sends the next save down the insert path in
		/// btnSave_Click.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			ClearForm();
			QnSy.glblFunc.SetButtonStatus(5,btnNew,btnSave,btnDelete,btnSearch);
			this.txtBirimId.Focus();
		}

		/// <summary>
		/// ClearInfo resets the shared record before LoadInfo overwrites its fields from the
		/// controls.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			glblUcretTarifesi.ClearInfo();
			LoadInfo();

			// A non-empty txtIdd means the record came from a search or an earlier save, so it is
			// updated. An empty one inserts a new record and writes the new Idd back. A second
			// click on Save then updates instead of inserting a duplicate.
			if (txtIdd.Text.Length > 0)
			{
				if (glblUcretTarifesi.UpdateInfo())
					MessageBox.Show("KAYIT YAPILDI");
				else
					MessageBox.Show(UcretTarifesi.ERROR_HOLDER);
			}
			else
			{
				if (glblUcretTarifesi.SaveInfo())
				{
					MessageBox.Show("KAYIT YAPILDI");
					this.txtIdd.Text = UcretTarifesi.Idd;
				}
				else
					MessageBox.Show(UcretTarifesi.ERROR_HOLDER);
			}

			// The button state is set the same way whether the save succeeded or not.
			QnSy.glblFunc.SetButtonStatus(2,btnNew,btnSave,btnDelete,btnSearch);
		}

		/// <summary>
		/// Needs an Idd and a Yes answer. The form is cleared and a message shown only when
		/// DeleteInfo returns true; otherwise nothing is shown.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (txtIdd.Text.Length > 0)
			{
				if (MessageBox.Show("Silmek istediğinizden emin misiniz?","Kayıt Silinecek...",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
			    	if (glblUcretTarifesi.DeleteInfo(txtIdd.Text))
					{
						ClearForm();
						MessageBox.Show("Kayıt Silindi");
					}
			}

		}

		/// <summary>
		/// GetInfo must run before SetInfo, because SetInfo only copies whatever the static
		/// UcretTarifesi fields hold at that moment.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			UcretTarifesi.CalledFrom2 = 1710;
			UcretTarifesi.Flg = false;
			frmUcretTarifesiS Fs = new frmUcretTarifesiS();
			Fs.ShowDialog();
			if (UcretTarifesi.Flg)
			{
				this.txtIdd.Text = UcretTarifesi.Idd;
				glblUcretTarifesi.GetInfo(txtIdd.Text);
				SetInfo();
			}
		}

		/// <summary>
		/// Clearing txtIdd also switches the next save from update to insert.
		/// </summary>
		private void ClearForm()
		{
			this.txtIdd.Text = "";
			this.txtBirimId.Text = "";
			this.txtBirimIdAdi.Text = "";
			this.txtMiktarBaslangic.Text = "";
			this.txtMiktarBitis.Text = "";
			this.txtKosul1.Text = "";
			this.txtKosul2.Text = "";
			this.txtKosul3.Text = "";
			this.txtKosul4.Text = "";
			this.txtKosul5.Text = "";
			this.txtKosul6.Text = "";
			this.txtFiyat.Text = "";
			this.txtBirimBasiEklenecekFiyat.Text = "";
			this.dtBaslangicTarihi.Text = "";
			this.dtBitisTarihi.Text = "";
			this.txtEk1.Text = "";
			this.txtEk2.Text = "";
			this.txtEk3.Text = "";
			this.txtEk4.Text = "";
			this.txtEk5.Text = "";
			this.txtEk6.Text = "";

		}

		/// <summary>
		/// Captions come from IcerikUcretTarifesi. The Ek5 and Ek6 labels take the EkKosul and
		/// EkKosulUcreti captions, matching how LoadInfo and SetInfo map txtEk5 and txtEk6.
		/// </summary>
		private void SetIcerik()
		{
			this.Text = IcerikUcretTarifesi.UcretTarifesiTitle;

			this.lblBirimId.Text = IcerikUcretTarifesi.BirimId;
			this.lblMiktarBaslangic.Text = IcerikUcretTarifesi.MiktarBaslangic;
			this.lblMiktarBitis.Text = IcerikUcretTarifesi.MiktarBitis;
			this.lblKosul1.Text = IcerikUcretTarifesi.Kosul1;
			this.lblKosul2.Text = IcerikUcretTarifesi.Kosul2;
			this.lblKosul3.Text = IcerikUcretTarifesi.Kosul3;
			this.lblKosul4.Text = IcerikUcretTarifesi.Kosul4;
			this.lblKosul5.Text = IcerikUcretTarifesi.Kosul5;
			this.lblKosul6.Text = IcerikUcretTarifesi.Kosul6;
			this.lblFiyat.Text = IcerikUcretTarifesi.Fiyat;
			this.lblBirimBasiEklenecekFiyat.Text = IcerikUcretTarifesi.BirimBasiEklenecekFiyat;
			this.lblBaslangicTarihi.Text = IcerikUcretTarifesi.BaslangicTarihi;
			this.lblBitisTarihi.Text = IcerikUcretTarifesi.BitisTarihi;
			this.lblEk1.Text = IcerikUcretTarifesi.Ek1;
			this.lblEk2.Text = IcerikUcretTarifesi.Ek2;
			this.lblEk3.Text = IcerikUcretTarifesi.Ek3;
			this.lblEk4.Text = IcerikUcretTarifesi.Ek4;
			this.lblEk5.Text = IcerikUcretTarifesi.EkKosul;
			this.lblEk6.Text = IcerikUcretTarifesi.EkKosulUcreti;
		}

		/// <summary>
		/// Only the two price fields get a default: a blank txtFiyat becomes "0", while text such
		/// as "12,5" passes through unchanged. Every other field, including the quantity bounds, is
		/// copied as typed. Dates are converted from the picker's displayed text with
		/// CDateToString.
		/// </summary>
		private void LoadInfo()
		{
			UcretTarifesi.BirimId = this.txtBirimId.Text;
			UcretTarifesi.MiktarBaslangic = this.txtMiktarBaslangic.Text;
			UcretTarifesi.MiktarBitis = this.txtMiktarBitis.Text;
			UcretTarifesi.Kosul1 = this.txtKosul1.Text;
			UcretTarifesi.Kosul2 = this.txtKosul2.Text;
			UcretTarifesi.Kosul3 = this.txtKosul3.Text;
			UcretTarifesi.Kosul4 = this.txtKosul4.Text;
			UcretTarifesi.Kosul5 = this.txtKosul5.Text;
			UcretTarifesi.Kosul6 = this.txtKosul6.Text;
			if (this.txtFiyat.Text.Length < 1)
				UcretTarifesi.Fiyat = "0";
			else
				UcretTarifesi.Fiyat = this.txtFiyat.Text;
			if (this.txtBirimBasiEklenecekFiyat.Text.Length < 1)
				UcretTarifesi.BirimBasiEklenecekFiyat = "0";
			else
				UcretTarifesi.BirimBasiEklenecekFiyat = this.txtBirimBasiEklenecekFiyat.Text;
			UcretTarifesi.BaslangicTarihi = QnSy.glblFunc.CDateToString(this.dtBaslangicTarihi.Text);
			UcretTarifesi.BitisTarihi = QnSy.glblFunc.CDateToString(this.dtBitisTarihi.Text);
			UcretTarifesi.Ek1 = this.txtEk1.Text;
			UcretTarifesi.Ek2 = this.txtEk2.Text;
			UcretTarifesi.Ek3 = this.txtEk3.Text;
			UcretTarifesi.Ek4 = this.txtEk4.Text;
			UcretTarifesi.EkKosul = this.txtEk5.Text;
			UcretTarifesi.EkKosulUcreti = this.txtEk6.Text;


		}

		/// <summary>
		/// Reverse of LoadInfo, field by field. Only txtBirimId is refilled here; txtBirimIdAdi is
		/// left as it was.
		/// </summary>
		private void SetInfo()
		{
			this.txtBirimId.Text = UcretTarifesi.BirimId;
			this.txtMiktarBaslangic.Text = UcretTarifesi.MiktarBaslangic;
			this.txtMiktarBitis.Text = UcretTarifesi.MiktarBitis;
			this.txtKosul1.Text = UcretTarifesi.Kosul1;
			this.txtKosul2.Text = UcretTarifesi.Kosul2;
			this.txtKosul3.Text = UcretTarifesi.Kosul3;
			this.txtKosul4.Text = UcretTarifesi.Kosul4;
			this.txtKosul5.Text = UcretTarifesi.Kosul5;
			this.txtKosul6.Text = UcretTarifesi.Kosul6;
			this.txtFiyat.Text = UcretTarifesi.Fiyat;
			this.txtBirimBasiEklenecekFiyat.Text = UcretTarifesi.BirimBasiEklenecekFiyat;
			// CDateToStringTR converts the stored date back into the form the picker's Text
			// accepts, the counterpart of CDateToString in LoadInfo.
			this.dtBaslangicTarihi.Text = QnSy.glblFunc.CDateToStringTR(UcretTarifesi.BaslangicTarihi);
			this.dtBitisTarihi.Text = QnSy.glblFunc.CDateToStringTR(UcretTarifesi.BitisTarihi);
			this.txtEk1.Text = UcretTarifesi.Ek1;
			this.txtEk2.Text = UcretTarifesi.Ek2;
			this.txtEk3.Text = UcretTarifesi.Ek3;
			this.txtEk4.Text = UcretTarifesi.Ek4;
			this.txtEk5.Text = UcretTarifesi.EkKosul;
			this.txtEk6.Text = UcretTarifesi.EkKosulUcreti;


		}
		
        /// <summary>
        /// Only the designer's components container is disposed here. The controls themselves are
        /// released by base.Dispose through the Controls collection.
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

		#region Codes written by Visual Studio .Net Designer
		/// <summary>
		/// The unit boxes and txtIdd are read-only, so their values arrive only through the lookup,
		/// a search or a save. Ek1 to Ek6 and their labels are hidden, yet LoadInfo and SetInfo
		/// still read and write them. Both date pickers show a check box and start unchecked.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblBirimId = new System.Windows.Forms.Label();
			this.txtBirimId = new System.Windows.Forms.TextBox();
			this.txtBirimIdAdi = new System.Windows.Forms.TextBox();
			this.btnGetBirimId = new System.Windows.Forms.Button();
			this.btnClearBirimId = new System.Windows.Forms.Button();
			this.lblMiktarBaslangic = new System.Windows.Forms.Label();
			this.txtMiktarBaslangic = new System.Windows.Forms.TextBox();
			this.lblMiktarBitis = new System.Windows.Forms.Label();
			this.txtMiktarBitis = new System.Windows.Forms.TextBox();
			this.lblKosul1 = new System.Windows.Forms.Label();
			this.txtKosul1 = new System.Windows.Forms.TextBox();
			this.lblKosul2 = new System.Windows.Forms.Label();
			this.txtKosul2 = new System.Windows.Forms.TextBox();
			this.lblKosul3 = new System.Windows.Forms.Label();
			this.txtKosul3 = new System.Windows.Forms.TextBox();
			this.lblKosul4 = new System.Windows.Forms.Label();
			this.txtKosul4 = new System.Windows.Forms.TextBox();
			this.lblKosul5 = new System.Windows.Forms.Label();
			this.txtKosul5 = new System.Windows.Forms.TextBox();
			this.lblKosul6 = new System.Windows.Forms.Label();
			this.txtKosul6 = new System.Windows.Forms.TextBox();
			this.lblFiyat = new System.Windows.Forms.Label();
			this.txtFiyat = new System.Windows.Forms.TextBox();
			this.lblBirimBasiEklenecekFiyat = new System.Windows.Forms.Label();
			this.txtBirimBasiEklenecekFiyat = new System.Windows.Forms.TextBox();
			this.lblBaslangicTarihi = new System.Windows.Forms.Label();
			this.dtBaslangicTarihi = new System.Windows.Forms.DateTimePicker();
			this.lblBitisTarihi = new System.Windows.Forms.Label();
			this.dtBitisTarihi = new System.Windows.Forms.DateTimePicker();
			this.lblEk1 = new System.Windows.Forms.Label();
			this.txtEk1 = new System.Windows.Forms.TextBox();
			this.lblEk2 = new System.Windows.Forms.Label();
			this.txtEk2 = new System.Windows.Forms.TextBox();
			this.lblEk3 = new System.Windows.Forms.Label();
			this.txtEk3 = new System.Windows.Forms.TextBox();
			this.lblEk4 = new System.Windows.Forms.Label();
			this.txtEk4 = new System.Windows.Forms.TextBox();
			this.lblEk5 = new System.Windows.Forms.Label();
			this.txtEk5 = new System.Windows.Forms.TextBox();
			this.lblEk6 = new System.Windows.Forms.Label();
			this.txtEk6 = new System.Windows.Forms.TextBox();
			this.lblIdd = new System.Windows.Forms.Label();
			this.txtIdd = new System.Windows.Forms.TextBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnNew = new System.Windows.Forms.ToolStripButton();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			this.lblBirimId.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblBirimId.Location = new System.Drawing.Point(12, 40);
			this.lblBirimId.Name = "lblBirimId";
			this.lblBirimId.Size = new System.Drawing.Size(100, 14);
			this.lblBirimId.TabIndex = 0;
			this.lblBirimId.Text = "Birim Id :";
			this.txtBirimId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBirimId.Location = new System.Drawing.Point(118, 40);
			this.txtBirimId.Name = "txtBirimId";
			this.txtBirimId.ReadOnly = true;
			this.txtBirimId.Size = new System.Drawing.Size(23, 20);
			this.txtBirimId.TabIndex = 0;
			this.txtBirimId.TabStop = false;
			this.txtBirimIdAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBirimIdAdi.Location = new System.Drawing.Point(141, 40);
			this.txtBirimIdAdi.Name = "txtBirimIdAdi";
			this.txtBirimIdAdi.ReadOnly = true;
			this.txtBirimIdAdi.Size = new System.Drawing.Size(109, 20);
			this.txtBirimIdAdi.TabIndex = 0;
			this.txtBirimIdAdi.TabStop = false;
			this.btnGetBirimId.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnGetBirimId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGetBirimId.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.btnGetBirimId.Location = new System.Drawing.Point(250, 40);
			this.btnGetBirimId.Name = "btnGetBirimId";
			this.btnGetBirimId.Size = new System.Drawing.Size(30, 20);
			this.btnGetBirimId.TabIndex = 0;
			this.btnGetBirimId.TabStop = false;
			this.btnGetBirimId.Text = "?";
			this.btnGetBirimId.UseVisualStyleBackColor = false;
			this.btnGetBirimId.Click += new System.EventHandler(this.btnGetBirimId_Click);
			this.btnClearBirimId.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnClearBirimId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClearBirimId.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.btnClearBirimId.Location = new System.Drawing.Point(281, 40);
			this.btnClearBirimId.Name = "btnClearBirimId";
			this.btnClearBirimId.Size = new System.Drawing.Size(30, 20);
			this.btnClearBirimId.TabIndex = 0;
			this.btnClearBirimId.TabStop = false;
			this.btnClearBirimId.Text = "-";
			this.btnClearBirimId.UseVisualStyleBackColor = false;
			this.btnClearBirimId.Click += new System.EventHandler(this.btnClearBirimId_Click);
			this.lblMiktarBaslangic.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblMiktarBaslangic.Location = new System.Drawing.Point(340, 94);
			this.lblMiktarBaslangic.Name = "lblMiktarBaslangic";
			this.lblMiktarBaslangic.Size = new System.Drawing.Size(100, 14);
			this.lblMiktarBaslangic.TabIndex = 0;
			this.lblMiktarBaslangic.Text = "Miktar Başlangıç :";
			this.txtMiktarBaslangic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMiktarBaslangic.Location = new System.Drawing.Point(446, 93);
			this.txtMiktarBaslangic.Name = "txtMiktarBaslangic";
			this.txtMiktarBaslangic.Size = new System.Drawing.Size(132, 20);
			this.txtMiktarBaslangic.TabIndex = 0;
			this.lblMiktarBitis.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblMiktarBitis.Location = new System.Drawing.Point(340, 120);
			this.lblMiktarBitis.Name = "lblMiktarBitis";
			this.lblMiktarBitis.Size = new System.Drawing.Size(100, 14);
			this.lblMiktarBitis.TabIndex = 0;
			this.lblMiktarBitis.Text = "Miktar Bitiş :";
			this.txtMiktarBitis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMiktarBitis.Location = new System.Drawing.Point(446, 119);
			this.txtMiktarBitis.Name = "txtMiktarBitis";
			this.txtMiktarBitis.Size = new System.Drawing.Size(132, 20);
			this.txtMiktarBitis.TabIndex = 0;
			this.lblKosul1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblKosul1.Location = new System.Drawing.Point(12, 66);
			this.lblKosul1.Name = "lblKosul1";
			this.lblKosul1.Size = new System.Drawing.Size(100, 14);
			this.lblKosul1.TabIndex = 0;
			this.lblKosul1.Text = "Koşul 1 :";
			this.txtKosul1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKosul1.Location = new System.Drawing.Point(118, 66);
			this.txtKosul1.Name = "txtKosul1";
			this.txtKosul1.Size = new System.Drawing.Size(132, 20);
			this.txtKosul1.TabIndex = 0;
			this.lblKosul2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblKosul2.Location = new System.Drawing.Point(12, 92);
			this.lblKosul2.Name = "lblKosul2";
			this.lblKosul2.Size = new System.Drawing.Size(100, 14);
			this.lblKosul2.TabIndex = 0;
			this.lblKosul2.Text = "Koşul 2 :";
			this.txtKosul2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKosul2.Location = new System.Drawing.Point(118, 92);
			this.txtKosul2.Name = "txtKosul2";
			this.txtKosul2.Size = new System.Drawing.Size(132, 20);
			this.txtKosul2.TabIndex = 0;
			this.lblKosul3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblKosul3.Location = new System.Drawing.Point(12, 118);
			this.lblKosul3.Name = "lblKosul3";
			this.lblKosul3.Size = new System.Drawing.Size(100, 14);
			this.lblKosul3.TabIndex = 0;
			this.lblKosul3.Text = "Koşul 3 :";
			this.txtKosul3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKosul3.Location = new System.Drawing.Point(118, 118);
			this.txtKosul3.Name = "txtKosul3";
			this.txtKosul3.Size = new System.Drawing.Size(132, 20);
			this.txtKosul3.TabIndex = 0;
			this.lblKosul4.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblKosul4.Location = new System.Drawing.Point(12, 144);
			this.lblKosul4.Name = "lblKosul4";
			this.lblKosul4.Size = new System.Drawing.Size(100, 14);
			this.lblKosul4.TabIndex = 0;
			this.lblKosul4.Text = "Koşul 4 :";
			this.txtKosul4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKosul4.Location = new System.Drawing.Point(118, 144);
			this.txtKosul4.Name = "txtKosul4";
			this.txtKosul4.Size = new System.Drawing.Size(132, 20);
			this.txtKosul4.TabIndex = 0;
			this.lblKosul5.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblKosul5.Location = new System.Drawing.Point(12, 170);
			this.lblKosul5.Name = "lblKosul5";
			this.lblKosul5.Size = new System.Drawing.Size(100, 14);
			this.lblKosul5.TabIndex = 0;
			this.lblKosul5.Text = "Koşul 5 :";
			this.txtKosul5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKosul5.Location = new System.Drawing.Point(118, 170);
			this.txtKosul5.Name = "txtKosul5";
			this.txtKosul5.Size = new System.Drawing.Size(132, 20);
			this.txtKosul5.TabIndex = 0;
			this.lblKosul6.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblKosul6.Location = new System.Drawing.Point(12, 196);
			this.lblKosul6.Name = "lblKosul6";
			this.lblKosul6.Size = new System.Drawing.Size(100, 14);
			this.lblKosul6.TabIndex = 0;
			this.lblKosul6.Text = "Koşul 6 :";
			this.txtKosul6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKosul6.Location = new System.Drawing.Point(118, 196);
			this.txtKosul6.Name = "txtKosul6";
			this.txtKosul6.Size = new System.Drawing.Size(132, 20);
			this.txtKosul6.TabIndex = 0;
			this.lblFiyat.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblFiyat.Location = new System.Drawing.Point(340, 41);
			this.lblFiyat.Name = "lblFiyat";
			this.lblFiyat.Size = new System.Drawing.Size(100, 14);
			this.lblFiyat.TabIndex = 0;
			this.lblFiyat.Text = "Fiyat :";
			this.txtFiyat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFiyat.Location = new System.Drawing.Point(446, 41);
			this.txtFiyat.Name = "txtFiyat";
			this.txtFiyat.Size = new System.Drawing.Size(132, 20);
			this.txtFiyat.TabIndex = 0;
			this.lblBirimBasiEklenecekFiyat.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblBirimBasiEklenecekFiyat.Location = new System.Drawing.Point(340, 67);
			this.lblBirimBasiEklenecekFiyat.Name = "lblBirimBasiEklenecekFiyat";
			this.lblBirimBasiEklenecekFiyat.Size = new System.Drawing.Size(100, 14);
			this.lblBirimBasiEklenecekFiyat.TabIndex = 0;
			this.lblBirimBasiEklenecekFiyat.Text = "Birim Başı Eklenecek Fiyat :";
			this.txtBirimBasiEklenecekFiyat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBirimBasiEklenecekFiyat.Location = new System.Drawing.Point(446, 67);
			this.txtBirimBasiEklenecekFiyat.Name = "txtBirimBasiEklenecekFiyat";
			this.txtBirimBasiEklenecekFiyat.Size = new System.Drawing.Size(132, 20);
			this.txtBirimBasiEklenecekFiyat.TabIndex = 0;
			this.lblBaslangicTarihi.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblBaslangicTarihi.Location = new System.Drawing.Point(12, 222);
			this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
			this.lblBaslangicTarihi.Size = new System.Drawing.Size(100, 14);
			this.lblBaslangicTarihi.TabIndex = 0;
			this.lblBaslangicTarihi.Text = "Başlangıç Tarihi :";
			this.dtBaslangicTarihi.Checked = false;
			this.dtBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBaslangicTarihi.Location = new System.Drawing.Point(118, 222);
			this.dtBaslangicTarihi.Name = "dtBaslangicTarihi";
			this.dtBaslangicTarihi.ShowCheckBox = true;
			this.dtBaslangicTarihi.Size = new System.Drawing.Size(132, 20);
			this.dtBaslangicTarihi.TabIndex = 0;
			this.lblBitisTarihi.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblBitisTarihi.Location = new System.Drawing.Point(12, 248);
			this.lblBitisTarihi.Name = "lblBitisTarihi";
			this.lblBitisTarihi.Size = new System.Drawing.Size(100, 14);
			this.lblBitisTarihi.TabIndex = 0;
			this.lblBitisTarihi.Text = "Bitiş Tarihi :";
			this.dtBitisTarihi.Checked = false;
			this.dtBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBitisTarihi.Location = new System.Drawing.Point(118, 248);
			this.dtBitisTarihi.Name = "dtBitisTarihi";
			this.dtBitisTarihi.ShowCheckBox = true;
			this.dtBitisTarihi.Size = new System.Drawing.Size(132, 20);
			this.dtBitisTarihi.TabIndex = 0;
			this.lblEk1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblEk1.Location = new System.Drawing.Point(340, 187);
			this.lblEk1.Name = "lblEk1";
			this.lblEk1.Size = new System.Drawing.Size(58, 14);
			this.lblEk1.TabIndex = 0;
			this.lblEk1.Text = "Ek1 :";
			this.lblEk1.Visible = false;
			this.txtEk1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEk1.Location = new System.Drawing.Point(404, 188);
			this.txtEk1.Name = "txtEk1";
			this.txtEk1.Size = new System.Drawing.Size(51, 20);
			this.txtEk1.TabIndex = 0;
			this.txtEk1.Visible = false;
			this.lblEk2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblEk2.Location = new System.Drawing.Point(340, 213);
			this.lblEk2.Name = "lblEk2";
			this.lblEk2.Size = new System.Drawing.Size(58, 14);
			this.lblEk2.TabIndex = 0;
			this.lblEk2.Text = "Ek2 :";
			this.lblEk2.Visible = false;
			this.txtEk2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEk2.Location = new System.Drawing.Point(404, 214);
			this.txtEk2.Name = "txtEk2";
			this.txtEk2.Size = new System.Drawing.Size(51, 20);
			this.txtEk2.TabIndex = 0;
			this.txtEk2.Visible = false;
			this.lblEk3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblEk3.Location = new System.Drawing.Point(340, 239);
			this.lblEk3.Name = "lblEk3";
			this.lblEk3.Size = new System.Drawing.Size(58, 14);
			this.lblEk3.TabIndex = 0;
			this.lblEk3.Text = "Ek3 :";
			this.lblEk3.Visible = false;
			this.txtEk3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEk3.Location = new System.Drawing.Point(404, 240);
			this.txtEk3.Name = "txtEk3";
			this.txtEk3.Size = new System.Drawing.Size(51, 20);
			this.txtEk3.TabIndex = 0;
			this.txtEk3.Visible = false;
			this.lblEk4.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblEk4.Location = new System.Drawing.Point(463, 189);
			this.lblEk4.Name = "lblEk4";
			this.lblEk4.Size = new System.Drawing.Size(58, 14);
			this.lblEk4.TabIndex = 0;
			this.lblEk4.Text = "Ek4 :";
			this.lblEk4.Visible = false;
			this.txtEk4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEk4.Location = new System.Drawing.Point(527, 190);
			this.txtEk4.Name = "txtEk4";
			this.txtEk4.Size = new System.Drawing.Size(51, 20);
			this.txtEk4.TabIndex = 0;
			this.txtEk4.Visible = false;
			this.lblEk5.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblEk5.Location = new System.Drawing.Point(463, 215);
			this.lblEk5.Name = "lblEk5";
			this.lblEk5.Size = new System.Drawing.Size(58, 14);
			this.lblEk5.TabIndex = 0;
			this.lblEk5.Text = "Ek5 :";
			this.lblEk5.Visible = false;
			this.txtEk5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEk5.Location = new System.Drawing.Point(527, 216);
			this.txtEk5.Name = "txtEk5";
			this.txtEk5.Size = new System.Drawing.Size(51, 20);
			this.txtEk5.TabIndex = 0;
			this.txtEk5.Visible = false;
			this.lblEk6.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblEk6.Location = new System.Drawing.Point(463, 241);
			this.lblEk6.Name = "lblEk6";
			this.lblEk6.Size = new System.Drawing.Size(58, 14);
			this.lblEk6.TabIndex = 0;
			this.lblEk6.Text = "Ek6 :";
			this.lblEk6.Visible = false;
			this.txtEk6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEk6.Location = new System.Drawing.Point(527, 242);
			this.txtEk6.Name = "txtEk6";
			this.txtEk6.Size = new System.Drawing.Size(51, 20);
			this.txtEk6.TabIndex = 0;
			this.txtEk6.Visible = false;
			this.lblIdd.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblIdd.Location = new System.Drawing.Point(340, 145);
			this.lblIdd.Name = "lblIdd";
			this.lblIdd.Size = new System.Drawing.Size(100, 14);
			this.lblIdd.TabIndex = 0;
			this.lblIdd.Text = "Idd :";
			this.txtIdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtIdd.Location = new System.Drawing.Point(446, 145);
			this.txtIdd.Name = "txtIdd";
			this.txtIdd.ReadOnly = true;
			this.txtIdd.Size = new System.Drawing.Size(132, 20);
			this.txtIdd.TabIndex = 0;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						this.btnNew,
																						this.btnSave,
																						this.btnDelete,
																						this.btnSearch});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(612, 25);
			this.toolStrip1.TabIndex = 122;
			this.toolStrip1.Text = "toolStrip1";
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(31, 22);
			this.btnNew.Text = "Yeni";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(45, 22);
			this.btnSave.Text = "Kaydet";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(23, 22);
			this.btnDelete.Text = "Sil";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(28, 22);
			this.btnSearch.Text = "Ara";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(612, 301);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.lblBirimId);
			this.Controls.Add(this.txtBirimId);
			this.Controls.Add(this.txtBirimIdAdi);
			this.Controls.Add(this.btnGetBirimId);
			this.Controls.Add(this.btnClearBirimId);
			this.Controls.Add(this.lblMiktarBaslangic);
			this.Controls.Add(this.txtMiktarBaslangic);
			this.Controls.Add(this.lblMiktarBitis);
			this.Controls.Add(this.txtMiktarBitis);
			this.Controls.Add(this.lblKosul1);
			this.Controls.Add(this.txtKosul1);
			this.Controls.Add(this.lblKosul2);
			this.Controls.Add(this.txtKosul2);
			this.Controls.Add(this.lblKosul3);
			this.Controls.Add(this.txtKosul3);
			this.Controls.Add(this.lblKosul4);
			this.Controls.Add(this.txtKosul4);
			this.Controls.Add(this.lblKosul5);
			this.Controls.Add(this.txtKosul5);
			this.Controls.Add(this.lblKosul6);
			this.Controls.Add(this.txtKosul6);
			this.Controls.Add(this.lblFiyat);
			this.Controls.Add(this.txtFiyat);
			this.Controls.Add(this.lblBirimBasiEklenecekFiyat);
			this.Controls.Add(this.txtBirimBasiEklenecekFiyat);
			this.Controls.Add(this.lblBaslangicTarihi);
			this.Controls.Add(this.dtBaslangicTarihi);
			this.Controls.Add(this.lblBitisTarihi);
			this.Controls.Add(this.dtBitisTarihi);
			this.Controls.Add(this.lblEk1);
			this.Controls.Add(this.txtEk1);
			this.Controls.Add(this.lblEk2);
			this.Controls.Add(this.txtEk2);
			this.Controls.Add(this.lblEk3);
			this.Controls.Add(this.txtEk3);
			this.Controls.Add(this.lblEk4);
			this.Controls.Add(this.txtEk4);
			this.Controls.Add(this.lblEk5);
			this.Controls.Add(this.txtEk5);
			this.Controls.Add(this.lblEk6);
			this.Controls.Add(this.txtEk6);
			this.Controls.Add(this.lblIdd);
			this.Controls.Add(this.txtIdd);
			this.Name = "frmUcretTarifesi";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "frmUcretTarifesi";
			this.Load += new System.EventHandler(this.Form_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
