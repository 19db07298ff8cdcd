/*
 * Tests the import of work orders from the web database into the local one, and the replies the
 * hand-held query strings get about them. The constructor starts the local database, connects to
 * the web database and creates qnsy_IsEmri there if it is missing. Each test writes rows to the
 * web table with PutOnWeb, then imports them either directly through glblIsEmri.TransferFromWeb or
 * through the tray window. The window is driven by reflection because its timer handler and
 * controls are non-public. The "IsEmriWebAktarim" value "2" marks an import held by another unit,
 * so the tests that set it remove it in finally blocks.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Agency;
using QnSy;
using QnSyDBase;
using SerotoninServis;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The web work-order import of the tray window (frmServisCit) and the work orders the
    /// couriers' hand-helds read (their status updates: CitTests). Work orders here have Idd 4001-4099.
    /// </summary>
    public class WorkOrderTests
    {
        public WorkOrderTests()
        {
            Db.Start();
            Assert.Equal("OK", glblDbase.ConnectToTheWebDatabase());
            // sysobjects gives no row when the table does not exist, so ExecuteScalar returns null
            // and the table is created only on that first run.
            if (WebScalar("SELECT name FROM sysobjects WHERE name='qnsy_IsEmri'") == null)
                new SqlCommand(glblIsEmri.CreateTable(), glblDbase.conDbWeb).ExecuteNonQuery();
        }

        [Fact]
        public void WindowImportsTheWebsWorkOrdersAndClearsTheMarker()
        {
            PutOnWeb(4001, "Kasa teslimi");
            using (frmServisCit form = OpenForm())
            {
                // The click alone must start the timer, with its interval in milliseconds; for
                // example, RefreshSeconds of 30 gives 30000.
                Get<Button>(form, "btnListen").PerformClick();
                Timer timer = Get<Timer>(form, "tmrServis");
                Assert.True(timer.Enabled);
                Assert.Equal(PropX.RefreshSeconds * 1000, timer.Interval);

                // The handler is invoked at once rather than waiting a full interval.
                Tick(form);
                Assert.StartsWith("Web'den aktarım işlemi tamamlandı : ", Get<Label>(form, "lblSts").Text);
            }
            Assert.Equal("Kasa teslimi", Db.Scalar("SELECT Aciklama FROM qnsy_IsEmri WHERE Idd=4001"));
            // The marker must be gone after a completed import, or later imports would report
            // another unit at work.
            Assert.False(glblGlobalVars.CheckExist("IsEmriWebAktarim", "", "2"));
        }

        [Fact]
        public void ImportIsRefusedWithoutPermissionAndWhileAnotherUnitImports()
        {
            PutOnWeb(4011, "Yetkisiz");
            // Kept so that the finally block restores the permission for the tests that follow.
            string permission = PropX.IsEmriSenkronuYap;
            using (frmServisCit form = OpenForm())
            {
                try
                {
                    PropX.IsEmriSenkronuYap = "0";
                    Tick(form);
                    Assert.Equal("Web'den aktarım işlemi yetkisi yok", Get<Label>(form, "lblSts").Text);
                }
                finally
                {
                    PropX.IsEmriSenkronuYap = permission;
                }

                // Writing the marker makes the window behave as if another unit were importing.
                Assert.True(glblGlobalVars.SaveInfoByValues("IsEmriWebAktarim", "", "", "2"));
                try
                {
                    Tick(form);
                    Assert.Equal("Başka birim tarafından güncelleme yapılıyor...", Get<Label>(form, "lblSts").Text);
                }
                finally
                {
                    glblGlobalVars.DeleteInfoByValues("IsEmriWebAktarim", "", "2");
                }
            }
            // Neither refused tick may have imported 4011, so the local lookup is empty.
            Assert.Equal("", glblIsEmri.GetInfoStr("4011"));
        }

        [Fact]
        public void SecondImportAddsNoDuplicates()
        {
            PutOnWeb(4021, "Bir kez");
            Assert.True(glblIsEmri.TransferFromWeb());
            // The repeat import must still succeed; ERROR_HOLDER is shown as the failure message.
            Assert.True(glblIsEmri.TransferFromWeb(), IsEmri.ERROR_HOLDER);
            Assert.Equal("1", Db.Scalar("SELECT COUNT(*) FROM qnsy_IsEmri WHERE Idd=4021"));
        }

        [Fact]
        public void HandHeldSeesOpenWorkOrdersAndTheStatuses()
        {
            PutOnWeb(4031, "ATM dolum");
            Assert.True(glblIsEmri.TransferFromWeb());
            // The fields echo PutOnWeb's values in order: Idd, date, FirmaIdd 7, service point 3,
            // operation 2, the description, then status 1, which the row got by default.
            Assert.Equal("OK_LIST;4031;2025-01-15;7;3;2;ATM dolum;1", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_ISEMRI_INFO;x;4031"));
            Assert.Contains("|4031;2025-01-15;7;3;2;ATM dolum;1;|", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_ISEMRI_LIST;x"));
            Assert.StartsWith("OK_MULTI_LIST|1;Normal Açık İş;|2;", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_KAYIT_DURUMLARI;x"));
        }

        /// <summary>
        /// A work order as the web site writes it, open by the table's default status.
        /// </summary>
        private static void PutOnWeb(int idd, string aciklama)
        {
            // The date and ids are fixed so that the hand-held replies can be matched as exact
            // strings.
            SqlCommand cmd = new SqlCommand("INSERT INTO qnsy_IsEmri (Idd,Tarih,FirmaIdd,FirmaHizmetNoktasiIdd,CitOperasyonTuruIdd,Aciklama) VALUES (@Idd,'2025-01-15',7,3,2,@Aciklama)", glblDbase.conDbWeb);
            cmd.Parameters.AddWithValue("@Idd", idd);
            cmd.Parameters.AddWithValue("@Aciklama", aciklama);
            cmd.ExecuteNonQuery();
        }

        private static object WebScalar(string sql)
        {
            return new SqlCommand(sql, glblDbase.conDbWeb).ExecuteScalar();
        }

        private static frmServisCit OpenForm()
        {
            frmServisCit form = new frmServisCit();
            // DoEvents lets the window handle its pending messages before the test reads its
            // controls.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Tick(frmServisCit form)
        {
            typeof(frmServisCit).GetMethod("tmrServis_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static T Get<T>(frmServisCit form, string field)
        {
            return (T)typeof(frmServisCit).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
