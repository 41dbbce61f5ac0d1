/*
 * Runs the product archive window, with a category tree on the left and a category editor above a
 * product grid on the right. On load it fetches the category table, adds a blank placeholder
 * category with ID "0", then LoadData fetches every product and LoadTree builds the tree and the
 * parent-category list. Selecting a node runs SelectNode, which fills the editor and filters the
 * grid. Categories are added and edited in place through strFlag and toolbtnSave_Click, while
 * product edits go to FrmProEdit and the data is reloaded afterwards. When IsChoose is set before
 * showing, the form instead returns the picked product through strProID and strProName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SylaDex
{
    public partial class FrmProducts : System.Windows.Forms.Form
    {
        public FrmProducts()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Closes without setting strProID or strProName, so a caller in choose mode gets the empty
        /// strings they start with.
        /// </summary>
        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmProducts_Load(object sender, EventArgs e)
        {
            // IsChoose must be set by the caller before the form loads; it decides whether the
            // choose button shows and whether the window opens maximized.
            if (IsChoose)
            {
                toolbtnChoose.Visible = true;
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                toolbtnChoose.Visible = false;
                this.WindowState = FormWindowState.Maximized;
            }

           string strProdutType =string.Empty;
           // Keeps only categories whose parent is an existing category or the top-level marker
           // "0", so rows pointing at a missing parent never reach the tree or the parent list.
           strProdutType = string.Format("SELECT * FROM TF_ProductType where ProTypeParentID in (select ProTypeID from TF_ProductType) or ProTypeParentID='0'");
           using (SysDataService.SysDataService sysService = new SylaDex.SysDataService.SysDataService())
           {
               this.dsProType = sysService.GetDataSet(strProdutType, "TF_ProductType");

               // Copies the fetched rows into the typed table the rest of the form works on;
               // dsProType keeps its own copy, which toolbtnSave_Click updates alongside it.
               Zendatro.Tools.DataManager.ImpDataSet(this.dsProType.Tables[0], this.dS_TF_ProductType1.TF_ProductType);
          
           }

           // Adds a placeholder category with ID "0" and an empty name; it supplies the blank
           // entry of the parent list and is kept out of the tree by the ProTypeID<>'0' filter in
           // LoadTree.
           DataRow dr = this.dS_TF_ProductType1.TF_ProductType.NewRow();
           dr["ProTypeID"] = "0";
           dr["ProTypeName"] = "";
           dr["ProTypeParentID"] = "0";
           this.dS_TF_ProductType1.TF_ProductType.Rows.Add(dr);
           this.dS_TF_ProductType1.TF_ProductType.DefaultView.Sort = "ProTypeID asc";
           // Marks the imported rows and the placeholder as unchanged, so only edits made later
           // show up as pending changes when the DataSet is handed to SaveDataSet.
           this.dS_TF_ProductType1.TF_ProductType.AcceptChanges();
            ReadonlyTrueType();
            ClearType();

            // LoadData has to run before LoadTree: selecting the first node inside LoadTree fires
            // SelectNode, which filters dsProducts and returns early while it is still null.
            LoadData();

            LoadTree();




        }
        /// <summary>
        /// 清除当前的记录
        /// </summary>
        private void ClearType()
        {
            // Empties the editor fields only; strFlag and the read-only state are left as they
            // are, and callers set those themselves.
            txtProTypeCode.Text = "";
            txtProTypeName.Text = "";
            cmbParentType.Text = "";
            this.txtProTypeRemark.Text = "";
        }
        /// <summary>
        /// 控件为只读
        /// </summary>
        private void ReadonlyTrueType()
        {
            txtProTypeCode.ReadOnly = true;
            txtProTypeName.ReadOnly = true;
            cmbParentType.Enabled = false;
            this.txtProTypeRemark.ReadOnly = true;
        }
        /// <summary>
        /// 控件不为只读
        /// </summary>
        private void ReadonlyFalseType()
        {
            // The code box stays read-only: codes come from GetID when adding, and they identify
            // the row being edited when updating.
            txtProTypeName.ReadOnly = false;
            cmbParentType.Enabled = true;
            this.txtProTypeRemark.ReadOnly = false;
        }
        /// <summary>
        /// 加载树型产品类别结构
        /// </summary>
        private void LoadTree()
        {
        
            // Rebuilds the children of the root node from the category table, nesting four levels:
            // top-level rows (parent "0"), then three levels of children found by parent ID. Rows
            // deeper than that are not added.
            if (this.dS_TF_ProductType1 != null && this.dS_TF_ProductType1.TF_ProductType.Rows.Count != 0)
            {
                tvProType.Nodes[0].Nodes.Clear();
                DataRow[] drs = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeParentID='0' and ProTypeID<>'0' ");
                if (drs.Length > 0)
                {
                    foreach (DataRow dr in drs)
                    {
                        // Each node's key is its ProTypeID, so later lookups by Nodes[id] and
                        // SelectedNode.Name both give the category ID, while Text holds the name.
                        tvProType.Nodes[0].Nodes.Add(dr["ProTypeID"].ToString(), dr["ProTypeName"].ToString());
                        // Top-level nodes get their parent ID as Tag, which is always "0" here.
                        // Every deeper node gets the integer 2, and the root keeps a null Tag. The
                        // add handlers read these values: "0" marks a top-level category and "2" a
                        // sub-category.
                        tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Tag = dr["ProTypeParentID"].ToString();
                        tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].ImageIndex = 1;
                        tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].SelectedImageIndex = 0;
                        // Example: a top-level row with ID A pulls every row whose ProTypeParentID
                        // is 'A' under node A, and each of those then pulls its own children the
                        // same way.
                        DataRow[] drs2 = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeParentID='" + dr["ProTypeID"].ToString() + "'");
                        for (int i = 0; i < drs2.Length; i++)
                        {
                            tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes.Add(drs2[i]["ProTypeID"].ToString(), drs2[i]["ProTypeName"].ToString());
                            tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].ImageIndex = 1;
                            tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].SelectedImageIndex = 0;
                            tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Tag = 2;
                            DataRow[] drs3 = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeParentID='" + drs2[i]["ProTypeID"].ToString() + "'");
                            for (int j = 0; j < drs3.Length; j++)
                            {
                                tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Nodes.Add(drs3[j]["ProTypeID"].ToString(), drs3[j]["ProTypeName"].ToString());
                                tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Nodes[drs3[j]["ProTypeID"].ToString()].ImageIndex = 1;
                                tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Nodes[drs3[j]["ProTypeID"].ToString()].SelectedImageIndex = 0;
                                tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Nodes[drs3[j]["ProTypeID"].ToString()].Tag = 2;
                                DataRow[] drs4 = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeParentID='" + drs3[j]["ProTypeID"].ToString() + "'");
                                for (int k = 0; k < drs4.Length; k++)
                                {
                                    tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Nodes[drs3[j]["ProTypeID"].ToString()].Nodes.Add(drs4[k]["ProTypeID"].ToString(), drs4[k]["ProTypeName"].ToString());
                                    tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Nodes[drs3[j]["ProTypeID"].ToString()].Nodes[drs4[k]["ProTypeID"].ToString()].ImageIndex = 1;
                                    tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Nodes[drs3[j]["ProTypeID"].ToString()].Nodes[drs4[k]["ProTypeID"].ToString()].SelectedImageIndex = 0;
                                    tvProType.Nodes[0].Nodes[dr["ProTypeID"].ToString()].Nodes[drs2[i]["ProTypeID"].ToString()].Nodes[drs3[j]["ProTypeID"].ToString()].Nodes[drs4[k]["ProTypeID"].ToString()].Tag = 2;

                                }
                            }
                        }
                    }
                }
            }

            tvProType.Nodes[0].ExpandAll();
            // The handlers read SelectedNode: once built, the tree has its first node selected.
            tvProType.SelectedNode = tvProType.Nodes[0];

            DataRow[] dr11 = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeParentID = '0'");
            DataTable dt = new DataTable();
            // The parent list gets a row-by-row copy of the category table rather than the table
            // itself, so the ComboBox binding works on its own DataTable.
            dt = this.dS_TF_ProductType1.TF_ProductType.Clone();
            foreach (DataRow dr2 in this.dS_TF_ProductType1.TF_ProductType.Rows)
            {
                dt.Rows.Add(dr2.ItemArray);
            }
            // The ComboBox shows the DefaultView sorted by ID, so index 0 is the lowest ID in
            // string order. That is the "0" placeholder whenever all other IDs sort after it,
            // which leaves the parent blank by default.
            dt.DefaultView.Sort = "ProTypeID asc";
            cmbParentType.DataSource = dt;
            cmbParentType.DisplayMember = "ProTypeName";
            cmbParentType.ValueMember = "ProTypeID";
            cmbParentType.SelectedIndex = 0;
            
        }
        /// <summary>
        /// 添加产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void toolbtnAddDroduct_Click(object sender, EventArgs e)
        {
            // SelectedNode is dereferenced without a null check: LoadTree always selects a node.
            if (tvProType.SelectedNode.Name == "NodeRoot")
            {
                MessageBox.Show("不能在“产品类别”的根节点下添加产品，请选择详细的产品类别添加新的产品！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Top-level nodes carry Tag "0", so any node not tagged "2" is a top-level
                // category, and the user must confirm adding a product there.
                if (this.tvProType.SelectedNode.Tag.ToString() != "2")
                {
                    if (MessageBox.Show("您选择的产品类别是大类别，您确定再这个级别的类别中添加产品吗？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }
                // FrmProEdit gets the category by name, not ID. ShowDialog blocks until it closes;
                // then products are refetched and SelectNode reapplies the current category
                // filter.
                FrmProEdit frm = new FrmProEdit();
                frm.strFlag = "AddPro";
                frm.strProType = tvProType.SelectedNode.Text;
                frm.ShowDialog();
                LoadData();
                SelectNode();
            }

        }
        /// <summary>
        /// 新增产品类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbtnAdd_Click(object sender, EventArgs e)
        {

            // Puts the editor into add mode: fields are unlocked and cleared, and strFlag is set
            // so toolbtnSave_Click inserts instead of updating.
            ReadonlyFalseType();
            ClearType();
            txtProTypeName.Focus();
            strFlag = "AddProType";
            // A top-level node (Tag "0") is preselected as the parent by its name; for the root or
            // deeper nodes the parent stays as ClearType left it.
            if (tvProType.SelectedNode.Tag != null && tvProType.SelectedNode.Tag.ToString() == "0")
            {
                cmbParentType.Text = tvProType.SelectedNode.Text;
            }

            using (SysDataService.SysDataService sysService = new SylaDex.SysDataService.SysDataService())
            {
                // The new code comes from GetID with the prefix "PT", and it also becomes
                // ProTypeID when the row is saved.
                txtProTypeCode.Text = sysService.GetID("ProTypeCode", "TF_ProductType", "PT");
            }

            
        }
        /// <summary>
        /// 保存产品类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SysDataService.SysDataService sysService = new SylaDex.SysDataService.SysDataService();
                // The branch is chosen by strFlag, which toolbtnAdd_Click or toolbtnUpdate_Click
                // sets. strFlag is not reset here, so a second save repeats the same mode.
                if (strFlag == "AddProType")//检查是否是增加类别
                {
                    // A read-only name box means the editor is not in edit mode, so there is
                    // nothing to save.
                    if (txtProTypeName.ReadOnly)
                        return;
                    if (txtProTypeName.Text == "")
                    {
                        MessageBox.Show("类别名称不可以为空值，请填写完整的类别名称！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtProTypeName.Focus();
                        return;
                    }
                    // Duplicate names are checked only against the categories loaded in this form,
                    // using the trimmed text.
                    DataRow[] drt = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeName='" + txtProTypeName.Text.Trim() + "'");
                    if (drt.Length > 0)
                    {
                        MessageBox.Show("该类别名称已经存在，请确认后重新填写！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtProTypeName.Focus();
                        txtProTypeName.SelectAll();
                        return;
                    }
                    DataRow dr = this.dS_TF_ProductType1.TF_ProductType.NewRow();
                    dr["ProTypeID"] = txtProTypeCode.Text.Trim();
                    dr["ProTypeCode"] = txtProTypeCode.Text.Trim();
                    dr["ProTypeName"] = txtProTypeName.Text.Trim();

                    // No selection and the placeholder both store "0", which LoadTree treats as
                    // top level.
                    if (cmbParentType.SelectedValue == null || cmbParentType.SelectedValue.ToString()== "0")
                    {
                        dr["ProTypeParentID"] = "0";
                    }
                    else
                    {
                        dr["ProTypeParentID"] = cmbParentType.SelectedValue;
                    }

                    dr["ProTypeAddUser"] = Class.ClsSys.strLoginUserID;
                    // The add date is stored as a short date string in the current culture's
                    // format.
                    dr["ProTypeAddDate"] = System.DateTime.Now.ToShortDateString();
                    dr["ProTypeRemark"] = txtProTypeRemark.Text.Trim();
                    this.dS_TF_ProductType1.TF_ProductType.Rows.Add(dr);
                    // The row is added to the table before SaveDataSet runs, and AcceptChanges
                    // follows the save so the same row is not sent again on the next save.
                    sysService.SaveDataSet(this.dS_TF_ProductType1);
                    this.dS_TF_ProductType1.TF_ProductType.AcceptChanges();

                }
                else//否则修改类别信息
                {
                    // An update needs a name; an empty name skips both updates but still falls
                    // through to LoadTree and the success message.
                    if (strFlag == "UpdateProType" && txtProTypeName.Text != "")
                    {
                        // The row is found by its code, which the editor never lets the user
                        // change.
                        DataRow[] dr = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeCode='" + txtProTypeCode.Text.Trim() + "'");
                        if (dr.Length > 0)
                        {
                            dr[0]["ProTypeName"] = txtProTypeName.Text.Trim();
                            dr[0]["ProTypeParentID"] = cmbParentType.SelectedValue;
                            dr[0]["ProTypeRemark"] = txtProTypeRemark.Text.Trim();
                            sysService.SaveDataSet(this.dS_TF_ProductType1);
                            this.dS_TF_ProductType1.TF_ProductType.AcceptChanges();
                        }
                        // The same edit is mirrored into dsProType, the copy fetched at load.
                        DataRow[] drType = this.dsProType.Tables[0].Select("ProTypeCode='" + txtProTypeCode.Text + "'");
                        if (drType.Length > 0)
                        {
                            drType[0]["ProTypeName"] = txtProTypeName.Text.Trim();
                            drType[0]["ProTypeParentID"] = cmbParentType.SelectedValue;
                            drType[0]["ProTypeRemark"] = txtProTypeRemark.Text.Trim();
                            this.dsProType.Tables[0].AcceptChanges();
                        }
                    }
                }
                // The tree is rebuilt from the updated table, and the editor is locked again.
                LoadTree();
                ReadonlyTrueType();
                MessageBox.Show("保存成功！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 修改产品类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // An empty code means no category row is shown in the editor, as when the root is
            // selected.
            if (txtProTypeCode.Text.Trim() == "")
            {
                MessageBox.Show("请选择要修改的类别，再进行修改！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                ReadonlyFalseType();
                txtProTypeName.Focus();
                txtProTypeName.SelectAll();
                strFlag = "UpdateProType";
            }
        }
        /// <summary>
        /// 删除产品类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                SysDataService.SysDataService sysService = new SylaDex.SysDataService.SysDataService();
                if (tvProType.SelectedNode.Name == "NodeRoot")
                    return;
                if (MessageBox.Show("您确定要删除选中的产品类别吗？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                // Removes the selected category and its direct children from the local table,
                // matching on node Name, which is the ProTypeID; categories two or more levels
                // below are not matched by this filter.
                DataRow[] drs = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeID='" + tvProType.SelectedNode.Name + "' or ProTypeParentID = '" + tvProType.SelectedNode.Name + "'");
                foreach (DataRow dr in drs)
                {
                    this.dS_TF_ProductType1.TF_ProductType.Rows.Remove(dr);
                }
                this.dS_TF_ProductType1.TF_ProductType.AcceptChanges();
                // The SQL deletes the same two sets in the database; doubling single quotes keeps
                // the ID inside one string literal.
                string strSql = string.Format("delete TF_ProductType where ProTypeID='{0}'  delete TF_ProductType where ProTypeParentID='{0}' ", tvProType.SelectedNode.Name.Replace("'", "''"));
                sysService.ExeSQL(strSql);
                LoadTree();
                ClearType();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 删除产品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbtnDelPro_Click(object sender, EventArgs e)
        {
            try
            {
                SysDataService.SysDataService sysService = new SylaDex.SysDataService.SysDataService();
                // With MultiSelect on, only the first selected row is used. A negative handle,
                // such as the one for the auto-filter row enabled in LoadData, counts as no
                // selection.
                int[] intRow = gridView1.GetSelectedRows();
                if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
                {
                    if (MessageBox.Show("您确定要删除选中的玻璃信息吗？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    // The product is deleted in the database by ProMainID, then LoadData refetches
                    // all products into the grid.
                    string strSql = string.Format("delete TF_ProductsMain where ProMainID='{0}' ", gridView1.GetRowCellValue(intRow[0], colProMainID).ToString().Trim().Replace("'", "''"));
                    sysService.ExeSQL(strSql);
                    LoadData();
                }
                else
                {
                    MessageBox.Show("请选择要删除的玻璃信息！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// 选择产品类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvProType_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Fires whenever the selection changes, including the selection made in code at the
            // end of LoadTree.
            SelectNode();


        }
        /// <summary>
        /// 选择类别之后执行的操作
        /// </summary>
        private void SelectNode()
        {
            ClearType();
            ReadonlyTrueType();
            string strSql = string.Empty;
            // Looks up the category by node Name, which is its ProTypeID. The root's name
            // "NodeRoot" matches no row, so the editor stays cleared.
            DataRow[] drSel = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeID='" + tvProType.SelectedNode.Name + "'");
            DataRow[] drs;
            if (drSel.Length > 0)
            {
                drs = this.dS_TF_ProductType1.TF_ProductType.Select("ProTypeID='" + tvProType.SelectedNode.Name + "'");
                txtProTypeCode.Text = drSel[0]["ProTypeCode"].ToString();
                txtProTypeName.Text = drSel[0]["ProTypeName"].ToString();
                // Setting SelectedValue picks the parent entry by ID; a top-level category selects
                // the "0" placeholder.
                cmbParentType.SelectedValue = drs[0]["ProTypeParentID"].ToString();
                this.txtProTypeRemark.Text = drSel[0]["ProTypeRemark"].ToString();
            }
            if (tvProType.SelectedNode.Name == "NodeRoot")
            {
                // The root shows every product, because the filter "1=1" is always true.
                strSql = "1=1";
            }
            else
            {
                // Products are matched by category name because LoadData returns ProTypeName under
                // the ProMainTypeID alias. Example: a node with text "X" gives the filter
                // ProMainTypeID='X'.
                strSql = "ProMainTypeID='" + tvProType.SelectedNode.Text + "'";
            }
            // Returns before LoadData has filled dsProducts.
            if (this.dsProducts == null) return;
            DataRow[] dr = this.dsProducts.Tables[0].Select(strSql);
            // The grid's bound table is refilled with copies of the matching rows, while
            // dsProducts keeps the full list for the next filter.
            this.dS_TF_ProductsMain1.TF_ProductsMain.Clear();
            if (dr.Length > 0)
            {
                foreach (DataRow drNew in dr)
                {
                    this.dS_TF_ProductsMain1.TF_ProductsMain.Rows.Add(drNew.ItemArray);
                }
                this.dS_TF_ProductsMain1.TF_ProductsMain.AcceptChanges();
            }
        }
        /// <summary>
        /// 绑定产品数据
        /// </summary>
        private void LoadData()
        {
            // Joins each product to its category and returns the category name in the
            // ProMainTypeID column. The LEFT OUTER JOIN keeps products whose category is missing,
            // with a null in that column.
            string strSql = string.Format(@"SELECT TF_ProductsMain.ProMainID, TF_ProductsMain.ProMainCode, 
                                              TF_ProductsMain.ProMainCoding, TF_ProductsMain.ProMainName, 
                                              TF_ProductType.ProTypeName AS ProMainTypeID, TF_ProductsMain.ProMainLayer, 
                                              TF_ProductsMain.ProMainTrait, TF_ProductsMain.ProMainAddUser, 
                                              TF_ProductsMain.ProMainAddDate, TF_ProductsMain.ProMainRemark
                                        FROM TF_ProductsMain LEFT OUTER JOIN
                                              TF_ProductType ON TF_ProductsMain.ProMainTypeID = TF_ProductType.ProTypeID");
            using (SysDataService.SysDataService serService = new SylaDex.SysDataService.SysDataService())
            {
                this.dsProducts = serService.GetDataSet(strSql, "TF_Foundation");

                // Clearing first means the bound table holds exactly the fetched rows, so the grid
                // shows every product, unfiltered.
                dS_TF_ProductsMain1.Clear();
                Zendatro.Tools.DataManager.ImpDataSet(this.dsProducts.Tables[0], this.dS_TF_ProductsMain1.TF_ProductsMain);
               
            }
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // Column index 1 is colProMainCode, the second column added in the designer; its
            // footer shows the row count through the format string.
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }
        /// <summary>
        /// 修改产品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolbtnUpdatePro_Click(object sender, EventArgs e)
        {
            int[] intRow = gridView1.GetSelectedRows();
            if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
            {
                FrmProEdit frm = new FrmProEdit();
                frm.strFlag = "UpdatePro";
                frm.strLoadType = "updateload";
                // The product is passed by ProMainID. Afterwards LoadData refetches, which leaves
                // the grid with the full, unfiltered list.
                frm.strProMainID = gridView1.GetRowCellValue(intRow[0], colProMainID).ToString().Trim();
                frm.ShowDialog();
                LoadData();
            }
        }

        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            int[] intRow = gridView1.GetSelectedRows();
            // In choose mode a double-click returns the first selected product through the public
            // strProID and strProName fields and closes the form. Otherwise it opens the product
            // for editing and reapplies the category filter after the dialog closes.
            if (IsChoose)
            {
                if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
                {
                    strProID = gridView1.GetRowCellValue(intRow[0], colProMainID).ToString().Trim();
                    strProName = gridView1.GetRowCellValue(intRow[0], colProMainName).ToString().Trim();
                    this.Close();
                }
            }
            else
            {
                if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
                {
                    FrmProEdit frm = new FrmProEdit();
                    frm.strFlag = "UpdatePro";
                    frm.strLoadType = "updateload";
                    frm.strProMainID = gridView1.GetRowCellValue(intRow[0], colProMainID).ToString().Trim();
                    frm.ShowDialog();
                    LoadData();
                    SelectNode();
                }
            }
        }

        private void toolbtnChoose_Click_1(object sender, EventArgs e)
        {
            // Gives the same result as a double-click in choose mode; with no valid selection the
            // form stays open.
            int[] intRow = gridView1.GetSelectedRows();
            if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
            {
                strProID = gridView1.GetRowCellValue(intRow[0], colProMainID).ToString().Trim();
                strProName = gridView1.GetRowCellValue(intRow[0], colProMainName).ToString().Trim();
                this.Close();
            }
        }

    }
}
