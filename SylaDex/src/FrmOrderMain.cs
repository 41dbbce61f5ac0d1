/*
 * Lists orders placed in a date range, with optional filters, and shows the child items of
 * whichever order has focus. It also opens the edit, process-setup and delete actions for the
 * selected order, then reloads the list afterwards. LoadData fills dsOrder and dsOrderChild from
 * the database and copies the order rows into the typed table bound to gridView1.
 * gridView1_FocusedRowChanged then reads child rows for the focused order out of the cached
 * dsOrderChild rather than querying again, so LoadData must run first. Creating a new order also
 * records a log entry for the machine it was placed on. Report setup binds named fields of a
 * grid++ report object to form fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraExport;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using grproLib;
using Zendatro.Tools;
using SylaDex.Class;
using SylaDex.Entity;

namespace SylaDex
{
    public  partial class FrmOrderMain : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 订单ID列表
        /// </summary>
        private string strOrderMainIDList = string.Empty;
        /// <summary>
        /// 订单ID
        /// </summary>
        private string strOrderMainID=string.Empty;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string strOrderMainCode = string.Empty;
        /// <summary>
        /// 扫描打印标签用的编号
        /// </summary>
        private string strOrderMainCodeForScan = string.Empty;
        /// <summary>
        /// 下单时间
        /// </summary>
        private string strOrderStartDate = string.Empty;
        /// <summary>
        /// 综合列表选择行号
        /// </summary>
        private int intSelectRowHandle = 0;
        /// <summary>
        /// 发货单
        /// </summary>
        private DataTable dtSendBox = new DataTable();
       
        /// <summary>
        /// 订单集合
        /// </summary>
        private DataSet dsOrder = new DataSet();
       
        /// <summary>
        /// 订单子项集合
        /// </summary>
        private DataSet dsOrderChild = new DataSet();
        /// <summary>
        /// 二次数据
        /// </summary>
        private string[] strAssignment = new string[4];
        /// <summary>
        /// 订单发货界面选择的行
        /// </summary>
        private int StartRowHandle = -1;
        /// <summary>
        /// 当前行
        /// </summary>
        private int CurrentRowHandle = -1;
        #region 订单报表用的变量
        /// <summary>
        /// 多次报表打印用的
        /// </summary>
        private bool blIsMorePrint = false;

        /// <summary>
        /// 是否已经合并显示过
        /// </summary>
        private bool blIsHeBing = false;
        
         
        /// <summary>
        /// 订单打印控件
        /// </summary>
        GridppReport ReportOrderNoMoney = new GridppReport();
        /// <summary>
        /// Separate report objects are kept for order and delivery printouts, with and without
        /// money columns, plus a shell layout, so each template can be loaded and filled on its
        /// own.
        /// </summary>
        GridppReport ReportOrderMoney = new GridppReport();
        GridppReport ReportSendOrderNoMoney = new GridppReport();
        GridppReport ReportSendOrderMoney = new GridppReport();
        GridppReport ReportOrderShell = new GridppReport();
        /// <summary>
        /// 客户名
        /// </summary>
        private string strCustName = string.Empty;
        /// <summary>
        /// 合计金额
        /// </summary>
        private string strAllMoney = string.Empty;
        /// <summary>
        /// 派工单打印
        /// </summary>
        GridppReport ReportAssignment = new GridppReport();
        #endregion
        /// <summary>
        /// 打印条码
        /// </summary>
        private string strPringLabelType = string.Empty;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmOrderMain()
        {
            InitializeComponent();
        }

        GridppReport Report = new GridppReport();
       
        private DataSet dsFromExcel=new DataSet();
        private DataSet dsTechGetData = new DataSet();
        private DataSet dsSendBox = new DataSet();
        GridppReport ReportOrderReport = new GridppReport();
        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets toolbar visibility and captions from the global ClsSys switches before the first
        /// load, so the toolbar matches the configuration on first display.
        /// </summary>
        private void FrmOrderMain_Load(object sender, EventArgs e)
        {
            groupBoxShuLaiyuan.Visible = false;
            panelLabel.Visible = false;
            panelLabelType.Visible = false;
            
            toolStripPrintOrderS.Visible = true;
            toolbtnPrintLabel.Visible = false;
            // toolStripButton1 is shown only when ClsSys.blIsOrder is false.
            if (ClsSys.blIsOrder)
            {
                toolStripButton1.Visible = false;
            }
            else
            {
                toolStripButton1.Visible = true;
            }

            // With width/height checking enabled, the update button also covers size checking, so
            // its caption changes to match.
            if (ClsSys.blWithAndHightCheck)
            {
                tsbtnUpdate.Text = "尺寸校对/修改订单";
            }
            else
            {
                tsbtnUpdate.Text = "修改订单";
            }

            if (ClsSys.blIsScan)
            {
                tsbtnSendWarn.Visible = true;
            }
            else
            {
                tsbtnSendWarn.Visible = false;
            }
            
            ToolStripMenuItemSetPrint.Visible = false;
            // Child grid captions come from configurable names in ClsSys rather than fixed text.
            colOrderChildWide.Caption = ClsSys.strLongName;
            colOrderChildHight.Caption = ClsSys.strWithName;
            
            //添加发货单列
            DataColumn dcOrderMainID = new DataColumn("OrderMainID");
            DataColumn dcOrderChildID = new DataColumn("OrderChildID");
            DataColumn dcBoxCode = new DataColumn("BoxCode");
            DataColumn dcIsSend = new DataColumn("IsSend");
            // Columns are added only here, once per form instance; adding a column with the same
            // name again would throw DuplicateNameException.
            dtSendBox.Columns.Add(dcOrderMainID);
            dtSendBox.Columns.Add(dcOrderChildID);
            dtSendBox.Columns.Add(dcBoxCode);
            dtSendBox.Columns.Add(dcIsSend);

             // Each picker keeps only its date: the start date becomes 00:00:00 of its day and the
             // end date 23:59:59 of its day, so both whole days fall inside the BETWEEN range.
             // This relies on ToShortDateString output parsing back in the same culture.
             this.LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
        }

        /// <summary>
        /// Builds one SQL statement from the filter boxes, the radio buttons and the date range. It
        /// loads matching orders, then loads all of their child rows in a second query, rounds the
        /// numeric fields, and pushes the orders into the bound grid table.
        /// </summary>
        private void LoadData(DateTime dtStart, DateTime dtEnd)
        {
            // This local shadows the field of the same name. It starts with "(" so the loop below
            // can close it into a SQL IN list.
            string strOrderMainIDList="(";
            string strSql = string.Empty;
            string whereParm = string.Empty;
            string orderParm = string.Empty;
            string strState = string.Empty;
           
            if (!string.IsNullOrEmpty(txtSelectCode.Text.Trim()))
            {
                // Each filter fragment starts with "and" so it can be appended after the date
                // condition. Single quotes in the typed text are doubled before being placed
                // inside the LIKE literal.
                whereParm = whereParm + "and OrderMainCode like '%" + txtSelectCode.Text.Trim().Replace("'", "''") + "%' ";
            }
           
            if (!string.IsNullOrEmpty(txtSelectCust.Text.Trim()))
            {
                whereParm += "and OrderMainCustomerName like '%" + txtSelectCust.Text.Trim().Replace("'", "''") + "%' ";
            }

            if (!string.IsNullOrEmpty(txtSelectWith.Text.Trim()))
            {
                // Width and height filters match orders that have at least one child row whose
                // value contains the typed text.
                whereParm += "and OrderMainID in (select OrderMainID from TSS_OrderChild where OrderChildWide like '%" + txtSelectWith.Text.Trim().Replace("'", "''") + "%')";
            }
            if (!string.IsNullOrEmpty(txtSelectHeight.Text.Trim()))
            {
                whereParm += "and OrderMainID in (select OrderMainID from TSS_OrderChild where OrderChildHight like '%" + txtSelectHeight.Text.Trim().Replace("'", "''") + "%')";
            }

            // rabtnZhengXu puts the newest orders first; otherwise the oldest come first.
            if (rabtnZhengXu.Checked)
            {
                orderParm = "order by OrderMainAddDate desc";
            }
            else
            {
                orderParm = "order by OrderMainAddDate asc";
            }
            // Three-way state filter: orders with '部分已发货' or '已发货', all other states, or no state
            // condition when neither button is checked.
            if (rabtnSend.Checked)
            {
                strState = "and OrderMainState in ('部分已发货','已发货')";
            }
            else if (rabtnNoSend.Checked)
            {
                strState = "and OrderMainState not in ('部分已发货','已发货')";
            }
            else
            {
                strState = "";
            }

            // Unless ClsSys.blIsShowOrderAll is set, only orders with OrderMainRemark5 = '1' are
            // listed.
            if (ClsSys.blIsShowOrderAll)
            {
                // The dates are formatted with the current culture's DateTime.ToString into quoted
                // literals, so the database must accept that text form. Placeholders {2} to {4}
                // add the filter fragments, the state condition and the ordering in that sequence.
                strSql = string.Format("select * from TSS_OrderMain where OrderMainAddDate between '{0}' and  '{1}' {2} {3} {4} ", dtStart, dtEnd, whereParm, strState, orderParm);
            }
            else
            {
                strSql = string.Format(@"select * from TSS_OrderMain 
                                        where OrderMainRemark5='1' and OrderMainAddDate between '{0}' and  '{1}' {2} {3} {4}", dtStart, dtEnd, whereParm, strState, orderParm);
            }
            

            // The service object is disposed in the finally block even if a query throws.
            SysDataService.SysDataService dsCommand = new SysDataService.SysDataService();
            try
            {
                dsOrder = dsCommand.GetDataSet(strSql, "TSS_OrderMain");

                // The bound table is cleared before the row-count check, so an empty result leaves
                // the order grid empty.
                this.dS_TSS_OrderMain1.TSS_OrderMain.Clear();
                // Everything below, including the child query, grid options and message text, runs
                // only when at least one order matched.
                if (dsOrder != null && dsOrder.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsOrder.Tables[0].Rows.Count; i++)
                    {
                        // Totals are rounded to ClsSys.intMoneyLenth places. Math.Round on decimal
                        // rounds half to even, so with 2 places 12.345 becomes 12.34 and 12.355
                        // becomes 12.36.
                        dsOrder.Tables[0].Rows[i]["OrderMainAllMonty"] = Math.Round(Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderMainAllMonty"]), ClsSys.intMoneyLenth);
                        // The last row closes the list with ")" and the others add a comma, so IDs
                        // A and B give ('A','B'). The list is only built here, where at least one
                        // row exists, so it is never the bare "(".
                        if (i == dsOrder.Tables[0].Rows.Count - 1)
                        {
                            strOrderMainIDList = strOrderMainIDList + "'" + dsOrder.Tables[0].Rows[i]["OrderMainID"].ToString() + "')";
                        }
                        else
                        {
                            strOrderMainIDList = strOrderMainIDList + "'" + dsOrder.Tables[0].Rows[i]["OrderMainID"].ToString() + "',";
                        }
                    }
                    // One query fetches the children of every listed order. The focused-row
                    // handler later filters this cached set, so it does not go back to the
                    // database.
                    strSql = string.Format("select * from TSS_OrderChild where OrderMainID in {0} order by OrderBuNumber", strOrderMainIDList);
                    dsOrderChild = dsCommand.GetDataSet(strSql, "TSS_OrderChild");

                    foreach (DataRow drOrderChild in dsOrderChild.Tables[0].Rows)
                    {
                        // A DBNull price gives "" from ToString, so empty prices are skipped
                        // rather than rounded.
                        if (drOrderChild["OrderChildPrice"].ToString() != "")
                        {
                            drOrderChild["OrderChildPrice"] = Math.Round(Convert.ToDecimal(drOrderChild["OrderChildPrice"]), ClsSys.intMoneyLenth);
                        }

                        // Area columns are rounded to ClsSys.intAreaLenth places, which is kept
                        // separate from the money precision.
                        if (!string.IsNullOrEmpty(drOrderChild["OrderChildRealArea"].ToString()))
                        {
                            drOrderChild["OrderChildRealArea"] =  Math.Round(Convert.ToDecimal(drOrderChild["OrderChildRealArea"]), ClsSys.intAreaLenth);
                        }
                        if (!string.IsNullOrEmpty(drOrderChild["OrderChildMoneyArea"].ToString()))
                        {
                            drOrderChild["OrderChildMoneyArea"] = Math.Round(Convert.ToDecimal(drOrderChild["OrderChildMoneyArea"]), ClsSys.intAreaLenth);
                        }
                        if (!string.IsNullOrEmpty(drOrderChild["OrderChildRealAllArea"].ToString()))
                        {
                            drOrderChild["OrderChildRealAllArea"] = Math.Round(Convert.ToDecimal(drOrderChild["OrderChildRealAllArea"]), ClsSys.intAreaLenth);
                        }
                        if (!string.IsNullOrEmpty(drOrderChild["OrderChildMoneyAllArea"].ToString()))
                        {
                            drOrderChild["OrderChildMoneyAllArea"] =  Math.Round(Convert.ToDecimal(drOrderChild["OrderChildMoneyAllArea"]), ClsSys.intAreaLenth);
                        }
                        // Line money uses the money precision, like the unit price above.
                        if (!string.IsNullOrEmpty(drOrderChild["OrderChildMoney"].ToString()))
                        {
                            drOrderChild["OrderChildMoney"] = Math.Round(Convert.ToDecimal(drOrderChild["OrderChildMoney"]), ClsSys.intMoneyLenth);
                        }

                    }

                    // The order rows are handed to DataManager.ImpDataSet with the typed table
                    // bound to gridView1 as the target.
                    DataManager.ImpDataSet(dsOrder.Tables[0], this.dS_TSS_OrderMain1.TSS_OrderMain);

                    // The grid is read-only, shows a filter row and a footer, and has no group
                    // panel.
                    this.gridView1.OptionsBehavior.Editable = false;
                    this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                    this.gridView1.OptionsView.ShowAutoFilterRow = true;
                    this.gridView1.OptionsView.ShowGroupPanel = false;
                    this.gridView1.OptionsView.ShowFooter = true;

                    // The second column's footer shows a row count in the format "共{0}条信息".
                    this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                    this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
                    this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

                    // Only the first TS_SysSet row with tag '88' supplies txtMessage; if there is
                    // none, the box keeps its old text.
                    DataTable dt = dsCommand.GetDataSet("select * from TS_SysSet where SysSetTag='88'", "TS_SysSet").Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        txtMessage.Text = dt.Rows[0]["SysSetValue"].ToString();
                    }
                }
            }
            finally
            {
                if (dsCommand != null)
                    ((IDisposable)dsCommand).Dispose();
            }
        }

        /// <summary>
        /// Opens the editor in add mode as a modal dialog and reloads the list once it closes. It
        /// then stamps or creates a usage-log row for this machine.
        /// </summary>
        private void tsbtnNew_Click(object sender, EventArgs e)
        {
            FrmOrderEdit frmorderedit = new FrmOrderEdit();
            frmorderedit.strFlag = "AddOrder";
            frmorderedit.ShowDialog();
            this.LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));

            //记录下单电脑信息
            SysDataService.SysDataService dsMacCommand = new SylaDex.SysDataService.SysDataService();
            ManagementClass oMClass;
            string ClientMac = string.Empty;
            // WMI returns one configuration object per network adapter. The loop keeps the
            // MacAddress of the last adapter with IPEnabled true; if no adapter is enabled,
            // ClientMac stays empty.
            oMClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection colMObj = oMClass.GetInstances();
            foreach (ManagementObject objMO in colMObj)
            {
                if (objMO["IPEnabled"].ToString() == "True")
                    ClientMac = objMO["MacAddress"].ToString();
            }
            // If this machine already has a '下单' log row, only the first row's LogDate is updated
            // to the server time.
            DataSet dsLog = dsMacCommand.GetDataSet("select * from TS_UserUseLog where LogMac='" + ClientMac+"' and LogType = '下单'", "TS_UserUseLog");
            if (dsLog.Tables[0].Rows.Count > 0)
            {
                dsLog.Tables[0].Rows[0]["LogDate"] = dsMacCommand.GetSysDate().ToString();
            }
            else
            {
                // With no existing log row, a new one is added only if TS_Client has a ClientTag
                // equal to ClientMac. Its LogUser comes from the first matching ClientName, and
                // LogID is a fresh Guid.
                DataTable dtClient = dsMacCommand.GetDataSet("select * from TS_Client where ClientTag = '" + ClientMac+"'", "TS_Client").Tables[0];
                if (dtClient.Rows.Count > 0)
                {
                    DataRow drLog = dsLog.Tables[0].NewRow();
                    drLog["LogID"] = Guid.NewGuid().ToString();
                    drLog["LogUser"] = dtClient.Rows[0]["ClientName"].ToString();
                    drLog["LogType"] = "下单";
                    drLog["LogMac"] = ClientMac;
                    drLog["LogDate"] = dsMacCommand.GetSysDate().ToString();
                    dsLog.Tables[0].Rows.Add(drLog);
                }
            }
            // The data set is saved either way; when no client matched, it holds no changes.
            dsMacCommand.SaveDataSet(dsLog);
            
        }

        /// <summary>
        /// Acts only on the first selected row. It checks ownership, then picks an edit scope from
        /// the order state and reopens the editor in update mode.
        /// </summary>
        private void tsbtnUpdate_Click(object sender, EventArgs e)
        {
            int[] intOrederPointer = this.gridView1.GetSelectedRows();
            string strUpdateFlag = string.Empty;
            if (intOrederPointer != null && intOrederPointer.Length > 0 && intOrederPointer[0] >= 0)
            {
                intSelectRowHandle = intOrederPointer[0];
                string selectOrderUser = this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainAddUser).ToString().Trim();
                // When ClsSys.blIsUserUpdateDel is on, only the user recorded in OrderMainAddUser
                // may edit the order.
                if (selectOrderUser != ClsSys.strLoginUserName && ClsSys.blIsUserUpdateDel)
                {
                    MessageBox.Show("您选择的订单下单人是【" + selectOrderUser + "】，您无权修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                } 

                // '工艺审核', '已审核' and '生成任务单' map to "UpdateAll". '已派工', '部分完工', '已完工' and '已发货' map
                // to "UpdatePart". Any other state leaves the flag as an empty string for the
                // editor.
                if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "工艺审核")
                {
                    strUpdateFlag = "UpdateAll";
                }
                if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "已审核")
                {
                    strUpdateFlag = "UpdateAll";
                }
                if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "生成任务单")
                {
                    strUpdateFlag = "UpdateAll";
                }
                if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "已派工")
                {
                    strUpdateFlag = "UpdatePart";
                }
                if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "部分完工")
                {
                    strUpdateFlag = "UpdatePart";
                }
                if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "已完工")
                {
                    strUpdateFlag = "UpdatePart";
                }
                if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "已发货")
                {
                    strUpdateFlag = "UpdatePart";
                }

                FrmOrderEdit frmorderedit = new FrmOrderEdit();
                frmorderedit.strFlag = "UpdateOrder";
                frmorderedit.strUpdateFlag = strUpdateFlag;
                frmorderedit.strOrderMainId = this.gridView1.GetRowCellValue(intOrederPointer[0], colOrderMainID).ToString().Trim();
                frmorderedit.ShowDialog();
                this.LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
                // The saved handle is a row position, so after the reload it selects whatever
                // order now sits at that position.
                this.gridView1.SelectRow(intSelectRowHandle);
            }
            else
            {
                MessageBox.Show("请选择订单后再进行修改！", "明远提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
        }
        private void ExportTo(IExportProvider provider)
        {

        }

        /// <summary>
        /// Opens the process-setup dialog for exactly one order. More than one selected row is
        /// rejected with a message rather than reduced to the first.
        /// </summary>
        private void tsbtnTechnology_Click(object sender, EventArgs e)
        {
            int[] intOrederPointer = this.gridView1.GetSelectedRows();
            if (intOrederPointer != null && intOrederPointer.Length>1)
            {
                MessageBox.Show("不能一起设置多个订单的流程，请选择一个订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (intOrederPointer != null && intOrederPointer.Length > 0 && intOrederPointer[0] >= 0)
            {
                intSelectRowHandle = intOrederPointer[0];
                FrmSetTechnology frmSetTec = new FrmSetTechnology();
                frmSetTec.strOrderMainId = this.gridView1.GetRowCellValue(intOrederPointer[0], colOrderMainID).ToString().Trim();
                string strOrderState = this.gridView1.GetRowCellValue(intOrederPointer[0], colOrderMainState).ToString().Trim();
                // When size checking is enabled, an order still in '已下单' must be size-checked
                // before a process can be set.
                if (strOrderState == "已下单" && ClsSys.blWithAndHightCheck)
                {
                    MessageBox.Show("该订单还没有进行尺寸校对,不能设置工艺流程！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Only state '流程设置' opens the dialog in "Update" mode; every other allowed
                    // state opens it in "Add" mode.
                    if (strOrderState == "流程设置")
                    {
                        frmSetTec.strFlag = "Update";
                    }
                    else
                    {
                        frmSetTec.strFlag = "Add";
                    }
                    frmSetTec.strOrderState = strOrderState;
                    frmSetTec.ShowDialog();
                    this.LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
                    this.gridView1.SelectRow(intSelectRowHandle);
                }
            }
            else
            {
                MessageBox.Show("请选择您要设置的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
         
        /// <summary>
        /// Deletes the first selected order after an ownership check. A confirmation is asked only
        /// for states '已下单', '下单通过', '工艺设置' and '已发货'; orders in other states are deleted without a
        /// prompt.
        /// </summary>
        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                SysDataService.SysDataService dsCommand = new SylaDex.SysDataService.SysDataService();
                int[] intOrederPointer = this.gridView1.GetSelectedRows();

                if (intOrederPointer != null && intOrederPointer.Length > 0 && intOrederPointer[0] >= 0)
                {

                    string selectOrderUser = this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainAddUser).ToString().Trim();
                    if (selectOrderUser != ClsSys.strLoginUserName && ClsSys.blIsUserUpdateDel)
                    {
                        MessageBox.Show("您选择的订单下单人是【" + selectOrderUser + "】，您无权删除！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "已下单")
                    {
                        if (MessageBox.Show("您确定要删除选中的订单吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "下单通过")
                    {
                        if (MessageBox.Show("该订单已经下单通过，是否确定删除？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "工艺设置")
                    {
                        if (MessageBox.Show("该订单已经设置了工艺流程，如果删除，对应的流程设置信息将一起删除。是否确定删除？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    if (this.gridView1.GetRowCellValue(intOrederPointer[0], this.colOrderMainState).ToString().Trim() == "已发货")
                    {
                        if (MessageBox.Show("该订单已经发货，是否确定删除？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // Only the TSS_OrderMain row is deleted here, matched by OrderMainID with
                    // quotes doubled. The list is then reloaded from the database.
                    string strSql = string.Format("delete TSS_OrderMain where OrderMainID='{0}'", this.gridView1.GetRowCellValue(intOrederPointer[0], colOrderMainID).ToString().Trim().Replace("'", "''"));
                    dsCommand.ExeSQL(strSql);
                    this.LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
                }
                else
                {
                    MessageBox.Show("请选择您要删除的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any failure, including database errors, is shown as the full exception text
                // instead of propagating.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Caches the focused order's ID, code and add date for later actions, and updates the
        /// toolbar from its state. It then refills the child grid from the cached dsOrderChild.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as the auto-filter row or the state with no focused row, are
            // ignored.
            if (e.FocusedRowHandle < 0 || this.gridView1.RowCount <= 0)
            {
                return;
            }

            strOrderMainID = this.gridView1.GetRowCellValue(e.FocusedRowHandle, colOrderMainID).ToString().Trim();
            strOrderMainCodeForScan = this.gridView1.GetRowCellValue(e.FocusedRowHandle, colOrderMainCode).ToString().Trim();
            strOrderStartDate = this.gridView1.GetRowCellValue(e.FocusedRowHandle, colOrderMainAddDate).ToString().Trim();
            this.dS_TSS_OrderChild1.TSS_OrderChild.Clear();

            string strOrderState = this.gridView1.GetRowCellValue(e.FocusedRowHandle, colOrderMainState).ToString().Trim();
            // Buttons are only switched here, never reset first. '工艺审核' disables delete and leaves
            // the other buttons as they were, and the listed later states change nothing, so they
            // keep whatever the previous focused row left.
            if (strOrderState == "尺寸确认")
            {
                tsbtnTechnology.Enabled = true;
                tsbtnUpdate.Enabled = true;
            }
            else if (strOrderState == "工艺审核")
            {
                tsbtnDelete.Enabled = false;
            }
            else if (strOrderState != "订单审核" && strOrderState != "生成任务单" && strOrderState != "任务单审核"
                && strOrderState != "已派工" && strOrderState != "已完工" && strOrderState != "部分完工" && strOrderState != "已发货")
            {
                tsbtnDelete.Enabled = true;
                tsbtnTechnology.Enabled = true;
                tsbtnUpdate.Enabled = true;
            }

            //显示当前订单的子项，按序号排序
            DataRow[] drOrderChilds = dsOrderChild.Tables[0].Select("OrderMainID='" + strOrderMainID + "' ");
            if (drOrderChilds.Length > 0)
            {
                // Clone copies only the typed table's schema. Rows are copied by ItemArray, which
                // relies on dsOrderChild having the same column order as the typed table.
                DataTable dtChild = this.dS_TSS_OrderChild1.TSS_OrderChild.Clone();
                foreach (DataRow drChild in drOrderChilds)
                {
                    dtChild.Rows.Add(drChild.ItemArray);
                }
                // The rows are sorted again by OrderBuNumber through the DataView, whose order
                // follows that column's type in the typed table.
                dtChild.DefaultView.Sort = "OrderBuNumber";
                DataTable dtSorted = dtChild.DefaultView.ToTable();
                this.dS_TSS_OrderChild1.TSS_OrderChild.Clear();
                for (int i = 0; i < dtSorted.Rows.Count; i++)
                {
                    this.dS_TSS_OrderChild1.TSS_OrderChild.Rows.Add(dtSorted.Rows[i].ItemArray);
                }
                // Process and delivery details are refreshed only when the order has child rows;
                // an order without children leaves those views as they were.
                LoadTech(strOrderMainID);
                LoadSendPro(strOrderMainID);
            }
        }

        /// <summary>
        /// Selects rows startRow through endRow as one batch: BeginSelection and EndSelection wrap
        /// the clear and the range so selection events are raised once. Nothing happens if either
        /// bound is negative.
        /// </summary>
        private void SelectRows(GridView view, int startRow, int endRow)
        {
            if (startRow > -1 & endRow > -1)
            {
                view.BeginSelection();
                view.ClearSelection();
                view.SelectRange(startRow, endRow);
                view.EndSelection();
            }
        }

        /// <summary>
        /// Hit-tests a point in the view's client coordinates and returns the row handle under it.
        /// </summary>
        private int GetRowAt(GridView view, int x, int y)
        {
            return view.CalcHitInfo(new Point(x, y)).RowHandle;
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void gridView1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 订单NoMoney打印
        /// </summary>
        private void ReportInitializeOrderNoMoney()
        {
            // Each FieldByName result is kept in a form field of the same name so later printing
            // code can fill it. The names must match field names defined in the loaded
            // ReportOrderNoMoney template.
            FieldCompanyName = ReportOrderNoMoney.FieldByName("FieldCompanyName");
            FieldOrderCode = ReportOrderNoMoney.FieldByName("FieldOrderCode");
            FieldCustomerName = ReportOrderNoMoney.FieldByName("FieldCustomerName");
            FieldBussinessUser = ReportOrderNoMoney.FieldByName("FieldBussinessUser");
            FieldContractName = ReportOrderNoMoney.FieldByName("FieldContractName");
            FieldOrderMainType = ReportOrderNoMoney.FieldByName("FieldOrderMainType");
            FieldGiveGoodsDate = ReportOrderNoMoney.FieldByName("FieldGiveGoodsDate");
            FieldOrderChildBuildLayer = ReportOrderNoMoney.FieldByName("FieldOrderChildBuildLayer");
            FieldOrderChildShape = ReportOrderNoMoney.FieldByName("FieldOrderChildShape");
            FieldChildWideAndHight = ReportOrderNoMoney.FieldByName("FieldChildWideAndHight");
            FieldOrNumber = ReportOrderNoMoney.FieldByName("FieldOrNumber");
            FieldOrderChildRealAllArea = ReportOrderNoMoney.FieldByName("FieldOrderChildRealAllArea");
            FieldOrderChildGirth = ReportOrderNoMoney.FieldByName("FieldOrderChildGirth");
            FieldOrderChildRemark = ReportOrderNoMoney.FieldByName("FieldOrderChildRemark");
            FieldOrderMainRemark = ReportOrderNoMoney.FieldByName("FieldOrderMainRemark");
            FieldOrderMainAllMonty = ReportOrderNoMoney.FieldByName("FieldOrderMainAllMonty");
            FieldProMainName = ReportOrderNoMoney.FieldByName("FieldProMainName");
            FieldOrderChildPrice = ReportOrderNoMoney.FieldByName("FieldOrderChildPrice");
            FieldOrderChildMoney = ReportOrderNoMoney.FieldByName("FieldOrderChildMoney");
            FieldRowsCount = ReportOrderNoMoney.FieldByName("FieldRowsCount");
            FieldSendAddress = ReportOrderNoMoney.FieldByName("FieldSendAddress");
        }
    }
}
