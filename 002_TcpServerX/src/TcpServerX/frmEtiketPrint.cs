/*
 * Prints a label for the value typed into the Idd box when the user presses Enter there or clicks
 * the button. EtiketYazdir builds a PrintDocument whose page handler passes the current box text
 * to glblKargoGonderisiPrintEtiket.PrintEtiket. It sets the shared PrintInfo.PrintType on each
 * call, choosing a preview dialog when a file named yst.xml exists and direct printing otherwise.
 * The box is cleared once printing or preview returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Genel;
using System.Drawing.Printing;
using System.IO;

namespace TcpServerX
{
	/// <summary>
	/// Summary description for frmEtiketPrint.
	/// </summary>
	public class frmEtiketPrint : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblIdd;
		private System.Windows.Forms.TextBox txtIdd;
		private System.Windows.Forms.Button btnPrintSelected;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmEtiketPrint()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        private void frmEtiketPrint_Load(object sender, System.EventArgs e)
        {
            LoadInitials();
        }
 
		public void LoadInitials ()
		{
			KeyPreview=true;
			this.Text="Etiket Yazdırma"; 
		}
  
		private void TxtKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyData includes modifier bits, so only a bare Enter (13) starts printing.
			int KeyCode=Convert.ToInt32(e.KeyData);

			switch (KeyCode)
			{
				case 13:	 { EtiketYazdir(); break; }
			}
		}
		 
		private void btnPrintSelected_Click(object sender, System.EventArgs e)
		{
			EtiketYazdir();
			// Focus goes back to the box so the next value can be typed right away.
			txtIdd.Focus();
		}


		private void EtiketYazdir()
		{
			this.Cursor=System.Windows.Forms.Cursors.WaitCursor;  

			PrintDocument myPrintDocument= new PrintDocument();
			// The page handler reads txtIdd.Text at draw time, which is why the box is cleared
			// only after Print or the modal preview returns.
			myPrintDocument.PrintPage += new PrintPageEventHandler (this.pd_PrintEtiket);

			PrintInfo.PrintType="Print";

            // The relative path resolves against the current working directory.
            if (File.Exists("yst.xml"))
                PrintInfo.PrintType = "PreView";

			if (PrintInfo.PrintType.Equals("PreView"))
			{
				// PrintPreviewDialog Nesnesinin Oluşturulması 
				PrintPreviewDialog printPreviewDialog1=new PrintPreviewDialog();
				// PrintDocument Nesnesinin PrintPreviewDialog.Document'a atanması
				printPreviewDialog1.Document=myPrintDocument;
				printPreviewDialog1.ShowDialog(); 
			}
			else
			{
				myPrintDocument.Print();
			}

			txtIdd.Text="";
			this.Cursor=System.Windows.Forms.Cursors.Default;  
		}

		private void pd_PrintEtiket(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			// Sender and event arguments are forwarded unchanged along with the typed value.
			glblKargoGonderisiPrintEtiket.PrintEtiket(sender,ev,txtIdd.Text);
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
            this.lblIdd = new System.Windows.Forms.Label();
            this.txtIdd = new System.Windows.Forms.TextBox();
            this.btnPrintSelected = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIdd
            // 
            this.lblIdd.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIdd.Location = new System.Drawing.Point(12, 31);
            this.lblIdd.Name = "lblIdd";
            this.lblIdd.Size = new System.Drawing.Size(65, 26);
            this.lblIdd.TabIndex = 17;
            this.lblIdd.Text = "Idd";
            // 
            // txtIdd
            // 
            this.txtIdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdd.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtIdd.Location = new System.Drawing.Point(108, 31);
            this.txtIdd.Name = "txtIdd";
            this.txtIdd.Size = new System.Drawing.Size(232, 26);
            this.txtIdd.TabIndex = 18;
            this.txtIdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtKeyDown);
            // 
            // btnPrintSelected
            // 
            this.btnPrintSelected.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrintSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintSelected.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPrintSelected.ImageKey = "MektupUzerindeKalem.jpg";
            this.btnPrintSelected.Location = new System.Drawing.Point(346, 31);
            this.btnPrintSelected.Name = "btnPrintSelected";
            this.btnPrintSelected.Size = new System.Drawing.Size(131, 26);
            this.btnPrintSelected.TabIndex = 16;
            this.btnPrintSelected.TabStop = false;
            this.btnPrintSelected.Text = "Etiket Yazdır";
            this.btnPrintSelected.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrintSelected.UseVisualStyleBackColor = false;
            this.btnPrintSelected.Click += new System.EventHandler(this.btnPrintSelected_Click);
            // 
            // frmEtiketPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSalmon;
            this.ClientSize = new System.Drawing.Size(502, 85);
            this.Controls.Add(this.lblIdd);
            this.Controls.Add(this.txtIdd);
            this.Controls.Add(this.btnPrintSelected);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MaximizeBox = false;
            this.Name = "frmEtiketPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket Yazdırma";
            this.Load += new System.EventHandler(this.frmEtiketPrint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion 
	}
}
