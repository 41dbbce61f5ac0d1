/*
 * Runs a sales summary screen: it asks a data web service for order or delivery lines in a picked
 * date range, merges them, and shows them in a DevExpress grid with footer totals. A search goes
 * through btnSearch_Click_1, which turns the two date pickers into whole-day bounds and calls
 * LoadData. LoadData picks one of several SQL texts from the report type and the sort radio
 * buttons, merges lines that share an order number and product, and stores the result in dsMain.
 * The Excel export reads the grid view. Printing reads dsMain through two callbacks, so a search
 * must run before either is useful.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using grproLib;
using SylaDex.Class;

#endregion

namespace SylaDex
{
    public partial class FrmOrderReport : Form
    {
        #region 变量定义区

        /// <summary>
        /// Holds the result of the last search; LoadData replaces it, and the print guard and
        /// ReportFetchOrder read it, so it only changes when a search runs.
        /// </summary>
        DataSet dsMain = new DataSet();
        DataSet dsChild = new DataSet();

        /// <summary>
        /// The report object whose template fields are bound by ReportInitializeOrder and filled
        /// record by record in ReportFetchOrder.
        /// </summary>
        GridppReport ReportOrderReport = new GridppReportClass();

        /// <summary>
        /// Report template fields, looked up by name in ReportInitializeOrder; they stay null until
        /// that method has run, and ReportFetchOrder writes through them for each record.
        /// </summary>
        IGRField Field公司名称;
        IGRField Field客户名称;
        IGRField Field订单编号;
        IGRField Field数量;
        IGRField Field单价;
        IGRField Field实际面积;
        IGRField Field结算面积;
        IGRField Field玻璃金额;
        IGRField Field备注;
        IGRField Field打印人;
        IGRField Field统计开始时间;
        IGRField Field统计结束时间;
        IGRField Field产品名称;
        IGRField Field报表名称;

        #endregion
        public FrmOrderReport()
        {
            InitializeComponent();
        }

        #region 方法定义区
        /// <summary>
        /// Runs once when the form loads, before any search, so the pickers and the report type
        /// already hold usable values for the first query.
        /// </summary>
        private void FrmOrderReport_Load(object sender, EventArgs e)
        {
            // Defaults the range to the week before today: dtpEnd keeps its initial value and
            // dtpStart is set seven days earlier.
            dtpStart.Value = dtpEnd.Value.AddDays(-7);
            cmbReportType.SelectedIndex = 0;
        }
        /// <summary>
        /// 加载报表数据
        /// </summary>
        private void LoadData(DateTime dtstart,DateTime dtend)
        {
            // Any exception from the service call, the merge or the grid setup ends up in the
            // catch below as a message box; dsMain and the grid are then left as the failed step
            // left them.
            try
            {
                // The service proxy exists only for this query and is disposed as soon as the
                // branch below finishes.
                using (SysDataService.SysDataService ws = new SysDataService.SysDataService())
                {
                    string sql = string.Empty;
                    // Report type 0 is the order summary; the two SQL texts below differ only in
                    // their ORDER BY, product then customer or customer then product, chosen by
                    // the radio buttons.
                    if (cmbReportType.SelectedIndex == 0)
                    {
                        if (rabtnProName.Checked)
                        {
                            // The dates are placed into the SQL as quoted text in the current
                            // culture's default format; BETWEEN keeps both ends, so an end at
                            // 23:59:59 still takes in the whole last day.
                            sql = string.Format(@"SELECT  TSS_OrderChild.ProMainName AS 产品名称, 
                                                      TSS_OrderMain.OrderMainCode as 订单编号,
                                                      TSS_OrderMain.OrderMainCustomerName AS 客户名称, 
                                                      TSS_OrderMain.OrderMainContractName AS 项目名称, 
                                                      ---TSS_OrderChild.OrderChildWide AS 长,
                                                      ---TSS_OrderChild.OrderChildHight AS 宽,                                                     
                                                      TSS_OrderChild.OrderChildNumber 数量, 
                                                      TSS_OrderChild.OrderChildPrice AS 单价, 
                                                      TSS_OrderChild.OrderChildRealAllArea AS 实际面积, 
                                                      TSS_OrderChild.OrderChildMoneyAllArea AS 结算面积, 
                                                      TSS_OrderChild.OrderChildMoney AS 玻璃金额, 
                                                      TSS_OrderMain.OrderMainAllMonty AS 总金额, 
                                                      TSS_OrderMain.OrderMainRemark AS 备注,
                                                TSS_OrderChild.OrderChildID,TSS_OrderChild.OrderMainID
                                                FROM TSS_OrderChild LEFT OUTER JOIN
                                                      TSS_OrderMain ON TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID
                                                where TSS_OrderMain.OrderMainAddDate between '{0}' and '{1}'
                                                    order by                                                    
                                                    TSS_OrderChild.ProMainName,TSS_OrderMain.OrderMainCustomerName", dtstart, dtend);
                        }
                        else
                        {
                            sql = string.Format(@"SELECT  TSS_OrderChild.ProMainName AS 产品名称, 
                                                      TSS_OrderMain.OrderMainCode as 订单编号,
                                                      TSS_OrderMain.OrderMainCustomerName AS 客户名称, 
                                                      TSS_OrderMain.OrderMainContractName AS 项目名称,    
                                                      ---TSS_OrderChild.OrderChildWide AS 长,
                                                      ---TSS_OrderChild.OrderChildHigh AS 宽,                                                  
                                                      TSS_OrderChild.OrderChildNumber 数量, 
                                                      TSS_OrderChild.OrderChildPrice AS 单价, 
                                                      TSS_OrderChild.OrderChildRealAllArea AS 实际面积, 
                                                      TSS_OrderChild.OrderChildMoneyAllArea AS 结算面积, 
                                                      TSS_OrderChild.OrderChildMoney AS 玻璃金额, 
                                                      TSS_OrderMain.OrderMainAllMonty AS 总金额, 
                                                      TSS_OrderMain.OrderMainRemark AS 备注,
                                                TSS_OrderChild.OrderChildID,TSS_OrderChild.OrderMainID
                                                FROM TSS_OrderChild LEFT OUTER JOIN
                                                      TSS_OrderMain ON TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID
                                                where TSS_OrderMain.OrderMainAddDate between '{0}' and '{1}'
                                                    order by                                                    
                                                    TSS_OrderMain.OrderMainCustomerName,TSS_OrderChild.ProMainName", dtstart, dtend);
                        }

                        // The rows come back in the first table of the returned set, and
                        // everything below reads Tables[0].
                        DataSet dstemp = ws.GetDataSet(sql, "ViewMain");
                        dsMain.Clear();
                        // Clone copies only the columns, so dsMain starts empty with the same
                        // column order as the SELECT, and the merge loop fills it.
                        dsMain = dstemp.Clone();
                        // Merges order lines that share 订单编号 and 产品名称: two lines of one order and
                        // product with 数量 3 and 2 and 实际面积 1.5 and 1.0 become one row with 5 and
                        // 2.5; 单价, 总金额, 备注 and the IDs keep the values of the first line seen.
                        foreach (DataRow dr in dstemp.Tables[0].Rows)
                        {
                            // Single quotes are doubled so that a value such as O'Brien stays one
                            // literal inside the DataTable filter expression.
                            DataRow[] drpro = dsMain.Tables[0].Select("订单编号='" + dr["订单编号"].ToString().Replace("'", "''") + "' and  产品名称='" + dr["产品名称"].ToString().Replace("'", "''") + "' ");
                            // Each key is inserted only once, so the filter finds at most one row
                            // here; the first match is the one updated.
                            if (drpro.Length > 0)
                            {
                                // Only the four quantity and area or amount columns are added up;
                                // a null in any of them throws inside Convert, and the catch shows
                                // it.
                                drpro[0]["数量"] = Convert.ToInt32(drpro[0]["数量"]) + Convert.ToInt32(dr["数量"]);
                                drpro[0]["实际面积"] = Convert.ToDecimal(drpro[0]["实际面积"]) + Convert.ToDecimal(dr["实际面积"]);
                                drpro[0]["结算面积"] = Convert.ToDecimal(drpro[0]["结算面积"]) + Convert.ToDecimal(dr["结算面积"]);
                                drpro[0]["玻璃金额"] = Convert.ToDecimal(drpro[0]["玻璃金额"]) + Convert.ToDecimal(dr["玻璃金额"]);
                            }
                            else
                            {
                                // The first line seen for a key is copied column by column into a
                                // new row of the cloned table.
                                DataRow drnew = dsMain.Tables[0].NewRow();
                                drnew["产品名称"] = dr["产品名称"];
                                drnew["订单编号"] = dr["订单编号"];
                                drnew["客户名称"] = dr["客户名称"];
                                drnew["项目名称"] = dr["项目名称"];
                                drnew["数量"] = dr["数量"];
                                drnew["单价"] = dr["单价"];
                                drnew["实际面积"] = dr["实际面积"];
                                drnew["结算面积"] = dr["结算面积"];
                                drnew["玻璃金额"] = dr["玻璃金额"];
                                drnew["总金额"] = dr["总金额"];
                                drnew["备注"] = dr["备注"];
                                drnew["OrderChildID"] = dr["OrderChildID"];
                                drnew["OrderMainID"] = dr["OrderMainID"];
                                dsMain.Tables[0].Rows.Add(drnew);
                            }
                        }
                        // Clearing the columns first lets the grid build new columns from the new
                        // table, so the indices used below follow the SELECT column order.
                        gridView1.Columns.Clear();
                        gridMain.DataSource = dsMain.Tables[0];
                        // With that order, indices 3, 9, 11 and 12 are 项目名称, 总金额, OrderChildID and
                        // OrderMainID, which stay in the data but are hidden in the grid.
                        gridView1.Columns[3].Visible = false;
                        gridView1.Columns[9].Visible = false;
                        gridView1.Columns[11].Visible = false;
                        gridView1.Columns[12].Visible = false;
                        gridView1.OptionsBehavior.Editable = false;
                        gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                        gridView1.OptionsView.ShowFooter = true;
                        // The footer under column 0 shows the row count, with the count put into
                        // the text through {0}.
                        gridView1.Columns[0].SummaryItem.DisplayFormat = "共{0}条信息";
                        gridView1.Columns[0].SummaryItem.FieldName = "CHINA_NAME";
                        gridView1.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        // Columns 4 to 8 (数量, 单价, 实际面积, 结算面积, 玻璃金额) get sum totals in the footer.
                        gridView1.Columns[4].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns[6].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns[7].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns[8].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    }
                    else if (cmbReportType.SelectedIndex == 2)
                    {
                        // Report type 2 lists order headers only; the rows are bound as the
                        // service returns them, with no merge and only a row count in the footer.
                        sql = string.Format(@"SELECT OrderMainCode as 订单编号, OrderMainType As 订单类型, OrderMainCustomerName as 客户名称, 
                                                      OrderMainContractName as 项目名称, OrderMainCustomerTel as 联系电话, OrderMainSendAddress as 送货地址, 
                                                      OrderMainBussinessUser as 业务员, OrderMainPayMent as 收款方式, OrderMainAllMonty as 订单金额, 
                                                      OrderMainDepositReceivedMoney as 预收款, OrderMainAddDate as 下单日期, 
                                                      OrderMainGiveGoodsDate as 交货日期,OrderMainRemark as 备注
                                                FROM TSS_OrderMain where OrderMainAddDate between '{0}' and '{1}'", dtstart, dtend);

                        dsMain.Clear();
                        dsMain = ws.GetDataSet(sql, "ViewMain");
                        gridView1.Columns.Clear();
                        gridMain.DataSource = dsMain.Tables[0];
                        gridView1.OptionsBehavior.Editable = false;
                        gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                        gridView1.OptionsView.ShowFooter = true;
                        gridView1.Columns[0].SummaryItem.DisplayFormat = "共{0}条信息";
                        gridView1.Columns[0].SummaryItem.FieldName = "CHINA_NAME";
                        gridView1.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                    }
                    else if (cmbReportType.SelectedIndex == 1)
                    {
                        // Report type 1 is the delivery summary; the RIGHT OUTER JOIN starts from
                        // delivery lines, but the WHERE still filters on the order's add date, so
                        // a line is kept when its order falls inside the range.
                        if (rabtnProName.Checked)
                        {
                            sql = string.Format(@"SELECT TSS_OrderChild.ProMainName AS 产品名称, 
                                                          TSS_OrderMain.OrderMainCode AS 订单编号, 
                                                          TSS_OrderMain.OrderMainCustomerName AS 客户名称, 
                                                          TSS_OrderMain.OrderMainContractName AS 项目名称, 
                                                          TSS_OrderSendChild.OrderSendNumber AS 发货数量,
                                                          TSS_OrderChild.OrderChildPrice AS 单价, 
                                                          TSS_OrderSendChild.OrderChildRealAllArea AS 发货实际面积, 
                                                          TSS_OrderSendChild.OrderChildMoneyAllArea AS 发货结算面积, 
                                                          TSS_OrderSendChild.OrderSendChildRemark1 AS 发货玻璃金额,
                                                          '' as 总金额,TSS_OrderMain.OrderMainRemark AS 备注,
                                                          TSS_OrderChild.OrderChildID,TSS_OrderChild.OrderMainID
                                                    FROM TSS_OrderChild LEFT OUTER JOIN
                                                          TSS_OrderMain ON 
                                                          TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID RIGHT OUTER JOIN
                                                          TSS_OrderSendChild ON 
                                                          TSS_OrderChild.OrderChildID = TSS_OrderSendChild.OrderSendOrderChildID

                                                     where TSS_OrderMain.OrderMainAddDate between '{0}' and '{1}'
                                                    order by                                                    
                                                    TSS_OrderChild.ProMainName,TSS_OrderMain.OrderMainCustomerName", dtstart, dtend);
                        }
                        else
                        {
                            // Same query as above except for the ORDER BY, customer first, then
                            // product.
                            sql = string.Format(@"SELECT TSS_OrderChild.ProMainName AS 产品名称, 
                                                          TSS_OrderMain.OrderMainCode AS 订单编号, 
                                                          TSS_OrderMain.OrderMainCustomerName AS 客户名称, 
                                                          TSS_OrderMain.OrderMainContractName AS 项目名称, 
                                                          TSS_OrderSendChild.OrderSendNumber AS 发货数量,
                                                          TSS_OrderChild.OrderChildPrice AS 单价, 
                                                          TSS_OrderSendChild.OrderChildRealAllArea AS 发货实际面积, 
                                                          TSS_OrderSendChild.OrderChildMoneyAllArea AS 发货结算面积, 
                                                          TSS_OrderSendChild.OrderSendChildRemark1 AS 发货玻璃金额,
                                                          '' as 总金额,TSS_OrderMain.OrderMainRemark AS 备注,
                                                          TSS_OrderChild.OrderChildID,TSS_OrderChild.OrderMainID
                                                    FROM TSS_OrderChild LEFT OUTER JOIN
                                                          TSS_OrderMain ON 
                                                          TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID RIGHT OUTER JOIN
                                                          TSS_OrderSendChild ON 
                                                          TSS_OrderChild.OrderChildID = TSS_OrderSendChild.OrderSendOrderChildID

                                                     where TSS_OrderMain.OrderMainAddDate between '{0}' and '{1}'
                                                    order by                                                    
                                                    TSS_OrderMain.OrderMainCustomerName,TSS_OrderChild.ProMainName", dtstart, dtend);
                        }
                        // Same clone-and-merge steps as the order summary, only summing the 发货
                        // columns.
                        DataSet dstemp = ws.GetDataSet(sql, "ViewMain");
                        dsMain.Clear();
                        dsMain = dstemp.Clone();
                        foreach (DataRow dr in dstemp.Tables[0].Rows)
                        {
                            // Several delivery lines for one order and product fall into one row,
                            // with their quantities, areas and amounts summed.
                            DataRow[] drpro = dsMain.Tables[0].Select("订单编号='" + dr["订单编号"].ToString().Replace("'", "''") + "' and  产品名称='" + dr["产品名称"].ToString().Replace("'", "''") + "'");
                            if (drpro.Length > 0)
                            {
                                drpro[0]["发货数量"] = Convert.ToInt32(drpro[0]["发货数量"]) + Convert.ToInt32(dr["发货数量"]);
                                drpro[0]["发货实际面积"] = Convert.ToDecimal(drpro[0]["发货实际面积"]) + Convert.ToDecimal(dr["发货实际面积"]);
                                drpro[0]["发货结算面积"] = Convert.ToDecimal(drpro[0]["发货结算面积"]) + Convert.ToDecimal(dr["发货结算面积"]);
                                drpro[0]["发货玻璃金额"] = Convert.ToDecimal(drpro[0]["发货玻璃金额"]) + Convert.ToDecimal(dr["发货玻璃金额"]);
                            }
                            else
                            {
                                DataRow drnew = dsMain.Tables[0].NewRow();
                                drnew["产品名称"] = dr["产品名称"];
                                drnew["订单编号"] = dr["订单编号"];
                                drnew["客户名称"] = dr["客户名称"];
                                drnew["项目名称"] = dr["项目名称"];
                                drnew["发货数量"] = dr["发货数量"];
                                drnew["单价"] = dr["单价"];
                                drnew["发货实际面积"] = dr["发货实际面积"];
                                drnew["发货结算面积"] = dr["发货结算面积"];
                                drnew["发货玻璃金额"] = dr["发货玻璃金额"];
                                drnew["总金额"] = dr["总金额"];
                                drnew["备注"] = dr["备注"];
                                drnew["OrderChildID"] = dr["OrderChildID"];
                                drnew["OrderMainID"] = dr["OrderMainID"];
                                dsMain.Tables[0].Rows.Add(drnew);
                            }
                        }
                        // Rewrites every merged 发货玻璃金额 as text with three decimals, so 12.5
                        // becomes "12.500"; a null value throws here and the catch shows it.
                        foreach (DataRow dr in dsMain.Tables[0].Rows)
                        {
                            dr["发货玻璃金额"] = Convert.ToDecimal(dr["发货玻璃金额"]).ToString("f3");
                        }
                        gridView1.Columns.Clear();
                        gridMain.DataSource = dsMain.Tables[0];
                        // Same hidden columns as the order summary, because both SELECTs list
                        // their columns in the same order.
                        gridView1.Columns[3].Visible = false;
                        gridView1.Columns[9].Visible = false;
                        gridView1.Columns[11].Visible = false;
                        gridView1.Columns[12].Visible = false;
                        // Column 8 holds the amount; its cells are aligned right.
                        gridView1.Columns[8].AppearanceCell.TextOptions.HAlignment =DevExpress.Utils.HorzAlignment.Far;
                        gridView1.OptionsBehavior.Editable = false;
                        gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                        gridView1.OptionsView.ShowFooter = true;
                        gridView1.Columns[0].SummaryItem.DisplayFormat = "共{0}条信息";
                        gridView1.Columns[0].SummaryItem.FieldName = "CHINA_NAME";
                        gridView1.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        // Footer sums for columns 4 to 8, which here are the 发货 quantity, 单价, and
                        // the 发货 areas and amount.
                        gridView1.Columns[4].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns[6].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns[7].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridView1.Columns[8].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                    }
                    
                }

            }
            catch (Exception ex)
            {
                // The whole exception text, stack trace included, goes to the user through a
                // message box.
                MessageBox.Show(ex.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion
        /// <summary>
        /// Closes the form; dsMain and the report object go with it.
        /// </summary>
        private void toolsbtnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the report type, then starts a search over whole days.
        /// </summary>
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            // A drop-down list with nothing selected shows empty text, so this catches a search
            // with no report type picked.
            if (cmbReportType.Text == "")
            {
                MessageBox.Show("请选择您要查看的报表类型！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cmbReportType.Focus();
                return;
            }
            // The dates are cut to their day and run through the short date format and back, so
            // picking the same day in both pickers gives a range from its 00:00:00 to its
            // 23:59:59.
            LoadData(System.DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), System.DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
        }

        /// <summary>
        /// Exports what the grid view currently shows to an Excel file the user picks.
        /// </summary>
        private void toolsbtnToExcel_Click(object sender, EventArgs e)
        {
            // RowCount counts the view's rows, so an empty result, or a filter that hides every
            // row, stops the export here.
            if (gridView1.RowCount <= 0)
            {
                MessageBox.Show("当前没有数据，请查询！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SaveFileDialog dfg = new SaveFileDialog();
            dfg.Title = "导出Excel";
            dfg.Filter = "Excel文件(*.xls)|*.xls";
            // The file is written only after OK; Cancel leaves nothing behind.
            DialogResult dr = dfg.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                gridView1.ExportToExcel(dfg.FileName);
                XtraMessageBox.Show("已成功导出Excel！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }


        #region "模版读取"
        /// <summary>
        /// Binds each report field object to the template field of the same name; ReportFetchOrder
        /// needs this to have run first, because it writes through these objects.
        /// </summary>
        private void ReportInitializeOrder()
        {

            Field公司名称 = ReportOrderReport.FieldByName("Field公司名称");
            Field客户名称 = ReportOrderReport.FieldByName("Field客户名称");
            Field订单编号 = ReportOrderReport.FieldByName("Field订单编号");
            Field数量 = ReportOrderReport.FieldByName("Field数量");
            Field单价 = ReportOrderReport.FieldByName("Field单价");
            Field实际面积 = ReportOrderReport.FieldByName("Field实际面积");
            Field结算面积 = ReportOrderReport.FieldByName("Field结算面积");
            Field玻璃金额 = ReportOrderReport.FieldByName("Field玻璃金额");
            Field打印人 = ReportOrderReport.FieldByName("Field打印人");
            Field备注 = ReportOrderReport.FieldByName("Field备注");
            Field统计开始时间 = ReportOrderReport.FieldByName("Field统计开始时间");
            Field统计结束时间 = ReportOrderReport.FieldByName("Field统计结束时间");
            Field产品名称 = ReportOrderReport.FieldByName("Field产品名称");
            Field报表名称 = ReportOrderReport.FieldByName("Field报表名称");
        }
        /// <summary>
        /// Copies dsMain into the report's detail recordset, one record per row, taking the columns
        /// that match the current report type.
        /// </summary>
        private void ReportFetchOrder()
        {

            // Without a search there is no table, and the method adds no records.
            if (dsMain == null || dsMain.Tables.Count <= 0)
            {
                return;
            }
            // Each record is opened with Append, filled, and closed with Post, so every row of
            // dsMain becomes exactly one report record.
            for (int i = 0; i < dsMain.Tables[0].Rows.Count; i++)
            {
                ReportOrderReport.DetailGrid.Recordset.Append();

                // Company name and printing user come from static values in ClsSys and repeat on
                // every record.
                Field公司名称.AsString = SylaDex.Class.ClsSys.strCompanyName;
               
                Field打印人.AsString = SylaDex.Class.ClsSys.strLoginUserName;
                // The selected report type is read at print time, not at search time, so changing
                // the drop-down after a search changes which columns this step reads.
                if (cmbReportType.SelectedIndex == 0)
                {
                    Field报表名称.AsString = "销售订单汇总报表";
                    Field产品名称.AsString = dsMain.Tables[0].Rows[i]["产品名称"].ToString();
                    Field客户名称.AsString = dsMain.Tables[0].Rows[i]["客户名称"].ToString();
                    Field订单编号.AsString = dsMain.Tables[0].Rows[i]["订单编号"].ToString();
                    Field数量.AsString = dsMain.Tables[0].Rows[i]["数量"].ToString();
                    Field单价.AsString = dsMain.Tables[0].Rows[i]["单价"].ToString();
                    Field实际面积.AsString = dsMain.Tables[0].Rows[i]["实际面积"].ToString();
                    Field结算面积.AsString = dsMain.Tables[0].Rows[i]["结算面积"].ToString();
                    Field玻璃金额.AsString = dsMain.Tables[0].Rows[i]["玻璃金额"].ToString();
                    Field备注.AsString = dsMain.Tables[0].Rows[i]["备注"].ToString();
                    Field统计开始时间.AsString = dtpStart.Value.ToShortDateString();
                    Field统计结束时间.AsString = dtpEnd.Value.ToShortDateString();
                }
                else if (cmbReportType.SelectedIndex == 1)
                {
                    // The delivery summary reuses the same report fields, filling them from the 发货
                    // columns.
                    Field报表名称.AsString = "销售发货单汇总报表";
                    Field产品名称.AsString = dsMain.Tables[0].Rows[i]["产品名称"].ToString();
                    Field客户名称.AsString = dsMain.Tables[0].Rows[i]["客户名称"].ToString();
                    Field订单编号.AsString = dsMain.Tables[0].Rows[i]["订单编号"].ToString();
                    Field数量.AsString = dsMain.Tables[0].Rows[i]["发货数量"].ToString();
                    Field单价.AsString = dsMain.Tables[0].Rows[i]["单价"].ToString();
                    Field实际面积.AsString = dsMain.Tables[0].Rows[i]["发货实际面积"].ToString();
                    Field结算面积.AsString = dsMain.Tables[0].Rows[i]["发货结算面积"].ToString();
                    Field玻璃金额.AsString = dsMain.Tables[0].Rows[i]["发货玻璃金额"].ToString();
                    Field备注.AsString = dsMain.Tables[0].Rows[i]["备注"].ToString();
                    Field统计开始时间.AsString = dtpStart.Value.ToShortDateString();
                    Field统计结束时间.AsString = dtpEnd.Value.ToShortDateString();
                }
                else if (cmbReportType.SelectedIndex == 2)
                {
                    // For type 2 only the report name is set; the other fields get no value from
                    // this row.
                    Field报表名称.AsString = "订单完成情况汇总报表";
                }
              

                ReportOrderReport.DetailGrid.Recordset.Post();

            }
            
        }

        /// <summary>
        /// 打印报表：把最后一次查询的结果（dsMain）按所选报表类型打印
        /// </summary>
        private void toolsbtnPrint_Click(object sender, EventArgs e)
        {
            // Printing reads dsMain rather than the grid view, so an auto filter that hides rows
            // does not shrink the printout; the guard only needs the view to have at least one
            // row.
            if (gridView1.RowCount <= 0 || dsMain == null || dsMain.Tables.Count <= 0)
            {
                MessageBox.Show("当前没有数据，请查询！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The report, its title and both methods are handed to ReportPrint.Preview, which
            // takes them from there.
            ReportPrint.Preview(ReportOrderReport, "销售报表", ReportInitializeOrder, ReportFetchOrder);
        }
        #endregion

    }
}
