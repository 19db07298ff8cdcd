using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using QnSy;
using TcpServerX;
using Xunit;

namespace TcpServerX.Tests
{
    /// <summary>
    /// The server window as the program runs it (Application.Run on its own UI thread), on a free
    /// port, spoken to over a socket.
    /// </summary>
    public class ServerTests : IDisposable
    {
        private frmServer form;
        private Thread ui;

        public ServerTests()
        {
            Db.Start();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            PropX.ServerPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                form = new frmServer();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.WaitOne(30000));
        }

        public void Dispose()
        {
            form.Invoke(new Action(form.Close));
            ui.Join();
        }

        /// <summary>
        /// Sends the bytes, optionally closes the sending side, and reads the reply to the end.
        /// </summary>
        private static string Exchange(string request, bool closeSend)
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, PropX.ServerPort);
                byte[] data = Encoding.UTF8.GetBytes(request);
                client.GetStream().Write(data, 0, data.Length);
                if (closeSend)
                    client.Client.Shutdown(SocketShutdown.Send);
                return new StreamReader(client.GetStream(), Encoding.UTF8).ReadToEnd();
            }
        }

        [Fact]
        public void HandShakeAndACommandAreAnsweredOverTcp()
        {
            Assert.Equal("OK_SHAKE\n", Exchange("HAND_SHAKE\n", false));
            string list = Exchange("SEROTONIN_GET_IL_LIST;x\n", false);
            Assert.StartsWith("OK_MULTI_LIST|", list);
            Assert.Contains(";ADANA;", list);
            Assert.EndsWith("|\n", list);
            Assert.Contains("> HAND_SHAKE", (string)form.Invoke(new Func<string>(() => form.Controls["txtConsole"].Text)));
        }

        [Fact]
        public void RequestsWithoutTheSerotoninPrefixGoToParseInfoAll()
        {
            // GET_YER_STATUS is known only to ParseInfo_ALL; ParseInfoSerotonin would answer FAIL2
            // (and ParseInfo_ALL answers the SEROTONIN_ list of the test above with FAIL2).
            Assert.Equal("EMPTY_LIST\n", Exchange("GET_YER_STATUS\n", false));
        }

        [Fact]
        public void LineEndsAtNewlineOrAtTheEndOfTheClientsSide()
        {
            Assert.Equal("OK_SHAKE\n", Exchange("HAND_SHAKE\r\n", false));
            Assert.Equal("OK_SHAKE\n", Exchange("HAND_SHAKE", true));
            Assert.Equal("FAIL\n", Exchange("\n", false));
        }

        [Fact]
        public void ASilentClientIsClosedAndKeepsNoOtherWaiting()
        {
            using (TcpClient silent = new TcpClient())
            {
                silent.Connect(IPAddress.Loopback, PropX.ServerPort);
                Thread.Sleep(500);
                Task<string> answer = Task.Run(() => Exchange("HAND_SHAKE\n", false));
                Assert.True(answer.Wait(30000));
                Assert.Equal("OK_SHAKE\n", answer.Result);
                Assert.Equal(0, silent.GetStream().Read(new byte[1], 0, 1));
            }
        }
    }
}
