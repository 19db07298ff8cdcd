using System.Drawing;
using System.Windows.Forms;

namespace Agency
{
	public class glblMenu
	{
		/// <summary>
		/// The register dialog: asks for a licence key and refuses it. No key is valid, so the
		/// program stays a demo (ProgRegistry.RegisterX.IsDemoProgram) and keeps its record cap.
		/// </summary>
		public static void FormOfRegister(Form owner)
		{
			Form frm = new Form();
			Label lblKey = new Label();
			TextBox txtKey = new TextBox();
			Button btnOk = new Button();
			Button btnCancel = new Button();

			lblKey.Text = "Lisans Anahtarı :";
			lblKey.Location = new Point(12, 15);
			lblKey.Size = new Size(100, 14);
			txtKey.Location = new Point(118, 12);
			txtKey.Size = new Size(200, 20);
			btnOk.Text = "Aktifle";
			btnOk.Location = new Point(162, 44);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.Text = "Vazgeç";
			btnCancel.Location = new Point(243, 44);
			btnCancel.DialogResult = DialogResult.Cancel;

			frm.Text = "Demoyu Aktifle";
			frm.ClientSize = new Size(330, 78);
			frm.FormBorderStyle = FormBorderStyle.FixedDialog;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.MaximizeBox = false;
			frm.MinimizeBox = false;
			frm.AcceptButton = btnOk;
			frm.CancelButton = btnCancel;
			frm.Controls.AddRange(new Control[] { lblKey, txtKey, btnOk, btnCancel });

			if (frm.ShowDialog(owner) == DialogResult.OK)
				MessageBox.Show("Girilen lisans anahtarı geçerli değil. Program demo olarak çalışmaya devam ediyor.",
					"Demo Programı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			frm.Dispose();
		}
	}
}
