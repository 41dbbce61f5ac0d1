/*
 * Lists stock-in receipts whose FounInMainType is '1' and whose date falls in a chosen range, in a
 * read-only grid bound through bindingSource1 to the typed table in dS_TFF_FoundationStoreMain1.
 * Adding or editing a receipt opens FrmFoundationInEdit modally, and the grid is reloaded from the
 * date pickers once the dialog closes. Deleting a receipt first subtracts each of its lines from
 * the matching stock rows, then removes the header and its TFF_FoundShelfYJ rows. Printing stores
 * the selected receipt id in FounInMainID and hands ReportInitialize and ReportFetch to
 * ReportPrint.Preview. ReportFetch writes through the field handles that ReportInitialize looks
 * up.
 */
using System;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using SylaDex.SysDataService;
using SylaDex.Class;
using Zendatro.Tools;
using SylaDex.Entity;

namespace SylaDex
{
    public partial class FrmFoundationIn : Form
    {
        /// <summary>
        /// Id of the receipt to print. It is set from the first selected row by the print button
        /// and read by ReportFetch. A null id is queried as an empty string.
        /// </summary>
        private string FounInMainID = null;
        /// <summary>
        /// One report object is kept for the life of the form and reused by every print.
        /// ReportFetch appends records to its DetailGrid recordset.
        /// </summary>
        grproLib.GridppReport Report = new grproLib.GridppReport();
        /// <summary>
        /// This and the field handles below stay null until ReportInitialize fetches them by name
        /// from the report. ReportFetch assigns through them, so it needs initialization to have
        /// run first.
        /// </summary>
        grproLib.IGRField Field公司名称 = null;

