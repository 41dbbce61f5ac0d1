/*
 * Tests the 008 screens one call at a time, without FrmMain. TerminalHarness makes a connected
 * socket pair over a loopback listener. Press gives the server end to a window's Hanld, keeps the
 * returned window in next, and reads at most one reply frame from the client end. Texts and
 * AssertScreen decode kind-55 screen frames. Each test checks the reply's kind, screen byte,
 * layout bytes or texts, and the window that follows.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using IW620;
using Window;
using Xunit;

namespace SylaDex.Tests
{
    /// <summary>
    /// The handheld terminal screens of 008, driven as FrmMain drives them: Hanld gets the server end of a
    /// connected socket pair, the header FrmMain builds (terminal id, 0, 100, 0...) and the key texts; the
    /// reply frame is read at the client end.
    /// </summary>
    public abstract class TerminalHarness : IDisposable
    {
        protected static readonly string[] User = { "", "1001", "T1", "G1", "钢化" };
        /// <summary>
        /// Port 0 lets the OS pick a free port; LocalEndpoint gives the actual one after Start.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        private readonly Socket server;
        protected object next;

        protected TerminalHarness()
        {
            listener.Start();
            // The connect completes against the listen backlog, so the single thread can call
            // AcceptSocket afterwards without blocking.
            client.Connect((IPEndPoint)listener.LocalEndpoint);
            server = listener.AcceptSocket();
        }

        public void Dispose()
        {
            server.Close();
            client.Close();
            listener.Stop();
        }

        /// <summary>One Hanld call; returns its reply frame, or null when the screen sends nothing.</summary>
        protected byte[] Press(IWindow w, params string[] key)
        {
            next = w.Hanld(server, new byte[] { 10, 0, 0, 25, 0, 100, 0, 0, 0, 0 }, key);
            // 2,000,000 µs is 2 s. With no data by then, the screen is taken to have sent nothing
            // and null is returned.
            if (!client.Poll(2000000, SelectMode.SelectRead)) return null;
            byte[] head = Read(12);
            // Bytes 6 and 7 give the payload length, low byte first. For example 0x10 and 0x02
            // give 16 + 512 = 528 bytes, or 540 with the 12-byte header.
            byte[] frame = new byte[12 + head[6] + head[7] * 256];
            head.CopyTo(frame, 0);
            Read(frame.Length - 12).CopyTo(frame, 12);
            Assert.False(client.Poll(100000, SelectMode.SelectRead), "one reply frame per key");
            return frame;
        }

        private byte[] Read(int n)
        {
            var b = new byte[n];
            // Receive can return fewer bytes than asked, so the loop keeps reading until n bytes
            // are in.
            for (int got = 0; got < n;) got += client.Receive(b, got, n - got, SocketFlags.None);
            return b;
        }

        /// <summary>The zero-ended GBK texts of a kind-55 frame, from byte 48.</summary>
        protected static List<string> Texts(byte[] f)
        {
            var r = new List<string>();
            for (int p = 48; p < f.Length;)
            {
                int end = Array.IndexOf(f, (byte)0, p);
                r.Add(Encoding.GetEncoding("GBK").GetString(f, p, end - p));
                // Texts are separated by a single zero. A zero right at p yields an empty text and
                // skips two bytes; otherwise p moves just past the zero.
                p = end == p ? end + 2 : end + 1;
            }
            return r;
        }

        protected static void AssertScreen(byte[] frame, byte screen, params string[] texts)
        {
            Assert.NotNull(frame);
            // Byte 4 is the frame kind (55 for a screen), and byte 12 is the screen id.
            Assert.Equal(55, frame[4]);
            Assert.Equal(screen, frame[12]);
            Assert.Equal(texts, Texts(frame));
        }

    }

    public class TerminalScreenTests : TerminalHarness
    {
        [Fact]
        public void LoginWithoutAUserNameAsksForIt()
        {
            byte[] f = Press(new LoginWindow(), "login", "", "");
            // A missing user name gets a kind-56 input frame. Byte 19 is the screen, bytes 22–24
            // the input position (35,137), and byte 35 is 0 here but 1 on the password prompt.
            Assert.Equal(56, f[4]);
            Assert.Equal(0x6a, f[19]);
            Assert.Equal(new byte[] { 35, 0, 137 }, new[] { f[22], f[23], f[24] });
            Assert.Equal(0, f[35]);
            Assert.IsType<LoginWindow>(next);
        }

        [Fact]
        public void LoginWithAnEmptyPasswordIsRefusedAndAsksForThePassword()
        {
            var login = new LoginWindow();
            byte[] f = Press(login, "login", "1001", "");
            Assert.Equal(56, f[4]);
            Assert.Equal(0x6a, f[19]);
            Assert.Equal(234, f[24]);
            Assert.Equal(1, f[35]);
            // The echoed user name runs from byte 518 to the end of the frame.
            Assert.Equal("1001", Encoding.ASCII.GetString(f, 518, f.Length - 518));
            Assert.Equal(new[] { "1001", "" }, new[] { login.name[0], login.name[1] });
            Assert.False(login.IsAwaitingInput);
            Assert.IsType<LoginWindow>(next);
        }

        [Fact]
        public void BackAfterARefusedLoginShowsTheLoginScreenAgain()
        {
            // While awaiting input, key "1" gets no reply, and "返回" redraws the login screen.
            var login = new LoginWindow { IsAwaitingInput = true };
            Assert.Null(Press(login, "1", "", ""));
            AssertScreen(Press(login, "返回", "", ""), 0x6a);
            Assert.IsType<LoginWindow>(next);
        }

        [Fact]
        public void MainMenuKeysOpenTheScanScreens()
        {
            // Key "2" opens packing screen 111 (0x6F), "4" opens finish screen 112 (0x70), and
            // back redraws 0x5c while staying on the menu.
            AssertScreen(Press(new MainMenuWindow(), "2", "1001"), 111);
            Assert.IsType<GlassPackingScanWindow>(next);
            AssertScreen(Press(new MainMenuWindow(), "4", "1001"), 112);
            Assert.IsType<GlassFinishScanWindow>(next);
            AssertScreen(Press(new MainMenuWindow(), "返回", "1001"), 0x5c);
            Assert.IsType<MainMenuWindow>(next);
        }

        [Fact]
        public void PackingScanNeedsShelfAndGlassBeforeConfirming()
        {
            var w = new GlassPackingScanWindow();
            string[] user = { "1001", "T1", "G1", "工艺" };
            // Every press passes the four user fields after the key text.
            Func<string, byte[]> press = k => Press(w, k, user[0], user[1], user[2], user[3]);
            AssertScreen(press("A12"), 0x6F, "A12");
            // A null next means Hanld keeps the same window.
            Assert.Null(next);
            AssertScreen(press("确认"), 0x68, "请在扫描架子和玻璃条码后确认！");
            // A second Confirm while the message is up gets no reply. The first back redraws the
            // empty packing screen, the second returns to the menu.
            Assert.Null(press("确认"));
            AssertScreen(press("返回"), 0x6F);
            AssertScreen(press("返回"), 0x6D);
            Assert.IsType<MainMenuWindow>(next);
        }

        [Fact]
        public void FinishScanWithoutAGlassAsksForOne()
        {
            var w = new GlassFinishScanWindow();
            // Confirm with no glass scanned shows a message, and back returns to the empty finish
            // screen.
            AssertScreen(Press(w, "确认", "1001", "T1", "G1", "工艺"), 0x68, "请扫描玻璃条码！");
            AssertScreen(Press(w, "返回", "1001", "T1", "G1", "工艺"), 0x70);
            Assert.Null(next);
        }
    }
}
