/*
 * Runs whole terminal sessions against the main window's own server and checks them against the
 * database. The constructor shows FrmMain, connects one loopback socket with retries and inserts
 * one order-glass row keyed by a fresh code. Each test then drives that socket through Send, which
 * requires exactly one reply per frame and returns its printed form, and compares screens. Scans
 * reads back the scan rows stored for that code. Dispose closes whichever socket is current and
 * the window, and restores the app settings and ClsSys.blIsOrder.
 */
using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SylaDex.Class;
using Xunit;
using static SylaDex.Tests.ScreenDriver;
using Terminal = IW620.Terminal.Program;

namespace SylaDex.Tests
{
    /// <summary>
    /// Terminal sessions through the main window's own server: FrmMain opens with system setting 20 (order
    /// edition) False in the test's database, so its Load starts RecieveAccept on ServerIP:ServerPort (set here
    /// to a free port); a socket sends the frames of the terminal stand-in (stubs/Terminal), ClientThreadProc
    /// hands them to the 008 screens, and each reply is read as the stand-in prints it.
    /// </summary>
    [Collection("SysDataService")]
    public class TerminalJobTests : IDisposable
    {
        private static readonly byte[] Id = { 10, 0, 0, 26 };
        private readonly DataServiceFixture fx;
        /// <summary>
        /// Captured before FrmMain is shown, so Dispose can put the flag back to what it was before
        /// this test.
        /// </summary>
        private readonly bool wasOrder = ClsSys.blIsOrder;
        private Socket terminal;
        private readonly int port;
        private readonly FrmMain main;
        /// <summary>
        /// "C" plus ten hex digits, new for each test instance, so rows left by other runs never
        /// match this code. "X" + code is used as a barcode that has no row.
        /// </summary>
        private readonly string code = "C" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public TerminalJobTests(DataServiceFixture fx)
        {
            this.fx = fx;
            Sql("update TS_SysSet set SysSetValue='False' where SysSetTag='20'");
            port = TerminalPort();
            try
            {
                main = Show(new FrmMain());
            }
            finally
            {
                // The finally puts setting 20 back to True even when Show throws, so other tests
                // in the collection never see False.
                Sql("update TS_SysSet set SysSetValue='True' where SysSetTag='20'");
            }
            // The server may not be listening yet, so the connect is retried every 100 ms. The
            // filter catches only while i < 100, so the 101st failure (about 10 s) propagates and
            // fails the constructor.
            for (int i = 0; terminal == null; i++)
            {
                var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try { s.Connect(IPAddress.Loopback, port); terminal = s; }
                catch (SocketException) when (i < 100) { s.Close(); Thread.Sleep(100); }
            }
            using (var sds = fx.Client())
            {
                // The always-false filter returns an empty table that still has the columns, so
                // NewRow builds a row that SaveDataSet inserts.
                DataSet ds = sds.GetDataSet("select * from TSS_OrderChildBar where 1=0", "TSS_OrderChildBar");
                DataRow r = ds.Tables[0].NewRow();
                // ProBarID and ScanSpare1 hold code, and ProBarCode holds "A" plus the same
                // suffix. Width 1200, height 800 and count 2 come back on the finish screen as
                // "1200×800  (0/2)".
                r["ProBarID"] = code; r["ProBarCode"] = "A" + code.Substring(1); r["ScanSpare1"] = code;
                r["ProMainID"] = "PM1"; r["ProChildID"] = "PC1"; r["OrderMainID"] = "OM1"; r["OrderChildID"] = "OC" + code;
                r["ProChildLayer"] = "A"; r["OrderWide"] = 1200; r["OrderHight"] = 800; r["OrderChildNumber"] = 2;
                ds.Tables[0].Rows.Add(r);
                sds.SaveDataSet(ds);
            }
        }

        public void Dispose()
        {
            // Dispose runs after each test, so after the reconnect test this is the second socket;
            // the first was closed there.
            terminal.Send(Terminal.Frame(Id, 2, new byte[0]));
            terminal.Close();
            main.Dispose();
            // Removes the endpoint entries so later tests in the collection don't pick up this
            // test's port.
            ConfigurationManager.AppSettings.Remove("ServerIP");
            ConfigurationManager.AppSettings.Remove("ServerPort");
            ClsSys.blIsOrder = wasOrder;
        }

        private void Sql(string sql)
        {
            using (var sds = fx.Client()) sds.ExeSQL(sql);
        }

        private DataRow[] Scans()
        {
            using (var sds = fx.Client())
                return sds.GetDataSet("select * from TP_ProduceScan where ProBarCode='" + code + "'", "TP_ProduceScan").Tables[0].Select();
        }

        /// <summary>Sends one frame and returns the one reply as the stand-in prints it.</summary>
        private string Send(byte kind, byte[] data)
        {
            terminal.Send(Terminal.Frame(Id, kind, data));
            // Waits up to 10 s for a reply. The next read asserts that nothing more arrives within
            // 300 ms, so a screen that sends two frames fails here.
            byte[] reply = Terminal.ReadFrame(terminal, 10000);
            Assert.NotNull(reply);
            Assert.Null(Terminal.ReadFrame(terminal, 300));
            return Terminal.Show(reply);
        }

        /// <summary>
        /// Frame kinds: 1 opens a session, 4 carries typed text, 3 carries one key code.
        /// </summary>
        private string Hello() { return Send(1, new byte[0]); }
        private string Text(string text) { return Send(4, Encoding.ASCII.GetBytes(text)); }
        private string Key(byte code) { return Send(3, new[] { code }); }
        private const byte Confirm = 14, Back = 15;

