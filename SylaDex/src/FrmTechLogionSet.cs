/*
 * Keeps the handheld login users in dsGunUser and shows them in a read-only grid. One user at a
 * time is edited in the text boxes below the grid. Double-clicking a row copies it into the edit
 * fields and stores its GunLogionID in txtUserName.Tag; Update and Delete require that Tag. Save
 * uses strFlag to choose between adding a row and changing the row found by the Tag. Each save or
 * delete changes dsGunUser, writes it with SaveDataSet and then calls AcceptChanges, so the grid
 * shows the result without a reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 扫描枪登录设置: the handheld terminal login users (TS_GunLogionUser). The terminal's
    /// login screen looks a user up by name and password and then works at the process
    /// (TF_Technology) of GunLogionTechID; GunLogionMaster is the name shown as 扫描人 in the
    /// scan results. Users are listed, added, changed and deleted through SaveDataSet.
    /// </summary>
    public partial class FrmTechLogionSet : Form
    {
        public FrmTechLogionSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 全部扫描枪登录用户
        /// </summary>
        private DataSet dsGunUser = new DataSet();
        /// <summary>
        /// Add：新增；Update：修改；其他值保存时不做任何操作
        /// </summary>
        private string strFlag = string.Empty;

        private void FrmTechLogionSet_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The combo box's SelectedValue is the TechnologyID that SaveUser stores in
                // GunLogionTechID.
                DataSet dsTech = sds.GetDataSet("select TechnologyID, TechnologyName from TF_Technology order by TechnologyID", "TF_Technology");
                cmbTechnology.DataSource = dsTech.Tables[0];
                cmbTechnology.DisplayMember = "TechnologyName";
                cmbTechnology.ValueMember = "TechnologyID";
                // The grid shows the process name of GunLogionTechID through the same table.
                riluTechnology.DataSource = dsTech.Tables[0];
                riluTechnology.DisplayMember = "TechnologyName";
                riluTechnology.ValueMember = "TechnologyID";
            }
            // The grid is view-only; every change goes through the edit fields and buttons.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            LoadData();
            // The fields stay locked until Add, or until a double-click followed by Update.
            ReadOnlyTrue();
        }

        private void LoadData()
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                dsGunUser = sds.GetDataSet("select * from TS_GunLogionUser order by GunLogionUserName", "TS_GunLogionUser");
            }
            // The key must be set again after every load because the DataSet is replaced;
            // Rows.Find in SaveUser and DeleteUser depends on it.
            dsGunUser.Tables[0].PrimaryKey = new DataColumn[] { dsGunUser.Tables[0].Columns["GunLogionID"] };
            gridMain.DataSource = dsGunUser.Tables[0];
        }

        private void ClearUser()
        {
            // A null Tag means no user is selected, so Update and Delete refuse until a row is
            // double-clicked.
            txtUserName.Tag = null;
            txtUserName.Text = "";
            txtPwd.Text = "";
            txtMaster.Text = "";
            txtRemark.Text = "";
            // With no item selected, SelectedValue is null, which SaveUser rejects, so a new user
            // must pick a process.
            cmbTechnology.SelectedIndex = -1;
        }

        private void ReadOnlyTrue()
        {
            txtUserName.ReadOnly = true;
            txtPwd.ReadOnly = true;
            txtMaster.ReadOnly = true;
            txtRemark.ReadOnly = true;
            cmbTechnology.Enabled = false;
        }

        private void ReadOnlyFalse()
        {
            txtUserName.ReadOnly = false;
            txtPwd.ReadOnly = false;
            txtMaster.ReadOnly = false;
            txtRemark.ReadOnly = false;
            cmbTechnology.Enabled = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ClearUser();
            ReadOnlyFalse();
            txtUserName.Focus();
            strFlag = "Add";
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // The Tag is set only by a double-click or a successful save, so Update always edits
            // the user currently shown.
            if (txtUserName.Tag == null)
            {
                MessageBox.Show("请双击选择要修改的登录用户，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ReadOnlyFalse();
            txtUserName.Focus();
            strFlag = "Update";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveUser())
                {
                    MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                UserMessages.ShowErrorBox(ex.Message);
            }
        }

        /// <summary>
        /// 保存新增或修改的登录用户，成功时返回true。
        /// 扫描枪按用户名登录，所以用户名不可重复。
        /// </summary>
        private bool SaveUser()
        {
            // With no Add or Update in progress, Save does nothing and returns false, so no
            // message appears.
            if (strFlag != "Add" && strFlag != "Update") return false;
            if (txtUserName.Text.Trim() == "" || txtPwd.Text.Trim() == "")
            {
                MessageBox.Show("登录名和密码不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUserName.Focus();
                return false;
            }
            if (cmbTechnology.SelectedValue == null)
            {
                MessageBox.Show("请选择登录后所在的工艺流程！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            DataTable dt = dsGunUser.Tables[0];
            // For Add the ID is empty, so the name is checked against every row. For Update the
            // user's own row is excluded, so keeping the same name passes: editing "A" with ID x
            // matches only other rows named "A".
            string strID = strFlag == "Add" ? "" : txtUserName.Tag.ToString();
            // Single quotes are doubled so a name containing ' stays inside the filter literal;
            // the check covers only the rows loaded into dsGunUser.
            if (dt.Select("GunLogionUserName='" + txtUserName.Text.Trim().Replace("'", "''") + "' and GunLogionID<>'" + strID.Replace("'", "''") + "'").Length > 0)
            {
                MessageBox.Show("该登录名已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtUserName.Focus();
                txtUserName.SelectAll();
                return false;
            }
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                DataRow row;
                if (strFlag == "Add")
                {
                    row = dt.NewRow();
                    // The key is filled before Rows.Add because a primary-key column does not
                    // accept null.
                    row["GunLogionID"] = sds.GetID("GunLogionID", "TS_GunLogionUser", "SM");
                }
                else
                {
                    row = dt.Rows.Find(strID);
                    // If the selected user is no longer in the table, nothing is saved and false
                    // is returned without a message.
                    if (row == null) return false;
                }
                row["GunLogionUserName"] = txtUserName.Text.Trim();
                row["GunLogionPwd"] = txtPwd.Text.Trim();
                row["GunLogionMaster"] = txtMaster.Text.Trim();
                row["GunLogionTechID"] = cmbTechnology.SelectedValue.ToString();
                row["GunLogionReamrk1"] = txtRemark.Text.Trim();
                if (strFlag == "Add")
                {
                    // Only a new row is added; an updated row is already in the table and is
                    // changed in place.
                    dt.Rows.Add(row);
                }
                sds.SaveDataSet(dsGunUser);
                dsGunUser.AcceptChanges();
                // Storing the saved ID selects the user, so Update or Delete can act on a newly
                // added user at once.
                txtUserName.Tag = row["GunLogionID"].ToString();
            }
            // Clearing the flag ends edit mode; a second Save click then returns false at the
            // first check.
            strFlag = string.Empty;
            ReadOnlyTrue();
            return true;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (txtUserName.Tag == null)
            {
                MessageBox.Show("请双击选择要删除的登录用户！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("您确定要删除选中的登录用户吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            try
            {
                // The fields are cleared only after DeleteUser returns; if it throws, the user
                // stays shown and selected.
                DeleteUser(txtUserName.Tag.ToString());
                ClearUser();
                ReadOnlyTrue();
                strFlag = string.Empty;
            }
            catch (Exception ex)
            {
                UserMessages.ShowErrorBox(ex.Message);
            }
        }

        /// <summary>
        /// 删除登录用户：标记行删除后由SaveDataSet写回
        /// </summary>
        private void DeleteUser(string strID)
        {
            DataRow row = dsGunUser.Tables[0].Rows.Find(strID);
            // An ID not found in the table is ignored and nothing is saved.
            if (row == null) return;
            row.Delete();
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                sds.SaveDataSet(dsGunUser);
            }
            // AcceptChanges removes the deleted row from the table, and with it from the grid.
            dsGunUser.AcceptChanges();
        }

        /// <summary>
        /// 双击列表把登录用户放到编辑区
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;
            // A double-click cancels any Add or Update in progress: the flag is cleared and the
            // row's values overwrite unsaved edits.
            ReadOnlyTrue();
            strFlag = string.Empty;
            txtUserName.Tag = dr["GunLogionID"].ToString();
            txtUserName.Text = dr["GunLogionUserName"].ToString();
            txtPwd.Text = dr["GunLogionPwd"].ToString();
            txtMaster.Text = dr["GunLogionMaster"].ToString();
            txtRemark.Text = dr["GunLogionReamrk1"].ToString();
            // This selects the combo item whose TechnologyID matches the user's stored process.
            cmbTechnology.SelectedValue = dr["GunLogionTechID"].ToString();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
