/*
 * Shows a Windows form for entering a Logo sales invoice and for viewing a saved one. On load, the
 * warehouse list is filled from glblLogoAmbar through the static SearchHolder. Each scanned
 * barcode fills the static TcpServerX.Stok and adds a grid line; CalculateLine prices that line
 * and GetTotals re-adds every line. Saving turns the grid into one ';'-separated record per line,
 * joined with '|', hands it to ServerFunc.ParseInfo_ALL, and reads the new slip's numbers back
 * from the static LogoFisToplam fields. The pickers talk through static state as well: Search and
 * SiparisGenel are set before each dialog opens and read after it closes.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

using Genel;
using QnSy;

namespace Logo
{
    /// <summary>
    /// Logo sales invoice: the customer from the picker, the warehouse, lines by barcode (glblLogoStok),
    /// a general discount; Kaydet writes it through the INSERT_LOGO_FATURA chain of ServerFunc, Ara finds
    /// an invoice (frmLogoSatisFaturasiS) and shows it.
    /// </summary>
    public class frmLogoSatisFaturasi : System.Windows.Forms.Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton btnNew;
        private ToolStripButton btnSave;
        private ToolStripButton btnSearch;
        private Label lblCari;
        /// <summary>
        /// Holds the customer's LOGICALREF; it is read-only and filled only by the picker or by
        /// LoadFatura, and saving is refused while it is empty.
        /// </summary>
        private TextBox txtCariId;
        private TextBox txtCariKodu;
        private TextBox txtCariAdi;
        private Button btnGetCari;
        private Label lblDepo;
        private ComboBox cmbDepo;
        private Label lblFisNo;
        /// <summary>
        /// These four read-only boxes are filled only after a save or by LoadFatura.
        /// </summary>
        private TextBox txtIdd;
        private TextBox txtFisNo;
        private TextBox txtFaturaNo;
        private TextBox txtTarih;
        private Label lblBarkod;
        private TextBox txtBarkod;
        /// <summary>
        /// Cells are addressed by the LogoFaturaSatir.col* indexes, so the order of Columns.Add in
        /// InitializeComponent must match those constants.
        /// </summary>
        private DataGridView grdSatir;
        private Label lblGenelIndirim;
        private TextBox txtGenelIndirim;
        private Label lblTotStok;
        private TextBox txtTotStok;
        private Label lblTotIndirim;
        private TextBox txtTotIndirim;
        private Label lblTotKdv;
        private TextBox txtTotKdv;
        private Label lblTotNet;
        private TextBox txtTotNet;

        public frmLogoSatisFaturasi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is set here so Form_KeyDown receives F2, F3, F4 and Esc before the focused
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogoSatisFaturasi));
            this.toolStrip1 = new ToolStrip();
            this.btnNew = new ToolStripButton();
            this.btnSave = new ToolStripButton();
            this.btnSearch = new ToolStripButton();
            this.lblCari = new Label();
            this.txtCariId = new TextBox();
            this.txtCariKodu = new TextBox();
            this.txtCariAdi = new TextBox();
            this.btnGetCari = new Button();
            this.lblDepo = new Label();
            this.cmbDepo = new ComboBox();
            this.lblFisNo = new Label();
            this.txtIdd = new TextBox();
            this.txtFisNo = new TextBox();
            this.txtFaturaNo = new TextBox();
            this.txtTarih = new TextBox();
            this.lblBarkod = new Label();
            this.txtBarkod = new TextBox();
            this.grdSatir = new DataGridView();
            this.lblGenelIndirim = new Label();
            this.txtGenelIndirim = new TextBox();
            this.lblTotStok = new Label();
            this.txtTotStok = new TextBox();
            this.lblTotIndirim = new Label();
            this.txtTotIndirim = new TextBox();
            this.lblTotKdv = new Label();
            this.txtTotKdv = new TextBox();
            this.lblTotNet = new Label();
            this.txtTotNet = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdSatir)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnNew, this.btnSave, this.btnSearch });
            this.toolStrip1.Name = "toolStrip1";
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Yeni (F2)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Kaydet (F4)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "Ara (F3)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // customer, warehouse, document
            //
            this.lblCari.Location = new System.Drawing.Point(12, 36);
            this.lblCari.Size = new System.Drawing.Size(120, 16);
            this.lblCari.Text = "Cari Hesap";
            this.txtCariId.Location = new System.Drawing.Point(12, 56);
            this.txtCariId.Name = "txtCariId";
            this.txtCariId.ReadOnly = true;
            this.txtCariId.Size = new System.Drawing.Size(45, 20);
            this.txtCariKodu.Location = new System.Drawing.Point(62, 56);
            this.txtCariKodu.Name = "txtCariKodu";
            this.txtCariKodu.Size = new System.Drawing.Size(80, 20);
            this.txtCariAdi.Location = new System.Drawing.Point(147, 56);
            this.txtCariAdi.Name = "txtCariAdi";
            this.txtCariAdi.Size = new System.Drawing.Size(220, 20);
            this.btnGetCari.Location = new System.Drawing.Point(370, 55);
            this.btnGetCari.Name = "btnGetCari";
            this.btnGetCari.Size = new System.Drawing.Size(24, 22);
            this.btnGetCari.Text = "?";
            this.btnGetCari.Click += new System.EventHandler(this.btnGetCari_Click);
            this.lblDepo.Location = new System.Drawing.Point(410, 36);
            this.lblDepo.Size = new System.Drawing.Size(120, 16);
            this.lblDepo.Text = "Ambar";
            this.cmbDepo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepo.Location = new System.Drawing.Point(410, 56);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(160, 21);
            this.lblFisNo.Location = new System.Drawing.Point(590, 36);
            this.lblFisNo.Size = new System.Drawing.Size(290, 16);
            this.lblFisNo.Text = "Idd / Fiş No / Fatura No / Tarih";
            this.txtIdd.Location = new System.Drawing.Point(590, 56);
            this.txtIdd.Name = "txtIdd";
            this.txtIdd.ReadOnly = true;
            this.txtIdd.Size = new System.Drawing.Size(45, 20);
            this.txtFisNo.Location = new System.Drawing.Point(640, 56);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.ReadOnly = true;
            this.txtFisNo.Size = new System.Drawing.Size(75, 20);
            this.txtFaturaNo.Location = new System.Drawing.Point(720, 56);
            this.txtFaturaNo.Name = "txtFaturaNo";
            this.txtFaturaNo.ReadOnly = true;
            this.txtFaturaNo.Size = new System.Drawing.Size(75, 20);
            this.txtTarih.Location = new System.Drawing.Point(800, 56);
            this.txtTarih.Name = "txtTarih";
            this.txtTarih.ReadOnly = true;
            this.txtTarih.Size = new System.Drawing.Size(80, 20);
            this.lblBarkod.Location = new System.Drawing.Point(12, 88);
            this.lblBarkod.Size = new System.Drawing.Size(120, 16);
            this.lblBarkod.Text = "Barkod (Enter)";
            this.txtBarkod.Location = new System.Drawing.Point(12, 108);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(200, 20);
            this.txtBarkod.KeyDown += new KeyEventHandler(this.txtBarkod_KeyDown);
            //
            // grdSatir: the columns in the order of LogoFaturaSatir.colStokBarkod ... colIndirimCariYuzdesi
            //
            this.grdSatir.AllowUserToAddRows = false;
            this.grdSatir.Location = new System.Drawing.Point(12, 138);
            this.grdSatir.Name = "grdSatir";
            this.grdSatir.Size = new System.Drawing.Size(868, 300);
            this.grdSatir.Columns.Add("StokBarkod", "Barkod");
            this.grdSatir.Columns.Add("StokKodu", "Stok Ref");
            this.grdSatir.Columns.Add("StokAdi", "Stok Adı");
            this.grdSatir.Columns.Add("Miktar", "Miktar");
            this.grdSatir.Columns.Add("BirimFiyat", "Birim Fiyatı");
            this.grdSatir.Columns.Add("Doviz", "Döviz");
            this.grdSatir.Columns.Add("Vergi", "KDV %");
            this.grdSatir.Columns.Add("Tutar", "Tutar");
            this.grdSatir.Columns.Add("Aciklama", "Açıklama");
            this.grdSatir.Columns.Add("IndirimSatirYuzdesi", "İndirim %");
            this.grdSatir.Columns.Add("KdvTutar", "KDV Tutarı");
            this.grdSatir.Columns.Add("IndirimSatirTutari", "İndirim Tutarı");
            this.grdSatir.Columns.Add("BirimId", "BirimId");
            this.grdSatir.Columns.Add("BirimId2", "BirimId2");
            this.grdSatir.Columns.Add("SiparisSatirId", "SiparisSatirId");
            this.grdSatir.Columns.Add("BirimFiyatOrg", "BirimFiyatOrg");
            this.grdSatir.Columns.Add("IndirimCariYuzdesi", "IndirimCariYuzdesi");
            this.grdSatir.CellEndEdit += new DataGridViewCellEventHandler(this.grdSatir_CellEndEdit);
            this.grdSatir.UserDeletedRow += new DataGridViewRowEventHandler(this.grdSatir_UserDeletedRow);
            //
            // general discount and totals
            //
            this.lblGenelIndirim.Location = new System.Drawing.Point(12, 450);
            this.lblGenelIndirim.Size = new System.Drawing.Size(120, 16);
            this.lblGenelIndirim.Text = "Genel İndirim %";
            this.txtGenelIndirim.Location = new System.Drawing.Point(12, 470);
            this.txtGenelIndirim.Name = "txtGenelIndirim";
            this.txtGenelIndirim.Size = new System.Drawing.Size(80, 20);
            this.txtGenelIndirim.Text = "0";
            this.txtGenelIndirim.Leave += new System.EventHandler(this.txtGenelIndirim_Leave);
            this.lblTotStok.Location = new System.Drawing.Point(440, 450);
            this.lblTotStok.Size = new System.Drawing.Size(100, 16);
            this.lblTotStok.Text = "Toplam";
            this.txtTotStok.Location = new System.Drawing.Point(440, 470);
            this.txtTotStok.Name = "txtTotStok";
            this.txtTotStok.ReadOnly = true;
            this.txtTotStok.Size = new System.Drawing.Size(100, 20);
            this.lblTotIndirim.Location = new System.Drawing.Point(550, 450);
            this.lblTotIndirim.Size = new System.Drawing.Size(100, 16);
            this.lblTotIndirim.Text = "Genel İndirim";
            this.txtTotIndirim.Location = new System.Drawing.Point(550, 470);
            this.txtTotIndirim.Name = "txtTotIndirim";
            this.txtTotIndirim.ReadOnly = true;
            this.txtTotIndirim.Size = new System.Drawing.Size(100, 20);
            this.lblTotKdv.Location = new System.Drawing.Point(660, 450);
            this.lblTotKdv.Size = new System.Drawing.Size(100, 16);
            this.lblTotKdv.Text = "KDV";
            this.txtTotKdv.Location = new System.Drawing.Point(660, 470);
            this.txtTotKdv.Name = "txtTotKdv";
            this.txtTotKdv.ReadOnly = true;
            this.txtTotKdv.Size = new System.Drawing.Size(100, 20);
            this.lblTotNet.Location = new System.Drawing.Point(770, 450);
            this.lblTotNet.Size = new System.Drawing.Size(110, 16);
            this.lblTotNet.Text = "Genel Toplam";
            this.txtTotNet.Location = new System.Drawing.Point(770, 470);
            this.txtTotNet.Name = "txtTotNet";
            this.txtTotNet.ReadOnly = true;
            this.txtTotNet.Size = new System.Drawing.Size(110, 20);
            //
            // frmLogoSatisFaturasi
            //
            this.ClientSize = new System.Drawing.Size(892, 505);
            this.Controls.AddRange(new Control[] { this.toolStrip1, this.lblCari, this.txtCariId, this.txtCariKodu, this.txtCariAdi,
                this.btnGetCari, this.lblDepo, this.cmbDepo, this.lblFisNo, this.txtIdd, this.txtFisNo, this.txtFaturaNo, this.txtTarih,
                this.lblBarkod, this.txtBarkod, this.grdSatir, this.lblGenelIndirim, this.txtGenelIndirim, this.lblTotStok,
                this.txtTotStok, this.lblTotIndirim, this.txtTotIndirim, this.lblTotKdv, this.txtTotKdv, this.lblTotNet, this.txtTotNet });
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmLogoSatisFaturasi";
            this.Text = "Satış Faturası";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSatir)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            // The columns from BirimId to IndirimCariYuzdesi are the last ones added, so this
            // range hides exactly them; hidden cells still carry their values.
            for (int i = LogoFaturaSatir.colBirimId; i <= LogoFaturaSatir.colIndirimCariYuzdesi; i++)
                grdSatir.Columns[i].Visible = false;
            // StokKodu is hidden, but its value is the stock reference that saving sends for each
            // line.
            grdSatir.Columns[LogoFaturaSatir.colStokKodu].Visible = false;
            // Only Miktar, BirimFiyat, Aciklama and IndirimSatirYuzdesi stay editable, and editing
            // any of them triggers grdSatir_CellEndEdit.
            foreach (int i in new int[] { LogoFaturaSatir.colStokBarkod, LogoFaturaSatir.colStokAdi, LogoFaturaSatir.colDoviz, LogoFaturaSatir.colVergi, LogoFaturaSatir.colTutar, LogoFaturaSatir.colKdvTutar, LogoFaturaSatir.colIndirimSatirTutari })
                grdSatir.Columns[i].ReadOnly = true;

            // the firm's warehouses, as the hand-held's GET_LOGO_AMBAR_LIST lists them
            Agency.SearchHolder.SqlViewName = "L_CAPIWHOUSE";
            // Convert.ToInt16 turns a firm number such as "001" into 1 and throws if the setting
            // is not numeric.
            Agency.SearchHolder.FilterString = " AND ( FIRMNR  ='" + Convert.ToInt16(PropX.LogoFirmNo) + "')";
            glblLogoAmbar.GetInfoList();
            // Reading stops at the array's end or at the first row whose column 2 is null; the
            // text before the first space of each item is what saving sends as the warehouse and
            // what LoadFatura matches against SOURCEINDEX.
            for (int x = 0; x < Agency.SearchHolder.Results.GetLength(0) && Agency.SearchHolder.Results[x, 2] != null; x++)
                cmbDepo.Items.Add(Agency.SearchHolder.Results[x, 2] + " - " + Agency.SearchHolder.Results[x, 3]);
            // Selecting the first warehouse means saving has a warehouse unless the list came back
            // empty.
            if (cmbDepo.Items.Count > 0) cmbDepo.SelectedIndex = 0;
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                // The toolbar handlers receive the KeyEventArgs as plain EventArgs and do not read
                // it.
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
                case 27:
                    //Esc
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Running GetTotals on the emptied grid sets every total to 0.00, and save is enabled
        /// again; the warehouse selection is kept.
        /// </summary>
        private void ClearForm()
        {
            txtCariId.Text = "";
            txtCariKodu.Text = "";
            txtCariAdi.Text = "";
            txtIdd.Text = "";
            txtFisNo.Text = "";
            txtFaturaNo.Text = "";
            txtTarih.Text = "";
            txtBarkod.Text = "";
            txtGenelIndirim.Text = "0";
            grdSatir.Rows.Clear();
            GetTotals();
            btnSave.Enabled = true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        #region Customer

        private void btnGetCari_Click(object sender, EventArgs e)
        {
            glblSearch.ClearInfo();
            Search.TableName = TcpServerX.LogoCari.TableName;
            // The order of these columns matters: SearchResults[0], [2] and [3] below are
            // LOGICALREF, CODE and DEFINITION_.
            Search.Columns = "LOGICALREF, CARDTYPE, CODE, DEFINITION_, ADDR1, ADDR2, CITY, COUNTRY, RECSTATUS, DISCRATE, PAYMENTREF";
            // Typed code and name become prefix LIKE filters, with quotes doubled; an empty box
            // adds no filter.
            if (txtCariKodu.Text.Length > 0)
                Search.FilterString = " AND ( CODE  LIKE '" + txtCariKodu.Text.Replace("'", "''") + "%')";
            if (txtCariAdi.Text.Length > 0)
                Search.FilterString2 = " AND ( DEFINITION_  LIKE '" + txtCariAdi.Text.Replace("'", "''") + "%')";
            Search.CalledFrom = 90206;
            // The flag is cleared first, so results are copied only when the dialog sets it during
            // this call.
            SiparisGenel.Flg = false;

            new frmSearch().ShowDialog();

            if (SiparisGenel.Flg)
            {
                txtCariId.Text = Search.SearchResults[0];
                txtCariKodu.Text = Search.SearchResults[2];
                txtCariAdi.Text = Search.SearchResults[3];
            }
        }

        #endregion

        #region Lines

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text acts; any other key falls through to the box
            // unchanged.
            if (e.KeyCode != Keys.Enter || txtBarkod.Text.Trim().Length < 1) return;
            if (!TcpServerX.glblLogoStok.GetFullInfoBirimSetli(txtBarkod.Text.Trim()))
            {
                MessageBox.Show("Barkod bulunamadı: " + txtBarkod.Text, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each scan adds a new line with quantity 1, so scanning the same barcode twice gives
            // two lines; cells left null here are filled by CalculateLine.
            object[] row = new object[grdSatir.Columns.Count];
            row[LogoFaturaSatir.colStokBarkod] = txtBarkod.Text.Trim();
            row[LogoFaturaSatir.colStokKodu] = TcpServerX.Stok.Idd;
            row[LogoFaturaSatir.colStokAdi] = TcpServerX.Stok.sto_isim;
            row[LogoFaturaSatir.colMiktar] = "1";
            row[LogoFaturaSatir.colBirimFiyat] = TcpServerX.Stok.SatisFiyati;
            row[LogoFaturaSatir.colDoviz] = TcpServerX.Stok.Doviz;
            row[LogoFaturaSatir.colVergi] = TcpServerX.Stok.Vergi;
            row[LogoFaturaSatir.colAciklama] = "";
            row[LogoFaturaSatir.colIndirimSatirYuzdesi] = "0";
            row[LogoFaturaSatir.colBirimId] = TcpServerX.Stok.BirimId;
            row[LogoFaturaSatir.colBirimId2] = TcpServerX.Stok.BirimId2;
            // BirimFiyatOrg keeps the price as scanned, even if BirimFiyat is edited later.
            row[LogoFaturaSatir.colBirimFiyatOrg] = TcpServerX.Stok.SatisFiyati;
            int r = grdSatir.Rows.Add(row);
            CalculateLine(grdSatir.Rows[r]);
            GetTotals();
            txtBarkod.Text = "";
            // SuppressKeyPress keeps the Enter from reaching the text box.
            e.SuppressKeyPress = true;
        }

        private static double Sayi(object cell)
        {
            // A null cell is read as empty text, so blank cells never throw here.
            return glblFunc.ConvertStringToDouble(cell == null ? "" : cell.ToString(), 0);
        }

        /// <summary>
        /// Tutar = Miktar x BirimFiyat less the line discount; KdvTutar on that.
        /// </summary>
        private void CalculateLine(DataGridViewRow row)
        {
            // Example: Miktar 2 and BirimFiyat 50 give brut 100; a 10% discount gives indirim 10
            // and tutar 90; 18% VAT gives KdvTutar 16.20. The results are stored as text in the
            // current culture.
            double brut = Sayi(row.Cells[LogoFaturaSatir.colMiktar].Value) * Sayi(row.Cells[LogoFaturaSatir.colBirimFiyat].Value);
            double indirim = brut * Sayi(row.Cells[LogoFaturaSatir.colIndirimSatirYuzdesi].Value) / 100;
            double tutar = brut - indirim;
            row.Cells[LogoFaturaSatir.colIndirimSatirTutari].Value = indirim.ToString("0.00");
            row.Cells[LogoFaturaSatir.colTutar].Value = tutar.ToString("0.00");
            row.Cells[LogoFaturaSatir.colKdvTutar].Value = (tutar * Sayi(row.Cells[LogoFaturaSatir.colVergi].Value) / 100).ToString("0.00");
        }

        private void grdSatir_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculateLine(grdSatir.Rows[e.RowIndex]);
            GetTotals();
        }

        private void grdSatir_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            GetTotals();
        }

        private void txtGenelIndirim_Leave(object sender, EventArgs e)
        {
            GetTotals();
        }

        /// <summary>
        /// The lines' total, the general discount on it, VAT on what remains, and the sum.
        /// </summary>
        private void GetTotals()
        {
            // Sums the lines' stored Tutar and KdvTutar, so lines loaded by LoadFatura count with
            // the values the database gave them.
            double totStok = 0, totKdv = 0;
            foreach (DataGridViewRow row in grdSatir.Rows)
            {
                totStok += Sayi(row.Cells[LogoFaturaSatir.colTutar].Value);
                totKdv += Sayi(row.Cells[LogoFaturaSatir.colKdvTutar].Value);
            }
            // Example: totStok 90, totKdv 16.20 and a general discount of 5 give oran 0.05,
            // TotIndirim 4.50, TotKdv 15.39 and TotNet 106.20 × 0.95 = 100.89.
            double oran = Sayi(txtGenelIndirim.Text) / 100;
            txtTotStok.Text = totStok.ToString("0.00");
            txtTotIndirim.Text = (totStok * oran).ToString("0.00");
            txtTotKdv.Text = (totKdv * (1 - oran)).ToString("0.00");
            txtTotNet.Text = ((totStok + totKdv) * (1 - oran)).ToString("0.00");
        }

        #endregion

        #region Save

        private static string Metin(object value)
        {
            // ';' and '|' separate fields and records in the request string, so both are replaced
            // by spaces in free text.
            return (value == null ? "" : value.ToString()).Replace(";", " ").Replace("|", " ");
        }

        private static string Tutar(object value)
        {
            // The invariant culture always writes '.' as the decimal point, and "0.##" drops
            // trailing zeros: 16.20 becomes "16.2" and 90.00 becomes "90".
            return Sayi(value).ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The invoice as the hand-held sends it (one glblSiparisGenel record per line, the totals in
        /// the first), through ServerFunc's INSERT_LOGO_FATURA.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // F4 also calls this method, so the check stops a second save after a save or a load.
            if (!btnSave.Enabled) return;
            if (txtCariId.Text.Length < 1 || grdSatir.Rows.Count < 1 || cmbDepo.SelectedItem == null)
            {
                MessageBox.Show("Cari hesap, ambar ve en az bir satır giriniz!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Totals are recomputed first because the discount box may still hold focus, and its
            // Leave event would not have fired yet.
            GetTotals();
            // The warehouse is the text before the first space of the selected item.
            string depo = cmbDepo.SelectedItem.ToString().Split(' ')[0];
            double satirIndirimi = 0;
            foreach (DataGridViewRow row in grdSatir.Rows)
                satirIndirimi += Sayi(row.Cells[LogoFaturaSatir.colIndirimSatirTutari].Value);

            string istek = "";
            foreach (DataGridViewRow row in grdSatir.Rows)
            {
                // Fields are positional. Only the first record carries the INSERT_LOGO_FATURA
                // command; customer, totals, summed line discount and general percent are repeated
                // in every record, and the literal "" and "0" entries are constant.
                string[] alan = {
                    row.Index == 0 ? "INSERT_LOGO_FATURA" : "", Metin(row.Cells[LogoFaturaSatir.colStokKodu].Value), depo, "", "",
                    txtCariId.Text, Tutar(row.Cells[LogoFaturaSatir.colBirimFiyat].Value), Tutar(row.Cells[LogoFaturaSatir.colMiktar].Value),
                    Tutar(row.Cells[LogoFaturaSatir.colTutar].Value), Metin(row.Cells[LogoFaturaSatir.colAciklama].Value), "0",
                    Tutar(row.Cells[LogoFaturaSatir.colVergi].Value), "0", Metin(row.Cells[LogoFaturaSatir.colStokAdi].Value), Metin(txtCariAdi.Text),
                    "0", "0", Tutar(txtTotNet.Text), Tutar(txtTotIndirim.Text), Tutar(txtTotStok.Text), Tutar(txtTotKdv.Text), Tutar(txtTotNet.Text),
                    satirIndirimi.ToString("0.##", CultureInfo.InvariantCulture), Tutar(row.Cells[LogoFaturaSatir.colKdvTutar].Value), Tutar(txtTotNet.Text),
                    Tutar(row.Cells[LogoFaturaSatir.colIndirimSatirTutari].Value), Tutar(txtGenelIndirim.Text), Tutar(row.Cells[LogoFaturaSatir.colIndirimSatirYuzdesi].Value) };
                // Each record ends with '|'; two lines give "INSERT_LOGO_FATURA;…|;…|".
                istek += string.Join(";", alan) + "|";
            }

            string cevap = TcpServerX.ServerFunc.ParseInfo_ALL(istek);
            // Any reply not starting with "OK_INSERT;" is shown as it is, and the form stays
            // editable so the user can try again.
            if (!cevap.StartsWith("OK_INSERT;"))
            {
                MessageBox.Show("Fatura kaydedilemedi: " + cevap, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The numbers come from the static LogoFisToplam fields after the call, not from the
            // reply text.
            txtIdd.Text = TcpServerX.LogoFisToplam.LOGICALREF;
            txtFisNo.Text = TcpServerX.LogoFisToplam.FICHENO;
            txtFaturaNo.Text = TcpServerX.LogoFisToplam.INVNO;
            // The date shown is today's date from glblFunc, not a value read back from the
            // database.
            txtTarih.Text = glblFunc.GetCurrentDate();
            // Disabling save stops the same invoice being sent twice; F2 clears the form and
            // enables it again.
            btnSave.Enabled = false;
        }

        #endregion

        #region Search

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search.CalledFrom = 90206;
            SiparisGenel.Flg = false;

            new frmLogoSatisFaturasiS().ShowDialog();

            // The invoice picker reports its choice through SiparisGenel.Flg and
            // SiparisGenel.SiparisId.
            if (SiparisGenel.Flg)
                LoadFatura(SiparisGenel.SiparisId);
        }

        /// <summary>
        /// Shows the invoice slip (STFICHE) with this LOGICALREF: its customer, numbers and item lines.
        /// </summary>
        private void LoadFatura(string idd)
        {
            // ClearForm enables save again, so the end of this method disables it.
            ClearForm();
            string sql = "SELECT Toplam.LOGICALREF, Toplam.FICHENO, Toplam.INVNO, Toplam.DATE_, Toplam.CLIENTREF, Toplam.SOURCEINDEX, Firma.CODE, Firma.DEFINITION_";
            // The LEFT OUTER JOIN still loads a slip whose customer is missing, leaving code and
            // name empty.
            sql += " FROM " + TcpServerX.LogoFisToplam.TableName + " AS Toplam LEFT OUTER JOIN " + TcpServerX.LogoCari.TableName + " AS Firma ON Toplam.CLIENTREF = Firma.LOGICALREF";
            sql += " WHERE Toplam.LOGICALREF = @Idd";
            SqlCommand cmd = new SqlCommand(sql, TcpServerX.glblDbMsSQL.conDbFirm);
            cmd.Parameters.AddWithValue("@Idd", idd);
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                txtIdd.Text = reader["LOGICALREF"].ToString();
                txtFisNo.Text = reader["FICHENO"].ToString();
                txtFaturaNo.Text = reader["INVNO"].ToString();
                txtTarih.Text = glblFunc.CDateToString(reader["DATE_"].ToString());
                txtCariId.Text = reader["CLIENTREF"].ToString();
                txtCariKodu.Text = reader["CODE"].ToString();
                txtCariAdi.Text = reader["DEFINITION_"].ToString();
                string depo = reader["SOURCEINDEX"].ToString();
                // If no item matches SOURCEINDEX, the previous warehouse selection stays.
                foreach (object item in cmbDepo.Items)
                    if (item.ToString().Split(' ')[0] == depo) cmbDepo.SelectedItem = item;
            }
            // The reader must be closed before the second command runs, because both use the one
            // conDbFirm connection.
            TcpServerX.glblDbMsSQL.CloseReader(reader);

            sql = "SELECT Satir.STOCKREF, Satir.LINETYPE, Satir.AMOUNT, Satir.PRICE, Satir.TOTAL, Satir.VAT, Satir.VATAMNT, Satir.DISCPER, Satir.DISTDISC, Satir.LINEEXP, Urun.NAME";
            sql += " FROM " + LogoFaturaSatir.TableName + " AS Satir LEFT OUTER JOIN " + TcpServerX.LogoStok.TableName + " AS Urun ON Satir.STOCKREF = Urun.LOGICALREF";
            sql += " WHERE Satir.STFICHEREF = @Idd ORDER BY Satir.STFICHELNNO";
            cmd = new SqlCommand(sql, TcpServerX.glblDbMsSQL.conDbFirm);
            cmd.Parameters.AddWithValue("@Idd", idd);
            reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // A row with LINETYPE "2" sets the general discount box from its DISCPER and adds
                // no grid line.
                if (reader["LINETYPE"].ToString() == "2")
                {
                    txtGenelIndirim.Text = reader["DISCPER"].ToString();
                    continue;
                }
                // Loaded lines keep the stored figures, are not recalculated, and leave barcode
                // and unit cells empty; Doviz is always shown as "TL".
                object[] row = new object[grdSatir.Columns.Count];
                row[LogoFaturaSatir.colStokKodu] = reader["STOCKREF"].ToString();
                row[LogoFaturaSatir.colStokAdi] = reader["NAME"].ToString();
                row[LogoFaturaSatir.colMiktar] = reader["AMOUNT"].ToString();
                row[LogoFaturaSatir.colBirimFiyat] = reader["PRICE"].ToString();
                row[LogoFaturaSatir.colDoviz] = "TL";
                row[LogoFaturaSatir.colVergi] = reader["VAT"].ToString();
                row[LogoFaturaSatir.colTutar] = reader["TOTAL"].ToString();
                row[LogoFaturaSatir.colAciklama] = reader["LINEEXP"].ToString();
                row[LogoFaturaSatir.colIndirimSatirYuzdesi] = reader["DISCPER"].ToString();
                row[LogoFaturaSatir.colKdvTutar] = reader["VATAMNT"].ToString();
                row[LogoFaturaSatir.colIndirimSatirTutari] = reader["DISTDISC"].ToString();
                grdSatir.Rows.Add(row);
            }
            TcpServerX.glblDbMsSQL.CloseReader(reader);
            GetTotals();
            btnSave.Enabled = false;
        }

        #endregion
    }
}
