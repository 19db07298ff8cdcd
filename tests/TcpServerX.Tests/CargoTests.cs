using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using QnSy;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The cargo shipment forms driven through their own handlers.
    /// </summary>
    public class CargoTests
    {
        public CargoTests()
        {
            Db.Start();
            Db.CreateTable("qnsy_KargoGonderisi", glblKargoGonderisi.CreateTable());
            Db.CreateTable("qnsy_KargoAyar", glblKargoAyar.CreateTable());
        }

        static string Unique(string s)
        {
            return s + DateTime.Now.Ticks % 1000000;
        }

        [Fact]
        public void ReportFindsShipmentsAndExportsTheList()
        {
            string alici = Unique("RAPOR ALICI ");
            glblKargoGonderisi.ClearInfo();
            KargoGonderisi.AliciAdSoyadUnvan = alici;
            KargoGonderisi.AliciIl = "İZMİR";
            KargoGonderisi.Barkod = "9000001";   // outside the barcode range the counter hands out
            KargoGonderisi.OdemeSekli = "Kapıda Ödeme";
            KargoGonderisi.IslemTarihi = glblFunc.GetCurrentDate();
            Assert.True(glblKargoGonderisi.SaveInfo());

            using (frmKargoGonderisiRaporS frm = new frmKargoGonderisiRaporS())
            {
                frm.Show();
                Ui.Get<TextBox>(frm, "txtAliciAdSoyadUnvan").Text = alici;
                Ui.Call(frm, "btnArama_Click");
                ListView list = Ui.Get<ListView>(frm, "lstSearch");
                Assert.Equal(1, list.Items.Count);
                Assert.Equal("İZMİR", list.Items[0].SubItems[2].Text);
                Assert.Equal("90000010", list.Items[0].SubItems[11].Text);
                Assert.Equal("Kapıda Ödeme", list.Items[0].SubItems[41].Text);

                string dir = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string f in Directory.GetFiles(dir, "*_frmKargoGonderisiRaporS.*")) File.Delete(f);
                Ui.Call(frm, "btnExportExcel_Click");
                Ui.Call(frm, "btnExportXml_Click");
                string xls = Directory.GetFiles(dir, "*_frmKargoGonderisiRaporS.xls").Single();
                Assert.Contains("<td>" + alici + "</td>", File.ReadAllText(xls));
                XmlDocument xml = new XmlDocument();
                xml.Load(Directory.GetFiles(dir, "*_frmKargoGonderisiRaporS.xml").Single());
                Assert.Equal(1, xml.DocumentElement.ChildNodes.Count);
                Assert.Contains(alici, xml.DocumentElement.InnerText);
            }
        }
    }
}
