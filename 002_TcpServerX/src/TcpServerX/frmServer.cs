using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Agency;
using QnSy;
using QnSyDBase;

namespace TcpServerX
{
	/// <summary>
	/// The hand-held terminals' server window. On load it listens on every address of the machine at
	/// PropX.ServerPort; a client that sends nothing for ten seconds is logged and closed.
	/// Each connection carries one request line (UTF-8, ended by a newline or by the client closing
	/// its side); the line goes to ParseInfoSerotonin when it starts with SEROTONIN_, else to
	/// ParseInfo_ALL, and the reply goes back with a newline before the connection is closed.
	/// </summary>
	public class frmServer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtConsole;
		private System.Windows.Forms.Label lblSts;

		private TcpListener listener;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServer));
			this.txtConsole = new System.Windows.Forms.TextBox();
			this.lblSts = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtConsole
			// 
			this.txtConsole.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtConsole.Location = new System.Drawing.Point(21, 45);
			this.txtConsole.Multiline = true;
			this.txtConsole.Name = "txtConsole";
			this.txtConsole.ReadOnly = true;
			this.txtConsole.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtConsole.Size = new System.Drawing.Size(450, 384);
			this.txtConsole.TabIndex = 1;
			// 
			// lblSts
			// 
			this.lblSts.BackColor = System.Drawing.Color.Transparent;
			this.lblSts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.lblSts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblSts.Location = new System.Drawing.Point(20, 8);
			this.lblSts.Name = "lblSts";
			this.lblSts.Size = new System.Drawing.Size(450, 30);
			this.lblSts.TabIndex = 620;
			this.lblSts.Text = "...";
			// 
			// frmServer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(492, 441);
			this.Controls.Add(this.txtConsole);
			this.Controls.Add(this.lblSts);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmServer";
			this.Text = "frmServer";
			this.Load += new System.EventHandler(this.Form_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private System.ComponentModel.IContainer components;

		public frmServer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Opens the databases unless they are open. False when they can't be opened; the error is
		/// logged.
		/// </summary>
		public static bool ConnectToDb()
		{
			return glblDbase.ConnectToDataBases();
		}

		private void Form_Load(object sender, System.EventArgs e)
		{
			this.Text = "TcpServerX : [" + Application.ProductVersion + "]";
			try
			{
				listener = new TcpListener(IPAddress.Any, PropX.ServerPort);
				listener.Start();
			}
			catch (Exception exception)
			{
				lblSts.Text = "HATA [TCP-01] : " + exception.Message;
				GlblFuncs.SaveToErrorLog(lblSts.Text);
				return;
			}
			lblSts.Text = "Dinleniyor : port " + PropX.ServerPort;

			Thread thread = new Thread(Listen);
			thread.IsBackground = true;
			thread.Start();
		}

		private void Form_Closing(object sender, FormClosingEventArgs e)
		{
			if (listener != null)
				listener.Stop();
		}

		/// <summary>
		/// Takes one connection at a time, so the parsers (static, not re-entrant) never see two
		/// requests at once. Stopping the listener ends the loop.
		/// </summary>
		private void Listen()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				try
				{
					client.ReceiveTimeout = 10000;
					NetworkStream stream = client.GetStream();
					string request = ReadLine(stream);
					string reply = (string)this.Invoke(new Func<string, string>(Answer), request);
					byte[] data = Encoding.UTF8.GetBytes(reply + "\n");
					stream.Write(data, 0, data.Length);
				}
				catch (Exception exception)
				{
					GlblFuncs.SaveToErrorLog("HATA [TCP-02] : " + exception.Message);
				}
				finally
				{
					client.Close();
				}
			}
		}

		/// <summary>
		/// The bytes up to the first newline or to the end of the client's sending side, without
		/// the newline and a \r before it.
		/// </summary>
		private static string ReadLine(Stream stream)
		{
			MemoryStream line = new MemoryStream();
			int b;
			while ((b = stream.ReadByte()) >= 0 && b != '\n')
				line.WriteByte((byte)b);
			string s = Encoding.UTF8.GetString(line.ToArray());
			if (s.EndsWith("\r"))
				s = s.Substring(0, s.Length - 1);
			return s;
		}

		/// <summary>
		/// Runs on the UI thread: the parsers may print or show a message box.
		/// </summary>
		private string Answer(string request)
		{
			txtConsole.AppendText("> " + request + Environment.NewLine);
			string reply;
			if (request.StartsWith("SEROTONIN_", StringComparison.Ordinal))
				reply = SerotoninServer.ParseInfoSerotonin(request);
			else
				reply = ServerFunc.ParseInfo_ALL(request);
			txtConsole.AppendText("< " + reply + Environment.NewLine);
			return reply;
		}
	}
}
