/*
 * Maintains the contract table TSS_ContractMain through one DataSet that is loaded at start and
 * bound to the grid. Double-clicking a row copies it into the edit boxes. Add or Update unlocks
 * those boxes and sets strFlag, so that Save knows whether to insert a new row or change the row
 * it finds. Both save and delete edit the in-memory table, send the DataSet to SaveDataSet and
 * then call AcceptChanges, so the grid shows the result without reloading. txtContractCode.Tag
 * carries the ContractID of the contract in the edit area and txtCustName.Tag the chosen customer
 * ID; null in either means nothing has been chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 合同管理: the contracts (projects) of the customers, TSS_ContractMain, listed, added,
    /// changed and deleted through the loaded table and SaveDataSet. FrmContractFind picks
    /// from the same table.
    /// </summary>
    public partial class FrmContract : Form
    {
        public FrmContract()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 全部合同
        /// </summary>
        private DataSet dsContract = new DataSet();
        /// <summary>
        /// Add：新增；Update：修改；其他值保存时不做任何操作
        /// </summary>
        private string strFlag = string.Empty;

        private void FrmContract_Load(object sender, EventArgs e)
        {
            // The grid is only for viewing and picking, and all edits happen in the text boxes.
            // The footer shows a count of contract codes and the sum of their money.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowFooter = true;
            colContractCode.SummaryItem.DisplayFormat = "共{0}条信息";
            colContractCode.SummaryItem.FieldName = "ContractCode";
            colContractCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            colContractMoney.SummaryItem.DisplayFormat = ClsSys.ShowMoneySumFormat;
            colContractMoney.SummaryItem.FieldName = "ContractMoney";
            colContractMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The form starts in view mode: the boxes stay locked until Add or Update is pressed.
            LoadData();
            ReadOnlyTrue();
        }

        private void LoadData()
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // Every contract, ordered by code, is loaded into a new DataSet that replaces the
                // field.
                dsContract = sds.GetDataSet("select * from TSS_ContractMain order by ContractCode", "TSS_ContractMain");
            }
            // The primary key on ContractID is what lets SaveContract and DeleteContract use
            // Rows.Find; without it, Find throws a MissingPrimaryKeyException.
            dsContract.Tables[0].PrimaryKey = new DataColumn[] { dsContract.Tables[0].Columns["ContractID"] };
            // The grid is bound to the same table that saves and deletes change, so added, changed
            // and removed rows show up at once.
            gridMain.DataSource = dsContract.Tables[0];
        }

        private void ClearContract()
        {
            txtContractCode.Text = "";
            // Clearing the Tags as well as the text makes Update and Delete refuse to run, and
            // makes Save ask for a customer again.
            txtContractCode.Tag = null;
            txtContractName.Text = "";
            txtCustName.Text = "";
            txtCustName.Tag = null;
            txtContractMoney.Text = "";
            txtContractRemark.Text = "";
        }

        private void ReadOnlyTrue()
        {
            txtContractName.ReadOnly = true;
            txtContractMoney.ReadOnly = true;
            txtContractRemark.ReadOnly = true;
            // The customer can only come from btnCust, so disabling the button locks the customer
            // as well.
            btnCust.Enabled = false;
        }

        /// <summary>
        /// 编号由系统生成，客户由选择窗体带出，两者不可手工修改
        /// </summary>
        private void ReadOnlyFalse()
        {
            txtContractName.ReadOnly = false;
            txtContractMoney.ReadOnly = false;
            txtContractRemark.ReadOnly = false;
            btnCust.Enabled = true;
        }

        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            ClearContract();
            ReadOnlyFalse();
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The code from GetID, built with the prefix given, is shown now and is later
                // stored as both ContractID and ContractCode of the new row.
                txtContractCode.Text = sds.GetID("ContractCode", "TSS_ContractMain", "HT");
            }
            txtContractName.Focus();
            // txtContractCode.Tag is left null by ClearContract and is only set once this new
            // contract has been saved.
            strFlag = "Add";
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // The Tag is set only by a double-click on the grid or by a successful save.
            if (txtContractCode.Tag == null)
            {
                MessageBox.Show("请双击选择要修改的合同，再进行修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ReadOnlyFalse();
            txtContractName.Focus();
            strFlag = "Update";
        }

        private void btnCust_Click(object sender, EventArgs e)
        {
            FrmCustomerFind frm = new FrmCustomerFind();
            frm.strFrmFlag = "Cust";
            frm.ShowDialog();
            // An empty strCustID means the dialog closed without a pick, so the previous customer
            // is kept.
            if (!string.IsNullOrEmpty(frm.strCustID))
            {
                txtCustName.Tag = frm.strCustID;
                txtCustName.Text = frm.strCustName;
            }
        }

        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result covers failed checks, which have already shown their own message,
                // and the case where no Add or Update is pending, which shows nothing. Exceptions
                // from SaveDataSet land in the catch.
                if (SaveContract())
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
        /// 保存新增或修改的合同，成功时返回true
        /// </summary>
        private bool SaveContract()
        {
            // With no pending Add or Update, for example after a double-click has reset strFlag,
            // saving does nothing.
            if (strFlag != "Add" && strFlag != "Update") return false;
            if (txtContractName.Text.Trim() == "")
            {
                MessageBox.Show("工程名称不可以为空！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtContractName.Focus();
                return false;
            }
            if (txtCustName.Tag == null)
            {
                MessageBox.Show("请选择客户！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            decimal dMoney = 0;
            // Empty money is allowed and is stored as DBNull below. Otherwise TryParse, under the
            // current culture, must succeed: "1200.50" gives 1200.50, while "12k" stops the save.
            if (txtContractMoney.Text.Trim() != "" && !decimal.TryParse(txtContractMoney.Text.Trim(), out dMoney))
            {
                MessageBox.Show("合同金额必须是数字！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtContractMoney.Focus();
                return false;
            }
            DataTable dt = dsContract.Tables[0];
            DataRow row;
            if (strFlag == "Add")
            {
                row = dt.NewRow();
                row["ContractID"] = txtContractCode.Text.Trim();
                row["ContractCode"] = txtContractCode.Text.Trim();
                row["ContractAddUser"] = ClsSys.strLoginUserID;
                row["ContractAddDate"] = DateTime.Now;
            }
            else
            {
                // Update finds the row by the Tag set at the double-click; if no row has that ID,
                // the save ends with false and no message.
                row = dt.Rows.Find(txtContractCode.Tag.ToString());
                if (row == null) return false;
            }
            row["ContractName"] = txtContractName.Text.Trim();
            row["ContractCustomerID"] = txtCustName.Tag.ToString();
            row["ContractCustomerName"] = txtCustName.Text.Trim();
            // The cast to object gives DBNull and decimal a common type for the conditional
            // operator.
            row["ContractMoney"] = txtContractMoney.Text.Trim() == "" ? (object)DBNull.Value : dMoney;
            row["ContractRemark"] = txtContractRemark.Text.Trim();
            if (strFlag == "Add")
            {
                // The row is added only after all its fields are set, so the table and grid
                // receive it complete.
                dt.Rows.Add(row);
            }
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // An exception here reaches the catch in toolbtnSave_Click and skips the lines
                // below. strFlag and the boxes then stay as they were, and an added row stays in
                // the table in the Added state.
                sds.SaveDataSet(dsContract);
            }
            // AcceptChanges marks the saved rows Unchanged, so they are no longer pending for the
            // next save.
            dsContract.AcceptChanges();
            // After an Add, this points the Tag at the new ContractID, so Update or Delete can
            // follow without a double-click.
            txtContractCode.Tag = row["ContractID"].ToString();
            strFlag = string.Empty;
            ReadOnlyTrue();
            return true;
        }

        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            if (txtContractCode.Tag == null)
            {
                MessageBox.Show("请双击选择要删除的合同！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("您确定要删除选中的合同信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            try
            {
                // The edit area is cleared only if the delete did not throw, so a failed delete
                // leaves the contract on screen.
                DeleteContract(txtContractCode.Tag.ToString());
                ClearContract();
                ReadOnlyTrue();
                strFlag = string.Empty;
            }
            catch (Exception ex)
            {
                UserMessages.ShowErrorBox(ex.Message);
            }
        }

        /// <summary>
        /// 删除合同：标记行删除后由SaveDataSet写回
        /// </summary>
        private void DeleteContract(string strContractID)
        {
            DataRow row = dsContract.Tables[0].Rows.Find(strContractID);
            // If no row matches, there is nothing to delete, but the caller still clears the edit
            // area.
            if (row == null) return;
            row.Delete();
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                sds.SaveDataSet(dsContract);
            }
            // For a deleted row, AcceptChanges removes it from the table, which also takes it off
            // the grid.
            dsContract.AcceptChanges();
        }

        /// <summary>
        /// 双击列表把合同信息放到编辑区
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;
            // Picking a row cancels any pending Add or Update by locking the boxes and clearing
            // strFlag, so unsaved edits are dropped.
            ReadOnlyTrue();
            strFlag = string.Empty;
            txtContractCode.Tag = dr["ContractID"].ToString();
            txtContractCode.Text = dr["ContractCode"].ToString();
            txtContractName.Text = dr["ContractName"].ToString();
            txtCustName.Tag = dr["ContractCustomerID"].ToString();
            txtCustName.Text = dr["ContractCustomerName"].ToString();
            // A DBNull ContractMoney prints as an empty string, and SaveContract later stores that
            // back as DBNull.
            txtContractMoney.Text = dr["ContractMoney"].ToString();
            txtContractRemark.Text = dr["ContractRemark"].ToString();
        }

        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
