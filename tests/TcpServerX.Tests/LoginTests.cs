/*
 * Runs the login form on its own STA thread with its own message loop. A message box raised during
 * login then blocks that thread while the test thread keeps polling. A timer on that UI thread
 * answers visible message boxes with their first button and adds their texts to messages under a
 * lock. The test thread reaches the forms only through Invoke and BeginInvoke. Each test ends by
 * closing the program and joining the UI thread, which shows that Application.Run returned.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Genel;
using QnSyMsg;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// frmLogin as the program runs it (Application.Run on its own UI thread), driven through its
    /// controls. Every message box that opens is answered with its first button (Yes to a table
    /// prompt) and its text kept.
    /// </summary>
    public class LoginTests
    {
        /// <summary>
        /// Created on the UI thread; every call into it has to go through Invoke or BeginInvoke.
        /// </summary>
        private frmLogin form;
        private Thread ui;
        /// <summary>
        /// Written on the UI thread and read by the test thread, so both sides lock it.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public LoginTests()
        {
            Db.Start();
            // The user table and its seeded user (jallenor), as frmKargoGonderisi creates them.
            Db.CreateTable("norreria_KullaniciGenel", glblUserGenel.CreateTable());

            // Set once the login form is on screen, so the tests start only after it is shown.
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                // Created inside the thread so that its ticks run on that thread's message loop,
                // including inside modal boxes.
                System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();
                answerer.Interval = 100;
                answerer.Tick += (s, e) => AnswerMessageBoxes();
                answerer.Start();
                form = new frmLogin();
                form.Shown += (s, e) => shown.Set();
                // Blocks until the login form closes or the program exits.
                Application.Run(form);
                answerer.Dispose();
            });
            // Windows Forms needs a single-threaded apartment, and it must be set before Start.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Fails the test if the form is not shown within 30 seconds.
            Assert.True(shown.WaitOne(30000));
        }

        /// <summary>
        /// Copies Application.OpenForms so the caller can close or click forms while looping.
        /// </summary>
        private static List<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
                forms.Add(f);
            return forms;
        }

        /// <summary>
        /// A form counts as a message box only if it has the private msgbox_text field and is
        /// visible; other forms are skipped.
        /// </summary>
        private void AnswerMessageBoxes()
        {
            foreach (Form f in OpenForms())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null || !f.Visible)
                    continue;
                lock (messages) messages.Add((string)text.GetValue(f));
                ((Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))[0].PerformClick();
            }
        }

        /// <summary>
        /// Runs f on the UI thread and waits for its result.
        /// </summary>
        private T OnUi<T>(Func<T> f)
        {
            return (T)form.Invoke(f);
        }

        /// <summary>
        /// Polls up to 300 × 100 ms, which is 30 seconds, then asserts once more, so a condition
        /// that never holds fails the test.
        /// </summary>
        private void Until(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
                Thread.Sleep(100);
            Assert.True(condition());
        }

        /// <summary>
        /// Returns the first visible form with that type name, or null if there is none; it looks
        /// on the UI thread.
        /// </summary>
        private Form OpenForm(string typeName)
        {
            return OnUi(() =>
            {
                foreach (Form f in OpenForms())
                    if (f.GetType().Name == typeName && f.Visible) return f;
                return (Form)null;
            });
        }

        private void LogIn(string user, string password)
        {
            OnUi(() =>
            {
                form.Controls["txtKullaniciAdi"].Text = user;
                form.Controls["txtSifre"].Text = password;
                return 0;
            });
            // Begin: a refused login blocks the UI thread in its message box.
            form.BeginInvoke(new Action(((Button)form.Controls["btnOk"]).PerformClick));
        }

        [Fact]
        public void LoginRecordsTheSessionAndOpensTheUsersMessagePool()
        {
            // Both message tables must be present before the rows below are inserted.
            Assert.True(glblDbMsSQL.CheckForTableGlobal("MsQPool", 0));
            Assert.True(glblDbMsSQL.CheckForTableGlobal("MsQSts", 0));
            // A random suffix keeps rows from earlier runs out of the match.
            string konu = "Sayım " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string idd = glblDbMsSQL.GetMaxRecordNo("Idd", "MsQPool", 0);
            Db.Execute("INSERT INTO MsQPool (Idd,Gonderen,Alici,Konu,Mesaj) VALUES (" + idd + ",'2','1','" + konu + "','Depo 3')");
            // A second message to another user, one Idd higher; it must not show up in the pool.
            Db.Execute("INSERT INTO MsQPool (Idd,Gonderen,Alici,Konu,Mesaj) VALUES (" + idd + "+1,'2','7','" + konu + "-7','Başkasına')");
            Db.Execute("INSERT INTO MsQSts (Idd,UserId,MsQId,Durum) VALUES (" + glblDbMsSQL.GetMaxRecordNo("Idd", "MsQSts", 0) + ",'1'," + idd + ",'Okundu')");
            // Baseline count, so the check after login does not depend on earlier runs.
            int sessions = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM MsQSts WHERE UserId = '1' AND Durum = 'LOGIN'"));

            LogIn("jallenor", "CHANGE_ME");
            Until(() => OpenForm("frmMsQPool") != null);

            // The logged-in user's id is 1, the recipient of the first message.
            Assert.Equal("1", Agency.CurrentUser.UserId);
            Assert.Equal(sessions + 1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM MsQSts WHERE UserId = '1' AND Durum = 'LOGIN'")));
            Form pool = OpenForm("frmMsQPool");
            List<string> rows = OnUi(() =>
            {
                List<string> r = new List<string>();
                foreach (ListViewItem item in ((ListView)pool.Controls["lstSearch"]).Items)
                    r.Add(item.SubItems[2].Text + "|" + item.SubItems[6].Text);
                return r;
            });
            Assert.Contains(konu + "|Okundu", rows);
            // The other user's message is matched by its subject prefix, whatever its status.
            Assert.DoesNotContain(konu + "-7|", rows);
            // A successful login hides the login form instead of closing it.
            Assert.False(OnUi(() => form.Visible));

            // Closing the pool ends the program, the hidden login form with it.
            pool.BeginInvoke(new Action(pool.Close));
            // Join succeeding within 30 seconds shows that Application.Run returned.
            Assert.True(ui.Join(30000));
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheLoginStays()
        {
            LogIn("jallenor", "yanlis");
            // The refusal text arrives through the answered message box.
            Until(() => { lock (messages) return messages.Contains("Hatalı kullanıcı adı veya şifre"); });
            Assert.Null(OpenForm("frmMsQPool"));
            Assert.True(OnUi(() => form.Visible));

            // [ X ] ends the program.
            form.BeginInvoke(new Action(((Button)form.Controls["btnExit"]).PerformClick));
            // The exit button alone must end Application.Run.
            Assert.True(ui.Join(30000));
        }
    }
}
