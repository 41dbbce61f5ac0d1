/*
 * Drives the main window against the shared data service, raising each menu, toolbar and nav-bar
 * entry listed in Entries through its own item; each must open exactly its expected screen and
 * show no message box. Other tests create users with chosen roles through SQL and check which
 * entries the window's Load enables. They also save role assignments through FrmUserPower and read
 * them back from TS_UserRole, and run a log-out and a second log-in through FrmLogion with the
 * terminal server of the packing edition. Tests overwrite the static login fields of ClsSys and
 * leave forms open, so the constructor records the fields and Dispose restores them and disposes
 * those forms. Private fields and handlers are reached by name through reflection and the
 * ScreenDriver helpers.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using SylaDex.Class;
using Xunit;
using static SylaDex.Tests.ScreenDriver;
using Terminal = IW620.Terminal.Program;
using Timer = System.Windows.Forms.Timer;

namespace SylaDex.Tests
{
    /// <summary>
    /// The main window: every menu entry, toolbar button and nav-bar item raised through its item
    /// (so the Designer's joining is tested with the handler), the rights rule of its Load and the
    /// rights assignment (FrmUserPower) it reads, and the log-out / log-in cycle through the login
    /// form (in the packing edition, with its terminal server). Against the data-service stand-in,
    /// under Xvfb.
    /// </summary>
    [Collection("SysDataService")]
    public class MainWindowTests : IDisposable
    {
        private readonly DataServiceFixture fx;
        /// <summary>
        /// Login globals are captured in the order ID, name, department ID, department name, so
        /// that Dispose can write them back in the same order.
        /// </summary>
        private readonly string[] login;

        public MainWindowTests(DataServiceFixture fx)
        {
            this.fx = fx;
            login = new[] { ClsSys.strLoginUserID, ClsSys.strLoginUserName, ClsSys.strLoginUserDeptID, ClsSys.strLoginUserDeptName };
        }

        public void Dispose()
        {
            // ToArray copies the list first, because disposing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FrmMain || f is FrmLogion).ToArray())
                f.Dispose();
            ClsSys.strLoginUserID = login[0];
            ClsSys.strLoginUserName = login[1];
            ClsSys.strLoginUserDeptID = login[2];
            ClsSys.strLoginUserDeptName = login[3];
        }

        private object Scalar(string sql)
        {
            using (var sds = fx.Client())
            {
                DataTable t = sds.GetDataSet(sql, "T").Tables[0];
                // Returns the first column of the first row, or null when the query finds no row.
                return t.Rows.Count == 0 ? null : t.Rows[0][0];
            }
        }

        /// <summary>Adds a user of DP01 holding the given roles; returns its id.</summary>
        private string NewUser(string logName, string password, params string[] roles)
        {
            // Ten hex digits of a new GUID keep the id unique, since all tests of the collection
            // write to the same database.
            string id = "M" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var sds = fx.Client())
            {
                // The user is a system user of department DP01 whose display name is 职员 followed
                // by the login name; ApplicationName starts as 'False', and a login sets it to
                // 'True' (see the log-out test).
                sds.ExeSQL(string.Format("insert into TS_User (UserID, UserCode, DeptID, UserName, UserIsSysUser, UserLogName, UserLogPassword, ApplicationName) " +
                    "values ('{0}', '{0}', 'DP01', '职员{1}', 1, '{1}', '{2}', 'False')", id, logName, password));
                // Each role row's id is the user id followed by the role id, e.g. the new id
                // followed by R0202.
                foreach (string role in roles)
                    sds.ExeSQL(string.Format("insert into TS_UserRole (UserRoleID, UserID, RoleID) values ('{0}{1}', '{0}', '{1}')", id, role));
            }
            return id;
        }

        private static FrmMain OpenMain(string userId, string userName)
        {
            // These statics are set before the window is built; its status bar shows 员工： plus the
            // user name, and the department name is fixed.
            ClsSys.strLoginUserID = userId;
            ClsSys.strLoginUserName = userName;
            ClsSys.strLoginUserDeptName = "管理部";
            return Show(new FrmMain());
        }

        /// <summary>A user's click on a nav-bar link (the stand-in's path: enabled check, then LinkClicked).</summary>
        private static void ClickLink(NavBarItem item)
        {
            // RaiseLinkClicked is non-public, so it is called through reflection with a fresh link
            // that wraps the item; DoEvents then lets the opened screen finish loading.
            typeof(NavBarItem).GetMethod("RaiseLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(item, new object[] { new NavBarItemLink(item) });
            Application.DoEvents();
        }

        /// <summary>
        /// Raises the item's click as a user would; a modal screen it opens is recorded and closed.
        /// Returns the type names of the forms it opened (MDI children and dialogs).
        /// </summary>
        private static List<string> Open(FrmMain main, string item)
        {
            // The children that exist before the click, so that only newly opened children are
            // reported.
            Form[] before = main.MdiChildren;
            var opened = new List<string>();
            // A modal dialog runs its own message loop and blocks the click until it closes. This
            // Windows Forms timer still ticks inside that loop every 100 ms, records each visible
            // modal form and closes it, so the click returns. Message boxes are left to
            // MessageBoxes.
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Modal && !f.GetType().Name.Contains("MessageBox") && f.Visible)
                    {
                        opened.Add(f.GetType().Name);
                        f.Close();
                    }
            };
            closer.Start();
            try
            {
                // An unknown field name makes GetField return null and the next call throw, which
                // the calling test records as a failure.
                object o = main.GetType().GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                if (o is NavBarItem) ClickLink((NavBarItem)o); else ((BarItem)o).PerformClick();
                Application.DoEvents();
            }
            finally
            {
                // Stopped in finally, so a click that throws cannot leave the timer closing forms
                // in later steps.
                closer.Stop();
            }
            // Modal dialog names come first, then new MDI children. With neither, the active child
            // is reported as "active:" plus its type name, which is how an already open screen
            // that was brought to the front shows up.
            opened.AddRange(main.MdiChildren.Except(before).Select(f => f.GetType().Name));
            if (opened.Count == 0 && main.ActiveMdiChild != null) opened.Add("active:" + main.ActiveMdiChild.GetType().Name);
            return opened;
        }

        /// <summary>
        /// Each pair holds the field name of an entry and the type name of the one form it must
        /// open; navBarCusManage, navBarSupplier and navBarHelpPartner all expect
        /// FrmCustomerManage.
        /// </summary>
        private static readonly string[][] Entries =
        {
            // menu 系统 / 关于
            new[] { "barButtonItem13", "FrmPwdUpdate" },
            new[] { "barButtonItemDataSave", "frmDataStore" },
            new[] { "barButtonItemDataRevert", "frmDataRevert" },
            new[] { "barbtnitemAbout", "FrmAbout" },
            // toolbars
            new[] { "barLargeButtonPrint", "FrmBoxBarPrint" },
            new[] { "barLargeBtnSendGoods", "FrmSendGoodsMain" },
            new[] { "barLargeBtnTuiHuo", "FrmTuiHuoMain" },
            // nav bar: 基础信息维护
            new[] { "navBarItemSys", "FrmSysSet" },
            new[] { "navBarItemZd", "FrmSysDictionary" },
            new[] { "navBarItemRole", "FrmUserPower" },
            new[] { "navBarUserManage", "FrmUserManage" },
            new[] { "navBarCusManage", "FrmCustomerManage" },
            new[] { "navBarSupplier", "FrmCustomerManage" },
            new[] { "navBarHelpPartner", "FrmCustomerManage" },
            new[] { "navBarProducts", "FrmProducts" },
            new[] { "navBarFoundation", "FrmFoundationKu" },
            new[] { "navBarTechnology", "FrmTechnology" },
            new[] { "navBarCar", "FrmCar" },
            new[] { "navBarShelf", "FrmShelf" },
            new[] { "navBarItemScanSet", "FrmTechLogionSet" },
            new[] { "navBarItem1", "FrmAssist" },
            // 销售管理
            new[] { "navBarContract", "FrmContract" },
            new[] { "navBarReceiveGoods", "FrmRebackGoods" },
            new[] { "navBarItemOrderReport", "FrmOrderReport" },
            // 财务管理
            new[] { "navBarItemOrderPay", "FrmOrderPayManage" },
            new[] { "navBarItemOtherPay", "FrmCustGOTO" },
            // 原片库管理
            new[] { "navBarItemmFoundationKuCun", "FrmFoundationKuCunInformation" },
            new[] { "navBarItemFoundationIn", "FrmFoundationIn" },
            new[] { "navBarItemFoundationLingYong", "FrmFoundationLingYong" },
            new[] { "navBarItemFoundationTuiHuo", "FrmFoundationTuiHuo" },
            new[] { "navBarItemFoundationTuiLiao", "FrmFoundationTuiLiao" },
            new[] { "navBarItemFoundationBaoSun", "FrmFoundationBaoSun" },
            new[] { "navBarItemFoundationXiaoShou", "FrmFoundationXiaoShou" },
            new[] { "navBarItemFoundationLingYongBaoBiao", "FrmFoundationLingYongBaoBiao" },
            // 辅料库存管理
            new[] { "navBarItemAssKuCun", "FrmAssistKuCun" },
            new[] { "navBarItemAssIn", "FrmAssistIn" },
            new[] { "navBarItemAssLingYong", "FrmAssistLingYong" },
            new[] { "navBarItemAssTui", "FrmAssistTuiHuo" },
            new[] { "navBarItemAssTuiIn", "FrmAssistTuiLiao" },
            new[] { "navBarItemAssPo", "FrmAssistBaoSun" },
            new[] { "navBarItemAssXiao", "FrmAssistXiaoShou" },
        };

        [Fact]
        public void EveryMenuToolbarAndNavEntryOpensItsScreen()
        {
            using (var boxes = new MessageBoxes())
            {
                // For user 1001 named admin, the window's Load opens FrmOrderMain as its only
                // child.
                FrmMain main = OpenMain("1001", "admin");
                Assert.Equal(new[] { "FrmOrderMain" }, main.MdiChildren.Select(f => f.GetType().Name));

                // Failures are collected rather than asserted one by one, so a single run reports
                // every broken entry; the message-box texts are cleared before each entry so that
                // each entry is judged on its own boxes.
                var failures = new List<string>();
                foreach (string[] entry in Entries)
                {
                    boxes.Texts.Clear();
                    try
                    {
                        List<string> opened = Open(main, entry[0]);
                        if (!opened.SequenceEqual(new[] { entry[1] }) || boxes.Texts.Count > 0)
                            failures.Add(entry[0] + ": opened [" + string.Join(", ", opened) + "] boxes [" + string.Join(" | ", boxes.Texts) + "]");
                    }
                    catch (Exception ex)
                    {
                        failures.Add(entry[0] + ": " + ex.GetType().Name + " " + ex.Message);
                    }
                }

                // The order screens are open already (Load opens the order list): they come to the front.
                foreach (string item in new[] { "barLargeBtnOrderManage", "navBarOrder", "barLargeButtonMainPage", "navBarSendGoods" })
                {
                    // For these four items the child count must not change, and the only report
                    // must be an "active:Frm..." entry, meaning an existing screen came to the
                    // front.
                    int count = main.MdiChildren.Length;
                    List<string> opened = Open(main, item);
                    if (main.MdiChildren.Length != count || opened.Count != 1 || !opened[0].StartsWith("active:Frm"))
                        failures.Add(item + ": opened [" + string.Join(", ", opened) + "]");
                }
                // Comparing with an empty array prints the whole failure list whenever it is not
                // empty.
                Assert.Equal(new string[0], failures);

                // The report settings (nav item of the super user only, linked in no group) open from their handler.
                Assert.False(Field<NavBarItem>(main, "navBarItemReport").Visible);
                var closer = new Timer { Interval = 100 };
                string dialog = null;
                closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { dialog = f.GetType().Name; f.Close(); } };
                closer.Start();
                Call(main, "navBarItemReport_LinkClicked", main, null);
                closer.Stop();
                Assert.Equal("FrmSetPrint", dialog);

                // 视图: the navigation panel and the styles; 系统: close the current screen.
                Field<BarItem>(main, "barButtonItemSysShow").PerformClick();
                // The navigation dock panel must be shown, and each style check item must be
                // checked right after its click.
                Assert.True(Field<Control>(main, "dockPanelMain").Visible);
                foreach (string style in new[] { "barCheckItemOffice", "barCheckItemWindows", "barCheckItemSky", "barCheckItemCoffee" })
                {
                    Field<BarItem>(main, style).PerformClick();
                    Assert.True(Field<BarCheckItem>(main, style).Checked);
                }
                // After the entries, the active child is a screen whose Name is not FrmOrderMain;
                // the close button must remove exactly that child.
                Form active = main.ActiveMdiChild;
                Assert.NotEqual("FrmOrderMain", active.Name);
                int open = main.MdiChildren.Length;
                Field<BarItem>(main, "barLargeBthCloseChild").PerformClick();
                Application.DoEvents();
                Assert.Equal(open - 1, main.MdiChildren.Length);
                Assert.DoesNotContain(active, main.MdiChildren);
                // The texts were last cleared before the final entry, so this also covers the
                // order-screen, report, view and close steps.
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void RightsEnableOnlyTheEntriesOfTheUsersRoles()
        {
            // Eight GUID hex digits keep the login name unique; the user holds R0202 and R0102
            // only.
            string name = "r" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string id = NewUser(name, "pw", "R0202", "R0102");
            using (var boxes = new MessageBoxes())
            {
                FrmMain main = OpenMain(id, "职员" + name);
                // With these two roles the order entries and navBarItemZd are enabled, while the
                // items in the loop and barLargeBtnSendGoods stay disabled and the report item
                // stays hidden.
                Assert.True(Field<NavBarItem>(main, "navBarOrder").Enabled);
                Assert.True(Field<BarItem>(main, "barLargeBtnOrderManage").Enabled);
                Assert.True(Field<NavBarItem>(main, "navBarItemZd").Enabled);
                foreach (string item in new[] { "navBarItemSys", "navBarSendGoods", "navBarCar", "navBarItemOrderPay", "navBarItemAssIn" })
                    Assert.False(Field<NavBarItem>(main, item).Enabled, item);
                Assert.False(Field<BarItem>(main, "barLargeBtnSendGoods").Enabled);
                Assert.False(Field<NavBarItem>(main, "navBarItemReport").Visible);

                // 销售管理 collapsed and opened again (its header clicked twice): 销售退货, hidden by Load, stays hidden.
                Control flow = Field<NavBarControl>(main, "navBarControl1").Controls[0];
                Button sales = flow.Controls.OfType<Button>().Single(b => b.Text == "销售管理");
                sales.PerformClick();
                sales.PerformClick();
                List<string> shown = flow.Controls.OfType<LinkLabel>().Where(l => l.Visible).Select(l => l.Text).ToList();
                Assert.Contains("合同管理", shown);
                Assert.DoesNotContain("销售退货", shown);

                // A click on a disabled link opens nothing; an enabled one opens its screen.
                ClickLink(Field<NavBarItem>(main, "navBarCar"));
                Assert.DoesNotContain(main.MdiChildren, f => f is FrmCar);
                ClickLink(Field<NavBarItem>(main, "navBarItemZd"));
                Assert.Contains(main.MdiChildren, f => f is FrmSysDictionary);
                // The caption is 员工： plus the user name given to OpenMain.
                Assert.Equal("员工：职员" + name, Field<BarStaticItem>(main, "baritemUser").Caption);
            }
        }

        private string Roles(string userId)
        {
            // The user's role ids sorted and joined by commas, or an empty string when the user
            // holds none.
            using (var sds = fx.Client())
                return string.Join(",", sds.GetDataSet("select RoleID from TS_UserRole where UserID='" + userId + "' order by RoleID", "T").Tables[0].Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void RightsAssignmentShowsEachUsersRolesAndSavesTheTickedOnesOfEveryUser()
        {
            // Two new users with no roles; admin's roles are read first, so the test can show that
            // the save leaves them untouched.
            string first = NewUser("p" + Guid.NewGuid().ToString("N").Substring(0, 8), "pw");
            string second = NewUser("q" + Guid.NewGuid().ToString("N").Substring(0, 8), "pw");
            string adminRoles = Roles("1001");
            using (var boxes = new MessageBoxes())
            {
                using (var form = Show<FrmUserPower>())
                {
                    // it opens on the first user, admin, with its roles
                    TreeView tree = Field<TreeView>(form, "tvUserPower");
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    // The form opens focused on admin, with admin's rights ticked. The tree's root
                    // holds groups such as R02, and each group holds rights such as R0202.
                    Assert.Equal("1001", Convert.ToString(view.GetRowCellValue(view.FocusedRowHandle, "UserID")));
                    Assert.True(tree.Nodes[0].Nodes["R02"].Nodes["R0202"].Checked);
                    Assert.True(tree.Nodes[0].Nodes["R01"].Nodes["R0101"].Checked);

                    // a right ticked for one user ticks its group and is kept when moving to another
                    view.FocusedRowHandle = Handle(view, "UserID", first);
                    Application.DoEvents();
                    Assert.DoesNotContain(tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Checked);
                    // Ticking a right also ticks its group. Moving to the second user shows that
                    // user's own empty tree, while the first user's tick is kept until the save
                    // below.
                    tree.Nodes[0].Nodes["R02"].Nodes["R0202"].Checked = true;
                    Assert.True(tree.Nodes[0].Nodes["R02"].Checked);
                    view.FocusedRowHandle = Handle(view, "UserID", second);
                    Application.DoEvents();
                    Assert.False(tree.Nodes[0].Nodes["R02"].Checked);
                    tree.Nodes[0].Nodes["R03"].Nodes["R0301"].Checked = true;
                    // One save writes the ticks of both users and shows a single message box.
                    Click(form, "toolbtnSave_Click");
                    Assert.Single(boxes.Captions);
                }
                // Each right is stored together with a row for its group, giving "R02,R0202";
                // admin's rows stay as they were.
                Assert.Equal("R02,R0202", Roles(first));
                Assert.Equal("R03,R0301", Roles(second));
                Assert.Equal(adminRoles, Roles("1001"));

                // the second user also holds the group R01 without any of its rights
                using (var sds = fx.Client())
                    sds.ExeSQL("insert into TS_UserRole (UserRoleID, UserID, RoleID) values ('URT" + second + "', '" + second + "', 'R01')");

                // revoked: opened again it shows the saved rights. The second user's right is
                // cleared before moving on to the first, whose right is cleared (and with it its
                // group) while two other groups are granted in the same save.
                using (var form = Show<FrmUserPower>())
                {
                    TreeView tree = Field<TreeView>(form, "tvUserPower");
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    view.FocusedRowHandle = Handle(view, "UserID", second);
                    Application.DoEvents();
                    Assert.True(tree.Nodes[0].Nodes["R01"].Checked);
                    // The second user's only right is unticked before moving on, while the group
                    // R01 stays ticked for that user.
                    tree.Nodes[0].Nodes["R03"].Nodes["R0301"].Checked = false;

                    view.FocusedRowHandle = Handle(view, "UserID", first);
                    Application.DoEvents();
                    Assert.True(tree.Nodes[0].Nodes["R02"].Nodes["R0202"].Checked);
                    // In one save the first user gains R0101, loses R0202 (its group unticks with
                    // it) and gains R0301.
                    tree.Nodes[0].Nodes["R01"].Nodes["R0101"].Checked = true;
                    tree.Nodes[0].Nodes["R02"].Nodes["R0202"].Checked = false;
                    Assert.False(tree.Nodes[0].Nodes["R02"].Checked);
                    tree.Nodes[0].Nodes["R03"].Nodes["R0301"].Checked = true;
                    Click(form, "toolbtnSave_Click");
                }
                // The revoked group R02 is gone and each granted right brings its group, while the
                // second user keeps only the group R01 it held alone.
                Assert.Equal("R01,R0101,R03,R0301", Roles(first));
                Assert.Equal("R01", Roles(second));
            }
        }

        /// <summary>Whether the main window's status bar shows its terminal server's address within 10 s.</summary>
        private static bool Listening(FrmMain main, int port)
        {
            // SpinUntil polls the caption until it ends with the loopback address and port, and
            // gives false after 10000 ms.
            return SpinWait.SpinUntil(() => Field<BarStaticItem>(main, "baritemRight").Caption.EndsWith("(127.0.0.1:" + port + ")"), 10000);
        }

        [Fact]
        public void LogOutReturnsToTheLoginAndTheNextUserGetsTheirOwnMainWindow()
        {
            string name = "c" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The new user holds R0202 only and logs in with password pw2.
            string id = NewUser(name, "pw2", "R0202");
            // In the packing edition (setting 20 False) each main window runs the terminal server.
            bool wasOrder = ClsSys.blIsOrder;
            using (var sds = fx.Client()) sds.ExeSQL("update TS_SysSet set SysSetValue='False' where SysSetTag='20'");
            int port = TerminalPort();
            try
            {
                using (var boxes = new MessageBoxes())
                {
                    FrmLogion first = Show<FrmLogion>();
                    Set(first, "txtUserName", "admin");
                    Set(first, "txtPassword", "admin");
                    // Logging in as admin hides the login form, leaves one visible main window and
                    // sets admin's ApplicationName to 'True'.
                    Click(first, "btnLogin_Click");
                    FrmMain main = Application.OpenForms.OfType<FrmMain>().Single(f => f.Visible);
                    Assert.False(first.Visible);
                    Assert.Equal("True", Scalar("select ApplicationName from TS_User where UserID='1001'"));
                    Assert.Equal("员工：admin", Field<BarStaticItem>(main, "baritemUser").Caption);
                    Assert.True(Listening(main, port));

                    // 系统 > 注销, answered Yes: the main window hides and a login form shows.
                    Field<BarItem>(main, "barButtonItem7").PerformClick();
                    Assert.False(main.Visible);
                    Assert.Equal("False", Scalar("select ApplicationName from TS_User where UserID='1001'"));
                    FrmLogion second = Application.OpenForms.OfType<FrmLogion>().Single(f => f.Visible);

                    Set(second, "txtUserName", name);
                    Set(second, "txtPassword", "pw2");
                    Click(second, "btnLogin_Click");
                    Assert.False(second.Visible);
                    // The second login replaces ClsSys.strLoginUserID and opens a new main window
                    // whose title, status bar, rights and order list belong to the new user.
                    Assert.Equal(id, ClsSys.strLoginUserID);
                    Assert.Equal("True", Scalar("select ApplicationName from TS_User where UserID='" + id + "'"));
                    FrmMain again = Application.OpenForms.OfType<FrmMain>().Single(f => f.Visible);
                    Assert.Equal("员工：职员" + name, Field<BarStaticItem>(again, "baritemUser").Caption);
                    Assert.Contains("---职员" + name, again.Text);
                    Assert.True(Field<NavBarItem>(again, "navBarOrder").Enabled);
                    Assert.False(Field<NavBarItem>(again, "navBarItemSys").Enabled);
                    Assert.Contains(again.MdiChildren, f => f is FrmOrderMain);
                    // Over the whole sequence exactly one message box appears, with the caption
                    // ClsSys.strMessage.
                    Assert.Equal(new[] { ClsSys.strMessage }, boxes.Captions);

                    // The old window's listener has ended; the new window listens, and a terminal reaches it.
                    Assert.True(Field<Thread>(main, "ServerThread").Join(5000));
                    Assert.True(Listening(again, port));
                    using (var terminal = new TcpClient("127.0.0.1", port))
                    {
                        // A frame built by the terminal program is sent, and the reply, read
                        // within 10 s, must render through Terminal.Show into this exact text.
                        terminal.Client.Send(Terminal.Frame(new byte[] { 10, 0, 0, 26 }, 1, new byte[0]));
                        Assert.Equal("screen 0x6A input at (35,137): ", Terminal.Show(Terminal.ReadFrame(terminal.Client, 10000)));
                    }
                }
            }
            finally
            {
                // Restores setting 20 and blIsOrder and removes the ServerIP and ServerPort
                // settings, so later tests of the collection run without them.
                using (var sds = fx.Client()) sds.ExeSQL("update TS_SysSet set SysSetValue='True' where SysSetTag='20'");
                ClsSys.blIsOrder = wasOrder;
                ConfigurationManager.AppSettings.Remove("ServerIP");
                ConfigurationManager.AppSettings.Remove("ServerPort");
            }
        }
    }
}
