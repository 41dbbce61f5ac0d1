/*
 * Lists the slips in tff_assistmain whose type equals strType and whose invoice date falls in the
 * chosen range, and binds them into the typed dataset that the grid shows. Add and double-click
 * open the form from EditForm, modally, then reload the list; delete removes the slip's main row
 * and its child rows, then reloads. Print stores the selected slip's id in AssistMainId and passes
 * the template name and two callbacks to ReportPrint.Preview: ReportInitialize looks up the
 * template fields, and ReportFetch fills one detail record per joined row. strType and strTemplate
 * are protected and EditForm is virtual, so a derived form can change the slip type, template and
 * edit form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SylaDex
{
    public partial class FrmAssistTuiHuo : Form
    {
        /// <summary>
        /// 系统数据服务
        /// </summary>
        SysDataService.SysDataService SystemDataService = null;
        /// <summary>
        /// 当前系统时间
        /// </summary>
        DateTime DateNow = System.DateTime.Now;

        #region 打印相关变量
        /// <summary>
        /// Holds the AssistMainID of the row chosen by the print button. ReportFetch takes no
        /// parameters and reads the id from here; a null value becomes an empty string in its
        /// query.
        /// </summary>
        private string AssistMainId = null;
        // 【1】定义Report部件对象变量  
        grproLib.GridppReport Report = new grproLib.GridppReportClass();
        // 【2】定义Field对象变量  
        grproLib.IGRField Field公司名称 = null;
        /// <summary>
        /// Each Field variable stays null until ReportInitialize resolves it by name from the
        /// loaded template. ReportFetch writes through them, so a name missing from the template
        /// leaves that variable without a usable field.
        /// </summary>
        grproLib.IGRField Field单据号 = null;
        grproLib.IGRField Field订单编号 = null;
        grproLib.IGRField Field辅料类型 = null;
        grproLib.IGRField Field开票日期 = null;
        grproLib.IGRField Field供应商或客户名称 = null;
        grproLib.IGRField Field业务员或领料人或退货人或退料人 = null;
        grproLib.IGRField Field发票类型 = null;
        grproLib.IGRField Field仓库 = null;
        grproLib.IGRField Field领料工序 = null;
        grproLib.IGRField Field是否补片领料 = null;
        grproLib.IGRField Field退款方式 = null;
        grproLib.IGRField Field主表备注 = null;
        grproLib.IGRField Field辅料名称 = null;
        grproLib.IGRField Field规格 = null;
        grproLib.IGRField Field单位 = null;
        grproLib.IGRField Field类型 = null;
        grproLib.IGRField Field等级 = null;
        grproLib.IGRField Field数量 = null;
        grproLib.IGRField Field单价 = null;
        grproLib.IGRField Field金额 = null;
        grproLib.IGRField Field子表备注 = null;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAssistTuiHuo()
        {
            // Builds the grid and binds it to DS_TFF_AssistMain.TFF_AssistMain, the table BindData
            // empties and refills.
            InitializeComponent();
        }

        /// <summary>
        /// The slip type this list shows ('3' returns to the supplier), the template it prints and
        /// the form that edits a slip.
        /// </summary>
        protected string strType = "3";
        protected string strTemplate = "辅料退货单";
        /// <summary>
        /// Receives an empty string from the add button for a new slip, or the selected row's
        /// AssistMainID on double-click. Each caller shows the form modally and reloads the list
        /// after it closes, whatever the dialog result.
        /// </summary>
        protected virtual Form EditForm(string id)
        {
            return new FrmAssistTuiHuoEdit(id);
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAssistTuiHuo_Load(object sender, EventArgs e)
        {
            try
            {
                // This service instance is created for the first load and is disposed when the
                // using block ends.
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    Init();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            try
            {
                // Builds the first day of the current month from text; for month 3 of year Y the
                // string is "Y-3-1". DateNow is captured when the form is constructed, so the
                // default range follows that moment, not the moment of loading.
                DataStart.Value = DateTime.Parse(DateNow.Year.ToString() + "-" + DateNow.Month.ToString() + "-1");
                // Date drops the time of day, so the end bound is midnight of the current day.
                DataEnd.Value = DateNow.Date;
                //显示窗体数据
                BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 显示窗体数据
        /// </summary>
        private void BindData(string startDate, string endDate)
        {
            try
            {
                // Single quotes are doubled so that date text cannot close the SQL literal, and
                // null becomes empty. The dates arrive as ToShortDateString output, so their
                // format follows the current culture.
                string strStartDate = (startDate ?? "").Replace("'", "''");
                string strEndDate = (endDate ?? "").Replace("'", "''");

                // Only slips of strType are listed; other slip types in the same table stay
                // hidden. BETWEEN includes both the start and the end date.
                string strSql = "select * from tff_assistmain t where t.assistmaintype = '" + strType + "' and t.assistmainkpdate between '" + strStartDate + "' and '" + strEndDate + "'";
                // The result table is named TFF_AssistMain. If this call throws, the clear below
                // never runs and the grid keeps the previous rows.
                DataSet ds = SystemDataService.GetDataSet(strSql, "TFF_AssistMain");

                //清除Dataset中的所有数据行Row，以免重复显示  
                DS_TFF_AssistMain.Clear();

                //把ds中的数据导入dateset  
                Zendatro.Tools.DataManager.ImpDataSet(ds.Tables[0], DS_TFF_AssistMain.TFF_AssistMain);

                //显示统计信息(共N条记录)  
                ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).Columns[1].SummaryItem.FieldName = "CHINA_NAME";
                ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            }
            catch (Exception ex)
            {
                // Any failure while querying or importing is shown in a message box rather than
                // rethrown, so callers such as Init and the button handlers carry on.
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 新增按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty id tells the edit form to create a new slip. The list is reloaded after
                // the dialog closes, so a saved slip shows up only if its date falls in the
                // current range.
                Form frm = EditForm("");
                frm.ShowDialog();
                //显示窗体数据
                BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 删除按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                //获得当前当前用户选中的行  
                int[] intRowHandles = ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).GetSelectedRows();

                //选中行数  
                if (intRowHandles != null && intRowHandles.Length > 0)
                {
                    // Only the first selected row is used, even when several are selected.
                    int intHandle = intRowHandles[0];

                    // A negative handle marks a non-data row, such as the auto filter row that
                    // ShowAutoFilterRow turns on; nothing is deleted in that case.
                    if (intHandle < 0) return;

                    //从这行的第0列得到要删除记录的信息，也即列ID的值  
                    if (MessageBox.Show("您确定删除吗？如删除数据，则无法恢复，请慎用？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }

                    // AssistMainID is a hidden column but is still in the view's columns, so
                    // GetRowCellValue can read it. A DBNull cell gives an empty string here.
                    string strId = ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).GetRowCellValue(intHandle, colAssistMainID).ToString().Trim();
                    string strSafeId = strId.Replace("'", "''");

                    //执行数据库删除  
                    string strSql = "delete from tff_assistmain where assistmainid = '" + strSafeId + "'";
                    // The main row and the child rows are deleted by two separate calls, main
                    // first. If the second call throws, the first has already run and the catch
                    // below reports the error.
                    SystemDataService.ExeSQL(strSql);

                    strSql = "delete from tff_assistchild where assistmainid = '" + strSafeId + "'";
                    SystemDataService.ExeSQL(strSql);

                    // After a successful delete the list is reloaded with the same date range so
                    // the removed slip disappears.
                    MessageBox.Show("删除成功！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    //显示窗体数据
                    BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 退出按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes this form; every handler in the form catches its exceptions and shows the
                // message.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                //显示窗体数据
                BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// GridControl控件的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                //获得当前当前用户选中的行  
                int[] intRowHandles = ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).GetSelectedRows();

                //选中行数  
                if (intRowHandles != null && intRowHandles.Length > 0)
                {
                    int intHandle = intRowHandles[0];

                    // A negative handle, such as the auto filter row, opens no edit form.
                    if (intHandle < 0) return;

                    // The id is passed unchanged to EditForm, so the edit form loads the existing
                    // slip instead of creating a new one.
                    string strId = ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).GetRowCellValue(intHandle, colAssistMainID).ToString().Trim();

                    Form frm = EditForm(strId);
                    frm.ShowDialog();
                    //显示窗体数据
                    BindData(DataStart.Value.ToShortDateString(), DataEnd.Value.ToShortDateString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 自定义编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // RowHandle is negative for the auto filter row and non-data rows, and those keep
                // their default indicator. Data row handle 0 shows 1, handle 9 shows 10.
                // IndicatorWidth 35 leaves room for these numbers.
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 打印按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                //获得当前当前用户选中的行  
                int[] intRowHandles = ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).GetSelectedRows();

                //选中行数  
                if (intRowHandles != null && intRowHandles.Length > 0)
                {
                    int intHandle = intRowHandles[0];

                    if (intHandle < 0) return;

                    // The id goes into the field, not a parameter, because ReportFetch is a
                    // parameterless callback that reads it later.
                    AssistMainId = ((DevExpress.XtraGrid.Views.Grid.GridView)GridView).GetRowCellValue(intHandle, colAssistMainID).ToString().Trim();

                    Print();
                }
            }
            catch (Exception)
            {
                // Unlike the other handlers, this one rethrows instead of showing a message box.
                throw;
            }
        }

        #region 报表相关方法
        /// <summary>
        /// 打印：载入模板strTemplate.grf并预览
        /// </summary>
        private void Print()
        {
            // Report is reused across prints. The callbacks hand field lookup and data filling to
            // this form, while ReportPrint handles the template and the preview.
            ReportPrint.Preview(Report, strTemplate, ReportInitialize, ReportFetch);
        }

        void ReportInitialize()
        {
            try
            {
                // ------------ 打印辅料退货单 -----------  
                // 【3】、取报表中的Field对象  
                Field公司名称 = Report.FieldByName("Field公司名称");
                // Each name must match a field name defined in the template exactly.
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
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        void ReportFetch()
        {
            try
            {
                // A fresh service instance is created on each fetch, separate from the form's
                // SystemDataService.
                SysDataService.SysDataService dataService = new SysDataService.SysDataService();
                DataTable dt = null;
                String strSQL = null;

                String strId = (AssistMainId ?? "").Replace("'", "''");

                strSQL = "";
                // The left outer join keeps a slip that has no child rows: it still returns one
                // row, with empty child columns that print as empty strings.
                strSQL += " select * from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                strSQL += " where t.assistmainid = '" + strId + "'";
                strSQL += " order by t.assistmainkpdate desc";

                dt = dataService.GetDataSet(strSQL, "Table").Tables[0];
                // Every joined row has the same assistmainid, so the loop prints a single slip. No
                // rows means the id matched nothing.
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Append opens a new detail record and Post commits it after the fields
                        // are set. The header fields repeat on every record, so a slip with 3
                        // child rows yields 3 records, each carrying the same slip code.
                        Report.DetailGrid.Recordset.Append();
                        // The company name comes from ClsSys, not from the query.
                        Field公司名称.AsString = Class.ClsSys.strCompanyName;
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
                        Field单位.AsString=dt.Rows[i]["AssistChildDw"].ToString();
                        Field类型.AsString = dt.Rows[i]["AssistChildType"].ToString();
                        Field等级.AsString = dt.Rows[i]["AssistChildLevel"].ToString();
                        Field数量.AsString = dt.Rows[i]["AssistChildNumber"].ToString();
                        Field单价.AsString = dt.Rows[i]["AssistChildPrice"].ToString();
                        Field金额.AsString = dt.Rows[i]["AssistChildJe"].ToString();
                        // The child remark is read by the column name AssistChildrRemark, spelled
                        // exactly as in the query result.
                        Field子表备注.AsString = dt.Rows[i]["AssistChildrRemark"].ToString();
                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // Thrown inside the try, so the catch below shows this text in a message box
                    // instead of letting it leave the callback.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
