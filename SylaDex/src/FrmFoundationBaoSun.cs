/*
 * Lists glass breakage sheets for a date range, lets the user add, edit, delete and print them,
 * and puts area back into stock when a sheet is deleted. Each action ends by calling LoadData with
 * the two date pickers, which refills the typed dataset behind bindingSource1 and so the grid.
 * Delete reads the sheet's lines, adds each line's area back to the matching stock row in the
 * sheet's warehouse, saves those rows, then deletes the main record. Printing stores the selected
 * sheet's id in FounInMainID and hands two callbacks to ReportPrint.Preview: ReportInitialize
 * binds the report's named fields, and ReportFetch fills one detail record per line using those
 * bindings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SylaDex.SysDataService;
using SylaDex.Class;

namespace SylaDex
{
    public partial class FrmFoundationBaoSun : Form
    {
        public FrmFoundationBaoSun()
        {
            InitializeComponent();
        }

        #region 打印

        /// <summary>
        /// 打印
        /// </summary>
        private string FounInMainID = null;

        /// <summary>
        /// One report object for the life of the form; every print reuses it, and the field handles
        /// below point into it.
        /// </summary>
        grproLib.GridppReport Report = new grproLib.GridppReportClass();

        #region 明细实体
        /// <summary>
        /// Field handles stay null until ReportInitialize looks each one up by name in the loaded
        /// template; ReportFetch writes through them.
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
        #endregion

        #endregion

        private void tsbReturn_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens on the current month. For 17 March: d2 = 17 March plus (1 − 17) days = 1 March,
        /// and d1 = 1 April minus one day = 31 March.
        /// </summary>
        private void FrmFoundationBaoSun_Load(object sender, EventArgs e)
        {
            DateTime d1;
            DateTime d2;
            DateTime d3 = DateTime.Now;
            d2 = d3.AddDays(1 - d3.Day);
            d1 = d2.AddMonths(1).AddDays(-1);
            // Only the start picker is moved; dtpEnd keeps its own value, and every later reload
            // reads the end date from dtpEnd rather than from d1.
            this.dtpStart.Value = d2;
            LoadData(d2.ToShortDateString(), (d1.ToShortDateString()));

        }

        private void tlsbtnNew_Click(object sender, EventArgs e)
        {
            // The edit form is modal, so the reload on the next lines runs only after it closes,
            // picking up any sheet it saved.
            FrmFoundationBaoSunEdit frm = new FrmFoundationBaoSunEdit();
            frm.strFlag = "Add";
            frm.ShowDialog();
            LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
        }

        /// <summary>
        /// 删除破损单信息
        /// </summary>
        private void tolsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid allows multi-select, but only the first selected row is acted on below.
                int[] _intRow = gridView1.GetSelectedRows();
                if (_intRow != null && _intRow.Length > 0 && _intRow[0] >= 0)
                {

                    // Single quotes are doubled because the id is placed inside quoted SQL text.
                    string strFounInMainID = gridView1.GetRowCellValue(_intRow[0], colFounInMainID).ToString().Trim().Replace("'", "''");
                    using (SylaDex.SysDataService.SysDataService sys = new SylaDex.SysDataService.SysDataService())
                    {

                        // The user can still cancel here; nothing has been read or changed yet.
                        if (MessageBox.Show("您确定要删除选中的破损单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) ==
                  DialogResult.No)
                        {
                            return;
                        }

                        // Each line row carries the main record's warehouse, so the stock lookup
                        // below can filter by warehouse from the first row alone.
                        string sqlCang = string.Format(@"
                                                            SELECT TFF_FoundationStoreChild.*, 
                                                                  TFF_FoundationStoreMain.FounInMainStoreHouse
                                                            FROM TFF_FoundationStoreChild LEFT OUTER JOIN
                                                                  TFF_FoundationStoreMain ON 
                                                                  TFF_FoundationStoreChild.FounInMainID = TFF_FoundationStoreMain.FounInMainID 
                                                            where TFF_FoundationStoreChild.FounInMainID='{0}'", strFounInMainID);
                        DataSet dsTiao = sys.GetDataSet(sqlCang, "TFF_FoundationStoreChild");

                        DataSet dsNew = new DataSet();

                        if (dsTiao != null && dsTiao.Tables.Count >= 0 && dsTiao.Tables[0].Rows.Count >= 0)
                        {
                            string strWhere = string.Empty;
                            // Builds a quoted, comma-separated id list for an IN clause; lines for
                            // ids A, B and C give 'A','B','C', with no comma after the last.
                            for (int i = 0; i < dsTiao.Tables[0].Rows.Count; i++)
                            {
                                if (i != dsTiao.Tables[0].Rows.Count - 1)
                                {
                                    strWhere += "'" + dsTiao.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strWhere += "'" + dsTiao.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "'";
                                }
                            }
                            //查询库存

                            // A sheet with no lines has no stock to look up.
                            if (dsTiao.Tables[0].Rows.Count > 0)
                            {
                                // Reads the stock rows for those item ids in the sheet's
                                // warehouse; the warehouse comes from row 0, since every line
                                // belongs to the same main record.
                                string strTiao = string.Format(@"select * from TFF_FounStore where FounStoreHourse='{0}' and FounID in ({1})", dsTiao.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString().Replace("'", "''"), strWhere);

                                dsNew = sys.GetDataSet(strTiao, "TFF_FounStore");
                            }

                            #region 更新库存

                            if (dsNew != null && dsNew.Tables.Count > 0 && dsNew.Tables[0].Rows.Count >= 0)
                            {
                                // For each line, finds its stock row by item id; lines with no
                                // stock row in that warehouse are skipped.
                                for (int i = 0; i < dsTiao.Tables[0].Rows.Count; i++)
                                {
                                    DataRow[] drArr = dsNew.Tables[0].Select("FounID='" + dsTiao.Tables[0].Rows[i]["FounInChildFounID"].ToString() + "'");
                                    if (drArr.Length > 0)
                                    {
                                        // An empty stock area is set to 0 instead of having the
                                        // line's area added to it.
                                        if (drArr[0]["FounStoreRice"] == null || drArr[0]["FounStoreRice"].ToString() == "")
                                        {
                                            drArr[0]["FounStoreRice"] = 0;
                                        }
                                        else
                                        {
                                            // The line's area goes back into stock: a stock of
                                            // 10.5 and a line area of 2.0 give 12.5.
                                            drArr[0]["FounStoreRice"] = Convert.ToDecimal(drArr[0]["FounStoreRice"]) + Convert.ToDecimal(dsTiao.Tables[0].Rows[i]["FounInChildRice"]);
                                        }
                                        // A stock row whose area is zero or less after the update
                                        // is removed from the table before saving.
                                        if (Convert.ToDecimal(drArr[0]["FounStoreRice"]) <= 0)
                                        {
                                            dsNew.Tables[0].Rows.Remove(drArr[0]);
                                        }
                                    }
                                }
                            }

                            // Writes the updated stock table back. When the sheet has no lines,
                            // dsNew is the empty dataset created above.
                            sys.SaveDataSet(dsNew);

                            #endregion
                            #region 删除破损

                            // Only the main record is deleted by this statement; the database
                            // deletes its lines with it.
                            string strDeleteTiao = string.Format(@"delete TFF_FoundationStoreMain where FounInMainID='{0}' ", strFounInMainID);
                            sys.ExeSQL(strDeleteTiao);
                            #endregion

                            // Reloads with the picker dates so the deleted sheet leaves the grid.
                            LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择您要删除的破损单信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one partway through the stock update or the delete, is
                // shown in full as the exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="strStartDate"></param>
        /// <param name="strEndDate"></param>
        private void LoadData(string strStartDate, string strEndDate)
        {

            // Only main records of type '5' are listed, between the two dates inclusive, newest
            // first; the dates arrive as short-date strings from the callers.
            string strSQL = string.Format(@"select * from TFF_FoundationStoreMain where  FounInMainType='5' and FounInMainDate between '{0}' and '{1}' order by FounInMainDate desc", strStartDate, strEndDate);
            using (SylaDex.SysDataService.SysDataService sys = new SylaDex.SysDataService.SysDataService())
            {
                DataSet dsTemp = sys.GetDataSet(strSQL, "TFF_FoundationStoreMain");
                // Clears the typed dataset and then imports the fresh rows into its table; the
                // grid is bound to that table through bindingSource1, so it shows the new rows
                // with no rebinding.
                this.dS_TFF_FoundationStoreMain1.Clear();
                Zendatro.Tools.DataManager.ImpDataSet(dsTemp.Tables[0], this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
            }
            // The view settings are applied again on every load; rows are read-only, and edits go
            // through the double-click dialog.
            gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorzLines = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // Columns[1] is the code column in the order set in InitializeComponent, so the
            // row-count footer shows under it.
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }

        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            int[] _intRow = gridView1.GetSelectedRows();
            // Double-clicking opens the first selected sheet for editing by its id, then reloads
            // the list once the dialog closes.
            if (_intRow != null && _intRow.Length > 0 && _intRow[0] >= 0)
            {
                FrmFoundationBaoSunEdit frm = new FrmFoundationBaoSunEdit();
                frm.strFlag = "Update";
                frm.strFounInMainID = gridView1.GetRowCellValue(_intRow[0], colFounInMainID).ToString().Trim();
                frm.ShowDialog();
                LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
            }

        }

        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int[] _intRow = gridView1.GetSelectedRows();
                if (_intRow != null && _intRow.Length > 0)
                {
                    int _row = _intRow[0];
                    if (_row >= 0)
                    {
                        // The id must be stored before Print, because ReportFetch reads it from
                        // this field rather than taking a parameter.
                        FounInMainID = gridView1.GetRowCellValue(_row, colFounInMainID).ToString().Trim();
                        Print();
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        #region 打印
        
        /// <summary>
        /// 打印原片破损单：载入模板原片破损单.grf并预览
        /// </summary>
        private void Print()
        {
            // Passes the template name and the two callbacks; ReportFetch relies on the field
            // handles that ReportInitialize fills, so the initialize callback must run first.
            ReportPrint.Preview(Report, "原片破损单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// 报表初始化
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                // Each lookup uses the template's field name; the name strings here must match the
                // field names in the loaded template.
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
            catch (Exception error)
            {
                MessageBox.Show(error.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 报表赋值
        /// </summary>
        private void ReportFetch()
        {
            try
            {
                SylaDex.SysDataService.SysDataService service = new SylaDex.SysDataService.SysDataService();
                DataTable dt = null;
                string sql = null;
                // A null id becomes an empty string, and quotes are doubled because the value goes
                // into quoted SQL.
                string tiaoBianHao = (FounInMainID ?? string.Empty).Replace("'", "''");
                sql = "";
                sql += "select * from";
                // Joins the main record to the dictionary to get the warehouse name as ck, and
                // each line to its item for the average price as cbj; the outer join yields one
                // row per line with the main fields repeated.
                sql += " (select t.*,m.dictname as ck from tff_foundationstoremain t left outer join ts_dictionary m on t.founinmainstorehouse = m.dictid) a";
                sql += " left outer join";
                sql += " (select t.*,m.founaverageprice as cbj from tff_foundationstorechild t left outer join tf_foundation m on t.founinchildfounid = m.founid) b";
                sql += " on a.founinmainid = b.founinmainid";
                sql += " where a.founinmainid = '" + tiaoBianHao + "'";
                sql += " order by a.founinmaindate desc";
                // A main record with no lines still yields one row through the left join, printed
                // with empty line fields; no main record gives no rows and the message below.
                dt = service.GetDataSet(sql, "Table").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each result row becomes one detail record: Append opens it, the fields
                        // are set, and Post commits it.
                        Report.DetailGrid.Recordset.Append();
                        // The company name comes from the shared ClsSys setting, not from the
                        // query.
                        Field公司名称.AsString = ClsSys.strCompanyName;
                        Field单据号.AsString = dt.Rows[i]["FounInMainCode"].ToString();
                        Field出入库类型.AsString = dt.Rows[i]["FounInMainType"].ToString();
                        Field经手人和业务员和领料人和退料人.AsString = dt.Rows[i]["FounInMainHandPersion"].ToString();
                        Field供应商和客户.AsString = dt.Rows[i]["FounInMainCustomerName"].ToString();
                        Field发票类型.AsString = dt.Rows[i]["FounInMainInvoiceType"].ToString();
                        Field付款方式和退货方式.AsString = dt.Rows[i]["FounInMainPayType"].ToString();
                        Field仓库.AsString = dt.Rows[i]["ck"].ToString();
                        Field产生金额.AsString = dt.Rows[i]["FounInMainMoney"].ToString();
                        Field领料工序.AsString = dt.Rows[i]["FounInMainTechnology"].ToString();
                        // Multi-line order numbers are flattened for the report: "A\r\nB" becomes
                        // "A,B".
                        Field订单编号.AsString = dt.Rows[i]["FounInMainOrderCode"].ToString().Replace("\r\n", ",");
                        // Null or DBNull prints 否; otherwise the value is cast to bool, so true
                        // prints 是 and false prints 否.
                        Field是否是补片.AsString = (dt.Rows[i]["FounInMainBuPian"] != null && dt.Rows[i]["FounInMainBuPian"] != DBNull.Value) == false ? "否" : (bool)dt.Rows[i]["FounInMainBuPian"] == true ? "是" : "否";
                        Field销售发货地址.AsString = dt.Rows[i]["FounInMainSendAddress"].ToString();
                        Field车号.AsString = dt.Rows[i]["FounInMainCar"].ToString();
                        Field司机.AsString = dt.Rows[i]["FounInMainDriver"].ToString();
                        Field开票日期.AsString = dt.Rows[i]["FounInMainDate"].ToString();
                        Field添加人.AsString = dt.Rows[i]["FounInMainAdduser"].ToString();
                        Field主表备注.AsString = dt.Rows[i]["FounInMainRemark"].ToString();
                        Field原片名称.AsString = dt.Rows[i]["FounInChildFounName"].ToString();
                        Field单位.AsString = dt.Rows[i]["FounInChildUnit"].ToString();
                        Field数量.AsString = dt.Rows[i]["FounInChildNumber"].ToString();
                        Field面积.AsString = dt.Rows[i]["FounInChildRice"].ToString();
                        Field单价.AsString = dt.Rows[i]["FounInChildUnitPrice"].ToString();
                        Field吊装费.AsString = dt.Rows[i]["FounInChildLoadMoney"].ToString();
                        Field运杂费.AsString = dt.Rows[i]["FounInChildSendMoney"].ToString();
                        Field仓库费.AsString = dt.Rows[i]["FounInChildStoreMoney"].ToString();
                        Field总金额.AsString = dt.Rows[i]["FounInChildAllMoney"].ToString();
                        Field子表备注.AsString = dt.Rows[i]["FounInChildRemark"].ToString();
                        Field成本价.AsString = dt.Rows[i]["cbj"].ToString();
                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // Raised so the catch below shows the message to the user instead of an empty
                    // preview.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception error)
            {
                // Errors from the query or field writes are shown as a message box and not passed
                // on to the preview caller.
                MessageBox.Show(error.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
