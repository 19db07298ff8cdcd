/*
 * A Windows Forms editor for one fee tariff record, whose values pass through the static fields of
 * UcretTarifesi rather than through instance state. On save, LoadInfo copies the controls into
 * those fields. glblUcretTarifesi then inserts or updates the record, choosing by whether txtIdd
 * is empty. On search, a modal dialog sets UcretTarifesi.Flg and UcretTarifesi.Idd,
 * glblUcretTarifesi.GetInfo loads that record, and SetInfo copies the fields back into the
 * controls. The unit lookup works the same way through the static Birim fields. The function keys
 * mirror the toolbar buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QnSy;

namespace TcpServerX
{
    public class frmUcretTarifesiPtt : System.Windows.Forms.Form
    {
        #region Declarations

        	


        #endregion

        #region Form Initialization

        public frmUcretTarifesiPtt()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events
        //------------------------------------------------------------------------------------------------
        // Form Events
        //------------------------------------------------------------------------------------------------
        private void Form_Load(object sender, System.EventArgs e)
        {
            this.SetInitials();
        }

        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Raw key codes map to actions: F2 is New, F3 is Search, F4 is Save, F6 is Delete, Esc
            // closes, and F10 opens a lookup. F5 and F7 to F9 are caught but do nothing. The form
            // only sees these keys because SetInitials turns on KeyPreview. The KeyEventArgs can
            // be passed straight to the click handlers because it derives from EventArgs.
            switch (e.KeyValue)
            {
                case 113:
                    //F2
					this.btnNew_Click(sender,e);
                    break;

                case 114:	
                    //F3
					this.btnSearch_Click(sender,e);
                    break;

                case 115:
                    //F4
					this.btnSave_Click(sender,e);
                    break;

                case 117:
                    //F6
					this.btnDelete_Click(sender,e);
                    break;

                case 27:
                    //Esc
					this.Close();
                    break;

                case 121:
                    //F10
					this.CallForms(sender,e);
                    break;

                case 116:
                    //F5
                    break;

                case 118:
                    //F7
                    break;

                case 119:
                    //F8
                    break;

                case 120:
                    //F9
                    break;
            }
        }

        private void Form_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}
        #endregion

        #region Diger Metotlar 2.ler

        private void SetInitials()
        {
            // Without KeyPreview, keys typed into a focused text box would never reach
            // Form_KeyDown, and the F-key shortcuts would not work.
            this.KeyPreview = true;
            this.Text = "Ücret Tarifesi - PTT";
            // SetIcerik runs after the literal title and replaces it with
            // IcerikUcretTarifesi.UcretTarifesiTitle.
            SetIcerik();
        }

        private void CallForms(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F10 opens the unit lookup only while one of the two unit boxes has focus; anywhere
            // else it does nothing.
            if (this.txtBirimId.Focused || this.txtBirimIdAdi.Focused)
            {
                this.btnGetBirimId_Click(sender, e);
            }
        }

        //----------------------------------------------------------------------------------
        //                                 Btn Click Events

        private void btnGetBirimId_Click(object sender, System.EventArgs e)
        {
            // The same 1710 value is written to UcretTarifesi.CalledFrom2 before the tariff search
            // dialog opens.
            Birim.CalledFrom2 = 1710;
            // The flag is cleared before the dialog opens, so a stale true from an earlier lookup
            // is not taken as a new selection. The flag checked afterwards is UcretTarifesi.Flg,
            // so the unit is copied in only if the dialog sets that flag.
            UcretTarifesi.Flg = false;
            frmBirimS sF = new frmBirimS();
            sF.ShowDialog();
            if (UcretTarifesi.Flg)
            {
                txtBirimId.Text = Birim.Idd;
                txtBirimIdAdi.Text = Birim.Adi;
            }
        }

        private void btnClearBirimId_Click(object sender, System.EventArgs e)
        {
            txtBirimId.Text = "";
            txtBirimIdAdi.Text = "";
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            ClearForm();
            // Mode 5 is used here, and mode 2 after a save.
            glblFunc.SetButtonStatus(5, btnNew, btnSave, btnDelete, btnSearch);
            txtBirimId.Focus();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The shared record fields are cleared before LoadInfo refills them, so values from a
            // record loaded earlier do not carry into this save.
            glblUcretTarifesi.ClearInfo();
            LoadInfo();
            // A non-empty Idd means the record already exists and is updated; an empty one means a
            // new record is inserted.
            if (txtIdd.Text.Length > 0)
            {
                //Update
                if (glblUcretTarifesi.UpdateInfo())
                    MessageBox.Show("KAYIT YAPILDI");
                else
                    MessageBox.Show(UcretTarifesi.ERROR_HOLDER);
            }
            else
            {
                //Save
                if (glblUcretTarifesi.SaveInfo())
                {
                    MessageBox.Show("KAYIT YAPILDI");
                    // The new Idd is shown after an insert, so pressing Save again updates that
                    // row instead of inserting a second copy.
                    txtIdd.Text = UcretTarifesi.Idd;
                }
                else
                    MessageBox.Show(UcretTarifesi.ERROR_HOLDER);
            }
            glblFunc.SetButtonStatus(2, btnNew, btnSave, btnDelete, btnSearch);
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Delete needs a loaded record and a Yes answer. If DeleteInfo returns false, no
            // message is shown and the fields stay filled.
            if (txtIdd.Text.Length > 0)
            {
                if (MessageBox.Show("Silmek istediğinizden emin misiniz?", "Kayıt Silinecek...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    if (glblUcretTarifesi.DeleteInfo(txtIdd.Text))
                    {
                        ClearForm();
                        MessageBox.Show("Kayıt Silindi");
                    }
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            UcretTarifesi.CalledFrom2 = 1710;
            UcretTarifesi.Flg = false;
            frmUcretTarifesiS sF = new frmUcretTarifesiS();
            sF.ShowDialog();
            if (UcretTarifesi.Flg)
            {
                // The form is cleared before the chosen record is loaded, so any field that
                // SetInfo leaves unset starts empty.
                ClearForm();
                txtIdd.Text = UcretTarifesi.Idd;
                glblUcretTarifesi.GetInfo(txtIdd.Text);
                SetInfo();
            }
        }
        //                                  Btn Click Events
        //----------------------------------------------------------------------------------


        private void ClearForm()
        {
            // Text boxes and date pickers are reset, but the radio buttons and check boxes keep
            // their current state.
            txtIdd.Text = "";
            txtBirimId.Text = "";
            txtBirimIdAdi.Text = "";
            txtMiktarBaslangic.Text = "";
            txtMiktarBitis.Text = "";
            txtKosul1.Text = "";
            txtKosul2.Text = "";
            txtKosul3.Text = "";
            txtKosul4.Text = "";
            txtKosul5.Text = "";
            txtKosul6.Text = "";

            txtFiyat.Text = "";
            txtBirimBasiEklenecekFiyat.Text = "";

            dtBaslangicTarihi.Text = "";
            dtBaslangicTarihi.Checked = false;

            dtBitisTarihi.Text = "";
            dtBitisTarihi.Checked = false;

            txtEk1.Text = "";
            txtEk2.Text = "";
            txtEk3.Text = "";
            txtEk4.Text = "";
            txtEk5.Text = "";
            txtEk6.Text = "";
        }

        private void SetIcerik()
        {
            this.Text = IcerikUcretTarifesi.UcretTarifesiTitle;
            lblBirimId.Text = IcerikUcretTarifesi.BirimId;
            lblMiktarBaslangic.Text = IcerikUcretTarifesi.MiktarBaslangic;
            lblMiktarBitis.Text = IcerikUcretTarifesi.MiktarBitis;
            lblKosul1.Text = IcerikUcretTarifesi.Kosul1;
            lblKosul2.Text = IcerikUcretTarifesi.Kosul2;
            lblKosul3.Text = IcerikUcretTarifesi.Kosul3;
            lblKosul4.Text = IcerikUcretTarifesi.Kosul4;
            lblKosul5.Text = IcerikUcretTarifesi.Kosul5;
            lblKosul6.Text = IcerikUcretTarifesi.Kosul6;

            lblFiyat.Text = IcerikUcretTarifesi.Fiyat;
            lblBirimBasiEklenecekFiyat.Text = IcerikUcretTarifesi.BirimBasiEklenecekFiyat;

            lblBaslangicTarihi.Text = IcerikUcretTarifesi.BaslangicTarihi;
            lblBitisTarihi.Text = IcerikUcretTarifesi.BitisTarihi;

            lblEk1.Text = IcerikUcretTarifesi.Ek1;
            lblEk2.Text = IcerikUcretTarifesi.Ek2;
            lblEk3.Text = IcerikUcretTarifesi.Ek3;
            lblEk4.Text = IcerikUcretTarifesi.Ek4;
            // Ek5 and Ek6 take the EkKosul and EkKosulUcreti captions, which matches how LoadInfo
            // and SetInfo map txtEk5 and txtEk6.
            lblEk5.Text = IcerikUcretTarifesi.EkKosul;
            lblEk6.Text = IcerikUcretTarifesi.EkKosulUcreti;
        }
        //------------------------
        private void LoadInfo()
        {
            // Copies every control into the static UcretTarifesi fields that glblUcretTarifesi
            // reads when it saves.
            UcretTarifesi.BirimId = txtBirimId.Text;
            UcretTarifesi.MiktarBaslangic = txtMiktarBaslangic.Text;
            UcretTarifesi.MiktarBitis = txtMiktarBitis.Text;
            // Kosul1 is stored as a code: Kargo gives "1", Vip Kargo gives "2", Seçim Kargo gives
            // "3", and "0" if none is checked.
            if (this.rdKargo.Checked) UcretTarifesi.Kosul1 = "1";
            else if (this.rdVipKargo.Checked) UcretTarifesi.Kosul1 = "2";
            else if (this.rdSecimKargo.Checked) UcretTarifesi.Kosul1 = "3";
            else UcretTarifesi.Kosul1 = "0";


            if (this.chkSehirIciTeslim.Checked) UcretTarifesi.Kosul2 = "1";
            else UcretTarifesi.Kosul2 = "0";

            if (this.chkIsYerindeTeslimTel.Checked) UcretTarifesi.Kosul3 = "1";
            else UcretTarifesi.Kosul3 = "0";

            UcretTarifesi.Kosul4 = txtKosul4.Text;
            UcretTarifesi.Kosul5 = txtKosul5.Text;
            UcretTarifesi.Kosul6 = txtKosul6.Text;

            // Only a truly empty box becomes "0" here. A box holding "  " passes this test and is
            // turned into "0" later by the Trim check.
            if (txtFiyat.Text.Length < 1) UcretTarifesi.Fiyat = "0";
            else UcretTarifesi.Fiyat = txtFiyat.Text;


            if (txtBirimBasiEklenecekFiyat.Text.Length < 1) UcretTarifesi.BirimBasiEklenecekFiyat = "0";
            else UcretTarifesi.BirimBasiEklenecekFiyat = txtBirimBasiEklenecekFiyat.Text;

            // The dates are reset first, so an unchecked picker stores an empty string rather than
            // a date left from an earlier load.
            UcretTarifesi.BaslangicTarihi = "";
            UcretTarifesi.BitisTarihi = "";

            // A picker's date is saved only when its checkbox is ticked. The picker text is passed
            // through CDateToString before it is stored.
            if (this.dtBaslangicTarihi.Checked) UcretTarifesi.BaslangicTarihi = glblFunc.CDateToString(dtBaslangicTarihi.Text);
            if (this.dtBitisTarihi.Checked) UcretTarifesi.BitisTarihi = glblFunc.CDateToString(dtBitisTarihi.Text);

            UcretTarifesi.Ek1 = txtEk1.Text;
            UcretTarifesi.Ek2 = txtEk2.Text;
            UcretTarifesi.Ek3 = txtEk3.Text;
            UcretTarifesi.Ek4 = txtEk4.Text;
            UcretTarifesi.EkKosul = txtEk5.Text;
            UcretTarifesi.EkKosulUcreti = txtEk6.Text;

            //NUMERIC ALAN BOŞ GELIRSE DB DE ERROR VERIYOR O NEDENLE
            if (UcretTarifesi.Fiyat.Trim().Length < 1) UcretTarifesi.Fiyat = "0";
            // Empty or blank quantity bounds become the literal text "NULL", not "0". For example,
            // a txtMiktarBitis of "" or "  " gives MiktarBitis = "NULL".
            if (UcretTarifesi.MiktarBaslangic.Trim().Length < 1) UcretTarifesi.MiktarBaslangic = "NULL";
            if (UcretTarifesi.MiktarBitis.Trim().Length < 1) UcretTarifesi.MiktarBitis = "NULL";
        }
        
        private void SetInfo()
        {
            txtBirimId.Text = UcretTarifesi.BirimId;
            // The unit name is looked up only when an id is present. If GetInfo returns false,
            // txtBirimIdAdi keeps whatever text it already had.
            if(this.txtBirimId.Text.Length>0)
            {
                if(glblBirim.GetInfo(this.txtBirimId.Text,""))
                    this.txtBirimIdAdi.Text = Birim.Adi;
            }
            txtMiktarBaslangic.Text = UcretTarifesi.MiktarBaslangic;
            txtMiktarBitis.Text = UcretTarifesi.MiktarBitis;

            // These boxes show the raw stored codes; the radio buttons and check boxes below are
            // set from the same values.
            txtKosul1.Text = UcretTarifesi.Kosul1;
            txtKosul2.Text = UcretTarifesi.Kosul2;
            txtKosul3.Text = UcretTarifesi.Kosul3;
            // A Kosul1 other than "1", "2" or "3" leaves the radio selection as it was.
            if (UcretTarifesi.Kosul1 == "1") this.rdKargo.Checked = true;
            else if (UcretTarifesi.Kosul1 == "2") this.rdVipKargo.Checked = true;
            else if (UcretTarifesi.Kosul1 == "3") this.rdSecimKargo.Checked = true;

            // Only "1" ticks the box; any other value, including "0" or an empty string, clears
            // it.
            if (UcretTarifesi.Kosul2 == "1") this.chkSehirIciTeslim.Checked = true;
            else this.chkSehirIciTeslim.Checked = false;

            if (UcretTarifesi.Kosul3 == "1") this.chkIsYerindeTeslimTel.Checked = true;
            else this.chkIsYerindeTeslimTel.Checked = false;

            txtKosul4.Text = UcretTarifesi.Kosul4;
            txtKosul5.Text = UcretTarifesi.Kosul5;
            txtKosul6.Text = UcretTarifesi.Kosul6;

            txtFiyat.Text = UcretTarifesi.Fiyat;
            txtBirimBasiEklenecekFiyat.Text = UcretTarifesi.BirimBasiEklenecekFiyat;

            // Stored dates are turned back into display text with CDateToStringTR before they are
            // put in the pickers.
            dtBaslangicTarihi.Text = glblFunc.CDateToStringTR(UcretTarifesi.BaslangicTarihi);
            dtBitisTarihi.Text = glblFunc.CDateToStringTR(UcretTarifesi.BitisTarihi);

            txtEk1.Text = UcretTarifesi.Ek1;
            txtEk2.Text = UcretTarifesi.Ek2;
            txtEk3.Text = UcretTarifesi.Ek3;
            txtEk4.Text = UcretTarifesi.Ek4;
            txtEk5.Text = UcretTarifesi.EkKosul;
            txtEk6.Text = UcretTarifesi.EkKosulUcreti;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Clearing the Idd makes the next save take the insert path, so the fields on screen
            // are stored as a new record.
            this.txtIdd.Text = "";
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // InitializeComponent never assigns components, so it stays null and this check
                // keeps Dispose from calling through a null reference.
                if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUcretTarifesiPtt));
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
            this.rdKargo = new System.Windows.Forms.RadioButton();
            this.rdVipKargo = new System.Windows.Forms.RadioButton();
            this.rdSecimKargo = new System.Windows.Forms.RadioButton();
            this.chkSehirIciTeslim = new System.Windows.Forms.CheckBox();
            this.chkIsYerindeTeslimTel = new System.Windows.Forms.CheckBox();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBirimId
            // 
            this.lblBirimId.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirimId.Location = new System.Drawing.Point(12, 40);
            this.lblBirimId.Name = "lblBirimId";
            this.lblBirimId.Size = new System.Drawing.Size(100, 14);
            this.lblBirimId.TabIndex = 0;
            this.lblBirimId.Text = "Birim  :";
            // 
            // txtBirimId
            // 
            this.txtBirimId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirimId.Location = new System.Drawing.Point(118, 40);
            this.txtBirimId.Name = "txtBirimId";
            this.txtBirimId.ReadOnly = true;
            this.txtBirimId.Size = new System.Drawing.Size(23, 20);
            this.txtBirimId.TabIndex = 0;
            this.txtBirimId.TabStop = false;
            // 
            // txtBirimIdAdi
            // 
            this.txtBirimIdAdi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirimIdAdi.Location = new System.Drawing.Point(141, 40);
            this.txtBirimIdAdi.Name = "txtBirimIdAdi";
            this.txtBirimIdAdi.ReadOnly = true;
            this.txtBirimIdAdi.Size = new System.Drawing.Size(109, 20);
            this.txtBirimIdAdi.TabIndex = 1;
            this.txtBirimIdAdi.TabStop = false;
            // 
            // btnGetBirimId
            // 
            this.btnGetBirimId.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGetBirimId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetBirimId.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGetBirimId.Location = new System.Drawing.Point(250, 40);
            this.btnGetBirimId.Name = "btnGetBirimId";
            this.btnGetBirimId.Size = new System.Drawing.Size(18, 20);
            this.btnGetBirimId.TabIndex = 2;
            this.btnGetBirimId.TabStop = false;
            this.btnGetBirimId.Text = "?";
            this.btnGetBirimId.UseVisualStyleBackColor = false;
            this.btnGetBirimId.Click += new System.EventHandler(this.btnGetBirimId_Click);
            // 
            // btnClearBirimId
            // 
            this.btnClearBirimId.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnClearBirimId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearBirimId.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnClearBirimId.Location = new System.Drawing.Point(268, 40);
            this.btnClearBirimId.Name = "btnClearBirimId";
            this.btnClearBirimId.Size = new System.Drawing.Size(16, 20);
            this.btnClearBirimId.TabIndex = 3;
            this.btnClearBirimId.TabStop = false;
            this.btnClearBirimId.Text = "-";
            this.btnClearBirimId.UseVisualStyleBackColor = false;
            this.btnClearBirimId.Click += new System.EventHandler(this.btnClearBirimId_Click);
            // 
            // lblMiktarBaslangic
            // 
            this.lblMiktarBaslangic.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMiktarBaslangic.Location = new System.Drawing.Point(340, 42);
            this.lblMiktarBaslangic.Name = "lblMiktarBaslangic";
            this.lblMiktarBaslangic.Size = new System.Drawing.Size(100, 14);
            this.lblMiktarBaslangic.TabIndex = 0;
            this.lblMiktarBaslangic.Text = "Miktar Başlangıç :";
            // 
            // txtMiktarBaslangic
            // 
            this.txtMiktarBaslangic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMiktarBaslangic.Location = new System.Drawing.Point(446, 41);
            this.txtMiktarBaslangic.Name = "txtMiktarBaslangic";
            this.txtMiktarBaslangic.Size = new System.Drawing.Size(75, 20);
            this.txtMiktarBaslangic.TabIndex = 16;
            // 
            // lblMiktarBitis
            // 
            this.lblMiktarBitis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMiktarBitis.Location = new System.Drawing.Point(340, 68);
            this.lblMiktarBitis.Name = "lblMiktarBitis";
            this.lblMiktarBitis.Size = new System.Drawing.Size(100, 14);
            this.lblMiktarBitis.TabIndex = 0;
            this.lblMiktarBitis.Text = "Miktar Bitiş :";
            // 
            // txtMiktarBitis
            // 
            this.txtMiktarBitis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMiktarBitis.Location = new System.Drawing.Point(446, 67);
            this.txtMiktarBitis.Name = "txtMiktarBitis";
            this.txtMiktarBitis.Size = new System.Drawing.Size(75, 20);
            this.txtMiktarBitis.TabIndex = 17;
            // 
            // lblKosul1
            // 
            this.lblKosul1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKosul1.Location = new System.Drawing.Point(12, 66);
            this.lblKosul1.Name = "lblKosul1";
            this.lblKosul1.Size = new System.Drawing.Size(100, 14);
            this.lblKosul1.TabIndex = 0;
            this.lblKosul1.Text = "Koşul 1 :";
            // 
            // txtKosul1
            // 
            this.txtKosul1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKosul1.Location = new System.Drawing.Point(404, 269);
            this.txtKosul1.Name = "txtKosul1";
            this.txtKosul1.Size = new System.Drawing.Size(36, 20);
            this.txtKosul1.TabIndex = 25;
            this.txtKosul1.TabStop = false;
            // 
            // lblKosul2
            // 
            this.lblKosul2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKosul2.Location = new System.Drawing.Point(12, 92);
            this.lblKosul2.Name = "lblKosul2";
            this.lblKosul2.Size = new System.Drawing.Size(100, 14);
            this.lblKosul2.TabIndex = 0;
            this.lblKosul2.Text = "Koşul 2 :";
            // 
            // txtKosul2
            // 
            this.txtKosul2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKosul2.Location = new System.Drawing.Point(448, 269);
            this.txtKosul2.Name = "txtKosul2";
            this.txtKosul2.Size = new System.Drawing.Size(36, 20);
            this.txtKosul2.TabIndex = 26;
            this.txtKosul2.TabStop = false;
            // 
            // lblKosul3
            // 
            this.lblKosul3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKosul3.Location = new System.Drawing.Point(12, 118);
            this.lblKosul3.Name = "lblKosul3";
            this.lblKosul3.Size = new System.Drawing.Size(100, 14);
            this.lblKosul3.TabIndex = 0;
            this.lblKosul3.Text = "Koşul 3 :";
            // 
            // txtKosul3
            // 
            this.txtKosul3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKosul3.Location = new System.Drawing.Point(492, 269);
            this.txtKosul3.Name = "txtKosul3";
            this.txtKosul3.Size = new System.Drawing.Size(36, 20);
            this.txtKosul3.TabIndex = 27;
            this.txtKosul3.TabStop = false;
            // 
            // lblKosul4
            // 
            this.lblKosul4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKosul4.Location = new System.Drawing.Point(12, 144);
            this.lblKosul4.Name = "lblKosul4";
            this.lblKosul4.Size = new System.Drawing.Size(100, 14);
            this.lblKosul4.TabIndex = 0;
            this.lblKosul4.Text = "Koşul 4 :";
            // 
            // txtKosul4
            // 
            this.txtKosul4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKosul4.Location = new System.Drawing.Point(118, 144);
            this.txtKosul4.Name = "txtKosul4";
            this.txtKosul4.Size = new System.Drawing.Size(132, 20);
            this.txtKosul4.TabIndex = 9;
            // 
            // lblKosul5
            // 
            this.lblKosul5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKosul5.Location = new System.Drawing.Point(12, 170);
            this.lblKosul5.Name = "lblKosul5";
            this.lblKosul5.Size = new System.Drawing.Size(100, 14);
            this.lblKosul5.TabIndex = 0;
            this.lblKosul5.Text = "Koşul 5 :";
            // 
            // txtKosul5
            // 
            this.txtKosul5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKosul5.Location = new System.Drawing.Point(118, 170);
            this.txtKosul5.Name = "txtKosul5";
            this.txtKosul5.Size = new System.Drawing.Size(132, 20);
            this.txtKosul5.TabIndex = 10;
            // 
            // lblKosul6
            // 
            this.lblKosul6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblKosul6.Location = new System.Drawing.Point(12, 196);
            this.lblKosul6.Name = "lblKosul6";
            this.lblKosul6.Size = new System.Drawing.Size(100, 14);
            this.lblKosul6.TabIndex = 0;
            this.lblKosul6.Text = "Koşul 6 :";
            // 
            // txtKosul6
            // 
            this.txtKosul6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKosul6.Location = new System.Drawing.Point(118, 196);
            this.txtKosul6.Name = "txtKosul6";
            this.txtKosul6.Size = new System.Drawing.Size(132, 20);
            this.txtKosul6.TabIndex = 11;
            // 
            // lblFiyat
            // 
            this.lblFiyat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFiyat.Location = new System.Drawing.Point(340, 94);
            this.lblFiyat.Name = "lblFiyat";
            this.lblFiyat.Size = new System.Drawing.Size(100, 14);
            this.lblFiyat.TabIndex = 0;
            this.lblFiyat.Text = "Fiyat :";
            // 
            // txtFiyat
            // 
            this.txtFiyat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFiyat.Location = new System.Drawing.Point(446, 94);
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.Size = new System.Drawing.Size(75, 20);
            this.txtFiyat.TabIndex = 14;
            // 
            // lblBirimBasiEklenecekFiyat
            // 
            this.lblBirimBasiEklenecekFiyat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBirimBasiEklenecekFiyat.Location = new System.Drawing.Point(340, 118);
            this.lblBirimBasiEklenecekFiyat.Name = "lblBirimBasiEklenecekFiyat";
            this.lblBirimBasiEklenecekFiyat.Size = new System.Drawing.Size(100, 25);
            this.lblBirimBasiEklenecekFiyat.TabIndex = 0;
            this.lblBirimBasiEklenecekFiyat.Text = "Birim Başı Ek Fiyat :";
            this.lblBirimBasiEklenecekFiyat.UseCompatibleTextRendering = true;
            // 
            // txtBirimBasiEklenecekFiyat
            // 
            this.txtBirimBasiEklenecekFiyat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirimBasiEklenecekFiyat.Location = new System.Drawing.Point(446, 120);
            this.txtBirimBasiEklenecekFiyat.Name = "txtBirimBasiEklenecekFiyat";
            this.txtBirimBasiEklenecekFiyat.Size = new System.Drawing.Size(75, 20);
            this.txtBirimBasiEklenecekFiyat.TabIndex = 15;
            // 
            // lblBaslangicTarihi
            // 
            this.lblBaslangicTarihi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBaslangicTarihi.Location = new System.Drawing.Point(12, 222);
            this.lblBaslangicTarihi.Name = "lblBaslangicTarihi";
            this.lblBaslangicTarihi.Size = new System.Drawing.Size(100, 14);
            this.lblBaslangicTarihi.TabIndex = 0;
            this.lblBaslangicTarihi.Text = "Başlangıç Tarihi :";
            // 
            // dtBaslangicTarihi
            // 
            this.dtBaslangicTarihi.Checked = false;
            this.dtBaslangicTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBaslangicTarihi.Location = new System.Drawing.Point(118, 222);
            this.dtBaslangicTarihi.Name = "dtBaslangicTarihi";
            this.dtBaslangicTarihi.ShowCheckBox = true;
            this.dtBaslangicTarihi.Size = new System.Drawing.Size(132, 20);
            this.dtBaslangicTarihi.TabIndex = 12;
            // 
            // lblBitisTarihi
            // 
            this.lblBitisTarihi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBitisTarihi.Location = new System.Drawing.Point(12, 248);
            this.lblBitisTarihi.Name = "lblBitisTarihi";
            this.lblBitisTarihi.Size = new System.Drawing.Size(100, 14);
            this.lblBitisTarihi.TabIndex = 0;
            this.lblBitisTarihi.Text = "Bitiş Tarihi :";
            // 
            // dtBitisTarihi
            // 
            this.dtBitisTarihi.Checked = false;
            this.dtBitisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBitisTarihi.Location = new System.Drawing.Point(118, 248);
            this.dtBitisTarihi.Name = "dtBitisTarihi";
            this.dtBitisTarihi.ShowCheckBox = true;
            this.dtBitisTarihi.Size = new System.Drawing.Size(132, 20);
            this.dtBitisTarihi.TabIndex = 13;
            // 
            // lblEk1
            // 
            this.lblEk1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk1.Location = new System.Drawing.Point(340, 187);
            this.lblEk1.Name = "lblEk1";
            this.lblEk1.Size = new System.Drawing.Size(58, 14);
            this.lblEk1.TabIndex = 0;
            this.lblEk1.Text = "Ek1 :";
            this.lblEk1.Visible = false;
            // 
            // txtEk1
            // 
            this.txtEk1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk1.Location = new System.Drawing.Point(404, 188);
            this.txtEk1.Name = "txtEk1";
            this.txtEk1.Size = new System.Drawing.Size(51, 20);
            this.txtEk1.TabIndex = 19;
            this.txtEk1.Visible = false;
            // 
            // lblEk2
            // 
            this.lblEk2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk2.Location = new System.Drawing.Point(340, 213);
            this.lblEk2.Name = "lblEk2";
            this.lblEk2.Size = new System.Drawing.Size(58, 14);
            this.lblEk2.TabIndex = 0;
            this.lblEk2.Text = "Ek2 :";
            this.lblEk2.Visible = false;
            // 
            // txtEk2
            // 
            this.txtEk2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk2.Location = new System.Drawing.Point(404, 214);
            this.txtEk2.Name = "txtEk2";
            this.txtEk2.Size = new System.Drawing.Size(51, 20);
            this.txtEk2.TabIndex = 20;
            this.txtEk2.Visible = false;
            // 
            // lblEk3
            // 
            this.lblEk3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk3.Location = new System.Drawing.Point(340, 239);
            this.lblEk3.Name = "lblEk3";
            this.lblEk3.Size = new System.Drawing.Size(58, 14);
            this.lblEk3.TabIndex = 0;
            this.lblEk3.Text = "Ek3 :";
            this.lblEk3.Visible = false;
            // 
            // txtEk3
            // 
            this.txtEk3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk3.Location = new System.Drawing.Point(404, 240);
            this.txtEk3.Name = "txtEk3";
            this.txtEk3.Size = new System.Drawing.Size(51, 20);
            this.txtEk3.TabIndex = 21;
            this.txtEk3.Visible = false;
            // 
            // lblEk4
            // 
            this.lblEk4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk4.Location = new System.Drawing.Point(463, 189);
            this.lblEk4.Name = "lblEk4";
            this.lblEk4.Size = new System.Drawing.Size(58, 14);
            this.lblEk4.TabIndex = 0;
            this.lblEk4.Text = "Ek4 :";
            this.lblEk4.Visible = false;
            // 
            // txtEk4
            // 
            this.txtEk4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk4.Location = new System.Drawing.Point(527, 190);
            this.txtEk4.Name = "txtEk4";
            this.txtEk4.Size = new System.Drawing.Size(51, 20);
            this.txtEk4.TabIndex = 22;
            this.txtEk4.Visible = false;
            // 
            // lblEk5
            // 
            this.lblEk5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk5.Location = new System.Drawing.Point(463, 215);
            this.lblEk5.Name = "lblEk5";
            this.lblEk5.Size = new System.Drawing.Size(58, 14);
            this.lblEk5.TabIndex = 0;
            this.lblEk5.Text = "Ek5 :";
            this.lblEk5.Visible = false;
            // 
            // txtEk5
            // 
            this.txtEk5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk5.Location = new System.Drawing.Point(527, 216);
            this.txtEk5.Name = "txtEk5";
            this.txtEk5.Size = new System.Drawing.Size(51, 20);
            this.txtEk5.TabIndex = 23;
            this.txtEk5.Visible = false;
            // 
            // lblEk6
            // 
            this.lblEk6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEk6.Location = new System.Drawing.Point(463, 241);
            this.lblEk6.Name = "lblEk6";
            this.lblEk6.Size = new System.Drawing.Size(58, 14);
            this.lblEk6.TabIndex = 0;
            this.lblEk6.Text = "Ek6 :";
            this.lblEk6.Visible = false;
            // 
            // txtEk6
            // 
            this.txtEk6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEk6.Location = new System.Drawing.Point(527, 242);
            this.txtEk6.Name = "txtEk6";
            this.txtEk6.Size = new System.Drawing.Size(51, 20);
            this.txtEk6.TabIndex = 24;
            this.txtEk6.Visible = false;
            // 
            // lblIdd
            // 
            this.lblIdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIdd.Location = new System.Drawing.Point(340, 150);
            this.lblIdd.Name = "lblIdd";
            this.lblIdd.Size = new System.Drawing.Size(100, 14);
            this.lblIdd.TabIndex = 0;
            this.lblIdd.Text = "Idd :";
            // 
            // txtIdd
            // 
            this.txtIdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdd.Location = new System.Drawing.Point(446, 150);
            this.txtIdd.Name = "txtIdd";
            this.txtIdd.ReadOnly = true;
            this.txtIdd.Size = new System.Drawing.Size(75, 20);
            this.txtIdd.TabIndex = 18;
            this.txtIdd.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnSave,
            this.btnDelete,
            this.btnSearch,
            this.btnCopy});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(612, 25);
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
            // rdKargo
            // 
            this.rdKargo.Checked = true;
            this.rdKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdKargo.Location = new System.Drawing.Point(118, 66);
            this.rdKargo.Name = "rdKargo";
            this.rdKargo.Size = new System.Drawing.Size(58, 17);
            this.rdKargo.TabIndex = 4;
            this.rdKargo.TabStop = true;
            this.rdKargo.Text = "Kargo";
            this.rdKargo.UseVisualStyleBackColor = true;
            // 
            // rdVipKargo
            // 
            this.rdVipKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdVipKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdVipKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdVipKargo.Location = new System.Drawing.Point(180, 66);
            this.rdVipKargo.Name = "rdVipKargo";
            this.rdVipKargo.Size = new System.Drawing.Size(70, 17);
            this.rdVipKargo.TabIndex = 5;
            this.rdVipKargo.Text = "Vip Kargo";
            this.rdVipKargo.UseVisualStyleBackColor = true;
            // 
            // rdSecimKargo
            // 
            this.rdSecimKargo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rdSecimKargo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rdSecimKargo.ForeColor = System.Drawing.Color.SteelBlue;
            this.rdSecimKargo.Location = new System.Drawing.Point(256, 66);
            this.rdSecimKargo.Name = "rdSecimKargo";
            this.rdSecimKargo.Size = new System.Drawing.Size(84, 17);
            this.rdSecimKargo.TabIndex = 6;
            this.rdSecimKargo.Text = "Seçim Kargo";
            this.rdSecimKargo.UseVisualStyleBackColor = true;
            // 
            // chkSehirIciTeslim
            // 
            this.chkSehirIciTeslim.AutoSize = true;
            this.chkSehirIciTeslim.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkSehirIciTeslim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkSehirIciTeslim.Location = new System.Drawing.Point(118, 94);
            this.chkSehirIciTeslim.Name = "chkSehirIciTeslim";
            this.chkSehirIciTeslim.Size = new System.Drawing.Size(94, 17);
            this.chkSehirIciTeslim.TabIndex = 7;
            this.chkSehirIciTeslim.Text = "Şehir İçi Teslim";
            this.chkSehirIciTeslim.UseVisualStyleBackColor = true;
            // 
            // chkIsYerindeTeslimTel
            // 
            this.chkIsYerindeTeslimTel.AutoSize = true;
            this.chkIsYerindeTeslimTel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkIsYerindeTeslimTel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chkIsYerindeTeslimTel.Location = new System.Drawing.Point(118, 117);
            this.chkIsYerindeTeslimTel.Name = "chkIsYerindeTeslimTel";
            this.chkIsYerindeTeslimTel.Size = new System.Drawing.Size(104, 17);
            this.chkIsYerindeTeslimTel.TabIndex = 8;
            this.chkIsYerindeTeslimTel.Text = "İş Yerinde Teslim";
            this.chkIsYerindeTeslimTel.UseVisualStyleBackColor = true;
            // 
            // btnCopy
            // 
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(49, 22);
            this.btnCopy.Text = "Kopyala";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // frmUcretTarifesiPtt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 301);
            this.Controls.Add(this.chkIsYerindeTeslimTel);
            this.Controls.Add(this.chkSehirIciTeslim);
            this.Controls.Add(this.rdKargo);
            this.Controls.Add(this.rdVipKargo);
            this.Controls.Add(this.rdSecimKargo);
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
            this.Name = "frmUcretTarifesiPtt";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "frmUcretTarifesiPtt";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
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
        private Label lblBirimId;
        /// <summary>
        /// This box is read-only and cannot be tabbed to. It is filled only by the unit lookup or
        /// SetInfo, and cleared by btnClearBirimId or ClearForm.
        /// </summary>
        private TextBox txtBirimId;
        private TextBox txtBirimIdAdi;
        private Button btnGetBirimId;
        private Button btnClearBirimId;
        private Label lblMiktarBaslangic;
        private TextBox txtMiktarBaslangic;
        private Label lblMiktarBitis;
        private TextBox txtMiktarBitis;
        private Label lblKosul1;
        /// <summary>
        /// SetInfo writes the Kosul1 code here, but LoadInfo reads Kosul1 from the radio buttons,
        /// so text typed in this box is not saved.
        /// </summary>
        private TextBox txtKosul1;
        private Label lblKosul2;
        private TextBox txtKosul2;
        private Label lblKosul3;
        private TextBox txtKosul3;
        private Label lblKosul4;
        private TextBox txtKosul4;
        private Label lblKosul5;
        private TextBox txtKosul5;
        private Label lblKosul6;
        private TextBox txtKosul6;
        private Label lblFiyat;
        private TextBox txtFiyat;
        private TextBox txtBirimBasiEklenecekFiyat;
        private Label lblBaslangicTarihi;
        /// <summary>
        /// The picker shows a checkbox, and its Checked state decides whether LoadInfo stores the
        /// date or an empty string.
        /// </summary>
        private DateTimePicker dtBaslangicTarihi;
        private Label lblBitisTarihi;
        private DateTimePicker dtBitisTarihi;
        private Label lblEk1;
        /// <summary>
        /// The box is hidden, but LoadInfo and SetInfo still carry its value to and from Ek1.
        /// </summary>
        private TextBox txtEk1;
        private Label lblEk2;
        private TextBox txtEk2;
        private Label lblEk3;
        private TextBox txtEk3;
        private Label lblEk4;
        private TextBox txtEk4;
        private Label lblEk5;
        private TextBox txtEk5;
        private Label lblEk6;
        private TextBox txtEk6;
        private Label lblIdd;
        /// <summary>
        /// This box is read-only. Its emptiness decides insert versus update in btnSave_Click and
        /// whether btnDelete_Click does anything.
        /// </summary>
        private TextBox txtIdd;
        private RadioButton rdKargo;
        private RadioButton rdVipKargo;
        private RadioButton rdSecimKargo;
        private CheckBox chkSehirIciTeslim;
        private CheckBox chkIsYerindeTeslimTel;
        private ToolStripButton btnCopy;
        private Label lblBirimBasiEklenecekFiyat;
        int rowNo = -1;
        private System.ComponentModel.IContainer components = null;
    }
}
