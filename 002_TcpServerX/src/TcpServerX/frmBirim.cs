/*
 * Edits one unit record. Values travel through the static Birim holder: LoadInfo copies the boxes
 * into Birim before glblBirim saves or updates, and after a search GetInfo fills Birim by Idd and
 * SetInfo copies it back. The read-only Idd box picks the operation: empty inserts, filled updates
 * or deletes. F2, F3, F4 and F6 run the same handlers as the toolbar buttons, and Esc closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QnSy;

namespace TcpServerX
{
    /// <summary>
    /// Data-entry form for one unit (norreria_Birim). Field values pass to and from the shared
    /// static Birim holder. Opened by frmBirimS's F2.
    /// </summary>
    public class frmBirim : System.Windows.Forms.Form
    {
        #region Form Initialization

        public frmBirim()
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
            // F5 (116) is not handled. Keys typed into a text box reach here only because
            // SetInitials turns on KeyPreview.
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
            // Without KeyPreview the function keys would go only to the focused text box and never
            // reach Form_KeyDown.
            this.KeyPreview = true;
            SetIcerik();
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            ClearForm();
            glblFunc.SetButtonStatus(5, btnNew, btnSave, btnDelete, btnSearch);
            txtKodu.Focus();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            glblBirim.ClearInfo();
            LoadInfo();
            // A failed update or insert shows Birim.ERROR_HOLDER; SetButtonStatus runs afterwards
            // either way.
            if (txtIdd.Text.Length > 0)
            {
                //Update
                if (glblBirim.UpdateInfo())
                    MessageBox.Show("KAYIT YAPILDI");
                else
                    MessageBox.Show(Birim.ERROR_HOLDER);
            }
            else
            {
                //Save
                if (glblBirim.SaveInfo())
                {
                    MessageBox.Show("KAYIT YAPILDI");
                    // The Idd that SaveInfo left in Birim is shown, so pressing Kaydet again
                    // updates that row instead of inserting another.
                    txtIdd.Text = Birim.Idd;
                }
                else
                    MessageBox.Show(Birim.ERROR_HOLDER);
            }
            glblFunc.SetButtonStatus(2, btnNew, btnSave, btnDelete, btnSearch);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Without an Idd, before any save or search, Sil does nothing; a delete that returns
            // false leaves the form as it was.
            if (txtIdd.Text.Length > 0)
            {
                if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Kayıt Silinecek...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    if (glblBirim.DeleteInfo(txtIdd.Text))
                    {
                        ClearForm();
                        MessageBox.Show("Kayıt Silindi");
                    }
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // When this form was opened from frmBirimS's F2, that picker still waits for its own
            // caller, so its CalledFrom2 is given back after this search.
            int calledFrom2 = Birim.CalledFrom2;
            Birim.CalledFrom2 = Birim.FORM_ID;
            // Reset first, so Flg is true after ShowDialog only when frmBirimS set it during the
            // dialog.
            Birim.Flg = false;
            frmBirimS sF = new frmBirimS();
            sF.ShowDialog();
            Birim.CalledFrom2 = calledFrom2;
            if (Birim.Flg)
            {
                ClearForm();
                // txtIdd is set first and its text passed to GetInfo; SetInfo then copies Birim's
                // Kodu, Adi and Goster into the boxes.
                txtIdd.Text = Birim.Idd;
                glblBirim.GetInfo(txtIdd.Text, "");
                SetInfo();
            }
        }

        private void ClearForm()
        {
            txtIdd.Text = "";
            txtKodu.Text = "";
            txtAdi.Text = "";
            // Checked matches the designer's start state, so a new unit is saved with Goster "1"
            // unless it is unticked.
            chkGoster.Checked = true;
        }

        private void SetIcerik()
        {
            this.Text = IcerikBirim.Title;
            lblIdd.Text = IcerikBirim.Idd;
            lblKodu.Text = IcerikBirim.Kodu;
            lblAdi.Text = IcerikBirim.Adi;
            chkGoster.Text = IcerikBirim.Goster;
        }

        private void LoadInfo()
        {
            Birim.Idd = txtIdd.Text;
            Birim.Kodu = txtKodu.Text;
            Birim.Adi = txtAdi.Text;
            if (chkGoster.Checked) Birim.Goster = "1";
            else Birim.Goster = "0";
        }

        private void SetInfo()
        {
            txtKodu.Text = Birim.Kodu;
            txtAdi.Text = Birim.Adi;
            // Only "1" ticks the box; "0", null or any other value leaves it clear, the reverse of
            // LoadInfo's "1"/"0".
            chkGoster.Checked = Birim.Goster == "1";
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
        /// txtIdd is read-only and out of the tab order, so the Idd is set only by Kaydet or Ara;
        /// Kodu takes at most 30 characters, Adi 255.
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
            this.lblKodu = new System.Windows.Forms.Label();
            this.txtKodu = new System.Windows.Forms.TextBox();
            this.lblAdi = new System.Windows.Forms.Label();
            this.txtAdi = new System.Windows.Forms.TextBox();
            this.chkGoster = new System.Windows.Forms.CheckBox();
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
            this.toolStrip1.Size = new System.Drawing.Size(284, 25);
            this.toolStrip1.TabIndex = 10;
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
            this.lblIdd.Size = new System.Drawing.Size(100, 14);
            this.lblIdd.Text = "Id :";
            // 
            // txtIdd
            // 
            this.txtIdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdd.Location = new System.Drawing.Point(118, 40);
            this.txtIdd.Name = "txtIdd";
            this.txtIdd.ReadOnly = true;
            this.txtIdd.Size = new System.Drawing.Size(75, 20);
            this.txtIdd.TabStop = false;
            // 
            // lblKodu
            // 
            this.lblKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKodu.Location = new System.Drawing.Point(12, 66);
            this.lblKodu.Name = "lblKodu";
            this.lblKodu.Size = new System.Drawing.Size(100, 14);
            this.lblKodu.Text = "Kodu :";
            // 
            // txtKodu
            // 
            this.txtKodu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKodu.Location = new System.Drawing.Point(118, 66);
            this.txtKodu.MaxLength = 30;
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(75, 20);
            this.txtKodu.TabIndex = 0;
            // 
            // lblAdi
            // 
            this.lblAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdi.Location = new System.Drawing.Point(12, 92);
            this.lblAdi.Name = "lblAdi";
            this.lblAdi.Size = new System.Drawing.Size(100, 14);
            this.lblAdi.Text = "Adı :";
            // 
            // txtAdi
            // 
            this.txtAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdi.Location = new System.Drawing.Point(118, 92);
            this.txtAdi.MaxLength = 255;
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(150, 20);
            this.txtAdi.TabIndex = 1;
            // 
            // chkGoster
            // 
            this.chkGoster.AutoSize = true;
            this.chkGoster.Checked = true;
            this.chkGoster.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkGoster.Location = new System.Drawing.Point(118, 118);
            this.chkGoster.Name = "chkGoster";
            this.chkGoster.TabIndex = 2;
            this.chkGoster.Text = "Göster";
            // 
            // frmBirim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 150);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblIdd);
            this.Controls.Add(this.txtIdd);
            this.Controls.Add(this.lblKodu);
            this.Controls.Add(this.txtKodu);
            this.Controls.Add(this.lblAdi);
            this.Controls.Add(this.txtAdi);
            this.Controls.Add(this.chkGoster);
            this.Name = "frmBirim";
            this.Text = "frmBirim";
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
        private TextBox txtIdd;
        private Label lblKodu;
        private TextBox txtKodu;
        private Label lblAdi;
        private TextBox txtAdi;
        private CheckBox chkGoster;
        /// <summary>
        /// No designer component is added to it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
