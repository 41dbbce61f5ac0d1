/*
 * Lists records from tff_assistmain whose assistmaintype is '1' and whose assistmainkpdate lies in
 * the chosen range, and lets the user add, edit, delete or print one of them. Load creates
 * SystemDataService and calls Init, which sets the range to the first of the current month through
 * today and calls BindData. Every handler that can change data (add dialog, double-click edit,
 * delete) then calls BindData again with the same picker values, so the grid is re-read from the
 * database. Printing stores the selected row's id in AssistMainId, and Print hands
 * ReportInitialize and ReportFetch to ReportPrint.Preview, which share the Report object and the
 * Field handles.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Zendatro.Tools;

using SylaDex.Class;
using SylaDex.Entity;
using SylaDex.SysDataService;
using DevExpress.XtraPrinting;

namespace SylaDex
{
    public partial class FrmAssistIn : Form
    {
        /// <summary>
        /// Assigned in FrmAssistIn_Load and used afterwards by BindData and by the delete handler.
        /// </summary>
        private SysDataService.SysDataService SystemDataService = null;
        /// <summary>
        /// Captured once when the form is constructed, so the default range in Init is based on
        /// that moment and not on when a later query runs.
        /// </summary>
        private DateTime DateNow = DateTime.Now;
        /// <summary>
        /// Null until the print handler sets it from the selected row; ReportFetch reads it because
        /// it takes no parameters.
        /// </summary>
        private string AssistMainId = null;
        /// <summary>
        /// 清单报表打印
        /// </summary>
        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// Handles into the report template; each stays null until ReportInitialize looks it up by
        /// name, and ReportFetch writes through them on every detail row, so ReportInitialize has
        /// to run first.
        /// </summary>
        private grproLib.IGRField Field公司名称 = null;   //公司名称
        private grproLib.IGRField Field单据号 = null;   //单据号
        private grproLib.IGRField Field订单编号 = null;   //订单编号
        private grproLib.IGRField Field辅料类型 = null;   //辅料类型
        private grproLib.IGRField Field开票日期 = null;   //开票日期
        private grproLib.IGRField Field供应商或客户名称 = null;   //供应商或客户名称
        private grproLib.IGRField Field业务员或领料人或退货人或退料人 = null;   //业务员或领料人或退货人或退料人
        private grproLib.IGRField Field发票类型 = null;   //发票类型
        private grproLib.IGRField Field仓库 = null;   //仓库
        private grproLib.IGRField Field领料工序 = null;   //领料工序
        private grproLib.IGRField Field是否补片领料 = null;   //是否补片领料
        private grproLib.IGRField Field退款方式 = null;   //退款方式
        private grproLib.IGRField Field主表备注 = null;   //主表备注
        private grproLib.IGRField Field辅料名称 = null;   //辅料名称
        private grproLib.IGRField Field规格 = null;   //规格
        private grproLib.IGRField Field单位 = null;   //单位
        private grproLib.IGRField Field类型 = null;   //类型
        private grproLib.IGRField Field等级 = null;   //等级
        private grproLib.IGRField Field数量 = null; //数量
        private grproLib.IGRField Field单价 = null;   //单价
        private grproLib.IGRField Field金额 = null;   //金额
        private grproLib.IGRField Field子表备注 = null;   //子表备注

        public FrmAssistIn()
        {
            this.InitializeComponent();
        }

        private void FrmAssistIn_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The service created here is the one the first BindData call, reached through
                // Init, queries with.
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    this.Init();
                }
            }
            catch (Exception ex)
            {
                // Errors from setup are shown with ClsSys.strMessage as the caption instead of
                // being passed on; most handlers below do the same.
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void Init()
        {
            try
            {
                // Builds the first day of the month from its parts; for a month of 3 the parsed
                // string is "<year>-3-1", the 1st of that month.
                this.DataStart.Value = DateTime.Parse(DateNow.Year + "-" + DateNow.Month + "-1");
                // Date drops the time of day, so the end picker holds today at midnight.
                this.DataEnd.Value = DateNow.Date;
                // Both bounds are passed as short date strings in the current culture's format and
                // go into the query text unchanged.
                this.BindData(this.DataStart.Value.ToShortDateString(), this.DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 数据显示
        /// </summary>
        private void BindData(string startDate, string endDate)
        {
            try
            {
                string start = startDate;
                string end = endDate;
                // BETWEEN includes both end dates; a start later than the end gives no rows under
                // standard SQL, and nothing here checks the order.
                string strSQL = "select * from tff_assistmain t where t.assistmaintype = '1' and t.assistmainkpdate between '" + start + "' and '" + end + "'";
                DataSet ds = SystemDataService.GetDataSet(strSQL, "TFF_AssistMain");
                // Clearing first makes each query replace the previous rows rather than add to
                // them; the grid sees the change through BindingSource, which is bound to the
                // TFF_AssistMain table.
                this.DS_TFF_AssistMain.Clear();
                DataManager.ImpDataSet(ds.Tables[0], this.DS_TFF_AssistMain.TFF_AssistMain);
                // Index 1 is colAssistMainCode, the second column added and the first visible one;
                // the footer counts rows, so 12 rows show "共12条信息". The summary is set again on
                // every call.
                GridView.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                GridView.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
                GridView.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count; /*配置统计列 的总结方式*/
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void ToolStripButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty id opens the edit dialog for a new record, while the double-click
                // handler passes an existing id.
                FrmAssistInEdit dialog = new FrmAssistInEdit("");
                dialog.ShowDialog();
                // The dialog result is not checked, so the grid is re-read whenever the dialog
                // closes, even if nothing was saved.
                this.BindData(this.DataStart.Value.ToShortDateString(), this.DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ToolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected row is used; negative handles, which are not data rows,
                // are skipped.
                int[] rows = this.GridView.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    int row = rows[0];
                    if (row >= 0)
                    {
                        // Answering No leaves the data unchanged.
                        if (MessageBox.Show("您确定删除吗？如删除数据，则无法恢复，请慎用？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        // The id comes from the hidden AssistMainID column; single quotes are
                        // doubled so the value stays inside the SQL literal.
                        string orderMainID = this.GridView.GetRowCellValue(row, this.colAssistMainID).ToString().Trim();
                        string strSQL = "delete from tff_assistmain where assistmainid = '" + orderMainID.Replace("'", "''") + "'";
                        // The main record is deleted first and its tff_assistchild lines second,
                        // each through its own ExeSQL call with the same id.
                        SystemDataService.ExeSQL(strSQL);
                        strSQL = "delete from tff_assistchild where assistmainid = '" + orderMainID.Replace("'", "''") + "'";
                        SystemDataService.ExeSQL(strSQL);
                        MessageBox.Show("删除成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.BindData(this.DataStart.Value.ToShortDateString(), this.DataEnd.Value.ToShortDateString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Re-reads both pickers at click time, so the grid always reflects the range
                // currently shown.
                this.BindData(this.DataStart.Value.ToShortDateString(), this.DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        // Mouse double click begin to start edit
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int[] rows = this.GridView.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    int row = rows[0];
                    if (row >= 0)
                    {
                        // Uses the same first-selected-row rule as delete; passing the id makes
                        // the dialog open that existing record.
                        string orderMainID = this.GridView.GetRowCellValue(row, this.colAssistMainID).ToString().Trim();
                        FrmAssistInEdit dialog = new FrmAssistInEdit(orderMainID);
                        dialog.ShowDialog();
                        this.BindData(this.DataStart.Value.ToShortDateString(), this.DataEnd.Value.ToShortDateString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        // 相对应显示序号
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Numbers only the indicator cells of data rows, one-based: row handle 9 shows
                // "10". Negative handles keep their default display.
                if (e.Info.IsRowIndicator)
                {
                    if (e.RowHandle >= 0)
                    {
                        e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Same selection rule as delete and edit; when nothing valid is selected, nothing
                // is printed.
                int[] rows = this.GridView.GetSelectedRows();
                if (rows != null && rows.Length > 0)
                {
                    int row = rows[0];
                    if (row >= 0)
                    {
                        // Stored in a field rather than passed, because ReportFetch reads the id
                        // from AssistMainId.
                        AssistMainId = this.GridView.GetRowCellValue(row, this.colAssistMainID).ToString().Trim();
                        Print();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 打印辅料入库单：载入模板辅料入库单.grf并预览
        /// </summary>
        private void Print()
        {
            // ReportFetch writes through the handles that ReportInitialize looks up, so the two
            // callbacks depend on each other through the Field members.
            ReportPrint.Preview(Report, "辅料入库单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// 初始报表字段
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                // Each name must match a field defined in the report template; the lookups run
                // again on every print, so the handles always come from the current Report.
                this.Field公司名称 = this.Report.FieldByName("Field公司名称");
                this.Field单据号 = this.Report.FieldByName("Field单据号");
                this.Field订单编号 = this.Report.FieldByName("Field订单编号");
                this.Field辅料类型 = this.Report.FieldByName("Field辅料类型");
                this.Field开票日期 = this.Report.FieldByName("Field开票日期");
                this.Field供应商或客户名称 = this.Report.FieldByName("Field供应商或客户名称");
                this.Field业务员或领料人或退货人或退料人 = this.Report.FieldByName("Field业务员或领料人或退货人或退料人");
                this.Field发票类型 = this.Report.FieldByName("Field发票类型");
                this.Field仓库 = this.Report.FieldByName("Field仓库");
                this.Field领料工序 = this.Report.FieldByName("Field领料工序");
                this.Field是否补片领料 = this.Report.FieldByName("Field是否补片领料");
                this.Field退款方式 = this.Report.FieldByName("Field退款方式");
                this.Field主表备注 = this.Report.FieldByName("Field主表备注");
                this.Field辅料名称 = this.Report.FieldByName("Field辅料名称");
                this.Field规格 = this.Report.FieldByName("Field规格");
                this.Field单位 = this.Report.FieldByName("Field单位");
                this.Field类型 = this.Report.FieldByName("Field类型");
                this.Field等级 = this.Report.FieldByName("Field等级");
                this.Field数量 = this.Report.FieldByName("Field数量");
                this.Field单价 = this.Report.FieldByName("Field单价");
                this.Field金额 = this.Report.FieldByName("Field金额");
                this.Field子表备注 = this.Report.FieldByName("Field子表备注");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 加载打印数据
        /// </summary>               
        private void ReportFetch()
        {
            try
            {
                // Creates its own service instance instead of using SystemDataService.
                SysDataService.SysDataService ds = new SysDataService.SysDataService();
                DataTable dt = null;
                string strSql = null;
                string assistMainCode = AssistMainId;
                strSql = "";
                // The left outer join yields one row per child line; a main record with no
                // children still yields one row whose child columns are null, and ToString turns
                // those into empty strings.
                strSql += " select * from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                // A null id is concatenated as nothing, giving the literal '', and quotes are
                // doubled as in the delete handler.
                strSql += " where t.assistmainid = '" + (assistMainCode == null ? null : assistMainCode.Replace("'", "''")) + "'";
                strSql += " order by t.assistmainkpdate desc";
                dt = ds.GetDataSet(strSql, "Table").Tables[0];
                // No matching rows raises an exception, which the catch below shows as a message
                // box, so the preview gets no detail rows.
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Append opens a new detail record, the assignments fill it and Post
                        // commits it; the main-record values repeat on every line, so a record
                        // with three child lines prints three lines.
                        Report.DetailGrid.Recordset.Append();
                        // The company name comes from ClsSys rather than from the query.
                        this.Field公司名称.AsString = ClsSys.strCompanyName;
                        this.Field单据号.AsString = dt.Rows[i]["AssistMainCode"].ToString();
                        this.Field订单编号.AsString = dt.Rows[i]["OrderMainCode"].ToString();
                        this.Field辅料类型.AsString = dt.Rows[i]["AssistMainType"].ToString();
                        this.Field开票日期.AsString = dt.Rows[i]["AssistMainKpDate"].ToString();
                        this.Field供应商或客户名称.AsString = dt.Rows[i]["AssistMainGys"].ToString();
                        this.Field业务员或领料人或退货人或退料人.AsString = dt.Rows[i]["AssistMainYwy"].ToString();
                        this.Field发票类型.AsString = dt.Rows[i]["AssistMainFplx"].ToString();
                        this.Field仓库.AsString = dt.Rows[i]["AssistMainCk"].ToString();
                        this.Field领料工序.AsString = dt.Rows[i]["AssistMainLlgx"].ToString();
                        this.Field是否补片领料.AsString = dt.Rows[i]["AssistMainBpll"].ToString();
                        this.Field退款方式.AsString = dt.Rows[i]["AssistMainTkfs"].ToString();
                        this.Field主表备注.AsString = dt.Rows[i]["AssistMainRemark"].ToString();
                        this.Field辅料名称.AsString = dt.Rows[i]["AssistChildName"].ToString();
                        this.Field规格.AsString = dt.Rows[i]["AssistChildGg"].ToString();
                        this.Field单位.AsString = dt.Rows[i]["AssistChildDw"].ToString();
                        this.Field类型.AsString = dt.Rows[i]["AssistChildType"].ToString();
                        this.Field等级.AsString = dt.Rows[i]["AssistChildLevel"].ToString();
                        this.Field数量.AsString = dt.Rows[i]["AssistChildNumber"].ToString();
                        this.Field单价.AsString = dt.Rows[i]["AssistChildPrice"].ToString();
                        this.Field金额.AsString = dt.Rows[i]["AssistChildJe"].ToString();
                        // The column name AssistChildrRemark is used as written; it has to match
                        // the column returned by the query.
                        this.Field子表备注.AsString = dt.Rows[i]["AssistChildrRemark"].ToString();
                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }//Class_End
}
