/*
 * Edits the entries of one dictionary category at a time. dsDict holds every TS_Dictionary row and
 * is the only data set passed to SaveDataSet. The tree lists category rows keyed by DictID, and
 * ShowType copies the selected category's entries into the typed dS_TS_Dictionary1 table that the
 * grid shows. Grid rows are mapped back to dsDict rows through the hidden DictID column. strFlag
 * drives the edit cycle: Add or Update unlock the text boxes, Save writes dsDict and returns to
 * browsing, and selecting another category cancels the edit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// 系统字典（TS_Dictionary）。每个类别是一行 DictParentID='0' 的父行（各画面按 DictFlag、DictType
    /// 找到它），其下的条目以 DictParentID 指向它。左边的树列出类别，右边列出、增加、修改、删除条目；
    /// 类别本身由画面固定使用，这里不增删。
    /// </summary>
    public partial class FrmSysDictionary : Form
    {
        public FrmSysDictionary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 全部字典行，保存时写回 TS_Dictionary
        /// </summary>
        DataSet dsDict = new DataSet();
        /// <summary>
        /// Add / Update，空为浏览
        /// </summary>
        private string strFlag = string.Empty;

        private void FrmSysDictionary_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // Every row, categories and entries alike, is loaded once, and later saves write
                // this same set back.
                dsDict = sds.GetDataSet("select * from TS_Dictionary", "TS_Dictionary");
            }
            tvDict.Nodes[0].Nodes.Clear();
            // Categories are sorted by DictFlag, then DictType. Nodes.Add(key, text) sets each
            // node's Name to the DictID, which TypeRow reads back.
            foreach (DataRow dr in dsDict.Tables[0].Select("DictParentID='0'", "DictFlag, DictType"))
            {
                tvDict.Nodes[0].Nodes.Add(dr["DictID"].ToString(), dr["DictName"].ToString());
            }
            tvDict.Nodes[0].ExpandAll();
            // The text boxes start locked and are unlocked only through Add or Update.
            ReadonlyTrue();

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// 树上选中的类别行，未选中类别时为 null
        /// </summary>
        private DataRow TypeRow()
        {
            // The root node is the fixed designer node named NodeRoot, not a category, so
            // selecting it, or nothing, means no category.
            if (tvDict.SelectedNode == null || tvDict.SelectedNode.Name == "NodeRoot")
            {
                return null;
            }
            return FindRow(tvDict.SelectedNode.Name);
        }

        private DataRow FindRow(string strDictID)
        {
            // Deleted rows are skipped because reading a field of a deleted DataRow throws. The
            // method returns null when no row has the ID.
            foreach (DataRow dr in dsDict.Tables[0].Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr["DictID"].ToString() == strDictID)
                {
                    return dr;
                }
            }
            return null;
        }

        /// <summary>
        /// 显示选中类别下的条目
        /// </summary>
        private void ShowType()
        {
            // The display table is cleared first, so the grid is empty when no category is
            // selected.
            dS_TS_Dictionary1.TS_Dictionary.Clear();
            DataRow drType = TypeRow();
            if (drType != null)
            {
                // Entries are the rows whose DictParentID equals the category's DictID, sorted by
                // DictCode; quotes are doubled for the filter syntax.
                foreach (DataRow dr in dsDict.Tables[0].Select("DictParentID='" + drType["DictID"].ToString().Replace("'", "''") + "'", "DictCode"))
                {
                    DataRow drNew = dS_TS_Dictionary1.TS_Dictionary.NewRow();
                    // Columns are copied by name from the typed table's schema, so dsDict must
                    // contain each of them.
                    foreach (DataColumn dc in dS_TS_Dictionary1.TS_Dictionary.Columns)
                    {
                        drNew[dc.ColumnName] = dr[dc.ColumnName];
                    }
                    dS_TS_Dictionary1.TS_Dictionary.Rows.Add(drNew);
                }
            }
            // AcceptChanges leaves the display copy with no pending changes, since only dsDict is
            // written back.
            dS_TS_Dictionary1.TS_Dictionary.AcceptChanges();
        }

        private void tvDict_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Changing category abandons any Add or Update: the flag is cleared, the boxes are
            // locked and then refilled from the new grid focus.
            strFlag = "";
            ReadonlyTrue();
            ShowType();
            ShowSelected();
        }

        /// <summary>
        /// 表格中选中的条目在 dsDict 中的行
        /// </summary>
        private DataRow SelectedRow()
        {
            // A negative handle means no data row is focused, such as in an empty grid.
            if (gridView1.FocusedRowHandle < 0)
            {
                return null;
            }
            // The hidden colDictID value maps the display copy back to the dsDict row, so edits
            // land in the table that is saved.
            return FindRow(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colDictID).ToString());
        }

        private void ShowSelected()
        {
            DataRow dr = SelectedRow();
            txtDictCode.Text = dr == null ? "" : dr["DictCode"].ToString();
            txtDictName.Text = dr == null ? "" : dr["DictName"].ToString();
            txtDictRemark.Text = dr == null ? "" : dr["DictRemark"].ToString();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // While editing, a focus change must not overwrite what the user typed.
            if (strFlag == "")
            {
                ShowSelected();
            }
        }

        private void ReadonlyTrue()
        {
            txtDictCode.ReadOnly = true;
            txtDictName.ReadOnly = true;
            txtDictRemark.ReadOnly = true;
        }

        private void ReadonlyFalse()
        {
            txtDictCode.ReadOnly = false;
            txtDictName.ReadOnly = false;
            txtDictRemark.ReadOnly = false;
        }

        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            // An entry needs a parent, so a category must be selected first.
            if (TypeRow() == null)
            {
                MessageBox.Show("请先在左边选择字典类别！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // GetID proposes a new code; it stays editable and is stored only on Save.
                txtDictCode.Text = sds.GetID("DictCode", "TS_Dictionary", "ZD");
            }
            txtDictName.Text = "";
            txtDictRemark.Text = "";
            ReadonlyFalse();
            strFlag = "Add";
            txtDictName.Focus();
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            if (SelectedRow() == null)
            {
                MessageBox.Show("请选择要修改的信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Refilling the boxes drops anything left from an abandoned Add before editing starts.
            ShowSelected();
            ReadonlyFalse();
            strFlag = "Update";
            txtDictName.Focus();
        }

        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow drType = TypeRow();
                // Save does nothing outside Add or Update, or when no category is selected.
                if (strFlag == "" || drType == null) return;
                if (txtDictName.Text.Trim() == "")
                {
                    MessageBox.Show("名称不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDictName.Focus();
                    return;
                }
                // For Add, dr stays null here, so the duplicate check compares against every entry
                // of the category. For Update, the row itself is excluded, so keeping its own name
                // is allowed.
                DataRow dr = strFlag == "Update" ? SelectedRow() : null;
                if (strFlag == "Update" && dr == null) return;
                // A name may appear once per category, since the screens pick entries by name.
                foreach (DataRow drSame in dsDict.Tables[0].Rows)
                {
                    if (drSame.RowState != DataRowState.Deleted && drSame != dr
                        && drSame["DictParentID"].ToString() == drType["DictID"].ToString()
                        && drSame["DictName"].ToString() == txtDictName.Text.Trim())
                    {
                        MessageBox.Show("该名称已经存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtDictName.Focus();
                        return;
                    }
                }
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    if (strFlag == "Add")
                    {
                        dr = dsDict.Tables[0].NewRow();
                        // A new entry gets its own DictID, points DictParentID at the category,
                        // inherits its DictFlag and gets an empty DictType.
                        dr["DictID"] = sds.GetID("DictID", "TS_Dictionary", "ZD");
                        dr["DictParentID"] = drType["DictID"];
                        dr["DictFlag"] = drType["DictFlag"];
                        dr["DictType"] = "";
                    }
                    dr["DictCode"] = txtDictCode.Text.Trim();
                    dr["DictName"] = txtDictName.Text.Trim();
                    dr["DictRemark"] = txtDictRemark.Text.Trim();
                    if (strFlag == "Add")
                    {
                        // The row joins dsDict only after all its fields are set, just before the
                        // save.
                        dsDict.Tables[0].Rows.Add(dr);
                    }
                    // The whole dsDict is passed, so any pending change in it is written. If this
                    // throws, the catch shows the error, strFlag stays set and the changes stay
                    // pending in dsDict.
                    sds.SaveDataSet(dsDict);
                }
                // Accepting after a successful save clears the row states, so the next SaveDataSet
                // does not resend these changes.
                dsDict.AcceptChanges();
                strFlag = "";
                ReadonlyTrue();
                // ShowType rebuilds the grid from dsDict, while the boxes keep the values just
                // saved.
                ShowType();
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
                    MessageBox.Show("请选择要删除的信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("您确定要删除【" + dr["DictName"].ToString() + "】吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // Delete marks the dsDict row; SaveDataSet writes the delete, and AcceptChanges
                // then removes the row from the table.
                dr.Delete();
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    sds.SaveDataSet(dsDict);
                }
                dsDict.AcceptChanges();
                strFlag = "";
                ReadonlyTrue();
                ShowType();
                // After the rebuild the boxes show whichever entry now has focus, or stay blank
                // when none is left.
                ShowSelected();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
