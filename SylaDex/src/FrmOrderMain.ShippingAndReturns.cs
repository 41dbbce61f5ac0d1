/*
 * Builds the shipping view for one order and handles the shipping, return, label-print and scan
 * toolbar actions of the order form. LoadSendPro reads packed-scan rows and send-box rows for an
 * order and collects their distinct box codes in dtSendBox. It then writes finished, shipped and
 * unshipped quantities and areas into a copy of the order-line data set and binds a new
 * caption-named table to gridSend and gridView3. The gridView3 handlers colour, merge and open
 * cells by matching those same captions. The toolbar handlers read the rows selected in gridView1,
 * join several orders' codes and IDs with CRLF, and open modal edit or scan forms.
 * ReportInitializeOrder must run before ReportFetchOrder, because the fetch writes through the
 * Field members that the initializer binds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SylaDex.Class;
using SylaDex.Entity;

namespace SylaDex
{
    public partial class FrmOrderMain : Form
    {
        /// <summary>
        /// 出货箱详情的根据判断条件获取箱的存储和状态
        /// </summary>
        /// <param name="strOrderMainID"></param>
        private void LoadSendPro(string strOrderMainID)
        {
               SylaDex.SysDataService.SysDataService sds = new SylaDex.SysDataService.SysDataService();
               // Single quotes are doubled so the ID can sit inside the quoted SQL literals below.
               // New box rows still store the unescaped strOrderMainID.
               string strSqlOrderMainID = (strOrderMainID ?? string.Empty).Replace("'", "''");
               // Every TP_ProduceScan row whose ScanSpare1 equals the order ID is one packed item.
               // The result is kept in the dsSendBox field because the per-line loop further down
               // filters it again by line.
               string strSql = string.Format("select * from TP_ProduceScan where ScanSpare1='{0}'", strSqlOrderMainID);//已装箱
               dsSendBox = sds.GetDataSet(strSql, "TB_Box");
              //出货箱的表
              dtSendBox.Clear();
            // dtSendBox has just been cleared, so it ends up holding only this order's boxes. Each
            // scan row's ShelfCode is treated as a box code and added once, so ten items scanned
            // into three shelves give three rows.
            foreach (DataRow dr in dsSendBox.Tables[0].Rows)//已码成品
            {
                               // The Select call finds rows that already carry this code, so
                               // repeated scans of one box add nothing. A box from scans takes
                               // ScanSpare3 as its status value.
                               DataRow[] dar= dtSendBox.Select("BoxCode='" + dr["ShelfCode"].ToString() + "'");
                               if (dar.Length <= 0)
                               {
                                   DataRow newDr = dtSendBox.NewRow();
                                   // Values are set by column position, so the column order of
                                   // dtSendBox must match these indexes: order ID, an empty field,
                                   // the box code and the status.
                                   newDr[0] = strOrderMainID;
                                   newDr[1] = "";
                                   newDr[2] = dr["ShelfCode"].ToString();
                                   newDr[3] = dr["ScanSpare3"].ToString();
                                   dtSendBox.Rows.Add(newDr);
                               }
            }
            // This second source is the order's send-box child rows. The LEFT OUTER JOIN keeps
            // child rows that have no matching TSS_SendBox; their BoxIsSend is DBNull and becomes
            // an empty string.
            string strSql2 = string.Format(@"SELECT TSS_SendBoxChild.*, TSS_SendBox.BoxIsPrint, TSS_SendBox.BoxIsSend
                                                      FROM TSS_SendBoxChild LEFT OUTER JOIN
                                                        TSS_SendBox ON TSS_SendBoxChild.BoxID = TSS_SendBox.BoxCode where TSS_SendBoxChild.OrderMainID='{0}'", strSqlOrderMainID);//已发货箱
             DataSet dsSendBoxbb= sds.GetDataSet(strSql2, "TSS_SendBoxChild");
            foreach (DataRow dr in dsSendBoxbb.Tables[0].Rows)
            {
                // A box already added from the scan rows is skipped here, so a box found by both
                // queries keeps its scan status rather than BoxIsSend.
                DataRow[] dar = dtSendBox.Select("BoxCode='" + dr["BoxID"] + "'");
                if (dar.Length <= 0)
                {
                    DataRow newDr = dtSendBox.NewRow();
                    newDr[0] = strOrderMainID;
                    newDr[1] = "";
                    newDr[2] = dr["BoxID"].ToString();
                    newDr[3] = dr["BoxIsSend"].ToString();
                    dtSendBox.Rows.Add(newDr);
                }
            }
                  //订单面积
                   DataSet temp = dS_TSS_OrderChild1.Copy();//订单列表
                   decimal ddAllArea;//订单的面积
                   DataRow[] ddr,dds;
                   foreach (DataRow dr in temp.Tables[0].Rows)//订单列表
                   {
                       // OrderChildMoneyArea is used as the area of one piece; every area below is
                       // this value times a quantity.
                       ddAllArea = Convert.ToDecimal(dr["OrderChildMoneyArea"]);
                       // An empty shipped quantity is set to 0 so that the Convert calls below do
                       // not fail on it.
                       if (dr[9] == null || string.IsNullOrEmpty(dr[9].ToString()))
                           dr[9] = 0;
                        // The packed count for a line is the number of scan rows whose ScanSpare2
                        // is this line's ID and whose ScanRemark is 'False'.
                        ddr = dsSendBox.Tables[0].Select("ScanSpare2='" + dr["OrderChildID"].ToString() + "' and ScanRemark='False'");//订单列表（已装箱）
                       //订单完成数量和完成面积和已装货箱显示的是同一个值
                       dr[32] = ddr.Length;//完成数量
                       // Example: per-piece area 1.5, 4 packed, 10 ordered, 3 shipped gives
                       // finished area 6, unshipped quantity 7, unshipped area 10.5 and shipped
                       // area 4.5.
                       dr[27] = ddAllArea * Convert.ToDecimal(dr[32]);
                       dr[30] = Convert.ToInt32(dr[8]) - Convert.ToInt32(dr[9]);
                       dr[28] = ddAllArea * Convert.ToDecimal(dr[30]);
                       dr[23] = ddAllArea * Convert.ToDecimal(dr[9]);
                       // The box counts cover the whole order, not this line, because dtSendBox is
                       // never filtered by OrderChildID. Every line therefore shows the same two
                       // numbers.
                       dr[31] = dtSendBox.Rows.Count;
                       dds = dtSendBox.Select("IsSend='是'");//订单列表（已发货）
                       if (dds.Length > 0)
                       {
                           dr[34] = dds.Length;
                       }
                       else
                       {
                           // When no box is marked '是', the sent-box count is stored as the string
                           // "0" instead of a number.
                           dr[34] = "0";
                       }
                   }
                  // The column names double as grid captions. gridView3_RowCellStyle,
                  // gridView3_CellMerge and gridView3_DoubleClick all compare against these texts,
                  // so renaming a column changes their behaviour.
                  DataTable dt=new DataTable ();
                  DataColumn c1=new DataColumn("OrderMainID");
                  DataColumn c2=new DataColumn("OrderChildID");
                  DataColumn c3=new DataColumn("楼号");
                  DataColumn c4=new DataColumn("窗号");
                  DataColumn c5=new DataColumn("产品名称");
                  DataColumn c6=new DataColumn(ClsSys.strLongName);
                  DataColumn c7=new DataColumn(ClsSys.strWithName);
                  DataColumn c8=new DataColumn("订单数量");
                  DataColumn c9=new DataColumn("订单面积");
                  DataColumn c10=new DataColumn("完工数量");
                  DataColumn c11=new DataColumn("完工面积");
                  DataColumn c12=new DataColumn("已发货数量");
                  DataColumn c13=new DataColumn("已发货面积");
                  DataColumn c14=new DataColumn("未发货数量");
                  DataColumn c15=new DataColumn("未发货面积");
                  DataColumn c16=new DataColumn("已装货箱(个)");
                  DataColumn c17=new DataColumn("已发货箱(个)");
                  dt.Columns.Add(c1);
                  dt.Columns.Add(c2);
                  dt.Columns.Add(c3);
                  dt.Columns.Add(c4);
                  dt.Columns.Add(c5);
                  dt.Columns.Add(c6);
                  dt.Columns.Add(c7);
                  dt.Columns.Add(c8);
                  dt.Columns.Add(c9);
                  dt.Columns.Add(c10);
                  dt.Columns.Add(c11);
                  dt.Columns.Add(c12);
                  dt.Columns.Add(c13);
                  dt.Columns.Add(c14);
                  dt.Columns.Add(c15);
                  dt.Columns.Add(c16);
                  dt.Columns.Add(c17);
                  DataRow dr2;
                  // Values are copied by the positional index of the order-line row; the trailing
                  // comments give the meaning of each index.
                  foreach ( DataRow dr in temp.Tables[0].Rows)
                  {
                     dr2= dt.NewRow();
                      dr2[0]=dr[2].ToString();//OrderMainID
                      dr2[1] = dr[0].ToString();//OrderChildID
                      dr2[2]=dr[3].ToString();//楼号
                      dr2[3]=dr[16].ToString();//窗号
                      dr2[4]=dr[5].ToString();//产品名称
                      dr2[5]=dr[6].ToString();//长
                      dr2[6]=dr[7].ToString();//宽
                      dr2[7]=dr[8];//订单数量
                      dr2[8]=dr[21];//订单面积
                      dr2[9] = dr[32];//完成数量
                      dr2[10] = dr[27];//完成面积
                      dr2[11] = dr[9];//已发货数量
                      dr2[12] = dr[23];//已发货面积
                      dr2[13] = dr[30];//未发货数量
                      dr2[14] = dr[28];//未发货面积
                      dr2[15] = dr[31].ToString();//已装货箱
                      dr2[16] = dr[34].ToString();//已发货箱
                      dt.Rows.Add(dr2);
                  }
                  // Binding creates gridView3 columns in the order of dt, so indexes below match
                  // c1..c17. Index 0 and 1 are the IDs, 9 and 10 the finished columns, and 15 and
                  // 16 the box counts.
                  gridSend.DataSource = dt;
                  gridView3.Columns[0].Visible = false;
                  gridView3.Columns[1].Visible = false;
                  gridView3.Columns[4].Width = 260;
                 gridView3.Columns[15].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                 gridView3.Columns[16].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                   // gridView3_RowCellStyle matches the fixed caption "完工数量"/"完工面积". These two
                   // columns keep the cyan colour only when the ClsSys names equal those texts.
                   gridView3.Columns[9].Caption = ClsSys.strOkNumberColumnName;
                    gridView3.Columns[10].Caption = ClsSys.strOkAreaColumnName;
                    // When ClsSys.blIsOrder is set, the finished columns and both box-count
                    // columns are hidden.
                    if (ClsSys.blIsOrder)
                    {
                        gridView3.Columns[9].Visible = false;
                        gridView3.Columns[10].Visible = false;
                        gridView3.Columns[15].Visible = false;
                        gridView3.Columns[16].Visible = false;

                    }
                    // Footer summaries are switched off for every quantity and area column,
                    // indexes 7 to 14.
                    gridView3.Columns[7].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    gridView3.Columns[8].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                   gridView3.Columns[9].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                   gridView3.Columns[10].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                   gridView3.Columns[11].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                   gridView3.Columns[12].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                   gridView3.Columns[13].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                   gridView3.Columns[14].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

                }

        /// <summary>
        /// 出货信息按列的标题设置单元格背景色（列的名称自动生成的）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Colouring is chosen by caption: yellow for ordered, cyan for finished, green for
            // shipped and salmon for unshipped. All other columns keep the default appearance.
            if (e.Column.Caption == "订单数量" || e.Column.Caption == "订单面积")
            {
                e.Appearance.BackColor = Color.LightYellow;
            }
            else if (e.Column.Caption == "完工数量" || e.Column.Caption == "完工面积")
            {
                e.Appearance.BackColor = Color.LightCyan;
            }
            else if (e.Column.Caption == "已发货数量" || e.Column.Caption == "已发货面积")
            {
                e.Appearance.BackColor = Color.PaleGreen;
            }
            else if (e.Column.Caption == "未发货数量" || e.Column.Caption == "未发货面积")
            {
                e.Appearance.BackColor = Color.Salmon;
            }
        }

        /// <summary>
        /// 将已装货箱个数跟已发货箱个数合并
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView3_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            // The two box-count columns are left to the grid's own merging of equal adjacent
            // cells. Since every line carries the same order-wide counts, each of these columns
            // shows as one tall cell. All other columns are marked handled here.
            if (e.Column.Caption == "已装货箱(个)" || e.Column.Caption == "已发货箱(个)")
            {
                e.Handled = false;

            }
            else
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// 打印分割结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnFenResult_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used, even when several orders are selected.
            int[] intRowOrder = gridView1.GetSelectedRows();

            if (intRowOrder == null || intRowOrder.Length == 0 || intRowOrder[0] < 0)
            {
                MessageBox.Show("请选择您要打印的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                FrmPrintLabelFenResult myFrmPrintLabelFenResult = new FrmPrintLabelFenResult();
                // If neither label radio button is checked, strLabelTyepe is left unset on the
                // print form.
                myFrmPrintLabelFenResult.strOrderMainID = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainID).ToString().Trim();
                if (rabtnFourTen.Checked)
                {
                    myFrmPrintLabelFenResult.strLabelTyepe = "FourTen";
                }
                else if(rabtnFiveThirteen.Checked)
                {
                    myFrmPrintLabelFenResult.strLabelTyepe = "FiveThirteen";
                }
                // The row handle is kept in intSelectRowHandle and selected again once the modal
                // dialog closes, so the order stays selected after printing.
                intSelectRowHandle = intRowOrder[0];

                myFrmPrintLabelFenResult.ShowDialog();
                gridView1.SelectRow(intSelectRowHandle);
            }
        }

        /// <summary>
        /// 多个订单合并单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView5_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            // Descriptive columns and "数量" are merged only between rows with the same
            // OrderChildID. This way, equal values from different order lines stay in separate
            // cells. The string casts expect OrderChildID to hold a string or null.
            if (e.Column.Caption == "楼号" || e.Column.Caption == "窗号" || e.Column.Caption == "产品名称" || e.Column.Caption == ClsSys.strLongName
                || e.Column.Caption == ClsSys.strWithName || e.Column.Caption == "数量")
            {
                GridView view = sender as GridView;
                string current = (string)view.GetRowCellValue(e.RowHandle1, gridView5.Columns["OrderChildID"]);
                string prev = (string)view.GetRowCellValue(e.RowHandle2, gridView5.Columns["OrderChildID"]);
                if (current == prev)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 出货完工显示1，2，3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Data rows show a 1-based row number in the indicator. Negative handles, such as
            // group rows, keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0) {
               e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }

        /// <summary>
        /// 发货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnSendGoods_Click(object sender, EventArgs e)
        {
            int[] intRowOrder = gridView1.GetSelectedRows();

            if (intRowOrder != null && intRowOrder.Length > 0 && intRowOrder[0] >= 0)
            {
                //发货单的编号
                string strOrderMainCode = string.Empty;
                //订单编号
                string strOrderMainID = string.Empty;
                string strOrderMainCustomerName = string.Empty;//客户名称

                // With one selected row, its code and ID are passed to the form without any
                // separator.
                if (intRowOrder.Length == 1)
                {
                    strOrderMainCode = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainCode).ToString().Trim();
                    strOrderMainID = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainID).ToString().Trim();
                }
                else if (intRowOrder.Length > 1)
                {
                    // With several rows, the first non-empty customer name is the reference. Any
                    // later row with a different name asks the user, and answering No cancels the
                    // whole shipment.
                    for (int i = 0; i < intRowOrder.Length; i++)
                    {
                        if(string.IsNullOrEmpty(strOrderMainCustomerName))
                        {
                            strOrderMainCustomerName = gridView1.GetRowCellValue(intRowOrder[i], colOrderMainCustomerName).ToString().Trim();
                        }
                        else
                        {
                            if (strOrderMainCustomerName != gridView1.GetRowCellValue(intRowOrder[i], colOrderMainCustomerName).ToString().Trim())
                            {
                                if (MessageBox.Show("您选择的订单不是同一客户的订单，是否确定一起发货?", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                      == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                        
                        // Each code and ID is prefixed with CRLF, so the joined strings begin with
                        // two extra characters.
                        strOrderMainCode = strOrderMainCode + "\r\n" + gridView1.GetRowCellValue(intRowOrder[i], colOrderMainCode).ToString().Trim();
                        strOrderMainID =strOrderMainID + "\r\n" + gridView1.GetRowCellValue(intRowOrder[i], colOrderMainID).ToString().Trim();
                    }
                    // The leading CRLF is removed: "\r\nA\r\nB" becomes "A\r\nB". The edit form
                    // receives one code or ID per line.
                    strOrderMainCode = strOrderMainCode.Substring(2,strOrderMainCode.Length-2);
                    strOrderMainID = strOrderMainID.Substring(2, strOrderMainID.Length - 2);
                }

                FrmSendGoodsEdit myFrmSendGoodsEdit = new FrmSendGoodsEdit();
                // The "AddSendGoods" flag opens the edit form in its add mode for a new shipment.
                myFrmSendGoodsEdit.strFlag = "AddSendGoods";
                myFrmSendGoodsEdit.strOrderMainID = strOrderMainID;
                myFrmSendGoodsEdit.strOrderMainCode = strOrderMainCode;
                myFrmSendGoodsEdit.ShowDialog();

                // After the dialog closes, the order list is reloaded from the start of the
                // dtpStart day to 23:59:59 of the dtpEnd day, so the new shipment shows up.
                LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));

                //记录本机发货的打印端
                SylaDex.SysDataService.SysDataService sds = new SylaDex.SysDataService.SysDataService();
                ManagementClass mc;
                string MacAddress = string.Empty;
                // WMI lists the network adapter configurations. MacAddress takes the value of the
                // last IP-enabled adapter enumerated, or stays empty if there is none.
                mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if (mo["IPEnabled"].ToString() == "True")
                        MacAddress = mo["MacAddress"].ToString();
                }
                string strSqlMacAddress = MacAddress.Replace("'", "''");
                DataSet ds;
                // The usage log keeps one shipping row per machine, keyed by LogMac with LogType
                // '发货'.
                ds = sds.GetDataSet("select * from TS_UserUseLog where LogMac='" + strSqlMacAddress +"' and LogType = '发货'", "TS_UserUseLog");
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    DataTable dt;
                     // A log row is created only when TS_Client has a ClientTag equal to this
                     // machine's MAC; its ClientName becomes LogUser. With no such client, nothing
                     // new is added.
                     dt = sds.GetDataSet("select * from TS_Client where ClientTag = '" + strSqlMacAddress + "'", "TS_Client").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr;
                        dr = ds.Tables[0].NewRow();
                        dr["LogID"] = Guid.NewGuid().ToString();
                        dr["LogUser"] = dt.Rows[0]["ClientName"].ToString();
                        dr["LogType"] = "发货";
                        dr["LogMac"] = MacAddress;
                        dr["LogDate"] = sds.GetSysDate().ToString();
                        ds.Tables[0].Rows.Add(dr);
                    }
                }
                else
                {
                    // If a row already exists, only the LogDate of the first match is refreshed,
                    // using the database's system date.
                    ds.Tables[0].Rows[0]["LogDate"] = sds.GetSysDate().ToString();
                }
                // Saves either the new row or the updated date in one call.
                sds.SaveDataSet(ds);


            }
            else
            {
                MessageBox.Show("请选择您要发货的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Unlike the shipping button, this scan action accepts exactly one order and warns when
        /// more are selected. It opens FrmScanResult in "Send" mode with the order's contact,
        /// phone, receiver, address and sales user.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            int[] intRowOrder = gridView1.GetSelectedRows();
            if (intRowOrder != null && intRowOrder.Length > 1)
            {
                MessageBox.Show("请选择一个订单进行发货！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (intRowOrder != null && intRowOrder.Length > 0 && intRowOrder[0] >= 0)
            {
                //发货单的编号
                string strOrderMainCode = string.Empty;
                //订单编号
                string strOrderMainID = string.Empty;
                string strOrderMainCustomerName=string.Empty;//客户名称

                strOrderMainID = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainID).ToString().Trim();
                strOrderMainCode = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainCode).ToString().Trim();
                strOrderMainCustomerName = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainCustomerName).ToString().Trim();

                FrmScanResult frmsl = new FrmScanResult();
                frmsl.strOrderMainID = strOrderMainID;
                frmsl.strOrderMainCode = strOrderMainCode;
                frmsl.strCustName = strOrderMainCustomerName;
                frmsl.dtStartData = dtpStart.Value;
                frmsl.dtEndData = dtpEnd.Value;
                frmsl.strShowType = "Send";//扫描箱的类型
                frmsl.strOrderMainContractName = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainContractName).ToString().Trim();
                frmsl.strOrderMainCustomerTel = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainCustomerTel).ToString().Trim();
                frmsl.strOrderMainReceivePeople = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainReceivePeople).ToString().Trim();
                frmsl.strOrderMainSendAddress = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainSendAddress).ToString().Trim();
                frmsl.strOrderMainBussinessUser = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainBussinessUser).ToString().Trim();
                frmsl.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择您要发货的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 发货时双击显示发货详细信息（之前显示的是产品明细）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView3_DoubleClick(object sender, EventArgs e)
        {
            // The double-click only acts on a real data row.
            if (gridView3.FocusedRowHandle < 0)
            {
                return;
            }
            // The action is chosen from the caption of the focused column, matching the names
            // given to the table in LoadSendPro.
            string caption = gridView3.FocusedColumn.Caption;
            // 当前选中行的索引
            Int32 gRow = gridView3.FocusedRowHandle;
            if (gRow < 0)
            {
            }
            else
            {
             //获取当前选中列的数据
                string strValue = gridView3.GetRowCellValue(gRow, gridView3.FocusedColumn).ToString().Trim();
                // Empty or zero counts open nothing, so an order without boxes does not show an
                // empty scan list.
                if (strValue == "" || strValue == "0")
                {
                    return;
                }
                // Packed boxes open FrmScanResult in "ShowAllBox" mode using the form-level
                // strOrderMainCodeForScan. Sent boxes below use the form-level strOrderMainCode
                // instead.
                if (caption == "已装货箱(个)")
                {
                    FrmScanResult frmsl = new FrmScanResult();
                    frmsl.strOrderMainID = strOrderMainID;
                    frmsl.strOrderMainCode = strOrderMainCodeForScan;
                    frmsl.strCustName = strCustName;//客户名称(按订单)
                    frmsl.dtStartData = dtpStart.Value;
                    frmsl.dtEndData = dtpEnd.Value;
                    frmsl.strShowType = "ShowAllBox";//扫描箱的类型
                    frmsl.ShowDialog();
                }
                else if (caption == "已发货箱(个)")
                {
                    // Sent boxes open the same form in "ShowSendBox" mode. Both modes use the
                    // form's stored order ID and customer name, not values read from the grid row.
                    FrmScanResult frmsl = new FrmScanResult();
                    frmsl.strOrderMainID = strOrderMainID;
                    frmsl.strOrderMainCode = strOrderMainCode;
                    frmsl.strCustName = strCustName;//客户名称(按订单)
                    frmsl.dtStartData = dtpStart.Value;
                    frmsl.dtEndData = dtpEnd.Value;
                    frmsl.strShowType = "ShowSendBox";//扫描箱的类型
                    frmsl.ShowDialog();
                }
            }
        }
        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            string h = e.ToString();
            string jj = string.Empty;
            string hh = this.gridView1.ActiveFilter.Expression;
            jj = hh.Replace("StartsWith", "Contains");
            int nn = jj.IndexOf("'");
            string bb = hh.Substring(0, nn + 1);
            string cc = hh.Substring(nn + 1, hh.Length - bb.Length);
            jj = bb + "%" + cc;
        }

        private DataTable DataTable(object a, object a1)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        private void FrmOrderMain_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void FrmOrderMain_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// 提示订单发送成品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnHandToBox_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 退货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnTuiHuo_Click(object sender, EventArgs e)
        {
        // Selection checks, the customer-name prompt and the CRLF joining work the same way as in
        // tsbtnSendGoods_Click.
        int[] intRowOrder = gridView1.GetSelectedRows();
            if (intRowOrder != null && intRowOrder.Length > 0 && intRowOrder[0] >= 0)
            {
                //订单编号
                string strOrderMainCode = string.Empty;
                //订单ID
                string strOrderMainID = string.Empty;
                //客户名称
                string strOrderMainCustomerName = string.Empty;
                // A single order passes its code and ID unchanged.
                if (intRowOrder.Length == 1)
                {
                    strOrderMainCode = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainCode).ToString().Trim();
                    strOrderMainID = gridView1.GetRowCellValue(intRowOrder[0], colOrderMainID).ToString().Trim();
                }
                else if (intRowOrder.Length > 1)
                {
                    // For several orders, a customer that differs from the first non-empty name
                    // asks for confirmation, and No cancels the return.
                    for (int i = 0; i < intRowOrder.Length; i++)
                    {
                        if (string.IsNullOrEmpty(strOrderMainCustomerName))
                        {
                            strOrderMainCustomerName = gridView1.GetRowCellValue(intRowOrder[i], colOrderMainCustomerName).ToString().Trim();
                        }
                        else
                        {
                            if (strOrderMainCustomerName != gridView1.GetRowCellValue(intRowOrder[i], colOrderMainCustomerName).ToString().Trim())
                            {
                                if (MessageBox.Show("您选择的订单不是同一客户的订单，是否确定一起进行退货?", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                                     == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                        strOrderMainCode = strOrderMainCode + "\r\n" + gridView1.GetRowCellValue(intRowOrder[i], colOrderMainCode).ToString().Trim();
                        strOrderMainID = strOrderMainID + "\r\n" + gridView1.GetRowCellValue(intRowOrder[i], colOrderMainID).ToString().Trim();
                    }
                    // Removes the leading CRLF that the loop adds in front of the first code and
                    // ID.
                    strOrderMainCode = strOrderMainCode.Substring(2, strOrderMainCode.Length - 2);
                    strOrderMainID = strOrderMainID.Substring(2, strOrderMainID.Length - 2);
                }
                FrmTuiHuoEdit myFrmTuiHuoEdit = new FrmTuiHuoEdit();
                // The return form opens in "AddTuiHuo" mode. Unlike shipping, no list reload or
                // machine log follows.
                myFrmTuiHuoEdit.strFlag = "AddTuiHuo";
                myFrmTuiHuoEdit.strOrderMainID = strOrderMainID;
                myFrmTuiHuoEdit.strOrderMainCode = strOrderMainCode;
                myFrmTuiHuoEdit.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选择您要退货的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
    }

        /// <summary>
        /// 初始化成品订单报表的字段
        /// </summary>
        private void ReportInitializeOrder()
        {
            //按OrderMainID统计
            Field公司名称 = ReportOrderReport.FieldByName("Field公司名称");
            // Each Field member is looked up by name in ReportOrderReport. These lookups must
            // happen before ReportFetchOrder writes through them.
            Field客户名称 = ReportOrderReport.FieldByName("Field客户名称");
            Field订单编号 = ReportOrderReport.FieldByName("Field订单编号");
            Field数量 = ReportOrderReport.FieldByName("Field数量");
            Field实际面积 = ReportOrderReport.FieldByName("Field实际面积");
            Field结算面积 = ReportOrderReport.FieldByName("Field结算面积");
            Field打印人 = ReportOrderReport.FieldByName("Field打印人");
            Field备注 = ReportOrderReport.FieldByName("Field备注");
            Field统计开始时间 = ReportOrderReport.FieldByName("Field统计开始时间");
            Field统计结束时间 = ReportOrderReport.FieldByName("Field统计结束时间");

            Field产品名称 = ReportOrderReport.FieldByName("Field产品名称");
            Field发货日期 = ReportOrderReport.FieldByName("Field发货日期");
            Field下单日期 = ReportOrderReport.FieldByName("Field下单日期");
        }

        /// <summary>
        /// 保存报表的数据
        /// </summary>
        private void ReportFetchOrder()
        {
            // Clone copies only the schema, so tempDs starts with no rows and collects one row per
            // order code and product.
            DataSet tempDs = dsOrderChild.Clone();
            DataRow[] findRow;
            DataRow[] tempRow;
            foreach (DataRow dr in dsOrderChild.Tables[0].Rows)
            {
                // Header values are copied into columns of the child row itself: code, customer
                // name, add date and give-goods date go into OrderChildCode, OrderChildRemark,
                // OrderChildBuildLayer and OrderChildPolishShape. These dsOrderChild rows are
                // changed in place.
                findRow = dsOrder.Tables[0].Select("OrderMainID='" + dr["OrderMainID"].ToString() + "'  ");
                if (findRow.Length > 0)
                {
                    dr["OrderChildCode"] = findRow[0]["OrderMainCode"].ToString();
                    dr["OrderChildRemark"] = findRow[0]["OrderMainCustomerName"].ToString();
                    dr["OrderChildBuildLayer"] = findRow[0]["OrderMainAddDate"].ToString();
                    dr["OrderChildPolishShape"] = findRow[0]["OrderMainGiveGoodsDate"].ToString();
                }

                // Rows are grouped by order code and product name. The first row of a group is
                // added whole; later rows add their areas and quantity to it. Example: product P
                // in order A with lines of 2 and 3 pieces gives one row with 5.
                tempRow = tempDs.Tables[0].Select("OrderChildCode='" + dr["OrderChildCode"].ToString()
                    + "' and ProMainName='" + dr["ProMainName"].ToString() + "'  ");
                if (tempRow.Length > 0)
                {
                    tempRow[0]["OrderChildRealAllArea"] = Convert.ToDecimal(tempRow[0]["OrderChildRealAllArea"]) + Convert.ToDecimal(dr["OrderChildRealAllArea"]);
                    tempRow[0]["OrderChildMoneyAllArea"] = Convert.ToDecimal(tempRow[0]["OrderChildMoneyAllArea"]) + Convert.ToDecimal(dr["OrderChildMoneyAllArea"]);
                    tempRow[0]["OrderChildNumber"] = Convert.ToDecimal(tempRow[0]["OrderChildNumber"]) + Convert.ToDecimal(dr["OrderChildNumber"]);
                }
                else
                {
                    tempDs.Tables[0].Rows.Add(dr.ItemArray);
                }
            }

            if (tempDs == null || tempDs.Tables.Count <= 0)
            {
                return;
            }
            // Each grouped row becomes one report record, written between Append and Post. The
            // statistics period is printed from the two date pickers in short date form.
            for (int i = 0; i < tempDs.Tables[0].Rows.Count; i++)
            {
                ReportOrderReport.DetailGrid.Recordset.Append();

                Field产品名称.AsString = tempDs.Tables[0].Rows[i]["ProMainName"].ToString();
                // OrderChildRemark now holds the customer name, so both the customer field and the
                // remark field show that name.
                Field客户名称.AsString = tempDs.Tables[0].Rows[i]["OrderChildRemark"].ToString();
                Field订单编号.AsString = tempDs.Tables[0].Rows[i]["OrderChildCode"].ToString();
                Field数量.AsString = tempDs.Tables[0].Rows[i]["OrderChildNumber"].ToString();
                Field实际面积.AsString = tempDs.Tables[0].Rows[i]["OrderChildRealAllArea"].ToString();
                Field结算面积.AsString = tempDs.Tables[0].Rows[i]["OrderChildMoneyAllArea"].ToString();
                Field备注.AsString = tempDs.Tables[0].Rows[i]["OrderChildRemark"].ToString();
                Field统计开始时间.AsString = dtpStart.Value.ToShortDateString();
                Field统计结束时间.AsString = dtpEnd.Value.ToShortDateString();

                Field发货日期.AsString = tempDs.Tables[0].Rows[i]["OrderChildPolishShape"].ToString();
                Field下单日期.AsString = tempDs.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString();

                ReportOrderReport.DetailGrid.Recordset.Post();
            }
        }

        /// <summary>
        /// 提示发货信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnSendWarn_Click(object sender, EventArgs e)
        {
            // The shipping reminder form opens only when ClsSys.blIsScan is set; otherwise the
            // button does nothing.
            if (ClsSys.blIsScan)
            {
                FrmSendWarn frm = new FrmSendWarn();
                frm.ShowDialog();
            }
        }
    }
}
