/*
 * Loads one product header and its layer rows into two DataSets, lets the user edit the header
 * fields and the layer grid, and writes both back in one save. Load fills the category list,
 * settles the product ID (the given one when editing, a freshly issued one otherwise) and queries
 * the main and child tables by that ID. The add-layer button issues layer IDs and letters, and
 * delete marks the selected grid row deleted. Save recomputes the layer count and total weight
 * from the surviving rows before saving the header, then the layers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// Adds or edits one product (TF_ProductsMain) with its layers (TF_ProductsChild). Opened by
    /// FrmProducts: strFlag "AddPro" with strProType (the category name), or "UpdatePro" with
    /// strLoadType "updateload" and strProMainID.
    /// </summary>
    public partial class FrmProEdit : Form
    {
        public FrmProEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// AddPro：新增产品；UpdatePro：修改产品
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// 新增时的产品类别名称
        /// </summary>
        public string strProType = string.Empty;
        /// <summary>
        /// updateload：按 strProMainID 读取产品
        /// </summary>
        public string strLoadType = string.Empty;
        /// <summary>
        /// 修改的产品ID
        /// </summary>
        public string strProMainID = string.Empty;

        /// <summary>
        /// 产品主表
        /// </summary>
        private DataSet dsMain = new DataSet();
        /// <summary>
        /// 产品各层
        /// </summary>
        private DataSet dsChild = new DataSet();
        /// <summary>
        /// 本次新增的最后一个层ID
        /// </summary>
        private string strLastChildID = string.Empty;

        /// <summary>
        /// Runs once when the form opens, so strFlag, strProType, strLoadType and strProMainID must
        /// be set before Show or ShowDialog.
        /// </summary>
        private void FrmProEdit_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The category list is bound with ProTypeID as its value, which Save later writes
                // to ProMainTypeID.
                DataSet dsType = sds.GetDataSet("select * from TF_ProductType order by ProTypeID", "TF_ProductType");
                cmbProType.DataSource = dsType.Tables[0];
                cmbProType.DisplayMember = "ProTypeName";
                cmbProType.ValueMember = "ProTypeID";

                string strID;
                if (strLoadType == "updateload")
                {
                    strID = strProMainID;
                }
                else
                {
                    // A new product takes one code as both ID and code, as categories do.
                    strID = sds.GetID("ProMainCode", "TF_ProductsMain", "CP");
                }
                // Doubling single quotes keeps the ID inside the quoted literal of the two queries
                // below.
                string strSafeID = strID.Replace("'", "''");
                dsMain = sds.GetDataSet(string.Format("select * from TF_ProductsMain where ProMainID='{0}'", strSafeID), "TF_ProductsMain");
                // Both tables are kept for the whole session; their columns are what the layer
                // button and Save fill in.
                dsChild = sds.GetDataSet(string.Format("select * from TF_ProductsChild where ProMainID='{0}' order by ProChildLayer", strSafeID), "TF_ProductsChild");
                txtProMainCode.Text = strID;
            }

            // When editing finds no stored row, the fields stay blank and the category falls back
            // to strProType, as in add mode.
            if (strLoadType == "updateload" && dsMain.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsMain.Tables[0].Rows[0];
                txtProMainCode.Text = dr["ProMainCode"].ToString();
                txtProMainCoding.Text = dr["ProMainCoding"].ToString();
                txtProMainName.Text = dr["ProMainName"].ToString();
                txtProMainTrait.Text = dr["ProMainTrait"].ToString();
                txtProMainRemark.Text = dr["ProMainRemark"].ToString();
                cmbProType.SelectedValue = dr["ProMainTypeID"].ToString();
            }
            else
            {
                // FindStringExact gives -1 when no category shows that exact name, leaving nothing
                // selected, so Save stops at its category check until the user picks one.
                cmbProType.SelectedIndex = cmbProType.FindStringExact(strProType);
            }
            this.Text = strFlag == "UpdatePro" ? "修改产品" : "新增产品";
            // Binding the child table directly means grid edits, added rows and deletions all land
            // in dsChild.
            dgvChild.DataSource = dsChild.Tables[0];
        }

        /// <summary>
        /// 添加一层，层标记按 A、B、C… 顺序
        /// </summary>
        private void btnAddLayer_Click(object sender, EventArgs e)
        {
            string strChildID;
            // strLastChildID is empty until the first layer is added in this session.
            if (strLastChildID == "")
            {
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    strChildID = sds.GetID("ProChildID", "TF_ProductsChild", "PC");
                }
            }
            else
            {
                // Rows added before a save are not in the table yet, so the next ID counts on.
                strChildID = ClsSys.GetIDAddOne(strLastChildID);
            }
            strLastChildID = strChildID;
            // Only rows not marked deleted are counted, so the letter follows the visible layers:
            // with two live rows, 'A' + 2 gives "C".
            int intCount = 0;
            foreach (DataRow drRow in dsChild.Tables[0].Rows)
            {
                if (drRow.RowState != DataRowState.Deleted) intCount++;
            }
            DataRow dr = dsChild.Tables[0].NewRow();
            dr["ProChildID"] = strChildID;
            dr["ProMainID"] = txtProMainCode.Text.Trim();
            dr["ProChildLayer"] = ((char)('A' + intCount)).ToString();
            dr["ProChildType"] = "玻璃";
            dsChild.Tables[0].Rows.Add(dr);
        }

        /// <summary>
        /// Delete marks the bound row deleted rather than removing it, so it is deleted in the
        /// database when Save runs.
        /// </summary>
        private void btnDelLayer_Click(object sender, EventArgs e)
        {
            if (dgvChild.CurrentRow == null || !(dgvChild.CurrentRow.DataBoundItem is DataRowView))
            {
                MessageBox.Show("请选择要删除的层！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ((DataRowView)dgvChild.CurrentRow.DataBoundItem).Row.Delete();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit pushes a cell still being typed into its DataRow; without it the last
                // edit could be missing from the weight total below.
                dgvChild.EndEdit();
                if (txtProMainName.Text.Trim() == "")
                {
                    MessageBox.Show("产品名称不可以为空值，请填写完整！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtProMainName.Focus();
                    return;
                }
                if (cmbProType.SelectedValue == null)
                {
                    MessageBox.Show("请选择产品类别！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An empty colour is saved as empty text (the order's pieces join type and colour);
                // each layer carries the product's weight per m², the sum of its layers' weights.
                int intLayer = 0;
                decimal decAllWeight = 0;
                // Example: layers weighing 5 and 7.5 plus one with no weight give decAllWeight
                // 12.5 and intLayer 3.
                foreach (DataRow drChild in dsChild.Tables[0].Rows)
                {
                    if (drChild.RowState == DataRowState.Deleted) continue;
                    intLayer++;
                    if (drChild["ProChildColor"] == DBNull.Value) drChild["ProChildColor"] = "";
                    if (drChild["ProChildWeight"] != DBNull.Value) decAllWeight += Convert.ToDecimal(drChild["ProChildWeight"]);
                }
                // A second pass is needed because the total is only known after every live row has
                // been summed.
                foreach (DataRow drChild in dsChild.Tables[0].Rows)
                {
                    if (drChild.RowState != DataRowState.Deleted) drChild["ProAllWeight"] = decAllWeight;
                }

                DataRow dr;
                // A row already loaded is updated in place; otherwise a new header row gets the
                // code shown in the read-only box as both ID and code, plus the adding user and
                // time.
                if (dsMain.Tables[0].Rows.Count > 0)
                {
                    dr = dsMain.Tables[0].Rows[0];
                }
                else
                {
                    dr = dsMain.Tables[0].NewRow();
                    dr["ProMainID"] = txtProMainCode.Text.Trim();
                    dr["ProMainCode"] = txtProMainCode.Text.Trim();
                    dr["ProMainAddUser"] = ClsSys.strLoginUserID;
                    dr["ProMainAddDate"] = DateTime.Now;
                    dsMain.Tables[0].Rows.Add(dr);
                }
                dr["ProMainCoding"] = txtProMainCoding.Text.Trim();
                dr["ProMainName"] = txtProMainName.Text.Trim();
                dr["ProMainTypeID"] = cmbProType.SelectedValue;
                dr["ProMainLayer"] = intLayer;
                dr["ProMainTrait"] = txtProMainTrait.Text.Trim();
                dr["ProMainRemark"] = txtProMainRemark.Text.Trim();

                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    // The header is saved before its layers, which refer to it by ProMainID.
                    sds.SaveDataSet(dsMain);
                    sds.SaveDataSet(dsChild);
                }
                // AcceptChanges marks the rows as unchanged in the DataSets once SaveDataSet has
                // returned.
                dsMain.AcceptChanges();
                dsChild.AcceptChanges();
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult to OK lets the caller see that a save succeeded.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception and leaves the form open with its edits in
                // place.
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
