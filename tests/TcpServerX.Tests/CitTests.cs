/*
 * Sends courier commands to SerotoninServer.ParseInfoSerotonin as single strings and checks both
 * the replies and the rows written. The constructor makes sure operation type 801 exists with
 * price 50 and percentages 0.1 and 0.05, which the fee checks rely on. Pickup assembles a
 * SEROTONIN_INSERT_CIT command from header fields and object lines, and Belge takes the new
 * document key from its OK_INSERT reply. The delivery test feeds an info reply back to the server
 * as an update command.
 */
using System;
using System.Data.SqlClient;
using Agency;
using QnSy;
using QnSyDBase;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The CIT couriers' hand-held commands, as the server passes them to
    /// SerotoninServer.ParseInfoSerotonin. Header: ACTION;BelgeIdd;BelgeNo;IsEmriIdd;FirmaIdd;
    /// FirmaHizmetNoktasiIdd;PersonelIdd;CitOperasyonTuruIdd;DovizCinsleriIdd;BeyanDeger;SigortaDeger;
    /// HizmetFiyati;KayitDurumlariIdd;TeslimAlmaTarihi;TeslimEtmeTarihi;BeklemeNedeniIdd;Aciklama.
    /// </summary>
    public class CitTests
    {
        public CitTests()
        {
            Db.Start();
            Db.CreateTable(CitOperasyonTuru.TableName, glblCitOperasyonTuru.CreateTable());
            // Deleted first so the insert does not clash with a row left from an earlier run.
            Db.Execute("DELETE FROM citoperasyonturu WHERE Idd = 801");
            Db.Execute("INSERT INTO citoperasyonturu (Idd, Kategori, Adi, Fiyat, BeyanDegerYuzdesi, SigortaDegerYuzdesi)"
                + " VALUES (801, 'ALMA', 'Şube toplama', 50, 0.1, 0.05)");
        }

        static string Pickup(string belgeNo, string isEmriIdd, string operasyon, string beyan, string sigorta, string lines)
        {
            // The fixed fields are FirmaIdd 5, FirmaHizmetNoktasiIdd 7, PersonelIdd 3 and
            // DovizCinsleriIdd 1. Of the six fields after SigortaDeger, only Aciklama is filled,
            // with "Test". The object lines follow the "|".
            return SerotoninServer.ParseInfoSerotonin("SEROTONIN_INSERT_CIT;;" + belgeNo + ";" + isEmriIdd + ";5;7;3;"
                + operasyon + ";1;" + beyan + ";" + sigorta + ";;;;;;Test|" + lines);
        }

        static string Belge(string reply)
        {
            // Any other reply fails the test here, before the key is used.
            Assert.StartsWith("OK_INSERT;", reply);
            return reply.Substring("OK_INSERT;".Length);
        }

        [Fact]
        public void PickupStoresSealsDeclaredAndInsuredValuesUnderItsDocument()
        {
            // The object lines carry two seals, one declared value of 100000 and one insured value
            // of 80000.
            string belge = Belge(Pickup("B-1001", "", "801", "100000", "80000",
                ":OBJECT::MUHUR:;M-1|;M-2:OBJECT::BEYAN:;1;100000:OBJECT::SIGORTA:;1;80000"));

            Assert.Equal("2", Db.Scalar("SELECT COUNT(*) FROM malteslimimuhur WHERE BelgeIdd = '" + belge
                + "' AND BelgeNo = 'B-1001' AND MuhurNo IN ('M-1', 'M-2')"));
            Assert.Equal("100000", Db.Scalar("SELECT Tutar FROM malteslimibeyandeger WHERE BelgeIdd = '" + belge + "'"));
            Assert.Equal("80000", Db.Scalar("SELECT Tutar FROM malteslimisigortadeger WHERE BelgeIdd = '" + belge + "'"));

            // The fee 190 is 50 + 0,1 % of 100000 (100) + 0,05 % of 80000 (40). The empty third
            // field is the work order, which this pickup does not have.
            string row = belge + ";B-1001;;5;7;3;801;1;100000;80000;190;"
                + (int)KayitDurumlari.kayitDurumlari1.OdendiTamamlanmis + ";";
            Assert.Contains("|" + row, SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_MALTESLIMI_IRSALIYE_LIST;x"));
            Assert.StartsWith("OK_LIST;" + row, SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_MALTESLIMI_IRSALIYE_INFO;x;" + belge));
        }

        [Fact]
        public void DeliveryClosesTheDocumentAndBothStepsSetTheWorkOrdersStatusInBothCatalogs()
        {
            Assert.Equal("OK", glblDbase.ConnectToTheWebDatabase());
            Db.CreateTable(IsEmri.TableName, glblIsEmri.CreateTable());
            // The web catalog gets its own qnsy_IsEmri table if it is missing, so the work order
            // can exist in both catalogs.
            if (new SqlCommand("SELECT name FROM sysobjects WHERE name='qnsy_IsEmri'", glblDbase.conDbWeb).ExecuteScalar() == null)
                new SqlCommand(glblIsEmri.CreateTable(), glblDbase.conDbWeb).ExecuteNonQuery();
            string workOrder = "INSERT INTO qnsy_IsEmri (Idd, Tarih, Aciklama) VALUES (8801, '2025-02-01', 'ATM dolum')";
            Db.Execute(workOrder);
            new SqlCommand(workOrder, glblDbase.conDbWeb).ExecuteNonQuery();
            // Reads the work order's status from the firm catalog and from the web catalog, joined
            // as "firm/web".
            Func<string> status = () => Db.Scalar("SELECT KayitDurumlariIdd FROM qnsy_IsEmri WHERE Idd = 8801") + "/"
                + new SqlCommand("SELECT KayitDurumlariIdd FROM qnsy_IsEmri WHERE Idd = 8801", glblDbase.conDbWeb).ExecuteScalar();
            PropX.WebDbBaglandi = false;    // the hand-held server opens only the firm catalog

            string belge = Belge(Pickup("B-1006", "8801", "801", "5000", "5000", ":OBJECT::MUHUR:;M-7"));
            Assert.Equal("2/2", status());
            // Once picked up, work order 8801 no longer appears in the work order list.
            Assert.DoesNotContain("|8801;", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_ISEMRI_LIST;x"));

            string info = SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_MALTESLIMI_IRSALIYE_INFO;x;" + belge);
            // Without its OK_LIST prefix, the info reply is the same field list the update
            // expects, so it is sent back unchanged.
            Assert.Equal("OK_INSERT;-1", SerotoninServer.ParseInfoSerotonin("SEROTONIN_UPDATE_CIT_TESLIM_ALMA" + info.Substring("OK_LIST".Length)));
            Assert.Equal("3/3", status());
            Assert.Equal("3", Db.Scalar("SELECT KayitDurumlariIdd FROM malteslimi WHERE Idd = " + belge));
            // The first 10 characters of the delivery date must match the current date.
            Assert.Equal(glblFunc.GetCurrentDate(), Db.Scalar("SELECT TeslimEtmeTarihi FROM malteslimi WHERE Idd = " + belge).Substring(0, 10));
            Assert.DoesNotContain("|" + belge + ";", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_MALTESLIMI_IRSALIYE_LIST;x"));

            // The same fields with the unknown document key 99999 make the update fail, and the
            // reply echoes the action name.
            Assert.Equal("FAIL_SEROTONIN_UPDATE_CIT_TESLIM_ALMA;", SerotoninServer.ParseInfoSerotonin("SEROTONIN_UPDATE_CIT_TESLIM_ALMA;99999"
                + info.Substring(("OK_LIST;" + belge).Length)));
        }

        [Fact]
        public void FeeIsOperationPricePlusPercentagesOfDeclaredAndInsuredValues()
        {
            string belge = Belge(Pickup("B-1002", "", "801", "1000,5", "2000", ":OBJECT::MUHUR:;M-3"));
            // 50 + 0,1 % of 1000,5 + 0,05 % of 2000 = 52,0005, rounded to 2 decimals
            Assert.Equal("52", Db.Scalar("SELECT HizmetFiyati FROM malteslimi WHERE Idd = " + belge));

            // Operation 999 has no row in citoperasyonturu, so the fee is 0.
            belge = Belge(Pickup("B-1003", "", "999", "1000", "2000", ":OBJECT::MUHUR:;M-4"));
            Assert.Equal("0", Db.Scalar("SELECT HizmetFiyati FROM malteslimi WHERE Idd = " + belge));
        }

        [Fact]
        public void MalformedHeaderIsRefusedAndNothingIsSaved()
        {
            // A header cut off after FirmaIdd is refused, and so is a declared value that is not a
            // number.
            Assert.Equal("FAIL2", SerotoninServer.ParseInfoSerotonin("SEROTONIN_INSERT_CIT;;B-1004;;5|:OBJECT::MUHUR:;M-5"));
            Assert.Equal("FAIL2", Pickup("B-1005", "", "801", "yüz bin", "0", ":OBJECT::MUHUR:;M-6"));

            // The tables are created here in case no insert has run yet, so the counts below do
            // not fail on a missing table.
            Db.CreateTable(MalTeslimi.TableName, glblMalTeslimi.CreateTable());
            Db.CreateTable(MalTeslimiMuhur.TableName, glblMalTeslimiMuhur.CreateTable());
            Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM malteslimi WHERE BelgeNo IN ('B-1004', 'B-1005')"));
            Assert.Equal("0", Db.Scalar("SELECT COUNT(*) FROM malteslimimuhur WHERE MuhurNo IN ('M-5', 'M-6')"));
        }

        [Fact]
        public void FirmLookUpFiltersByCodeOrShortName()
        {
            Db.CreateTable(Firma.TableName, glblFirma.CreateTable());
            Db.Execute("DELETE FROM firmalar WHERE Idd IN (901, 902)");
            Db.Execute("INSERT INTO firmalar (Idd, TakipKodu, KisaAd) VALUES (901, 'C901', 'AYDIN KUYUMCULUK')");
            Db.Execute("INSERT INTO firmalar (Idd, TakipKodu, KisaAd) VALUES (902, 'C902', 'BEYAZ MARKET')");

            // The third field filters by short name and the fourth by code; a missing trailing
            // field behaves like an empty one. Each match is written as Idd;code;name; and closed
            // by "|".
            Assert.Equal("OK_MULTI_LIST|902;C902;BEYAZ MARKET;|", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_CARI_LIST;;BEY;"));
            Assert.Equal("OK_MULTI_LIST|902;C902;BEYAZ MARKET;|", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_CARI_LIST;;BEY"));
            Assert.Equal("OK_MULTI_LIST|901;C901;AYDIN KUYUMCULUK;|", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_CARI_LIST;;;C901"));
            Assert.Equal("EMPTY_LIST", SerotoninServer.ParseInfoSerotonin("SEROTONIN_GET_CARI_LIST;;ZZZ;"));
            // The lookups leave SearchHolder.FilterString empty.
            Assert.Equal("", SearchHolder.FilterString);
        }
    }
}
