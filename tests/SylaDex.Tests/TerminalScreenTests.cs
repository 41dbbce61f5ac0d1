using System;
using System.Collections.Generic;
using System.Data;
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
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        private readonly Socket server;
        protected object next;

        protected TerminalHarness()
        {
            listener.Start();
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
            if (!client.Poll(2000000, SelectMode.SelectRead)) return null;
            byte[] head = Read(12);
            byte[] frame = new byte[12 + head[6] + head[7] * 256];
            head.CopyTo(frame, 0);
            Read(frame.Length - 12).CopyTo(frame, 12);
            Assert.False(client.Poll(100000, SelectMode.SelectRead), "one reply frame per key");
            return frame;
        }

        private byte[] Read(int n)
        {
            var b = new byte[n];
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
                p = end == p ? end + 2 : end + 1;
            }
            return r;
        }

        protected static void AssertScreen(byte[] frame, byte screen, params string[] texts)
        {
            Assert.NotNull(frame);
            Assert.Equal(55, frame[4]);
            Assert.Equal(screen, frame[12]);
            Assert.Equal(texts, Texts(frame));
        }

    }

    public class TerminalScreenTests : TerminalHarness
    {
        [Fact]
        public void Login_without_a_user_name_asks_for_it()
        {
            byte[] f = Press(new LoginWindow(), "login", "", "");
            Assert.Equal(56, f[4]);
            Assert.Equal(0x6a, f[19]);
            Assert.Equal(new byte[] { 35, 0, 137 }, new[] { f[22], f[23], f[24] });
            Assert.Equal(0, f[35]);
            Assert.IsType<LoginWindow>(next);
        }

        [Fact]
        public void Login_with_an_empty_password_is_refused_and_asks_for_the_password()
        {
            var login = new LoginWindow();
            byte[] f = Press(login, "login", "1001", "");
            Assert.Equal(56, f[4]);
            Assert.Equal(0x6a, f[19]);
            Assert.Equal(234, f[24]);
            Assert.Equal(1, f[35]);
            Assert.Equal("1001", Encoding.ASCII.GetString(f, 518, f.Length - 518));
            Assert.Equal(new[] { "1001", "" }, new[] { login.name[0], login.name[1] });
            Assert.False(login.IsAwaitingInput);
            Assert.IsType<LoginWindow>(next);
        }

        [Fact]
        public void Back_after_a_refused_login_shows_the_login_screen_again()
        {
            var login = new LoginWindow { IsAwaitingInput = true };
            Assert.Null(Press(login, "1", "", ""));
            AssertScreen(Press(login, "返回", "", ""), 0x6a);
            Assert.IsType<LoginWindow>(next);
        }

        [Fact]
        public void Main_menu_keys_open_the_scan_screens()
        {
            AssertScreen(Press(new MainMenuWindow(), "2", "1001"), 111);
            Assert.IsType<GlassPackingScanWindow>(next);
            AssertScreen(Press(new MainMenuWindow(), "4", "1001"), 112);
            Assert.IsType<GlassFinishScanWindow>(next);
            AssertScreen(Press(new MainMenuWindow(), "返回", "1001"), 0x5c);
            Assert.IsType<MainMenuWindow>(next);
        }

        [Fact]
        public void Packing_scan_needs_shelf_and_glass_before_confirming()
        {
            var w = new GlassPackingScanWindow();
            string[] user = { "1001", "T1", "G1", "工艺" };
            Func<string, byte[]> press = k => Press(w, k, user[0], user[1], user[2], user[3]);
            AssertScreen(press("A12"), 0x6F, "A12");
            Assert.Null(next);
            AssertScreen(press("确认"), 0x68, "请在扫描架子和玻璃条码后确认！");
            Assert.Null(press("确认"));
            AssertScreen(press("返回"), 0x6F);
            AssertScreen(press("返回"), 0x6D);
            Assert.IsType<MainMenuWindow>(next);
        }

        [Fact]
        public void Finish_scan_without_a_glass_asks_for_one()
        {
            var w = new GlassFinishScanWindow();
            AssertScreen(Press(w, "确认", "1001", "T1", "G1", "工艺"), 0x68, "请扫描玻璃条码！");
            AssertScreen(Press(w, "返回", "1001", "T1", "G1", "工艺"), 0x70);
            Assert.Null(next);
        }
    }

    /// <summary>The screens' paths that read and write the database, on the SysDataService stand-in.</summary>
    [Collection("SysDataService")]
    public class TerminalScreenDataTests : TerminalHarness
    {
        private readonly DataServiceFixture fx;
        private readonly string code = "B" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public TerminalScreenDataTests(DataServiceFixture fx)
        {
            this.fx = fx;
        }

        private void Add(string table, params object[] columnsAndValues)
        {
            using (var sds = fx.Client())
            {
                DataSet ds = sds.GetDataSet("select * from " + table + " where 1=0", table);
                DataRow r = ds.Tables[0].NewRow();
                for (int i = 0; i < columnsAndValues.Length; i += 2) r[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
                ds.Tables[0].Rows.Add(r);
                sds.SaveDataSet(ds);
            }
        }

        private DataRow[] Scans()
        {
            using (var sds = fx.Client())
                return sds.GetDataSet("select * from TP_ProduceScan where ProBarCode='" + code + "'", "TP_ProduceScan").Tables[0].Select("", "ScanRemark");
        }

        private string Message(IWindow w, string key)
        {
            byte[] f = Press(w, key, User[1], User[2], User[3], User[4]);
            Assert.Equal(0x68, f[12]);
            return Assert.Single(Texts(f));
        }

        [Fact]
        public void Login_is_refused_for_a_wrong_password_or_an_unknown_user_and_taken_for_the_right_one()
        {
            string name = new Random().Next(100000, 999999).ToString();
            Add("TS_GunLogionUser", "GunLogionID", "G" + name, "GunLogionUserName", name, "GunLogionPwd", "4321", "GunLogionTechID", "T7", "GunLogionReamrk1", "钢化");
            var login = new LoginWindow();
            AssertScreen(Press(login, "login", name, "9999"), 0x68, "密码输入错误！");
            Assert.True(login.IsAwaitingInput);
            Assert.Equal(new[] { "", "" }, new[] { login.name[0], login.name[1] });
            Assert.Null(next);
            AssertScreen(Press(new LoginWindow(), "login", name + "0", "4321"), 0x68, "不存在您输入的用户名！");
            login = new LoginWindow();
            AssertScreen(Press(login, "login", name, "4321"), 0x6D);
            Assert.IsType<MainMenuWindow>(next);
            Assert.Equal(new[] { "G" + name, "T7", "钢化" }, new[] { login.name[2], login.name[3], login.name[4] });
        }

        [Fact]
        public void Finish_and_packing_scans_save_once_and_cancel_removes_the_packing()
        {
            Add("TSS_OrderChildBar", "ProBarID", code, "ProBarCode", code, "ScanSpare1", code, "ProMainID", "PM1", "ProChildID", "PC1",
                "OrderMainID", "OM1", "OrderChildID", "OC" + code, "OrderWide", 1200, "OrderHight", 800, "OrderChildNumber", 2);
            var finish = new GlassFinishScanWindow();
            AssertScreen(Press(finish, code, User[1], User[2], User[3], User[4]), 0x70, code, "1200×800  (0/2)");
            Assert.Equal("保存成功！", Message(finish, "确认"));
            Press(finish, "返回", User[1]);
            AssertScreen(Press(finish, code, User[1], User[2], User[3], User[4]), 0x70, code, "1200×800  (1/2)");
            Assert.Equal("该玻璃条码已经进行了完工扫描！", Message(finish, "确认"));

            var packing = new GlassPackingScanWindow();
            Press(packing, "A12", User[1]);
            AssertScreen(Press(packing, code, User[1], User[2], User[3], User[4]), 0x6F, "A12", code, "1200×800  (1/2)");
            Assert.Equal("保存成功！", Message(packing, "确认"));
            DataRow[] scans = Scans();
            Assert.Equal(new[] { "False", "True" }, new[] { scans[0]["ScanRemark"], scans[1]["ScanRemark"] });
            Assert.Equal(new[] { "G1", "A12", "装箱", "OC" + code }, new[] { scans[1]["ScanUser"], scans[1]["ShelfCode"], scans[1]["ScanSpare5"], scans[1]["ScanSpare2"] });

            var cancel = new ScanCancelWindow();
            Press(cancel, code, User[1]);
            Assert.Equal("已取消！", Message(cancel, "确认"));
            Assert.Equal("False", Assert.Single(Scans())["ScanRemark"]);
        }
    }
}
