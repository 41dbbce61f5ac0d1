/*
 * Fills a label report from an order's bar records and prints labels either for the current order
 * or for a bar-code list read from an Excel sheet. It also opens a shelving and boxing dialog for
 * one selected order, exports the size details of the selected orders to Excel, and loads a
 * per-piece process grid. These methods share form fields: strOrderMainID and strOrderMainIDList
 * choose the orders, and strPringLabelType chooses the label layout. dsFromExcel receives the rows
 * matched from Excel, and dsTechGetData holds the process query. ReportFetchBar's output depends
 * on the values those fields hold when it runs, and btnPrintLabel_Click_1 and tsbtnFen_Click
 * overwrite some of them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SylaDex.Class;
using System.IO;
using System.Data.OleDb;
using System.Data;

namespace SylaDex
{
    public partial class FrmOrderMain : Form
    {
        #region 页面加载
        /// <summary>
        /// Queries the bar rows of every order in strOrderMainIDList and appends one detail record
        /// per row to Report.DetailGrid. The guard tests strOrderMainID but the query reads
        /// strOrderMainIDList, so both must be set before this runs.
        /// </summary>
        private void ReportFetchBar()
        {
            DataSet ds = new DataSet();
            // When strOrderMainID is empty, no query runs and the report gets no detail records.
            if (strOrderMainID != "")
            {
                using (SysDataService.SysDataService dbs = new SysDataService.SysDataService())
                {
                    // "printC" keeps only bars whose ScanSpare1 is not empty and orders them by
                    // order code and OrderBuNumber. Any other value, such as the "printD" set by
                    // the print button, runs the second query, which also joins TF_ProductsChild
                    // for depth and sort and orders by layer as well.
                    if (strPringLabelType == "printC")
                    {
                        // strOrderMainIDList is pasted into the IN clause as it stands, so it must
                        // already be a list of quoted IDs with doubled quotes, such as 'A','B',
                        // the form tsbtnFen_Click builds.
                        ds = dbs.GetDataSet(@"SELECT TSS_OrderChildBar.*, 
                                            TSS_OrderMain.OrderMainCode,
                                            TSS_OrderMain.OrderMainContractName, 
                                            TSS_OrderMain.OrderMainCustomerName, 
                                            TSS_OrderMain.ContractCode,
                                            convert(int,TSS_OrderChild.OrderBuNumber) as OrderBuNumber
                                            FROM TSS_OrderChildBar LEFT OUTER JOIN
                                                  TSS_OrderChild ON 
                                                  TSS_OrderChildBar.OrderChildID = TSS_OrderChild.OrderChildID LEFT OUTER JOIN
                                                  TSS_OrderMain ON 
                                                  TSS_OrderChildBar.OrderMainID = TSS_OrderMain.OrderMainID
                                            where TSS_OrderChildBar.OrderMainID in (" + strOrderMainIDList + ") and ScanSpare1!= '' order by OrderMainCode, OrderBuNumber ", "T_Select");
                    }
                    else
                    {
                        ds = dbs.GetDataSet(@"SELECT TSS_OrderChildBar.*, TSS_OrderMain.OrderMainCode, 
                                                              TSS_OrderMain.OrderMainContractName, TSS_OrderMain.OrderMainCustomerName, 
                                                              TSS_OrderMain.ContractCode, TF_ProductsChild.ProChildDepth as ChildDepth, 
                                                              TF_ProductsChild.ProChildSort, convert(int,TSS_OrderChild.OrderBuNumber) as OrderBuNumber
                                                            FROM TSS_OrderChildBar LEFT OUTER JOIN
                                                              TSS_OrderChild ON 
                                                              TSS_OrderChildBar.OrderChildID = TSS_OrderChild.OrderChildID LEFT OUTER JOIN
                                                              TF_ProductsChild ON 
                                                              TSS_OrderChildBar.ProChildID = TF_ProductsChild.ProChildID LEFT OUTER JOIN
                                                              TSS_OrderMain ON 
                                                              TSS_OrderChildBar.OrderMainID = TSS_OrderMain.OrderMainID
                                            where TSS_OrderChildBar.OrderMainID in (" + strOrderMainIDList + ") order by OrderMainCode,TSS_OrderChildBar.ProChildLayer,OrderBuNumber", "T_Select");
                    }
                }
                // Every field is set between Append and Post, so each result row becomes exactly
                // one report record.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Report.DetailGrid.Recordset.Append();
                    Field订单编号.AsString = ds.Tables[0].Rows[i]["OrderMainCode"].ToString();
                    if (strPringLabelType == "printC")
                    {
                        Field条码.AsString = ds.Tables[0].Rows[i]["ScanSpare1"].ToString();
                        // In printC mode the length and width fields take the whole order size
                        // OrderWide and OrderHight. Convert.ToInt32 throws on DBNull, so these
                        // columns need values.
                        Field长.AsInteger = Convert.ToInt32(ds.Tables[0].Rows[i]["OrderWide"]);
                        Field宽.AsInteger = Convert.ToInt32(ds.Tables[0].Rows[i]["OrderHight"]);
                        Field成品名称.AsString = ds.Tables[0].Rows[i]["ProMainName"].ToString();
                    }
                    else
                    {
                        Field条码.AsString = ds.Tables[0].Rows[i]["ProBarCode"].ToString(); 
                        // Depth and sort are joined with no separator, so depth "5" and sort "A"
                        // give "5A".
                        Field成品名称.AsString = ds.Tables[0].Rows[i]["ChildDepth"].ToString() + ds.Tables[0].Rows[i]["ProChildSort"].ToString();
                        string strwide = ds.Tables[0].Rows[i]["OrderChildWide"].ToString();
                        string strheight = ds.Tables[0].Rows[i]["OrderChildHight"].ToString();
                        // This is a substring test. If the piece width text contains the order
                        // width text, the integer order width is printed; otherwise the piece
                        // width text is printed as it is. For example, OrderChildWide "1200" with
                        // OrderWide "1200" prints 1200, while "1194" with "1200" prints "1194".
                        if (strwide.IndexOf(ds.Tables[0].Rows[i]["OrderWide"].ToString()) >= 0)
                        {
                            Field长.AsInteger = Convert.ToInt32(ds.Tables[0].Rows[i]["OrderWide"]);
                        }
                        else
                        {
                            Field长.AsString = ds.Tables[0].Rows[i]["OrderChildWide"].ToString();
                        }
                        // Height follows the same substring rule as width, comparing
                        // OrderChildHight with OrderHight.
                        if (strheight.IndexOf(ds.Tables[0].Rows[i]["OrderHight"].ToString()) >= 0)
                        {
                            Field宽.AsInteger = Convert.ToInt32(ds.Tables[0].Rows[i]["OrderHight"]);
                        }
                        else
                        {
                            Field宽.AsString = ds.Tables[0].Rows[i]["OrderChildHight"].ToString();
                        }
                    }
                    // Quantity goes through Convert.ToInt32 as well, so a DBNull OrderChildNumber
                    // throws inside the loop.
                    Field数量.AsInteger = Convert.ToInt32(ds.Tables[0].Rows[i]["OrderChildNumber"]);
                    Field楼号.AsString = ds.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString();
                    Field窗号.AsString = ds.Tables[0].Rows[i]["OrderChildWondowNo"].ToString(); 
                    Field项目名称.AsString = ds.Tables[0].Rows[i]["OrderMainContractName"].ToString();
                    Field加工要求.AsString = ds.Tables[0].Rows[i]["OrderChildRemark"].ToString();
                    Field单片标记.AsString = ds.Tables[0].Rows[i]["ProChildLayer"].ToString();
                    Field客户名称.AsString = ds.Tables[0].Rows[i]["OrderMainCustomerName"].ToString();
                    Field订单序号.AsString = ds.Tables[0].Rows[i]["OrderBuNumber"].ToString();
                    // The QR text joins product name, piece width×height, building, customer,
                    // sequence number, a literal 5 and quantity with slashes. For example, P,
                    // 1200, 800, 3, C, 7 and 2 give "P/1200×800/3/C/7/5/2".
                    Field二维码.AsString = ds.Tables[0].Rows[i]["ProMainName"].ToString() + "/" +
                                           ds.Tables[0].Rows[i]["OrderChildWide"].ToString() + "×" + ds.Tables[0].Rows[i]["OrderChildHight"].ToString() + "/" +
                                           ds.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString() + "/" + ds.Tables[0].Rows[i]["OrderMainCustomerName"].ToString() + "/" +
                                           ds.Tables[0].Rows[i]["OrderBuNumber"].ToString() + "/5/" +
                                           ds.Tables[0].Rows[i]["OrderChildNumber"].ToString();
                    Report.DetailGrid.Recordset.Post();
                }
            }
        }

        #endregion

        #region 标签打印
        /// <summary>
        /// 标签打印按钮事件
        /// </summary>
        private void btnPrintLabel_Click_1(object sender, EventArgs e)
        {
            // Hides the option panel and forces "printD", so ReportFetchBar takes the bar-code
            // branch for this print.
            panelLabel.Visible = false; 
            strPringLabelType = "printD"; 
            // "From this order" previews at once. The other choice asks the user for an .xls file
            // first.
            if (rabtnFromThis.Checked)
            {
                Report.PrintPreview(true);
            }
            else
            {
                OpenFileDialog dlg = new OpenFileDialog(); 
                dlg.Title = "Excel文件"; 
                dlg.FileName = ""; 
                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal); 
                dlg.Filter = "Excel文件(*.xls)|*.xls";//设置文件类型  
                dlg.ValidateNames = true;//验证用户输入是否是一个有效的Windows文件名  
                dlg.CheckFileExists = true;//验证文件是否存在  
                dlg.CheckPathExists = true;//验证路径是否有效  
                string FilePath = string.Empty;                
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    FilePath = dlg.FileName; 
                }
                // Cancelling the dialog leaves FilePath empty, so only the message is shown and no
                // preview opens.
                if (FilePath == "")
                {
                    MessageBox.Show("没有选择Excel文件！无法进行数据导入"); 
                }
                else
                {
                    // The preview opens after the import even when the import showed a mismatch or
                    // failure message. The import reports only through message boxes and returns
                    // nothing.
                    GetDataFromExcelWithAppointSheetName(FilePath);
                    Report.PrintPreview(true);  
                }
            }
        }
        /// <summary>
        /// 导入Excel指定Sheet
        /// </summary>
        /// <param name="Path">Excel的路径</param>
        private void GetDataFromExcelWithAppointSheetName(string Path)
        {
            try
            {
                SysDataService.SysDataService dbs = new SysDataService.SysDataService();
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + Path + ";Extended Properties ='Excel 8.0;HDR=YES;IMEX=1'";
                OleDbConnection Conn = new OleDbConnection(strConn);
                Conn.Open();
                // The restriction "Table" lists worksheets and named ranges by TABLE_NAME. Table i
                // in containerSheetName is filled from row i here, so a sheet index from the
                // dialog maps straight onto containerSheetName.
                System.Data.DataTable dtSheetName = Conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                //创建containerSheetName的DataSet 
                DataSet containerSheetName = new DataSet(); 
                //存放SheetName的数组 
                string[] Names = new string[dtSheetName.Rows.Count]; 
                //查询出目录下的Sheet列表到数组 
                for (int i = 0; i < dtSheetName.Rows.Count; i++)
                {
                    Names[i] = dtSheetName.Rows[i]["TABLE_NAME"].ToString(); 
                    //绑定所有的SheetName到DataTable，添加到DataSet 
                    OleDbDataAdapter myCommand = null; 
                    DataTable dtexcelSheetName = new System.Data.DataTable(); 
                    // The sheet name is bracketed because Jet sheet names end in "$" and may
                    // contain spaces.
                    string strExcel = "select*from[" + Names[i] + "]"; 
                    myCommand = new OleDbDataAdapter(strExcel, strConn); 
                    myCommand.Fill(dtexcelSheetName); 
                    containerSheetName.Tables.Add(dtexcelSheetName);//把DataTable添加到DataSet里 
                }
                FrmExcelChoose dlg = new FrmExcelChoose();
                dlg.dtSheetName = dtSheetName; 
                dlg.strFileParth = Path; 
                dlg.dsDate = containerSheetName;
                dlg.ShowDialog(); 
                // intChooseSheet is used directly as the table index into containerSheetName, so
                // it must follow the order in which the sheets were loaded above.
                int intIndex = dlg.intChooseSheet;

                // Loads all bar rows of the single current order strOrderMainID, with quotes
                // doubled, to match against the sheet.
                DataSet ds = dbs.GetDataSet(@"SELECT TSS_OrderChildBar.*, 
                                        TSS_OrderMain.OrderMainContractName, 
                                        TSS_OrderMain.OrderMainCustomerName, 
                                        TSS_OrderMain.ContractCode
                                        FROM TSS_OrderChildBar LEFT OUTER JOIN
                                              TSS_OrderMain ON TSS_OrderChildBar.OrderMainID = TSS_OrderMain.OrderMainID 
                                        where TSS_OrderChildBar.OrderMainID='" + (strOrderMainID ?? "").Replace("'", "''") + "'", "T_Select");
                // If the order has no bar rows, dsFromExcel is left untouched and the sheet is not
                // checked at all.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
                {
                    // Clone copies only the schema, so dsFromExcel starts empty with the same
                    // columns as the query result.
                    dsFromExcel = ds.Clone(); 
                    for (int x = 0; x < containerSheetName.Tables[intIndex].Rows.Count; x++)
                    {
                        // The sixteenth column (index 15) of each sheet row is read as the bar
                        // code. The first empty cell ends the scan, so rows after a blank are
                        // ignored.
                        if (string.IsNullOrEmpty(containerSheetName.Tables[intIndex].Rows[x][15].ToString()))
                        {
                            break;
                        }
                        // Quotes are doubled for the Select filter. Only the first match dr[0] is
                        // copied, so a bar code listed twice in the sheet adds the same bar row
                        // twice.
                        DataRow[] dr = ds.Tables[0].Select("ProBarCode='" + containerSheetName.Tables[intIndex].Rows[x][15].ToString().Replace("'", "''") + "'");
                        if (dr.Length > 0)
                        {
                            dsFromExcel.Tables[0].Rows.Add(dr[0].ItemArray);
                        }
                        else
                        {
                            // The first bar code missing from the order stops the import. Rows
                            // already added stay in dsFromExcel.
                            Conn.Close();
                            MessageBox.Show("您选择的订单数据与导入的数据不一致，请检查！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                Conn.Close();
            }
            catch (Exception)
            {
                // Every failure lands here with the same text: opening the file, reading a sheet,
                // the dialog or the query. The exception itself is discarded.
                MessageBox.Show("您选择的Excel已锁定或格式不正确，请检查！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 分架分箱
        /// <summary>
        /// Accepts exactly one selected order, builds the quoted ID and code lists, opens
        /// FrmFenJiaXiang modally, and reselects the row when it closes.
        /// </summary>
        private void tsbtnFen_Click(object sender, EventArgs e)
        {
            int[] intRows = gridView1.GetSelectedRows();
            // A handle below zero in the first slot, which GetSelectedRows can return for group
            // rows, counts as no selection.
            if (intRows == null || intRows.Length == 0 || intRows[0] < 0)
            {
                MessageBox.Show("请选择您要处理的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (intRows.Length > 1)
            {
                MessageBox.Show("请选择一个订单进行分架分箱！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The handle is saved so the same row can be selected again once the modal dialog
            // returns.
            intSelectRowHandle = intRows[0];
            // These shared fields are overwritten here, so a later ReportFetchBar uses this single
            // order's list.
            strOrderMainIDList = "";
            strOrderMainCode = "";
            // After the checks above this loop runs once, but it still builds the same list form
            // ReportFetchBar expects: each value trimmed, quotes doubled, and wrapped in single
            // quotes.
            for (int i = 0; i < intRows.Length; i++)
            {

                if (string.IsNullOrEmpty(strOrderMainIDList))
                {
                    strOrderMainIDList = "'" + gridView1.GetRowCellValue(intRows[i], colOrderMainID).ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    strOrderMainIDList = strOrderMainIDList + ",'" + gridView1.GetRowCellValue(intRows[i], colOrderMainID).ToString().Trim().Replace("'", "''") + "'";
                }
                if (string.IsNullOrEmpty(strOrderMainCode))
                {
                    strOrderMainCode = "'" + gridView1.GetRowCellValue(intRows[i], colOrderMainCode).ToString().Trim().Replace("'", "''") + "'";
                }
                else
                {
                    strOrderMainCode = strOrderMainCode + ",'" + gridView1.GetRowCellValue(intRows[i], colOrderMainCode).ToString().Trim().Replace("'", "''") + "'";
                }
            }
            FrmFenJiaXiang frmFrmFenXiang = new FrmFenJiaXiang();
            frmFrmFenXiang.strOrderID = strOrderMainIDList;
            frmFrmFenXiang.strOrderCode = strOrderMainCode;
            frmFrmFenXiang.ShowDialog();
            gridView1.SelectRow(intSelectRowHandle);             
        }
        #endregion
        private void btnShelfClose_Click(object sender, EventArgs e)
        {
            panelLabel.Visible = false;
        }        

        /// <summary>
        /// Each time the label panel is shown, it resets to "from this order" and hides the Excel
        /// hint.
        /// </summary>
        private void panelLabel_VisibleChanged(object sender, EventArgs e)
        {
            if (panelLabel.Visible)
            {
                rabtnFromThis.Checked = true;
                lblExcelMessage.Visible = false; 
            }
        }

        /// <summary>
        /// The Excel hint is visible only while the Excel source is checked.
        /// </summary>
        private void rabtnFromExcel_CheckedChanged(object sender, EventArgs e)
        {
            if (rabtnFromExcel.Checked)
            {
                lblExcelMessage.Visible = true; 
            }
            else
            {
                lblExcelMessage.Visible = false;  
            }
        }

        private void btnPrintLabelClose_Click(object sender, EventArgs e)
        {
            panelLabelType.Visible = false; 
        }

        /// <summary>
        /// Each time the type panel opens, its defaults are reset, and radioButtonFen is disabled
        /// when the current label type is "printD".
        /// </summary>
        private void panelLabelType_VisibleChanged(object sender, EventArgs e)
        {
            if (panelLabelType.Visible)
            {
                rabtnFourTen.Checked = true;
                radioButtonAllOrder.Checked = true;
                if (strPringLabelType == "printD")
                {
                    radioButtonFen.Enabled = false;
                }
                else
                {
                    radioButtonFen.Enabled = true; 
                }
            }
        }

        /// <summary>
        /// Collects every selected order ID, queries View_Order with Chinese column aliases, binds
        /// the result to gridExcel and writes it to the chosen .xls through
        /// gridExcel.ExportToExcel.
        /// </summary>
        private void tsbtnToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                int[] intRows = gridView1.GetSelectedRows();
                if (intRows == null || intRows.Length == 0 || intRows[0] < 0)
                {
                    MessageBox.Show("请选择您要导出尺寸的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Export also requires gridView2 to have rows, though the query itself covers all
                // selected orders.
                if (gridView2.RowCount <= 0)
                {
                    MessageBox.Show("您选择的订单没有尺寸明细，无法导出！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string OrderID = string.Empty;
                // Builds a comma list of quoted IDs with doubled quotes for the IN clause. Unlike
                // tsbtnFen_Click, the IDs are not trimmed here.
                for (int i = 0; i < intRows.Length; i++)
                {
                    if (string.IsNullOrEmpty(OrderID))
                    {
                        OrderID = "'" + gridView1.GetRowCellValue(intRows[i], colOrderMainID).ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        OrderID = OrderID + ",'" + gridView1.GetRowCellValue(intRows[i], colOrderMainID).ToString().Replace("'", "''") + "'";
                    }
                }
                SysDataService.SysDataService dbs = new SysDataService.SysDataService();
                string strSQL = string.Format(@"select 
                                                            OrderMainCode as 订单编号,
                                                            OrderCustCode as 客户单号,
                                                            OrderMainType as 订单类型,
                                                            OrderMainAddDate as 下单日期,
                                                            OrderMainGiveGoodsDate as 交货日期,
                                                            OrderMainCustomerName as 客户名称,
                                                            ordermaincontractname as 项目名称,
                                                            OrderChildBuildLayer as 楼号,
                                                            OrderChildShape as 窗号,
                                                            ProMainName as 产品名称,
                                                            OrderChildWide as 长度,
                                                            OrderChildHight as 宽度,
                                                            OrderChildNumber as 需切数量,                                                                
                                                            OrderChildMoneyArea as 单片面积,
                                                            OrderChildMoneyAllArea as 总面积,
                                                            OrderChildGirth as 周长,
                                                            OrderChildPolishShape as 磨边量,
                                                            OrderChildPrice as 单价,
                                                            OrderChildMoney as 金额,
                                                            OrderChildRemark as 加工要求
                                                            from View_Order 
                                                            where OrderMainID in ({0}) 
                                                            order by OrderBuNumber", OrderID);
                DataSet ds = dbs.GetDataSet(strSQL, "TSS_OrderChildBar");
                // Copy gives the grid its own table, detached from the DataSet returned by the
                // service.
                DataTable dt = ds.Tables[0].Copy();
                gridExcel.DataSource = dt;
                gridView6.RowHeight = 30; 
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "导出Excel";
                dlg.Filter = "Excel文件(*.xls)|*.xls";
                // Cancelling the save dialog skips the export and shows no message.
                DialogResult DialogResultResult = dlg.ShowDialog(this);
                if (DialogResultResult == DialogResult.OK)
                {
                    gridExcel.ExportToExcel(dlg.FileName);
                    DevExpress.XtraEditors.XtraMessageBox.Show("已成功导出Excel！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // A file already open elsewhere is recognised only when the exception text
                // contains that Chinese phrase. Any other error shows the full exception text.
                if (ex.ToString().IndexOf("正由另一进程使用") > 0)
                {
                    MessageBox.Show("您保存的Excel已经打开，请关闭后再导出！");
                }
                else
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Loads all bar rows of one order, keeps one row per OrderChildID and ProChildLayer pair,
        /// binds the result to gridControlTech and sets gridView5's columns by position. The full
        /// query result stays in dsTechGetData.
        /// </summary>
        private void LoadTech(string strOrderMainID)
        {
            SysDataService.SysDataService dbs = new SysDataService.SysDataService();
            string strSQL = string.Format(@"select 
                                                TSS_OrderChildBar.OrderMainID,
                                                TSS_OrderChildBar.OrderChildID,
                                                TSS_OrderChildBar.OrderChildBuildLayer,
                                                TSS_OrderChildBar.OrderChildWondowNo,
                                                TSS_OrderChildBar.ProMainName,
                                                
                                                TSS_OrderChildBar.OrderWide,
                                                TSS_OrderChildBar.OrderHight,
                                                TSS_OrderChildBar.OrderChildNumber,

                                                TSS_OrderChildBar.OrderChildWide,
                                                TSS_OrderChildBar.OrderChildHight,
                                                
                                                TSS_OrderChildBar.ProChildLayer,
                                                TSS_OrderChildBar.ProChildTechnology,
                                                TSS_OrderChild.OrderBuNumber,
                                                TSS_OrderChildBar.ScanSpare1
                                                from TSS_OrderChildBar 
                                                left join  TSS_OrderChild on 
                                                TSS_OrderChildBar.OrderChildID=TSS_OrderChild.OrderChildID 
                                                 where TSS_OrderChildBar.OrderMainID='{0}'
                                                order by TSS_OrderChild.OrderBuNumber", (strOrderMainID ?? "").Replace("'", "''"));
            dsTechGetData = dbs.GetDataSet(strSQL, "TS_OrderTechNology");
            // Clone gives an empty table with the same columns, which collects the distinct rows.
            DataSet ds2 = dsTechGetData.Clone();
            for (int i = 0; i < dsTechGetData.Tables[0].Rows.Count; i++)
            {

                // Three bars with the same child ID and layer "A" collapse into one row, while
                // layer "B" of the same child gets its own row. The row kept is the first in
                // OrderBuNumber order.
                DataRow[] dr = ds2.Tables[0].Select("OrderChildID='" + dsTechGetData.Tables[0].Rows[i]["OrderChildID"].ToString() + "' and ProChildLayer='" + dsTechGetData.Tables[0].Rows[i]["ProChildLayer"].ToString() + "'");
                if (dr.Length <= 0)
                {
                    ds2.Tables[0].Rows.Add(dsTechGetData.Tables[0].Rows[i].ItemArray);
                }
            }
            // Columns are addressed by position in SELECT order. Indexes 0, 1, 12 and 13 are
            // OrderMainID, OrderChildID, OrderBuNumber and ScanSpare1, so changing the SELECT list
            // changes which columns are hidden and captioned.
            gridControlTech.DataSource = ds2.Tables[0];
            gridView5.Columns[0].Visible = false;
            gridView5.Columns[1].Visible = false;
            gridView5.Columns[12].Visible = false;
            gridView5.Columns[13].Visible = false;
            gridView5.Columns[2].Caption = "楼号";
            gridView5.Columns[3].Caption = "窗号";
            gridView5.Columns[4].Caption = "产品名称";
            // Length and width captions come from ClsSys, so the wording follows that shared
            // setting.
            gridView5.Columns[5].Caption = ClsSys.strLongName;
            gridView5.Columns[6].Caption = ClsSys.strWithName;
            gridView5.Columns[7].Caption = "数量";
            gridView5.Columns[8].Caption = "单片" + ClsSys.strLongName;
            gridView5.Columns[9].Caption = "单片" + ClsSys.strWithName;
            gridView5.Columns[10].Caption = "片标记";
            gridView5.Columns[11].Caption = "工艺流程";
            gridView5.Columns[4].Width = 160;
            gridView5.Columns[11].Width = 280;
            gridView5.Columns[10].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridView5.Columns[11].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The quantity footer sums the deduplicated rows and adds the 片 suffix, so quantities
            // 3 and 5 show "8片".
            gridView5.Columns[7].SummaryItem.DisplayFormat = "{0}片";
            gridView5.Columns[7].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }
    }
}
