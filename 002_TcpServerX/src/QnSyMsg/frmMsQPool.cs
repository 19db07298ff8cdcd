/*
 * Lists the logged-in user's messages in a details ListView. Form_Load works in a fixed order:
 * LoadHeaders adds the seven columns, the caption takes the user's name, then SearchInfo runs one
 * query over MsQPool joined to MsQSts and adds one row per result, its sub-items in column order.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using TcpServerX;

namespace QnSyMsg
{
    /// <summary>
    /// The message pool of the logged-in user: the MsQPool messages addressed to
    /// Agency.CurrentUser.UserId, each with its state from MsQSts. Closing it ends the program,
    /// because the login form that opened it is only hidden.
    /// </summary>
    public class frmMsQPool : Form
    {
        private ListView lstSearch;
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
            this.SuspendLayout();
            // 
            // lstSearch
            // 
            this.lstSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstSearch.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstSearch.Location = new System.Drawing.Point(22, 22);
            this.lstSearch.Name = "lstSearch";
            this.lstSearch.Size = new System.Drawing.Size(710, 340);
            this.lstSearch.TabIndex = 0;
            this.lstSearch.UseCompatibleStateImageBehavior = false;
            // 
            // frmMsQPool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 384);
            this.Controls.Add(this.lstSearch);
            this.Name = "frmMsQPool";
            this.Text = "frmMsQPool";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Closed);
            this.ResumeLayout(false);

        }
        public frmMsQPool()
        {
            InitializeComponent();
        }
        private void Form_Load(object sender, EventArgs e)
        {
            LoadHeaders();
            this.Text = "Mesajlar - " + Agency.CurrentUser.Name + " " + Agency.CurrentUser.Surname;
            SearchInfo();
        }
        /// <summary>
        /// Each call appends seven more columns, so it runs once, from Form_Load; the widths add up
        /// to 730 pixels, wider than the 710-pixel list.
        /// </summary>
        public void LoadHeaders()
        {
            lstSearch.Columns.Add("No", 50, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Gönderen", 90, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Konu", 140, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Mesaj", 240, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Tarih", 80, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Saat", 60, HorizontalAlignment.Left);
            lstSearch.Columns.Add("Durum", 70, HorizontalAlignment.Left);
            lstSearch.View = View.Details;
            lstSearch.FullRowSelect = true;
        }
        /// <summary>
        /// ExecuteReader runs before Items.Clear, so if the query throws, the rows already on
        /// screen stay.
        /// </summary>
        public void SearchInfo()
        {
            Cursor = Cursors.WaitCursor;
            string strSQL = "SELECT P.Idd,P.Gonderen,P.Konu,P.Mesaj,P.IslemTarihi,P.IslemSaati,S.Durum";
            // The LEFT JOIN keeps a message that has no state row for its recipient, with Durum
            // shown as ""; a message with two state rows for that user appears twice. Session rows
            // (MsQId 0) join only a message whose Idd is 0.
            strSQL += " FROM MsQPool AS P LEFT JOIN MsQSts AS S ON S.MsQId = P.Idd AND S.UserId = P.Alici";
            strSQL += " WHERE P.Alici = @UserId ORDER BY P.Idd";
            SqlCommand mc = new SqlCommand(strSQL, glblDbMsSQL.conDbFirm);
            mc.Parameters.AddWithValue("@UserId", Agency.CurrentUser.UserId);
            SqlDataReader dr = mc.ExecuteReader();
            int iCount = 0;
            lstSearch.Items.Clear();
            while (dr.Read())
            {
                // The sub-item order below must match the column order in LoadHeaders.
                iCount = lstSearch.Items.Count;
                // iCount was read just before this Add, so it indexes the item being added.
                lstSearch.Items.Add(dr["Idd"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["Gonderen"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["Konu"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["Mesaj"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["IslemTarihi"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["IslemSaati"].ToString());
                lstSearch.Items[iCount].SubItems.Add(dr["Durum"].ToString());
            }
            // The open reader keeps conDbFirm busy; it must be closed before another command runs
            // on that connection.
            dr.Close();
            Cursor = Cursors.Default;
        }

        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
