/*
 * Implements a search screen over the qnsy_KargoGonderisi table. The recipient, barcode, invoice
 * number, special code and date inputs are turned into a parameterized SELECT, and the resulting
 * rows fill a 48-column checkbox ListView that can be exported as Excel, HTML or XML. On Load the
 * form connects to the database and sets global values before building the column headers, so the
 * list layout exists before any search runs. SearchInfo must add sub-items in exactly the order
 * LoadHeaders adds columns, because the ListView pairs them by position. Key handlers close the
 * form on Escape and turn Enter or arrow keys into focus moves.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace TcpServerX
{
	/// <summary>
	/// Search form: its only data source is the shared glblDbMsSQL.conDbFirm connection, and
	/// lstSearch holds the output that the export handlers pass on.
	/// </summary>
	public class frmKargoGonderisiRaporS : System.Windows.Forms.Form
	{
		#region Control and Variable Defnitions

		private System.Windows.Forms.ListView lstSearch;
		private System.Windows.Forms.Button btnArama;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.Windows.Forms.Label lblAliciAdSoyadUnvan;
		private System.Windows.Forms.TextBox txtAliciAdSoyadUnvan;
		private System.Windows.Forms.Label lblAliciIl;
		private System.Windows.Forms.TextBox txtAliciIl;
		private System.Windows.Forms.Label lblBarkod;
		private System.Windows.Forms.Label lblAliciIlce;
		private System.Windows.Forms.TextBox txtAliciIlce;
		private System.Windows.Forms.DateTimePicker dtpDateEnd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtpDateStart;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.PictureBox picBarcode;
		private System.Windows.Forms.TextBox txtOzelKod;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblFatNo;
		private System.Windows.Forms.TextBox txtFatNo;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton btnExport;
		private System.Windows.Forms.ToolStripMenuItem btnExportExcel;
		private System.Windows.Forms.ToolStripMenuItem btnExportHtml;
		private System.Windows.Forms.ToolStripMenuItem btnExportXml;
        private QnSy.BarcodeEan13 ean13= null;
        private string ChecksumDigit = "";
		// status and column indexes
		private int StsType = 1;
		private int colIdd = 0;
		private int colAliciAdSoyadUnvan = 1;
		private int colAliciIl = 2;
		private int colAliciIlce = 3;
		private int colAliciAdres1 = 4;
		private int colAliciAdres2 = 5;
		private int colAliciAdres3 = 6;
		private int colTel = 7;
		private int colOdemeSartliDegeri = 8;
		private int colFatNo = 9;
		private int colBarkod = 10;
		private int colAgirlik = 11;
		private int colKargo = 12;
		private int colVipKargo = 13;
		private int colSecimKargo = 14;
		private int colIhtiraziKayit = 15;
		private int colSehirIciTeslim = 16;
		private int colDegerKonulmus = 17;
		private int colDeger = 18;
		private int colOdemeSartli = 19;
		private int colHv = 20;
		private int colPc = 21;
		private int colAlmaHaberli = 22;
		private int colTeslimSmsIleBildir = 23;
		private int colTeslimSmsTel = 24;
		private int colTeslimEmailIleBildir = 25;
		private int colTeslimEmail = 26;
		private int colPostrestrant = 27;
		private int colIsYerindeTeslimTel = 28;
		private int colIsTeslimTel = 29;
		private int colUcretiAlicidanTahsil = 30;
		private int colServis = 31;
		private int colResmiPulPul = 32;
		private int colUcretOdemeMak = 33;
		private int colUcretOdemeMakBilg = 34;
		private int colKrediKarti = 35;
		private int colPostaCekiHesTahsil = 36;
		private int colUcret = 37;
		private int colToplamAdet = 38;
		private int colToplamUcret = 39;
		private int colEk1 = 40;
		private int colUrunAdi = 41;
		private int colEk3 = 42;
		private int colAgirlikGram = 43;
		private int colPostaCekiNo = 44;
		private int colIslemTarihi = 45;
		private int colIslemSaati = 46;
		private int colLogoInvId = 47;
		// row index  : -1 for no selection, +nnn for selected row
		private int rowNo = -1;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Designer container released in Dispose; it stays null here because InitializeComponent
		/// never creates it, so the null check in Dispose matters.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Only builds the controls; the database connection and list columns wait for the Load
		/// event.
		/// </summary>
		public frmKargoGonderisiRaporS()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

        #region Private Methods
		/// <summary>
		/// The order matters: the connection must be attempted before anything else, and the
		/// headers must exist before SearchInfo adds sub-items.
		/// </summary>
		private void Form_Load(object sender, System.EventArgs e)
		{
			SetLogoConn();

			glblKargoGonderisi.SetGlobalVars();

			LoadHeaders();
			LoadInitials();
		}

		private void SetLogoConn()
		{
			// When ConnectToDb returns false, the application is asked to exit, since every search
			// depends on that connection.
			if (!frmServer.ConnectToDb()) Application.Exit();
		}

		/// <summary>
		/// Adds 48 columns whose order is the contract SearchInfo follows; inserting or moving a
		/// column here requires the same change in SearchInfo's sub-item sequence.
		/// </summary>
		public void LoadHeaders() 
		{
			lstSearch.Columns.Add(IcerikKargoGonderisi.Idd, 80, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciAdSoyadUnvan, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciIl, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciIlce, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciAdres1, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciAdres2, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciAdres3, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Tel, 80, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.OdemeSartliDegeri, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.FatNo, 100, HorizontalAlignment.Left);
			// Width 0 hides OzelKod from view, but SearchInfo still fills it, so the columns after
			// it keep their positions.
			lstSearch.Columns.Add(IcerikKargoGonderisi.OzelKod, 0, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Barkod, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Agirlik, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Kargo, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.VipKargo, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.SecimKargo, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.IhtiraziKayit, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.SehirIciTeslim, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.DegerKonulmus, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Deger, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.OdemeSartli, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Hv, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Pc, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AlmaHaberli, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.TeslimSmsIleBildir, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.TeslimSmsTel, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.TeslimEmailIleBildir, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.TeslimEmail, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Postrestrant, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.IsYerindeTeslimTel, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.IsTeslimTel, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.UcretiAlicidanTahsil, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Servis, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.ResmiPulPul, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.UcretOdemeMak, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.UcretOdemeMakBilg, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.KrediKarti, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.PostaCekiHesTahsil, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Ucret, 100, HorizontalAlignment.Left);
            // ToplamAdet, ToplamUcret and OdemeSekli are hidden the same way with width 0, yet
            // they remain slots in the column order.
            lstSearch.Columns.Add(IcerikKargoGonderisi.ToplamAdet, 0, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.ToplamUcret,0, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.OdemeSekli,0, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.UrunAdi, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AgirlikGram, 70, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.PostaCekiNo, 80, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.IslemTarihi, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.IslemSaati, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.LogoInvId, 100, HorizontalAlignment.Left);

			// Details view is needed for the columns to show at all; CheckBoxes repeats the
			// designer setting.
			lstSearch.View = View.Details;
			lstSearch.FullRowSelect = true;
			lstSearch.CheckBoxes = true;
		}

		public void LoadInitials()
		{
			// KeyPreview lets Form_KeyDown see keys before the focused control does, so Escape
			// closes the form from any input.
			this.KeyPreview = true;

			this.Text = "KargoGonderisi - Arama";
		}
				
        /// <summary>
        /// Builds the query from whichever inputs are filled, runs it on the shared connection, and
        /// replaces the list contents with the result.
        /// </summary>
        public void SearchInfo()
		{
			this.Cursor = Cursors.WaitCursor;

			SqlCommand sqlComm = new SqlCommand("", glblDbMsSQL.conDbFirm);

			string strSQL = "";
			// The "WHERE 1=1" base lets every filter append " AND ..." the same way, and with no
			// filters it returns the whole table.
			strSQL = "SELECT * FROM qnsy_KargoGonderisi WHERE 1=1";

			// A field counts as filled only if it has non-blank text after trimming, but the
			// untrimmed text is what gets bound. For example, " Ali" still searches for "% Ali%".
			if (txtAliciAdSoyadUnvan.Text.Trim().Length > 0)
			{
				strSQL=strSQL + " AND AliciAdSoyadUnvan LIKE @AliciAdSoyadUnvan";
				// Wrapping the value in % gives a substring match; bound parameters keep the typed
				// text out of the SQL string itself.
				sqlComm.Parameters.AddWithValue("@AliciAdSoyadUnvan", "%" + txtAliciAdSoyadUnvan.Text + "%");
			}
			
			if (txtAliciIl.Text.Trim().Length > 0)
			{
				strSQL=strSQL + " AND AliciIl LIKE @AliciIl";
				sqlComm.Parameters.AddWithValue("@AliciIl", "%" + txtAliciIl.Text + "%");
			}
			
			if (txtAliciIlce.Text.Trim().Length > 0)
			{
				strSQL=strSQL + " AND AliciIlce LIKE @AliciIlce";
				sqlComm.Parameters.AddWithValue("@AliciIlce", "%" + txtAliciIlce.Text + "%");
			}
			
			if (txtBarkod.Text.Trim().Length > 0)
			{
                // This LIKE tests the stored Barkod column, not the value shown in the list (which
                // has a check digit appended below), so typing the full displayed barcode matches
                // only if the stored value also contains that last digit.
                strSQL = strSQL + " AND Barkod LIKE @Barkod";
				sqlComm.Parameters.AddWithValue("@Barkod", "%" + txtBarkod.Text + "%");
			}

            if (txtFatNo.Text.Trim().Length > 0)
			{
                strSQL = strSQL + " AND FatNo LIKE @FatNo";
				sqlComm.Parameters.AddWithValue("@FatNo", "%" + txtFatNo.Text + "%");
			}

            if (txtOzelKod.Text.Trim().Length > 0)
			{
				// Special code uses exact equality, unlike the other text filters, so partial
				// input matches nothing.
				strSQL=strSQL + " AND OzelKod = @OzelKod";
				sqlComm.Parameters.AddWithValue("@OzelKod", txtOzelKod.Text);
			}

			// A picker applies only when its checkbox is ticked. The designer leaves dtpDateStart
			// at its default Checked state and sets dtpDateEnd unchecked, so at first only the
			// start bound is used.
			if (dtpDateStart.Checked)
			{
				strSQL=strSQL + " AND IslemTarihi >= @DateStart";
				// The picker's display text is converted by CDateToString and bound as the
				// comparison value for IslemTarihi.
				sqlComm.Parameters.AddWithValue("@DateStart", QnSy.glblFunc.CDateToString(dtpDateStart.Text));
			}
			
			if (dtpDateEnd.Checked)
			{
				strSQL=strSQL  + " AND IslemTarihi <= @DateEnd";
				sqlComm.Parameters.AddWithValue("@DateEnd", QnSy.glblFunc.CDateToString(dtpDateEnd.Text));
			}
			
			// Rows come back with the highest Idd first.
			strSQL = strSQL + " ORDER BY Idd DESC";

			SqlDataReader sqlDataCommand = null;
			sqlComm.CommandText = strSQL;
			// ExecuteReader needs conDbFirm to be open, which is why Form_Load connects first.
			sqlDataCommand = sqlComm.ExecuteReader();

			int i = 0;
			lstSearch.Items.Clear();
			while (sqlDataCommand.Read())
			{
				// i is read before Add, so it is the index of the item about to be created; after
				// Clear the first row gets 0.
				i = lstSearch.Items.Count;
				lstSearch.Items.Add(sqlDataCommand["Idd"].ToString());
				// DBNull values become empty strings through ToString, so every row gets all 48
				// cells and the columns stay aligned.
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["AliciAdSoyadUnvan"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["AliciIl"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["AliciIlce"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["AliciAdres1"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["AliciAdres2"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["AliciAdres3"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Tel"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["OdemeSartliDegeri"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["FatNo"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["OzelKod"].ToString());

                string barkodonly = sqlDataCommand["Barkod"].ToString();
                string Barkod = barkodonly;

                // A check digit from BarcodeEan13.GetChecksumDigit is appended only to non-empty
                // barcodes, so an empty stored value stays empty instead of becoming a lone digit.
                if (barkodonly.Length > 0) Barkod = barkodonly + QnSy.BarcodeEan13.GetChecksumDigit(barkodonly);
                lstSearch.Items[i].SubItems.Add(Barkod);

				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Agirlik"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Kargo"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["VipKargo"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["SecimKargo"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["IhtiraziKayit"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["SehirIciTeslim"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["DegerKonulmus"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Deger"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["OdemeSartli"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Hv"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Pc"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["AlmaHaberli"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["TeslimSmsIleBildir"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["TeslimSmsTel"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["TeslimEmailIleBildir"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["TeslimEmail"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Postrestrant"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["IsYerindeTeslimTel"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["IsTeslimTel"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["UcretiAlicidanTahsil"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Servis"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["ResmiPulPul"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["UcretOdemeMak"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["UcretOdemeMakBilg"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["KrediKarti"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["PostaCekiHesTahsil"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["Ucret"].ToString());
                lstSearch.Items[i].SubItems.Add(sqlDataCommand["ToplamAdet"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["ToplamUcret"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["OdemeSekli"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["UrunAdi"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["AgirlikGram"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["PostaCekiNo"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["IslemTarihi"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["IslemSaati"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDataCommand["LogoInvId"].ToString());
			}

			// The reader is closed before returning so the shared connection is free for the next
			// command.
			sqlDataCommand.Close();

			this.Cursor = Cursors.Default;
		}
        #endregion

        #region Event Handling

        /// <summary>
        /// Compares the full KeyData, which includes modifier bits, so only unmodified keys match;
        /// Shift+Enter, for example, falls through with no action.
        /// </summary>
        private void TextKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int eKeyData = System.Convert.ToInt32(e.KeyData);

			switch (eKeyData)
			{
				case (int)Keys.Enter:
					// Enter and Down move focus forward as if Tab were pressed; Up sends Shift+Tab
					// to move backward.
					SendKeys.Send("{TAB}");
					break;
				case (int)Keys.Escape:
					this.Close();
					break;
				case (int)Keys.Up:
					SendKeys.Send("+{TAB}");
					break;
				case (int)Keys.Down:
					SendKeys.Send("{TAB}");
					break;
				// Right is matched but does nothing.
				case (int)Keys.Right:
					break;
			}
		}

		private void lstSearch_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyValue excludes modifiers, so Enter with Ctrl or Shift also counts as Enter here.
			int KeyData = e.KeyValue;

			switch (KeyData)
			{
				case (int)Keys.Enter:
					// Routes Enter to the double-click handler so the keyboard and the mouse share
					// one path.
					lstSearch_DoubleClick(sender, e);
					break;
			}
		}

		private void Form_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Because KeyPreview is on, Escape reaches this handler whatever control has focus.
			int KeyData = e.KeyValue;

			switch (KeyData)
			{
				case (int)Keys.Escape:
					this.Close();
					break;
			}
		}

		private void lstSearch_DoubleClick(object sender, System.EventArgs e)
		{
		}

		#region Form Control Events

		/// <summary>
		/// Resizes the list only above a 300-pixel threshold. For example, a form Width of 1000
		/// gives a list width of 900, and a Height of 600 gives a list height of 350; below the
		/// threshold the list keeps its last size.
		/// </summary>
		private void Form_Resize(object sender, System.EventArgs e)
		{
			if (this.Width > 300) lstSearch.Width = this.Width - 100;

			if (this.Height > 300) lstSearch.Height = this.Height - 250;
		}
		
        private void btnArama_Click(object sender, System.EventArgs e)
		{
			SearchInfo();
		}

		/// <summary>
		/// Each export handler shows a wait cursor around ExportList, passing a format name and the
		/// whole list, including the hidden zero-width columns.
		/// </summary>
		private void btnExportExcel_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			QnSy.glblExport.ExportList("EXCEL", lstSearch);
			this.Cursor = Cursors.Default;
		}

		private void btnExportHtml_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			QnSy.glblExport.ExportList("HTML", lstSearch);
			this.Cursor = Cursors.Default;
		}

		private void btnExportXml_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			QnSy.glblExport.ExportList("XML", lstSearch);
			this.Cursor = Cursors.Default;
		}
		#endregion 

		#region All Initializations
        /// <summary>
        /// Frees the designer container when it exists, then lets the Form base class release the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// Designer-generated layout that also wires the Load, Resize, KeyDown, list, search button
		/// and export menu events used above.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKargoGonderisiRaporS));
			this.lstSearch = new System.Windows.Forms.ListView();
			this.btnArama = new System.Windows.Forms.Button();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.lblAliciAdSoyadUnvan = new System.Windows.Forms.Label();
			this.txtAliciAdSoyadUnvan = new System.Windows.Forms.TextBox();
			this.lblAliciIl = new System.Windows.Forms.Label();
			this.txtAliciIl = new System.Windows.Forms.TextBox();
			this.lblBarkod = new System.Windows.Forms.Label();
			this.lblAliciIlce = new System.Windows.Forms.Label();
			this.txtAliciIlce = new System.Windows.Forms.TextBox();
			this.dtpDateEnd = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.dtpDateStart = new System.Windows.Forms.DateTimePicker();
			this.lbl1 = new System.Windows.Forms.Label();
			this.picBarcode = new System.Windows.Forms.PictureBox();
			this.txtOzelKod = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lblFatNo = new System.Windows.Forms.Label();
			this.txtFatNo = new System.Windows.Forms.TextBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnExport = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
			this.btnExportHtml = new System.Windows.Forms.ToolStripMenuItem();
			this.btnExportXml = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.picBarcode)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstSearch
			// 
			this.lstSearch.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstSearch.CheckBoxes = true;
			this.lstSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lstSearch.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstSearch.Location = new System.Drawing.Point(12, 139);
			this.lstSearch.Name = "lstSearch";
			this.lstSearch.Size = new System.Drawing.Size(876, 333);
			this.lstSearch.TabIndex = 0;
			this.lstSearch.UseCompatibleStateImageBehavior = false;
			this.lstSearch.DoubleClick += new System.EventHandler(this.lstSearch_DoubleClick);
			this.lstSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSearch_KeyDown);
			// 
			// btnArama
			// 
			this.btnArama.BackColor = System.Drawing.Color.Gainsboro;
			this.btnArama.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnArama.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnArama.Location = new System.Drawing.Point(788, 32);
			this.btnArama.Name = "btnArama";
			this.btnArama.Size = new System.Drawing.Size(100, 47);
			this.btnArama.TabIndex = 0;
			this.btnArama.TabStop = false;
			this.btnArama.Text = "Ara";
			this.btnArama.UseVisualStyleBackColor = false;
			this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
			// 
			// txtBarkod
			// 
			this.txtBarkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtBarkod.Location = new System.Drawing.Point(136, 112);
			this.txtBarkod.Name = "txtBarkod";
			this.txtBarkod.Size = new System.Drawing.Size(132, 21);
			this.txtBarkod.TabIndex = 13;
			// 
			// lblAliciAdSoyadUnvan
			// 
			this.lblAliciAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblAliciAdSoyadUnvan.Location = new System.Drawing.Point(12, 35);
			this.lblAliciAdSoyadUnvan.Name = "lblAliciAdSoyadUnvan";
			this.lblAliciAdSoyadUnvan.Size = new System.Drawing.Size(100, 14);
			this.lblAliciAdSoyadUnvan.TabIndex = 14;
			this.lblAliciAdSoyadUnvan.Text = "Alıcı Ad Soyad Unvan :";
			// 
			// txtAliciAdSoyadUnvan
			// 
			this.txtAliciAdSoyadUnvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAliciAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtAliciAdSoyadUnvan.Location = new System.Drawing.Point(136, 34);
			this.txtAliciAdSoyadUnvan.Name = "txtAliciAdSoyadUnvan";
			this.txtAliciAdSoyadUnvan.Size = new System.Drawing.Size(132, 21);
			this.txtAliciAdSoyadUnvan.TabIndex = 15;
			// 
			// lblAliciIl
			// 
			this.lblAliciIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblAliciIl.Location = new System.Drawing.Point(12, 60);
			this.lblAliciIl.Name = "lblAliciIl";
			this.lblAliciIl.Size = new System.Drawing.Size(100, 14);
			this.lblAliciIl.TabIndex = 10;
			this.lblAliciIl.Text = "Alıcı İl :";
			// 
			// txtAliciIl
			// 
			this.txtAliciIl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAliciIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtAliciIl.Location = new System.Drawing.Point(136, 60);
			this.txtAliciIl.Name = "txtAliciIl";
			this.txtAliciIl.Size = new System.Drawing.Size(132, 21);
			this.txtAliciIl.TabIndex = 16;
			// 
			// lblBarkod
			// 
			this.lblBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblBarkod.Location = new System.Drawing.Point(12, 113);
			this.lblBarkod.Name = "lblBarkod";
			this.lblBarkod.Size = new System.Drawing.Size(100, 14);
			this.lblBarkod.TabIndex = 11;
			this.lblBarkod.Text = "Barkod :";
			// 
			// lblAliciIlce
			// 
			this.lblAliciIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblAliciIlce.Location = new System.Drawing.Point(12, 86);
			this.lblAliciIlce.Name = "lblAliciIlce";
			this.lblAliciIlce.Size = new System.Drawing.Size(100, 14);
			this.lblAliciIlce.TabIndex = 12;
			this.lblAliciIlce.Text = "Alıcı İlçe :";
			// 
			// txtAliciIlce
			// 
			this.txtAliciIlce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAliciIlce.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtAliciIlce.Location = new System.Drawing.Point(136, 86);
			this.txtAliciIlce.Name = "txtAliciIlce";
			this.txtAliciIlce.Size = new System.Drawing.Size(132, 21);
			this.txtAliciIlce.TabIndex = 17;
			// 
			// dtpDateEnd
			// 
			this.dtpDateEnd.Checked = false;
			this.dtpDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateEnd.Location = new System.Drawing.Point(414, 56);
			this.dtpDateEnd.Name = "dtpDateEnd";
			this.dtpDateEnd.ShowCheckBox = true;
			this.dtpDateEnd.Size = new System.Drawing.Size(96, 21);
			this.dtpDateEnd.TabIndex = 283;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(308, 58);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 282;
			this.label1.Text = "Bitiş Tarihi";
			// 
			// dtpDateStart
			// 
			this.dtpDateStart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dtpDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDateStart.Location = new System.Drawing.Point(414, 32);
			this.dtpDateStart.Name = "dtpDateStart";
			this.dtpDateStart.ShowCheckBox = true;
			this.dtpDateStart.Size = new System.Drawing.Size(96, 21);
			this.dtpDateStart.TabIndex = 281;
			// 
			// lbl1
			// 
			this.lbl1.BackColor = System.Drawing.Color.Transparent;
			this.lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lbl1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lbl1.Location = new System.Drawing.Point(308, 34);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(100, 16);
			this.lbl1.TabIndex = 280;
			this.lbl1.Text = "Başlangıç Tarihi";
			// 
			// picBarcode
			// 
			this.picBarcode.Location = new System.Drawing.Point(12, 317);
			this.picBarcode.Name = "picBarcode";
			this.picBarcode.Size = new System.Drawing.Size(291, 189);
			this.picBarcode.TabIndex = 284;
			this.picBarcode.TabStop = false;
			// 
			// txtOzelKod
			// 
			this.txtOzelKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtOzelKod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtOzelKod.Location = new System.Drawing.Point(414, 85);
			this.txtOzelKod.Name = "txtOzelKod";
			this.txtOzelKod.Size = new System.Drawing.Size(96, 21);
			this.txtOzelKod.TabIndex = 286;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label2.Location = new System.Drawing.Point(307, 86);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 14);
			this.label2.TabIndex = 285;
			this.label2.Text = "Özel Kod";
			// 
			// lblFatNo
			// 
			this.lblFatNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblFatNo.Location = new System.Drawing.Point(308, 113);
			this.lblFatNo.Name = "lblFatNo";
			this.lblFatNo.Size = new System.Drawing.Size(56, 20);
			this.lblFatNo.TabIndex = 288;
			this.lblFatNo.Text = "FatNo :";
			// 
			// txtFatNo
			// 
			this.txtFatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFatNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.txtFatNo.Location = new System.Drawing.Point(414, 111);
			this.txtFatNo.Name = "txtFatNo";
			this.txtFatNo.Size = new System.Drawing.Size(96, 21);
			this.txtFatNo.TabIndex = 289;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExport});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(909, 25);
			this.toolStrip1.TabIndex = 290;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnExport
			// 
			this.btnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportHtml,
            this.btnExportXml});
			this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
			this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(64, 22);
			this.btnExport.Text = "Aktar";
			// 
			// btnExportExcel
			// 
			this.btnExportExcel.Name = "btnExportExcel";
			this.btnExportExcel.Size = new System.Drawing.Size(107, 22);
			this.btnExportExcel.Text = "Excel";
			this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
			// 
			// btnExportHtml
			// 
			this.btnExportHtml.Name = "btnExportHtml";
			this.btnExportHtml.Size = new System.Drawing.Size(107, 22);
			this.btnExportHtml.Text = "HTML";
			this.btnExportHtml.Click += new System.EventHandler(this.btnExportHtml_Click);
			// 
			// btnExportXml
			// 
			this.btnExportXml.Name = "btnExportXml";
			this.btnExportXml.Size = new System.Drawing.Size(107, 22);
			this.btnExportXml.Text = "XML";
			this.btnExportXml.Click += new System.EventHandler(this.btnExportXml_Click);
			// 
			// frmKargoGonderisiRaporS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(909, 506);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.lblFatNo);
			this.Controls.Add(this.txtFatNo);
			this.Controls.Add(this.txtOzelKod);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.dtpDateEnd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dtpDateStart);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.txtBarkod);
			this.Controls.Add(this.lblAliciAdSoyadUnvan);
			this.Controls.Add(this.txtAliciAdSoyadUnvan);
			this.Controls.Add(this.lblAliciIl);
			this.Controls.Add(this.txtAliciIl);
			this.Controls.Add(this.lblBarkod);
			this.Controls.Add(this.lblAliciIlce);
			this.Controls.Add(this.txtAliciIlce);
			this.Controls.Add(this.lstSearch);
			this.Controls.Add(this.btnArama);
			this.Controls.Add(this.picBarcode);
			this.Name = "frmKargoGonderisiRaporS";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "frmKargoGonderisiRaporS";
			this.Load += new System.EventHandler(this.Form_Load);
			this.Resize += new System.EventHandler(this.Form_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.picBarcode)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
