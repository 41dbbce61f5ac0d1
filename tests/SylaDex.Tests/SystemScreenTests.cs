using System;
using System.Collections.Generic;
using System.Data;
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
    /// The login and the system screens (users, password, system settings, dictionary, about),
    /// driven through their handlers against the running data-service stand-in. Message boxes are
    /// answered "Yes" and recorded.
    /// </summary>
    [Collection("SysDataService")]
    public class SystemScreenTests : IDisposable
    {
        private readonly DataServiceFixture fx;
        private readonly string[] login;
        private readonly MessageBoxes messageBoxes = new MessageBoxes();
        private List<string> boxes => messageBoxes.Captions;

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
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var sds = fx.Client())
            {
                sds.ExeSQL(string.Format("insert into TS_User (UserID, UserCode, DeptID, UserName, UserIsSysUser, UserLogName, UserLogPassword, ApplicationName) " +
                    "values ('{0}', '{0}', 'DP01', '测试{0}', 1, '{1}', '{2}', 'False')", id, logName, password));
            }
            return id;
        }

        [Fact]
        public void LoginAcceptsNameAndPasswordAndFillsTheLoginUser()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string id = NewUser(name, "Secret1");
            using (var form = Show<FrmLogion>())
            {
                MethodInfo check = typeof(FrmLogion).GetMethod("UserLogin", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.False((bool)check.Invoke(form, new object[] { name, "secret1" }));
                Assert.Equal("False", Scalar("select ApplicationName from TS_User where UserID='" + id + "'"));

                Assert.True((bool)check.Invoke(form, new object[] { name.ToUpperInvariant(), "Secret1" }));
                Assert.Equal(id, ClsSys.strLoginUserID);
                Assert.Equal("测试" + id, ClsSys.strLoginUserName);
                Assert.Equal("DP01", ClsSys.strLoginUserDeptID);
                Assert.Equal("管理部", ClsSys.strLoginUserDeptName);
                Assert.Equal("True", Scalar("select ApplicationName from TS_User where UserID='" + id + "'"));
            }
        }

        [Fact]
        public void LoginRefusesWrongOrEmptyPasswordAndStays()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string id = NewUser(name, "right");
            ClsSys.strLoginUserID = "nobody";
            using (var form = Show<FrmLogion>())
            {
                Field<TextBox>(form, "txtUserName").Text = name;
                foreach (string password in new[] { "wrong", "", "' or '1'='1" })
                {
                    boxes.Clear();
                    Field<TextBox>(form, "txtPassword").Text = password;
                    Click(form, "btnLogin_Click");
                    Assert.Equal(new[] { ClsSys.strMessage }, boxes);
                    Assert.True(form.Visible);
                    Assert.Equal("nobody", ClsSys.strLoginUserID);
                }
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmMain);
                Assert.Equal("False", Scalar("select ApplicationName from TS_User where UserID='" + id + "'"));
            }
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndSavesTheNewOne()
        {
            string id = NewUser("u" + Guid.NewGuid().ToString("N").Substring(0, 8), "old1");
            ClsSys.strLoginUserID = id;
            using (var form = Show<FrmPwdUpdate>())
            {
                Field<TextBox>(form, "txtOldPwd").Text = "bad";
                Field<TextBox>(form, "txtNewPwd").Text = "new1";
                Field<TextBox>(form, "txtNewPwdAgain").Text = "new1";
                Click(form, "btnSave_Click");
                Assert.Equal("old1", Scalar("select UserLogPassword from TS_User where UserID='" + id + "'"));

                Field<TextBox>(form, "txtOldPwd").Text = "old1";
                Field<TextBox>(form, "txtNewPwdAgain").Text = "new2";
                Click(form, "btnSave_Click");
                Assert.Equal("old1", Scalar("select UserLogPassword from TS_User where UserID='" + id + "'"));

                Field<TextBox>(form, "txtNewPwdAgain").Text = "new1";
                Click(form, "btnSave_Click");
                Assert.Equal("new1", Scalar("select UserLogPassword from TS_User where UserID='" + id + "'"));
            }
        }

        [Fact]
        public void SystemSettingsSaveValuesGetSysSetCanRead()
        {
            object address = Scalar("select SysSetValue from TS_SysSet where SysSetTag='17'");
            object check = Scalar("select SysSetValue from TS_SysSet where SysSetTag='25'");
            object money = Scalar("select SysSetValue from TS_SysSet where SysSetTag='6'");
            try
            {
                using (var form = Show<FrmSysSet>())
                {
                    GridView view = Field<GridView>(form, "gridView1");
                    view.SetRowCellValue(Handle(view, "SysSetTag", "6"), "SysSetValue", "two");
                    view.SetRowCellValue(Handle(view, "SysSetTag", "17"), "SysSetValue", "河北路1号");
                    Click(form, "toolbtnSave_Click");
                    Assert.Equal(Convert.ToString(address), Scalar("select SysSetValue from TS_SysSet where SysSetTag='17'"));

                    view.SetRowCellValue(Handle(view, "SysSetTag", "6"), "SysSetValue", " 2");
                    view.SetRowCellValue(Handle(view, "SysSetTag", "25"), "SysSetValue", "true");
                    Click(form, "toolbtnSave_Click");
                }
                Assert.Equal("河北路1号", Scalar("select SysSetValue from TS_SysSet where SysSetTag='17'"));
                Assert.Equal("2", Scalar("select SysSetValue from TS_SysSet where SysSetTag='6'"));
                Assert.Equal("True", Scalar("select SysSetValue from TS_SysSet where SysSetTag='25'"));
            }
            finally
            {
                using (var sds = fx.Client())
                {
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
                tree.SelectedNode = tree.Nodes[0].Nodes["D3_23"];
                Application.DoEvents();
                int before = view.RowCount;
                Assert.Equal(Convert.ToInt32(Scalar("select count(*) from TS_Dictionary where DictParentID='D3_23'")), before);

                Click(form, "toolbtnAdd_Click");
                Field<TextBox>(form, "txtDictName").Text = name;
                Click(form, "toolbtnSave_Click");
                Assert.Equal(before + 1, view.RowCount);
                Assert.Equal("3", Scalar("select DictFlag from TS_Dictionary where DictParentID='D3_23' and DictName='" + name + "'"));

                view.FocusedRowHandle = Handle(view, "DictName", name);
                Click(form, "toolbtnUpdate_Click");
                Field<TextBox>(form, "txtDictName").Text = name + "改";
                Click(form, "toolbtnSave_Click");
                Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from TS_Dictionary where DictParentID='D3_23' and DictName='" + name + "改'")));

                view.FocusedRowHandle = Handle(view, "DictName", name + "改");
                Click(form, "toolbtnDel_Click");
                Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from TS_Dictionary where DictName like '" + name + "%'")));
                Assert.Equal(before, view.RowCount);
            }
        }

        [Fact]
        public void UserManageAddsEditsAndDeletesUsers()
        {
            string logName = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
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
                Assert.Equal("DP01", Scalar("select DeptID from TS_User where UserID='" + id + "'"));
                Assert.True(Handle(view, "UserID", id) >= 0);

                // The same login name is refused for a second user.
                Click(form, "toolbtnAdd_Click");
                Field<TextBox>(form, "txtUserName").Text = "重名";
                Field<TextBox>(form, "txtUserLogName").Text = logName.ToUpperInvariant();
                Click(form, "toolbtnSave_Click");
                Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from TS_User where UserLogName like '" + logName + "'")));

                view.FocusedRowHandle = Handle(view, "UserID", id);
                Click(form, "toolbtnUpdate_Click");
                Field<TextBox>(form, "txtUserPosition").Text = "经理";
                Click(form, "toolbtnSave_Click");
                Assert.Equal("经理", Scalar("select UserPosition from TS_User where UserID='" + id + "'"));

                using (var sds = fx.Client())
                {
                    sds.ExeSQL("insert into TS_UserRole (UserRoleID, UserID, RoleID) values ('R" + id + "', '" + id + "', 'R01')");
                }
                view.FocusedRowHandle = Handle(view, "UserID", id);
                Click(form, "toolbtnDel_Click");
                Assert.Null(Scalar("select UserID from TS_User where UserID='" + id + "'"));
                Assert.Null(Scalar("select UserID from TS_UserRole where UserID='" + id + "'"));
                Assert.Equal(-1, Handle(view, "UserID", id));
            }
        }

        [Fact]
        public void AboutShowsCompanyAndVersion()
        {
            using (var form = Show<FrmAbout>())
            {
                Assert.Equal(ClsSys.strCompanyName, Field<Label>(form, "lblCompanyName").Text);
                Assert.Contains(ClsSys.strCompanyTel, Field<Label>(form, "lblTel").Text);
                Assert.Contains(ClsSys.strCompanyFax, Field<Label>(form, "lblFax").Text);
                Assert.Contains(ClsSys.strVersion, Field<Label>(form, "lblVersion").Text);
            }
        }
    }
}
