/*
 * Checks a typed name and password against the rows of TS_User, records the matched user and
 * department in static ClsSys fields, and opens the main window. The static frmMain field is
 * shared by every login form instance, so a login form opened after log-out can reach and dispose
 * the main window that the first instance created. The blLogin flag links the login click to
 * FormClosed: it decides whether closing this form ends the application.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// 用户登录。用户名和密码与 TS_User 的 UserLogName、UserLogPassword 比对，通过后填写 ClsSys 的
    /// 登录用户、部门，把该用户的 ApplicationName 置为 'True'，并打开主窗体。主窗体注销时隐藏自己并
    /// 新建一个登录窗体，再次登录时释放隐藏的主窗体，为新登录的用户打开新的主窗体（标题、权限随用户）。
    /// </summary>
    public partial class FrmLogion : Form
    {
        /// <summary>
        /// 主窗体，注销后隐藏，再次登录时释放并新建
        /// </summary>
        private static FrmMain frmMain;
        /// <summary>
        /// 是否已登录成功（登录成功后关闭本窗体不退出程序）
        /// </summary>
        private bool blLogin = false;

        public FrmLogion()
        {
            InitializeComponent();
        }

        private void FrmLogion_Load(object sender, EventArgs e)
        {
            this.Text = "用户登录 " + ClsSys.strVersion;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string strName = txtUserName.Text.Trim();
            // Only the name is trimmed, so spaces around the password count as part of it. When a
            // field is empty, focus goes to the name box if the name is empty, otherwise to the
            // password box.
            if (strName == "" || txtPassword.Text == "")
            {
                MessageBox.Show("请输入用户名和密码！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                (strName == "" ? txtUserName : txtPassword).Focus();
                return;
            }
            // Database or conversion errors from UserLogin are shown with their own message, and
            // the form stays open without logging in.
            try
            {
                if (!UserLogin(strName, txtPassword.Text))
                {
                    MessageBox.Show("用户名或密码错误，请重新输入！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtPassword.Text = "";
                    txtPassword.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This flag must be set before Hide or Close below, so that FormClosed does not call
            // Application.Exit when the second login form closes.
            blLogin = true;
            // The first login creates the main window and hides this form, which is the main form
            // of Application.Run. A login after log-out disposes the hidden main window (its Load,
            // which sets the user's captions and rights, ran for the previous user), opens a new one
            // and closes this second login form.
            bool blFirst = frmMain == null || frmMain.IsDisposed;
            if (!blFirst)
            {
                frmMain.Dispose();
            }
            frmMain = new FrmMain();
            frmMain.Show();
            if (blFirst)
            {
                this.Hide();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 校验用户名和密码；通过时填写登录信息并置登录状态。用户输入不拼入 SQL，读出全部用户后比对。
        /// </summary>
        private bool UserLogin(string strName, string strPwd)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The stored name is trimmed and compared ignoring case, while the password must
                // match exactly. The loop breaks at the first match, so if names repeat, the first
                // row in table order wins.
                DataSet dsUser = sds.GetDataSet("select * from TS_User", "TS_User");
                DataRow drUser = null;
                foreach (DataRow dr in dsUser.Tables[0].Rows)
                {
                    if (string.Equals(dr["UserLogName"].ToString().Trim(), strName, StringComparison.OrdinalIgnoreCase)
                        && dr["UserLogPassword"].ToString() == strPwd)
                    {
                        drUser = dr;
                        break;
                    }
                }
                if (drUser == null)
                {
                    return false;
                }

                // If no department row matches, the name stays empty. The loop does not break, so
                // if department IDs repeat, the last match wins.
                string strDeptName = "";
                DataSet dsDept = sds.GetDataSet("select * from TS_Dept", "TS_Dept");
                foreach (DataRow dr in dsDept.Tables[0].Rows)
                {
                    if (dr["DeptID"].ToString() == drUser["DeptID"].ToString())
                    {
                        strDeptName = dr["DeptName"].ToString();
                    }
                }

                //修改登录状态为是
                drUser["ApplicationName"] = "True";
                // The save runs before the ClsSys fields are set. A save that throws reaches the
                // catch in btnLogin_Click and leaves the login fields unchanged.
                sds.SaveDataSet(dsUser);

                ClsSys.strLoginUserID = drUser["UserID"].ToString();
                ClsSys.strLoginUserName = drUser["UserName"].ToString();
                ClsSys.strLoginUserDeptID = drUser["DeptID"].ToString();
                ClsSys.strLoginUserDeptName = strDeptName;
                return true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 未登录就关闭时退出程序（注销后的登录窗体关闭时，隐藏的主窗体也随之结束）
        /// </summary>
        private void FrmLogion_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancel, the window's close box and a failed login followed by closing all arrive
            // here with blLogin still false.
            if (!blLogin)
            {
                Application.Exit();
            }
        }
    }
}
