/*
 * Exercises the data layer directly, without forms. It covers the shipment's save, read, update
 * and delete through the static KargoGonderisi fields, the next-key helpers, the table check, the
 * error text from a failing statement, how a float column reads back, and what a failed connection
 * does. Each test connects through Db.Start first.
 */
using System;
using System.IO;
using Agency;
using QnSy;
using QnSyDBase;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            Db.Start();
        }

        [Fact]
        public void ShipmentIsSavedReadUpdatedAndDeleted()
        {
            Db.CreateTable("qnsy_KargoGonderisi", glblKargoGonderisi.CreateTable());

            glblKargoGonderisi.ClearInfo();
            KargoGonderisi.AliciAdSoyadUnvan = "AYŞE YILMAZ";
            KargoGonderisi.AliciIl = "ANKARA";
            KargoGonderisi.Agirlik = "2";
            Assert.True(glblKargoGonderisi.SaveInfo());
            // SaveInfo leaves the new key in KargoGonderisi.Idd.
            string idd = KargoGonderisi.Idd;

            Assert.Equal("OK", glblKargoGonderisi.GetInfo(idd));
            Assert.Equal("AYŞE YILMAZ", KargoGonderisi.AliciAdSoyadUnvan);

            KargoGonderisi.AliciIl = "İZMİR";
            Assert.True(glblKargoGonderisi.UpdateInfo());
            // Reloading overwrites the static fields, so the check below reads the stored city.
            glblKargoGonderisi.GetInfo(idd);
            Assert.Equal("İZMİR", KargoGonderisi.AliciIl);

            Assert.True(glblKargoGonderisi.DeleteInfo(idd));
            // Any reply other than "OK" counts as not found.
            Assert.NotEqual("OK", glblKargoGonderisi.GetInfo(idd));
        }

        [Fact]
        public void MaxRecordNoIsOneOnAnEmptyTableAndMaxPlusOneAfter()
        {
            Db.Execute("CREATE TABLE test_MaxNo (Idd INTEGER NOT NULL)");
            // An empty table gives "1". After the row 41 is inserted, both helpers give 42: the
            // string helper as "42" and GetMaxIdd as an int.
            Assert.Equal("1", glblDbMsSQL.GetMaxRecordNo("Idd", "test_MaxNo", 0));
            Db.Execute("INSERT INTO test_MaxNo (Idd) VALUES (41)");
            Assert.Equal("42", glblDbMsSQL.GetMaxRecordNo("Idd", "test_MaxNo", 0));
            Assert.Equal(42, glblDbase.GetMaxIdd("test_MaxNo", "Idd"));
            Db.Execute("DROP TABLE test_MaxNo");
        }

        [Fact]
        public void TableCheckFindsOnlyExistingTables()
        {
            Db.CreateTable("qnsy_Il", glblIl.CreateTable());
            Assert.True(glblDbMsSQL.CheckForTableGlobal("qnsy_Il", 0));
            Assert.False(glblDbMsSQL.CheckForTableGlobal("qnsy_Yok", 0));
        }

        [Fact]
        public void FailingStatementReturnsTheEnginesMessage()
        {
            string res = glblDbase.ExecuteSql("UPDATE qnsy_Yok SET Adi = 'x'");
            Assert.NotEqual("OK", res);
            Assert.Contains("qnsy_Yok", res);
        }

        [Fact]
        public void FloatColumnReadsBackInTheUsersCulture()
        {
            Db.CreateTable("qnsy_UcretTarifesi", glblUcretTarifesi.CreateTable());
            glblUcretTarifesi.ClearInfo();
            UcretTarifesi.BirimId = "1";
            // Saved with a decimal point, the price reads back with the comma that the culture
            // uses.
            UcretTarifesi.Fiyat = "12.5";
            Assert.True(glblUcretTarifesi.SaveInfo());

            glblUcretTarifesi.GetInfo(UcretTarifesi.Idd);
            Assert.Equal("12,5", UcretTarifesi.Fiyat);
        }

        [Fact]
        public void ConnectionFailsWhenTheServerIsNotThere()
        {
            string dataSource = PropX.DataSourceIpOrName;
            var firm = glblDbMsSQL.conDbFirm;
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "errorLog.txt");
            // A missing log counts as length 0, so any write to it passes the check below.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            try
            {
                // No server answers at this data source. The open firm connection is set aside,
                // and finally puts both values back for later tests.
                PropX.DataSourceIpOrName = "127.0.0.1,1";
                glblDbMsSQL.conDbFirm = null;
                Assert.False(glblDbase.ConnectToDataBases());
                Assert.True(new FileInfo(log).Length > before);
            }
            finally
            {
                PropX.DataSourceIpOrName = dataSource;
                glblDbMsSQL.conDbFirm = firm;
            }
        }
    }
}
