/*
 * Edits one row of TX_PayMoneyMain through a bound dataset. On load it either prepares a new
 * receipt with a fresh code, or reads the row for strMoneyPayID and that receipt's
 * TX_PayMoneyChild shares into the typed datasets and the controls. The three pick buttons open
 * find dialogs and copy their results into the text boxes, keeping IDs in each box's Tag. Save
 * validates the controls and sums the loaded shares to set a floor for the amount. It then writes
 * the controls back into a new row or the loaded one and saves the dataset. strShowType and
 * strMoneyPayID must be set before the form loads, since Load reads them only once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;
using SylaDex.SysDataService;

namespace SylaDex
{
    /// <summary>
    /// Receipt (收款单) from a customer: a new receipt, or an existing one opened from the receipt
    /// list. The receipt's shares per order (TX_PayMoneyChild) are made on the allocation screen
    /// and are only shown here.
    /// </summary>
    public partial class FrmOrderPay : Form
    {
        /// <summary>
        /// "Add" for a new receipt, "Update" to edit the receipt strMoneyPayID.
        /// </summary>
        public string strShowType = string.Empty;
        /// <summary>
        /// Used as PayMoneyID when loading the main row and as PayMoneyMainID when loading the
        /// shares; Add mode ignores it.
        /// </summary>
        public string strMoneyPayID = string.Empty;
        /// <summary>
        /// The document type written to PayMoneyRemark2 and the head of its new ids.
        /// </summary>
        protected string strPayKind = "收款单";
        /// <summary>
        /// Passed to GetID as the prefix for new PayMoneyID values.
        /// </summary>
        protected string strIDHead = "SK";

        public FrmOrderPay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any other strShowType leaves the controls at their designer values and the tables
        /// unloaded, so Save then finds no main row and returns without writing.
        /// </summary>
        private void FrmOrderPay_Load(object sender, EventArgs e)
        {
            try
            {
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    if (strShowType == "Add")
                    {
                        // This code is only shown here and later saved into PayMoneyCode; Save
                        // calls GetID again for PayMoneyID, so the two come from separate calls.
                        txtPayMoneyCode.Text = sds.GetID("PayMoneyID", "TX_PayMoneyMain", strIDHead);
                        txtPayMoneyAddUser.Text = ClsSys.strLoginUserName;
                        // Index 0 preselects the first designer item of each combo box; a combo
                        // with no items would throw here and the catch would show the message.
                        cmbPayMoneyType.SelectedIndex = 0;
                        cmbPayMoneyRemark1.SelectedIndex = 0;
                    }
                    else if (strShowType == "Update")
                    {
                        // Quotes in the id are doubled so it stays one SQL string literal; the
                        // child query does the same.
                        string strSql = string.Format("select * from TX_PayMoneyMain where PayMoneyID='{0}'", strMoneyPayID.Replace("'", "''"));
                        DataSet ds = sds.GetDataSet(strSql, "TX_PayMoneyMain");
                        // Clearing first makes Rows[0] the freshly read row; Save later edits that
                        // same row, so the update goes back to this receipt.
                        dS_TX_PayMoneyMain1.TX_PayMoneyMain.Clear();
                        DataManager.ImpDataSet(ds.Tables[0], dS_TX_PayMoneyMain1.TX_PayMoneyMain);
                        // An id with no matching row leaves the controls and the table empty, and
                        // Save then returns silently at its own row check.
                        if (dS_TX_PayMoneyMain1.TX_PayMoneyMain.Rows.Count > 0)
                        {
                            DataRow dr = dS_TX_PayMoneyMain1.TX_PayMoneyMain.Rows[0];
                            txtPayMoneyCode.Text = dr["PayMoneyCode"].ToString();
                            if (dr["PayMoneyDate"] != DBNull.Value)
                            {
                                dtpPayMoneyDate.Value = Convert.ToDateTime(dr["PayMoneyDate"]);
                            }
                            cmbPayMoneyType.Text = dr["PayMoneyType"].ToString();
                            txtCustName.Tag = dr["CustID"].ToString();
                            txtCustName.Text = dr["CustName"].ToString();
                            txtContractName.Tag = dr["ContractID"].ToString();
                            txtContractName.Text = dr["ContractName"].ToString();
                            // The minus sign is stripped, so an expenditure stored as -150 shows
                            // as 150, and Save applies the sign again from strPayKind.
                            txtPayMoneyNumber.Text = dr["PayMoneyNumber"].ToString().Replace("-", "");
                            txtCustTel.Text = dr["CustTel"].ToString();
                            txtCustPrincipal.Text = dr["CustPrincipal"].ToString();
                            txtBussinessUser.Text = dr["OrderBussinessUser"].ToString();
                            txtPayMoneyAddUser.Text = dr["PayMoneyAddUser"].ToString();
                            cmbPayMoneyRemark1.Text = dr["PayMoneyRemark1"].ToString();
                            txtRemark.Text = dr["PayMoneyRemark"].ToString();
                        }
                        //分摊到订单的明细
                        string strChild = string.Format("select * from TX_PayMoneyChild where PayMoneyMainID='{0}'", strMoneyPayID.Replace("'", "''"));
                        DataSet dsChild = sds.GetDataSet(strChild, "TX_PayMoneyChild");
                        dS_TX_PayMoneyChild1.TX_PayMoneyChild.Clear();
                        // These rows are read only to feed the floor check in Save; nothing in
                        // this form changes or saves them.
                        DataManager.ImpDataSet(dsChild.Tables[0], dS_TX_PayMoneyChild1.TX_PayMoneyChild);
                    }
                }
            }
            catch (Exception ce)
            {
                // The form stays open after a failed load, possibly with only some fields filled.
                MessageBox.Show(ce.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //选择客户
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerFind frm = new FrmCustomerFind();
            frm.strFrmFlag = "Cust";
            frm.ShowDialog();
            // Cancelling keeps the current customer.
            if (!string.IsNullOrEmpty(frm.strCustID))
            {
                txtCustName.Tag = frm.strCustID;
                txtCustName.Text = frm.strCustName;
                txtCustTel.Text = frm.strCustTel;
                txtCustPrincipal.Text = frm.strCustPrincipal;
            }
        }

        //选择项目；the contract's customer replaces the customer
        private void btnContract_Click(object sender, EventArgs e)
        {
            FrmContractFind frm = new FrmContractFind();
            frm.ShowDialog();
            // Picking a contract overwrites the customer id and name with the contract's, but the
            // phone and contact boxes keep their earlier values.
            if (!string.IsNullOrEmpty(frm.strContractName))
            {
                txtContractName.Tag = frm.strContractID;
                txtContractName.Text = frm.strContractName;
                txtCustName.Tag = frm.strCustID;
                txtCustName.Text = frm.strCustName;
            }
        }

        //选择业务员
        private void btnBussinessUser_Click(object sender, EventArgs e)
        {
            FrmUserFind frmUser = new FrmUserFind();
            frmUser.ShowDialog();
            if (!string.IsNullOrEmpty(frmUser.strUserName))
            {
                txtBussinessUser.Text = frmUser.strUserName;
            }
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存. The amount must be a number above 0, and an edited receipt cannot drop below what
        /// it has already shared out to orders (e.g. 300 shared refuses 200).
        /// </summary>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            decimal decMoney;
            if (txtCustName.Text.Trim() == "")
            {
                MessageBox.Show("客户名称不能为空，请选择或填写！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCustName.Focus();
                return;
            }
            // Parses with the current culture; "abc", "0" and "-5" all fail, and a group separator
            // such as "1,200" can pass where the comma is that culture's separator.
            if (!decimal.TryParse(txtPayMoneyNumber.Text.Trim(), out decMoney) || decMoney <= 0)
            {
                MessageBox.Show("收款金额必须是大于0的数字！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPayMoneyNumber.Focus();
                return;
            }
            // Load fills the child table only in Update mode, so for a new receipt the sum stays 0
            // and any positive amount passes; shares that are null are skipped.
            decimal decShared = 0;
            foreach (DataRow drChild in dS_TX_PayMoneyChild1.TX_PayMoneyChild.Rows)
            {
                if (drChild["PayMoneyChildMoney"] != DBNull.Value)
                {
                    decShared += Convert.ToDecimal(drChild["PayMoneyChildMoney"]);
                }
            }
            // Example: shares of 300 and 200 sum to 500; an amount of 500 saves, while 450 is
            // refused with 500 in the message.
            if (decMoney < decShared)
            {
                MessageBox.Show("收款金额不能小于已分摊到订单的金额（" + decShared.ToString() + "）！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    DataRow dr;
                    // Add builds a new row in the bound table; Update reuses the row Load read;
                    // with neither, nothing is written.
                    if (strShowType == "Add")
                    {
                        dr = dS_TX_PayMoneyMain1.TX_PayMoneyMain.NewRow();
                        // The id and add date are set only for a new row, so editing keeps the
                        // values the receipt already had.
                        dr["PayMoneyID"] = sds.GetID("PayMoneyID", "TX_PayMoneyMain", strIDHead);
                        dr["PayMoneyAddDate"] = DateTime.Now;
                        dr["PayMoneyZhe"] = 0;
                        // The receipt list opens this form only for rows of this document type.
                        dr["PayMoneyRemark2"] = strPayKind;
                        dS_TX_PayMoneyMain1.TX_PayMoneyMain.Rows.Add(dr);
                    }
                    else if (dS_TX_PayMoneyMain1.TX_PayMoneyMain.Rows.Count > 0)
                    {
                        dr = dS_TX_PayMoneyMain1.TX_PayMoneyMain.Rows[0];
                    }
                    else
                    {
                        return;
                    }
                    dr["PayMoneyCode"] = txtPayMoneyCode.Text.Trim();
                    // Only the day is kept; the time part of the picker is dropped.
                    dr["PayMoneyDate"] = dtpPayMoneyDate.Value.Date;
                    dr["PayMoneyType"] = cmbPayMoneyType.Text.Trim();
                    // CustID is written only when the Tag is not null, that is when a customer was
                    // picked or loaded; a name typed by hand is still saved in CustName.
                    if (txtCustName.Tag != null)
                    {
                        dr["CustID"] = txtCustName.Tag.ToString();
                    }
                    dr["CustName"] = txtCustName.Text.Trim();
                    if (txtContractName.Tag != null)
                    {
                        dr["ContractID"] = txtContractName.Tag.ToString();
                    }
                    dr["ContractName"] = txtContractName.Text.Trim();
                    // An expenditure is money going out: stored negative, as the pay list shades it and its voucher prints it.
                    dr["PayMoneyNumber"] = strPayKind == "支出单" ? -decMoney : decMoney;
                    dr["CustTel"] = txtCustTel.Text.Trim();
                    dr["CustPrincipal"] = txtCustPrincipal.Text.Trim();
                    dr["OrderBussinessUser"] = txtBussinessUser.Text.Trim();
                    dr["PayMoneyAddUser"] = txtPayMoneyAddUser.Text.Trim();
                    dr["PayMoneyRemark1"] = cmbPayMoneyRemark1.Text.Trim();
                    dr["PayMoneyRemark"] = txtRemark.Text.Trim();
                    // AcceptChanges runs only after SaveDataSet returns; an exception skips it and
                    // the success message, and the catch leaves the form open.
                    sds.SaveDataSet(dS_TX_PayMoneyMain1);
                    dS_TX_PayMoneyMain1.AcceptChanges();
                }
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ce)
            {
                MessageBox.Show(ce.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
