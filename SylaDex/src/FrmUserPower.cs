/*
 * Assigns roles to users. LoadData fills the system-user grid and an in-memory copy of every
 * user-role row, and LoadTree builds a two-level checkbox tree of roles. When focus moves to
 * another user, gridView1_FocusedRowChanged first writes the previous user's checks into that
 * in-memory table as added or deleted rows, then redraws the tree from the table for the new user.
 * Nothing reaches the server until Save, which also applies the focused user's current checks,
 * runs a delete statement for the rows it removed and then saves the table. The AfterCheck handler
 * keeps parent and child boxes consistent, and the check flag stops a parent change from spreading
 * back down.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SylaDex
{
    /// <summary>
    /// 用户权限界面
    /// </summary>
    public partial class FrmUserPower : Form
    {
        /// <summary>
        /// Set by setchild just before setparent runs. When setparent then changes a parent node,
        /// the nested AfterCheck for that parent skips setchild, so the parent's other children
        /// keep their boxes. Each handled AfterCheck clears the flag again at its end.
        /// </summary>
        private bool check = false;

        /// <summary>
        /// Counts the user-role rows added while the form is open; each new key ends in it.
        /// </summary>
        private int intNewUserRoleNumber = 0;

        /// <summary>
        /// 用户权限界面构造函数
        /// </summary>
        public FrmUserPower()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 用户权限界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmUserPower_Load(object sender, EventArgs e)
        {
            // The grid reports its first focused row as soon as LoadData fills the user rows, before
            // the user-role table and the tree are there; so that user's roles are shown once both
            // tables and the tree are loaded.
            LoadData();
            LoadTree();
            // The invalid handle passed as the previous row is negative, so the recording half of
            // the handler is skipped and only the focused user's roles are drawn. If the grid has
            // no rows, the handler returns and every box stays as the tree was built, unchecked.
            gridView1_FocusedRowChanged(gridView1, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(DevExpress.XtraGrid.GridControl.InvalidRowHandle, gridView1.FocusedRowHandle));
        }

        /// <summary>
        /// 加载数据并绑定到相关控件上
        /// </summary>
        private void LoadData()
        {
            #region sql服务实例化

            using (SylaDex.SysDataService.SysDataService clsdb = new SylaDex.SysDataService.SysDataService())
            {
                #region 用户列表显示

                //加载部门信息
                string sql = string.Format(@"SELECT TS_User.UserID, TS_User.UserCode, TS_Dept.DeptName AS DeptID, 
                                                              TS_User.UserName, TS_User.UserPosition, TS_User.UserGender, TS_User.UserTel, 
                                                              TS_User.UserMobileTel, TS_User.UserFax, TS_User.UserMail, TS_User.UserQQ, 
                                                              TS_User.UserAddress, TS_User.UserIsSysUser, TS_User.UserLogName, 
                                                              TS_User.UserLogPassword, TS_User.ApplicationName, TS_User.UserIDAdd, 
                                                              TS_User.UserAddDateAdd, TS_User.UserRemark
                                                        FROM TS_User LEFT OUTER JOIN
                                                              TS_Dept ON TS_User.DeptID = TS_Dept.DeptID
                                                        Where TS_User.UserIsSysUser ='1'");

                // Only users flagged as system users are listed. The department name is returned
                // under the column name DeptID, so the grid's department column shows a name
                // rather than an id.
                DataSet dsUser = clsdb.GetDataSet(sql, "TS_User");
                Zendatro.Tools.DataManager.ImpDataSet(dsUser.Tables[0], dS_TS_User1.TS_User);

                // Every user's role rows are loaded, not just one user's, so switching users reads
                // roles from this table in memory rather than from the server.
                sql = string.Format(@"select * from TS_UserRole");
                DataSet dsUserRole = clsdb.GetDataSet(sql, "TS_UserRole");
                Zendatro.Tools.DataManager.ImpDataSet(dsUserRole.Tables[0], dS_TS_UserRole1.TS_UserRole);

                #endregion
            }

            #endregion
        }
        
        /// <summary>
        /// 加载树
        /// </summary>
        private void LoadTree()
        {
            using (SylaDex.SysDataService.SysDataService clsdb = new SylaDex.SysDataService.SysDataService())
            {
                string sql = string.Format(@"select * from TS_Role");
                DataSet ds = clsdb.GetDataSet(sql, "TS_Role");
                Zendatro.Tools.DataManager.ImpDataSet(ds.Tables[0], dS_TS_Role1.TS_Role);

                // Clearing the top node's children first keeps a repeated call from adding each
                // role twice.
                tvUserPower.Nodes[0].Nodes.Clear();

                // Top-level nodes are the roles flagged both as root and as shown. Each node's
                // Name is its RoleID, which the key lookups below and every RoleID filter in this
                // form rely on.
                DataRow[] drwrole = dS_TS_Role1.TS_Role.Select("RoleIsRoot='True' and RoleIsShow='True'");
                if (drwrole.Length > 0)
                {
                    foreach (DataRow dr in drwrole)
                    {
                        tvUserPower.Nodes[0].Nodes.Add(dr["RoleID"].ToString(), dr["RoleApplicationName"].ToString());
                        tvUserPower.Nodes[0].Nodes[dr["RoleID"].ToString()].Tag = dr["RoleParentID"].ToString();
                        tvUserPower.Nodes[0].Nodes[dr["RoleID"].ToString()].ImageIndex = 1;
                        tvUserPower.Nodes[0].Nodes[dr["RoleID"].ToString()].SelectedImageIndex = 0;

                        // Children are the roles whose RoleParentID equals this root's RoleID,
                        // hidden ones included since RoleIsShow is not tested here. Their own
                        // children are never added, so the tree is at most two role levels deep.
                        DataRow[] drw = dS_TS_Role1.TS_Role.Select("RoleParentID='" + dr["RoleID"].ToString() + "'");
                        for (int i = 0; i < drw.Length; i++)
                        {
                            tvUserPower.Nodes[0].Nodes[dr["RoleID"].ToString()].Nodes.Add(drw[i]["RoleID"].ToString(), drw[i]["RoleApplicationName"].ToString());
                            tvUserPower.Nodes[0].Nodes[dr["RoleID"].ToString()].Nodes[drw[i]["RoleID"].ToString()].ImageIndex = 1;
                            tvUserPower.Nodes[0].Nodes[dr["RoleID"].ToString()].Nodes[drw[i]["RoleID"].ToString()].SelectedImageIndex = 0;
                        }
                    }

                    // Expanded only when at least one root role exists.
                    tvUserPower.Nodes[0].ExpandAll();
                }
            }
        }

        private void tvUserPower_AfterCheck_1(object sender, TreeViewEventArgs e)
        {
            // The top node stands for no role, so ticking it changes nothing else.
            if (e.Node.Name == "NodeRoot") { return; }
            // Example: ticking child B under parent P runs setchild(B), which has nothing to set,
            // then setparent(B) ticks P. P's own AfterCheck then sees check true and leaves P's
            // other children alone.
            if (!check)
            {
                setchild(e.Node);
            }
            setparent(e.Node);
            check = false;
        }

        private void setchild(TreeNode node)
        {
            // Each assignment raises AfterCheck for that child, which runs its own setchild and
            // setparent and clears check. Setting check afterwards makes it true for the setparent
            // call that follows in the caller.
            foreach (TreeNode tn in node.Nodes)
            {
                tn.Checked = node.Checked;
            }
            check = true;
        }

        private void setparent(TreeNode node)
        {
            // Root roles sit directly under the top node, so only a child role's box can change a
            // parent.
            if (node.Parent != null && node.Parent.Name != "NodeRoot")
            {
                //父控件状态
                bool parentCheck = false;
                //新添加节点子节点选中
                if (node.Checked)
                {
                    parentCheck = true;
                }
                else
                {
                    //判断父节点下子节点是否有选中状态
                    foreach (TreeNode subNode in node.Parent.Nodes)
                    {
                        if (subNode.Checked)
                        {
                            parentCheck = true;
                            // Another child is still checked, so the parent is left as it is.
                            return;
                        }
                    }
                }
                // Reached only when this node is checked or no child under the parent is checked.
                // The parent is therefore ticked along with its first checked child and unticked
                // along with its last one.
                node.Parent.Checked = parentCheck;
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            #region sql服务实例化

            using (SylaDex.SysDataService.SysDataService clsdb = new SylaDex.SysDataService.SysDataService())
            {
                #region 行索引判断

                // This runs before both steps, so when focus lands on no valid row, neither the
                // recording nor the redraw happens.
                if (e.FocusedRowHandle < 0 || gridView1.RowCount <= 0)    //行的索引从0开始，故删除到索引<0或<1时，不处理
                {
                    return;
                }

                #endregion

                #region 数据显示

                DataRow[] drwlookdetail;
                DataRow dr;

                // First step: the tree still shows the previous user's checks. Each node is
                // compared with that user's rows: a checked node without a row gets a new one, and
                // an unchecked node with a row has it deleted.
                foreach (TreeNode tn in tvUserPower.Nodes[0].Nodes)
                {
                    if (tn.Checked && e.PrevFocusedRowHandle >= 0)//如果选中前一个用户，则添加(上次选中列表中不存在的用户)
                    {
                        // Select leaves out rows already marked deleted, so a role unticked and
                        // ticked again for the same user gets a fresh row rather than the old one
                        // back.
                        drwlookdetail = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + tn.Name + "' and UserID='" + gridView1.GetRowCellValue(e.PrevFocusedRowHandle, colUserID).ToString() + "'");
                        if (drwlookdetail == null || drwlookdetail.Length <= 0)
                        {
                            dr = dS_TS_UserRole1.TS_UserRole.NewRow();
                            // The key is the GetID result followed by the number of rows added so
                            // far, which only grows, so keys made in one pass differ.
                            dr["UserRoleID"] = clsdb.GetID("UserRoleID", "TS_UserRole", "UR") + (intNewUserRoleNumber++).ToString();
                            dr["UserID"] = gridView1.GetRowCellValue(e.PrevFocusedRowHandle, colUserID).ToString();
                            dr["RoleID"] = tn.Name;
                            dS_TS_UserRole1.TS_UserRole.Rows.Add(dr);
                        }
                    }
                    else if (!tn.Checked && e.PrevFocusedRowHandle >= 0)  //如果选中前一个用户，则删除(上次选中列表中存在、此次未选中的用户)
                    {
                        drwlookdetail = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + tn.Name + "' and UserID='" + gridView1.GetRowCellValue(e.PrevFocusedRowHandle, colUserID).ToString() + "'");
                        // Only the first matching row is deleted. A row added since the last save
                        // is removed from the table outright by Delete, as it has no server copy.
                        if (drwlookdetail != null && drwlookdetail.Length > 0)
                        {
                            // Marked deleted, so the save deletes it on the server.
                            drwlookdetail[0].Delete();
                        }
                    }
                    // Child role nodes get the same treatment, so a child's row is kept or dropped
                    // by its own box, whatever its parent's box shows.
                    foreach (TreeNode subtn in tn.Nodes)
                    {
                        if (subtn.Checked && e.PrevFocusedRowHandle >= 0)//如果选中前一个用户，则添加(上次选中列表中不存在的用户)
                        {
                            drwlookdetail = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + subtn.Name + "' and UserID='" + gridView1.GetRowCellValue(e.PrevFocusedRowHandle, colUserID).ToString() + "'");
                            if (drwlookdetail == null || drwlookdetail.Length <= 0)
                            {
                                dr = dS_TS_UserRole1.TS_UserRole.NewRow();
                                dr["UserRoleID"] = clsdb.GetID("UserRoleID", "TS_UserRole", "UR") + (intNewUserRoleNumber++).ToString();
                                dr["UserID"] = gridView1.GetRowCellValue(e.PrevFocusedRowHandle, colUserID).ToString();
                                dr["RoleID"] = subtn.Name;
                                dS_TS_UserRole1.TS_UserRole.Rows.Add(dr);
                            }
                        }
                        else if (!subtn.Checked && e.PrevFocusedRowHandle >= 0)  //如果选中前一个用户，则删除(上次选中列表中存在、此次未选中的用户)
                        {
                            drwlookdetail = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + subtn.Name + "' and UserID='" + gridView1.GetRowCellValue(e.PrevFocusedRowHandle, colUserID).ToString() + "'");
                            if (drwlookdetail != null && drwlookdetail.Length > 0)
                            {
                                drwlookdetail[0].Delete();
                            }
                        }
                    }
                }


                // Then shows the newly focused user's roles. AfterCheck is not handled meanwhile,
                // so each node shows what the table holds, even a parent role held without its
                // child roles.
                string UserID = gridView1.GetRowCellValue(e.FocusedRowHandle, colUserID).ToString();
                tvUserPower.AfterCheck -= tvUserPower_AfterCheck_1;
                foreach (TreeNode tn in tvUserPower.Nodes[0].Nodes)
                {
                    
                    // A box is ticked when the table has a non-deleted row for this user and role,
                    // including rows added in memory and not yet saved.
                    DataRow[] drwlook = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + tn.Name + "' and UserID='" + UserID + "' ");
                    if (drwlook != null && drwlook.Length > 0)
                    {
                        tn.Checked = true;
                    }
                    else
                    {
                        tn.Checked = false;
                    }
                    foreach (TreeNode subtn in tn.Nodes)
                    {
                        drwlookdetail = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + subtn.Name + "' and UserID='" + UserID + "' ");
                        if (drwlookdetail != null && drwlookdetail.Length > 0)
                        {
                            subtn.Checked = true;
                        }
                        else
                        {
                            subtn.Checked = false;
                        }
                    }
                }
                // Rehooked only after every node is set, so the user's later clicks get the parent
                // and child handling again.
                tvUserPower.AfterCheck += tvUserPower_AfterCheck_1;

                #endregion
            }

            #endregion
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the UserRoleIDs removed below as a comma list of quoted literals for
                // one delete statement. Example: ids A1 and B'2 give 'A1','B''2', with the quote
                // doubled so it stays inside the literal.
                string delContent = string.Empty;      //删除列表

                #region sql服务实例化

                using (SylaDex.SysDataService.SysDataService clsdb = new SylaDex.SysDataService.SysDataService())
                {
                    #region 保存（用户角色）

                    DataRow[] drw;
                    DataRow dr;
                    // Only the focused user is synced here, since the tree shows only that user.
                    // Other users' checks were written to the table when focus left them.
                    foreach (TreeNode tn in tvUserPower.Nodes[0].Nodes)
                    {
                        if (tn.Checked && gridView1.FocusedRowHandle >= 0)//如果选中当前用户，则添加(列表中不存在的角色)
                        {
                            drw = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + tn.Name + "' and UserID='" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colUserID).ToString() + "'");
                            if (drw == null || drw.Length <= 0)
                            {
                                dr = dS_TS_UserRole1.TS_UserRole.NewRow();
                                dr["UserRoleID"] = clsdb.GetID("UserRoleID", "TS_UserRole", "UR") + (intNewUserRoleNumber++).ToString();
                                dr["UserID"] = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colUserID).ToString();
                                dr["RoleID"] = tn.Name;
                                dS_TS_UserRole1.TS_UserRole.Rows.Add(dr);
                            }
                        }
                        else if (!tn.Checked && gridView1.FocusedRowHandle >= 0)  //如果未选中，则删除(列表中存在、此次未选中的角色)
                        {
                            drw = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + tn.Name + "' and UserID='" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colUserID).ToString() + "'");
                            if (drw != null && drw.Length > 0)
                            {
                                if (string.IsNullOrEmpty(delContent))
                                {
                                    delContent = "'" + drw[0]["UserRoleID"].ToString().Replace("'", "''") + "'";
                                }
                                else
                                {
                                    delContent += ",'" + drw[0]["UserRoleID"].ToString().Replace("'", "''") + "'";
                                }
                                // Rows.Remove detaches the row instead of marking it deleted, so
                                // SaveDataSet cannot see it and the server row goes only through
                                // the delete statement. A row that exists only in memory also
                                // lands in the list, where the delete matches nothing.
                                dS_TS_UserRole1.TS_UserRole.Rows.Remove(drw[0]);
                            }
                        }
                        // Child role nodes are handled the same way, each by its own box.
                        foreach (TreeNode subtn in tn.Nodes)
                        {
                            if (subtn.Checked && gridView1.FocusedRowHandle >= 0)//如果选中当前用户，则添加(列表中不存在的角色)
                            {
                                drw = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + subtn.Name + "' and UserID='" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colUserID).ToString() + "'");
                                if (drw == null || drw.Length <= 0)
                                {
                                    dr = dS_TS_UserRole1.TS_UserRole.NewRow();
                                    dr["UserRoleID"] = clsdb.GetID("UserRoleID", "TS_UserRole", "UR") + (intNewUserRoleNumber++).ToString();
                                    dr["UserID"] = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colUserID).ToString();
                                    dr["RoleID"] = subtn.Name;
                                    dS_TS_UserRole1.TS_UserRole.Rows.Add(dr);
                                }
                            }
                            else if (!subtn.Checked && gridView1.FocusedRowHandle >= 0)  //如果未选中，则删除(列表中存在、此次未选中的角色)
                            {
                                drw = dS_TS_UserRole1.TS_UserRole.Select("RoleID='" + subtn.Name + "' and UserID='" + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colUserID).ToString() + "'");
                                if (drw != null && drw.Length > 0)
                                {
                                    if (string.IsNullOrEmpty(delContent))
                                    {
                                        delContent = "'" + drw[0]["UserRoleID"].ToString().Replace("'", "''") + "'";
                                    }
                                    else
                                    {
                                        delContent += ",'" + drw[0]["UserRoleID"].ToString().Replace("'", "''") + "'";
                                    }
                                    dS_TS_UserRole1.TS_UserRole.Rows.Remove(drw[0]);
                                }
                            }
                        }
                    }

                    // Skipped when nothing was unticked, so no statement with an empty IN list is
                    // run.
                    if (!string.IsNullOrEmpty(delContent))
                    {
                        string delSQL = string.Format("delete TS_UserRole where UserRoleID in ({0})", delContent);
                        clsdb.ExeSQL(delSQL);
                    }

                    clsdb.SaveDataSet(dS_TS_UserRole1);
                    // Accepting changes after the save turns added rows into unchanged ones and
                    // drops rows marked deleted, so a second save does not send them again.
                    dS_TS_UserRole1.AcceptChanges();
                    MessageBox.Show("保存成功！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    #endregion
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any failure, from GetID through the save, is shown with the exception's full
                // text. Changes already made to the in-memory table before it stay in place.
                MessageBox.Show(ex.ToString(), Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
