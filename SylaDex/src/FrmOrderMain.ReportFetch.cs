/*
 * Builds the print data for three reports on the order form: a fixed five-line order sheet, a
 * production task sheet with one record per order line, and label printing. Each initializer binds
 * the form's Field* variables to named fields of a report, and the fetch methods then write
 * through those variables. Each record is written as Append, field assignments, then Post. The
 * label buttons store the selected order IDs in strOrderMainIDList and a label type in
 * strPringLabelType, which other handlers read after a choice in panelLabelType.
 * ReportFetchAssignment reads the same ID list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using SylaDex.Class;
using SylaDex.Entity;
using Window;

namespace SylaDex
{
    public partial class FrmOrderMain : Form
    {
        #region 订单主体打印代码

        /// <summary>
        /// Fills one record of ReportOrderShell for the order in strOrderMainID, and does nothing
        /// when that ID is empty. Order lines from dS_TSS_OrderChild1 are merged by product name
        /// into a scratch table, and the order's extra charges from TSS_OrderMoney are added after
        /// them. The table is then padded with blank rows up to five and copied into the numbered
        /// fields 1 to 5. When more than five rows result, a message is shown instead and no line
        /// fields are filled.
        /// </summary>
        private void ReportFetchOrderShell()
        {
            DataSet dataSet = new DataSet();

            if (strOrderMainID != "")
            {
                // Scratch table that collects the print lines before they are copied into report
                // fields. Columns are reached both by index (0 to 4 for customer, order code,
                // address, phone and fax) and by name, so the order of the first five Add calls
                // must stay as it is. The 备注 column is never filled here.
                DataSet dataSetReport = new DataSet();
                DataTable oTable = new DataTable("PrintData");
                oTable.Columns.Add("单位名称");
                oTable.Columns.Add("加工单号");
                oTable.Columns.Add("地址");
                oTable.Columns.Add("电话");
                oTable.Columns.Add("传真");
                oTable.Columns.Add("品名");
                oTable.Columns.Add("长");
                oTable.Columns.Add("宽");
                oTable.Columns.Add("数量");
                oTable.Columns.Add("面积");
                oTable.Columns.Add("单价");
                oTable.Columns.Add("金额");
                oTable.Columns.Add("备注");
                oTable.Columns.Add("金额合计大写");
                dataSetReport.Tables.Add(oTable);

                // 设置报表数据
                for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
                {
                    // The first order line always starts a new row. This branch builds the same
                    // row as the not-found case below, which is also what a Select on the still
                    // empty table would lead to.
                    if (i == 0)
                    {
                        DataRow row = dataSetReport.Tables[0].NewRow();
                        row[0] = strCustName;
                        row[1] = strOrderMainCode;

                        row[2] = ClsSys.strCompanyAddress;
                        row[3] = ClsSys.strCompanyTel;
                        row[4] = ClsSys.strCompanyFax;

                        row["长"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildWide"].ToString();
                        row["宽"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildHight"].ToString();
                        row["品名"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["ProMainName"].ToString();
                        row["数量"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"].ToString();
                        row["面积"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyAllArea"].ToString();
                        row["单价"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"].ToString();
                        row["金额"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"].ToString();
                        row["金额合计大写"] = "";
                        dataSetReport.Tables[0].Rows.Add(row);
                    }
                    else
                    {
                        // Looks for an earlier print line with the same product name, so that
                        // several order lines of one product share one printed line.
                        DataRow[] rows = dataSetReport.Tables[0].Select("品名='" + dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["ProMainName"].ToString() + "'");
                        // Merging keeps the first line's unit price, blanks 长 and 宽 because merged
                        // lines can differ in size, and sums quantity, area and amount. Example:
                        // lines of the same product with quantity 2, area 1.5, amount 30 and
                        // quantity 3, area 2.0, amount 40 become one line with quantity 5, area
                        // 3.5 and amount 70.
                        if (rows.Length > 0)
                        {
                            rows[0]["长"] = "";
                            rows[0]["宽"] = "";
                            rows[0]["数量"] = Convert.ToInt32(rows[0]["数量"]) + Convert.ToInt32(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"]);
                            rows[0]["面积"] = Convert.ToDecimal(rows[0]["面积"]) + Convert.ToDecimal(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyAllArea"]);
                            rows[0]["金额"] = Convert.ToDecimal(rows[0]["金额"]) + Convert.ToDecimal(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"]);
                        }
                        else
                        {
                            DataRow row = dataSetReport.Tables[0].NewRow();
                            row[0] = strCustName;
                            row[1] = strOrderMainCode;

                            row[2] = ClsSys.strCompanyAddress;
                            row[3] = ClsSys.strCompanyTel;
                            row[4] = ClsSys.strCompanyFax;

                            row["长"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildWide"].ToString();
                            row["宽"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildHight"].ToString();
                            row["品名"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["ProMainName"].ToString();
                            row["数量"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"].ToString();
                            row["面积"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyAllArea"].ToString();
                            row["单价"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"].ToString();
                            row["金额"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"].ToString();
                            row["金额合计大写"] = "";
                            dataSetReport.Tables[0].Rows.Add(row);
                        }
                    }
                }

                //取其他项数据
                SysDataService.SysDataService _sv = new SylaDex.SysDataService.SysDataService();
                // Single quotes in the order ID are doubled before the ID is placed in the SQL
                // literal.
                string str = string.Format("select * from TSS_OrderMoney where OrderMainID='{0}'", strOrderMainID.Replace("'", "''"));
                DataSet allDataSet = _sv.GetDataSet(str, "TSS_OrderMoney");
                // Each extra charge becomes its own print line after the product lines, with name,
                // quantity, unit price and amount but no size or area. These lines count toward
                // the five-line limit of the sheet.
                if (allDataSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < allDataSet.Tables[0].Rows.Count; i++)
                    {
                        DataRow row = dataSetReport.Tables[0].NewRow();
                        row[0] = strCustName;
                        row[1] = strOrderMainCode;

                        row[2] = ClsSys.strCompanyAddress;
                        row[3] = ClsSys.strCompanyTel;
                        row[4] = ClsSys.strCompanyFax;

                        row["品名"] = allDataSet.Tables[0].Rows[i]["OrderMoneyName"].ToString();
                        row["数量"] = allDataSet.Tables[0].Rows[i]["OrderMoneyNumber"].ToString();
                        row["面积"] = "";
                        row["单价"] = allDataSet.Tables[0].Rows[i]["OrderMoneyPrice"].ToString();
                        row["金额"] = allDataSet.Tables[0].Rows[i]["OrderMoney"].ToString();
                        row["金额合计大写"] = "";
                        dataSetReport.Tables[0].Rows.Add(row);
                    }
                }

                // The sheet has exactly five line slots, so product lines and charge lines
                // together may number at most five.
                if (dataSetReport.Tables[0].Rows.Count > 5)
                {
                    MessageBox.Show("您选择的订单数据超出打印格式数据行数，请选择其他格式进行打印！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.ReportOrderShell.DetailGrid.Recordset.Post();
                }
                else
                {
                    // The number of blank rows is computed once, before any are added. Example: 3
                    // filled rows give intAddCount 2, which brings the table to 5. Filling up to
                    // five is what makes the reads of Rows[0] to Rows[4] below valid.
                    for (int i = 0, intAddCount = 5 - dataSetReport.Tables[0].Rows.Count; i < intAddCount; i++)
                    {
                        DataRow row = dataSetReport.Tables[0].NewRow();

                        row[0] = "";
                        row[1] = "";
                        row[2] = "";
                        row[3] = "";
                        row[4] = "";

                        row["品名"] = "";
                        row["数量"] = "";
                        row["面积"] = "";
                        row["单价"] = "";
                        row["金额"] = "";
                        row["金额合计大写"] = "";
                        dataSetReport.Tables[0].Rows.Add(row);
                    }
                    // Opens the single detail record that the following assignments fill. The Post
                    // at the end commits it.
                    this.ReportOrderShell.DetailGrid.Recordset.Append();
                    // Field客户名称 is also reassigned by ReportInitializeBar, to a field of Report.
                    // Whichever initializer ran last decides which report receives this value.
                    this.Field客户名称.AsString = strCustName;
                    this.Field加工单号.AsString = strOrderMainCode;
                    this.Field地址.AsString = ClsSys.strCompanyAddress;
                    this.FieldTEL.AsString = ClsSys.strCompanyTel;
                    this.FieldFAX.AsString = ClsSys.strCompanyFax;
                    this.Field品名1.AsString = dataSetReport.Tables[0].Rows[0]["品名"].ToString();
                    this.Field长1.AsString = dataSetReport.Tables[0].Rows[0]["长"].ToString();
                    this.Field宽1.AsString = dataSetReport.Tables[0].Rows[0]["宽"].ToString();
                    this.Field块数1.AsString = dataSetReport.Tables[0].Rows[0]["数量"].ToString();
                    this.Field平方米1.AsString = dataSetReport.Tables[0].Rows[0]["面积"].ToString();
                    this.Field单价1.AsString = dataSetReport.Tables[0].Rows[0]["单价"].ToString();
                    this.Field金额1.AsString = dataSetReport.Tables[0].Rows[0]["金额"].ToString();
                    this.Field品名2.AsString = dataSetReport.Tables[0].Rows[1]["品名"].ToString();
                    this.Field长2.AsString = dataSetReport.Tables[0].Rows[1]["长"].ToString();
                    this.Field宽2.AsString = dataSetReport.Tables[0].Rows[1]["宽"].ToString();
                    this.Field块数2.AsString = dataSetReport.Tables[0].Rows[1]["数量"].ToString();
                    this.Field平方米2.AsString = dataSetReport.Tables[0].Rows[1]["面积"].ToString();
                    this.Field单价2.AsString = dataSetReport.Tables[0].Rows[1]["单价"].ToString();
                    this.Field金额2.AsString = dataSetReport.Tables[0].Rows[1]["金额"].ToString();
                    this.Field品名3.AsString = dataSetReport.Tables[0].Rows[2]["品名"].ToString();
                    this.Field长3.AsString = dataSetReport.Tables[0].Rows[2]["长"].ToString();
                    this.Field宽3.AsString = dataSetReport.Tables[0].Rows[2]["宽"].ToString();
                    this.Field块数3.AsString = dataSetReport.Tables[0].Rows[2]["数量"].ToString();
                    this.Field平方米3.AsString = dataSetReport.Tables[0].Rows[2]["面积"].ToString();
                    this.Field单价3.AsString = dataSetReport.Tables[0].Rows[2]["单价"].ToString();
                    this.Field金额3.AsString = dataSetReport.Tables[0].Rows[2]["金额"].ToString();
                    this.Field品名4.AsString = dataSetReport.Tables[0].Rows[3]["品名"].ToString();
                    this.Field长4.AsString = dataSetReport.Tables[0].Rows[3]["长"].ToString();
                    this.Field宽4.AsString = dataSetReport.Tables[0].Rows[3]["宽"].ToString();
                    this.Field块数4.AsString = dataSetReport.Tables[0].Rows[3]["数量"].ToString();
                    this.Field平方米4.AsString = dataSetReport.Tables[0].Rows[3]["面积"].ToString();
                    this.Field单价4.AsString = dataSetReport.Tables[0].Rows[3]["单价"].ToString();
                    this.Field金额4.AsString = dataSetReport.Tables[0].Rows[3]["金额"].ToString();
                    this.Field品名5.AsString = dataSetReport.Tables[0].Rows[4]["品名"].ToString();
                    this.Field长5.AsString = dataSetReport.Tables[0].Rows[4]["长"].ToString();
                    this.Field宽5.AsString = dataSetReport.Tables[0].Rows[4]["宽"].ToString();
                    this.Field块数5.AsString = dataSetReport.Tables[0].Rows[4]["数量"].ToString();
                    this.Field平方米5.AsString = dataSetReport.Tables[0].Rows[4]["面积"].ToString();
                    this.Field单价5.AsString = dataSetReport.Tables[0].Rows[4]["单价"].ToString();
                    this.Field金额5.AsString = dataSetReport.Tables[0].Rows[4]["金额"].ToString();
                    // Year, month and day are taken from the current clock when the sheet is
                    // filled, not from the order.
                    this.Field年.AsString = DateTime.Now.Year.ToString();
                    this.Field月.AsString = DateTime.Now.Month.ToString();
                    this.Field日.AsString = DateTime.Now.Day.ToString();
                    // Drops the first two characters of the order ID. Example: an ID "AB1234"
                    // prints as "1234".
                    this.FieldNO.AsString = strOrderMainID.Substring(2, strOrderMainID.Length - 2);
                    // strAllMoney is used as it stands. The 金额合计大写 column of the scratch table is
                    // left empty and is not read here.
                    this.Field总金额大写.AsString = strAllMoney;

                    this.ReportOrderShell.DetailGrid.Recordset.Post();
                }
            }
        }

        /// <summary>
        /// Opens the print setup dialog for Report, the label report bound in ReportInitializeBar,
        /// and waits modally until it closes.
        /// </summary>
        private void ToolStripMenuItemSetPrint_Click(object sender, EventArgs e)
        {
            FrmSetPrint setPrint = new FrmSetPrint();
            setPrint.AttachReport(this.Report);
            setPrint.ShowDialog();
        }

        #endregion

        #region 生产任务单打印代码

        /// <summary>
        /// Binds each task-sheet Field* variable to the field of the same name in ReportAssignment.
        /// It must run before ReportFetchAssignment, which writes only through these variables.
        /// </summary>
        private void ReportInitializeAssignment()
        {
            this.FieldCompanyName = this.ReportAssignment.FieldByName("FieldCompanyName");
            this.FieldOrderCode = this.ReportAssignment.FieldByName("FieldOrderCode");
            this.FieldCustomerName = this.ReportAssignment.FieldByName("FieldCustomerName");
            this.FieldBussinessUser = this.ReportAssignment.FieldByName("FieldBussinessUser");
            this.FieldContractName = this.ReportAssignment.FieldByName("FieldContractName");
            this.FieldOrderMainType = this.ReportAssignment.FieldByName("FieldOrderMainType");
            this.FieldGiveGoodsDate = this.ReportAssignment.FieldByName("FieldGiveGoodsDate");

            this.FieldOrderChildBuildLayer = this.ReportAssignment.FieldByName("FieldOrderChildBuildLayer");
            this.FieldOrderChildShape = this.ReportAssignment.FieldByName("FieldOrderChildShape");
            this.FieldChildWideAndHight = this.ReportAssignment.FieldByName("FieldChildWideAndHight");
            
            this.FieldOrNumber = this.ReportAssignment.FieldByName("FieldOrNumber");
            this.FieldOrderChildRealAllArea = this.ReportAssignment.FieldByName("FieldOrderChildRealAllArea");
            this.FieldOrderChildGirth = this.ReportAssignment.FieldByName("FieldOrderChildGirth");
            this.FieldOrderChildRemark = this.ReportAssignment.FieldByName("FieldOrderChildRemark");
            this.FieldOrderMainRemark = this.ReportAssignment.FieldByName("FieldOrderMainRemark");
            this.FieldOrderMainAllMonty = this.ReportAssignment.FieldByName("FieldOrderMainAllMonty");
            this.FieldProMainName = this.ReportAssignment.FieldByName("FieldProMainName");
            this.FieldOrderChildPrice = this.ReportAssignment.FieldByName("FieldOrderChildPrice");
            this.FieldOrderChildMoney = this.ReportAssignment.FieldByName("FieldOrderChildMoney");

            this.FieldTechnology = this.ReportAssignment.FieldByName("FieldTechnology");
            this.FieldProChildLayer = this.ReportAssignment.FieldByName("FieldProChildLayer");
            this.FieldRowsCount = this.ReportAssignment.FieldByName("FieldRowsCount");

            this.FieldRenWuName = this.ReportAssignment.FieldByName("FieldRenWuName");
            this.FieldCustomerTel = this.ReportAssignment.FieldByName("FieldCustomerTel");
            this.FieldOrderDate = this.ReportAssignment.FieldByName("FieldOrderDate");
            this.FieldSendAddress = this.ReportAssignment.FieldByName("FieldSendAddress");
            this.Field制单人 = this.ReportAssignment.FieldByName("Field制单人");
            this.Field楼号窗号 = this.ReportAssignment.FieldByName("Field楼号窗号");
        }

        /// <summary>
        /// Appends one ReportAssignment record per distinct order line and sub-piece of the orders
        /// in strOrderMainIDList. Any exception is caught and its full text is shown in a message
        /// box. Records posted before the failure stay in the report.
        /// </summary>
        private void ReportFetchAssignment()
        {
            try
            {
                DataSet dataSet = new DataSet();

                // strOrderMainIDList is expected to be an already quoted, comma-separated list
                // such as 'X1','X2', as built by the label button handlers. It is placed straight
                // into the IN clause.
                if (strOrderMainIDList != "")
                {
                    string strSql = "";
                    DataSet allDataSet = new DataSet();
                    using (SylaDex.SysDataService.SysDataService _sv = new SylaDex.SysDataService.SysDataService())
                    {
                        // Each row is one TSS_OrderChildBar entry joined to its order-line data in
                        // VIEW_Order. Rows are ordered by order and then by OrderBuNumber, and
                        // that order decides the record order of the report.
                        strSql = string.Format(@"SELECT VIEW_Order.*, TSS_OrderChildBar.ProChildTechnology, 
                                                  TSS_OrderChildBar.ProChildLayer, 
                                                  TSS_OrderChildBar.OrderChildRemark AS Remark, 
                                                  TSS_OrderChildBar.OrderChildPolishGrade AS PolishGrade, 
                                                  TSS_OrderChildBar.OrderChildPolish AS Polish,
                                                  TSS_OrderChildBar.ProChildID
                                                  FROM TSS_OrderChildBar LEFT OUTER JOIN
                                                  VIEW_Order ON TSS_OrderChildBar.OrderChildID = VIEW_Order.OrderChildID 
                                                  where VIEW_Order.OrderMainID in ({0}) order by VIEW_Order.OrderMainID,VIEW_Order.OrderBuNumber", strOrderMainIDList);
                        allDataSet = _sv.GetDataSet(strSql, "T_PrintData");

                        // Clone copies only the table structure. Rows are added below after
                        // filtering and de-duplication.
                        dataSet = allDataSet.Clone();
                        for (int i = 0; i < allDataSet.Tables[0].Rows.Count; i++)
                        {
                            // A row is kept only the first time its pair of OrderChildID and
                            // ProChildID appears, so repeated bar entries for the same sub-piece
                            // print once.
                            DataRow[] dataRow = dataSet.Tables[0].Select("OrderChildID='" + allDataSet.Tables[0].Rows[i]["OrderChildID"].ToString() + "' and ProChildID='" + allDataSet.Tables[0].Rows[i]["ProChildID"].ToString() + "'  ");
                            if (dataRow.Length <= 0)
                            {
                                // With blAssignmentIsAB set, every layer is kept. Otherwise only
                                // rows whose ProChildLayer is exactly "A" are kept, giving one
                                // record per order line and sub-piece of layer A.
                                if (ClsSys.blAssignmentIsAB)
                                {
                                    // Adding the ItemArray copies the values into a new row of the
                                    // cloned table. A DataRow that already belongs to another
                                    // table cannot be added directly.
                                    dataSet.Tables[0].Rows.Add(allDataSet.Tables[0].Rows[i].ItemArray);
                                }
                                else
                                {
                                    if (allDataSet.Tables[0].Rows[i]["ProChildLayer"].ToString() == "A")
                                    {
                                        dataSet.Tables[0].Rows.Add(allDataSet.Tables[0].Rows[i].ItemArray);
                                    }
                                }
                            }
                        }
                    }

                    // Each kept row becomes one detail record. Order header values are repeated on
                    // every record.
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        this.ReportAssignment.DetailGrid.Recordset.Append();

                        this.FieldRenWuName.AsString = "生产任务单";
                        this.FieldCompanyName.AsString = ClsSys.strCompanyName;
                        this.FieldOrderCode.AsString = dataSet.Tables[0].Rows[i]["OrderMainCode"].ToString();
                        this.FieldCustomerName.AsString = dataSet.Tables[0].Rows[i]["OrderMainCustomerName"].ToString();
                        this.FieldBussinessUser.AsString = dataSet.Tables[0].Rows[i]["OrderMainBussinessUser"].ToString();
                        this.FieldContractName.AsString = dataSet.Tables[0].Rows[i]["OrderMainContractName"].ToString();
                        this.FieldOrderMainType.AsString = dataSet.Tables[0].Rows[i]["OrderMainType"].ToString();
                        this.FieldGiveGoodsDate.AsString = dataSet.Tables[0].Rows[i]["OrderMainGiveGoodsDate"].ToString();
                        this.FieldOrderMainRemark.AsString = dataSet.Tables[0].Rows[i]["OrderMainRemark"].ToString();
                        this.FieldCustomerTel.AsString = dataSet.Tables[0].Rows[i]["OrderMainCustomerTel"].ToString();
                        // Removes the text "00:00:00" from the date string, so a date stored with
                        // a midnight time prints as a date only. The space before it is not
                        // removed.
                        this.FieldOrderDate.AsString = dataSet.Tables[0].Rows[i]["OrderMainAddDate"].ToString().Replace("00:00:00", "");
                        this.FieldSendAddress.AsString = dataSet.Tables[0].Rows[i]["OrderMainSendAddress"].ToString();
                        this.FieldOrderMainAllMonty.AsString = dataSet.Tables[0].Rows[i]["OrderMainAllMonty"].ToString();

                        this.FieldRowsCount.AsString = dataSet.Tables[0].Rows[i]["OrderBuNumber"].ToString();
                        this.FieldProMainName.AsString = dataSet.Tables[0].Rows[i]["ProMainName"].ToString();
                        this.FieldOrderChildBuildLayer.AsString = dataSet.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString();
                        
                        this.FieldOrderChildShape.AsString = dataSet.Tables[0].Rows[i]["OrderChildShape"].ToString();
                        // Width and height are joined with "×". Example: 1200 and 800 print as
                        // "1200×800".
                        this.FieldChildWideAndHight.AsString = dataSet.Tables[0].Rows[i]["OrderChildWide"].ToString() + "×" + dataSet.Tables[0].Rows[i]["OrderChildHight"].ToString();
                        this.FieldOrNumber.AsString = dataSet.Tables[0].Rows[i]["OrderChildNumber"].ToString();
                        this.FieldOrderChildRealAllArea.AsString = dataSet.Tables[0].Rows[i]["OrderChildRealAllArea"].ToString();
                        this.FieldOrderChildGirth.AsString = dataSet.Tables[0].Rows[i]["OrderChildGirth"].ToString();
                        this.FieldOrderChildRemark.AsString = dataSet.Tables[0].Rows[i]["Remark"].ToString();
                        this.FieldProMainName.AsString = dataSet.Tables[0].Rows[i]["ProMainName"].ToString();
                        this.FieldTechnology.AsString = dataSet.Tables[0].Rows[i]["ProChildTechnology"].ToString();
                        // The layer field is written only in AB mode. Otherwise every row is layer
                        // A and the field is left as the report leaves it.
                        if (ClsSys.blAssignmentIsAB)
                        {
                            this.FieldProChildLayer.AsString = dataSet.Tables[0].Rows[i]["ProChildLayer"].ToString();
                        }
                        Field制单人.AsString = ClsSys.strLoginUserName;
                        // Building layer and shape are joined with no separator between them.
                        Field楼号窗号.AsString = dataSet.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString() + dataSet.Tables[0].Rows[i]["OrderChildShape"].ToString();

                        this.ReportAssignment.DetailGrid.Recordset.Post();
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
        }
        #endregion


        #region 打印任务条码
        /// <summary>
        /// Stores the selected orders for label printing with type "printD" and shows the panel
        /// where the label type is chosen. Nothing is printed here.
        /// </summary>
        private void toolbtnPrintLabel_Click(object sender, EventArgs e)
        {
            int[] intRowHandles = gridView1.GetSelectedRows();
                        
            // An empty selection, or a first handle below zero, stops the handler with a message.
            // In the DevExpress grid, group rows have negative handles.
            if (intRowHandles == null || intRowHandles.Length == 0 || intRowHandles[0] < 0)
            {
                MessageBox.Show("请选择您要打印的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            // The list is rebuilt from scratch on every click, so an earlier selection never
            // carries over.
            strOrderMainIDList = "";
            for (int i = 0; i < intRowHandles.Length; i++)
            {
                if (string.IsNullOrEmpty(strOrderMainIDList))
                {
                    // Each ID is trimmed, its single quotes are doubled, and it is wrapped in
                    // quotes. Later IDs are added with a leading comma. Example: IDs X1 and X2
                    // give 'X1','X2', ready for an SQL IN clause.
                    strOrderMainIDList = "'" + gridView1.GetRowCellValue(intRowHandles[i], colOrderMainID).ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    strOrderMainIDList = strOrderMainIDList + ",'" + gridView1.GetRowCellValue(intRowHandles[i], colOrderMainID).ToString().Trim().Replace("'", "''") + "'";
                }
            }
            strPringLabelType = "printD";

            // The panel is placed 100 pixels below and 380 pixels right of the form's top-left
            // corner. Both values come from the form's screen position.
            panelLabelType.Visible = true;
            panelLabelType.Top = this.Top + 100;
            panelLabelType.Left = this.Left + 380;
        }

        /// <summary>
        /// Works the same way as toolbtnPrintLabel_Click, but records the label type "printC".
        /// </summary>
        private void toolbtnPrintLabelC_Click(object sender, EventArgs e)
        {
            int[] intRowHandles = gridView1.GetSelectedRows();
            
            if (intRowHandles == null || intRowHandles.Length == 0 || intRowHandles[0] < 0)
            {
                MessageBox.Show("请选择您要打印的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            strOrderMainIDList = "";
            for (int i = 0; i < intRowHandles.Length; i++)
            {
                if (string.IsNullOrEmpty(strOrderMainIDList))
                {
                    strOrderMainIDList = "'" + gridView1.GetRowCellValue(intRowHandles[i], colOrderMainID).ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    strOrderMainIDList = strOrderMainIDList + ",'" + gridView1.GetRowCellValue(intRowHandles[i], colOrderMainID).ToString().Trim().Replace("'", "''") + "'";
                }
            }
            strPringLabelType = "printC";            
            panelLabelType.Visible = true;
            panelLabelType.Top = this.Top + 100;
            panelLabelType.Left = this.Left + 380;
        }


        /// <summary>
        /// Binds the label Field* variables to the fields of the same name in Report. Field客户名称 is
        /// shared with the order sheet, so calling this method redirects that variable to Report.
        /// </summary>
        private void ReportInitializeBar()
        {
            this.Field订单编号 = this.Report.FieldByName("Field订单编号");
            this.Field条码 = this.Report.FieldByName("Field条码");
            this.Field长 = this.Report.FieldByName("Field长");
            this.Field宽 = this.Report.FieldByName("Field宽");
            this.Field楼号 = this.Report.FieldByName("Field楼号");
            this.Field窗号 = this.Report.FieldByName("Field窗号");
            this.Field数量 = this.Report.FieldByName("Field数量");
            this.Field项目名称 = this.Report.FieldByName("Field项目名称");
            this.Field成品名称 = this.Report.FieldByName("Field成品名称");
            this.Field加工要求 = this.Report.FieldByName("Field加工要求");
            this.Field单片标记 = this.Report.FieldByName("Field单片标记");
            this.Field客户名称 = this.Report.FieldByName("Field客户名称");
            this.Field单片类别 = this.Report.FieldByName("Field单片类别");
            this.Field订单序号 = this.Report.FieldByName("Field订单序号");
            this.Field二维码 = this.Report.FieldByName("Field二维码");
        }
        #endregion

    }
}
