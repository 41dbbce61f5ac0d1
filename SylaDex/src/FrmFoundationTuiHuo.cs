/*
 * Lists return slips (main records whose FounInMainType is '4') for a date range in a read-only
 * grid, and lets the user add, edit, delete and print them. The Load handler, the search button
 * and every action that changes data call LoadData, which refills the typed dataset the grid is
 * bound to. Adding and editing open FrmFoundationTuiHuoEdit modally with a mode flag, then reload.
 * Deleting first adds each line's FounInChildRice back onto the matching stock rows of the slip's
 * warehouse, saves them, and then deletes the main record. Printing stores the selected slip's ID
 * in FounInMainID, which the report callbacks read, so that field must be set before Print runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zendatro.Tools;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using grproLib;
using System.Configuration;//读取配置文件
using SylaDex.Class;

namespace SylaDex
{
    public partial class FrmFoundationTuiHuo : Form
    {
        /// <summary>
        /// Only builds the controls. The first data load happens in the Load handler.
        /// </summary>
        public FrmFoundationTuiHuo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the print button and read by ReportFetch. While it is null, ReportFetch queries
        /// with an empty ID, finds no rows and shows its not-found message.
        /// </summary>
        private string FounInMainID = null;//单据主表ID

        private void tsbReturn_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        GridppReport Report = new GridppReport();

        /// <summary>
        /// Handles to the named fields of the report template. They stay null until
        /// ReportInitialize looks them up, and ReportFetch writes through them for each detail
        /// record.
        /// </summary>
        IGRField Field公司名称 = null;
        IGRField Field单据号 = null;
        IGRField Field出入库类型 = null;
        IGRField Field经手人和业务员和领料人和退料人 = null;
        IGRField Field供应商和客户 = null;
        IGRField Field发票类型 = null;
        IGRField Field付款方式和退货方式 = null;
        IGRField Field仓库 = null;
        IGRField Field产生金额 = null;
        IGRField Field领料工序 = null;
        IGRField Field订单编号 = null;
        IGRField Field是否是补片 = null;
        IGRField Field销售发货地址 = null;
        IGRField Field车号 = null;
        IGRField Field司机 = null;
        IGRField Field开票日期 = null;
        IGRField Field添加人 = null;
        IGRField Field主表备注 = null;
        IGRField Field原片名称 = null;
        IGRField Field单位 = null;
        IGRField Field数量 = null;
        IGRField Field面积 = null;
        IGRField Field单价 = null;
        IGRField Field吊装费 = null;
        IGRField Field运杂费 = null;
        IGRField Field仓库费 = null;
        IGRField Field总金额 = null;
        IGRField Field子表备注 = null;
        IGRField Field成本价 = null;

        /// <summary>
        /// 窗体加载信息
        /// </summary>
        private void FrmFoundationTuiHuo_Load(object sender, EventArgs e)
        {
            DateTime dt1, dt2;
            DateTime dt = System.DateTime.Now;
            // Moves back to the first day of the current month. For example, on the 15th this adds
            // 1 - 15 = -14 days, which gives the 1st. dt2 adds one month to that and subtracts a
            // day, so for March it becomes March 31.
            dt1 = dt.AddDays(1 - dt.Day);
            dt2 = dt1.AddMonths(1).AddDays(-1);
            this.dtpStart.Value = dt1;
            // Only dtpStart is set here. dtpEnd keeps the picker's own value, so a later search
            // can use a different end date than this first load, which ends on the last day of the
            // month.
            LoadData(dt1.ToShortDateString(), dt2.ToShortDateString());
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData(string strStartDate, string strEndDate)
        {
            // The left join keeps slips whose warehouse ID has no dictionary entry; their
            // warehouse name comes back null. The alias puts that name into FounInMainStoreHouse,
            // so the grid column shows a name instead of the ID. Both dates are inserted as
            // short-date strings, BETWEEN includes both ends, and the newest slips come first.
            string strSql = string.Format(@"SELECT TFF_FoundationStoreMain.FounInMainID, 
                                              TFF_FoundationStoreMain.FounInMainCode, 
                                              TFF_FoundationStoreMain.FounInMainType, 
                                              TFF_FoundationStoreMain.FounInMainHandPersion, 
                                              TFF_FoundationStoreMain.FounInMainCustomerID, 
                                              TFF_FoundationStoreMain.FounInMainCustomerName, 
                                              TFF_FoundationStoreMain.FounInMainInvoiceType, 
                                              TFF_FoundationStoreMain.FounInMainPayType, 
                                              TS_Dictionary.DictName AS FounInMainStoreHouse, 
                                              TFF_FoundationStoreMain.FounInMainMoney, 
                                              TFF_FoundationStoreMain.FounInMainTechnology, 
                                              TFF_FoundationStoreMain.FounInMainOrderCode, 
                                              TFF_FoundationStoreMain.FounInMainBuPian, 
                                              TFF_FoundationStoreMain.FounInMainSendAddress, 
                                              TFF_FoundationStoreMain.FounInMainDate, 
                                              TFF_FoundationStoreMain.FounInMainAdduser, 
                                              TFF_FoundationStoreMain.FounInMainRemark
                                        FROM TFF_FoundationStoreMain LEFT OUTER JOIN
                                              TS_Dictionary ON 
                                              TFF_FoundationStoreMain.FounInMainStoreHouse = TS_Dictionary.DictID 
                                        where TFF_FoundationStoreMain.FounInMainType='4' and TFF_FoundationStoreMain.FounInMainDate between '{0}' and '{1}' order by FounInMainDate desc", strStartDate, strEndDate);

            // The service is disposed when the block ends. Clearing first stops rows from an
            // earlier date range from staying in the bound table next to the new ones.
            using (SysDataService.SysDataService ser = new SysDataService.SysDataService())
            {
                DataSet ds = ser.GetDataSet(strSql, "TFF_FoundationStoreMain");
                dS_TFF_FoundationStoreMain1.Clear();
                DataManager.ImpDataSet(ds.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
            }
            // These grid options are set again on every load. Setting them again has no extra
            // effect after the first load.
            gridView1.OptionsBehavior.Editable = false;
            //去掉单元格指针  
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            //显示自动过滤行
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            //不显示下方的GroupBox
            this.gridView1.OptionsView.ShowGroupPanel = false;
            //去掉线
            this.gridView1.OptionsView.ShowHorzLines = false;
            //增加总计行
            this.gridView1.OptionsView.ShowFooter = true;
            // Columns[1] is the code column, going by the order the columns were added. The footer
            // shows a row count there, so 12 loaded slips display as "共12条信息".
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;


        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searches with both pickers as they now stand, including an end date the Load handler
            // never set.
            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
        }

        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is on, so only the first selected row is used. A negative row handle,
            // such as the auto filter row's, is skipped.
            int[] iRows = gridView1.GetSelectedRows();
            if (iRows != null && iRows.Length > 0 && iRows[0] >= 0)
            {
                FrmFoundationTuiHuoEdit frmTuiHuoEdit = new FrmFoundationTuiHuoEdit();
                frmTuiHuoEdit.strFlag = "Update";
                // Edit mode needs the slip ID, which is taken from the hidden ID column of that
                // row.
                frmTuiHuoEdit.strFounInMainID = gridView1.GetRowCellValue(iRows[0], this.colFounInMainID).ToString().Trim();
                frmTuiHuoEdit.ShowDialog();
                // Reloads after the modal dialog closes, whatever its result, so any saved changes
                // appear in the grid.
                LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
            }
        } 

        ///添加原片退货信息
        private void toolbtnNew_Click(object sender, EventArgs e)
        {
            FrmFoundationTuiHuoEdit frmTuiHuoEdit = new FrmFoundationTuiHuoEdit();
            // Add mode opens the dialog with no ID. The grid is reloaded once it closes.
            frmTuiHuoEdit.strFlag = "Add";
            frmTuiHuoEdit.ShowDialog();
            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
        }

        /// <summary>
        /// 删除原片退货信息
        /// </summary>
        private void toolbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes only the first selected slip, even when several rows are selected.
                int[] iRows = gridView1.GetSelectedRows();
                if (iRows != null && iRows.Length > 0 && iRows[0] >= 0)
                {
                    string strFounInMainID = gridView1.GetRowCellValue(iRows[0], this.colFounInMainID).ToString().Trim();
                    using (SysDataService.SysDataService ser = new SysDataService.SysDataService())
                    {
                        // The confirmation is asked only after the service is created. Answering
                        // No returns early, and the using block still disposes the service.
                        if (MessageBox.Show("您确定要删除选中的退货单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                            return;
                        // Reads the slip's lines, each joined to its slip's warehouse ID. All
                        // lines share one slip, so every row carries the same warehouse, and row
                        // 0's value is used below.
                        string strSql1 = string.Format(@"
                                                            SELECT TFF_FoundationStoreChild.*, 
                                                                  TFF_FoundationStoreMain.FounInMainStoreHouse
                                                            FROM TFF_FoundationStoreChild LEFT OUTER JOIN
                                                                  TFF_FoundationStoreMain ON 
                                                                  TFF_FoundationStoreChild.FounInMainID = TFF_FoundationStoreMain.FounInMainID 
                                                            where TFF_FoundationStoreChild.FounInMainID='{0}'", strFounInMainID.Replace("'", "''"));
                        DataSet dstmp = ser.GetDataSet(strSql1, "TFF_FoundationStoreChild");
                        DataSet ds = new DataSet();
                        if (dstmp != null && dstmp.Tables.Count > 0)
                        {
                            string strWhere = string.Empty;
                            // Builds a quoted, comma-separated list for an IN clause, with no
                            // comma after the last item. Lines with FounIDs A, B and C give
                            // 'A','B','C'.
                            for (int i = 0; i < dstmp.Tables[0].Rows.Count; i++)
                            {
                                if (i != dstmp.Tables[0].Rows.Count - 1)
                                {
                                    strWhere = strWhere + "'" + dstmp.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "'" + ",";
                                }
                                else
                                {
                                    strWhere = strWhere + "'" + dstmp.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "'" ;
                                }
                            }

                            // With no lines the list would be empty, so the stock query is skipped
                            // and ds stays a DataSet with no tables.
                            if (dstmp.Tables[0].Rows.Count > 0)
                            {
                                // Fetches the stock rows of that warehouse for the listed FounIDs
                                // only.
                                string strSql2 = string.Format(@"select * from TFF_FounStore where FounStoreHourse='{0}' and FounID in ({1})", dstmp.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString().Replace("'", "''"), strWhere);
                                ds = ser.GetDataSet(strSql2, "TFF_FounStore");
                            }

                            // Goes line by line, because several lines can match the same stock
                            // row and each line adds its own amount.
                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count >= 0)
                            {
                                for (int i = 0; i < dstmp.Tables[0].Rows.Count; i++)
                                {
                                    DataRow[] drs = ds.Tables[0].Select("FounID='" + dstmp.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "'");
                                    if (drs.Length > 0)
                                    {
                                        // An empty stock value is set to 0. The line's amount is
                                        // not added in this case.
                                        if (drs[0]["FounStoreRice"] == null || drs[0]["FounStoreRice"].ToString() == "")
                                        {
                                            drs[0]["FounStoreRice"] = 0;
                                        }
                                        else
                                        {
                                            // Adds the line's FounInChildRice back to the stock
                                            // value. A stock of 10.5 and a line of 2.5 give 13.
                                            drs[0]["FounStoreRice"] = Convert.ToDecimal(drs[0]["FounStoreRice"]) + Convert.ToDecimal(dstmp.Tables[0].Rows[i]["FounInChildRice"]);
                                        }
                                        // When the result is zero or below, the row is taken out
                                        // of the table.
                                        if (Convert.ToDecimal(drs[0]["FounStoreRice"]) <= 0)
                                        {
                                            // Rows.Remove takes the row out of the table instead
                                            // of marking it Deleted, so that row carries no
                                            // pending change into the save below.
                                            ds.Tables[0].Rows.Remove(drs[0]);
                                        }
                                    }
                                }
                            }
                            // Saves only when the stock query ran, which means ds holds a table.
                            if (ds.Tables.Count > 0)
                                ser.SaveDataSet(ds);
                            // Deletes the main record by its ID. This also runs when the slip had
                            // no lines and no stock was changed.
                            string strSql = string.Format(@"delete TFF_FoundationStoreMain where FounInMainID='{0}' ", strFounInMainID.Replace("'", "''"));
                            ser.ExeSQL(strSql);
                            // Refreshes the grid with the current picker dates.
                            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
                        }
                    }
                }
                else
                {
                    // Reached when no data row is selected.
                    MessageBox.Show("请选择您要删除的退货单信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch(Exception ex)
            {
                // Shows the full exception text, stack trace included. Any steps after the failure
                // are skipped.
                MessageBox.Show(ex.ToString());
            }
        }


        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the first selected row, and only if its handle is not negative.
                int[] iRows = gridView1.GetSelectedRows();
                if (iRows != null && iRows.Length > 0)
                {
                    int iRow = iRows[0];
                    if (iRow >= 0)
                    {
                        // Must be set before Print, because ReportFetch reads this field.
                        FounInMainID = gridView1.GetRowCellValue(iRow, this.colFounInMainID).ToString().Trim();
                        Print();
                    }
                }
            }
            catch (Exception)
            {
                // Passes the exception on unchanged, so this catch block behaves as if it were not
                // there.
                throw;
            }
        }

        /// <summary>
        /// 打印原片退货单：载入模板原片退货单.grf并预览
        /// </summary>
        private void Print()
        {
            // Passes the template name and the two callbacks. ReportInitialize binds the field
            // handles and ReportFetch fills the detail records.
            ReportPrint.Preview(Report, "原片退货单", ReportInitialize, ReportFetch);
        }

        private void ReportInitialize()
        {
            try
            {
                // Every name must match a field in the template. If a lookup throws, the message
                // is shown, and handles that were not assigned stay null for ReportFetch.
                Field公司名称 = Report.FieldByName("Field公司名称");
                Field单据号 = Report.FieldByName("Field单据号");
                Field出入库类型 = Report.FieldByName("Field出入库类型");
                Field经手人和业务员和领料人和退料人 = Report.FieldByName("Field经手人和业务员和领料人和退料人");
                Field供应商和客户 = Report.FieldByName("Field供应商和客户");
                Field发票类型 = Report.FieldByName("Field发票类型");
                Field付款方式和退货方式 = Report.FieldByName("Field付款方式和退货方式");
                Field仓库 = Report.FieldByName("Field仓库");
                Field产生金额 = Report.FieldByName("Field产生金额");
                Field领料工序 = Report.FieldByName("Field领料工序");
                Field订单编号 = Report.FieldByName("Field订单编号");
                Field是否是补片 = Report.FieldByName("Field是否是补片");
                Field销售发货地址 = Report.FieldByName("Field销售发货地址");
                Field车号 = Report.FieldByName("Field车号");
                Field司机 = Report.FieldByName("Field司机");
                Field开票日期 = Report.FieldByName("Field开票日期");
                Field添加人 = Report.FieldByName("Field添加人");
                Field主表备注 = Report.FieldByName("Field主表备注");
                Field原片名称 = Report.FieldByName("Field原片名称");
                Field单位 = Report.FieldByName("Field单位");
                Field数量 = Report.FieldByName("Field数量");
                Field面积 = Report.FieldByName("Field面积");
                Field单价 = Report.FieldByName("Field单价");
                Field吊装费 = Report.FieldByName("Field吊装费");
                Field运杂费 = Report.FieldByName("Field运杂费");
                Field仓库费 = Report.FieldByName("Field仓库费");
                Field总金额 = Report.FieldByName("Field总金额");
                Field子表备注 = Report.FieldByName("Field子表备注");
                Field成本价 = Report.FieldByName("Field成本价");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        private void ReportFetch()
        {
            try
            {
                SysDataService.SysDataService ser = new SysDataService.SysDataService();
                DataTable rtData = null;

                string totalstr = null;
                string sFounInMainID =FounInMainID;
                totalstr = "";
                totalstr += "select * from";
                // The first subquery gives each slip its warehouse name as ck. The second gives
                // each line the foundation record's average price as cbj. The two are left-joined
                // on the slip ID.
                totalstr += " (select t.*,m.dictname as ck from tff_foundationstoremain t left outer join ts_dictionary m on t.founinmainstorehouse = m.dictid) a";
                totalstr += " left outer join";
                totalstr += " (select t.*,m.founaverageprice as cbj from tff_foundationstorechild t left outer join tf_foundation m on t.founinchildfounid = m.founid) b";
                totalstr += " on a.founinmainid = b.founinmainid";
                // A null ID becomes an empty string, and single quotes are doubled before the ID
                // is put into the SQL.
                totalstr += " where a.founinmainid = '" + (sFounInMainID ?? "").Replace("'", "''") + "'";
                totalstr += " order by a.founinmaindate desc";

                // The left join returns one row per line. A slip with no lines still returns one
                // row, whose line columns are empty.
                rtData = ser.GetDataSet(totalstr, "Table").Tables[0];

                if (rtData != null && rtData.Rows.Count > 0)
                {
                    // Each result row becomes one detail record between Append and Post. The
                    // slip's own fields are written again on every record.
                    for (int i = 0; i < rtData.Rows.Count; i++)
                    {
                        Report.DetailGrid.Recordset.Append();
                        Field公司名称.AsString = ClsSys.strCompanyName;
                        Field单据号.AsString = rtData.Rows[i]["FounInMainCode"].ToString();
                        Field出入库类型.AsString = rtData.Rows[i]["FounInMainType"].ToString();
                        Field经手人和业务员和领料人和退料人.AsString = rtData.Rows[i]["FounInMainHandPersion"].ToString();
                        Field供应商和客户.AsString = rtData.Rows[i]["FounInMainCustomerName"].ToString();
                        Field发票类型.AsString = rtData.Rows[i]["FounInMainInvoiceType"].ToString();
                        Field付款方式和退货方式.AsString = rtData.Rows[i]["FounInMainPayType"].ToString();
                        Field仓库.AsString = rtData.Rows[i]["ck"].ToString();
                        Field产生金额.AsString = rtData.Rows[i]["FounInMainMoney"].ToString();
                        Field领料工序.AsString = rtData.Rows[i]["FounInMainTechnology"].ToString();
                        // Line breaks become commas, so "A\r\nB" prints as "A,B".
                        Field订单编号.AsString = rtData.Rows[i]["FounInMainOrderCode"].ToString().Replace("\r\n", ",");
                        // A null or DBNull value prints as "否". Any other value is cast to bool,
                        // which throws if the column holds something else; that exception is
                        // caught below and shown as a message.
                        Field是否是补片.AsString = rtData.Rows[i]["FounInMainBuPian"] != null && rtData.Rows[i]["FounInMainBuPian"] != DBNull.Value ? ((bool)rtData.Rows[i]["FounInMainBuPian"] ? "是" : "否") : "否";
                        Field销售发货地址.AsString = rtData.Rows[i]["FounInMainSendAddress"].ToString();
                        Field车号.AsString = rtData.Rows[i]["FounInMainCar"].ToString();
                        Field司机.AsString = rtData.Rows[i]["FounInMainDriver"].ToString();
                        Field开票日期.AsString = rtData.Rows[i]["FounInMainDate"].ToString();
                        Field添加人.AsString = rtData.Rows[i]["FounInMainAdduser"].ToString();
                        Field主表备注.AsString = rtData.Rows[i]["FounInMainRemark"].ToString();
                        Field原片名称.AsString = rtData.Rows[i]["FounInChildFounName"].ToString();
                        Field单位.AsString = rtData.Rows[i]["FounInChildUnit"].ToString();
                        Field数量.AsString = rtData.Rows[i]["FounInChildNumber"].ToString();
                        Field面积.AsString = rtData.Rows[i]["FounInChildRice"].ToString();
                        Field单价.AsString = rtData.Rows[i]["FounInChildUnitPrice"].ToString();
                        Field吊装费.AsString = rtData.Rows[i]["FounInChildLoadMoney"].ToString();
                        Field运杂费.AsString = rtData.Rows[i]["FounInChildSendMoney"].ToString();
                        Field仓库费.AsString = rtData.Rows[i]["FounInChildStoreMoney"].ToString();
                        Field总金额.AsString = rtData.Rows[i]["FounInChildAllMoney"].ToString();
                        Field子表备注.AsString = rtData.Rows[i]["FounInChildRemark"].ToString();
                        Field成本价.AsString = rtData.Rows[i]["cbj"].ToString();

                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // Thrown when the query finds no rows. It is caught right below and shown as a
                    // message, so the preview gets no records.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user. They are not passed back to
                // ReportPrint.Preview.
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
