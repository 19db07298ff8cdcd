/*
 * Shipment search dialog: on load it adds the list columns and label texts, then runs an
 * unfiltered search. The Ara button runs the search again with the current filters. Enter or a
 * double-click on a row hands that row's Idd back through the static KargoGonderisi fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TcpServerX
{
	/// <summary>
	/// Search dialog of frmKargoGonderisi ("Ara"/F3): lists the shipments by recipient and barcode.
	/// Picking one puts its Idd into KargoGonderisi.Idd and, for the caller that asked
	/// (KargoGonderisi.CalledFrom2 == FORM_ID), raises KargoGonderisi.Flg and closes.
	/// </summary>
	public class frmKargoGonderisiS : System.Windows.Forms.Form
	{
		#region Control and Variable Defnitions

		private System.Windows.Forms.ListView lstSearch;
		private System.Windows.Forms.Button btnArama;
		private System.Windows.Forms.Label lblAliciAdSoyadUnvan;
		private System.Windows.Forms.TextBox txtAliciAdSoyadUnvan;
		private System.Windows.Forms.Label lblBarkod;
		private System.Windows.Forms.TextBox txtBarkod;
		private System.ComponentModel.IContainer components = null;

		#endregion

		public frmKargoGonderisiS()
		{
			InitializeComponent();
		}

		#region Private Methods

		/// <summary>
		/// Columns must exist before SearchInfo adds subitems, so LoadHeaders runs first.
		/// </summary>
		private void Form_Load(object sender, System.EventArgs e)
		{
			LoadHeaders();
			LoadInitials();
			SearchInfo();
		}

		public void LoadHeaders()
		{
			lstSearch.Columns.Add(IcerikKargoGonderisi.Idd, 60, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciAdSoyadUnvan, 160, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciIl, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.AliciIlce, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.Barkod, 100, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoGonderisi.IslemTarihi, 90, HorizontalAlignment.Left);

			lstSearch.View = View.Details;
			lstSearch.FullRowSelect = true;
			lstSearch.CheckBoxes = false;
		}

		public void LoadInitials()
		{
			this.KeyPreview = true;
			this.Text = "KargoGonderisi - Arama";
			lblAliciAdSoyadUnvan.Text = IcerikKargoGonderisi.AliciAdSoyadUnvan;
			lblBarkod.Text = IcerikKargoGonderisi.Barkod;
		}

		/// <summary>
		/// Fills lstSearch from qnsy_KargoGonderisi, newest Idd first, and replaces any earlier
		/// results.
		/// </summary>
		public void SearchInfo()
		{
			this.Cursor = Cursors.WaitCursor;

			// Uses the shared firm connection, which is not opened here; ExecuteReader needs it
			// open already.
			SqlCommand sqlComm = new SqlCommand("", glblDbMsSQL.conDbFirm);
			// WHERE 1=1 lets each optional filter be appended with a plain AND, whether or not the
			// other one is used.
			string strSQL = "SELECT * FROM qnsy_KargoGonderisi WHERE 1=1";

			// Only the test is trimmed; the untrimmed text is searched, so " ab" becomes the
			// pattern "% ab%".
			if (txtAliciAdSoyadUnvan.Text.Trim().Length > 0)
			{
				strSQL = strSQL + " AND AliciAdSoyadUnvan LIKE @AliciAdSoyadUnvan";
				sqlComm.Parameters.AddWithValue("@AliciAdSoyadUnvan", "%" + txtAliciAdSoyadUnvan.Text + "%");
			}

			if (txtBarkod.Text.Trim().Length > 0)
			{
				strSQL = strSQL + " AND Barkod LIKE @Barkod";
				sqlComm.Parameters.AddWithValue("@Barkod", "%" + txtBarkod.Text + "%");
			}

			strSQL = strSQL + " ORDER BY Idd DESC";
			sqlComm.CommandText = strSQL;
			SqlDataReader sqlDR = sqlComm.ExecuteReader();

			int i = 0;
			lstSearch.Items.Clear();
			while (sqlDR.Read())
			{
				// The count before the Add is the index the new row gets, e.g. 3 rows already
				// makes it index 3.
				i = lstSearch.Items.Count;
				// Column 0 holds Idd, which lstSearch_DoubleClick reads back from SubItems[0].
				lstSearch.Items.Add(sqlDR["Idd"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDR["AliciAdSoyadUnvan"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDR["AliciIl"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDR["AliciIlce"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDR["Barkod"].ToString());
				lstSearch.Items[i].SubItems.Add(sqlDR["IslemTarihi"].ToString());
			}
			sqlDR.Close();

			this.Cursor = Cursors.Default;
		}

		#endregion

		#region Event Handling

		private void lstSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyValue)
			{
				// Enter acts like a double-click, so a row can be picked from the keyboard.
				case (int)Keys.Enter:
					lstSearch_DoubleClick(sender, e);
					break;
			}
		}

		private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyValue)
			{
				case (int)Keys.Escape:
					this.Close();
					break;
			}
		}

		private void lstSearch_DoubleClick(object sender, System.EventArgs e)
		{
			// Does nothing when no row is selected.
			if (lstSearch.SelectedItems.Count < 1) return;

			int sel = lstSearch.SelectedItems[0].Index;
			KargoGonderisi.Idd = lstSearch.Items[sel].SubItems[0].Text;

			// For any other caller, Idd is still written but the dialog stays open and Flg is not
			// raised.
			switch (KargoGonderisi.CalledFrom2)
			{
				case KargoGonderisi.FORM_ID:
					KargoGonderisi.CalledFrom = KargoGonderisi.FORM_ID2;
					KargoGonderisi.Flg = true;
					this.Close();
					return;
			}
		}

		private void btnArama_Click(object sender, System.EventArgs e)
		{
			SearchInfo();
		}

		#endregion

		#region All Initializations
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
			this.lstSearch = new System.Windows.Forms.ListView();
			this.btnArama = new System.Windows.Forms.Button();
			this.lblAliciAdSoyadUnvan = new System.Windows.Forms.Label();
			this.txtAliciAdSoyadUnvan = new System.Windows.Forms.TextBox();
			this.lblBarkod = new System.Windows.Forms.Label();
			this.txtBarkod = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lblAliciAdSoyadUnvan
			// 
			this.lblAliciAdSoyadUnvan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblAliciAdSoyadUnvan.Location = new System.Drawing.Point(12, 15);
			this.lblAliciAdSoyadUnvan.Name = "lblAliciAdSoyadUnvan";
			this.lblAliciAdSoyadUnvan.Size = new System.Drawing.Size(140, 14);
			this.lblAliciAdSoyadUnvan.Text = "Alıcı Ad Soyad Unvan";
			// 
			// txtAliciAdSoyadUnvan
			// 
			this.txtAliciAdSoyadUnvan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAliciAdSoyadUnvan.Location = new System.Drawing.Point(158, 12);
			this.txtAliciAdSoyadUnvan.Name = "txtAliciAdSoyadUnvan";
			this.txtAliciAdSoyadUnvan.Size = new System.Drawing.Size(180, 20);
			this.txtAliciAdSoyadUnvan.TabIndex = 0;
			// 
			// lblBarkod
			// 
			this.lblBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblBarkod.Location = new System.Drawing.Point(12, 41);
			this.lblBarkod.Name = "lblBarkod";
			this.lblBarkod.Size = new System.Drawing.Size(140, 14);
			this.lblBarkod.Text = "Barkod";
			// 
			// txtBarkod
			// 
			this.txtBarkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBarkod.Location = new System.Drawing.Point(158, 38);
			this.txtBarkod.Name = "txtBarkod";
			this.txtBarkod.Size = new System.Drawing.Size(180, 20);
			this.txtBarkod.TabIndex = 1;
			// 
			// btnArama
			// 
			this.btnArama.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnArama.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnArama.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnArama.Location = new System.Drawing.Point(352, 12);
			this.btnArama.Name = "btnArama";
			this.btnArama.Size = new System.Drawing.Size(75, 46);
			this.btnArama.TabIndex = 2;
			this.btnArama.Text = "Ara";
			this.btnArama.UseVisualStyleBackColor = false;
			this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
			// 
			// lstSearch
			// 
			this.lstSearch.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstSearch.HideSelection = false;
			this.lstSearch.Location = new System.Drawing.Point(12, 70);
			this.lstSearch.Name = "lstSearch";
			this.lstSearch.Size = new System.Drawing.Size(620, 300);
			this.lstSearch.TabIndex = 3;
			this.lstSearch.UseCompatibleStateImageBehavior = false;
			this.lstSearch.DoubleClick += new System.EventHandler(this.lstSearch_DoubleClick);
			this.lstSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSearch_KeyDown);
			// 
			// frmKargoGonderisiS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(644, 382);
			this.Controls.Add(this.lblAliciAdSoyadUnvan);
			this.Controls.Add(this.txtAliciAdSoyadUnvan);
			this.Controls.Add(this.lblBarkod);
			this.Controls.Add(this.txtBarkod);
			this.Controls.Add(this.btnArama);
			this.Controls.Add(this.lstSearch);
			this.Name = "frmKargoGonderisiS";
			this.Text = "frmKargoGonderisiS";
			this.Load += new System.EventHandler(this.Form_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