        private static string Message(string text)
        {
            // Short messages are indented 6 units for each character under 9, starting at x 12.
            // For example "保存成功！" has 5 characters, giving 12 + 4 × 6 = 36; 9 or more characters
            // stay at 12.
            return "screen 0x68\n  text 0 at (" + (text.Length < 9 ? 12 + (9 - text.Length) * 6 : 12) + ",100): " + text;
        }

        private void LogIn()
        {
            // The first "1001" is taken as the user name and echoed on the password prompt at
            // (35,234). The second "1001" is the password and opens menu screen 0x6D.
            Assert.Equal("screen 0x6A input at (35,137): ", Hello());
            Assert.Equal("screen 0x6A input at (35,234) password: 1001", Text("1001"));
            Assert.Equal("screen 0x6D", Text("1001"));
        }

        [Fact]
        public void TerminalLoginTakesTheScannerLoginAndRefusesAWrongPasswordOrUser()
        {
            Assert.Equal("screen 0x6A input at (35,137): ", Hello());
            // "admin" leaves the user prompt as it was.
            Assert.Equal("screen 0x6A input at (35,137): ", Text("admin"));
            Assert.Equal("screen 0x6A input at (35,234) password: 1001", Text("1001"));
            Assert.Equal("screen 0x68\n  text 0 at (24,70): 密码输入错误！", Text("9999"));
            Assert.Equal("screen 0x6A", Key(Back));
            // The prompt echoes the unknown user name 9876543, and the password 1001 then gets the
            // unknown-user message.
            Assert.Equal("screen 0x6A input at (35,234) password: 9876543", Text("9876543"));
            Assert.Equal("screen 0x68\n  text 0 at (12,70): 不存在您输入的用户名！", Text("1001"));
            Assert.Equal("screen 0x6A", Key(Back));
            LogIn();
        }

        [Fact]
        public void ANewConnectionFromTheSameAddressClosesTheOldOneAndStartsAtTheLogin()
        {
            LogIn();
            Socket old = terminal;
            // Message boxes are answered with OK and their texts collected, so the error from the
            // old connection's thread can't block the test.
            using (var boxes = new MessageBoxes(DialogResult.OK))
            {
                terminal = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                terminal.Connect(IPAddress.Loopback, port);
                // A 10 s timeout makes a server that never closes the old socket fail the test
                // instead of hanging it. A zero-byte Receive shows the server closed it.
                old.ReceiveTimeout = 10000;
                Assert.Equal(0, old.Receive(new byte[16]));
                old.Close();
                // the old connection's thread ends on its closed socket, with the error shown
                Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return boxes.Texts.Count == 1; }, 10000));
            }
            Assert.Equal("screen 0x6A input at (35,137): ", Hello());
        }

        [Fact]
        public void FinishScanSavesTheGlassAndRefusesAnUnknownBarcode()
        {
            LogIn();
            // Key 6 opens finish-scan screen 0x70.
            Assert.Equal("screen 0x70", Key(6));
            // The reply to an unknown barcode isn't checked; only the refusal on Confirm is.
            Text("X" + code);
            Assert.Equal(Message("扫描的玻璃条码不存在！"), Key(Confirm));
            Assert.Equal("screen 0x70", Key(Back));
            Assert.Equal("screen 0x70\n  text 0 at (12,149): " + code + "\n  text 1 at (14,189): 1200×800  (0/2)", Text(code));
            Assert.Equal(Message("保存成功！"), Key(Confirm));
            // a second finish scan of the glass is refused
            Assert.Equal("screen 0x70", Key(Back));
            // The count now reads 1/2 because the first finish scan was stored.
            Assert.Equal("screen 0x70\n  text 0 at (12,149): " + code + "\n  text 1 at (14,189): 1200×800  (1/2)", Text(code));
            Assert.Equal(Message("该玻璃条码已经进行了完工扫描！"), Key(Confirm));
            DataRow scan = Assert.Single(Scans());
            // ScanSpare1 and ScanSpare2 hold the order main id and order child id of the inserted
            // row.
            Assert.Equal(new[] { "False", "G002", "OM1", "OC" + code }, new[] { scan["ScanRemark"], scan["ScanUser"], scan["ScanSpare1"], scan["ScanSpare2"] });
        }

        [Fact]
        public void APackedGlassGetsNoFinishScan()
        {
            LogIn();
            // Key 4 opens packing screen 0x6F. The shelf code comes first and the glass second.
            Assert.Equal("screen 0x6F", Key(4));
            Text("A12");
            Text(code);
            Assert.Equal(Message("保存成功！"), Key(Confirm));
            Key(Back);
            Assert.Equal("screen 0x6D", Key(Back));
            Key(6);
            Text(code);
            Assert.Equal(Message("该玻璃条码已经进行了装架扫描！"), Key(Confirm));
            DataRow packed = Assert.Single(Scans());
            // A packing scan stores ScanRemark True and the shelf code, where the finish scan
            // stored False.
            Assert.Equal(new[] { "True", "G002", "A12", "装箱", "OC" + code }, new[] { packed["ScanRemark"], packed["ScanUser"], packed["ShelfCode"], packed["ScanSpare5"], packed["ScanSpare2"] });

            // cancelling the packing scan removes it
            Key(Back);
            Assert.Equal("screen 0x6D", Key(Back));
            // Key 5 opens the screen whose Confirm cancels the packing scan. The empty result
            // below shows the row is deleted.
            Key(5);
            Text(code);
            Assert.Equal(Message("已取消！"), Key(Confirm));
            Assert.Empty(Scans());
        }
    }
}
