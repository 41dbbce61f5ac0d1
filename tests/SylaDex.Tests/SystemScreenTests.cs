/*
 * Drives the login, password, settings, dictionary, user, about, vehicle, contract,
 * terminal-login, rack, box-label and backup screens through their handlers, private methods and
 * controls, then reads the database back through the fixture's client to check what each one
 * wrote. Each test uses GUID-derived ids and names, so runs sharing one database do not collide.
 * Tests that overwrite the static login fields in ClsSys rely on the constructor's snapshot and
 * Dispose's restore, because those statics are process-wide. Tests that touch shared rows, such as
 * system settings, restore the old values in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SylaDex.Class;
using Xunit;
using static SylaDex.Tests.ScreenDriver;

namespace SylaDex.Tests
{
    /// <summary>
    /// The login and the system and setting screens FrmMain opens (users, password, system
    /// settings, dictionary, about, vehicles, contracts, scanner logins, racks, box labels, backup
    /// and restore), driven through their handlers against the running data-service stand-in;
    /// what they wrote is read back through the service. Message boxes are answered "Yes" and
    /// recorded.
    /// </summary>
    [Collection("SysDataService")]
    public class SystemScreenTests : IDisposable
    {
        /// <summary>
        /// Shared by every test in the "SysDataService" collection; each Client() call opens a
        /// connection that the caller disposes.
        /// </summary>
        private readonly DataServiceFixture fx;
        /// <summary>
        /// Snapshot of the four static login fields, in the order user id, user name, dept id, dept
        /// name; Dispose writes them back by index, so the two lists must keep the same order.
        /// </summary>
        private readonly string[] login;
        /// <summary>
        /// Records message boxes for the lifetime of one test instance; Dispose releases it before
        /// the login fields are restored.
        /// </summary>
        private readonly MessageBoxes messageBoxes = new MessageBoxes();
        private List<string> boxes => messageBoxes.Captions;

        /// <summary>
        /// xUnit builds a fresh instance for every test, so the snapshot is taken just before each
        /// test runs.
        /// </summary>
        public SystemScreenTests(DataServiceFixture fx)
        {
            this.fx = fx;
            login = new[] { ClsSys.strLoginUserID, ClsSys.strLoginUserName, ClsSys.strLoginUserDeptID, ClsSys.strLoginUserDeptName };
        }

        public void Dispose()
        {
            messageBoxes.Dispose();
            ClsSys.strLoginUserID = login[0];
            ClsSys.strLoginUserName = login[1];
            ClsSys.strLoginUserDeptID = login[2];
            ClsSys.strLoginUserDeptName = login[3];
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows. The
        /// Assert.Null checks below therefore mean "no such row", not a database NULL.
        /// </summary>
        private object Scalar(string sql)
        {
            using (var sds = fx.Client())
            {
                DataTable t = sds.GetDataSet(sql, "T").Tables[0];
                return t.Rows.Count == 0 ? null : t.Rows[0][0];
            }
        }

        /// <summary>Adds a user of DP01 with a fresh id and login name; returns the id.</summary>
        private string NewUser(string logName, string password)
        {
            // "T" plus 10 hex characters gives an 11-character id that is new on every call.
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var sds = fx.Client())
            {
                // ApplicationName starts as 'False'; the login tests use that column to see
                // whether a successful login happened. DeptID 'DP01' is the department that the
                // login test expects to resolve to 管理部.
                sds.ExeSQL(string.Format("insert into TS_User (UserID, UserCode, DeptID, UserName, UserIsSysUser, UserLogName, UserLogPassword, ApplicationName) " +
                    "values ('{0}', '{0}', 'DP01', '测试{0}', 1, '{1}', '{2}', 'False')", id, logName, password));
            }
            // The caller needs the id to query the row back, because the login name is the only
            // other key it knows.
            return id;
        }

        [Fact]
        public void LoginAcceptsNameAndPasswordAndFillsTheLoginUser()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string id = NewUser(name, "Secret1");
            using (var form = Show<FrmLogion>())
            {
                // UserLogin is private, so it is found by reflection and called with (login name,
                // password), returning whether the login succeeded.
                MethodInfo check = typeof(FrmLogion).GetMethod("UserLogin", BindingFlags.NonPublic | BindingFlags.Instance);
                // The password differs from the stored "Secret1" only in case; it must be refused
                // and must leave ApplicationName as "False".
                Assert.False((bool)check.Invoke(form, new object[] { name, "secret1" }));
                Assert.Equal("False", Scalar("select ApplicationName from TS_User where UserID='" + id + "'"));

                // Here the login name is upper-cased but the password is exact, and the login
                // succeeds. Together with the line above, this pins name matching as
                // case-insensitive and password matching as case-sensitive.
                Assert.True((bool)check.Invoke(form, new object[] { name.ToUpperInvariant(), "Secret1" }));
                Assert.Equal(id, ClsSys.strLoginUserID);
                Assert.Equal("测试" + id, ClsSys.strLoginUserName);
                Assert.Equal("DP01", ClsSys.strLoginUserDeptID);
                Assert.Equal("管理部", ClsSys.strLoginUserDeptName);
                // A successful login flips the user's ApplicationName from "False" to "True".
                Assert.Equal("True", Scalar("select ApplicationName from TS_User where UserID='" + id + "'"));
            }
        }

        [Fact]
        public void LoginRefusesWrongOrEmptyPasswordAndStays()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string id = NewUser(name, "right");
            // A marker value, so that any login that wrongly fills the static user id would show
            // up as a changed value.
            ClsSys.strLoginUserID = "nobody";
            using (var form = Show<FrmLogion>())
            {
                Field<TextBox>(form, "txtUserName").Text = name;
                // The three attempts are a wrong password, an empty one, and one made of quotes
                // and an always-true comparison; each must be refused in the same way.
                foreach (string password in new[] { "wrong", "", "' or '1'='1" })
                {
                    // Cleared on each pass so that the assertion below sees exactly the one
                    // message box raised by this attempt.
                    boxes.Clear();
                    Field<TextBox>(form, "txtPassword").Text = password;
                    Click(form, "btnLogin_Click");
                    Assert.Equal(new[] { ClsSys.strMessage }, boxes);
                    Assert.True(form.Visible);
                    Assert.Equal("nobody", ClsSys.strLoginUserID);
                }
                // A refused login must not open the main window.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmMain);
                // After all three refusals, the user's ApplicationName is still "False".
                Assert.Equal("False", Scalar("select ApplicationName from TS_User where UserID='" + id + "'"));
            }
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndSavesTheNewOne()
        {
            // Each step below keeps txtNewPwd at "new1" and changes only one other box, so each
            // refusal has a single cause.
            string id = NewUser("u" + Guid.NewGuid().ToString("N").Substring(0, 8), "old1");
            ClsSys.strLoginUserID = id;
            using (var form = Show<FrmPwdUpdate>())
            {
                Field<TextBox>(form, "txtOldPwd").Text = "bad";
                Field<TextBox>(form, "txtNewPwd").Text = "new1";
                Field<TextBox>(form, "txtNewPwdAgain").Text = "new1";
                // First save: the old password is wrong, so nothing is stored.
                Click(form, "btnSave_Click");
                Assert.Equal("old1", Scalar("select UserLogPassword from TS_User where UserID='" + id + "'"));

                Field<TextBox>(form, "txtOldPwd").Text = "old1";
                Field<TextBox>(form, "txtNewPwdAgain").Text = "new2";
                // Second save: the old password is right, but the confirmation "new2" differs from
                // "new1", so nothing is stored.
                Click(form, "btnSave_Click");
                Assert.Equal("old1", Scalar("select UserLogPassword from TS_User where UserID='" + id + "'"));

                Field<TextBox>(form, "txtNewPwdAgain").Text = "new1";
                // Third save: all three boxes agree, and the new password is written.
                Click(form, "btnSave_Click");
                Assert.Equal("new1", Scalar("select UserLogPassword from TS_User where UserID='" + id + "'"));
            }
        }

        [Fact]
        public void SystemSettingsSaveValuesGetSysSetCanRead()
        {
            // Originals of the three settings rows the test edits, written back in the finally
            // block because TS_SysSet is shared by other tests.
            object address = Scalar("select SysSetValue from TS_SysSet where SysSetTag='17'");
            object check = Scalar("select SysSetValue from TS_SysSet where SysSetTag='25'");
            object money = Scalar("select SysSetValue from TS_SysSet where SysSetTag='6'");
            try
            {
                using (var form = Show<FrmSysSet>())
                {
                    GridView view = Field<GridView>(form, "gridView1");
                    // "two" for tag 6 is an invalid value. The first save then leaves tag 17
                    // unchanged, so one bad value stops the whole save, not just its own row.
                    view.SetRowCellValue(Handle(view, "SysSetTag", "6"), "SysSetValue", "two");
                    view.SetRowCellValue(Handle(view, "SysSetTag", "17"), "SysSetValue", "河北路1号");
                    Click(form, "toolbtnSave_Click");
                    Assert.Equal(Convert.ToString(address), Scalar("select SysSetValue from TS_SysSet where SysSetTag='17'"));

                    // The leading space is trimmed on save (stored as "2"), and "true" is stored
                    // as "True".
                    view.SetRowCellValue(Handle(view, "SysSetTag", "6"), "SysSetValue", " 2");
                    view.SetRowCellValue(Handle(view, "SysSetTag", "25"), "SysSetValue", "true");
                    Click(form, "toolbtnSave_Click");
                }
                // Read after the form is disposed, so the values come from the database and not
                // from the grid.
                Assert.Equal("河北路1号", Scalar("select SysSetValue from TS_SysSet where SysSetTag='17'"));
                Assert.Equal("2", Scalar("select SysSetValue from TS_SysSet where SysSetTag='6'"));
                Assert.Equal("True", Scalar("select SysSetValue from TS_SysSet where SysSetTag='25'"));
            }
            finally
            {
                using (var sds = fx.Client())
                {
                    // Concatenating a null original yields an empty string, so a setting that had
                    // no row value comes back as ''.
                    sds.ExeSQL("update TS_SysSet set SysSetValue='" + money + "' where SysSetTag='6'");
                    sds.ExeSQL("update TS_SysSet set SysSetValue='" + address + "' where SysSetTag='17'");
                    sds.ExeSQL("update TS_SysSet set SysSetValue='" + check + "' where SysSetTag='25'");
                }
            }
        }

        [Fact]
        public void DictionaryAddsEditsAndDeletesEntriesOfTheChosenType()
        {
            string name = "单位" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var form = Show<FrmSysDictionary>())
            {
                TreeView tree = Field<TreeView>(form, "tvDict");
                GridView view = Field<GridView>(form, "gridView1");
                // Nodes["D3_23"] looks up the child node by key. DoEvents lets the selection
                // handler refill the grid before RowCount is read.
                tree.SelectedNode = tree.Nodes[0].Nodes["D3_23"];
                Application.DoEvents();
                int before = view.RowCount;
                // The grid must show exactly the entries whose parent is the selected type.
                Assert.Equal(Convert.ToInt32(Scalar("select count(*) from TS_Dictionary where DictParentID='D3_23'")), before);

                Click(form, "toolbtnAdd_Click");
                Field<TextBox>(form, "txtDictName").Text = name;
                Click(form, "toolbtnSave_Click");
                Assert.Equal(before + 1, view.RowCount);
                // An entry added under D3_23 is stored with DictFlag "3".
                Assert.Equal("3", Scalar("select DictFlag from TS_Dictionary where DictParentID='D3_23' and DictName='" + name + "'"));

                view.FocusedRowHandle = Handle(view, "DictName", name);
                Click(form, "toolbtnUpdate_Click");
                Field<TextBox>(form, "txtDictName").Text = name + "改";
                Click(form, "toolbtnSave_Click");
                // The edit renames the existing row instead of adding one, so exactly one row
                // carries the new name.
                Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from TS_Dictionary where DictParentID='D3_23' and DictName='" + name + "改'")));

                view.FocusedRowHandle = Handle(view, "DictName", name + "改");
                Click(form, "toolbtnDel_Click");
                // The pattern covers both the original and the renamed name, so a leftover row of
                // either name fails the test.
                Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from TS_Dictionary where DictName like '" + name + "%'")));
                Assert.Equal(before, view.RowCount);
            }
        }

        [Fact]
        public void UserManageAddsEditsAndDeletesUsers()
        {
            string logName = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The screen runs as user "1001" for the duration of this test; Dispose restores the
            // previous login.
            ClsSys.strLoginUserID = "1001";
            using (var form = Show<FrmUserManage>())
            {
                GridView view = Field<GridView>(form, "gridView1");
                Click(form, "toolbtnAdd_Click");
                Field<TextBox>(form, "txtUserName").Text = "新员工";
                Field<TextBox>(form, "txtUserLogName").Text = logName;
                Field<TextBox>(form, "txtUserLogPassword").Text = "pw";
                Field<CheckBox>(form, "chkUserIsSysUser").Checked = true;
                Click(form, "toolbtnSave_Click");
                string id = Convert.ToString(Scalar("select UserID from TS_User where UserLogName='" + logName + "'"));
                Assert.False(string.IsNullOrEmpty(id));
                // A user added from this screen is stored in department DP01.
                Assert.Equal("DP01", Scalar("select DeptID from TS_User where UserID='" + id + "'"));
                Assert.True(Handle(view, "UserID", id) >= 0);

                // The same login name is refused for a second user.
                Click(form, "toolbtnAdd_Click");
                Field<TextBox>(form, "txtUserName").Text = "重名";
                Field<TextBox>(form, "txtUserLogName").Text = logName.ToUpperInvariant();
                Click(form, "toolbtnSave_Click");
                // LIKE without a wildcard matches just the original login name. A count of 1 shows
                // that the upper-cased duplicate was not inserted.
                Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from TS_User where UserLogName like '" + logName + "'")));

                view.FocusedRowHandle = Handle(view, "UserID", id);
                Click(form, "toolbtnUpdate_Click");
                Field<TextBox>(form, "txtUserPosition").Text = "经理";
                Click(form, "toolbtnSave_Click");
                Assert.Equal("经理", Scalar("select UserPosition from TS_User where UserID='" + id + "'"));

                using (var sds = fx.Client())
                {
                    // A role row for the user is added so that the delete below can be seen
                    // removing the user's TS_UserRole rows too.
                    sds.ExeSQL("insert into TS_UserRole (UserRoleID, UserID, RoleID) values ('R" + id + "', '" + id + "', 'R01')");
                }
                view.FocusedRowHandle = Handle(view, "UserID", id);
                Click(form, "toolbtnDel_Click");
                Assert.Null(Scalar("select UserID from TS_User where UserID='" + id + "'"));
                Assert.Null(Scalar("select UserID from TS_UserRole where UserID='" + id + "'"));
                // The test treats a handle of -1 as "no grid row with this id", matching the >= 0
                // check after the add.
                Assert.Equal(-1, Handle(view, "UserID", id));
            }
        }

        [Fact]
        public void AboutShowsCompanyAndVersion()
        {
            // Each label must show the matching ClsSys company or version value; the name must
            // match exactly, while the others only need to be contained in the label text.
            using (var form = Show<FrmAbout>())
            {
                Assert.Equal(ClsSys.strCompanyName, Field<Label>(form, "lblCompanyName").Text);
                Assert.Contains(ClsSys.strCompanyTel, Field<Label>(form, "lblTel").Text);
                Assert.Contains(ClsSys.strCompanyFax, Field<Label>(form, "lblFax").Text);
                Assert.Contains(ClsSys.strVersion, Field<Label>(form, "lblVersion").Text);
            }
        }

        /// <summary>
        /// Returns the whole first table via ExeSelectSQL, whereas Scalar goes through GetDataSet
        /// and keeps one cell.
        /// </summary>
        private DataTable Query(string sql)
        {
            using (var sds = fx.Client()) return sds.ExeSelectSQL(sql).Tables[0];
        }

        [Fact]
        public void FrmCarSavesANewVehicleAndDeletesIt()
        {
            // Built and shown directly, not through the Show helper, and closed before the using
            // block disposes it.
            using (var frm = new FrmCar())
            {
                frm.Show();
                Click(frm, "toolbtnAdd_Click");
                // Adding fills the code box with a generated "CL…" code, and SaveCar stores that
                // code as the row's CarID.
                string code = Field<TextBox>(frm, "txtCarCode").Text;
                Assert.StartsWith("CL", code);
                Set(frm, "txtCarNumberPlate", "苏A·T0001");
                Set(frm, "txtCarDriver", "王师傅");
                Set(frm, "txtCarDriverTel1", "13900000000");
                Field<ComboBox>(frm, "cmbTrans").SelectedValue = "T01";
                // SaveCar is private and reports success as a bool.
                Assert.True((bool)Call(frm, "SaveCar"));

                DataTable t = Query("select * from TF_Car where CarID='" + code + "'");
                Assert.Single(t.Rows);
                Assert.Equal("苏A·T0001", t.Rows[0]["CarNumberPlate"]);
                Assert.Equal("王师傅", t.Rows[0]["CarDriver"]);
                Assert.Equal("T01", t.Rows[0]["CarTransID"]);

                // DeleteCar takes the same code that was saved as CarID.
                Call(frm, "DeleteCar", code);
                Assert.Empty(Query("select * from TF_Car where CarID='" + code + "'").Rows);
                frm.Close();
            }
        }

        [Fact]
        public void FrmContractSavesAContractAndItsChange()
        {
            using (var frm = new FrmContract())
            {
                frm.Show();
                Click(frm, "toolbtnAdd_Click");
                string code = Field<TextBox>(frm, "txtContractCode").Text;
                Set(frm, "txtContractName", "滨江花园二期");
                // The customer box carries two values: the display name in Text and the id in Tag.
                // The saved ContractCustomerID comes from Tag.
                TextBox cust = Field<TextBox>(frm, "txtCustName");
                cust.Tag = "C001";
                cust.Text = "滨江建设";
                Set(frm, "txtContractMoney", "12345.5");
                Assert.True((bool)Call(frm, "SaveContract"));

                // Updating after a save edits the same contract, so the code lookup below still
                // finds a single row.
                Click(frm, "toolbtnUpdate_Click");
                Set(frm, "txtContractMoney", "20000");
                Assert.True((bool)Call(frm, "SaveContract"));

                DataTable t = Query("select * from TSS_ContractMain where ContractCode='" + code + "'");
                Assert.Single(t.Rows);
                Assert.Equal("滨江花园二期", t.Rows[0]["ContractName"]);
                Assert.Equal("C001", t.Rows[0]["ContractCustomerID"]);
                // The second save's 20000 replaced the first save's 12345.5.
                Assert.Equal(20000m, Convert.ToDecimal(t.Rows[0]["ContractMoney"]));
                frm.Close();
            }
        }

        [Fact]
        public void FrmTechLogionSetSavesATerminalUserAtAProcessAndRefusesASecondOfTheSameName()
        {
            string name = "gun" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var frm = new FrmTechLogionSet())
            {
                frm.Show();
                Click(frm, "btnAdd_Click");
                Set(frm, "txtUserName", name);
                Set(frm, "txtPwd", "p'1");
                Set(frm, "txtMaster", "李四");
                Field<ComboBox>(frm, "cmbTechnology").SelectedValue = "GY03";
                Assert.True((bool)Call(frm, "SaveUser"));
                frm.Close();
            }
            // What the terminal's login screen reads.
            DataTable t = Query("select * from TS_GunLogionUser where GunLogionUserName='" + name + "'");
            Assert.Single(t.Rows);
            Assert.Equal("p'1", t.Rows[0]["GunLogionPwd"]);
            Assert.Equal("GY03", t.Rows[0]["GunLogionTechID"]);
            Assert.Equal("李四", t.Rows[0]["GunLogionMaster"]);
        }

        [Fact]
        public void FrmShelfEntersRacksGivenBackAgainstTheStockInNote()
        {
            string note = "RK" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var sds = fx.Client())
            {
                // Seeds a stock-in note and a type '1' rack record of 5 racks at 200 each, so its
                // total is 1000.
                sds.ExeSQL(string.Format("insert into TFF_FoundationStoreMain (FounInMainID, FounInMainCode, FounInMainType, FounInMainCustomerName) values ('{0}', '{0}', '1', '耀华玻璃')", note));
                sds.ExeSQL(string.Format("insert into TFF_FoundShelfYJ (FoundShelfYJID, FounInMainID, FoundShelfYJType, FoundShelfYJShelfNumber, FoundShelfYJPrice, FoundShelfYJAllMoney) values ('{0}', '{0}', '1', 5, 200, 1000)", note));
            }
            using (var frm = new FrmShelf())
            {
                frm.Show();
                TextBox code = Field<TextBox>(frm, "txtFounInCode");
                code.Tag = note;
                Set(frm, "txtShelfNumber", "3");
                Set(frm, "txtPrice", "200");
                // Gives back 3 of the 5 racks against the note recorded in the code box's Tag.
                Assert.True((bool)Call(frm, "SaveBack"));
                // ShelfInFactory reports 5 sent minus 3 given back, which is 2.
                Assert.Equal(2, (int)Call(frm, "ShelfInFactory", note));
                frm.Close();
            }
            DataTable t = Query("select * from TFF_FoundShelfYJ where FounInMainID='" + note + "' and FoundShelfYJType='2'");
            Assert.Single(t.Rows);
            Assert.Equal(3, Convert.ToInt32(t.Rows[0]["FoundShelfYJShelfNumber"]));
            // The give-back row is type '2', holding 3 racks with a total of 3 × 200 = 600.
            Assert.Equal(600m, Convert.ToDecimal(t.Rows[0]["FoundShelfYJAllMoney"]));
        }

        [Fact]
        public void FrmBoxBarPrintMakesNewBoxesAndPrintsOneLabelEach()
        {
            // The label folder comes from PrintPathString, or the temp folder when that is unset.
            // The snapshot of existing label files lets the test pick out only the file this run
            // creates.
            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            var before = new HashSet<string>(Directory.GetFiles(folder, "箱号条码_*.txt"));
            string batch = "B" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var frm = new FrmBoxBarPrint())
            {
                frm.Show();
                Set(frm, "txtBatchCode", batch);
                Set(frm, "txtStandard", "GB15763.2");
                // Asks for three boxes, so three rows and three label records are expected.
                Field<NumericUpDown>(frm, "nudNumber").Value = 3;
                Click(frm, "btnCreate_Click");
                frm.Close();
            }
            DataTable t = Query("select * from TSS_SendBox where BoxBatchCode='" + batch + "' order by BoxCode");
            Assert.Equal(3, t.Rows.Count);
            // The three generated box codes must all differ.
            Assert.Equal(3, t.Rows.Cast<DataRow>().Select(r => r["BoxCode"].ToString()).Distinct().Count());
            // New boxes are stored as not yet sent ("否").
            Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal("否", r["BoxIsSend"]));

            // Single fails if this run produced no new label file or more than one.
            string printed = Directory.GetFiles(folder, "箱号条码_*.txt").Where(f => !before.Contains(f)).Select(File.ReadAllText).Single();
            foreach (DataRow r in t.Rows)
                Assert.Contains("FieldBoxCode=" + r["BoxCode"] + ";", printed);
            // Each box contributes one line starting with "record ", giving three in all.
            Assert.Equal(3, printed.Split('\n').Count(l => l.StartsWith("record ")));
        }

        [Fact]
        public void BackupThenRestoreBringsADeletedRowBack()
        {
            string id = "BK" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The apostrophe in the file name makes the backup and restore work with a path
            // containing a quote.
            string file = Path.Combine(Path.GetTempPath(), "sys'bak-" + Guid.NewGuid().ToString("N") + ".bak");
            try
            {
                using (var sds = fx.Client())
                    sds.ExeSQL(string.Format("insert into TF_Car (CarID, CarCode, CarNumberPlate) values ('{0}', '{0}', '备份车')", id));
                // frmDataStore is never shown; its DataStore method is called directly with the
                // target path.
                using (var store = new frmDataStore())
                    Call(store, "DataStore", file);
                Assert.True(File.Exists(file));

                using (var sds = fx.Client())
                    sds.ExeSQL("delete from TF_Car where CarID='" + id + "'");
                // Confirms the row is really gone, so finding it after the restore proves that the
                // restore brought it back.
                Assert.Empty(Query("select * from TF_Car where CarID='" + id + "'").Rows);

                // DataRevert restores the whole database from the file written above.
                using (var revert = new frmDataRevert())
                    Call(revert, "DataRevert", file);
                DataTable t = Query("select * from TF_Car where CarID='" + id + "'");
                Assert.Single(t.Rows);
                Assert.Equal("备份车", t.Rows[0]["CarNumberPlate"]);
            }
            finally
            {
                // Runs even when an assertion fails; File.Delete does not throw when the file was
                // never created.
                File.Delete(file);
            }
        }
    }
}
