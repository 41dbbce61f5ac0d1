/*
 * Checks the new password for emptiness and a matching repeat before any data access, then loads
 * the TS_User table through SysDataService, finds the row whose UserID equals
 * ClsSys.strLoginUserID, compares its stored UserLogPassword with the old-password box, and only
 * then writes the new value and saves the whole DataSet back. Each failed check shows a message,
 * focuses the offending box and leaves the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// 修改当前登录用户（ClsSys.strLoginUserID）的密码：原密码对上、新密码两次一致时写回 TS_User。
    /// </summary>
    public partial class FrmPwdUpdate : Form
    {
        public FrmPwdUpdate()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty new password is refused here, so the old password is not checked until this
            // passes.
            if (txtNewPwd.Text == "")
            {
                MessageBox.Show("新密码不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNewPwd.Focus();
                return;
            }
            // Ordinal string comparison: "abc" and "ABC" count as different.
            if (txtNewPwd.Text != txtNewPwdAgain.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNewPwdAgain.Focus();
                txtNewPwdAgain.SelectAll();
                return;
            }
            try
            {
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    // Every user row is fetched and matched in memory rather than filtered in the
                    // SQL.
                    DataSet dsUser = sds.GetDataSet("select * from TS_User", "TS_User");
                    DataRow drUser = null;
                    // The loop has no break, so if several rows carried the same UserID, the last
                    // one would be the one checked and updated.
                    foreach (DataRow dr in dsUser.Tables[0].Rows)
                    {
                        if (dr["UserID"].ToString() == ClsSys.strLoginUserID)
                        {
                            drUser = dr;
                        }
                    }
                    // An unknown login ID and a wrong old password give the same message.
                    if (drUser == null || drUser["UserLogPassword"].ToString() != txtOldPwd.Text)
                    {
                        MessageBox.Show("原密码不正确！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtOldPwd.Focus();
                        txtOldPwd.SelectAll();
                        return;
                    }
                    drUser["UserLogPassword"] = txtNewPwd.Text;
                    // SaveDataSet receives the whole DataSet, in which only this row's password
                    // column has changed.
                    sds.SaveDataSet(dsUser);
                }
                MessageBox.Show("密码修改成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult to OK lets a caller using ShowDialog tell a completed
                // change from Cancel or the close box.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including one in GetDataSet or SaveDataSet, shows the full
                // exception text and keeps the dialog open for another try.
                MessageBox.Show(ex.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
