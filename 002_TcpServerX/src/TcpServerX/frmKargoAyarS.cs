/*
 * A search form that lists the rows of qnsy_KargoAyar, filtered by a prefix typed into the
 * BarkodBaslangic box, and passes the chosen row back through the static KargoAyar fields. On Load
 * it builds the columns, sets the caption and fills the list, and every edit of the box runs the
 * query again. Double-click or Enter on a row copies its four columns into KargoAyar. Only when
 * KargoAyar.CalledFrom2 is 100725 does that set CalledFrom and Flg and close the form. F2 opens
 * frmKargoAyar as a dialog and then reloads the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Resources;
using System.Drawing.Text;
using System.Xml.XPath;

using Agency;

namespace TcpServerX
{
	/// <summary>
	/// Summary description for KargoAyarS.
	/// </summary>
	public class frmKargoAyarS : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lstSearch;
		private System.Windows.Forms.TextBox txtBarkodBaslangic;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmKargoAyarS()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			BitmapRegion.CreateControlBgColor(this);
		}

		private void frmKargoAyarS_Load(object sender, System.EventArgs e)
		{
			// LoadHeaders runs first, so the rows that SearchInfo adds get four columns in the
			// same order as their subitems.
			LoadHeaders();
			LoadInitials();
			SearchInfo();
		}

		public void LoadHeaders()
		{
			
			lstSearch.Columns.Add(IcerikKargoAyar.Idd, 60, HorizontalAlignment.Left);
			// The widths are worked out once from the list's width at load. With the designer's
			// 419, the columns are 60, 149, 209 and 149, which sum to 567, so the list scrolls
			// sideways.
			lstSearch.Columns.Add(IcerikKargoAyar.BarkodBaslangic, lstSearch.Width / 2 - 60, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoAyar.BarkodBitis, lstSearch.Width / 2, HorizontalAlignment.Left);
			lstSearch.Columns.Add(IcerikKargoAyar.SonKullanilanBarkod, lstSearch.Width / 2 - 60, HorizontalAlignment.Left);

			lstSearch.View = System.Windows.Forms.View.Details;
			lstSearch.FullRowSelect = true;
			lstSearch.CheckBoxes = false;
		}

		public void LoadInitials()
		{
			// KeyPreview sends keys to Form_KeyDown before the focused control sees them, so F2
			// and Esc work from the list and from the text box.
			this.KeyPreview = true;
			
			//set language
			SetIcerik();
			txtBarkodBaslangic.Focus();
		}

		private void SetIcerik()
		{
			this.Text = IcerikKargoAyar.KargoAyarTitle + " - " + Icerik.Arama;
		}

		private void SearchInfo()
		{
			Cursor = Cursors.WaitCursor;
			
			string srcCommand = "";
			
			// WHERE 1=1 lets the optional filter be appended with AND whether the box is empty or
			// not.
			srcCommand = "SELECT * FROM qnsy_KargoAyar WHERE 1=1";
			
			if (txtBarkodBaslangic.Text.Length > 0) srcCommand = srcCommand + " AND BarkodBaslangic LIKE @BarkodBaslangic";
			srcCommand = srcCommand + " ORDER BY BarkodBaslangic";
			
			SqlDataReader myReaderCnt = null;
			// The command runs on the shared connection glblDbMsSQL.conDbFirm. That connection has
			// to be open already, and this reader is closed only after the loop.
			SqlCommand myCommandCnt = new SqlCommand(srcCommand, glblDbMsSQL.conDbFirm);
			// A prefix match: typing 12 binds "12%", so only rows whose BarkodBaslangic starts
			// with 12 are listed. A % or _ that the user types also acts as a wildcard.
			if (txtBarkodBaslangic.Text.Length > 0) myCommandCnt.Parameters.AddWithValue("@BarkodBaslangic", txtBarkodBaslangic.Text + "%");
			myReaderCnt = myCommandCnt.ExecuteReader();
			
			int lstIdx = 0;
			lstSearch.Items.Clear();
			
			while (myReaderCnt.Read()) 
			{
				// The item count taken before Add is the index of the item about to be added. The
				// item's own text is SubItems[0], which is where the selection handler reads Idd.
				lstIdx = lstSearch.Items.Count;
				lstSearch.Items.Add(myReaderCnt["Idd"].ToString());
				lstSearch.Items[lstIdx].SubItems.Add(myReaderCnt["BarkodBaslangic"].ToString());
				lstSearch.Items[lstIdx].SubItems.Add(myReaderCnt["BarkodBitis"].ToString());
				lstSearch.Items[lstIdx].SubItems.Add(myReaderCnt["SonKullanilanBarkod"].ToString());
			}
			
			myReaderCnt.Close();
			
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Bound to the TextChanged event of the BarkodBaslangic box, so each keystroke queries the
		/// database again.
		/// </summary>
		private void txtAdi_TextChanged(object sender, System.EventArgs e)
		{
			SearchInfo();
		}
		
		private void lstSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int keyValue = e.KeyValue;
			switch(keyValue)
			{
				// Enter on the list is handled like a double-click on the selected row.
				case 13:
					lstSearch_DoubleClick(sender, e);
					break;
			}
		}

		private void lstSearch_DoubleClick(object sender, System.EventArgs e)
		{
			if (lstSearch.SelectedItems.Count < 1) return;
			
			int Index = lstSearch.SelectedItems[0].Index;
			
			KargoAyar.Idd = lstSearch.Items[Index].SubItems[0].Text;
			KargoAyar.BarkodBaslangic = lstSearch.Items[Index].SubItems[1].Text;
			KargoAyar.BarkodBitis = lstSearch.Items[Index].SubItems[2].Text;
			KargoAyar.SonKullanilanBarkod = lstSearch.Items[Index].SubItems[3].Text;
			
			// For any other caller code the fields are still copied, but Flg and CalledFrom stay
			// as they were and the form stays open.
			switch (KargoAyar.CalledFrom2)
			{
					case 100725:
						KargoAyar.CalledFrom = 1007252;
						KargoAyar.Flg = true;
						Close();
						break;
					
			}
		}
		
		private void TextKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyData includes modifier bits, so only keys pressed without Shift, Ctrl or Alt
			// match these cases. Enter and Down send Tab, Up sends Shift+Tab, Esc closes the form
			// and Right does nothing.
			int keyValue = Convert.ToInt32(e.KeyData);
			switch(keyValue)
			{
				case 13:
					System.Windows.Forms.SendKeys.Send("{TAB}");
					break;
				case 27:
					Close();
					break;
				case 38:
					System.Windows.Forms.SendKeys.Send("+{TAB}");
					break;
				case 40:
					System.Windows.Forms.SendKeys.Send("{TAB}");
					break;
				case 39:
					break;
			}
		}

		private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyValue)
			{
				// Key value 113 is F2. CalledFrom and Flg are set before frmKargoAyar opens, and
				// the list is queried again after the dialog closes.
				case 113:
					KargoAyar.CalledFrom = 1007252;
					KargoAyar.Flg = true;
					frmKargoAyar F1 = new frmKargoAyar();
					F1.ShowDialog();
					
					SearchInfo();
					break;
				case 27:
					Close();
					break;
			}
		}

		private void Form_Resize(object sender, System.EventArgs e)
		{
			// Below 300 in either direction the list keeps its size. Above that it keeps a margin
			// of 100, so a width of 500 gives a list 400 wide. The column widths do not change.
			if (this.Width > 300) lstSearch.Width = this.Width - 100;
			if (this.Height > 300) lstSearch.Height = this.Height - 100;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lstSearch = new System.Windows.Forms.ListView();
			this.txtBarkodBaslangic = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lstSearch
			// 
			this.lstSearch.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstSearch.HideSelection = false;
			this.lstSearch.Location = new System.Drawing.Point(12, 29);
			this.lstSearch.Name = "lstSearch";
			this.lstSearch.Size = new System.Drawing.Size(419, 262);
			this.lstSearch.TabIndex = 109;
			this.lstSearch.UseCompatibleStateImageBehavior = false;
			this.lstSearch.DoubleClick += new System.EventHandler(this.lstSearch_DoubleClick);
			this.lstSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSearch_KeyDown);
			// 
			// txtBarkodBaslangic
			// 
			this.txtBarkodBaslangic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBarkodBaslangic.Location = new System.Drawing.Point(219, 3);
			this.txtBarkodBaslangic.MaxLength = 30;
			this.txtBarkodBaslangic.Name = "txtBarkodBaslangic";
			this.txtBarkodBaslangic.Size = new System.Drawing.Size(212, 20);
			this.txtBarkodBaslangic.TabIndex = 107;
			this.txtBarkodBaslangic.TextChanged += new System.EventHandler(this.txtAdi_TextChanged);
			this.txtBarkodBaslangic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextKeyDown);
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label16.Location = new System.Drawing.Point(12, 7);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(161, 16);
			this.label16.TabIndex = 108;
			this.label16.Text = "Barkod Baslangic";
			// 
			// frmKargoAyarS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(445, 311);
			this.Controls.Add(this.lstSearch);
			this.Controls.Add(this.txtBarkodBaslangic);
			this.Controls.Add(this.label16);
			this.Name = "frmKargoAyarS";
			this.Text = "frmKargoAyarS";
			this.Load += new System.EventHandler(this.frmKargoAyarS_Load);
			this.Resize += new System.EventHandler(this.Form_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
