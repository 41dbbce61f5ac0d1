/*
 * Shows every contract from TSS_ContractMain in a read-only grid. When the user picks one with the
 * button or a double-click, the ID, code, name and customer of the first selected row are copied
 * into the public fields and DialogResult is set to OK before the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// Picks one contract (project). The caller shows the form and reads the public str* fields
    /// after it closes; they stay empty when nothing was chosen.
    /// </summary>
    public partial class FrmContractFind : Form
    {
        public FrmContractFind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 合同ID
        /// </summary>
        public string strContractID = "";
        /// <summary>
        /// 合同编号
        /// </summary>
        public string strContractCode = "";
        /// <summary>
        /// 合同（工程）名称
        /// </summary>
        public string strContractName = "";
        /// <summary>
        /// 客户编号
        /// </summary>
        public string strCustID = "";
        /// <summary>
        /// 客户名称
        /// </summary>
        public string strCustName = "";

        private void FrmContractFind_Load(object sender, EventArgs e)
        {
            string strSql = "select * from TSS_ContractMain order by ContractCode";
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The DataSet lives only in this method: the grid keeps the table after the
                // service is disposed, and nothing here is written back.
                DataSet dsContract = sds.GetDataSet(strSql, "TSS_ContractMain");
                gridMain.DataSource = dsContract.Tables[0];
            }
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// 选中行数据返回
        /// </summary>
        private void DataChoose()
        {
            // Only the first selected row is used. A negative handle is not a data row, so the
            // fields stay empty and DialogResult is not set to OK.
            int[] rows = gridView1.GetSelectedRows();
            if (rows != null && rows.Length > 0 && rows[0] >= 0)
            {
                // colContractID and colContractCustomerID are hidden in the grid but still bound,
                // so their values can still be read.
                strContractID = gridView1.GetRowCellValue(rows[0], colContractID).ToString().Trim();
                strContractCode = gridView1.GetRowCellValue(rows[0], colContractCode).ToString().Trim();
                strContractName = gridView1.GetRowCellValue(rows[0], colContractName).ToString().Trim();
                strCustID = gridView1.GetRowCellValue(rows[0], colContractCustomerID).ToString().Trim();
                strCustName = gridView1.GetRowCellValue(rows[0], colContractCustomerName).ToString().Trim();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            DataChoose();
            // Close runs whether or not a row was picked, so callers tell a pick from a plain
            // close by the fields or by DialogResult.
            this.Close();
        }

        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // The selected row is used, not the point that was clicked, so a double-click anywhere
            // on the grid picks the current row.
            DataChoose();
            this.Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closing without DataChoose leaves every public field empty.
            this.Close();
        }
    }
}
