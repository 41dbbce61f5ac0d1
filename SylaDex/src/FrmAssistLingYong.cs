/*
 * Lists header records of type '2' whose AssistMainKpDate falls in a chosen date range, and lets
 * the user add, edit, delete and print them. The load handler creates the data service and runs
 * Init, which sets the range from the first of the current month to today and calls BindData.
 * BindData runs the query and copies the rows into the typed DataSet behind the grid's
 * BindingSource. After the add, edit, delete and query actions, BindData runs again with the
 * current picker values. Printing stores the selected row's id in AssistMainId, then hands
 * ReportInitialize and ReportFetch to ReportPrint.Preview; ReportInitialize fills the cached
 * report fields that ReportFetch writes to.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.SysDataService;
using SylaDex.Class;
using grproLib;
using Zendatro.Tools;
using DevExpress.XtraGrid.Columns;

namespace SylaDex
{
    public partial class FrmAssistLingYong : Form
    {
        /// <summary>
        /// Shared service instance assigned by the load handler; BindData and the delete handler
        /// both call through this field rather than creating their own.
        /// </summary>
        SysDataService.SysDataService SystemDataService = null;

        /// <summary>
        /// 记录当前系统时间
        /// </summary>
        DateTime DateNow = System.DateTime.Now;

        /// <summary>
        /// 当前选中的辅料主表ID(用于打印)
        /// </summary>
        string AssistMainId = null;

        /// <summary>
        /// Report field handles, looked up by name in ReportInitialize and written row by row in
        /// ReportFetch; they stay null until ReportInitialize has run.
        /// </summary>
        private IGRField Field公司名称 = null;
        private IGRField Field单据号 = null;
        private IGRField Field订单编号 = null;
        private IGRField Field辅料类型 = null;
        private IGRField Field开票日期 = null;
        private IGRField Field供应商或客户名称 = null;
        private IGRField Field业务员或领料人或退货人或退料人 = null;
        private IGRField Field发票类型 = null;
        private IGRField Field仓库 = null;
        private IGRField Field领料工序 = null;
        private IGRField Field是否补片领料 = null;
        private IGRField Field退款方式 = null;
        private IGRField Field主表备注 = null;
        private IGRField Field辅料名称 = null;
        private IGRField Field规格 = null;
        private IGRField Field单位 = null;
        private IGRField Field类型 = null;
        private IGRField Field等级 = null;
        private IGRField Field数量 = null;
        private IGRField Field单价 = null;
        private IGRField Field金额 = null;
        private IGRField Field子表备注 = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAssistLingYong()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口加载事件
        /// </summary>
        private void FrmAssistLingYong_Load(object sender, EventArgs e)
        {
            try
            {
                // Init, and through it the first BindData, runs inside this using block, so the
                // field holds the new service while the first query runs.
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    Init();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void Init()
        {
            try
            {
                // Builds the first day of the current month from text: month 3 gives "<year>-3-1",
                // which DateTime.Parse reads as that month's first day. DateNow is taken once when
                // the form is created, so a form left open across midnight keeps the old month and
                // day.
                DataStart.Value = DateTime.Parse(DateNow.Year + "-" + DateNow.Month + "-1");
                DataEnd.Value = DateNow.Date;
                // ToShortDateString formats by the current culture, and BindData puts these
                // strings into the SQL as they are.
                BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">截至日期</param>
        private void BindData(string startDate, string endDate)
        {
            // Rebuilds the grid contents from scratch on every call: old rows are cleared before
            // the new result is imported, so repeated queries never pile up rows.
            try
            {
                string sqlDataStart = startDate;
                string sqlDataEnd = endDate;

                // BETWEEN includes both ends, so records dated on the start or end day are listed;
                // only rows with assistmaintype '2' are included.
                string strSql = "select * from tff_assistmain t where t.assistmaintype = '2' and t.assistmainkpdate between '" + sqlDataStart + "' and '" + sqlDataEnd + "'";
                DataSet dataSet = SystemDataService.GetDataSet(strSql, "TFF_AssistMain");
                // Clearing the typed DataSet first means the grid, bound to its TFF_AssistMain
                // table, shows only the latest query result.
                DS_TFF_AssistMain.Clear();
                DataManager.ImpDataSet(dataSet.Tables[0], this.DS_TFF_AssistMain.TFF_AssistMain);

                // Sets up the footer under the code column with a Count summary shown as
                // "共{0}条信息"; the footer is switched on by ShowFooter in the designer.
                colAssistMainCode.SummaryItem.DisplayFormat = "共{0}条信息";
                colAssistMainCode.SummaryItem.FieldName = "CHINA_NAME";
                colAssistMainCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 新增领料单
        /// </summary>
        private void ToolStripButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty id is passed for a new record, whereas the double-click handler passes
                // the selected row's id. The grid is reloaded after the modal dialog closes.
                FrmAssistLingYongEdit frmEdit = new FrmAssistLingYongEdit("");
                frmEdit.ShowDialog();
                BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 删除领料单
        /// </summary>
        private void ToolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected row is acted on; with nothing selected, or a negative
                // handle such as the auto-filter row, the handler returns without asking.
                int[] selectLines = GridView.GetSelectedRows();
                if (selectLines == null || selectLines.Length == 0) return;
                int selectLine = selectLines[0];
                if (selectLine < 0) return;
                // The confirmation dialog offers only Yes and No, so any answer other than No goes
                // on to delete.
                DialogResult isDelete = MessageBox.Show("您确定删除吗？如删除数据，则无法恢复，请慎用？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (isDelete == DialogResult.No) return;

                // The id comes from the hidden AssistMainID column. Single quotes are doubled so
                // the value stays inside the SQL string literal; an id of a'b becomes a''b.
                string assistMainId = GridView.GetRowCellValue(selectLine, colAssistMainID).ToString().Trim().Replace("'", "''");    //删除当前主表
                // The header row is deleted first and its child rows after, as two separate
                // statements. If the second one throws, the catch shows the message and the grid
                // is not reloaded.
                string strSql = "delete from tff_assistmain where assistmainid = '" + assistMainId + "'";
                SystemDataService.ExeSQL(strSql);

                strSql = "delete from tff_assistchild where assistmainid = '" + assistMainId + "'";                //删除所有子表数据
                SystemDataService.ExeSQL(strSql);
                MessageBox.Show("删除成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region 查询

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 修改辅料领用信息

        /// <summary>
        /// 双击列表，修改指定领料信息
        /// </summary>
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int[] selectLines = GridView.GetSelectedRows();
                if (selectLines == null || selectLines.Length == 0) return;
                int selectLine = selectLines[0];
                if (selectLine < 0) return;
                // The row's AssistMainID, trimmed, is passed to the edit dialog. The list is
                // refreshed after the dialog closes, whatever the user did in it.
                string id = GridView.GetRowCellValue(selectLine, colAssistMainID).ToString().Trim();
                FrmAssistLingYongEdit frmMendainEdit = new FrmAssistLingYongEdit(id);
                frmMendainEdit.ShowDialog();
                BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 设置'GridView'行号

        /// <summary>
        /// 设置'GridView'行号
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Only row-indicator cells are relabelled; other custom-draw calls keep their
                // default text.
                if (e.Info.IsRowIndicator)
                {
                    // Data rows have zero-based handles, so handle 0 is shown as "1" and handle 9
                    // as "10". Negative handles, such as the auto-filter row, keep their default
                    // indicator.
                    if (e.RowHandle >= 0)
                    {
                        e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 打印领料单

        /// <summary>
        /// 打印
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectLines = GridView.GetSelectedRows();
                if (selectLines == null || selectLines.Length == 0) return;
                int selectLine = selectLines[0];
                if (selectLine < 0) return;
                // The id is kept in a field because ReportFetch takes no parameters and reads it
                // from there when the report asks for data.
                AssistMainId = GridView.GetRowCellValue(selectLine, colAssistMainID).ToString().Trim();
                Print();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// One report object serves every print from this form; the cached IGRField handles belong
        /// to it.
        /// </summary>
        private GridppReport Report = new GridppReport();

        /// <summary>
        /// 打印辅料领料单：载入模板辅料领料单.grf并预览
        /// </summary>
        private void Print()
        {
            // Passes the report, the name "辅料领料单" and the two callbacks to ReportPrint.Preview;
            // ReportInitialize fills the field handles that ReportFetch then writes to.
            ReportPrint.Preview(Report, "辅料领料单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// 报表初始化
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                // Each lookup uses the same name as the member it fills, so any rename must match
                // in the report template as well as here.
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
        /// 报表信息填充
        /// </summary>
        private void ReportFetch()
        {
            try
            {
                // Creates its own service instance for this query instead of using the form's
                // shared field.
                SysDataService.SysDataService sysDataService = new SysDataService.SysDataService();
                System.Data.DataTable dataTable = null;
                string strSql = null;

                // Quotes are doubled the same way as in the delete handler; a null id is
                // concatenated as empty text, so the WHERE compares assistmainid with ''.
                string assistMainId = AssistMainId == null ? null : AssistMainId.Replace("'", "''");
                strSql = ""; //声明'strSql'语句
                // The left outer join gives one row per child line, each repeating the header
                // columns; a header with no children still gives one row, whose child columns are
                // DBNull and print as empty text.
                strSql = strSql + " select * from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                strSql = strSql + " where t.assistmainid = '" + assistMainId + "'";
                strSql = strSql + " order by t.assistmainkpdate desc";
                dataTable = sysDataService.GetDataSet(strSql, "Table").Tables[0];
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // Each joined row becomes one detail record: Append opens it, the fields
                        // are set, and Post commits it. Header fields such as the company name are
                        // written again on every record.
                        Report.DetailGrid.Recordset.Append();
                        Field公司名称.AsString = ClsSys.strCompanyName;
                        Field单据号.AsString = dataTable.Rows[i]["AssistMainCode"].ToString();
                        Field订单编号.AsString = dataTable.Rows[i]["OrderMainCode"].ToString();
                        Field辅料类型.AsString = dataTable.Rows[i]["AssistMainType"].ToString();
                        Field开票日期.AsString = dataTable.Rows[i]["AssistMainKpDate"].ToString();
                        Field供应商或客户名称.AsString = dataTable.Rows[i]["AssistMainGys"].ToString();
                        Field业务员或领料人或退货人或退料人.AsString = dataTable.Rows[i]["AssistMainYwy"].ToString();
                        Field发票类型.AsString = dataTable.Rows[i]["AssistMainFplx"].ToString();
                        Field仓库.AsString = dataTable.Rows[i]["AssistMainCk"].ToString();
                        Field领料工序.AsString = dataTable.Rows[i]["AssistMainLlgx"].ToString();
                        Field是否补片领料.AsString = dataTable.Rows[i]["AssistMainBpll"].ToString();
                        Field退款方式.AsString = dataTable.Rows[i]["AssistMainTkfs"].ToString();
                        Field主表备注.AsString = dataTable.Rows[i]["AssistMainRemark"].ToString();
                        Field辅料名称.AsString = dataTable.Rows[i]["AssistChildName"].ToString();
                        Field规格.AsString = dataTable.Rows[i]["AssistChildGg"].ToString();
                        Field单位.AsString = dataTable.Rows[i]["AssistChildDw"].ToString();
                        Field类型.AsString = dataTable.Rows[i]["AssistChildType"].ToString();
                        Field等级.AsString = dataTable.Rows[i]["AssistChildLevel"].ToString();
                        Field数量.AsString = dataTable.Rows[i]["AssistChildNumber"].ToString();
                        Field单价.AsString = dataTable.Rows[i]["AssistChildPrice"].ToString();
                        Field金额.AsString = dataTable.Rows[i]["AssistChildJe"].ToString();
                        // The column name AssistChildrRemark is used exactly as spelled here and
                        // must match the result set, or the indexer throws and the catch below
                        // shows the error.
                        Field子表备注.AsString = dataTable.Rows[i]["AssistChildrRemark"].ToString();
                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // An empty result raises an exception that the catch directly below turns into
                    // a message box, so no detail records are added.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
    }
}
