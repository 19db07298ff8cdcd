/*
 * Drives a unit picker over the firm database through glblDbMsSQL.conDbFirm, which has to be open
 * before the form loads. On load it sets up three columns, titles the form from IcerikBirim and
 * Icerik, and runs the first search. Each change in the text box reruns the query. Enter or a
 * double-click commits the selected row. F2 opens frmBirim modally and reloads the list
 * afterwards, and Escape closes the form.
 */
namespace TcpServerX
{
    using Agency;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Search dialog over norreria_Birim rows with Goster = '1'. Choosing a row copies its Idd, Kodu
    /// and Adi into the static Birim fields. Which caller's flags are then raised depends on
    /// Birim.CalledFrom2.
    /// </summary>
    public class frmBirimS : Form
    {
        private IContainer components = null;
        private ListView lstSearch;
        private TextBox txtBirim;
        private Label label16;

        public frmBirimS()
        {
            this.InitializeComponent();
            BitmapRegion.CreateControlBgColor(this);
        }

        /// <summary>
        /// Headers are added before the first search so that each row's two subitems have columns
        /// to show in.
        /// </summary>
        private void frmBirimS_Load(object sender, EventArgs e)
        {
            this.LoadHeaders();
            this.LoadInitials();
            this.SearchInfo();
        }

        public void LoadHeaders()
        {
            this.lstSearch.Columns.Add(IcerikBirim.Idd, 60, HorizontalAlignment.Left);
            // Each name column gets half the list width minus 60. At the designer width of 419
            // that is 149, so the three columns total 358.
            this.lstSearch.Columns.Add(IcerikBirim.Kodu, this.lstSearch.Width / 2 - 60, HorizontalAlignment.Left);
            this.lstSearch.Columns.Add(IcerikBirim.Adi, this.lstSearch.Width / 2 - 60, HorizontalAlignment.Left);
            this.lstSearch.View = View.Details;
            this.lstSearch.FullRowSelect = true;
            this.lstSearch.CheckBoxes = false;
        }

        public void LoadInitials()
        {
            // KeyPreview lets Form_KeyDown see F2 and Escape even while the text box or the list
            // has focus.
            base.KeyPreview = true;
            this.SetIcerik();
            this.txtBirim.Focus();
        }

        private void SetIcerik()
        {
            base.Text = IcerikBirim.Title + " - " + Icerik.Arama;
        }

        private void SearchInfo()
        {
            this.Cursor = Cursors.WaitCursor;
            string sqql = "";
            sqql = "SELECT * FROM norreria_Birim WHERE 1=1";
            // An empty box applies no name filter and lists every row with Goster = '1'.
            if (this.txtBirim.Text.Length > 0)
            {
                sqql = sqql + " AND Adi LIKE @Adi";
            }
            sqql = sqql + " AND Goster = '1'";
            sqql = sqql + " ORDER BY Adi";
            SqlDataReader rdrInfo = null;
            SqlCommand command = new SqlCommand(sqql, glblDbMsSQL.conDbFirm);
            if (this.txtBirim.Text.Length > 0)
            {
                // The typed text is a prefix match: "kg" searches Adi LIKE 'kg%'. Wildcards the
                // user types, such as % or _, stay active inside the parameter.
                command.Parameters.AddWithValue("@Adi", this.txtBirim.Text + "%");
            }
            rdrInfo = command.ExecuteReader();
            int index = 0;
            this.lstSearch.Items.Clear();
            while (rdrInfo.Read())
            {
                // The index is taken before adding, so the subitems go on the row just added.
                index = this.lstSearch.Items.Count;
                this.lstSearch.Items.Add(rdrInfo["Idd"].ToString());
                this.lstSearch.Items[index].SubItems.Add(rdrInfo["Kodu"].ToString());
                this.lstSearch.Items[index].SubItems.Add(rdrInfo["Adi"].ToString());
            }
            rdrInfo.Close();
            this.Cursor = Cursors.Default;
        }

        private void txtAdi_TextChanged(object sender, EventArgs e)
        {
            this.SearchInfo();
        }

        private void lstSearch_KeyDown(object sender, KeyEventArgs e)
        {
            int keyCode = e.KeyValue;
            // Enter in the list commits the selection the same way a double-click does.
            if (keyCode == 13)
            {
                this.lstSearch_DoubleClick(sender, e);
            }
        }

