/*
 * Manages process (technology) records and the machines assigned to them in one form. On load,
 * TF_Technology and TF_Machine rows are fetched through SysDataService into raw datasets
 * (dsTechnology, dsMachine) and imported into the typed datasets that the tree, the technology
 * combo box and the machine grid are bound to. Selecting a tree node fills the technology fields
 * and refills the grid's typed table from dsMachine, filtered by MachineTecID. The add and update
 * buttons set the shared strFlag ("AddTech", "AddMachine", "UpdateTech", "UpdateMachine") and
 * unlock fields; Save reads the selected tab and strFlag to pick what to write, so without one of
 * those clicks it writes nothing. Deletes remove the row in memory and then run a direct SQL
 * delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Zendatro.Tools;
using SylaDex.Class;
using SylaDex.SysDataService;

namespace SylaDex
{
    public partial class FrmTechnology : Form
    {
        /// <summary>
        /// Creates the form; all data loading waits for the Load event.
        /// </summary>
        public FrmTechnology()
        {
            // Builds the designer controls, including the tree's root node named "NodeRoot", which
            // LoadTree and the selection handler expect at Nodes[0].
            InitializeComponent();
        }

        #region 窗体加载
        /// <summary>
        /// Order matters: the technology table must be filled before LoadTree binds cmbTechnology
        /// to it, and the machine-state dictionary is bound before LoadData so the machine panel
        /// has both combo sources ready; both panels end read-only.
        /// </summary>
        private void FrmTechnology_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService sysData = new SysDataService.SysDataService())
            {
                string strSql = string.Empty;
                strSql = string.Format("SELECT * FROM TF_Technology");
                // The raw result is kept in dsTechnology because the update branch of Save later
                // mirrors edits into its Tables[0].
                dsTechnology = sysData.GetDataSet(strSql,"TF_Technology");
                // Imports the rows into the typed TF_Technology table that the tree and
                // cmbTechnology read from.
                DataManager.ImpDataSet(dsTechnology.Tables[0], dS_TF_Technology1.TF_Technology);
                #region 增加根节点

                // Adds a placeholder row whose ID equals the root node's Name, so selecting the
                // root finds a row and cmbTechnology gets an extra entry; LoadTree skips this row
                // when building child nodes.
                DataRow drNodeRoot = this.dS_TF_Technology1.TF_Technology.NewRow();
                drNodeRoot["TechnologyID"] = "NodeRoot";
                drNodeRoot["TechnologyName"] = "";
                this.dS_TF_Technology1.TF_Technology.Rows.Add(drNodeRoot);
                // Accepting here marks the placeholder as unchanged, so it is not among the
                // pending changes when SaveDataSet is later called on this dataset.
                this.dS_TF_Technology1.TF_Technology.AcceptChanges();
                #endregion
            }

            #region 加载树图
            LoadTree();
            #endregion

            #region 加载设备信息
            DataSet dsDictionary = new DataSet();
            using (SysDataService.SysDataService sysData = new SysDataService.SysDataService())
            {
                // Loads the children of one dictionary entry; the '=' comparison needs the
                // subquery to return at most one DictID.
                string strSql1 = string.Format("select * from TS_Dictionary where DictParentID=( SELECT DictID FROM TS_Dictionary where DictFlag='4' and DictType='21')");
                dsDictionary = sysData.ExeSelectSQL(strSql1);
            }
            // DictCode becomes the SelectedValue that Save writes to MachineStateS and that a grid
            // double-click matches back.
            cmbMachState.DataSource = dsDictionary.Tables[0];
            cmbMachState.DisplayMember = "DictName";
            cmbMachState.ValueMember = "DictCode";
            #endregion
            // Loads all machines into dsMachine and the grid, and sets up the grid's read-only
            // behaviour and footer.
            LoadData();
            // Both panels start locked until an add or update button is used.
            ReadOnlyTrueTech();
            ReadOnlyTrueMach();
        }
        #endregion

        #region 按钮操作
        
        //退出界面
        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //加载树图
        private void LoadTree()
        {            
            // Only the root's children are cleared; the root node itself stays, so Nodes[0] is
            // always valid here.
            tvTechnology.Nodes[0].Nodes.Clear();//清空树图信息
            #region 遍历节点数据
            if (this.dS_TF_Technology1 != null && this.dS_TF_Technology1.TF_Technology.Rows.Count != 0)
            {
                foreach (DataRow dr in dS_TF_Technology1.TF_Technology.Rows)
                {
                    // Skips the placeholder row added on load so it does not appear as a child
                    // node.
                    if (dr["TechnologyID"].ToString() != "NodeRoot")
                    {
                        // Nodes.Add(key, text) sets each node's Name to TechnologyID, which
                        // selection and delete use to look rows up; the next two lines fetch the
                        // node back by that key.
                        tvTechnology.Nodes[0].Nodes.Add(dr["TechnologyID"].ToString(), dr["TechnologyName"].ToString());
                        // Children show image 1 when unselected and image 0 when selected; the
                        // root uses image 2 from the designer.
                        tvTechnology.Nodes[0].Nodes[dr["TechnologyID"].ToString()].ImageIndex = 1;
                        tvTechnology.Nodes[0].Nodes[dr["TechnologyID"].ToString()].SelectedImageIndex = 0;
                    }
                }
            }
            #endregion

            tvTechnology.Nodes[0].ExpandAll();

            #region 加载设备对应的工艺节点
            // Rebinding on every LoadTree picks up added or removed technologies; the list
            // includes the placeholder row, so "NodeRoot" can be chosen as a machine's technology.
            cmbTechnology.DataSource = dS_TF_Technology1.TF_Technology;
            cmbTechnology.DisplayMember = "TechnologyName";
            cmbTechnology.ValueMember = "TechnologyID";
            #endregion
            #region 数据排序
            // Binding to a DataTable goes through its DefaultView, so this sort orders the combo
            // list by ID; the tree follows row order instead.
            dS_TF_Technology1.TF_Technology.DefaultView.Sort = "TechnologyID asc";
            #endregion
        }

        //新增工艺
        private void toolbtnAddTec_Click(object sender, EventArgs e)
        {
            // Switching the tab matters because Save chooses its branch from the selected tab.
            tabControlTech.SelectedTab = tabpageTech;
            ClearTech();
            // The code field is left read-only, so the generated code cannot be edited.
            ReadOnlyFalseTech();
            using (SysDataService.SysDataService sysData = new SysDataService.SysDataService())
            {
                // The generated value is used on save as both TechnologyID and TechnologyCode.
                txtTechCode.Text = sysData.GetID("TechnologyCode", "TF_Technology", "GY");               
            }
            txtTechName.Focus();
            // Save only inserts a technology while this flag is set.
            strFlag = "AddTech";
        }

        //新增设备
        private void toolbtnMachine_Click(object sender, EventArgs e)
        {
            // Selects the machine tab so Save takes the machine branch.
            tabControlTech.SelectedTab = tabPageMachine;
            ClearMachine();
            // The machine code field stays read-only; name, number, remark, both combos and the
            // checkbox are unlocked.
            ReadOnlyFalseMac();
            using (SysDataService.SysDataService sysData = new SysDataService.SysDataService())
            {
                // The generated value becomes both MachineID and MachineCode on save.
                txtMachCode.Text = sysData.GetID("MachineCode", "TF_Machine", "SB");
            }
            txtMachName.Focus();
            // Save only inserts a machine while this flag is set.
            strFlag = "AddMachine";
        }   

        #region 清空工艺信息
        /// <summary>
        /// Also unticks the system-entry box, which is what lets toolbtnUpdate allow editing after
        /// a new add.
        /// </summary>
        private void ClearTech()
        {
            txtTechCode.Text = "";
            txtTechName.Text = "";
            txtTechNumber.Text = "";
            txtTechRemark.Text = "";
            chkTechState.Checked = false;
        }
        #endregion

        #region 清空设备信息
        /// <summary>
        /// Combo boxes and the validity checkbox are not reset, so a new machine starts with the
        /// previous selections.
        /// </summary>
        private void ClearMachine()
        {
            txtMachCode.Text = "";
            txtMachName.Text = "";
            txtMachNumber.Text = "";
            txtMachRemark.Text = "";
        }
        #endregion

        #region 设置信息为只读状态--工艺
        /// <summary>
        /// chkTechState is disabled in the designer and never enabled here, so it only displays the
        /// stored flag.
        /// </summary>
        private void ReadOnlyTrueTech()
        {
            txtTechCode.ReadOnly = true;
            txtTechName.ReadOnly = true;
            txtTechNumber.ReadOnly = true;
            txtTechRemark.ReadOnly = true;
        }
        #endregion

        #region 设置信息为编辑状态--工艺
        /// <summary>
        /// The code field is left out on purpose so the ID used for lookups cannot change.
        /// </summary>
        private void ReadOnlyFalseTech()
        {
            txtTechName.ReadOnly = false;
            txtTechNumber.ReadOnly = false;
            txtTechRemark.ReadOnly = false;
        }
        #endregion

        #region 设置信息为只读状态--设备
        /// <summary>
        /// Unlike the technology panel, the machine panel disables its combos and checkbox too.
        /// </summary>
        private void ReadOnlyTrueMach()
        {
            txtMachCode.ReadOnly = true;
            txtMachName.ReadOnly = true;
            txtMachNumber.ReadOnly = true;
            txtMachRemark.ReadOnly = true;
            cmbTechnology.Enabled = false;
            cmbMachState.Enabled = false;
            chkMackState.Enabled = false;
        }
        #endregion

        #region 设置信息为编辑状态--设备
        private void ReadOnlyFalseMac()
        {
            txtMachName.ReadOnly = false;
            txtMachNumber.ReadOnly = false;
            txtMachRemark.ReadOnly = false;
            cmbTechnology.Enabled = true;
            cmbMachState.Enabled = true;
            chkMackState.Enabled = true;
        }
        #endregion

        //保存信息
        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            // Any exception, including one from SaveDataSet, is shown in full in a message box
            // instead of closing the form.
            try
            {
                using (SysDataService.SysDataService sysData = new SysDataService.SysDataService())
                {
                    #region 工艺信息
                    // The tab, not strFlag, picks the branch; if the tab is switched after
                    // clicking add or update, the flag no longer matches any branch there and
                    // nothing is written.
                    if (tabControlTech.SelectedTab == tabpageTech)//工艺
                    {
                        if (txtTechName.Text.Trim() == "")
                        {
                            MessageBox.Show("工艺名称不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtTechName.Focus();
                            return;
                        }
                        #region 保存增加工艺信息
                        // Needs both the add flag and a generated code; an empty code from GetID
                        // skips the insert.
                        if (strFlag == "AddTech" && txtTechCode.Text.Trim() != "")
                        {
                            //验证数据是否已经存在
                            DataRow[] drAddTec = this.dS_TF_Technology1.TF_Technology.Select("TechnologyName='" + txtTechName.Text.Trim() + "'");
                            // The duplicate check runs against the typed table, which holds every
                            // technology plus the placeholder row.
                            if (drAddTec.Length > 0)
                            {
                                MessageBox.Show("该工艺名称已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtTechName.Focus();
                                txtTechName.SelectAll();
                                return;
                            }
                            DataRow dr;
                            dr = this.dS_TF_Technology1.TF_Technology.NewRow();
                            // ID and code get the same value, so the tree (by TechnologyID) and
                            // the update branch (by TechnologyCode) find the same row.
                            dr["TechnologyID"] = txtTechCode.Text.Trim();
                            dr["TechnologyCode"] = txtTechCode.Text.Trim();
                            dr["TechnologyName"] = txtTechName.Text.Trim();
                            dr["TechnologyNumber"] = txtTechNumber.Text.Trim();
                            dr["TechnologyAddUser"] = ClsSys.strLoginUserID;
                            // The date is stored as a short-date string in the current culture's
                            // format.
                            dr["TechnologyAddDate"] = DateTime.Now.ToShortDateString();
                            dr["TechnologyRemark"] = txtTechRemark.Text.Trim();
                            this.dS_TF_Technology1.TF_Technology.Rows.Add(dr);
                            // The whole typed dataset is passed; accepting afterwards clears the
                            // row's Added state so a later save does not send it again.
                            sysData.SaveDataSet(dS_TF_Technology1);
                            this.dS_TF_Technology1.TF_Technology.AcceptChanges();
                        }
                        // A separate if rather than else; only one flag can be set at a time, so
                        // at most one branch runs.
                        if (strFlag == "UpdateTech" && txtTechCode.Text.Trim() != "")
                        {
                            //更新数据
                            DataRow[] drUpdateTec = dS_TF_Technology1.TF_Technology.Select("TechnologyCode='" + txtTechCode.Text.Trim() + "'");
                            // Edits the typed row in place, then saves and accepts, as in the add
                            // branch.
                            if (drUpdateTec.Length > 0)
                            {
                                drUpdateTec[0]["TechnologyName"] = txtTechName.Text.Trim();
                                drUpdateTec[0]["TechnologyNumber"] = txtTechNumber.Text.Trim();
                                drUpdateTec[0]["TechnologyRemark"] = txtTechRemark.Text.Trim();
                                sysData.SaveDataSet(dS_TF_Technology1);
                                this.dS_TF_Technology1.TF_Technology.AcceptChanges();
                            }
                            // Mirrors the edit into the raw dsTechnology copy, which is never
                            // saved itself, only kept in step.
                            DataRow[] drUpdatePre = dsTechnology.Tables[0].Select("TechnologyCode='" + txtTechCode.Text + "'");
                            if (drUpdatePre.Length > 0)
                            {
                                drUpdatePre[0]["TechnologyName"] = txtTechName.Text.Trim();
                                drUpdatePre[0]["TechnologyNumber"] = txtTechNumber.Text.Trim();
                                if (chkTechState.Checked)
                                    drUpdatePre[0]["TechnologyState"] = true;
                                else
                                    drUpdatePre[0]["TechnologyState"] = false;
                                drUpdatePre[0]["TechnologyRemark"] = txtTechRemark.Text.Trim();
                                dsTechnology.Tables[0].AcceptChanges();
                            }
                        }
                        #endregion
                       
                        // Rebuilds the tree and the technology combo so a new or renamed
                        // technology shows up.
                        LoadTree();
                        ReadOnlyTrueTech();
                    }
                    #endregion

                    #region 设备信息
                    else//设备
                    {
                        if (txtMachName.Text.Trim() == "")
                        {
                            MessageBox.Show("设备名称不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtMachName.Focus();
                            return;
                        }
                        #region 保存增加设备
                        // Needs the machine add flag and a generated code.
                        if (strFlag == "AddMachine" && txtMachCode.Text.Trim() != "")
                        {
                            // The typed machine table holds only the rows the last tree selection
                            // loaded, so this duplicate check covers just the machines currently
                            // shown.
                            DataRow[] drAddMachine = this.dS_TF_Machine1.TF_Machine.Select("MachineName='" + txtMachName.Text.Trim() + "'");
                            if (drAddMachine.Length > 0)
                            {
                                MessageBox.Show("该设备名称已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtMachName.Focus();
                                txtMachName.SelectAll();
                                return;
                            }
                            DataRow dr;
                            dr = this.dS_TF_Machine1.TF_Machine.NewRow();
                            dr["MachineID"] = txtMachCode.Text.Trim();
                            dr["MachineCode"] = txtMachCode.Text.Trim();
                            dr["MachineName"] = txtMachName.Text.Trim();
                            dr["MachineNumber"] = txtMachNumber.Text.Trim();
                            // This is the TechnologyID from cmbTechnology, which can be "NodeRoot"
                            // if the placeholder entry is chosen.
                            dr["MachineTecID"] = cmbTechnology.SelectedValue;
                            // Stores the dictionary DictCode chosen in cmbMachState.
                            dr["MachineStateS"] = cmbMachState.SelectedValue;
                            if (chkMackState.Checked)
                            {
                                dr["MachineState"] = true;
                            }
                            else
                            {
                                dr["MachineState"] = false;
                            }
                            dr["MachineAddUser"] = ClsSys.strLoginUserID;
                            dr["MachineAddDate"] = DateTime.Now.ToShortDateString();
                            dr["MachineRemark"] = txtMachRemark.Text.Trim();

                            // Rows.Add(object[]) creates a new row from the values, leaving dr
                            // detached so its ItemArray can be reused below for the dsMachine
                            // copy; this relies on both tables having the same column order.
                            this.dS_TF_Machine1.TF_Machine.Rows.Add(dr.ItemArray);
                            sysData.SaveDataSet(dS_TF_Machine1);
                            // After acceptance the values are also appended to dsMachine, so the
                            // new machine appears when the tree filter is next applied.
                            this.dS_TF_Machine1.TF_Machine.AcceptChanges();
                            //添加到预加载中
                            dsMachine.Tables[0].Rows.Add(dr.ItemArray);
                            dsMachine.AcceptChanges();
                        }
                        if (strFlag == "UpdateMachine" && txtMachCode.Text.Trim() != "")
                        {
                            //更新
                            DataRow[] drUpdateMachine = this.dS_TF_Machine1.TF_Machine.Select("MachineCode='" + txtMachCode.Text.Trim() + "'");
                            // Looks the machine up by code in the typed table, so it must be among
                            // the rows currently loaded in the grid.
                            if (drUpdateMachine.Length > 0)
                            {
                               
                                drUpdateMachine[0]["MachineName"] = txtMachName.Text.Trim();
                                drUpdateMachine[0]["MachineNumber"] = txtMachNumber.Text.Trim();
                                drUpdateMachine[0]["MachineStateS"] = cmbMachState.SelectedValue;
                                drUpdateMachine[0]["MachineTecID"] = cmbTechnology.SelectedValue;
                                if (chkMackState.Checked)
                                    drUpdateMachine[0]["MachineState"] = true;
                                else
                                    drUpdateMachine[0]["MachineState"] = false;
                                drUpdateMachine[0]["MachineRemark"] = txtMachRemark.Text.Trim();
                                // Saves and accepts the typed dataset, then the same edit is
                                // copied into dsMachine so later tree filters return the updated
                                // values.
                                sysData.SaveDataSet(dS_TF_Machine1);
                                this.dS_TF_Machine1.TF_Machine.AcceptChanges();
                            }
                            DataRow[] drUpdatemach = dsMachine.Tables[0].Select("MachineCode='" + txtMachCode.Text + "'");
                            if (drUpdateMachine.Length > 0)
                            {                             
                                drUpdatemach[0]["MachineName"] = txtMachName.Text.Trim();
                                drUpdatemach[0]["MachineNumber"] = txtMachNumber.Text.Trim();
                                drUpdatemach[0]["MachineStateS"] = cmbMachState.SelectedValue;
                                drUpdatemach[0]["MachineTecID"] = cmbTechnology.SelectedValue;
                                if(chkMackState.Checked)
                                    drUpdatemach[0]["MachineState"] = true;
                                else
                                    drUpdatemach[0]["MachineState"] = false;
                                drUpdatemach[0]["MachineRemark"] = txtMachRemark.Text.Trim();
                                dsMachine.Tables[0].AcceptChanges();
                            }

                        }
                        #endregion                                              
                        // Relocks the machine panel; strFlag keeps its value.
                        ReadOnlyTrueMach();
                    }
                    #endregion
                    // Shown after either branch, including when no flag matched and nothing was
                    // written.
                    MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //树图选择事件
        private void tvTechnology_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any node selection switches to the technology tab and wipes and locks both panels.
            tabControlTech.SelectedTab = tabpageTech;
            ClearTech();
            ClearMachine();
            ReadOnlyTrueTech();
            ReadOnlyTrueMach();

            #region 加载工艺信息
            string strTechIdTemp = string.Empty;
           
            // The node's Name is the TechnologyID, or "NodeRoot" for the root, which matches the
            // placeholder row.
            DataRow[] drTechtemp = this.dS_TF_Technology1.TF_Technology.Select("TechnologyID='" + tvTechnology.SelectedNode.Name + "'");
            if (drTechtemp.Length > 0)
            {
                txtTechCode.Text = drTechtemp[0]["TechnologyCode"].ToString();
                txtTechName.Text = drTechtemp[0]["TechnologyName"].ToString();
                txtTechNumber.Text = drTechtemp[0]["TechnologyNumber"].ToString();
                // A bool column converts to "True" or "False"; a DBNull converts to an empty
                // string and leaves the box unticked.
                if (drTechtemp[0]["TechnologyState"].ToString() == "True")
                {
                    chkTechState.Checked = true;
                }
                else
                {
                    chkTechState.Checked = false;                
                }
                txtTechRemark.Text = drTechtemp[0]["TechnologyRemark"].ToString();
            }
            #endregion
            #region 加载设备信息
            // "1=1" is a filter that DataTable.Select treats as true for every row, so the root
            // lists all machines.
            if (e.Node.Name == "NodeRoot")
            {
                strTechIdTemp="1=1";
            }
            else
            {
                strTechIdTemp = "MachineTecID='" + tvTechnology.SelectedNode.Name + "'";
            }
            // Filters the full raw list in dsMachine; the typed table cannot be used because it
            // holds only the previous subset.
            DataRow[] dr = dsMachine.Tables[0].Select(strTechIdTemp);
            // Clearing the table that bindingSourceMachine points to empties the grid before the
            // matching rows are copied in.
            this.dS_TF_Machine1.TF_Machine.Clear();
            if (dr.Length > 0)
            {
                foreach (DataRow drMac in dr)
                {
                    this.dS_TF_Machine1.TF_Machine.Rows.Add(drMac.ItemArray);
                }
                // Accepting marks the copied rows as unchanged, so a later SaveDataSet does not
                // send them as new inserts.
                this.dS_TF_Machine1.TF_Machine.AcceptChanges();
            }   
            #endregion
        }

        //加载数据
        private void LoadData()
        {
            string strSql = string.Format("select * from TF_Machine");
            using (SysDataService.SysDataService sysData = new SysDataService.SysDataService())
            {
                // dsMachine holds the full machine list and is the source for every tree filter
                // from here on.
                dsMachine = sysData.GetDataSet(strSql,"TF_Machine");
                //导入数据
                this.dS_TF_Machine1.Clear();
                // Imports the machine rows into the typed table the grid is bound to through
                // bindingSourceMachine.
                DataManager.ImpDataSet(dsMachine.Tables[0], dS_TF_Machine1.TF_Machine);
            }

            //禁止编辑表格
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // The footer must be shown for the count summary configured below to appear.
            this.gridView1.OptionsView.ShowFooter = true;
            //统计信息
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";            
            this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            // Columns[1] is colMachineCode1 in the order set by the designer; the Count summary
            // shows the row count, so 12 listed machines display "共12条信息".
            this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }

        //修改信息
        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // As in Save, the current tab decides which record is edited.
            if (tabControlTech.SelectedTab == tabpageTech)//工艺
            {
                // An empty code means no technology is loaded, because selection and delete clear
                // the fields.
                if (this.txtTechCode.Text.Trim() == "")
                {
                    MessageBox.Show("请选择要修改的工艺，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (chkTechState.Checked)
                {
                    // A ticked system-entry box blocks editing; the machine branch has no such
                    // check.
                    MessageBox.Show("该工艺信息是系统条目，不可以修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    ReadOnlyFalseTech();
                    txtTechName.Focus();
                    txtTechName.SelectAll();
                    // Save's update branch runs only while this flag is set.
                    strFlag = "UpdateTech";
                }
            }
            else//设备
            {
                if (this.txtMachCode.Text.Trim() == "")
                {
                    MessageBox.Show("请选择要修改的设备信息，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    ReadOnlyFalseMac();
                    txtMachName.Focus();
                    txtMachName.SelectAll();
                    // Save's machine update branch runs only while this flag is set.
                    strFlag = "UpdateMachine";
                }
            }
        }

        //删除信息
        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                using (SysDataService.SysDataService sysData = new SysDataService.SysDataService())
                {
                    #region 删除工艺信息
                    // The tab decides whether a technology or a machine is deleted.
                    if (tabControlTech.SelectedTab == tabpageTech)//工艺
                    {
                        // The root node stands for all technologies and cannot be deleted.
                        if (tvTechnology.SelectedNode.Name == "NodeRoot") return;
                        if (MessageBox.Show("您确定要删除选中的工艺信息吗？如果删除设备信息，请双击列表中的信息后点击删除！", ClsSys.strMessage,
                                MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        // The system-entry check comes after the confirmation, so the user
                        // confirms first and is then refused.
                        if (chkTechState.Checked)
                        {
                            MessageBox.Show("该工艺信息是系统条目，不可以删除！", ClsSys.strMessage);
                            return;
                        }
                        DataRow[] remDr = this.dS_TF_Technology1.TF_Technology.Select("TechnologyID='" + tvTechnology.SelectedNode.Name + "'");
                        this.dS_TF_Technology1.TF_Technology.Rows.Remove(remDr[0]);
                        // Accepting right after Remove keeps the deletion out of any later
                        // SaveDataSet; the database row is removed by the explicit SQL below, and
                        // machines assigned to this technology are not touched.
                        this.dS_TF_Technology1.TF_Technology.AcceptChanges();
                        //删除数据库中记录
                        string strDel = string.Format("delete TF_Technology where TechnologyID='{0}' ", tvTechnology.SelectedNode.Name.Replace("'", "''"));
                        // Single quotes in the ID are doubled before it is placed in the
                        // statement.
                        sysData.ExeSQL(strDel);
                        // Rebuilds the tree and combo without the deleted technology.
                        LoadTree();
                    }
                    #endregion
                    #region 删除设备信息
                    else//设备
                    {
                        if (MessageBox.Show("您确定要删除选中的设备信息吗？", ClsSys.strMessage,
                                MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        // The machine is identified by the code field, which a grid double-click
                        // fills.
                        DataRow[] remDrm = this.dS_TF_Machine1.TF_Machine.Select("MachineCode='" + txtMachCode.Text.Trim() + "'");
                        this.dS_TF_Machine1.TF_Machine.Rows.Remove(remDrm[0]);
                        this.dS_TF_Machine1.TF_Machine.AcceptChanges();
                        DataRow[] remmach = dsMachine.Tables[0].Select("MachineCode='" + txtMachCode.Text.Trim() + "'");
                        dsMachine.Tables[0].Rows.Remove(remmach[0]);
                        // Removing it from dsMachine as well keeps later tree filters from
                        // bringing the machine back.
                        dsMachine.Tables[0].AcceptChanges();
                        //删除数据库中记录
                        string strDel = string.Format("delete TF_Machine where MachineCode='{0}' ",txtMachCode.Text.Trim().Replace("'", "''") );
                        // Quotes in the code are doubled before the delete runs against the
                        // database.
                        sysData.ExeSQL(strDel);                        
                    }
                    #endregion
                    // Clearing the code fields makes toolbtnUpdate refuse to edit until another
                    // record is loaded.
                    ClearTech();
                    ClearMachine();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        //双击设备信息
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // Switches to the machine tab so Update, Delete and Save act on the machine shown.
            tabControlTech.SelectedTab = tabPageMachine;
            // Multi-select is on, so only the first selected row handle is used; a negative handle
            // is not a data row and is skipped.
            int[] intRowLength = this.gridView1.GetSelectedRows();
            if (intRowLength != null && intRowLength.Length > 0 && intRowLength[0] >= 0)
            {
                txtMachCode.Text = this.gridView1.GetRowCellValue(intRowLength[0], colMachineCode1).ToString().Trim();
                txtMachName.Text = this.gridView1.GetRowCellValue(intRowLength[0], colMachineName1).ToString().Trim();
                txtMachNumber.Text = this.gridView1.GetRowCellValue(intRowLength[0], colMachineNumber1).ToString().Trim();
                txtMachRemark.Text = this.gridView1.GetRowCellValue(intRowLength[0], colMachineRemark1).ToString().Trim();
                // The stored DictCode and TechnologyID are matched against the combos' ValueMember
                // to select the entries.
                cmbMachState.SelectedValue = this.gridView1.GetRowCellValue(intRowLength[0], colMachineStateS).ToString().Trim();
                cmbTechnology.SelectedValue = this.gridView1.GetRowCellValue(intRowLength[0], colMachineTecID1).ToString().Trim();
                // MachineState is a bool, so its text is "True" when the system flag is set.
                string strIsSys = this.gridView1.GetRowCellValue(intRowLength[0], colMachineState1).ToString().Trim();
                if (strIsSys == "True") chkMackState.Checked = true; else chkMackState.Checked = false;
            }
        }
        #endregion

    }
}