        grproLib.IGRField Field单据号 = null;
        grproLib.IGRField Field出入库类型 = null;
        grproLib.IGRField Field经手人和业务员和领料人和退料人 = null;
        grproLib.IGRField Field供应商和客户 = null;
        grproLib.IGRField Field发票类型 = null;
        grproLib.IGRField Field付款方式和退货方式 = null;
        grproLib.IGRField Field仓库 = null;
        grproLib.IGRField Field产生金额 = null;
        grproLib.IGRField Field领料工序 = null;
        grproLib.IGRField Field订单编号= null;
        grproLib.IGRField Field是否是补片 = null;
        grproLib.IGRField Field销售发货地址 = null;
        grproLib.IGRField Field车号 = null;
        grproLib.IGRField Field司机 = null;
        grproLib.IGRField Field开票日期 = null;
        grproLib.IGRField Field添加人 = null;
        grproLib.IGRField Field主表备注 = null;
        grproLib.IGRField Field原片名称 = null;
        grproLib.IGRField Field单位 = null;
        grproLib.IGRField Field数量 = null;
        grproLib.IGRField Field面积 = null;
        grproLib.IGRField Field单价 = null;
        grproLib.IGRField Field吊装费 = null;
        grproLib.IGRField Field运杂费 = null;
        grproLib.IGRField Field仓库费 = null;
        grproLib.IGRField Field总金额 = null;
        grproLib.IGRField Field子表备注 = null;
        grproLib.IGRField Field成本价 = null;
        public FrmFoundationIn()
        {
            InitializeComponent();
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the editor in "Add" mode as a modal dialog. The reload only runs after the dialog
        /// closes. It uses the current picker values, so a new receipt dated outside that range
        /// will not appear.
        /// </summary>
        private void toolbtnNew_Click(object sender, EventArgs e)
        {
            FrmFoundationInEdit frmSearch = new FrmFoundationInEdit();
            frmSearch.strFlag = "Add";
            frmSearch.ShowDialog();

            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
        }

        private void FrmFoundationIn_Load(object sender, EventArgs e)
        {
            // Computes the first and last day of the current month for the initial load.
            DateTime FirstDay;//当月第一天
            DateTime LastDay;//当月最后一天
            DateTime depttime = DateTime.Now;
            // Subtracting (Day - 1) days lands on the 1st. For example, on the 17th, AddDays(1 -
            // 17) = AddDays(-16) gives the 1st. Time of day is kept, but ToShortDateString drops
            // it later.
            FirstDay = depttime.AddDays(1 - depttime.Day);//本月第一天
            // One month past the 1st, minus a day, gives the month's last day. For example, Feb 1
            // → Mar 1 → Feb 28 (or 29), so month lengths need no table.
            LastDay = FirstDay.AddMonths(1).AddDays(-1);//本月最后一天

            // Only dtpStart is set here. The first load ends at LastDay, while later searches use
            // whatever value dtpEnd holds.
            this.dtpStart.Value = FirstDay;
            LoadData(FirstDay.ToShortDateString(), LastDay.ToShortDateString());
        }

        /// <summary>
        /// Reloads the grid for the given date strings, which are inserted into the SQL as quoted
        /// literals with single quotes doubled.
        /// </summary>
        private void LoadData(string strStartDate, string strEndDate)
        {
            // The LEFT JOIN replaces the storehouse id with the dictionary name under the same
            // column alias. A receipt whose storehouse has no dictionary entry is still listed,
            // with a null storehouse. Only type '1' rows are read, newest first.
            string strsql = String.Format(@"SELECT TFF_FoundationStoreMain.FounInMainID, 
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
                                        where TFF_FoundationStoreMain.FounInMainType='1' and TFF_FoundationStoreMain.FounInMainDate between '{0}' and '{1}' order by FounInMainDate desc", (strStartDate ?? "").Replace("'", "''"), (strEndDate ?? "").Replace("'", "''"));

            using (SysDataService.SysDataService sysdata = new SysDataService.SysDataService())
            {
                // The typed table is cleared before the import, so each load replaces the previous
                // results rather than adding to them. Only the first returned table is used.
                DataSet isds = sysdata.GetDataSet(strsql, "TFF_FoundationStoreMain");
                dS_TFF_FoundationStoreMain1.Clear();
                DataManager.ImpDataSet(isds.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
            }
            // These options are reapplied on every load. Editable = false keeps cells read-only,
            // so a double-click reaches gridMain_DoubleClick instead of starting an edit.
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorzLines = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // Columns[1] is colFounInMainCode, the second column added in the designer. Its footer
            // shows a row count; for 25 rows it reads 共25条信息.
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reloads with the picker dates. Both ends are passed as date-only strings.
            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
        }

        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is on, so several rows may be selected. Only the first selected handle
            // is used, and it may differ from the row under the mouse.
            int[] ArrySelection = gridView1.GetSelectedRows();
            if (ArrySelection != null && ArrySelection.Length > 0)        //判断选中行是否为空
            {
                Int32 rowhandle = ArrySelection[0];
                // Negative row handles, such as the auto filter row's, are not data rows and are
                // skipped.
                if (rowhandle >= 0)
                {
                    FrmFoundationInEdit frmSearch = new FrmFoundationInEdit();
                    frmSearch.strFlag = "Update";
                    // The hidden FounInMainID column supplies the key the editor loads in "Update"
                    // mode. The grid is reloaded after the dialog closes, so edits show at once.
                    frmSearch.strFounInMainID = this.gridView1.GetRowCellValue(rowhandle, colFounInMainID).ToString().Trim();
                    frmSearch.ShowDialog();

                    LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
                }
            }
        }

        private void toolbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // As with double-click, only the first selected row is deleted, even when several
                // are selected. A negative handle falls through to the "please select" message.
                int[] ArrySelection = gridView1.GetSelectedRows();

                if (ArrySelection != null && ArrySelection.Length > 0 && ArrySelection[0] >= 0)        //判断选中行是否为空
                {
                    Int32 rowhandle = ArrySelection[0];
                    string strFounInMainID = this.gridView1.GetRowCellValue(rowhandle, colFounInMainID).ToString().Trim();
                    using (SysDataService.SysDataService sysdata = new SysDataService.SysDataService())
                    {
                        // Confirmation is asked before any query runs. Answering No returns
                        // without touching the database.
                        if (MessageBox.Show("您确定要删除选中的入库单信息吗？", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        #region//删除入库
                        // Reads every line of the receipt together with the header's storehouse
                        // id, which is repeated on each line by the join.
                        string strsql = String.Format(@"
                                                            SELECT TFF_FoundationStoreChild.*, 
                                                                  TFF_FoundationStoreMain.FounInMainStoreHouse
                                                            FROM TFF_FoundationStoreChild LEFT OUTER JOIN
                                                                  TFF_FoundationStoreMain ON 
                                                                  TFF_FoundationStoreChild.FounInMainID = TFF_FoundationStoreMain.FounInMainID 
                                                            where TFF_FoundationStoreChild.FounInMainID='{0}'", strFounInMainID.Replace("'", "''"));
                        DataSet dsCheck = sysdata.GetDataSet(strsql, "TFF_FoundationStoreChild");
                        DataSet dsc = new DataSet();
                        if (dsCheck != null && dsCheck.Tables.Count >= 0 && dsCheck.Tables[0].Rows.Count >= 0)
                        {
                            string strChilColumnName = string.Empty;
                            // Builds a quoted, comma-separated id list for the IN clause. For
                            // lines with items A, B and C, it gives 'A','B','C', with no comma
                            // after the last one.
                            for (int iLoop = 0; iLoop < dsCheck.Tables[0].Rows.Count; iLoop++)
                            {
                                if (iLoop != dsCheck.Tables[0].Rows.Count - 1)
                                {
                                    strChilColumnName += "'" + dsCheck.Tables[0].Rows[iLoop]["FounInChildFounID"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strChilColumnName += "'" + dsCheck.Tables[0].Rows[iLoop]["FounInChildFounID"].ToString().Replace("'", "''") + "'";
                                }
                            }
                            // Stock is looked up only in the warehouse of the first child row,
                            // since all lines of one receipt share the header's warehouse. A
                            // receipt with no lines has no stock to look up.
                            if (dsCheck.Tables[0].Rows.Count > 0)
                            {
                                // Stock rows are fetched only for this storehouse and only for the
                                // items on the receipt.
                                string strCheckStore = string.Format(@"select * from TFF_FounStore where FounStoreHourse='{0}' and FounID in ({1})", dsCheck.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString().Replace("'", "''"), strChilColumnName);
                                // With no lines, dsc stays an empty DataSet. The loop below then
                                // finds no tables, and the save has nothing to write.
                                dsc = sysdata.GetDataSet(strCheckStore, "TFF_FounStore");
                            }
                            if (dsc != null && dsc.Tables.Count > 0 && dsc.Tables[0].Rows.Count >= 0)
                            {
                                for (int j = 0; j < dsCheck.Tables[0].Rows.Count; j++)
                                {
                                    // Matches each line to its stock row by item id.
                                    // DataTable.Select skips rows already marked deleted. So if
                                    // two lines carry the same item, the second subtracts from
                                    // what the first left, or finds nothing once that stock row is
                                    // deleted.
                                    DataRow[] drChk = dsc.Tables[0].Select("FounID='" + dsCheck.Tables[0].Rows[j]["FounInChildFounID"].ToString().Replace("'", "''") + "'");
                                    if (drChk.Length > 0)
                                    {
                                        // An empty stock value is treated as zero and the line's
                                        // amount is not subtracted. Such a row then falls into the
                                        // delete step below.
                                        if (drChk[0]["FounStoreRice"] == null || drChk[0]["FounStoreRice"].ToString() == "")
                                        {
                                            drChk[0]["FounStoreRice"] = 0;
                                        }
                                        else
                                        {
                                            // Takes the line's FounInChildRice from the stock
                                            // FounStoreRice. For example, stock 30.5 with a line
                                            // of 12 becomes 18.5 and is kept. Stock 10 with a line
                                            // of 12 becomes -2 and is deleted.
                                            drChk[0]["FounStoreRice"] = Convert.ToDecimal(drChk[0]["FounStoreRice"]) - Convert.ToDecimal(dsCheck.Tables[0].Rows[j]["FounInChildRice"]);
                                        }

                                        // Stock rows at zero or below are marked deleted, so the
                                        // save deletes them.
                                        if (Convert.ToDecimal(drChk[0]["FounStoreRice"]) <= 0)
                                        {
                                            drChk[0].Delete();
                                        }
                                    }
                                }
                            }
                            // Writes the changed and deleted stock rows. This happens before the
                            // header and shelf rows are removed. If either delete then fails, the
                            // stock reduction is already saved.
                            sysdata.SaveDataSet(dsc);//保存数据集

                            // Removes the receipt header by id. The shelf rows for the same id are
                            // removed next.
                            string stModity = string.Format(@"delete TFF_FoundationStoreMain where FounInMainID='{0}' ", strFounInMainID.Replace("'", "''"));
                            sysdata.ExeSQL(stModity);

                            string strSQLse = string.Format(@"delete TFF_FoundShelfYJ where FounInMainID='{0}' ", strFounInMainID.Replace("'", "''"));
                            sysdata.ExeSQL(strSQLse);

                            // Reloads the grid so the deleted receipt disappears.
                            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
                        }

                        #endregion
                    }
                }
                else
                {
                    MessageBox.Show("请选择您要删除的入库单信息！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends here with the full exception text. Steps
                // that had already completed are not undone.
                MessageBox.Show(ex.ToString());
            }
        }

        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int[] ArrySelection = gridView1.GetSelectedRows();

                if (ArrySelection != null && ArrySelection.Length > 0)        //判断选中行是否为空
                {
                    // Uses the first selected row. Negative handles, such as the filter row, print
                    // nothing.
                    Int32 rowhandle = ArrySelection[0];
                    if (rowhandle >= 0)
                    {
                        // The id must be stored before Print, because ReportFetch reads it from
                        // this field rather than taking a parameter.
                        this.FounInMainID = this.gridView1.GetRowCellValue(rowhandle, colFounInMainID).ToString().Trim();
                        Print();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region//添加打印内容(引用为 grproLib 组件)

        /// <summary>
        /// 打印原片入库单：载入模板原片入库单.grf并预览
        /// </summary>
        private void Print()
        {
            // Passes the report, its title and both callbacks to ReportPrint.Preview.
            // ReportInitialize binds the field handles, and ReportFetch fills the records.
            ReportPrint.Preview(Report, "原片入库单", ReportInitialize, ReportFetch);
        }

        //初始化Report(对字段进行读取)
        private void ReportInitialize()
        {
            try
            {
                // Each handle is looked up by the same name as the member it fills, so the
                // template's field names must match these strings. Any exception is shown as a
                // message instead of being thrown.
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

        //数据提取
        private void ReportFetch()
        {
            try
            {
                // A new data service is created for each fetch.
                SysDataService.SysDataService newdata = new SysDataService.SysDataService();
                DataTable dsPrint = null;
                string sqlStr = null;
                string strID = this.FounInMainID;
                sqlStr = "";
                sqlStr += "select * from";
                // The header is joined with the storehouse dictionary name as ck. The receipt's
                // lines are joined with the item's average price as cbj. The outer LEFT JOIN gives
                // one row per line, repeating the header values. A receipt without lines still
                // yields one row with empty line columns.
                sqlStr += " (select t.*,m.dictname as ck from tff_foundationstoremain t left outer join ts_dictionary m on t.founinmainstorehouse = m.dictid) a";
                sqlStr += " left outer join";
                sqlStr += " (select t.*,m.founaverageprice as cbj from tff_foundationstorechild t left outer join tf_foundation m on t.founinchildfounid = m.founid) b";
                sqlStr += " on a.founinmainid = b.founinmainid";
                // The stored receipt id is quoted with its single quotes doubled. The ORDER BY has
                // no effect within a single receipt.
                sqlStr += " where a.founinmainid = '" + (strID ?? "").Replace("'", "''") + "'";
                sqlStr += " order by a.founinmaindate desc";
                dsPrint = newdata.GetDataSet(sqlStr, "Table").Tables[0];
                if (dsPrint != null && dsPrint.Rows.Count > 0)
                {
                    for (int i = 0; i < dsPrint.Rows.Count; i++)
                    {
                        // Each result row becomes one detail record. Header fields are written on
                        // every record, so a receipt with three lines yields three records showing
                        // the same header values.
                        Report.DetailGrid.Recordset.Append();
                        Field公司名称.AsString = SylaDex.Class.ClsSys.strCompanyName;
                        Field单据号.AsString = dsPrint.Rows[i]["FounInMainCode"].ToString();
                        Field出入库类型.AsString = dsPrint.Rows[i]["FounInMainType"].ToString();
                        Field经手人和业务员和领料人和退料人.AsString = dsPrint.Rows[i]["FounInMainHandPersion"].ToString();
                        Field供应商和客户.AsString = dsPrint.Rows[i]["FounInMainCustomerName"].ToString();
                        Field发票类型.AsString = dsPrint.Rows[i]["FounInMainInvoiceType"].ToString();
                        Field付款方式和退货方式.AsString = dsPrint.Rows[i]["FounInMainPayType"].ToString();
                        Field仓库.AsString = dsPrint.Rows[i]["ck"].ToString();
                        Field产生金额.AsString = dsPrint.Rows[i]["FounInMainMoney"].ToString();
                        Field领料工序.AsString = dsPrint.Rows[i]["FounInMainTechnology"].ToString();
                        // Line breaks in the order number become commas so it fits on one line.
                        // For example, "A\r\nB" prints as "A,B".
                        Field订单编号.AsString = dsPrint.Rows[i]["FounInMainOrderCode"].ToString().Replace("\r\n", ",");
                        // A null or DBNull value prints as 否. Otherwise the value is cast to bool,
                        // true printing 是 and false 否.
                        Field是否是补片.AsString = dsPrint.Rows[i]["FounInMainBuPian"] != null && dsPrint.Rows[i]["FounInMainBuPian"] != System.DBNull.Value ? (bool)dsPrint.Rows[i]["FounInMainBuPian"] ? "是" : "否" : "否";
                        Field销售发货地址.AsString = dsPrint.Rows[i]["FounInMainSendAddress"].ToString();
                        Field车号.AsString = dsPrint.Rows[i]["FounInMainCar"].ToString();
                        Field司机.AsString = dsPrint.Rows[i]["FounInMainDriver"].ToString();
                        Field开票日期.AsString = dsPrint.Rows[i]["FounInMainDate"].ToString();
                        Field添加人.AsString = dsPrint.Rows[i]["FounInMainAdduser"].ToString();
                        Field主表备注.AsString = dsPrint.Rows[i]["FounInMainRemark"].ToString();
                        Field原片名称.AsString = dsPrint.Rows[i]["FounInChildFounName"].ToString();
                        Field单位.AsString = dsPrint.Rows[i]["FounInChildUnit"].ToString();
                        Field数量.AsString = dsPrint.Rows[i]["FounInChildNumber"].ToString();
                        Field面积.AsString = dsPrint.Rows[i]["FounInChildRice"].ToString();
                        Field单价.AsString = dsPrint.Rows[i]["FounInChildUnitPrice"].ToString();
                        Field吊装费.AsString = dsPrint.Rows[i]["FounInChildLoadMoney"].ToString();
                        Field运杂费.AsString = dsPrint.Rows[i]["FounInChildSendMoney"].ToString();
                        Field仓库费.AsString = dsPrint.Rows[i]["FounInChildStoreMoney"].ToString();
                        Field总金额.AsString = dsPrint.Rows[i]["FounInChildAllMoney"].ToString();
                        Field子表备注.AsString = dsPrint.Rows[i]["FounInChildRemark"].ToString();
                        Field成本价.AsString = dsPrint.Rows[i]["cbj"].ToString();
                        // Post commits the appended record. Fields set after Post would belong to
                        // the next Append.
                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // An id that matches no header, including a null id sent as '', ends up here.
                    // The message is shown by the catch below instead of being thrown.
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
