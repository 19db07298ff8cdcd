/*
 * Lists every row of the qnsy_UcretTarifesi table in a details-view ListView and lets the user
 * pick one or open an editor. On load, column headers are added, the title is set and key preview
 * is enabled, then SearchInfo reads the rows and fills the list; the Ara button reruns that query.
 * Double-click or Enter on a row stores its first column in UcretTarifesi.Idd and, when
 * UcretTarifesi.CalledFrom2 is 1710, sets CalledFrom and Flg and closes the form. F2 sets the same
 * two values, opens frmUcretTarifesi modally and reloads the list afterwards, and Escape closes
 * the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TcpServerX
{
    public class frmUcretTarifesiS : Form
    {
        private int rowNo = -1;

        private ListView lstSearch;
        private Button btnArama;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstSearch = new System.Windows.Forms.ListView();
            this.btnArama = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstSearch
            // 
            this.lstSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstSearch.CheckBoxes = true;
            this.lstSearch.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstSearch.Location = new System.Drawing.Point(22, 72);
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.Size = new System.Drawing.Size(710, 280);
            this.lstSearch.TabIndex = 0;
            this.lstSearch.UseCompatibleStateImageBehavior = false;
            this.lstSearch.DoubleClick += new System.EventHandler(this.lstSearch_DoubleClick);
            this.lstSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstSearch_KeyDown);
            // 
            // btnArama
            // 
            this.btnArama.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnArama.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArama.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnArama.Location = new System.Drawing.Point(657, 12);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(75, 37);
            this.btnArama.TabIndex = 0;
            this.btnArama.TabStop = false;
            this.btnArama.Text = "Ara";
            this.btnArama.UseVisualStyleBackColor = false;
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // frmUcretTarifesiS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 390);
            this.Controls.Add(this.lstSearch);
            this.Controls.Add(this.btnArama);
            this.Name = "frmUcretTarifesiS";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "frmUcretTarifesiS";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.ResumeLayout(false);

        }
        public frmUcretTarifesiS()
        {
            InitializeComponent();
        }
        private void Form_Load(object sender, EventArgs e)
        {
            LoadHeaders();
            LoadInitials();
            SearchInfo();
        }
        public void LoadHeaders()
        {
            // Column order must match the order SearchInfo fills each row: Idd as the item text,
            // then BirimId through Fiyat as subitems.
            lstSearch.Columns.Add(IcerikUcretTarifesi.Idd, 60, HorizontalAlignment.Left);
            lstSearch.Columns.Add(IcerikUcretTarifesi.BirimId, 60, HorizontalAlignment.Left);
            lstSearch.Columns.Add(IcerikUcretTarifesi.MiktarBaslangic, 90, HorizontalAlignment.Left);
            lstSearch.Columns.Add(IcerikUcretTarifesi.MiktarBitis, 90, HorizontalAlignment.Left);
            lstSearch.Columns.Add(IcerikUcretTarifesi.Kosul1, 90, HorizontalAlignment.Left);
            lstSearch.Columns.Add(IcerikUcretTarifesi.Kosul2, 90, HorizontalAlignment.Left);
            lstSearch.Columns.Add(IcerikUcretTarifesi.Fiyat, 120, HorizontalAlignment.Right);
            lstSearch.View = View.Details;
            lstSearch.FullRowSelect = true;
            // The designer turns CheckBoxes on, and this turns it off again, so rows are shown
            // without check boxes.
            lstSearch.CheckBoxes = false;
        }
        public void LoadInitials()
        {
            // KeyPreview lets Form_KeyDown receive F2 and Escape even while the ListView has
            // focus.
            this.KeyPreview = true;
            this.Text = "UcretTarifesi - Arama";
        }
        public void SearchInfo()
        {
            Cursor = Cursors.WaitCursor;
            string strSQL = "";
            // The 1=1 condition matches every row, so the whole table is loaded each time.
            strSQL = "SELECT * FROM qnsy_UcretTarifesi WHERE 1=1";
            SqlDataReader dr = null;
            SqlCommand mc = new SqlCommand(strSQL, glblDbMsSQL.conDbFirm);
            dr = mc.ExecuteReader();
            int iCount = 0;
            lstSearch.Items.Clear();
            while (dr.Read())
            {
                // iCount is the index the next Add will take, so Items[iCount] is the item just
                // added; with two rows already listed it is 2.
                iCount = lstSearch.Items.Count;
                lstSearch.Items.Add(dr["Idd"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["BirimId"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["MiktarBaslangic"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["MiktarBitis"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["Kosul1"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["Kosul2"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["Fiyat"].ToString());
            }
            dr.Close();
            Cursor = Cursors.Default;
        }
        private void TextKeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus forward with a simulated Tab, Up sends Shift+Tab, Escape
            // closes the form, and Right does nothing.
            switch (Convert.ToInt32(e.KeyData))
            {
                case (int)Keys.Enter:
                    SendKeys.Send("{TAB}");
                    break;
                case (int)Keys.Escape:
                    Close();
                    break;
                case (int)Keys.Up:
                    SendKeys.Send("+{TAB}");
                    break;
                case (int)Keys.Down:
                    SendKeys.Send("{TAB}");
                    break;
                case (int)Keys.Right:
                    break;
            }
        }
        private void lstSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                // Enter is routed to the double-click handler, so the keyboard and the mouse
                // select a row the same way.
                case (int)Keys.Enter:
                    lstSearch_DoubleClick(sender, e);
                    break;
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (int)Keys.F2:
                    // The editor dialog is opened with the same CalledFrom and Flg values a row
                    // pick sets, and SearchInfo runs only after ShowDialog returns, so the list
                    // shows any changes made there.
                    UcretTarifesi.CalledFrom = 17102;
                    UcretTarifesi.Flg = true;
                    frmUcretTarifesi objScrn = new frmUcretTarifesi();
                    objScrn.ShowDialog();
                    SearchInfo();
                    break;
                case (int)Keys.Escape:
                    Close();
                    break;
            }
        }

        private void lstSearch_DoubleClick(object sender, EventArgs e)
        {
            int select;
            // Nothing is stored when no row is selected, for example after a double-click on empty
            // space.
            if (lstSearch.SelectedItems.Count < 1)
                return;

            {
                select = lstSearch.SelectedItems[0].Index;
                UcretTarifesi.Idd = lstSearch.SelectedItems[0].Text;
                // Only a CalledFrom2 value of 1710 closes the form, and for any other value Idd is
                // still stored but the form stays open.
                switch (UcretTarifesi.CalledFrom2)
                {
                    case 1710:
                        UcretTarifesi.CalledFrom = 17102;
                        UcretTarifesi.Flg = true;
                        Close();
                        break;
                }
            }
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            // The list keeps a 100 pixel margin and follows the form only above 300 pixels: a form
            // 800 wide gives a list 700 wide, and below that limit the list keeps its last size.
            if (Width > 300)
                lstSearch.Width = Width - 100;
            if (Height > 300)
                lstSearch.Height = Height - 100;
        }
        private void btnGetBirimId_Click(object sender, EventArgs e)
        {
           
        }

        private void btnClearBirimId_Click(object sender, EventArgs e)
        {
            
        }

        private void btnArama_Click(object sender, EventArgs e)
        {
            // Runs the same unfiltered query again and rebuilds the list from scratch.
            SearchInfo();
        }
    }
}
