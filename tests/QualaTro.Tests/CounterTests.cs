/*
 * Tests the banknote counter's serial report parsing end to end. The constructor links two
 * pseudo-terminals with socat, opens the library's connection on one end and hooks dataReceived.
 * Each test writes a report into the other end through Send, then checks the single event's
 * fields, or that no event came at all. Report builds a well-formed report around the given
 * currency and rows. Dispose closes the port before it stops socat.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using QualaTro;
using Xunit;

namespace QualaTro.Tests
{
    // The banknote counter is a device: a socat pseudo-terminal pair stands in for its cable.
    // The library opens one end as its serial port; the test writes the counter's report into the other.
    public class CounterTests : IDisposable
    {
        private readonly Process socat;
        private readonly string portEnd;
        private readonly string counterEnd;
        private readonly clsAlriviaConnection cnt;
        /// <summary>
        /// These three are written by the dataReceived handler, and the test reads them only after
        /// raised has been set.
        /// </summary>
        private AlriviaGFSEventArgs received;
        private int eventCount;
        private readonly ManualResetEventSlim raised = new ManualResetEventSlim(false);

        public CounterTests()
        {
            // The default thread culture also covers threads created after this point, not only
            // the test thread, so Turkish separators apply wherever the report is parsed.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("tr-TR");
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            string dir = Path.Combine(Path.GetTempPath(), "qualatro-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            portEnd = Path.Combine(dir, "port");
            counterEnd = Path.Combine(dir, "counter");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + portEnd + " pty,raw,echo=0,link=" + counterEnd));
            // Waits at most 50 × 100 ms = 5 s for socat to create both links, then goes on whether
            // or not they appeared.
            for (int i = 0; i < 50 && !(File.Exists(portEnd) && File.Exists(counterEnd)); i++)
                Thread.Sleep(100);

            cnt = new clsAlriviaConnection(9600, portEnd);
            cnt.dataReceived += (s, e) => { received = e; eventCount++; raised.Set(); };
            cnt.openConnection();
        }

        public void Dispose()
        {
            cnt.closeConnection();
            socat.Kill();
            socat.WaitForExit();
        }

        private bool Send(string report)
        {
            // Cleared first so that an event left over from an earlier write cannot satisfy this
            // wait. Wait returns false after 3 s with no event, so each negative test takes that
            // long.
            raised.Reset();
            using (FileStream fs = new FileStream(counterEnd, FileMode.Open, FileAccess.Write))
            {
                byte[] bytes = Encoding.ASCII.GetBytes(report);
                fs.Write(bytes, 0, bytes.Length);
            }
            return raised.Wait(3000);
        }

        private static string Report(string currency, params string[] rows)
        {
            // The report starts with the byte 0x02. The TOPLAM line is fixed at 38 notes and
            // 4.650,00, whatever rows are passed.
            return "\x02 ALRIVIA GFS-120\r\n DATE 11.12.2014 16:11:04\r\n " + currency + "\r\n KUPUR  ADET  TUTAR\r\n"
                + string.Join("", Array.ConvertAll(rows, r => " " + r + "\r\n")) + "\r\n TOPLAM 38 4.650,00\r\n";
        }

        [Fact]
        public void ReportRaisesOneEventWithItsFields()
        {
            Assert.True(Send(Report("TRY", "200  10  2000", "100  25  2500", "50  3  150")));
            // Gives a second event from the same report time to arrive before eventCount is
            // checked.
            Thread.Sleep(200);

            Assert.Equal(1, eventCount);
            Assert.Equal("TRY", received.currency);
            Assert.Equal(new DateTime(2014, 12, 11, 16, 11, 4), received.processTime);
            Assert.Equal(200m, received.denomiArray[0].denomination);
            Assert.Equal(10m, received.denomiArray[0].denomiCount);
            Assert.Equal(2000m, received.denomiArray[0].totalValue);
            Assert.Equal(2500m, received.denomiArray[1].totalValue);
            Assert.Equal(150m, received.denomiArray[2].totalValue);
            Assert.Null(received.denomiArray[3]);
            Assert.Equal(38m, received.countTotal);
            // The expected value is the total's digits, 465000, with both the dot and the comma
            // dropped.
            Assert.Equal(465000m, received.valueTotal);
            // The currency is padded to 4 characters, then each row follows in order as its
            // denomination padded to 5 digits and its count padded to 10: 200 and 10 become 00200
            // and 0000000010.
            Assert.Equal("TRY 002000000000010001000000000025000500000000003", clsAlriviaConnection.getLastResult());
        }

        [Fact]
        public void TextWithoutKupurRaisesNoEvent()
        {
            // The text has no KUPUR ADET TUTAR header line, so Send times out and returns false.
            Assert.False(Send("\x02 ALRIVIA GFS-120\r\n DATE 11.12.2014 16:11:04\r\n SELF TEST OK\r\n"));
            Assert.Equal(0, eventCount);
        }

        [Fact]
        public void ReportWithAnUnreadableDateRaisesNoEvent()
        {
            // The date is rewritten with slashes and without seconds.
            Assert.False(Send(Report("TRY", "200  10  2000").Replace("11.12.2014 16:11:04", "11/12/2014 16:11")));
            Assert.Equal(0, eventCount);
        }

        [Fact]
        public void DenominationSeenTwiceAddsToOneSlot()
        {
            // The third row repeats 100, so its 5 notes and 500 join slot 0 (25 + 5 = 30, 2500 +
            // 500 = 3000). Slots keep first-seen order, and only two are filled.
            Assert.True(Send(Report("TRY", "100  25  2500", "50  3  150", "100  5  500")));

            Assert.Equal(100m, received.denomiArray[0].denomination);
            Assert.Equal(30m, received.denomiArray[0].denomiCount);
            Assert.Equal(3000m, received.denomiArray[0].totalValue);
            Assert.Equal(50m, received.denomiArray[1].denomination);
            Assert.Null(received.denomiArray[2]);
        }

        [Fact]
        public void SummaryPadsCurrencyDenominationAndCount()
        {
            Assert.True(Send(Report("TL", "5  7  35")));

            // "TL" gets two spaces to reach 4 characters, and 5 and 7 become 00005 and 0000000007.
            Assert.Equal("TL  000050000000007", clsAlriviaConnection.getLastResult());
        }
    }
}
