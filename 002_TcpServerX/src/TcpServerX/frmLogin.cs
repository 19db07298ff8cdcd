/*
 * Shows a borderless login window that connects to the firm database, makes sure the message
 * tables exist, and then checks the typed user name and password. SetInitials runs from the Load
 * event and must connect before it checks the tables. On a good login the user is registered with
 * glblMsQ, the message pool form opens and this form hides. Keyboard handlers move focus with
 * Enter and the arrow keys, Escape quits, and the mouse handlers let the user drag the window.
 */
namespace TcpServerX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using QnSy;

    using Genel;
    using QnSyMsg;
    using QnSyDBase;

    public partial class frmLogin : System.Windows.Forms.Form
    {
        #region YOU CAN MOVE FORM

        /// <summary>
        /// Set by MouseDown and cleared by MouseUp, so MouseMove moves the form only while the
        /// button is held.
        /// </summary>
        private bool mouse_is_down = false;
        /// <summary>
        /// Cursor offset inside the form at the moment of MouseDown, in client coordinates.
        /// </summary>
        private Point mouse_pos;

        #endregion

        #region CONSTRUCTORS

        public frmLogin()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Starts the message loop with this login form as the main form, so the application ends
        /// when this form closes.
        /// </summary>
        static void StartProg()
        {
            // Both settings must be applied before any window is created, so they come before
            // Application.Run.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new TcpServerX.frmLogin());
        }

        #endregion

        #region SETINITIALS

        private void frmLoginMikro_Load(object sender, System.EventArgs e)
        {
            SetInitials();
        }

        public void SetInitials()
        {
            this.Text = "Start";
            // With KeyPreview on, frmLoginMikro_KeyDown sees every key before the focused text box
            // does, so Escape exits from any field.
            KeyPreview = true;
            SetToolsInfo();

            ConnectToMsQDb();
            // Runs after ConnectToMsQDb, because the table checks go through the same glblDbMsSQL
            // object.
            CheckTables();
           
            txtKullaniciAdi.Focus();
        }

        private void ConnectToMsQDb()
        {
           glblDbMsSQL.ConnectToTheFirmDatabase(PropX.FirmName);
        }

        #endregion

        #region SETTOOLSINFO

        private void SetToolsInfo()
        {
            ttInfo.SetToolTip(txtSifre, "Şifre Bilgisi");
            ttInfo.SetToolTip(txtKullaniciAdi, "Kullanıcı Adı");            
        }

        #endregion
       
        #region CHECKTABLES

        private void CheckTables()
        {
            // Close is called when a check returns false, but the method does not return there, so
            // the second table check still runs.
            if (!glblDbMsSQL.CheckToCreateTable("MsQPool", glblMsQPool.CreateTable(true),0)) this.Close();
            if (!glblDbMsSQL.CheckToCreateTable("MsQSts", glblMsQSts.CreateTable(true),0)) this.Close();
            
        }

        #endregion
        
        #region BUTTON EVENTS

        private void btnOk_Click(object sender, System.EventArgs e)
        {
           Login();
        }

        #endregion

        #region KEYDOWN
        
        private void TxtKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
        {
            // KeyData includes modifier bits, so only unmodified keys match. For example,
            // Shift+Enter is 13 + 65536 = 65549 and falls through every case.
            int keyValue = Convert.ToInt32(e.KeyData);
            switch (keyValue) 
            {
                case 13: //ENTER TUŞUNA BASARSA
                    SendKeys.Send("{TAB}");
                    break;

                case 38: //UP
                    SendKeys.Send("+{TAB}");
                    break;

                case 40: // DOWN
                    SendKeys.Send("{TAB}");
                    break;

                case 39: // RİGHT
                    break;
            }
        }
        
        /// <summary>
        /// Enter moves to the next control and Escape closes this form, while the arrow keys are
        /// left alone.
        /// </summary>
        private void TextKeyDownWihtouUpDownRows(object sender, System.Windows.Forms.KeyEventArgs e) 
        {
            int keyValue = Convert.ToInt32(e.KeyData);
            switch (keyValue) 
            {
                case 13: //ENTER TUŞUNA BASARSA
                    SendKeys.Send("{TAB}");
                    break;

                case 27: //ESCAPE TUŞUNA TIKLARSA
                    Close();
                    break;
            }
        }
        
        /// <summary>
        /// Enter is not handled here, so a control using this handler keeps its own Enter
        /// behaviour. Up and Down still move focus.
        /// </summary>
        private void TextKeyDownWithoutEnter(object sender, System.Windows.Forms.KeyEventArgs e) 
        {
            int keyValue = Convert.ToInt32(e.KeyData);
            switch (keyValue) 
            {
                case 27: //ESCAPE TUŞUNA TIKLARSA
                    Close();
                    break;

                case 38: //UP
                    SendKeys.Send("+{TAB}");
                    break;

                case 40: // DOWN
                    SendKeys.Send("{TAB}");
                    break;

                case 39: // RİGHT
                    break;
            }
        }

        #region FRMLOGINMIKRO_KEYDOWN

        private void frmLoginMikro_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int keyValue;
            keyValue=Convert.ToInt32 (e.KeyData);
            switch(keyValue) 
            {
                case 27: //ESC 
                    // Exits the whole application, not just this form, because the form sees
                    // Escape first through KeyPreview.
                    Application.Exit();		 
                    break;
            }
        }
        #endregion

        #endregion

        #region Cıkıs_KONTROL

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();			
        }

        #endregion

        /// <summary>
        /// In the password box Enter submits the login directly instead of moving focus the way it
        /// does in the user name box.
        /// </summary>
        private void txtSifre_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int keyValue = Convert.ToInt32(e.KeyData);
            switch (keyValue)
            {
                case 13: //ENTER TUŞUNA BASARSA
                    Login();
                    break;
            }
        }

        #region LOGIN
        
        /// <summary>
        /// Agency.CurrentUser is read only after CheckLogin has returned true.
        /// </summary>
        private void Login()
        {
            if (glblUserGenel.CheckLogin(txtKullaniciAdi.Text, txtSifre.Text))
            {
                glblMsQ.Login(Agency.CurrentUser.UserId);
                frmMsQPool form = new frmMsQPool();
                form.Show();
                // The form is hidden rather than closed: when it is the form passed to
                // Application.Run, closing it would end the message loop along with the pool form.
                this.Hide();
            }
            else
            {
                MessageBox.Show("Hatalı kullanıcı adı veya şifre", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region MOVE FORM

        /// <summary>
        /// Screen cursor position minus the grab offset gives the new form location. For example,
        /// grabbed at (10,5) with the cursor at (500,300), the form moves to (490,295).
        /// </summary>
        private void Form_MouseMove(object sender,
                                    System.Windows.Forms.MouseEventArgs e)
        {
            if (mouse_is_down)
            {
                // Get the mouse's current position.
                Point new_pos = Control.MousePosition;

                // Subtract the mouse's offset into the label.
                new_pos.X -= mouse_pos.X;
                new_pos.Y -= mouse_pos.Y;

                // Move the form.
                this.Location = new_pos;
            }
        }

        private void Form_MouseUp(object sender,
                                  System.Windows.Forms.MouseEventArgs e)
        {
            mouse_is_down = false;
        }

        /// <summary>
        /// e.X and e.Y are relative to the form, so keeping them holds the grab point under the
        /// cursor while dragging.
        /// </summary>
        private void Form_MouseDown(object sender,
                                    System.Windows.Forms.MouseEventArgs e)
        {
            // Remember this position.
            mouse_pos.X = e.X;
            mouse_pos.Y = e.Y;
            mouse_is_down = true;
        }

        #endregion
    }
}