        private void lstSearch_DoubleClick(object sender, EventArgs e)
        {
            // With nothing selected, nothing happens.
            if (this.lstSearch.SelectedItems.Count >= 1)
            {
                int index = this.lstSearch.SelectedItems[0].Index;
                Birim.Idd = this.lstSearch.Items[index].SubItems[0].Text;
                Birim.Kodu = this.lstSearch.Items[index].SubItems[1].Text;
                Birim.Adi = this.lstSearch.Items[index].SubItems[2].Text;
                // The selected values are written before the switch. An unlisted CalledFrom2
                // therefore still changes Birim.Idd, Kodu and Adi, but the form stays open and no
                // flag is raised.
                switch (Birim.CalledFrom2)
                {
                    case 936:
                        Birim.CalledFrom = 9362;
                        Birim.Flg = true;
                        base.Close();
                        break;

                    case 1710:
                        UcretTarifesi.CalledFrom = 9362;
                        UcretTarifesi.Flg = true;
                        base.Close();
                        break;

                    case 17102:
                        UcretTarifesi.CalledFrom2 = 9362;
                        UcretTarifesi.Flg2 = true;
                        base.Close();
                        break;
                }
            }
        }

        private void TextKeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier bits, so Shift+Enter or Ctrl+Down match no case. Enter
            // and Down move to the next control, Up moves to the previous one, and Escape closes.
            switch (Convert.ToInt32(e.KeyData))
            {
                case 13:
                    SendKeys.Send("{TAB}");
                    return;

                case 27:
                    base.Close();
                    return;

                case 38:
                    SendKeys.Send("+{TAB}");
                    return;

                case 40:
                    SendKeys.Send("{TAB}");
                    return;

                case 39:
                    return;
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                // 113 is F2. It sets the same Birim flags as choosing a row for caller 936, opens
                // frmBirim modally, then reruns the search with the current text.
                case 113:
                    {
                        Birim.CalledFrom = 9362;
                        Birim.Flg = true;
                        frmBirim birim = new frmBirim();
                        birim.ShowDialog();
                        this.SearchInfo();
                        return;
                    }
                case 27:
                    base.Close();
                    break;
            }
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            // The list follows the form size only above 300: a form 600 wide gives a list 500
            // wide. At 300 or less, the list keeps its last size.
            if (base.Width > 300)
            {
                this.lstSearch.Width = base.Width - 100;
            }
            if (base.Height > 300)
            {
                this.lstSearch.Height = base.Height - 100;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers: the text box's TextChanged goes to
        /// txtAdi_TextChanged, and the form's Load, Resize and KeyDown are hooked up here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstSearch = new ListView();
            this.txtBirim = new TextBox();
            this.label16 = new Label();
            base.SuspendLayout();
            this.lstSearch.BackColor = Color.WhiteSmoke;
            this.lstSearch.BorderStyle = BorderStyle.FixedSingle;
            this.lstSearch.HideSelection = false;
            this.lstSearch.Location = new Point(12, 29);
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.Size = new Size(419, 262);
            this.lstSearch.TabIndex = 109;
            this.lstSearch.UseCompatibleStateImageBehavior = false;
            this.lstSearch.DoubleClick += new EventHandler(this.lstSearch_DoubleClick);
            this.lstSearch.KeyDown += new KeyEventHandler(this.lstSearch_KeyDown);
            this.txtBirim.BorderStyle = BorderStyle.FixedSingle;
            this.txtBirim.Location = new Point(219, 3);
            this.txtBirim.MaxLength = 30;
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.Size = new Size(212, 20);
            this.txtBirim.TabIndex = 107;
            this.txtBirim.TextChanged += new EventHandler(this.txtAdi_TextChanged);
            this.txtBirim.KeyDown += new KeyEventHandler(this.TextKeyDown);
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.label16.Location = new Point(12, 7);
            this.label16.Name = "label16";
            this.label16.Size = new Size(161, 16);
            this.label16.TabIndex = 108;
            this.label16.Text = "Birim";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(445, 311);
            base.Controls.Add(this.lstSearch);
            base.Controls.Add(this.txtBirim);
            base.Controls.Add(this.label16);
            base.Name = "frmBirimS";
            this.Text = "frmBirimS";
            base.Load += new EventHandler(this.frmBirimS_Load);
            base.Resize += new EventHandler(this.Form_Resize);
            base.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
