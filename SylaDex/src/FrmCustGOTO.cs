/*
 * Builds and shows one customer's statement of account. The start date defaults to one month
 * before the end date. Choosing a customer in the find dialog, or pressing search, runs LoadData.
 * LoadData fetches every order and receipt up to the end of the end date, then filters them in
 * memory. It sorts what is left, puts an opening-balance row first, fills a running balance, binds
 * the grid and shows the closing balance in a label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using SylaDex.SysDataService;

namespace SylaDex
{
    /// <summary>
    /// 客户往来帐: one customer's orders (amount owed) and receipts (amount paid) in date order,
    /// with the running balance. Records before the start date are summed into the opening
    /// balance.
    /// </summary>
    public partial class FrmCustGOTO : Form
    {
        public FrmCustGOTO()
        {
            InitializeComponent();
        }

        private void FrmCustGOTO_Load(object sender, EventArgs e)
        {
            // The end picker keeps its designer value; only the start is moved back a month.
            dtpStart.Value = dtpEnd.Value.AddMonths(-1);
        }

        //选择客户
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerFind frm = new FrmCustomerFind();
            frm.strFrmFlag = "Cust";
            frm.ShowDialog();
            // The dialog is modal, so its result is read after it closes. An empty name means
            // nothing was chosen, and the text box and grid keep their contents.
            if (!string.IsNullOrEmpty(frm.strCustName))
            {
                txtCustomer.Text = frm.strCustName;
                LoadData();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private static decimal ToDec(object value)
        {
            // Null and DBNull count as 0, so a missing amount adds nothing to the balance. A
            // non-numeric value throws, and LoadData's catch reports it.
            return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Builds the account from whole days: the start date from 00:00:00 to the end date at
        /// 23:59:59. The customer is matched on the whole trimmed name, in this program, so the
        /// typed name never goes into the SQL. Voided orders (作废) are left out. A receipt with a
        /// negative amount (money paid back) raises the balance.
        /// </summary>
        private void LoadData()
        {
            string strCustName = txtCustomer.Text.Trim();
            // A blank or whitespace-only name stops here, before any query runs.
            if (strCustName == "")
            {
                MessageBox.Show("请先选择或填写客户名称！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DateTime dtStart = dtpStart.Value.Date;
            // Midnight of the end date plus one day minus one second gives 23:59:59 on that same
            // day, so the whole last day is included.
            DateTime dtEnd = dtpEnd.Value.Date.AddDays(1).AddSeconds(-1);
            try
            {
                DataTable dtOrder;
                DataTable dtPay;
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    // Both queries return rows for all customers up to dtEnd. The service is
                    // disposed before any filtering, which happens in the loops below.
                    dtOrder = sds.GetDataSet(string.Format(@"select OrderMainCode, OrderMainAddDate, OrderMainContractName, OrderMainAllMonty,
                                                                    OrderMainCustomerName, OrderMainState
                                                             from TSS_OrderMain where OrderMainAddDate <= '{0}'", dtEnd), "TSS_OrderMain").Tables[0];
                    dtPay = sds.GetDataSet(string.Format(@"select PayMoneyCode, PayMoneyDate, ContractName, PayMoneyNumber, CustName, PayMoneyRemark2
                                                           from TX_PayMoneyMain where PayMoneyDate <= '{0}'", dtEnd), "TX_PayMoneyMain").Tables[0];
                }

                DataTable dtAccount = new DataTable("CustAccount");
                dtAccount.Columns.Add("RecordDate", typeof(DateTime));
                dtAccount.Columns.Add("RecordType", typeof(string));
                dtAccount.Columns.Add("RecordCode", typeof(string));
                dtAccount.Columns.Add("ContractName", typeof(string));
                dtAccount.Columns.Add("OrderMoney", typeof(decimal));
                dtAccount.Columns.Add("PayMoney", typeof(decimal));
                dtAccount.Columns.Add("Balance", typeof(decimal));

                decimal decOpening = 0;
                foreach (DataRow dr in dtOrder.Rows)
                {
                    // A row with no date is skipped because it cannot be placed before or after
                    // the start.
                    if (dr["OrderMainCustomerName"].ToString().Trim() != strCustName || dr["OrderMainState"].ToString() == "作废" || dr["OrderMainAddDate"] == DBNull.Value)
                    {
                        continue;
                    }
                    DateTime dtDate = Convert.ToDateTime(dr["OrderMainAddDate"]);
                    // Example: orders of 500 before the start and receipts of 200 before the start
                    // give an opening balance of 300.
                    if (dtDate < dtStart)
                    {
                        decOpening += ToDec(dr["OrderMainAllMonty"]);
                        continue;
                    }
                    dtAccount.Rows.Add(dtDate, "订单", dr["OrderMainCode"].ToString(), dr["OrderMainContractName"].ToString(), ToDec(dr["OrderMainAllMonty"]), 0m, 0m);
                }
                foreach (DataRow dr in dtPay.Rows)
                {
                    if (dr["CustName"].ToString().Trim() != strCustName || dr["PayMoneyDate"] == DBNull.Value)
                    {
                        continue;
                    }
                    DateTime dtDate = Convert.ToDateTime(dr["PayMoneyDate"]);
                    if (dtDate < dtStart)
                    {
                        decOpening -= ToDec(dr["PayMoneyNumber"]);
                        continue;
                    }
                    // An empty PayMoneyRemark2 gets the default label 收款单; any other value is
                    // shown as the record type.
                    string strType = dr["PayMoneyRemark2"].ToString();
                    dtAccount.Rows.Add(dtDate, strType == "" ? "收款单" : strType, dr["PayMoneyCode"].ToString(), dr["ContractName"].ToString(), 0m, ToDec(dr["PayMoneyNumber"]), 0m);
                }

                // Orders and receipts are merged in date order, and the balance runs from the
                // opening balance: + order amount − receipt amount.
                DataView dv = dtAccount.DefaultView;
                dv.Sort = "RecordDate";
                // ToTable copies the rows in sorted order into a new table. The opening row
                // inserted at position 0 therefore stays first and is not re-sorted.
                DataTable dtResult = dv.ToTable();
                DataRow drOpen = dtResult.NewRow();
                drOpen["RecordDate"] = dtStart;
                drOpen["RecordType"] = "期初余额";
                drOpen["OrderMoney"] = 0m;
                drOpen["PayMoney"] = 0m;
                drOpen["Balance"] = decOpening;
                dtResult.Rows.InsertAt(drOpen, 0);
                decimal decBalance = decOpening;
                // The loop starts at 1 so the opening row keeps decOpening. Example: an opening of
                // 300, then an order of 1000 and a receipt of 400, gives balances of 1300 and 900.
                for (int i = 1; i < dtResult.Rows.Count; i++)
                {
                    decBalance = decBalance + ToDec(dtResult.Rows[i]["OrderMoney"]) - ToDec(dtResult.Rows[i]["PayMoney"]);
                    dtResult.Rows[i]["Balance"] = decBalance;
                }
                gridMain.DataSource = dtResult;
                // With no rows in range, the closing balance equals the opening balance. If
                // ClsSys.intMoneyLenth is 2, the format is "f2".
                lblBalance.Text = "期末余额：" + decBalance.ToString("f" + ClsSys.intMoneyLenth);
            }
            catch (Exception ce)
            {
                // A failed query or conversion only shows a message, and the grid keeps its
                // previous data.
                MessageBox.Show(ce.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
