/*
 * Edits one district record in a keyboard-driven form whose fields travel only through the static
 * Ilce holder and glblIlce calls; the form itself keeps no row data. Load sets the captions and
 * fills the province list. Save copies the controls into Ilce and updates or inserts depending on
 * whether txtIdd holds an id. Search opens frmIlceS modally and reloads the chosen row. The
 * province combo shows names while the row stores codes, so LoadInfo and SetInfo translate between
 * the two through glblIl and the static Il holder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QnSy;

namespace TcpServerX
{
    /// <summary>
    /// Data-entry form for one district (norreria_Ilce). Field values pass to and from the shared
    /// static Ilce holder; IlId holds the province code of the chosen province. Opened by
    /// frmIlceS's F2.
    /// </summary>
    public class frmIlce : System.Windows.Forms.Form
    {
        #region Form Initialization

        public frmIlce()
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
            // KeyValue is compared with raw key codes: 113, 114, 115 and 117 are F2, F3, F4 and
            // F6, and 27 is Esc; F5 (116) and all other keys fall through and are ignored.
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
            // KeyPreview lets the form's KeyDown see the function keys before the focused control
            // handles them.
            this.KeyPreview = true;
            SetIcerik();
            // The combo is filled here, once, so SetInfo can later select a province by index.
            glblIl.SetIl(ref cmbIl, false);
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            ClearForm();
            glblFunc.SetButtonStatus(5, btnNew, btnSave, btnDelete, btnSearch);
            cmbIl.Focus();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The holder is reset before LoadInfo writes this form's values into it.
            glblIlce.ClearInfo();
            LoadInfo();
            // An id in the read-only txtIdd means the row came from a search or an earlier save,
            // so it is updated; an empty id inserts a new row.
            if (txtIdd.Text.Length > 0)
            {
                //Update
                if (glblIlce.UpdateInfo())
                    MessageBox.Show("KAYIT YAPILDI");
                else
                    MessageBox.Show(Ilce.ERROR_HOLDER);
            }
            else
            {
                //Save
                if (glblIlce.SaveInfo())
                {
                    MessageBox.Show("KAYIT YAPILDI");
                    // The id of the inserted row is shown, so a second F4 updates that row instead
                    // of inserting another.
                    txtIdd.Text = Ilce.Idd;
                }
                else
                    MessageBox.Show(Ilce.ERROR_HOLDER);
            }
            glblFunc.SetButtonStatus(2, btnNew, btnSave, btnDelete, btnSearch);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Without an id nothing happens; on No, or when DeleteInfo fails, the form keeps its
            // values and shows no message.
            if (txtIdd.Text.Length > 0)
            {
                if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Kayıt Silinecek...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    if (glblIlce.DeleteInfo(txtIdd.Text))
                    {
                        ClearForm();
                        MessageBox.Show("Kayıt Silindi");
                    }
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // When this form was opened from frmIlceS's F2, that picker still waits for its own
            // caller, so its CalledFrom2 is given back after this search. frmIlceS hands back a
            // display text for Goster, so the row is read again.
            int calledFrom2 = Ilce.CalledFrom2;
            Ilce.CalledFrom2 = Ilce.FORM_ID;
            // Flg is cleared first, so only a pick made in this dialog triggers the reload below.
            Ilce.Flg = false;
            frmIlceS sF = new frmIlceS();
            sF.ShowDialog();
            Ilce.CalledFrom2 = calledFrom2;
            if (Ilce.Flg)
            {
                ClearForm();
                txtIdd.Text = Ilce.Idd;
                // GetInfo fills the Ilce holder from the row with this id, and SetInfo then copies
                // it into the controls.
                glblIlce.GetInfo(txtIdd.Text);
                SetInfo();
            }
        }

        private void ClearForm()
        {
            txtIdd.Text = "";
            // Index -1 leaves the DropDownList with no province selected.
            cmbIl.SelectedIndex = -1;
            txtKodu.Text = "";
            txtAdi.Text = "";
            chkGoster.Checked = true;
        }

        private void SetIcerik()
        {
            this.Text = IcerikIlce.Title;
            lblIdd.Text = IcerikIlce.Idd;
            lblIl.Text = IcerikIlce.IlId;
            lblKodu.Text = IcerikIlce.IlceKodu;
            lblAdi.Text = IcerikIlce.Adi;
            chkGoster.Text = IcerikIlce.Goster;
        }

        private void LoadInfo()
        {
            Ilce.Idd = txtIdd.Text;
            // Both codes are cleared first, so a combo text that matches no province, such as an
            // empty selection, saves empty codes instead of the previous row's.
            Ilce.UlkeId = "";
            Ilce.IlId = "";
            if (glblIl.GetInfoByAdi(cmbIl.Text) == "OK")
            {
                Ilce.UlkeId = Il.UlkeId;
                Ilce.IlId = Il.IlKodu;
            }
            Ilce.IlceKodu = txtKodu.Text;
            Ilce.Adi = txtAdi.Text;
            if (chkGoster.Checked) Ilce.Goster = "1";
            else Ilce.Goster = "0";
        }

        /// <summary>
        /// Each item name is looked up with GetInfoByAdi until its IlKodu equals the row's code;
        /// with no match the selection stays at -1 from ClearForm, and Il is left holding the last
        /// province looked up.
        /// </summary>
        private void SetInfo()
        {
            // The row holds the province code; the province whose code it is gets selected.
            string ilId = Ilce.IlId;
            for (int i = 0; i < cmbIl.Items.Count; i++)
            {
                if (glblIl.GetInfoByAdi(cmbIl.Items[i].ToString()) == "OK" && Il.IlKodu == ilId)
                {
                    cmbIl.SelectedIndex = i;
                    break;
                }
            }
            txtKodu.Text = Ilce.IlceKodu;
            txtAdi.Text = Ilce.Adi;
            // Any value other than "1" leaves the box unchecked.
            chkGoster.Checked = Ilce.Goster == "1";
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
        /// Button texts are fixed here; SetIcerik replaces the title and label captions at load but
        /// not these buttons.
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
            this.lblIl = new System.Windows.Forms.Label();
            this.cmbIl = new System.Windows.Forms.ComboBox();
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
            // lblIl
            // 
            this.lblIl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIl.Location = new System.Drawing.Point(12, 66);
            this.lblIl.Name = "lblIl";
            this.lblIl.Size = new System.Drawing.Size(100, 14);
            this.lblIl.Text = "İl :";
            // 
            // cmbIl
            // 
            this.cmbIl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIl.Location = new System.Drawing.Point(118, 66);
            this.cmbIl.Name = "cmbIl";
            this.cmbIl.Size = new System.Drawing.Size(150, 21);
            this.cmbIl.TabIndex = 0;
            // 
            // lblKodu
            // 
            this.lblKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKodu.Location = new System.Drawing.Point(12, 92);
            this.lblKodu.Name = "lblKodu";
            this.lblKodu.Size = new System.Drawing.Size(100, 14);
            this.lblKodu.Text = "İlçe Kodu :";
            // 
            // txtKodu
            // 
            this.txtKodu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKodu.Location = new System.Drawing.Point(118, 92);
            this.txtKodu.MaxLength = 30;
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(75, 20);
            this.txtKodu.TabIndex = 1;
            // 
            // lblAdi
            // 
            this.lblAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAdi.Location = new System.Drawing.Point(12, 118);
            this.lblAdi.Name = "lblAdi";
            this.lblAdi.Size = new System.Drawing.Size(100, 14);
            this.lblAdi.Text = "Adı :";
            // 
            // txtAdi
            // 
            this.txtAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdi.Location = new System.Drawing.Point(118, 118);
            this.txtAdi.MaxLength = 255;
            this.txtAdi.Name = "txtAdi";
            this.txtAdi.Size = new System.Drawing.Size(150, 20);
            this.txtAdi.TabIndex = 2;
            // 
            // chkGoster
            // 
            this.chkGoster.AutoSize = true;
            this.chkGoster.Checked = true;
            this.chkGoster.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkGoster.Location = new System.Drawing.Point(118, 144);
            this.chkGoster.Name = "chkGoster";
            this.chkGoster.TabIndex = 3;
            this.chkGoster.Text = "Göster";
            // 
            // frmIlce
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 176);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblIdd);
            this.Controls.Add(this.txtIdd);
            this.Controls.Add(this.lblIl);
            this.Controls.Add(this.cmbIl);
            this.Controls.Add(this.lblKodu);
            this.Controls.Add(this.txtKodu);
            this.Controls.Add(this.lblAdi);
            this.Controls.Add(this.txtAdi);
            this.Controls.Add(this.chkGoster);
            this.Name = "frmIlce";
            this.Text = "frmIlce";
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
        private Label lblIl;
        /// <summary>
        /// DropDownList keeps Text equal to an item name, which LoadInfo's lookup by name depends
        /// on.
        /// </summary>
        private ComboBox cmbIl;
        private Label lblKodu;
        private TextBox txtKodu;
        private Label lblAdi;
        private TextBox txtAdi;
        private CheckBox chkGoster;
        private System.ComponentModel.IContainer components = null;
    }
}
