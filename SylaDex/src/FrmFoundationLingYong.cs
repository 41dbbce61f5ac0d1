/*
 * Lists material-issue slips, the main-table rows whose FounInMainType is '2', for a date range in
 * a data-bound grid, and lets the user add, edit, delete and print them. LoadData is the one path
 * that refills the typed dataset behind bindingSource1. The new, search, double-click and delete
 * handlers each end by calling it with the two pickers' dates, so the grid shows what the edit
 * dialog or the database changed. Deleting a slip first adds each line's area back to stock in the
 * slip's storehouse and only then removes the main record. Printing stores the chosen slip ID in a
 * field and hands two callbacks to a preview helper: one binds report fields by name, the other
 * fills one detail record per slip line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zendatro.Tools;
using SylaDex.Entity;
using SylaDex.SysDataService;

namespace SylaDex
{
    public partial class FrmFoundationLingYong : Form
    {
        /// <summary>
        /// Slip ID that the print button handler sets just before Print runs. ReportFetch reads it
        /// to pick which slip to load, so it always holds the most recently printed selection.
        /// </summary>
        private string FounInMainID = null;
        /// <summary>
        /// The one report object shared by Print, ReportInitialize and ReportFetch. The field
        /// handles below are looked up on it and written through it.
        /// </summary>
        grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// Each report field handle stays null until ReportInitialize binds it by name. ReportFetch
        /// writes through these handles, so it depends on that lookup having run on the same
        /// Report.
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
        grproLib.IGRField Field订单编号 = null;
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

        public FrmFoundationLingYong()
        {
            // Builds the controls, binds gridMain to bindingSource1 and wires the event handlers.
            // No data is loaded until the Load event fires.
            InitializeComponent();
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            // Closing the form needs no extra cleanup here. The service objects are disposed
            // inside the handlers that create them.
            this.Close();
        }

        private void FrmFoundationLingYong_Load(object sender, EventArgs e)
        {
            // The default range is the current calendar month. On day 15 of a 30-day month,
            // AddDays(1 - 15) gives day 1, AddMonths(1) then gives day 1 of the next month, and
            // AddDays(-1) gives day 30.
            DateTime start, end;
            DateTime dt = DateTime.Now;
            start = dt.AddDays(1 - dt.Day);
            end = start.AddMonths(1).AddDays(-1);
            // Only dtpStart takes the computed value. dtpEnd is not assigned here, so the first
            // load covers the whole month, but later reloads use whatever dtpEnd holds.
            dtpStart.Value = start;

            this.LoadData(start.ToShortDateString(), end.ToShortDateString());
        }

        private void tlsbtnNew_Click(object sender, EventArgs e)
        {
            // The edit form works in the mode named by strFlag. "Add" opens it with no slip ID
            // set.
            FrmFoundationLingYongEdit frmLingYongEdit = new FrmFoundationLingYongEdit();
            frmLingYongEdit.strFlag = "Add";
            // ShowDialog blocks until the editor closes, so the reload below sees whatever the
            // editor saved.
            frmLingYongEdit.ShowDialog();

            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Dates are passed as short date strings in the current culture and pasted straight
            // into the SQL BETWEEN clause.
            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
        }

        /// <summary>
        /// Replaces the grid contents with every slip whose date lies between the two strings,
        /// inclusive, newest first. The storehouse column shows the dictionary name, not the stored
        /// ID. Because of the left outer join, a slip whose storehouse has no dictionary entry
        /// still appears, with an empty storehouse.
        /// </summary>
        private void LoadData(string strStartDate, string strEndDate)
        {
            string strCondition;
            strCondition = string.Format(@"SELECT TFF_FoundationStoreMain.FounInMainID, 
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
                                        where TFF_FoundationStoreMain.FounInMainType='2' and TFF_FoundationStoreMain.FounInMainDate between '{0}' and '{1}' order by FounInMainDate desc", strStartDate, strEndDate);

            // The service is disposed right after the query, so the dataset keeps only the
            // imported copy of the rows.
            using (SysDataService.SysDataService serviceMain = new SylaDex.SysDataService.SysDataService())
            {
                //查询仓库信息
                DataSet ds = serviceMain.GetDataSet(strCondition, "TFF_FoundationStoreMain");
                // Clearing before the import stops rows from an earlier range or an earlier reload
                // from piling up next to the new ones.
                dS_TFF_FoundationStoreMain1.Clear();
                // Fills the typed table that bindingSource1 points at through its DataMember,
                // which is what makes the new rows appear in gridMain.
                DataManager.ImpDataSet(ds.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
            }

            #region 表格设置
            //不让编辑
            //不让进行编辑
            gridView1.OptionsBehavior.Editable = false;
            //去掉点击单元格时出现的那个框框
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            //显示过滤器
            gridView1.OptionsView.ShowAutoFilterRow = true;
            //隐藏分组框
            gridView1.OptionsView.ShowGroupPanel = false;
            //隐藏横线
            gridView1.OptionsView.ShowHorzLines = false;
            //显示表脚
            gridView1.OptionsView.ShowFooter = true;
            //添加信息统计
            gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            // Columns[1] is colFounInMainCode, the second column added to gridView1. With a Count
            // summary, the footer shows how many rows are listed, for example "共12条信息" for 12
            // rows.
            gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            #endregion
        }

        /// <summary>
        /// Deletes one slip, the first selected grid row, even when several rows are selected.
        /// Stock is adjusted before the main record is deleted. If any step throws, the exception
        /// text is shown and the remaining steps are skipped.
        /// </summary>
        private void tolsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = gridView1.GetSelectedRows();
                if (selectedRows != null && selectedRows.Length > 0 && selectedRows[0] >= 0)
                {
                    // The ID comes from colFounInMainID, which is hidden but bound, so it can be
                    // read even though the user never sees it.
                    string strFounInMainID = gridView1.GetRowCellValue(selectedRows[0], colFounInMainID).ToString().Trim();
                    using (SysDataService.SysDataService dsDel = new SysDataService.SysDataService())
                    {
                        // The user confirms only after the service has been created. Answering No
                        // returns, and the using block still disposes it.
                        if (MessageBox.Show("您确定要删除选中的领料单信息吗？", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }

                        string strMainCondition;
                        // Fetches every line of the slip together with the slip's storehouse. The
                        // join repeats the same storehouse on each line row.
                        strMainCondition = string.Format(@"
                                                            SELECT TFF_FoundationStoreChild.*, 
                                                                  TFF_FoundationStoreMain.FounInMainStoreHouse
                                                            FROM TFF_FoundationStoreChild LEFT OUTER JOIN
                                                                  TFF_FoundationStoreMain ON 
                                                                  TFF_FoundationStoreChild.FounInMainID = TFF_FoundationStoreMain.FounInMainID 
                                                            where TFF_FoundationStoreChild.FounInMainID='{0}'", strFounInMainID.Replace("'", "''"));

                        DataSet dsFounInChildFounID = dsDel.GetDataSet(strMainCondition, "TFF_FoundationStoreChild");
                        DataSet dsFoundationStore = new DataSet();
                        if (dsFounInChildFounID != null && dsFounInChildFounID.Tables.Count >= 0 && dsFounInChildFounID.Tables[0].Rows.Count >=0)
                        {
                            // Builds a quoted, comma-separated ID list for the IN clause, with a
                            // comma after every item but the last. Two lines with IDs A and B give
                            // 'A','B'. Embedded quotes are doubled.
                            string strFounInChildFounIDs=string.Empty;
                            for (int i = 0; i < dsFounInChildFounID.Tables[0].Rows.Count; i++)
                            {
                                if (i != dsFounInChildFounID.Tables[0].Rows.Count -1)
                                {
                                    strFounInChildFounIDs += "'" + dsFounInChildFounID.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strFounInChildFounIDs += "'" + dsFounInChildFounID.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "'";
                                }
                            }

                            //查询原片在库存中的数量
                            string strFoundationStoreCondition;
                            // All child rows join to the one main record, so row 0's
                            // FounInMainStoreHouse stands for every line. Only stock in that
                            // storehouse is credited. A slip with no lines has no stock to look up.
                            if (dsFounInChildFounID.Tables[0].Rows.Count > 0)
                            {
                                // Only stock rows in the slip's storehouse for the listed material
                                // IDs are loaded. Material that has no stock row in that
                                // storehouse gets no credit.
                                strFoundationStoreCondition = string.Format("select * from TFF_FounStore where FounStoreHourse='{0}' and FounID in ({1})", dsFounInChildFounID.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString().Replace("'", "''"), strFounInChildFounIDs);
                                dsFoundationStore = dsDel.GetDataSet(strFoundationStoreCondition, "TFF_FounStore");
                            }

                            if (dsFoundationStore != null && dsFoundationStore.Tables.Count > 0 && dsFoundationStore.Tables[0].Rows.Count >= 0)
                            {
                                for (int i = 0; i < dsFounInChildFounID.Tables[0].Rows.Count; i++)
                                {
                                    // Matches each slip line to its stock row by material ID. Only
                                    // the first match is adjusted. Two lines with the same
                                    // material both add to that same first row.
                                    DataRow[] drSerch = dsFoundationStore.Tables[0].Select("FounID='" + dsFounInChildFounID.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "'");
                                    if (drSerch.Length > 0)
                                    {
                                        if (drSerch[0]["FounStoreRice"] == null || drSerch[0]["FounStoreRice"].ToString() == "")
                                        {
                                            // A stock row with an empty area is set to 0 rather
                                            // than credited with this line's area. The check just
                                            // below then removes it.
                                            drSerch[0]["FounStoreRice"] = 0;
                                        }
                                        else
                                        {
                                            // Adds the issued area back to stock. A stock area of
                                            // 10 and a line area of 2.5 give 12.5.
                                            drSerch[0]["FounStoreRice"] = Convert.ToDecimal(drSerch[0]["FounStoreRice"]) + Convert.ToDecimal(dsFounInChildFounID.Tables[0].Rows[i]["FounInChildRice"]);
                                        }

                                        if (Convert.ToDecimal(drSerch[0]["FounStoreRice"]) <= 0)
                                        {
                                            // A stock row whose area is zero or less is removed
                                            // from the table before the save. With area 10 and a
                                            // line area of -10, the result is 0 and the row is
                                            // dropped.
                                            dsFoundationStore.Tables[0].Rows.Remove(drSerch[0]);
                                        }
                                    }
                                }
                            }
                            // Sends the changed stock rows back through the service. When the slip
                            // has no lines, this gets the empty DataSet created earlier.
                            dsDel.SaveDataSet(dsFoundationStore);

                            #region 删除
                            //删除出入库记录
                            string strDel = string.Format("delete TFF_FoundationStoreMain where FounInMainID='{0}' ", strFounInMainID.Replace("'", "''"));
                            // Only the main record is deleted by this statement. It runs after the
                            // stock save, so the earlier stock update stands even if this delete
                            // fails.
                            dsDel.ExeSQL(strDel);

                            // Reloads with the pickers' current range so that the deleted slip
                            // disappears from the grid.
                            LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());

                            #endregion
                        }
                    }
                }
                else
                {
                    // Reached when nothing is selected, or when the first selected handle is
                    // negative, such as a group or filter row.
                    MessageBox.Show("请选择您要删除的领料单信息！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the editor in "Update" mode for the first selected row. The ID must be set before
        /// ShowDialog, because the editor loads that slip. The grid is reloaded after the editor
        /// closes.
        /// </summary>
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gridView1.GetSelectedRows();
            if (selectedRows != null && selectedRows.Length > 0 && selectedRows[0] >= 0)
            {
                FrmFoundationLingYongEdit frmLingYongEdit = new FrmFoundationLingYongEdit();
                frmLingYongEdit.strFlag = "Update";
                frmLingYongEdit.strFounInMainID = gridView1.GetRowCellValue(selectedRows[0], colFounInMainID).ToString().Trim();
                frmLingYongEdit.ShowDialog();

                LoadData(dtpStart.Value.ToShortDateString(), dtpEnd.Value.ToShortDateString());
            }
        }

        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = gridView1.GetSelectedRows();

                if (selectedRows != null && selectedRows.Length > 0)
                {
                    int i = selectedRows[0];
                    if (i >= 0)
                    {
                        // The ID is stored in a field, not passed as an argument, because
                        // ReportFetch is invoked later by the preview helper and takes no
                        // parameters.
                        this.FounInMainID = gridView1.GetRowCellValue(i, colFounInMainID).ToString().Trim();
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
        /// 打印原片领用单：载入模板原片领用单.grf并预览
        /// </summary>
        private void Print()
        {
            // Passes the two callbacks to the helper. ReportFetch writes through the field handles
            // that ReportInitialize looks up, so it relies on ReportInitialize having run first on
            // the same Report.
            ReportPrint.Preview(Report, "原片领用单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// Binds each report field handle by its name in the report template. If a lookup throws,
        /// the message is shown and every handle not yet assigned stays null.
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                //公司名称
                this.Field公司名称 = this.Report.FieldByName("Field公司名称");
                //单据号
                this.Field单据号 = this.Report.FieldByName("Field单据号");
                //出入库类型
                this.Field出入库类型 = this.Report.FieldByName("Field出入库类型");
                //经手人和业务员和领料人和退料人
                this.Field经手人和业务员和领料人和退料人 = this.Report.FieldByName("Field经手人和业务员和领料人和退料人");
                //供应商和客户
                this.Field供应商和客户 = this.Report.FieldByName("Field供应商和客户");
                //发票类型
                this.Field发票类型 = this.Report.FieldByName("Field发票类型");
                //付款方式和退货方式
                this.Field付款方式和退货方式 = this.Report.FieldByName("Field付款方式和退货方式");
                //领料仓库和退货仓库和入库仓库
                this.Field仓库 = this.Report.FieldByName("Field仓库");
                //产生金额
                this.Field产生金额 = this.Report.FieldByName("Field产生金额");
                //领料工序
                this.Field领料工序 = this.Report.FieldByName("Field领料工序");
                //订单编号
                this.Field订单编号 = this.Report.FieldByName("Field订单编号");
                //是否是补片
                this.Field是否是补片 = this.Report.FieldByName("Field是否是补片");
                //销售发货地址
                this.Field销售发货地址 = this.Report.FieldByName("Field销售发货地址");
                //车号
                this.Field车号 = this.Report.FieldByName("Field车号");
                //司机
                this.Field司机 = this.Report.FieldByName("Field司机");
                //开出日期
                this.Field开票日期 = this.Report.FieldByName("Field开票日期");
                //添加人
                this.Field添加人 = this.Report.FieldByName("Field添加人");
                //主表备注
                this.Field主表备注 = this.Report.FieldByName("Field主表备注");
                //原片名称
                this.Field原片名称 = this.Report.FieldByName("Field原片名称");
                //单位
                this.Field单位 = this.Report.FieldByName("Field单位");
                //数量
                this.Field数量 = this.Report.FieldByName("Field数量");
                //面积
                this.Field面积 = this.Report.FieldByName("Field面积");
                //单价
                this.Field单价 = this.Report.FieldByName("Field单价");
                //吊装费
                this.Field吊装费 = this.Report.FieldByName("Field吊装费");
                //运杂费
                this.Field运杂费 = this.Report.FieldByName("Field运杂费");
                //仓库费
                this.Field仓库费 = this.Report.FieldByName("Field仓库费");
                //总金额
                this.Field总金额 = this.Report.FieldByName("Field总金额");
                //子表备注
                this.Field子表备注 = this.Report.FieldByName("Field子表备注");
                //原片成本价
                this.Field成本价 = this.Report.FieldByName("Field成本价");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Loads one row per line of the chosen slip, with the slip header columns repeated on
        /// every row, and appends each row as one detail record in the report.
        /// </summary>
        private void ReportFetch()
        {
            try
            {
                // This service instance is created here but is not disposed in this method.
                SysDataService.SysDataService sercArranger = new SysDataService.SysDataService();
                DataTable dtLabelParam = null;
                string allCondition = null;


                string strOutstoreID = this.FounInMainID;
                #region
                allCondition = "";
                allCondition += "select * from";
                // Subquery a is the main record with the storehouse dictionary name as ck.
                // Subquery b is each line with the material's average price as cbj. Joining them
                // on the slip ID yields one row per line, or a single row with empty line columns
                // if the slip has no lines.
                allCondition += " (select t.*,m.dictname as ck from tff_foundationstoremain t left outer join ts_dictionary m on t.founinmainstorehouse = m.dictid) a";
                allCondition += " left outer join";
                allCondition += " (select t.*,m.founaverageprice as cbj from tff_foundationstorechild t left outer join tf_foundation m on t.founinchildfounid = m.founid) b";
                allCondition += " on a.founinmainid = b.founinmainid";
                //出库订单
                allCondition += " where a.founinmainid = '" + (strOutstoreID == null ? null : strOutstoreID.Replace("'", "''")) + "'";
                allCondition += " order by a.founinmaindate desc";
                dtLabelParam = sercArranger.GetDataSet(allCondition, "Table").Tables[0];
                #endregion
                if (dtLabelParam != null && dtLabelParam.Rows.Count > 0)
                {
                    // Every pass must Append a new record, set all fields, and then Post. Fields
                    // set outside an Append/Post pair would not form a detail record.
                    for (int DTi = 0; DTi < dtLabelParam.Rows.Count; DTi++)
                    {
                        Report.DetailGrid.Recordset.Append();
                        Field公司名称.AsString = SylaDex.Class.ClsSys.strCompanyName;
                        Field单据号.AsString = dtLabelParam.Rows[DTi]["FounInMainCode"].ToString();
                        Field出入库类型.AsString = dtLabelParam.Rows[DTi]["FounInMainType"].ToString();
                        Field经手人和业务员和领料人和退料人.AsString = dtLabelParam.Rows[DTi]["FounInMainHandPersion"].ToString();
                        Field供应商和客户.AsString = dtLabelParam.Rows[DTi]["FounInMainCustomerName"].ToString();
                        Field发票类型.AsString = dtLabelParam.Rows[DTi]["FounInMainInvoiceType"].ToString();
                        Field付款方式和退货方式.AsString = dtLabelParam.Rows[DTi]["FounInMainPayType"].ToString();
                        Field仓库.AsString = dtLabelParam.Rows[DTi]["ck"].ToString();
                        Field产生金额.AsString = dtLabelParam.Rows[DTi]["FounInMainMoney"].ToString();
                        Field领料工序.AsString = dtLabelParam.Rows[DTi]["FounInMainTechnology"].ToString();
                        // Line breaks inside the order number list become commas, so several order
                        // numbers print on one line.
                        Field订单编号.AsString = dtLabelParam.Rows[DTi]["FounInMainOrderCode"].ToString().Replace("\r\n", ",");
                        // A null or DBNull flag prints as "否". Any other value is cast to bool,
                        // and true prints as "是".
                        Field是否是补片.AsString = (dtLabelParam.Rows[DTi]["FounInMainBuPian"] != null && dtLabelParam.Rows[DTi]["FounInMainBuPian"] != DBNull.Value) ? ((bool)dtLabelParam.Rows[DTi]["FounInMainBuPian"] == true ? "是" : "否") : "否";
                        Field销售发货地址.AsString = dtLabelParam.Rows[DTi]["FounInMainSendAddress"].ToString();
                        Field车号.AsString = dtLabelParam.Rows[DTi]["FounInMainCar"].ToString();
                        Field司机.AsString = dtLabelParam.Rows[DTi]["FounInMainDriver"].ToString();
                        Field开票日期.AsString = dtLabelParam.Rows[DTi]["FounInMainDate"].ToString();
                        Field添加人.AsString = dtLabelParam.Rows[DTi]["FounInMainAdduser"].ToString();
                        Field主表备注.AsString = dtLabelParam.Rows[DTi]["FounInMainRemark"].ToString();
                        Field原片名称.AsString = dtLabelParam.Rows[DTi]["FounInChildFounName"].ToString();
                        Field单位.AsString = dtLabelParam.Rows[DTi]["FounInChildUnit"].ToString();
                        Field数量.AsString = dtLabelParam.Rows[DTi]["FounInChildNumber"].ToString();
                        Field面积.AsString = dtLabelParam.Rows[DTi]["FounInChildRice"].ToString();
                        Field单价.AsString = dtLabelParam.Rows[DTi]["FounInChildUnitPrice"].ToString();
                        Field吊装费.AsString = dtLabelParam.Rows[DTi]["FounInChildLoadMoney"].ToString();
                        Field运杂费.AsString = dtLabelParam.Rows[DTi]["FounInChildSendMoney"].ToString();
                        Field仓库费.AsString = dtLabelParam.Rows[DTi]["FounInChildStoreMoney"].ToString();
                        Field总金额.AsString = dtLabelParam.Rows[DTi]["FounInChildAllMoney"].ToString();
                        Field子表备注.AsString = dtLabelParam.Rows[DTi]["FounInChildRemark"].ToString();
                        Field成本价.AsString = dtLabelParam.Rows[DTi]["cbj"].ToString();
                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // No matching rows means nothing to print. The exception is caught just below
                    // and shown as a message, so no records are appended.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
