/*
 * Starts the Windows Forms application. Global initialisation runs first, and then the database
 * connections are opened. A main form is shown only if the connections succeed. Each failure path
 * shows an error box and writes the same message to the error log.
 */
using System;
using QnSy;
using QnSyDBase;
using SerotoninServis;
using System.Windows.Forms;

namespace TcpServerX
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası. With one argument, the form class of that name (in any
        /// namespace of the program) is the main window instead of frmServisCit.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Agency.glblUserStart.StartGlobalInitials();
            string s; // error

            if (glblDbase.ConnectToDataBases())
            {
                // Any arguments after the first are ignored.
                if (args.Length < 1)
                    Application.Run(new frmServisCit());
                else
                {
                    // The match is on the short type name only and is case-sensitive, and non-Form
                    // types are skipped. With several matches, Array.Find returns the first one in
                    // GetTypes order.
                    Type formType = Array.Find(typeof(Program).Assembly.GetTypes(), t => t.Name == args[0] && typeof(Form).IsAssignableFrom(t));
                    if (formType == null)
                    {
                        s = "HATA : Form bulunamadı : " + args[0];
                        MessageBox.Show(s, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Agency.GlblFuncs.SaveToErrorLog(s);
                        return;
                    }
                    // Passing true lets CreateInstance use a non-public parameterless constructor.
                    Application.Run((Form)Activator.CreateInstance(formType, true));
                }
            }
            else
            {
                s = "HATA [L-J-04] : BAĞLANTI HATASI";
                MessageBox.Show(s, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Agency.GlblFuncs.SaveToErrorLog(s);
            }
        }
    }
}
