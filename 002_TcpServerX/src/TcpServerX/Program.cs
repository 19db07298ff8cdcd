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
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must precede creating any window; SetCompatibleTextRenderingDefault throws after one
            // exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Agency.glblUserStart.StartGlobalInitials();
            string s; // error

            // On failure no window opens; the error is shown, logged, and Main returns.
            if (glblDbase.ConnectToDataBases())
            {
                Application.Run(new frmServisCit());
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
