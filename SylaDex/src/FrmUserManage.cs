/*
 * Manages employee records. On load it reads every department and every user through
 * SysDataService, builds a two-level department tree, fills the department combo, then copies the
 * users of the selected tree branch into the display table dS_TS_User1. Edits never touch that
 * display copy: SelectedRow maps the grid's selected UserID back to the matching row in dsUser,
 * and the toolbar handlers write the edit boxes, department and system-user flag into that row.
 * strFlag carries the mode between clicks, so Add or Update must be pressed before Save does
 * anything. Save and Delete send dsUser back through SaveDataSet, accept the changes and refresh
 * the display.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// 员工管理：按部门（TS_Dept）列出 TS_User，增加、修改、删除员工，设置部门、是否系统用户、登录名和密码。
    /// 系统用户的权限在 FrmUserPower 中分配。
    /// </summary>
    public partial class FrmUserManage : Form
    {
        public FrmUserManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 部门集
        /// </summary>
        DataSet dsDept = new DataSet();
        /// <summary>
        /// 员工集，保存时写回 TS_User
        /// </summary>
        DataSet dsUser = new DataSet();
        /// <summary>
        /// AddUser / UpdateUser，空为浏览
        /// </summary>
        private string strFlag = string.Empty;

        private void FrmUserManage_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // Departments are read only here, so departments added elsewhere appear only after
                // the window is reopened.
                dsDept = sds.GetDataSet("select * from TS_Dept", "TS_Dept");
            }
            //部门树：顶层部门的上级为 '0'，其下一层为子部门
            tvDept.Nodes[0].Nodes.Clear();
            // Only two levels are built. A department whose parent is itself a child gets no node,
            // and its users show only when the root is selected.
            foreach (DataRow drParent in dsDept.Tables[0].Select("DeptParentID='0'"))
            {
                // The node key is the DeptID; ShowDept and toolbtnAdd_Click read it back through
                // TreeNode.Name.
                TreeNode tn = tvDept.Nodes[0].Nodes.Add(drParent["DeptID"].ToString(), drParent["DeptName"].ToString());
                // Single quotes in the ID are doubled so the DataTable.Select filter stays a valid
                // string literal, e.g. O'K becomes 'O''K'.
                foreach (DataRow drChild in dsDept.Tables[0].Select("DeptParentID='" + drParent["DeptID"].ToString().Replace("'", "''") + "'"))
                {
                    tn.Nodes.Add(drChild["DeptID"].ToString(), drChild["DeptName"].ToString());
                }
            }
            tvDept.Nodes[0].Text = ClsSys.strCompanyName;
            tvDept.Nodes[0].ExpandAll();
            // SelectedValue of the combo is therefore a DeptID, which Save writes and Update and
            // Add set.
            cmbDept.DataSource = dsDept.Tables[0];
            cmbDept.DisplayMember = "DeptName";
            cmbDept.ValueMember = "DeptID";
            repositoryItemLookUpEditDept.DataSource = dsDept.Tables[0];

            // LoadData ends in ShowDept. With no node selected yet, the filter is 1=1 and every
            // user is shown.
            LoadData();
            ReadonlyTrue();
            ClearText();

            // The grid only selects; all editing happens in the edit boxes.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        private void LoadData()
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The whole user table is reloaded, which replaces any unsaved changes in dsUser.
                dsUser = sds.GetDataSet("select * from TS_User", "TS_User");
            }
            ShowDept();
        }

        /// <summary>
        /// 按树上选中的部门（及其下一层部门）显示员工
        /// </summary>
        private void ShowDept()
        {
            // At the root, or with nothing selected, "1=1" matches every row.
            string strWhere = "1=1";
            if (tvDept.SelectedNode != null && tvDept.SelectedNode.Name != "NodeRoot")
            {
                strWhere = "DeptID='" + tvDept.SelectedNode.Name.Replace("'", "''") + "'";
                // Only direct children are added. Selecting D01 with children D0101 and D0102
                // gives "DeptID='D01' or DeptID='D0101' or DeptID='D0102'".
                foreach (TreeNode tn in tvDept.SelectedNode.Nodes)
                {
                    strWhere += " or DeptID='" + tn.Name.Replace("'", "''") + "'";
                }
            }
            // The table is cleared first so repeated selections do not pile up rows.
            dS_TS_User1.TS_User.Clear();
            foreach (DataRow dr in dsUser.Tables[0].Select(strWhere))
            {
                DataRow drNew = dS_TS_User1.TS_User.NewRow();
                foreach (DataColumn dc in dS_TS_User1.TS_User.Columns)
                {
                    // Only columns present in both tables are copied; others keep their defaults
                    // in the display row.
                    if (dsUser.Tables[0].Columns.Contains(dc.ColumnName))
                    {
                        drNew[dc.ColumnName] = dr[dc.ColumnName];
                    }
                }
                dS_TS_User1.TS_User.Rows.Add(drNew);
            }
            // The copied rows become Unchanged, since this table only mirrors dsUser.
            dS_TS_User1.TS_User.AcceptChanges();
        }

        private void tvDept_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowDept();
        }

        /// <summary>
        /// 编辑框与列的对应：每个框名为 txt + 列名
        /// </summary>
        private TextBox[] EditBoxes()
        {
            // Each box name minus its first three characters must be a TS_User column, e.g.
            // txtUserMobileTel maps to UserMobileTel. Update and Save rely on this.
            return new TextBox[] { txtUserCode, txtUserName, txtUserPosition, txtUserGender, txtUserTel, txtUserMobileTel,
                txtUserMail, txtUserAddress, txtUserLogName, txtUserLogPassword, txtUserRemark };
        }

        private void ClearText()
        {
            foreach (TextBox txt in EditBoxes())
            {
                txt.Text = "";
            }
            // cmbDept is not reset here, so a cleared form still shows the last department.
            chkUserIsSysUser.Checked = false;
        }

        private void ReadonlyTrue()
        {
            foreach (TextBox txt in EditBoxes())
            {
                txt.ReadOnly = true;
            }
            cmbDept.Enabled = false;
            chkUserIsSysUser.Enabled = false;
        }

        private void ReadonlyFalse()
        {
            foreach (TextBox txt in EditBoxes())
            {
                txt.ReadOnly = false;
            }
            cmbDept.Enabled = true;
            chkUserIsSysUser.Enabled = true;
        }

        private DataRow FindUser(string strUserID)
        {
            foreach (DataRow dr in dsUser.Tables[0].Rows)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws.
                // The first matching UserID wins, and null means no live row matches.
                if (dr.RowState != DataRowState.Deleted && dr["UserID"].ToString() == strUserID)
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// 选中行在 dsUser 中的数据行
        /// </summary>
        private DataRow SelectedRow()
        {
            int[] rows = gridView1.GetSelectedRows();
            // Only the first selected row is used. Negative handles, such as the auto-filter row
            // turned on in Load, are not data rows and give null.
            if (rows != null && rows.Length > 0 && rows[0] >= 0)
            {
                // The grid row is a copy in dS_TS_User1, so the lookup by UserID returns the
                // editable row in dsUser instead.
                return FindUser(gridView1.GetRowCellValue(rows[0], colUserID).ToString());
            }
            return null;
        }

        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            ClearText();
            ReadonlyFalse();
            strFlag = "AddUser";
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // GetID proposes the next UserCode with prefix "YG" before any row exists; the
                // UserID is generated separately at save time.
                txtUserCode.Text = sds.GetID("UserCode", "TS_User", "YG");
            }
            if (tvDept.SelectedNode != null && tvDept.SelectedNode.Name != "NodeRoot")
            {
                // A department picked in the tree becomes the default; at the root the combo keeps
                // its current value.
                cmbDept.SelectedValue = tvDept.SelectedNode.Name;
            }
            txtUserName.Focus();
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            DataRow dr = SelectedRow();
            if (dr == null)
            {
                MessageBox.Show("请选择要修改的员工！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (TextBox txt in EditBoxes())
            {
                // Substring(3) drops the "txt" prefix to get the column name, e.g. txtUserTel
                // reads UserTel.
                txt.Text = dr[txt.Name.Substring(3)].ToString();
            }
            cmbDept.SelectedValue = dr["DeptID"].ToString();
            // A null flag counts as not a system user.
            chkUserIsSysUser.Checked = dr["UserIsSysUser"] != DBNull.Value && Convert.ToBoolean(dr["UserIsSysUser"]);
            ReadonlyFalse();
            strFlag = "UpdateUser";
            txtUserName.Focus();
        }

        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (strFlag == "") return;
                // For Update, the target row is looked up again from the current grid selection.
                // If nothing is selected, Save returns silently and the form stays editable.
                DataRow dr = strFlag == "UpdateUser" ? SelectedRow() : null;
                if (strFlag == "UpdateUser" && dr == null) return;
                if (txtUserName.Text.Trim() == "")
                {
                    MessageBox.Show("员工姓名不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtUserName.Focus();
                    return;
                }
                // The password is checked untrimmed, so a password of spaces passes while a login
                // name of spaces does not.
                if (chkUserIsSysUser.Checked && (txtUserLogName.Text.Trim() == "" || txtUserLogPassword.Text == ""))
                {
                    MessageBox.Show("系统用户必须填写登录名和密码！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtUserLogName.Focus();
                    return;
                }
                // The login finds the user by login name, so a name may belong to one user only.
                if (txtUserLogName.Text.Trim() != "")
                {
                    foreach (DataRow drSame in dsUser.Tables[0].Rows)
                    {
                        // drSame != dr leaves out the row being edited; for Add, dr is null, so
                        // every row is compared. Both sides are trimmed and case is ignored, so
                        // "Admin " clashes with "admin".
                        if (drSame.RowState != DataRowState.Deleted && drSame != dr
                            && string.Equals(drSame["UserLogName"].ToString().Trim(), txtUserLogName.Text.Trim(), StringComparison.OrdinalIgnoreCase))
                        {
                            MessageBox.Show("该登录名已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            txtUserLogName.Focus();
                            return;
                        }
                    }
                }
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    if (strFlag == "AddUser")
                    {
                        dr = dsUser.Tables[0].NewRow();
                        // The new row's UserID also comes from GetID with prefix "YG", but for the
                        // UserID column.
                        dr["UserID"] = sds.GetID("UserID", "TS_User", "YG");
                        dr["ApplicationName"] = "False";
                        dr["UserIDAdd"] = ClsSys.strLoginUserID;
                        dr["UserAddDateAdd"] = DateTime.Now;
                    }
                    foreach (TextBox txt in EditBoxes())
                    {
                        // The password is stored exactly as typed; every other box is trimmed.
                        dr[txt.Name.Substring(3)] = txt == txtUserLogPassword ? txt.Text : txt.Text.Trim();
                    }
                    // With no department chosen, DeptID is saved as an empty string.
                    dr["DeptID"] = cmbDept.SelectedValue == null ? "" : cmbDept.SelectedValue.ToString();
                    dr["UserIsSysUser"] = chkUserIsSysUser.Checked;
                    if (strFlag == "AddUser")
                    {
                        // The row joins the table only after every field is set, so it is sent as
                        // one Added row.
                        dsUser.Tables[0].Rows.Add(dr);
                    }
                    sds.SaveDataSet(dsUser);
                }
                // AcceptChanges runs after a successful save so the same changes are not sent
                // again. If SaveDataSet throws, the catch shows the error, the changes stay
                // pending and strFlag keeps the form in edit mode.
                dsUser.AcceptChanges();
                strFlag = "";
                ReadonlyTrue();
                ShowDept();
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = SelectedRow();
                if (dr == null)
                {
                    MessageBox.Show("请选择要删除的员工！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The logged-in user's own row cannot be removed.
                if (dr["UserID"].ToString() == ClsSys.strLoginUserID)
                {
                    MessageBox.Show("不能删除当前登录的用户！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("您确定要删除【" + dr["UserName"].ToString() + "】吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // The ID is read before Delete because a deleted row's fields can no longer be
                // read.
                string strUserID = dr["UserID"].ToString();
                dr.Delete();
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    // The user's role rows go with the user.
                    DataSet dsUserRole = sds.GetDataSet("select * from TS_UserRole", "TS_UserRole");
                    // The whole TS_UserRole table is loaded and filtered here by comparing UserID
                    // strings.
                    foreach (DataRow drRole in dsUserRole.Tables[0].Rows)
                    {
                        if (drRole["UserID"].ToString() == strUserID)
                        {
                            drRole.Delete();
                        }
                    }
                    // Role deletions are saved before the user's row.
                    sds.SaveDataSet(dsUserRole);
                    sds.SaveDataSet(dsUser);
                }
                // This removes the deleted row from dsUser for good.
                dsUser.AcceptChanges();
                strFlag = "";
                ClearText();
                ReadonlyTrue();
                ShowDept();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 双击为修改
        /// </summary>
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // A double-click follows the same path as the Update button, including its
            // no-selection message.
            toolbtnUpdate_Click(sender, e);
        }

        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
