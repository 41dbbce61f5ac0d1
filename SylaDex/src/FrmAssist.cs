/*
 * Manages a list of materials and the categories they belong to. At load it reads a parent
 * dictionary row and its child rows into a typed dataset, and it reads every material into
 * `dsAssist`. The categories become child nodes in the tree. Selecting a node copies the matching
 * materials from `dsAssist` into `dS_TF_Assist1`, which feeds the grid. Toolbar buttons record a
 * mode in `strFlag`, and Save reads that mode together with the selected tab to choose an insert
 * or an update. Each change made to the grid's dataset is repeated on `dsAssist` (and on `dsDict`
 * for category renames), so later filtering shows current data without a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SylaDex.SysDataService;
using SylaDex.Class;
using Zendatro.Tools;


namespace SylaDex
{
    public partial class FrmAssist : Form
    {
        /// <summary>
        /// Raw result of the dictionary query in `FrmAssist_Load`. After load it is only written to
        /// when a category is renamed. The tree is rebuilt from `dS_TS_Dictionary1`, not from this.
        /// </summary>
        private DataSet dsDict = new DataSet();
        /// <summary>
        /// Full material list from `LoadData`. The grid's table holds only the subset for the
        /// selected tree node, so every add, update and delete is applied here as well. Otherwise,
        /// selecting a node again would restore stale or deleted rows.
        /// </summary>
        private DataSet dsAssist = new DataSet();
        /// <summary>
        /// Edit mode set by the toolbar: "AddType", "AddAssist", "UpdateType" or "UpdateAssist".
        /// Save compares it with the selected tab. Save does not clear it, so pressing Save again
        /// runs the same branch.
        /// </summary>
        private string strFlag = string.Empty;

        //初始化
        public FrmAssist()
        {
            InitializeComponent();
        }

        //退出
        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: the dictionary must be imported before `LoadTree` builds nodes from it,
        /// and `LoadData` must fill `dsAssist` before any tree selection filters it.
        /// </summary>
        private void FrmAssist_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService _sysDataService = new SysDataService.SysDataService())
            {
                //字典表信息
                string strWhere = string.Empty;
                // Fetches the category parent row (DictFlag '3', DictType '22') together with
                // every row whose DictParentID is that parent's DictID, i.e. the categories
                // themselves.
                strWhere = string.Format("select * from TS_Dictionary " +
                                        "where DictID=( SELECT DictID FROM TS_Dictionary where DictFlag='3' and DictType='22') " +
                                        "or  DictParentID=( SELECT DictID FROM TS_Dictionary where DictFlag='3' and DictType='22')");
                dsDict = _sysDataService.GetDataSet(strWhere, "TS_Dictionary");

                //字典数据
                DataManager.ImpDataSet(dsDict.Tables[0], dS_TS_Dictionary1.TS_Dictionary);
                // The parent row's name is blanked because `cmbAssistType` is bound to this whole
                // table, so the parent appears there as an empty choice. `dr[0]` requires the
                // parent row to exist; with no such row it throws.
                DataRow[] dr = dS_TS_Dictionary1.TS_Dictionary.Select("DictType='22'");
                dr[0]["DictName"] = "";
                // Marks the blanked name as unchanged, so it is not among the modified rows when
                // this dataset is later passed to `SaveDataSet`.
                dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();

                // Grades are the children of the DictType '21' parent. DictID is the value member,
                // but Save stores the combo's display text, not the ID.
                DataSet ds = _sysDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='3' and DictType='21')", "AssistGrade");
                cmbAssistGrade.DataSource = ds.Tables[0];
                cmbAssistGrade.DisplayMember = "DictName";
                cmbAssistGrade.ValueMember = "DictID";

                // Units are the children of the DictType '23' parent, bound the same way as the
                // grades.
                DataSet ds1 = _sysDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='3' and DictType='23')", "Unit");
                cmbUnit.DataSource = ds1.Tables[0];
                cmbUnit.DisplayMember = "DictName";
                cmbUnit.ValueMember = "DictID";
            }

            //加载树
            LoadTree();

            //加载数据
            LoadData();

            //只读
            ReadOnlyTrueAssist();
            // Both editors start locked; only the Add and Update toolbar buttons unlock them.
            ReadOnlyTrueType();
        }

        //加载树
        private void LoadTree()
        {
            // Only the children are cleared. The designer's "NodeRoot" node is kept, so repeated
            // calls after save or delete rebuild the tree without duplicating it.
            tvAssistType.Nodes[0].Nodes.Clear();

            //绑定树节点
            if (dS_TS_Dictionary1 != null && dS_TS_Dictionary1.TS_Dictionary.Rows.Count != 0)
            {
                foreach (DataRow dr in dS_TS_Dictionary1.TS_Dictionary.Rows)
                {
                    // Every row except the DictType '22' parent becomes a child node keyed by
                    // DictID. Categories created on this form are saved with an empty DictType, so
                    // they land here too.
                    if (dr["DictType"].ToString() != "22")
                    {
                        tvAssistType.Nodes[0].Nodes.Add(dr["DictID"].ToString(), dr["DictName"].ToString());
                        // The `Nodes[key]` indexer finds the node just added by its DictID key. If
                        // DictIDs repeated, it would return the first node with that key.
                        tvAssistType.Nodes[0].Nodes[dr["DictID"].ToString()].ImageIndex = 1;
                        tvAssistType.Nodes[0].Nodes[dr["DictID"].ToString()].SelectedImageIndex = 0;
                    }
                    else
                    {
                        // The parent's DictID is kept on the root node's Tag. Save uses it as
                        // DictParentID for new categories.
                        tvAssistType.Nodes[0].Tag = dr["DictID"].ToString();
                    }
                }
            }
            tvAssistType.Nodes[0].ExpandAll();

            // 设置cmbAssistType
            dS_TS_Dictionary1.TS_Dictionary.DefaultView.Sort = "DictID desc";
            // Binding a DataTable uses its DefaultView, so the combo lists the categories sorted
            // by DictID descending, including the parent row with its blank name.
            cmbAssistType.DataSource = dS_TS_Dictionary1.TS_Dictionary;
            cmbAssistType.DisplayMember = "DictName";
            cmbAssistType.ValueMember = "DictID";
        }

        //清空
        private void ClearAssist()
        {
            txtAssistCode.Text = "";
            txtAssistName.Text = "";
            txtAssistNorms.Text = "";
            txtAssistRemark.Text = "";
            // Numeric boxes are reset to "0" rather than emptied, because Save passes them
            // straight to `Convert.ToDecimal` and `Convert.ToInt32`.
            txtAssistInPrice.Text = "0";
            txtAssistMaxStock.Text = "0";
            txtAssistMinStock.Text = "0";
            txtAssistOutPrice.Text = "0";
            txtAssistAveragePrice.Text = "0";
            cmbAssistGrade.Text = "";
            cmbAssistType.Text = "";
            cmbUnit.Text = "";
        }

        private void ClearAssisType()
        {
            txtTypeCode.Text = "";
            txtTypeName.Text = "";
            txtTypeRemark.Text = "";
        }

        //只读（真）
        private void ReadOnlyTrueAssist()
        {
            txtAssistCode.ReadOnly = true;
            txtAssistName.ReadOnly = true;
            txtAssistNorms.ReadOnly = true;
            txtAssistRemark.ReadOnly = true;
            txtAssistInPrice.ReadOnly = true;
            txtAssistMaxStock.ReadOnly = true;
            txtAssistMinStock.ReadOnly = true;
            txtAssistOutPrice.ReadOnly = true;
            txtAssistAveragePrice.ReadOnly = true;
            cmbAssistType.Enabled = false;
            cmbAssistGrade.Enabled = false;
            cmbUnit.Enabled = false;
        }

        //只读（假）
        private void ReadOnlyFalseAssist()
        {
            // `txtAssistCode` stays read-only. The code is either generated by `GetID` or loaded
            // from the grid, and it is the key for the update and delete lookups.
            txtAssistName.ReadOnly = false;
            txtAssistNorms.ReadOnly = false;
            txtAssistRemark.ReadOnly = false;
            txtAssistInPrice.ReadOnly = false;
            txtAssistMaxStock.ReadOnly = false;
            txtAssistMinStock.ReadOnly = false;
            txtAssistOutPrice.ReadOnly = false;
            txtAssistAveragePrice.ReadOnly = false;
            cmbAssistType.Enabled = true;
            cmbAssistGrade.Enabled = true;
            cmbUnit.Enabled = true;
        }

        //只读（真）
        private void ReadOnlyTrueType()
        {
            txtTypeCode.ReadOnly = true;
            txtTypeName.ReadOnly = true;
            txtTypeRemark.ReadOnly = true;
        }

        //只读（假）
        private void ReadOnlyFalseType()
        {
            // `txtTypeCode` stays read-only for the same reason: it identifies the dictionary row
            // on update and delete.
            txtTypeName.ReadOnly = false;
            txtTypeRemark.ReadOnly = false;
        }

        //新增类别
        private void toolbtnAddType_Click(object sender, EventArgs e)
        {
            // Changing the tab raises `tabControlAssist_SelectedIndexChanged` first. The
            // `ReadOnlyFalseType` call below then decides the final editable state.
            this.tabControlAssist.SelectedTab = tabPageType;
            ClearAssisType();
            ReadOnlyFalseType();
            using (SysDataService.SysDataService _sysDataService = new SysDataService.SysDataService())
            {
                // Asks the service for the next DictCode in TS_Dictionary with the "FT" prefix
                // argument. On save, this code becomes both DictID and DictCode of the new row.
                txtTypeCode.Text = _sysDataService.GetID("DictCode", "TS_Dictionary", "FT");
            }
            txtTypeName.Focus();
            strFlag = "AddType";
        }

        //新增辅料
        private void toolbtnAddAssist_Click(object sender, EventArgs e)
        {
            this.tabControlAssist.SelectedTab = tabPageAssist;
            ClearAssist();
            ReadOnlyFalseAssist();
            using (SysDataService.SysDataService _sysDataService = new SysDataService.SysDataService())
            {
                // Asks for the next AssistCode with the "FL" prefix argument. Save writes the same
                // code into both AssistID and AssistCode.
                txtAssistCode.Text = _sysDataService.GetID("AssistCode", "TF_Assist", "FL");
            }
            txtAssistName.Focus();
            strFlag = "AddAssist";
        }

        //修改
        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // The target is chosen by the visible tab. An item must already be loaded, by a tree
            // selection for a category or by a grid double-click for a material, or there is
            // nothing to edit.
            if (this.tabControlAssist.SelectedTab == tabPageType)
            {
                if (txtTypeCode.Text.Trim() == "")
                {
                    MessageBox.Show("请选择要修改的类别，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ReadOnlyFalseType();
                txtTypeName.Focus();
                txtTypeName.SelectAll();
                strFlag = "UpdateType";
            }
            else
            {
                if (txtAssistCode.Text.Trim() == "")
                {
                    MessageBox.Show("请选择要修改的辅料信息，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ReadOnlyFalseAssist();
                this.txtAssistName.Focus();
                this.txtAssistName.SelectAll();
                strFlag = "UpdateAssist";
            }
        }

        //删除
        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                using (SysDataService.SysDataService _sysDataService = new SysDataService.SysDataService())
                {
                    // The category branch runs only on the category tab with a code present.
                    // Otherwise control falls to the material branch, which acts on whatever
                    // material is loaded in the material fields.
                    if (this.tabControlAssist.SelectedTab == this.tabPageType && this.txtTypeCode.Text != "")
                    {
                        // Returns silently for the root node, and when the code box does not match
                        // the selected node's row. For example, after pressing Add Category the
                        // box holds a freshly generated code that is not yet in the table, so
                        // nothing is deleted.
                        if (this.tvAssistType.SelectedNode.Name == "NodeRoot" || dS_TS_Dictionary1.TS_Dictionary.Select("DictID='" + this.tvAssistType.SelectedNode.Name + "' and DictCode='" + this.txtTypeCode.Text.Trim() + "'").Length == 0)
                        {
                            return;
                        }
                        // Deleting a category leaves its materials untouched; the prompt tells the
                        // user to delete those one by one.
                        if (MessageBox.Show("您确定要删除选中的类别信息吗？如果要删除辅料信息，请双击信息后点击删除！", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }

                        // The row is removed locally and then accepted, so the local table no
                        // longer carries it as a pending delete. The database row is removed by
                        // the explicit SQL statement that follows.
                        DataRow[] drSel = dS_TS_Dictionary1.TS_Dictionary.Select("DictID='" + this.tvAssistType.SelectedNode.Name + "'");
                        dS_TS_Dictionary1.TS_Dictionary.Rows.Remove(drSel[0]);
                        dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();

                        //delete
                        string strSql = string.Format("delete TS_Dictionary where DictID='{0}' ", this.tvAssistType.SelectedNode.Name.Replace("'", "''"));
                        _sysDataService.ExeSQL(strSql);
                        // Rebuilds the nodes from the updated table so the deleted category
                        // disappears from the tree and from `cmbAssistType`.
                        LoadTree();
                        ClearAssisType();
                    }
                    else
                    {
                        if (txtAssistCode.Text == "")
                        {
                            return;
                        }
                        if (MessageBox.Show("您确定要删除选中的辅料【" + txtAssistName.Text + "】信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        // Checks the database for the code. A code generated by Add Material but
                        // never saved is not found, and the exception is shown by the catch block
                        // instead of deleting anything.
                        string strSel = "select 1 from TF_Assist where AssistCode='" + txtAssistCode.Text.Trim().Replace("'", "''") + "'";
                        DataTable dtSel = _sysDataService.GetDataSet(strSel, "Table").Tables[0];
                        if (dtSel == null || dtSel.Rows.Count <= 0)
                        {
                            throw (new Exception("新增辅料时，不可删除辅料！"));
                        }
                        // Removes the row from both the grid's table and `dsAssist`. Each `Select`
                        // must find the row; if it is missing, indexing `[0]` throws and the catch
                        // block reports it.
                        DataRow[] drSel = dS_TF_Assist1.TF_Assist.Select("AssistCode='" + txtAssistCode.Text.Trim() + "'");
                        dS_TF_Assist1.TF_Assist.Rows.Remove(drSel[0]);
                        dS_TF_Assist1.TF_Assist.AcceptChanges();

                        DataRow[] dr = dsAssist.Tables[0].Select("AssistCode='" + txtAssistCode.Text.Trim() + "'");
                        dsAssist.Tables[0].Rows.Remove(dr[0]);
                        dsAssist.Tables[0].AcceptChanges();

                        // The database delete runs last, after both in-memory copies have been
                        // updated and accepted.
                        string strSql = string.Format("delete TF_Assist where AssistCode='{0}' ", txtAssistCode.Text.Trim().Replace("'", "''"));
                        _sysDataService.ExeSQL(strSql);
                        ClearAssist();
                    }                  
                }
            }           
            catch (Exception ex)
            {
                // Any failure here, including a service error, becomes a message box; nothing is
                // rethrown.
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //保存
        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try 
            {
                using (SysDataService.SysDataService _sysDataService = new SysDataService.SysDataService())
                {
                    if (tabControlAssist.SelectedTab == tabPageType) // 类别信息，就执行如下代码
                    {
                        if (this.txtTypeName.Text.Trim() == "")
                        {
                            MessageBox.Show("类别名称不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtTypeName.Focus();
                            return;
                        }
                        // `DataTable.Select` string comparisons ignore case unless `CaseSensitive`
                        // is set. So with an existing "Glue", a new name "glue" is rejected. The
                        // blanked parent row also takes part in this check.
                        if (this.strFlag == "AddType" && this.txtTypeCode.Text.Trim() != "")
                        {
                            DataRow[] drSel = dS_TS_Dictionary1.TS_Dictionary.Select("DictName='" + txtTypeName.Text.Trim() + "'");
                            if (drSel.Length > 0)
                            {
                                MessageBox.Show("该类别名称已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txtTypeName.Focus();
                                this.txtTypeName.SelectAll();
                                return;
                            }
                            // DictFlag "3" and an empty DictType make `LoadTree` treat the row as
                            // a child category, and DictParentID ties it to the parent through the
                            // root's Tag.
                            DataRow drNew = dS_TS_Dictionary1.TS_Dictionary.NewRow();
                            drNew["DictID"] = txtTypeCode.Text.Trim();
                            drNew["DictCode"] = txtTypeCode.Text.Trim();
                            drNew["DictName"] = txtTypeName.Text.Trim();
                            drNew["DictFlag"] = "3";
                            drNew["DictType"] = "";
                            drNew["DictParentID"] = tvAssistType.Nodes[0].Tag;
                            drNew["DictRemark"] = txtTypeRemark.Text.Trim();
                            dS_TS_Dictionary1.TS_Dictionary.Rows.Add(drNew);

                            // The table is accepted after saving so the new row is not sent as an
                            // insert again on the next save.
                            _sysDataService.SaveDataSet(dS_TS_Dictionary1);
                            dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();
                        }
                        if (this.strFlag == "UpdateType" && this.txtTypeCode.Text.Trim() != "")
                        {
                            DataRow[] drSel = dS_TS_Dictionary1.TS_Dictionary.Select("DictCode='" + txtTypeCode.Text.Trim() + "'");
                            if (drSel.Length > 0)
                            {
                                // Materials name their category by its text, so they take the new
                                // name too: those of the selected category shown in the grid, and
                                // the full list that the tree filters.
                                string strOldName = drSel[0]["DictName"].ToString().Replace("'", "''");
                                foreach (DataRow drAssist in dS_TF_Assist1.TF_Assist.Select("AssistType='" + strOldName + "'")) drAssist["AssistType"] = txtTypeName.Text.Trim();
                                foreach (DataRow drAssist in dsAssist.Tables[0].Select("AssistType='" + strOldName + "'")) drAssist["AssistType"] = txtTypeName.Text.Trim();
                                // `dsAssist` is only an in-memory copy, so it is accepted at once.
                                // The grid table's changes stay pending until
                                // `SaveDataSet(dS_TF_Assist1)` below writes them.
                                dsAssist.AcceptChanges();
                                // This runs only after `strOldName` was read. Renaming first would
                                // make the material lookups above search for the new name and
                                // match nothing.
                                drSel[0]["DictName"] = txtTypeName.Text.Trim();
                                drSel[0]["DictRemark"] = txtTypeRemark.Text.Trim();
                                _sysDataService.SaveDataSet(dS_TS_Dictionary1);
                                dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();
                                _sysDataService.SaveDataSet(dS_TF_Assist1);
                                dS_TF_Assist1.TF_Assist.AcceptChanges();
                            }

                            DataRow[] dr;
                            // Mirrors the rename into `dsDict` so the raw load result matches the
                            // typed table.
                            dr = dsDict.Tables[0].Select("DictCode='" + txtTypeCode.Text + "'");
                            if (dr.Length > 0)
                            {
                                dr[0]["DictName"] = txtTypeName.Text.Trim();
                                dr[0]["DictRemark"] = txtTypeRemark.Text.Trim();
                                dsDict.Tables[0].AcceptChanges();
                            }
                        }
                        // Rebuilds the tree so the renamed or newly added category appears, then
                        // locks the category fields again.
                        LoadTree();
                        ReadOnlyTrueType();
                    }
                    else // 否则，辅料信息
                    {
                        if (this.txtAssistName.Text.Trim() == "")
                        {
                            MessageBox.Show("辅料名称不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtAssistName.Focus();
                            return;
                        }

                        if (this.strFlag == "AddAssist" && this.txtAssistCode.Text.Trim() != "")
                        {
                            // The name check covers only the rows currently in the grid's table:
                            // the selected category's materials, or all of them when the root node
                            // is selected.
                            DataRow[] drSel = this.dS_TF_Assist1.TF_Assist.Select("AssistName='" + this.txtAssistName.Text.Trim() + "'");
                            if (drSel.Length > 0)
                            {
                                MessageBox.Show("该辅料名称已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.txtAssistName.Focus();
                                this.txtAssistName.SelectAll();
                                return;
                            }
                            DataRow drNew = this.dS_TF_Assist1.TF_Assist.NewRow();
                            drNew["AssistID"] = this.txtAssistCode.Text.Trim();
                            drNew["AssistCode"] = this.txtAssistCode.Text.Trim();
                            drNew["AssistName"] = this.txtAssistName.Text.Trim();
                            // The combos' display texts are stored, not their IDs. The tree later
                            // filters materials by matching AssistType against a node's text.
                            drNew["AssistType"] = this.cmbAssistType.Text;
                            drNew["AssistNorms"] = this.txtAssistNorms.Text.Trim();
                            drNew["AssistGrade"] = this.cmbAssistGrade.Text;
                            drNew["AssistUnit"] = this.cmbUnit.Text;
                            // The Leave handlers refill empty numeric boxes with "0", and the key
                            // filters limit what can be typed. Any value that still fails to
                            // convert throws and is shown by the catch block.
                            drNew["AssistAveragePrice"] = Convert.ToDecimal(this.txtAssistAveragePrice.Text.Trim());
                            drNew["AssistInPrice"] = Convert.ToDecimal(this.txtAssistInPrice.Text.Trim());
                            drNew["AssistOutPrice"] = Convert.ToDecimal(this.txtAssistOutPrice.Text.Trim());
                            drNew["AssistMaxStock"] = Convert.ToInt32(this.txtAssistMaxStock.Text.Trim());
                            drNew["AssistMinStock"] = Convert.ToInt32(this.txtAssistMinStock.Text.Trim());
                            drNew["AssistAddUser"] = ClsSys.strLoginUserID;
                            // The date is stored as a short date string in the current culture's
                            // format.
                            drNew["AssistAddDate"] = DateTime.Now.ToShortDateString();
                            drNew["AssistRemark"] = this.txtAssistRemark.Text.Trim();
                            dS_TF_Assist1.TF_Assist.Rows.Add(drNew);

                            _sysDataService.SaveDataSet(dS_TF_Assist1);
                            dS_TF_Assist1.TF_Assist.AcceptChanges();

                            // `ItemArray` is positional, so this copy depends on both tables
                            // having the same column order. The copy keeps the unfiltered list in
                            // step with the grid.
                            dsAssist.Tables[0].Rows.Add(drNew.ItemArray);
                            dsAssist.AcceptChanges();
                        }
                        if (this.strFlag == "UpdateAssist" && this.txtAssistCode.Text.Trim() != "")
                        {
                            // The row is found by its code, which stays read-only during editing.
                            DataRow[] drSel = this.dS_TF_Assist1.TF_Assist.Select("AssistCode='" + this.txtAssistCode.Text.Trim() + "'");
                            if (drSel.Length > 0)
                            {
                                drSel[0]["AssistName"] = this.txtAssistName.Text.Trim();
                                drSel[0]["AssistType"] = this.cmbAssistType.Text;
                                drSel[0]["AssistNorms"] = this.txtAssistNorms.Text.Trim();
                                drSel[0]["AssistGrade"] = this.cmbAssistGrade.Text;
                                drSel[0]["AssistUnit"] = this.cmbUnit.Text;
                                drSel[0]["AssistAveragePrice"] = Convert.ToDecimal(this.txtAssistAveragePrice.Text.Trim());
                                drSel[0]["AssistInPrice"] = Convert.ToDecimal(this.txtAssistInPrice.Text.Trim());
                                drSel[0]["AssistOutPrice"] = Convert.ToDecimal(this.txtAssistOutPrice.Text.Trim());
                                drSel[0]["AssistMaxStock"] = Convert.ToInt32(this.txtAssistMaxStock.Text.Trim());
                                drSel[0]["AssistMinStock"] = Convert.ToInt32(this.txtAssistMinStock.Text.Trim());
                                drSel[0]["AssistRemark"] = this.txtAssistRemark.Text.Trim();

                                _sysDataService.SaveDataSet(dS_TF_Assist1);
                                dS_TF_Assist1.TF_Assist.AcceptChanges();
                            }

                            DataRow[] dr;
                            // Applies the same edits to `dsAssist`, so selecting the category
                            // again shows the updated values.
                            dr = dsAssist.Tables[0].Select("AssistCode='" + txtAssistCode.Text + "'");
                            if (dr.Length > 0)
                            {
                                dr[0]["AssistName"] = txtAssistName.Text.Trim();
                                dr[0]["AssistType"] = cmbAssistType.Text;
                                dr[0]["AssistNorms"] = txtAssistNorms.Text.Trim();
                                dr[0]["AssistGrade"] = cmbAssistGrade.Text;
                                dr[0]["AssistUnit"] = cmbUnit.Text;
                                dr[0]["AssistAveragePrice"] = txtAssistAveragePrice.Text.Trim();
                                dr[0]["AssistInPrice"] = txtAssistInPrice.Text.Trim();
                                dr[0]["AssistOutPrice"] = txtAssistOutPrice.Text.Trim();
                                dr[0]["AssistMaxStock"] = txtAssistMaxStock.Text.Trim();
                                dr[0]["AssistMinStock"] = txtAssistMinStock.Text.Trim();
                                dr[0]["AssistRemark"] = txtAssistRemark.Text.Trim();

                                dsAssist.Tables[0].AcceptChanges();
                            }
                        }
                        this.ReadOnlyTrueAssist();
                    }
                    // Shown whenever no exception occurred, including when `strFlag` matched
                    // neither branch for the current tab.
                    MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //双击单条数据绑定分类
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // The grid allows multi-select, and only the first selected row is loaded. A negative
            // handle, such as the auto-filter row enabled in `LoadData`, is skipped by the check
            // below.
            tabControlAssist.SelectedTab = tabPageAssist;
            int[] intSel = gridView1.GetSelectedRows();
            // The fields are locked before they are filled, so the user must press Update to edit
            // the loaded material.
            ReadOnlyTrueAssist();
            if (intSel != null && intSel.Length > 0 && intSel[0] >= 0)
            {
                txtAssistCode.Text = gridView1.GetRowCellValue(intSel[0], colAssistCode).ToString().Trim();
                txtAssistName.Text = gridView1.GetRowCellValue(intSel[0], colAssistName).ToString().Trim();
                cmbAssistType.Text = gridView1.GetRowCellValue(intSel[0], colAssistType).ToString().Trim();
                cmbAssistGrade.Text = gridView1.GetRowCellValue(intSel[0], colAssistGrade).ToString().Trim();
                txtAssistNorms.Text = gridView1.GetRowCellValue(intSel[0], colAssistNorms).ToString().Trim();
                cmbUnit.Text = gridView1.GetRowCellValue(intSel[0], colAssistUnit).ToString().Trim();
                txtAssistAveragePrice.Text = gridView1.GetRowCellValue(intSel[0], colAssistAveragePrice).ToString().Trim();
                txtAssistMaxStock.Text = gridView1.GetRowCellValue(intSel[0], colAssistMaxStock).ToString().Trim();
                txtAssistMinStock.Text = gridView1.GetRowCellValue(intSel[0], colAssistMinStock).ToString().Trim();
                txtAssistInPrice.Text = gridView1.GetRowCellValue(intSel[0], colAssistInPrice).ToString().Trim();
                txtAssistOutPrice.Text = gridView1.GetRowCellValue(intSel[0], colAssistOutPrice).ToString().Trim();
                txtAssistRemark.Text = gridView1.GetRowCellValue(intSel[0], colAssistRemark).ToString().Trim();
            }
        }

        //单击树节点，显示相关数据
        private void tvAssistType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a category shows its tab. Selecting the root keeps the current tab.
            if (e.Node.Name != "NodeRoot")
            {
                this.tabControlAssist.SelectedTab = tabPageType;
            }
            ClearAssisType();
            ClearAssist();
            this.ReadOnlyTrueAssist();
            this.ReadOnlyTrueType();
            string strWhere = string.Empty;
            // "NodeRoot" is not a DictID, so selecting the root finds no row and leaves the
            // category fields empty.
            DataRow[] drTypeSel = dS_TS_Dictionary1.TS_Dictionary.Select("DictID='" + this.tvAssistType.SelectedNode.Name + "'");
            if (drTypeSel.Length > 0)
            {
                txtTypeCode.Text = drTypeSel[0]["DictCode"].ToString();
                txtTypeName.Text = drTypeSel[0]["DictName"].ToString();
                txtTypeRemark.Text = drTypeSel[0]["DictRemark"].ToString();
            }
            if (e.Node.Name == "NodeRoot")
            {
                // "1=1" matches every row, so the root node shows all materials.
                strWhere = "1=1";
            }
            else
            {
                // Materials are matched to a category by its name text, not by DictID.
                strWhere = "AssistType='" + this.tvAssistType.SelectedNode.Text + "'";
            }

            //显示是全部辅料，还是选中的辅料
            DataRow[] dr = dsAssist.Tables[0].Select(strWhere);
            // The grid's table is refilled from the full list. Accepting the copied rows stops
            // them from being treated as pending inserts by a later `SaveDataSet`.
            this.dS_TF_Assist1.TF_Assist.Clear();
            if (dr.Length > 0)
            {
                foreach (DataRow dr1 in dr)
                {
                    this.dS_TF_Assist1.TF_Assist.Rows.Add(dr1.ItemArray);
                }
                this.dS_TF_Assist1.TF_Assist.AcceptChanges();
            }
        }
       
        //加载数据 辅料
        private void LoadData()
        {
            string strSql = string.Format("select * from TF_Assist");

            using (SysDataService.SysDataService _sysDataService = new SysDataService.SysDataService())
            {
                // Replaces the full list with every TF_Assist row. The grid's table is then
                // cleared and refilled with all of them, so the grid starts unfiltered.
                dsAssist = _sysDataService.GetDataSet(strSql, "TF_Machine");

                dS_TF_Assist1.Clear();
                DataManager.ImpDataSet(dsAssist.Tables[0], dS_TF_Assist1.TF_Assist);
            }

            //单元格不可编辑
            gridView1.OptionsBehavior.Editable = false;

            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowFooter = true;
            // `Columns[1]` is `colAssistCode` in the designer's `AddRange` order. With 12 rows the
            // footer reads 共12条信息.
            gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }

        #region 单价事件处理

        //参考加权单价
        private void txtAssistAveragePrice_Leave(object sender, EventArgs e)
        {
            // Refilling an empty box with "0" on leave keeps `Convert.ToDecimal` in Save from
            // receiving an empty string. The other four Leave handlers do the same for their
            // boxes.
            if (txtAssistAveragePrice.Text == "")
            {
                txtAssistAveragePrice.Text = "0";
            }
        }

        //参考进价
        private void txtAssistInPrice_Leave(object sender, EventArgs e)
        {
            if (txtAssistInPrice.Text == "")
            {
                txtAssistInPrice.Text = "0";
            }
        }

        //参考售价
        private void txtAssistOutPrice_Leave(object sender, EventArgs e)
        {
            if (txtAssistOutPrice.Text == "")
            {
                txtAssistOutPrice.Text = "0";
            }
        }

        //库存上限
        private void txtAssistMaxStock_Leave(object sender, EventArgs e)
        {
            if (txtAssistMaxStock.Text == "")
            {
                txtAssistMaxStock.Text = "0";
            }
        }

        //库存下限
        private void txtAssistMinStock_Leave(object sender, EventArgs e)
        {
            if (txtAssistMinStock.Text == "")
            {
                txtAssistMinStock.Text = "0";
            }
        }

        //加权价
        private void txtAssistAveragePrice_KeyDown(object sender, KeyEventArgs e)//使输入框中的数据保留小数点后俩位的设置
        {
            // Limits typing to digits, Backspace and one decimal point with at most two decimals.
            // A period is refused in an empty box, and a second period is refused. For "3.14",
            // pressing 5 gives a substring ".14" of length 3, so the key is suppressed; Backspace
            // is always let through. The check reads the whole text, not the caret position.
            string str = Regex.IsMatch(e.KeyCode.ToString(), @"^OemPeriod|Decimal$") ? txtAssistAveragePrice.Text + "." : txtAssistAveragePrice.Text;
            e.SuppressKeyPress = (txtAssistAveragePrice.Text.Length == 0 && Regex.IsMatch(e.KeyCode.ToString(), @"^OemPeriod|Decimal$")) ||
                !(Regex.IsMatch(e.KeyCode.ToString(), @"^((D|NumPad)\d|(Back|OemPeriod|Decimal))$") &&
                (str.IndexOf(".") == str.LastIndexOf(".") || str.IndexOf(".") == -1) &&
                (e.KeyCode == Keys.Back ? 0 : str.IndexOf(".") == -1 ? 0 : str.Substring(str.IndexOf(".")).ToString().Length) != 3);
        }

        //参考进价
        private void txtAssistInPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Same rule as the weighted price box, applied to the reference purchase price.
            string str = Regex.IsMatch(e.KeyCode.ToString(), @"^OemPeriod|Decimal$") ? txtAssistInPrice.Text + "." : txtAssistInPrice.Text;
            e.SuppressKeyPress = (txtAssistInPrice.Text.Length == 0 && Regex.IsMatch(e.KeyCode.ToString(), @"^OemPeriod|Decimal$")) ||
                !(Regex.IsMatch(e.KeyCode.ToString(), @"^((D|NumPad)\d|(Back|OemPeriod|Decimal))$") &&
                (str.IndexOf(".") == str.LastIndexOf(".") || str.IndexOf(".") == -1) &&
                (e.KeyCode == Keys.Back ? 0 : str.IndexOf(".") == -1 ? 0 : str.Substring(str.IndexOf(".")).ToString().Length) != 3);
        }

        //参考售价
        private void txtAssistOutPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Same rule as the weighted price box, applied to the reference sale price.
            string str = Regex.IsMatch(e.KeyCode.ToString(), @"^OemPeriod|Decimal$") ? txtAssistOutPrice.Text + "." : txtAssistOutPrice.Text;
            e.SuppressKeyPress = (txtAssistOutPrice.Text.Length == 0 && Regex.IsMatch(e.KeyCode.ToString(), @"^OemPeriod|Decimal$")) ||
                !(Regex.IsMatch(e.KeyCode.ToString(), @"^((D|NumPad)\d|(Back|OemPeriod|Decimal))$") &&
                (str.IndexOf(".") == str.LastIndexOf(".") || str.IndexOf(".") == -1) &&
                (e.KeyCode == Keys.Back ? 0 : str.IndexOf(".") == -1 ? 0 : str.Substring(str.IndexOf(".")).ToString().Length) != 3);
        }
        
        //库存上下限只让录入数字
        private void txtAssistMaxStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters 48 to 57 are '0' to '9' and 8 is Backspace. Every other typed character
            // is dropped, so the stock limits hold non-negative whole numbers for
            // `Convert.ToInt32`.
            if ((e.KeyChar < (char)48 || e.KeyChar > (char)57) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        private void txtAssistMinStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the upper stock limit.
            if ((e.KeyChar < (char)48 || e.KeyChar > (char)57) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        #endregion

        //编辑状态
        private void tabControlAssist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting `SelectedTab` in the toolbar, tree and grid handlers raises this event only
            // when the tab actually changes. It runs before the rest of those handlers, so their
            // own read-only calls afterwards decide the final state.
            if (tabControlAssist.SelectedTab == tabPageAssist)
            {
                ReadOnlyFalseType();
            }
            else
            {
                ReadOnlyTrueAssist();
            }
        }
    }
}
