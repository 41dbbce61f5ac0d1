/*
 * Lets the user split one receipt across sales orders. The constructor stores the receipt ID. Load
 * sets the default date range and calls Init, which fills the read-only receipt fields and the
 * unallocated amount, then calls BindData to list candidate orders. btnShare spreads the
 * unallocated amount over the selected grid rows by filling the 本次收款 column. btnSure checks every
 * row and writes one TX_PayMoneyChild row per nonzero amount, updating each order's received
 * total. DataTables is the state all of these share: it is the table bound to the grid, so values
 * set through the view and values read from the table are the same rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace SylaDex
{
    public partial class FrmOrderFenTan : Form
    {
        /// <summary>
        /// Data access used by every query and save in this form; Load assigns it.
        /// </summary>
        private SylaDex.SysDataService.SysDataService SystemDataService = null;
        /// <summary>
        /// 系统时期
        /// </summary>
        private DateTime DateNow;
        /// <summary>
        /// Key of the TX_PayMoneyMain receipt being allocated; set once in the constructor and used
        /// in Init's queries and as PayMoneyMainID on every saved child row.
        /// </summary>
        private string PayMoneyMainID = null;
        /// <summary>
        /// Table currently bound to GridControl; BindData replaces it on each query, and btnShare
        /// and btnSure read and write its columns by their Chinese alias names.
        /// </summary>
        private DataTable DataTables = null;

        public FrmOrderFenTan(string id)
        {
            try
            {
                InitializeComponent();
                this.PayMoneyMainID = id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL string literal; null passes
        /// through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void FrmOrderFenTan_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The default date range is derived from the server date returned here, not the
                // local clock, before Init runs its queries.
                using (SystemDataService = new SylaDex.SysDataService.SysDataService())
                {
                    DateNow = SystemDataService.GetSysDate();
                    // End of range is the last second of the server's current day, so orders added
                    // at any time that day fall inside BETWEEN.
                    DataEnd.Value = DateTime.Parse(DateNow.ToShortDateString() + " 23:59:59");
                    // Start is intDateFindSet days before the end day, at midnight; with a setting
                    // of 30 the range covers that earlier day through the end of today, 31
                    // calendar days.
                    DataStart.Value = DateTime.Parse(DataEnd.Value.AddDays(0 - SylaDex.Class.ClsSys.intDateFindSet).ToShortDateString() + " 00:00:00");
                    Init();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Init()
        {
            try
            {
                string sqlInfo = null;
                DataSet ds = new DataSet();
                // Loads the receipt header; everything below reads Rows[0], so a missing receipt
                // throws and ends in the message box.
                sqlInfo = "select * from TX_PayMoneyMain t where t.paymoneyid = '" + SqlText(PayMoneyMainID) + "'";
                ds = SystemDataService.GetDataSet(sqlInfo, "TX_PayMoneyMain");

                //检测主单的未分摊金额数
                string strCheck = string.Format(@"select sum(PayMoneyChildMoney) from TX_PayMoneyChild where PayMoneyMainID='{0}'", SqlText(PayMoneyMainID));
                DataSet dsCheckBalance = SystemDataService.GetDataSet(strCheck, "ChildMoney");

                decimal PayMoneyNumber = Convert.ToDecimal(ds.Tables[0].Rows[0]["PayMoneyNumber"]);
                decimal MoneyMoney = new decimal(0.00);
                decimal WFTMoney = new decimal(0.00);
                // SUM yields NULL when the receipt has no child rows yet; that arrives as an empty
                // string and is treated as zero allocated.
                if (string.IsNullOrEmpty(dsCheckBalance.Tables[0].Rows[0][0].ToString()))
                {
                    MoneyMoney = new decimal(0.00);
                }
                else
                {
                    MoneyMoney = Convert.ToDecimal(dsCheckBalance.Tables[0].Rows[0][0]);
                }
                // Unallocated amount, e.g. a receipt of 5000 with 3200 already allocated leaves
                // 1800, which becomes the amount btnShare distributes.
                WFTMoney = PayMoneyNumber - MoneyMoney;

                txtCostomerName.Text = ds.Tables[0].Rows[0]["CustName"].ToString();
                txtMoneyCode.Text = ds.Tables[0].Rows[0]["PayMoneyCode"].ToString();
                txtPayType.Text = ds.Tables[0].Rows[0]["PayMoneyType"].ToString();
                txtCostomer.Text = ds.Tables[0].Rows[0]["CustName"].ToString();
                txtContract.Text = ds.Tables[0].Rows[0]["ContractName"].ToString();
                txtMoney.Text = ds.Tables[0].Rows[0]["PayMoneyNumber"].ToString();
                txtRemark.Text = ds.Tables[0].Rows[0]["PayMoneyRemark"].ToString();
                // Shown with intMoneyLenth decimal places; btnShare parses this text back into a
                // decimal.
                txtShareMoney.Text = WFTMoney.ToString("f" + SylaDex.Class.ClsSys.intMoneyLenth);
                // The customer filter box has just been filled with the receipt's customer, so the
                // first listing shows only that customer's orders in the date range.
                BindData(DataStart.Value, DataEnd.Value, txtCostomerName.Text, txtContractName.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        private void BindData(DateTime startDate, DateTime endDate, string costomerName, string contractName)
        {
            try
            {
                DateTime start = startDate;
                DateTime end = endDate;
                string customercode = costomerName;
                string contractcode = contractName;

                // Column order matters: positions 0 to 7 are addressed by index when the grid is
                // configured below. 已发货金额 and 本次收款 start at 0.00 as placeholders to be filled
                // later.
                string sqlSelectAll = "";
                sqlSelectAll += " select t.ordermainid as 'ID',";
                sqlSelectAll += " t.ordermaincode as '订单编号',";
                sqlSelectAll += " t.ordermaincustomername as '客户名称',";
                sqlSelectAll += " t.ordermaincontractname as '项目名称', ";
                sqlSelectAll += " t.ordermainallmonty as '订单金额',";
                sqlSelectAll += " 0.00 as '已发货金额',";
                // 已收金额 is the total of earlier allocations per order from the grouped subquery;
                // orders never paid get NULL from the left join, turned into 0 here.
                sqlSelectAll += " case when m.yjje is null then 0 else m.yjje end as '已收金额',";
                sqlSelectAll += " 0.00 as '本次收款'";
                sqlSelectAll += " from TSS_OrderMain t left outer join";
                sqlSelectAll += " (select t.ordermainid,sum(t.paymoneychildmoney) as yjje from TX_PayMoneyChild t group by t.ordermainid) m";
                sqlSelectAll += " on t.ordermainid = m.ordermainid";
                // The dates are concatenated using DateTime's default string form, so the database
                // must parse the current culture's date format.
                sqlSelectAll += " where t.ordermainadddate between '" + start + "' and '" + end + "'";
                // Empty filter text gives LIKE '%%', which does not restrict the rows.
                sqlSelectAll += " and t.ordermaincustomername like '%" + SqlText(customercode) + "%'";
                sqlSelectAll += " and t.ordermaincontractname like '%" + SqlText(contractcode) + "%'";
                sqlSelectAll += " order by t.ordermainallmonty desc";
                DataSet dsselectAll = SystemDataService.GetDataSet(sqlSelectAll, "order");
                DataTables = dsselectAll.Tables[0];

                string strOrdercode = string.Empty;
                // Builds a comma-separated list of quoted order codes for the IN clause below.
                foreach (DataRow row in DataTables.Rows)
                {
                    if (string.IsNullOrEmpty(strOrdercode))
                    {
                        strOrdercode = "'" + SqlText(row["订单编号"].ToString()) + "'";
                    }
                    else
                    {
                        strOrdercode = strOrdercode + ",'" + SqlText(row["订单编号"].ToString()) + "'";
                    }
                }
                // Skipped when no orders were found, since an empty IN () list would not be valid
                // SQL.
                if (!string.IsNullOrEmpty(strOrdercode))
                {
                    // Shipped amount per order is the sum of OrderSendChildRemark1 converted to
                    // decimal(19,2).
                    string strYWSend = string.Format(@"select OrderSendOrderCode,
                                                                sum(CONVERT (decimal(19,2),OrderSendChildRemark1 ) ) as 发货金额
                                                                 from TSS_OrderSendChild
                                                                where OrderSendOrderCode in ({0})
                                                                group by OrderSendOrderCode", strOrdercode);
                    DataTable dtYWSend = SystemDataService.GetDataSet(strYWSend, "sendmoney").Tables[0];
                    // Copies each order's shipped total into its row; orders with no shipments
                    // keep 0.00.
                    foreach (DataRow row in DataTables.Rows)
                    {
                        DataRow[] rows = dtYWSend.Select("OrderSendOrderCode = '" + row["订单编号"].ToString() + "' ");
                        if (rows.Length > 0)
                        {
                            row["已发货金额"] = Convert.ToDecimal(rows[0]["发货金额"]);
                        }
                    }
                }
                GridControl.DataSource = DataTables;
                // Column 0 is the ID, needed for saving but hidden; columns 1 to 6 are made
                // read-only, leaving column 7, 本次收款, as the only editable cell.
                GridView.Columns[0].Visible = false;
                GridView.Columns[1].OptionsColumn.AllowEdit = false;
                GridView.Columns[2].OptionsColumn.AllowEdit = false;
                GridView.Columns[3].OptionsColumn.AllowEdit = false;
                GridView.Columns[4].OptionsColumn.AllowEdit = false;
                // Footer totals for order, shipped and received amounts; column 1's footer shows a
                // row count.
                GridView.Columns[4].SummaryItem.DisplayFormat = "￥{0}";
                GridView.Columns[4].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridView.Columns[5].OptionsColumn.AllowEdit = false;
                GridView.Columns[5].SummaryItem.DisplayFormat = "￥{0}";
                GridView.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridView.Columns[6].OptionsColumn.AllowEdit = false;
                GridView.Columns[6].SummaryItem.DisplayFormat = "￥{0}";
                GridView.Columns[6].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridView.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                GridView.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
                GridView.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                GridView.Columns[4].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                GridView.Columns[5].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                GridView.BestFitColumns();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                //行号显示
                if (e.Info.IsRowIndicator)
                {
                    // Negative handles belong to non-data rows such as the auto-filter row, which
                    // keep their default indicator; data rows show their zero-based handle plus
                    // one.
                    if (e.RowHandle >= 0)
                    {
                        e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(DataStart.Value, DataEnd.Value, txtCostomerName.Text, txtContractName.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnShare_Click(object sender, EventArgs e)
        {
            try
            {
                // Row handles of the selected rows in the view; values are read and written
                // through the view by handle, which lands in the bound DataTables.
                int[] myRows = GridView.GetSelectedRows();
                if (myRows != null)
                {
                    int len = myRows.Length;
                    decimal shareMoney = new decimal(0.00);
                    decimal.TryParse(txtShareMoney.Text, out shareMoney);

                    // Clears every previous 本次收款 value, selected or not, so repeated clicks do not
                    // stack allocations.
                    for (int i = 0; i < DataTables.Rows.Count; i++)
                    {
                        DataTables.Rows[i]["本次收款"] = new decimal(0.00);
                    }

                    decimal orderMoney = new decimal(0.00);//订单金额
                    decimal ysjMoney = new decimal(0.00);//已收金额
                    decimal sendMoney = new decimal(0.00);
                    decimal ys_fhMoney = new decimal(0.00);
                    for (int i = 0; i < myRows.Length; i++)
                    {
                        orderMoney = Convert.ToDecimal(GridView.GetRowCellValue(myRows[i], "订单金额"));
                        sendMoney = Convert.ToDecimal(GridView.GetRowCellValue(myRows[i], "已发货金额"));
                        ysjMoney = Convert.ToDecimal(GridView.GetRowCellValue(myRows[i], "已收金额"));
                        // If what the order still lacks, order amount minus shipped minus
                        // received, exceeds what is left to share, the rest all goes to this row
                        // and distribution stops.
                        if (orderMoney - sendMoney - ysjMoney > shareMoney)
                        {
                            GridView.SetRowCellValue(myRows[i], "本次收款", Math.Round(shareMoney, 2));
                            shareMoney = new decimal(0.00);
                            break;
                        }
                        // Otherwise the shipped but not yet received part is taken from the pool.
                        // Example: pool 1000, order 800, shipped 500, received 200: 100 is not
                        // above 1000, so 300 is assigned and the pool drops to 700. A next row
                        // with order 2000 and nothing shipped or received gets the remaining 700.
                        shareMoney = shareMoney - Math.Max(Math.Round(sendMoney - ysjMoney, 2), new decimal(0.00));
                        ys_fhMoney = sendMoney - ysjMoney;
                        if (ys_fhMoney > new decimal(0.00))
                        {
                            GridView.SetRowCellValue(myRows[i], "本次收款", Math.Round(ys_fhMoney, 2));
                        }
                    }
                }
                else
                {
                    throw new Exception("请选择订单信息，再进行分摊功能...");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any in-progress cell edit to DataTables so the loops below see the value
                // the user last typed.
                GridView.CloseEditor();
                GridView.UpdateCurrentRow();
                DataTable dtTable = DataTables;
                decimal orderMoney = new decimal(0.00);
                decimal yskMoney = new decimal(0.00);
                decimal bcskMoney = new decimal(0.00);
                // First new child key; it is advanced with GetIDAddOne after each row so every
                // saved row gets its own ID.
                string sentId = SystemDataService.GetID("PayMoneyChildID", "TX_PayMoneyChild", "XS");
                SylaDex.Entity.DS_TX_PayMoneyChild ds = new SylaDex.Entity.DS_TX_PayMoneyChild();
                // Validation pass over all rows before anything is written, so a bad row aborts
                // the save with nothing changed. Example: order 800, received 200, this time 700
                // gives 900, above 800, and throws.
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    orderMoney = dtTable.Rows[i]["订单金额"] == null ? new decimal(0.00) : (decimal)dtTable.Rows[i]["订单金额"];
                    yskMoney = dtTable.Rows[i]["已收金额"] == null ? new decimal(0.00) : (decimal)dtTable.Rows[i]["已收金额"];
                    bcskMoney = dtTable.Rows[i]["本次收款"] == null ? new decimal(0.00) : (decimal)dtTable.Rows[i]["本次收款"];
                    // Rows with zero 本次收款 are neither checked nor saved.
                    if (bcskMoney != new decimal(0.00))
                    {
                        if (bcskMoney <= new decimal(0.00))
                        {
                            throw new Exception("第" + (i + 1) + "条订单，本次收款金额小于0，请重新填写本次收款金额...");
                        }
                        if (orderMoney < (yskMoney + bcskMoney))
                        {
                            throw new Exception("第" + (i + 1) + "条订单，订单金额小于已收金额与本次收款之和，请重新填写本次收款金额...");
                        }
                    }
                }
                // Write pass: builds a child row for each nonzero amount and updates the order
                // immediately.
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    orderMoney = dtTable.Rows[i]["订单金额"] == null ? new decimal(0.00) : (decimal)dtTable.Rows[i]["订单金额"];
                    yskMoney = dtTable.Rows[i]["已收金额"] == null ? new decimal(0.00) : (decimal)dtTable.Rows[i]["已收金额"];
                    bcskMoney = dtTable.Rows[i]["本次收款"] == null ? new decimal(0.00) : (decimal)dtTable.Rows[i]["本次收款"];
                    string OrderMainID = string.Empty;
                    string OrderMainCode = string.Empty;
                    if (bcskMoney != new decimal(0.00))
                    {
                        OrderMainID = dtTable.Rows[i]["ID"] != null ? dtTable.Rows[i]["ID"].ToString() : "";
                        OrderMainCode = dtTable.Rows[i]["订单编号"] != null ? dtTable.Rows[i]["订单编号"].ToString() : "";
                        DataRow dr = ds.TX_PayMoneyChild.NewRow();
                        dr["PayMoneyChildID"] = sentId;
                        dr["PayMoneyMainID"] = PayMoneyMainID;
                        dr["OrderMainID"] = OrderMainID;
                        dr["OrderMainCode"] = OrderMainCode;
                        dr["OrderMoneyArea"] = orderMoney;
                        dr["OrderMoneyOther"] = 0.00;
                        dr["SendGoodsMoney"] = 0.00;
                        dr["PayMoneyChildAreadyPay"] = yskMoney;
                        dr["PayMoneyChildMoney"] = bcskMoney;
                        dr["PayMoneyChildZhe"] = orderMoney;
                        dr["PayMoneyChildRemark1"] = "";
                        ds.TX_PayMoneyChild.Rows.Add(dr);
                        sentId = SylaDex.Class.ClsSys.GetIDAddOne(sentId);
                        // The order's received total becomes prior received plus this allocation,
                        // e.g. 200 plus 300 stores 500. These updates run one by one before
                        // SaveDataSet writes the child rows.
                        string strSql = @"update TSS_OrderMain set OrderMainDepositReceivedMoney = " + (yskMoney + bcskMoney) + " where ordermainid = '" + SqlText(OrderMainID) + "'";
                        SystemDataService.ExeSQL(strSql);
                    }
                }
                // Child rows are saved in one call, and only when at least one row was built.
                if (ds.TX_PayMoneyChild.Rows.Count > 0)
                {
                    SystemDataService.SaveDataSet(ds);
                }
                // The form closes after saving; the success message is shown even when no row had
                // an amount.
                MessageBox.Show("保存成功！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Drag-selection state: handle of the row where the left button went down and of the last
        /// row the pointer was over; -1 means none.
        /// </summary>
        private int StartRowHandle = -1;
        private int CurrentRowHandle = -1;
        private void SelectRows(GridView view, int startRow, int endRow)
        {
            // A negative handle means the pointer is not on a data row, so the selection is left
            // as it is.
            if (startRow > -1 & endRow > -1)
            {
                // BeginSelection and EndSelection wrap the clear and range select so the view
                // applies them as one change.
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }
        private int GetRowAt(GridView view, int x, int y)
        {
            GridHitInfo info = view.CalcHitInfo(new Point(x, y));
            return (info.RowHandle);
        }

        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where a drag starts; a press outside data rows stores a negative handle,
            // which disables drag selection until the next press.
            StartRowHandle = GetRowAt(sender as GridView, e.X, e.Y);
        }

        private void GridView_MouseMove(object sender, MouseEventArgs e)
        {
            if (Control.MouseButtons != MouseButtons.Left) return;
            int rowHandle = GetRowAt(sender as GridView, e.X, e.Y);
            // Reselects only when the pointer enters a different row, not on every move within one
            // row.
            if (CurrentRowHandle == rowHandle) return;
            CurrentRowHandle = rowHandle;
            SelectRows(sender as GridView, StartRowHandle, CurrentRowHandle);
        }

        private void GridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Resets both handles so the next drag starts fresh and the first move always triggers
            // a selection.
            StartRowHandle = -1;
            CurrentRowHandle = -1;
        }


    }
}
