/*
 * Manages TF_Customer rows of one unit type. Load sets that type and the code prefix from
 * strFrmFlag, fills the area tree and combo from TF_Area, and loads every row of the type into
 * dsCustomer. ShowArea copies the rows for the selected area into dS_TF_Cust1, which the grid
 * shows. Add and Update fill the edit boxes and set strFlag. Save then writes the boxes back into
 * a dsCustomer row and passes dsCustomer to SaveDataSet. Delete marks a row and saves the same
 * way. In choose mode, picking a grid row copies its values into the public str* fields and closes
 * the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// Lists, adds, edits and deletes customers, suppliers or subcontractors (TF_Customer, told
    /// apart by CustType 1/2/3), chosen by strFrmFlag ("Cust", "Supplier", "Help"). With
    /// strShowFlag "Choose" it also picks one row: the public str* fields are filled and the
    /// dialog closes with DialogResult.OK.
    /// </summary>
    public partial class FrmCustomerManage : Form
    {
        public FrmCustomerManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 判断用途标识：Cust 客户，Supplier 供应商，Help 外协单位
        /// </summary>
        public string strFrmFlag = string.Empty;
        /// <summary>
        /// 显示方式：Choose 为选择
        /// </summary>
        public string strShowFlag = string.Empty;
        /// <summary>
        /// 单位ID
        /// </summary>
        public string strCustID = "";
        /// <summary>
        /// 单位编号
        /// </summary>
        public string strCustCode = "";
        /// <summary>
        /// 单位名称
        /// </summary>
        public string strCustName = "";
        /// <summary>
        /// 单位电话
        /// </summary>
        public string strCustTel = "";
        /// <summary>
        /// 单位地址
        /// </summary>
        public string strCustAddress = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string strCustPrincipal = "";

        /// <summary>
        /// 区域集
        /// </summary>
        DataSet dsArea = new DataSet();
        /// <summary>
        /// 单位集，保存时写回 TF_Customer
        /// </summary>
        DataSet dsCustomer = new DataSet();
        /// <summary>
        /// AddCust / UpdateCust，空为浏览
        /// </summary>
        private string strFlag = string.Empty;
        /// <summary>
        /// 单位类型：1 客户，2 供应商，3 外协单位
        /// </summary>
        private string strCustType = "1";
        /// <summary>
        /// 编号前缀
        /// </summary>
        private string strCodeHead = "KH";

        private void FrmCustomerManage_Load(object sender, EventArgs e)
        {
            // Any strFrmFlag other than "Supplier" or "Help" keeps the field defaults, type "1"
            // and prefix "KH", so an empty flag means customers.
            if (strFrmFlag == "Supplier")
            {
                this.Text = "供应商管理";
                strCustType = "2";
                strCodeHead = "GY";
            }
            else if (strFrmFlag == "Help")
            {
                this.Text = "外协单位管理";
                strCustType = "3";
                strCodeHead = "WX";
            }
            else
            {
                this.Text = "客户管理";
            }

            // Choose mode shows the Choose button and opens at normal size, as a picker. Otherwise
            // the form opens maximized as a manager.
            if (strShowFlag == "Choose")
            {
                toolbtnChoose.Visible = true;
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                toolbtnChoose.Visible = false;
                this.WindowState = FormWindowState.Maximized;
            }

            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                dsArea = sds.GetDataSet("select * from TF_Area", "TF_Area");
            }
            // The existing root node stands for all areas, so the "NodeRoot" row is skipped. Each
            // child node's Name is the AreaID, which ShowArea filters on and Add copies into the
            // combo.
            tvCust.Nodes[0].Nodes.Clear();
            foreach (DataRow dr in dsArea.Tables[0].Rows)
            {
                if (dr["AreaID"].ToString() != "NodeRoot")
                {
                    tvCust.Nodes[0].Nodes.Add(dr["AreaID"].ToString(), dr["AreaName"].ToString());
                }
            }
            tvCust.Nodes[0].ExpandAll();
            // The combo uses AreaID as its value, so cmbArea.SelectedValue is exactly what Save
            // writes into CustArea.
            cmbArea.DataSource = dsArea.Tables[0];
            cmbArea.DisplayMember = "AreaName";
            cmbArea.ValueMember = "AreaID";

            // The grid must be filled before the boxes are locked and cleared. It is also made
            // non-editable, so all edits go through the text boxes and Save.
            LoadData();
            ReadonlyTrue();
            ClearText();

            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// 读取本类型的全部单位
        /// </summary>
        private void LoadData()
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // strCustType is one of the three codes set in Load, never user text.
                dsCustomer = sds.GetDataSet(string.Format("select * from TF_Customer where CustType like '%{0}%'", strCustType), "TF_Customer");
            }
            ShowArea();
        }

        /// <summary>
        /// 按树上选中的区域显示
        /// </summary>
        private void ShowArea()
        {
            // "1=1" is a DataTable.Select filter that matches every row. It is used when no node
            // or the root is selected. Otherwise single quotes are doubled so the AreaID stays one
            // filter literal.
            string strWhere = "1=1";
            if (tvCust.SelectedNode != null && tvCust.SelectedNode.Name != "NodeRoot")
            {
                strWhere = "CustArea='" + tvCust.SelectedNode.Name.Replace("'", "''") + "'";
            }
            // The grid table is rebuilt on every call. A column is copied only when it exists in
            // both tables, and other columns keep their defaults.
            dS_TF_Cust1.TF_Customer.Clear();
            foreach (DataRow dr in dsCustomer.Tables[0].Select(strWhere))
            {
                DataRow drNew = dS_TF_Cust1.TF_Customer.NewRow();
                foreach (DataColumn dc in dS_TF_Cust1.TF_Customer.Columns)
                {
                    if (dsCustomer.Tables[0].Columns.Contains(dc.ColumnName))
                    {
                        drNew[dc.ColumnName] = dr[dc.ColumnName];
                    }
                }
                dS_TF_Cust1.TF_Customer.Rows.Add(drNew);
            }
            // The copied rows are marked Unchanged because the grid copy is display only. Real
            // edits are made on dsCustomer rows.
            dS_TF_Cust1.TF_Customer.AcceptChanges();
        }

        private void tvCust_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowArea();
        }

        /// <summary>
        /// 编辑框与列的对应
        /// </summary>
        private TextBox[] EditBoxes()
        {
            // The names matter. Update and Save drop the "txt" prefix to get a TF_Customer column,
            // so txtCustTel maps to CustTel. txtCustCode is left out, so these helpers never
            // change its read-only state and the save loop never writes CustCode.
            return new TextBox[] { txtCustName, txtCustPrincipal, txtCustTel, txtCustMobileTel, txtCustFax, txtCustMail, txtCustZip,
                txtCustManager, txtCustFaRen, txtCustAccounts, txtCustTax, txtCustWebSite, txtCustAddress, txtCustRemark };
        }

        private void ClearText()
        {
            txtCustCode.Text = "";
            foreach (TextBox txt in EditBoxes())
            {
                txt.Text = "";
            }
        }

        private void ReadonlyTrue()
        {
            foreach (TextBox txt in EditBoxes())
            {
                txt.ReadOnly = true;
            }
            cmbArea.Enabled = false;
        }

        private void ReadonlyFalse()
        {
            foreach (TextBox txt in EditBoxes())
            {
                txt.ReadOnly = false;
            }
            cmbArea.Enabled = true;
        }

        /// <summary>
        /// 选中行在 dsCustomer 中的数据行
        /// </summary>
        private DataRow SelectedRow()
        {
            // Only the first selected handle is used, and negative handles, which are not data
            // rows, are rejected. The match is then searched in dsCustomer by CustID, because the
            // grid holds copies. Deleted rows are skipped, since reading their fields would throw.
            int[] rows = gridView1.GetSelectedRows();
            if (rows != null && rows.Length > 0 && rows[0] >= 0)
            {
                string strID = gridView1.GetRowCellValue(rows[0], colCustID).ToString();
                foreach (DataRow dr in dsCustomer.Tables[0].Rows)
                {
                    if (dr.RowState != DataRowState.Deleted && dr["CustID"].ToString() == strID)
                    {
                        return dr;
                    }
                }
            }
            return null;
        }

        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            ClearText();
            ReadonlyFalse();
            // The code from GetID, built with the type prefix, later becomes both CustID and
            // CustCode of the new row.
            strFlag = "AddCust";
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                txtCustCode.Text = sds.GetID("CustCode", "TF_Customer", strCodeHead);
            }
            // When a concrete area is selected in the tree, the new unit starts in that area.
            if (tvCust.SelectedNode != null && tvCust.SelectedNode.Name != "NodeRoot")
            {
                cmbArea.SelectedValue = tvCust.SelectedNode.Name;
            }
            txtCustName.Focus();
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            DataRow dr = SelectedRow();
            if (dr == null)
            {
                MessageBox.Show("请选择要修改的信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the values are shown here. Save later finds the row again by the code in
            // txtCustCode.
            txtCustCode.Text = dr["CustCode"].ToString();
            foreach (TextBox txt in EditBoxes())
            {
                // Each box is named txt + its column.
                txt.Text = dr[txt.Name.Substring(3)].ToString();
            }
            cmbArea.SelectedValue = dr["CustArea"].ToString();
            ReadonlyFalse();
            strFlag = "UpdateCust";
            txtCustName.Focus();
        }

        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With no Add or Update in progress, Save does nothing.
                if (strFlag == "") return;
                if (txtCustName.Text.Trim() == "")
                {
                    MessageBox.Show("名称不可以为空值，请填写完整！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCustName.Focus();
                    return;
                }
                DataRow dr;
                if (strFlag == "AddCust")
                {
                    // CustID is set equal to the code. CustType, CustAddUser and CustAddDate are
                    // set only on add, so an update keeps the original values.
                    dr = dsCustomer.Tables[0].NewRow();
                    dr["CustID"] = txtCustCode.Text.Trim();
                    dr["CustCode"] = txtCustCode.Text.Trim();
                    dr["CustType"] = strCustType;
                    dr["CustAddUser"] = ClsSys.strLoginUserID;
                    dr["CustAddDate"] = DateTime.Now;
                }
                else
                {
                    dr = null;
                    // The row is searched by the untrimmed code text, and if several rows match,
                    // the last one wins. When no row matches, Save returns silently and the form
                    // stays in edit mode.
                    foreach (DataRow drFind in dsCustomer.Tables[0].Rows)
                    {
                        if (drFind.RowState != DataRowState.Deleted && drFind["CustCode"].ToString() == txtCustCode.Text)
                        {
                            dr = drFind;
                        }
                    }
                    if (dr == null) return;
                }
                foreach (TextBox txt in EditBoxes())
                {
                    dr[txt.Name.Substring(3)] = txt.Text.Trim();
                }
                // An area that is not chosen is stored as an empty string rather than DBNull.
                dr["CustArea"] = cmbArea.SelectedValue == null ? "" : cmbArea.SelectedValue.ToString();
                if (strFlag == "AddCust")
                {
                    // The new row is added only after all its fields are filled, so the table
                    // never holds a half-filled row.
                    dsCustomer.Tables[0].Rows.Add(dr);
                }
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    sds.SaveDataSet(dsCustomer);
                }
                // AcceptChanges runs only after SaveDataSet succeeds. If SaveDataSet throws, the
                // catch shows the error, strFlag stays set and the row changes remain pending in
                // dsCustomer, so the next save sends them again.
                dsCustomer.AcceptChanges();
                strFlag = "";
                ReadonlyTrue();
                // The grid is rebuilt from dsCustomer so it shows the saved values.
                ShowArea();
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
                if (MessageBox.Show("您确定要删除【" + dr["CustName"].ToString() + "】吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // Delete only marks the row as Deleted. SaveDataSet receives that state, and
                // AcceptChanges then removes the row. Meanwhile SelectedRow and Save skip it.
                dr.Delete();
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    sds.SaveDataSet(dsCustomer);
                }
                dsCustomer.AcceptChanges();
                strFlag = "";
                ClearText();
                ReadonlyTrue();
                ShowArea();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 选中行数据返回，电话与手机都有时以“/”连接
        /// </summary>
        private void DataChoose()
        {
            // The values come from the grid copy. Telephone and mobile are joined: "123" and "456"
            // give "123/456", while "123" and "" give just "123".
            int[] rows = gridView1.GetSelectedRows();
            if (rows != null && rows.Length > 0 && rows[0] >= 0)
            {
                strCustID = gridView1.GetRowCellValue(rows[0], colCustID).ToString().Trim();
                strCustCode = gridView1.GetRowCellValue(rows[0], colCustCode).ToString().Trim();
                strCustName = gridView1.GetRowCellValue(rows[0], colCustName).ToString().Trim();
                string strTel = gridView1.GetRowCellValue(rows[0], colCustTel).ToString().Trim();
                string strMobile = gridView1.GetRowCellValue(rows[0], colCustMobileTel).ToString().Trim();
                if (strTel != "" && strMobile != "")
                {
                    strCustTel = strTel + "/" + strMobile;
                }
                else
                {
                    strCustTel = strTel + strMobile;
                }
                strCustAddress = gridView1.GetRowCellValue(rows[0], colCustAddress).ToString().Trim();
                strCustPrincipal = gridView1.GetRowCellValue(rows[0], colCustPrincipal).ToString().Trim();
                // OK tells the caller to read the public fields. With no data row selected,
                // nothing is set and the form stays open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void toolbtnChoose_Click(object sender, EventArgs e)
        {
            DataChoose();
        }

        /// <summary>
        /// 选择方式下双击为选择，否则为修改
        /// </summary>
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // In choose mode a double-click picks the row. Otherwise it starts an edit of the
            // selected row.
            if (strShowFlag == "Choose")
            {
                DataChoose();
            }
            else
            {
                toolbtnUpdate_Click(sender, e);
            }
        }

        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            // Closing here never sets DialogResult.OK, so a caller in choose mode gets no
            // selection.
            this.Close();
        }
    }
}
