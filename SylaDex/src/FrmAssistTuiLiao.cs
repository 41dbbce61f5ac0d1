/*
 * Lists one kind of record (main rows whose assistmaintype is '4') between two dates in a
 * read-only grid, and lets the user add, edit, delete and print them. Every action that changes
 * data opens a modal editor or runs SQL, then calls BindData again so the grid shows the same date
 * range from the database. Printing is split across three steps: the print click stores the
 * selected id in AssistMainId, Print hands Report to ReportPrint.Preview with two callbacks,
 * ReportInitialize looks up the report fields, and ReportFetch fills one detail record per joined
 * main/child row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    public partial class FrmAssistTuiLiao : Form
    {

        /// <summary>
        /// Assigned in the load handler's using block and then used by BindData and the delete
        /// handler; ReportFetch creates its own instance instead.
        /// </summary>
        private SylaDex.SysDataService.SysDataService SystemDataService = null;
        /// <summary>
        /// Captured once when the form is constructed, so the default date range comes from that
        /// moment, not from the moment of each query.
        /// </summary>
        private DateTime DateNow = DateTime.Now;
        /// <summary>
        /// Null until the first print click; the print click handler sets it and ReportFetch reads
        /// it, so it carries the selected id from the click into the report callback.
        /// </summary>
        private string AssistMainId = null;

        /// <summary>
        /// One report object serves every print; ReportInitialize binds the Field members to it and
        /// ReportFetch writes records into its detail grid.
        /// </summary>
        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// All Field members stay null until ReportInitialize runs; ReportFetch writes through them
        /// and so depends on that call happening first.
        /// </summary>
        private grproLib.IGRField Field公司名称 = null;
        private grproLib.IGRField Field单据号 = null;
        private grproLib.IGRField Field订单编号 = null;
        private grproLib.IGRField Field辅料类型 = null;
        private grproLib.IGRField Field开票日期 = null;
        private grproLib.IGRField Field供应商或客户名称 = null;
        private grproLib.IGRField Field业务员或领料人或退货人或退料人 = null;
        private grproLib.IGRField Field发票类型 = null;
        private grproLib.IGRField Field仓库 = null;
        private grproLib.IGRField Field领料工序 = null;
        private grproLib.IGRField Field是否补片领料 = null;
        private grproLib.IGRField Field退款方式 = null;
        private grproLib.IGRField Field主表备注 = null;
        private grproLib.IGRField Field辅料名称 = null;
        private grproLib.IGRField Field规格 = null;
        private grproLib.IGRField Field单位 = null;
        private grproLib.IGRField Field类型 = null;
        private grproLib.IGRField Field等级 = null;
        private grproLib.IGRField Field数量 = null;
        private grproLib.IGRField Field单价 = null;
        private grproLib.IGRField Field金额 = null;
        private grproLib.IGRField Field子表备注 = null;


        public FrmAssistTuiLiao()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Init runs inside the using block so the data service exists for the first BindData; any
        /// exception is shown in a message box rather than stopping the form from loading.
        /// </summary>
        private void FrmAssistTuiLiao_Load(object sender, EventArgs e)
        {
            try
            {
                using (SystemDataService = new SylaDex.SysDataService.SysDataService())
                {
                    Init();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        private void Init()
        {
            try
            {
                // Builds the first day of the current month: for year Y and month M the string is
                // "Y-M-1", which DateTime.Parse reads as midnight on day 1 of that month.
                DataStart.Value = DateTime.Parse("" + DateNow.Year + "-" + DateNow.Month + "-1");
                // Date drops the time of day, so the picker holds today at midnight.
                DataEnd.Value = DateNow.Date;

                // ToShortDateString follows the current culture's short date pattern, and these
                // strings go straight into the SQL text in BindData.
                BindData(DataStart.Value.ToShortDateString().ToString(), DataEnd.Value.ToShortDateString().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Reloads the grid: it queries the main table for the date range, replaces the contents of
        /// the bound typed dataset, and sets the footer count on the code column.
        /// </summary>
        private void BindData(string startDate, string endDate)
        {
            try
            {
                string sStartDate = startDate;
                string sEndDate = endDate;


                string sqlString;


                // BETWEEN includes both bounds, so a record dated exactly on the start or end date
                // is listed.
                sqlString = "select * from tff_assistmain t where t.assistmaintype = '4' and t.assistmainkpdate between '" + sStartDate + "' and '" + sEndDate + "'";
                var peldetixDataSet = SystemDataService.GetDataSet(sqlString, "TFF_AssistMain");
                // Clearing first keeps rows from the previous query out of the grid when the new
                // result is added.
                DS_TFF_AssistMain.Clear();
                // The grid reaches this typed table through BindingSource (DataMember
                // TFF_AssistMain), so whatever DataManager.ImpDataSet leaves in it is what the
                // user sees.
                DataManager.ImpDataSet(peldetixDataSet.Tables[0], DS_TFF_AssistMain.TFF_AssistMain);


                // Index 1 is colAssistMainCode by the designer's AddRange order; a Count summary
                // shows the number of rows, so with 12 rows the footer reads the format with {0}
                // replaced by 12.
                GridView.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                GridView.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
                GridView.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Opens the editor with an empty id as a modal dialog, then reloads whatever the dialog
        /// result was, so a newly saved record appears if it falls in the range.
        /// </summary>
        private void ToolStripButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAssistTuiLiaoEdit frmAssistTuiLiaoEdit = new FrmAssistTuiLiaoEdit("");
                frmAssistTuiLiaoEdit.ShowDialog();

                BindData(DataStart.Value.ToShortDateString().ToString(), DataEnd.Value.ToShortDateString().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Acts only on the first selected row, asks for confirmation, then removes the main row
        /// and its child rows by id.
        /// </summary>
        private void ToolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = GridView.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    int row = selectedRows[0];
                    // Negative handles belong to non-data rows such as group rows, and they are
                    // skipped here.
                    if (row >= 0)
                    {
                        if (MessageBox.Show("您确定删除吗？如删除数据，则无法恢复，请慎用？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }

                        // The id comes from colAssistMainID, a column that is not shown in the
                        // grid but is still bound to the data.
                        string sOrderMainId = GridView.GetRowCellValue(row, colAssistMainID).ToString().Trim();
                        string sqlString;

                        // Doubling single quotes keeps the id inside the SQL literal: an id a'b
                        // becomes 'a''b'.
                        sqlString = "delete from tff_assistmain where assistmainid = '" + sOrderMainId.Replace("'", "''") + "'";
                        SystemDataService.ExeSQL(sqlString);
                        // The two deletes are separate ExeSQL calls, main row first and then the
                        // child rows with the same id.
                        sqlString = "delete from tff_assistchild where assistmainid = '" + sOrderMainId.Replace("'", "''") + "'";
                        SystemDataService.ExeSQL(sqlString);

                        MessageBox.Show("删除成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        BindData(DataStart.Value.ToShortDateString().ToString(), DataEnd.Value.ToShortDateString().ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reloads using whatever dates the pickers hold at the moment of the click.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(DataStart.Value.ToShortDateString().ToString(), DataEnd.Value.ToShortDateString().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the editor for the first selected data row's id and reloads after the dialog
        /// closes, so edits show up in the grid.
        /// </summary>
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = GridView.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    int row = selectedRows[0];
                    if (row >= 0)
                    {
                        string sOrderMainId = GridView.GetRowCellValue(row, colAssistMainID).ToString().Trim();
                        SylaDex.FrmAssistTuiLiaoEdit frmAssistTuiLiaoEdit = new SylaDex.FrmAssistTuiLiaoEdit(sOrderMainId);
                        frmAssistTuiLiaoEdit.ShowDialog();
                        BindData(DataStart.Value.ToShortDateString().ToString(), DataEnd.Value.ToShortDateString().ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Numbers data rows from 1 in the indicator column (handle 0 shows "1"); rows with
        /// negative handles keep the default indicator text.
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Stores the selected id for ReportFetch and starts printing; any exception is rethrown to
        /// the caller instead of being shown.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = GridView.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0)
                {
                    int row = selectedRows[0];
                    if (row >= 0)
                    {
                        //单据ID
                        this.AssistMainId = GridView.GetRowCellValue(row, colAssistMainID).ToString().Trim();
                        this.Print();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 打印辅料退料单：载入模板辅料退料单.grf并预览
        /// </summary>
        private void Print()
        {
            // Report, ReportInitialize and ReportFetch are passed on together; in this file the
            // two callbacks are reached only through this call.
            ReportPrint.Preview(Report, "辅料退料单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// Each name passed to FieldByName must match a field defined in the report template for
        /// the matching member to be bound.
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                Field公司名称 = Report.FieldByName("Field公司名称");
                Field单据号 = Report.FieldByName("Field单据号");
                Field订单编号 = Report.FieldByName("Field订单编号");
                Field辅料类型 = Report.FieldByName("Field辅料类型");
                Field开票日期 = Report.FieldByName("Field开票日期");
                Field供应商或客户名称 = Report.FieldByName("Field供应商或客户名称");
                Field业务员或领料人或退货人或退料人 = Report.FieldByName("Field业务员或领料人或退货人或退料人");
                Field发票类型 = Report.FieldByName("Field发票类型");
                Field仓库 = Report.FieldByName("Field仓库");
                Field领料工序 = Report.FieldByName("Field领料工序");
                Field是否补片领料 = Report.FieldByName("Field是否补片领料");
                Field退款方式 = Report.FieldByName("Field退款方式");
                Field主表备注 = Report.FieldByName("Field主表备注");
                Field辅料名称 = Report.FieldByName("Field辅料名称");
                Field规格 = Report.FieldByName("Field规格");
                Field单位 = Report.FieldByName("Field单位");
                Field类型 = Report.FieldByName("Field类型");
                Field等级 = Report.FieldByName("Field等级");
                Field数量 = Report.FieldByName("Field数量");
                Field单价 = Report.FieldByName("Field单价");
                Field金额 = Report.FieldByName("Field金额");
                Field子表备注 = Report.FieldByName("Field子表备注");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Fills the report's detail records for AssistMainId; the LEFT OUTER JOIN means a main row
        /// with no children still gives one record, with empty child fields.
        /// </summary>
        private void ReportFetch()
        {
            try
            {
                //获取打印相关数据
                SylaDex.SysDataService.SysDataService systemDataService = new SylaDex.SysDataService.SysDataService();
                DataTable dt = null;
                string sqlString = null;

                string assistMainId = this.AssistMainId;


                sqlString = "";
                sqlString += " select * from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                // When the id is null, concatenating null adds nothing, so the condition compares
                // assistmainid with an empty literal.
                sqlString += " where t.assistmainid = '" + (assistMainId == null ? null : assistMainId.Replace("'", "''")) + "'";
                sqlString += " order by t.assistmainkpdate desc";

                dt = systemDataService.GetDataSet(sqlString, "Table").Tables[0];


                if (dt != null && dt.Rows.Count > 0)
                {
                    // Each joined row becomes one Append/Post record, so the main table values
                    // repeat on every child line.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Report.DetailGrid.Recordset.Append();

                        Field公司名称.AsString = ClsSys.strCompanyName;
                        Field单据号.AsString = dt.Rows[i]["AssistMainCode"].ToString();
                        Field订单编号.AsString = dt.Rows[i]["OrderMainCode"].ToString();
                        Field辅料类型.AsString = dt.Rows[i]["AssistMainType"].ToString();
                        Field开票日期.AsString = dt.Rows[i]["AssistMainKpDate"].ToString();
                        Field供应商或客户名称.AsString = dt.Rows[i]["AssistMainGys"].ToString();
                        Field业务员或领料人或退货人或退料人.AsString = dt.Rows[i]["AssistMainYwy"].ToString();
                        Field发票类型.AsString = dt.Rows[i]["AssistMainFplx"].ToString();
                        Field仓库.AsString = dt.Rows[i]["AssistMainCk"].ToString();
                        Field领料工序.AsString = dt.Rows[i]["AssistMainLlgx"].ToString();
                        Field是否补片领料.AsString = dt.Rows[i]["AssistMainBpll"].ToString();
                        Field退款方式.AsString = dt.Rows[i]["AssistMainTkfs"].ToString();
                        Field主表备注.AsString = dt.Rows[i]["AssistMainRemark"].ToString();
                        Field辅料名称.AsString = dt.Rows[i]["AssistChildName"].ToString();
                        Field规格.AsString = dt.Rows[i]["AssistChildGg"].ToString();
                        Field单位.AsString = dt.Rows[i]["AssistChildDw"].ToString();
                        Field类型.AsString = dt.Rows[i]["AssistChildType"].ToString();
                        Field等级.AsString = dt.Rows[i]["AssistChildLevel"].ToString();
                        Field数量.AsString = dt.Rows[i]["AssistChildNumber"].ToString();
                        Field单价.AsString = dt.Rows[i]["AssistChildPrice"].ToString();
                        Field金额.AsString = dt.Rows[i]["AssistChildJe"].ToString();
                        Field子表备注.AsString = dt.Rows[i]["AssistChildrRemark"].ToString();

                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // Thrown inside the try, so it is caught just below and shown as a message,
                    // and no records are added.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
