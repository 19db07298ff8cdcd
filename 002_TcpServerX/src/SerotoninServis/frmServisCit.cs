/*
 * Runs a timer-driven transfer from a web database behind a small window with a tray icon.
 * Form_Load sets the title and connects through glblDbase, and it builds the tray menu only when
 * the connection succeeds. It then starts the timer if PropX.AutoStart reads YES in any letter
 * case; the button and the first menu item start it too. Each tick pauses the timer, runs
 * IsEmriAktar and resumes it. IsEmriAktar writes an IsEmriWebAktarim marker through glblGlobalVars
 * before calling glblIsEmri.TransferFromWeb and deletes it after a success; while a marker exists,
 * runs that are not forced stop with a busy message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;


using Agency;
using QnSyDBase;
using QnSy;

namespace SerotoninServis
{
	public class frmServisCit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnListen;
		private System.Windows.Forms.TextBox txtConsole;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		private System.Windows.Forms.Timer tmrServis;
		/// <summary>
		/// Shows the result of the last connect or transfer attempt: every outcome of IsEmriAktar
		/// lands here except a failed TransferFromWeb, which goes to a message box.
		/// </summary>
		private System.Windows.Forms.Label lblSts;
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServisCit));
			this.btnListen = new System.Windows.Forms.Button();
			this.txtConsole = new System.Windows.Forms.TextBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.tmrServis = new System.Windows.Forms.Timer(this.components);
			this.lblSts = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnListen
			// 
			this.btnListen.BackColor = System.Drawing.Color.LightBlue;
			this.btnListen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnListen.Location = new System.Drawing.Point(305, 8);
			this.btnListen.Name = "btnListen";
			this.btnListen.Size = new System.Drawing.Size(66, 52);
			this.btnListen.TabIndex = 0;
			this.btnListen.Text = "Başlat";
			this.btnListen.UseVisualStyleBackColor = false;
			this.btnListen.Click += new System.EventHandler(this.btnListen_Click);
			// 
			// txtConsole
			// 
			this.txtConsole.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtConsole.Location = new System.Drawing.Point(21, 75);
			this.txtConsole.Multiline = true;
			this.txtConsole.Name = "txtConsole";
			this.txtConsole.Size = new System.Drawing.Size(350, 354);
			this.txtConsole.TabIndex = 1;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
			this.notifyIcon1.Text = "notifyIcon1";
			this.notifyIcon1.Visible = true;
			// 
			// tmrServis
			// 
			this.tmrServis.Tick += new System.EventHandler(this.tmrServis_Tick);
			// 
			// lblSts
			// 
			this.lblSts.BackColor = System.Drawing.Color.Transparent;
			this.lblSts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblSts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblSts.Location = new System.Drawing.Point(20, 8);
			this.lblSts.Name = "lblSts";
			this.lblSts.Size = new System.Drawing.Size(279, 52);
			this.lblSts.TabIndex = 620;
			this.lblSts.Text = "...";
			// 
			// frmServisCit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(397, 441);
			this.Controls.Add(this.txtConsole);
			this.Controls.Add(this.lblSts);
			this.Controls.Add(this.btnListen);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmServisCit";
			this.Text = "frmServisCit";
			this.Load += new System.EventHandler(this.Form_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private System.ComponentModel.IContainer components;

		public frmServisCit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		private void btnListen_Click(object sender, System.EventArgs e)
		{
			ServisStart();
		}
		
		private void ServisStart()
		{
			if (PropX.RefreshSeconds > 0)
			{
				// Example: RefreshSeconds 30 gives a 30000 ms interval. A value of 0 or less
				// leaves the timer off, so neither the button nor autostart starts anything.
				tmrServis.Interval = PropX.RefreshSeconds * 1000;
				tmrServis.Enabled = true;
			}
		}
		
		private void Form_Load(object sender, System.EventArgs e)
		{
			this.Text = "Serotonin Servis : [" + Application.ProductVersion + "]";
			SetInitials();
			AutoStart();
		}

		private void SetInitials()
		{
			// AutoStart still runs after a failed connection, and each tick then stops at
			// IsEmriAktar's PropX.WebDbBaglandi check.
			if (!ConnectToDb())
				return;
			CreateMenu();
		}

		private bool ConnectToDb()
		{
			string tmpRes = glblDbase.ConnectToTheWebDatabase();
			if (!tmpRes.Equals("OK"))
			{
				MessageBox.Show("HATA : Web Database'ine Bağlanılmadı", "Connection Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				lblSts.Text = "Web DB'ye bağlı değil!";
				return false;
			}
			else
				return true;
		}
		
	    private void AutoStart()
		{
		    if (PropX.AutoStart.ToUpper().Equals("YES"))
			{
			    ServisStart();
			}
		}
		
		private void CreateMenu()
		{
			notifyIcon1.Icon = this.Icon;
			notifyIcon1.ContextMenuStrip = contextMenuStrip1;
			notifyIcon1.Text = "Serotonin Servis";

			contextMenuStrip1.Items.Add("Servisi Başlat", null, new EventHandler(this.btnListen_Click));
			contextMenuStrip1.Items.Add("Göster", null, new EventHandler(this.ShowForm));
			contextMenuStrip1.Items.Add("Gizle", null, new EventHandler(this.HideForm));
			contextMenuStrip1.Items.Add("Çıkış", null, new EventHandler(this.FormExit));
		}
		
		private void ShowForm(object sender, EventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
		}
		
		private void HideForm(object sender, EventArgs e)
		{
		    this.Hide();
		}
		
		private void FormExit(object sender, EventArgs e)
		{
		    this.Close();
		}

		private void frmServisCit_MinimumSizeChanged(object sender, System.EventArgs e)
		{
			if (this.WindowState == FormWindowState.Minimized)
				this.Hide();
		}

		private void tmrServis_Tick(object sender, System.EventArgs e)
		{
			// Stopping the timer keeps another tick from starting a second transfer while this one
			// runs, including while a failure message box is open and pumping messages. Enabling
			// it again restarts the full interval.
			tmrServis.Enabled = false;
			bool tmpRes = IsEmriAktar(false);
			tmrServis.Enabled = true;
		}

		private bool IsEmriAktar(bool FlgHerDurumdaAktar)
		{
			if(!PropX.WebDbBaglandi)
			{
				lblSts.Text = "Web DB'ye bağlı değil!";
				return false;
			}
			// Passing true skips this permission check and the marker check below, but the web
			// connection is still required.
			if(PropX.IsEmriSenkronuYap == "0" 
			   && FlgHerDurumdaAktar == false)
			{
				lblSts.Text = "Web'den aktarım işlemi yetkisi yok";
				return false;
			}
			if(Agency.glblGlobalVars.CheckExist("IsEmriWebAktarim", "", 2.ToString())
				&& FlgHerDurumdaAktar == false)
			{
				lblSts.Text = "Başka birim tarafından güncelleme yapılıyor...";
				return false;
			}

			// Written before the transfer so that other non-forced runs find it at the check above
			// and stop.
			Agency.glblGlobalVars.SaveInfoByValues("IsEmriWebAktarim", "", "", 2.ToString());

			if (!Agency.glblIsEmri.TransferFromWeb())
			{
				MessageBox.Show("Kayıt Aktarılamadı : " + IsEmri.ERROR_HOLDER);
				return false;
			}

			Agency.glblGlobalVars.DeleteInfoByValues("IsEmriWebAktarim", "", 2.ToString());

			lblSts.Text = "Web'den aktarım işlemi tamamlandı : " + glblDbase.GetServerDateTime();

			return true;
		}	
	}
}
