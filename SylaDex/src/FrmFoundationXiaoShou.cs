/*
 * Lists sales slips of one type for a date range and lets the user add, edit, delete and print
 * them. LoadData queries the main slip rows into the typed dataset that the designer binds to the
 * grid. Add, edit and delete each call LoadData again afterwards so the grid shows the result.
 * Deleting first adds the slip's area back onto the stock rows of its warehouse, then removes the
 * main row and its TFF_FoundShelfYJ rows. Printing goes through GetSelectSell, which stores the
 * selected slip's ID and order code in fields. It then hands one of two report objects to
 * ReportPrint.Preview, with an init method that looks up report fields by name and a fetch method
 * that fills them from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SylaDex.Entity;
using SylaDex.SysDataService;
using SylaDex.Class;
using grproLib;

namespace SylaDex
{
    /// <summary>
    /// 原片销售
    /// </summary>
    public partial class FrmFoundationXiaoShou : Form
    {
        #region 初始化项  -----------------------------------------------------
        // 第1张表的字段列表
        private IGRField Field客户名称;
        /// <summary>
        /// Header fields of the five-row layout, looked up in ReportInitializeShell and filled in
        /// ReportFetchOrderShell. Field客户名称 above is shared with the second layout:
        /// ReportInitializeFounShell reassigns it to ReportFounShell's field, so it points at
        /// whichever report was initialized last.
        /// </summary>
        private IGRField Field加工单号;
        private IGRField Field地址;
        private IGRField FieldTEL;
        private IGRField FieldFAX;
        //第2张表
        private IGRField Field品名1;
        /// <summary>
        /// Each numbered group, 1 to 5, is one printed line of the five-row layout;
        /// ReportFetchOrderShell fills group n from row n-1 of its padded PrintData table.
        /// </summary>
        private IGRField Field长1;
        private IGRField Field宽1;
        private IGRField Field块数1;
        private IGRField Field平方米1;
        private IGRField Field单价1;
        private IGRField Field金额1;

        private IGRField Field品名2;
        private IGRField Field长2;
        private IGRField Field宽2;
        private IGRField Field块数2;
        private IGRField Field平方米2;
        private IGRField Field单价2;
        private IGRField Field金额2;

        private IGRField Field品名3;
        private IGRField Field长3;
        private IGRField Field宽3;
        private IGRField Field块数3;
        private IGRField Field平方米3;
        private IGRField Field单价3;
        private IGRField Field金额3;

        private IGRField Field品名4;
        private IGRField Field长4;
        private IGRField Field宽4;
        private IGRField Field块数4;
        private IGRField Field平方米4;
        private IGRField Field单价4;
        private IGRField Field金额4;

        private IGRField Field品名5;
        private IGRField Field长5;
        private IGRField Field宽5;
        private IGRField Field块数5;
        private IGRField Field平方米5;
        private IGRField Field单价5;
        private IGRField Field金额5;

        /// <summary>
        /// Date parts, slip number and money total of the five-row layout; the date parts are taken
        /// from the current clock, not from the slip.
        /// </summary>
        private IGRField Field年;
        private IGRField Field月;
        private IGRField Field日;
        private IGRField FieldNO;
        private IGRField Field总金额大写;

        /// <summary>
        /// These strings are shared state between the selection and the print methods:
        /// GetSelectSell sets strFounInMainID and strSellCode, and ReportFetchOrderShell sets
        /// strCustName while it walks the slip lines.
        /// </summary>
        private string strCustName = string.Empty;          //客户名称
        private string strAllMoney = string.Empty;          //收金额
        private string strSellCode = string.Empty;          //订单编号
        /// <summary>
        /// Empty until a slip has been chosen for printing; both fetch methods return without
        /// adding any record while it is empty.
        /// </summary>
        private string strFounInMainID = string.Empty;      //销售ID
        /// <summary>
        /// Report object of the first print format, used with ReportInitializeShell and
        /// ReportFetchOrderShell.
        /// </summary>
        private GridppReport ReportOrderShell = new GridppReportClass();

        /// <summary>
        /// Fields of the second, one-record-per-line format, looked up from ReportFounShell in
        /// ReportInitializeFounShell.
        /// </summary>
        private IGRField Field公司名称;
        private IGRField Field发货单号;
        private IGRField Field业务员;
        private IGRField Field开票日期;
        private IGRField Field单位;
        private IGRField Field数量;
        private IGRField Field面积;
        private IGRField Field单价;
        private IGRField Field备注;
        private IGRField Field金额;
        private IGRField Field品名;
        private IGRField Field序号;
        private IGRField Field送货地址;
        // 格式转换类
        private GridppReport ReportFounShell = new GridppReportClass();
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmFoundationXiaoShou()
        {
            // Builds the grid, toolbar and typed dataset; no rows are loaded until the Load event
            // runs.
            InitializeComponent();
        }

        #region 窗体事件 ------------------------------------------------------

        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void tsbReturn_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 加载界面
        /// </summary>
        private void FrmFoundationXiaoShou_Load(object sender, EventArgs e)
        {
            // Adding 1 minus today's day number moves back to the first of the month: on day 17
            // this adds -16. The time of day is kept, but ToShortDateString drops it below.
            DateTime firstday = DateTime.Now.AddDays(1 - (DateTime.Now).Day);
            // One month after the first, less one day, is the last day of the current month; in a
            // 30-day month this lands on day 30.
            DateTime lastday = firstday.AddMonths(1).AddDays(-1);
            // Only the start picker is moved here. dtpEnd keeps its initial value, so a later
            // search or reload uses that end date rather than lastday.
            dtpStart.Value = firstday;
            this.LoadData(firstday.ToShortDateString(), lastday.ToShortDateString());
        }
        #endregion

        /// <summary>
        /// 删除当元销售单信息
        /// </summary>
        private void tolsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected row is used even though the view allows multi-select; an
                // empty array or a negative row handle goes to the prompt in the else branch.
                int[] selectRow = this.gridView1.GetSelectedRows();     //选中行信息
                if (selectRow != null && selectRow.Length > 0 && selectRow[0] >= 0)
                {
                    // Quotes are doubled because the ID is spliced straight into the SQL text of
                    // the queries below.
                    string FounInMainID = this.gridView1.GetRowCellValue(selectRow[0], this.colFounInMainID).ToString().Trim().Replace("'", "''");

                    using (SysDataService.SysDataService service = new SysDataService.SysDataService())
                    {
                        // Answering No returns from inside the using block, so the service is
                        // disposed and nothing is changed.
                        if (MessageBox.Show("您确定要删除选中的销售单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }
                        // The join copies the main slip's warehouse onto every child row, so the
                        // stock query can read it from any line.
                        string sql = string.Format(@"
                                                            SELECT TFF_FoundationStoreChild.*, 
                                                                  TFF_FoundationStoreMain.FounInMainStoreHouse
                                                            FROM TFF_FoundationStoreChild LEFT OUTER JOIN
                                                                  TFF_FoundationStoreMain ON 
                                                                  TFF_FoundationStoreChild.FounInMainID = TFF_FoundationStoreMain.FounInMainID 
                                                            where TFF_FoundationStoreChild.FounInMainID='{0}'", FounInMainID);
                        DataSet setChild = service.GetDataSet(sql, "TFF_FoundationStoreChild");
                        
                        //更深库存信息
                        DataSet setStore = new DataSet();
                        if (setChild != null && setChild.Tables.Count >= 0 && setChild.Tables[0].Rows.Count >= 0)
                        {
                            // Builds a quoted, comma-separated list for the IN clause: lines with
                            // IDs A1 and B2 give 'A1','B2'. Only the last item omits the trailing
                            // comma.
                            string founIDs = string.Empty;
                            for (int i = 0; i < setChild.Tables[0].Rows.Count; i++)
                            {
                                if (i != setChild.Tables[0].Rows.Count - 1)
                                {
                                    founIDs = founIDs + "'" + setChild.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    founIDs = founIDs + "'" + setChild.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "'";
                                }
                            }
                            // The warehouse comes from the first child row. All rows share one
                            // main slip, so they all carry the same FounInMainStoreHouse. A slip
                            // with no lines has no stock to look up.
                            if (setChild.Tables[0].Rows.Count > 0)
                            {
                                string sqlStore = string.Format("select * from TFF_FounStore where FounStoreHourse='{0}' and FounID in ({1})", setChild.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString().Replace("'", "''"), founIDs);
                                setStore = service.GetDataSet(sqlStore, "TFF_FounStore");
                            }

                            // For each slip line, find its stock row in this warehouse and add the
                            // line's area back.
                            if (setStore!=null&&setStore.Tables.Count  > 0 && setStore.Tables[0].Rows.Count >= 0)
                            {
                                for (int j = 0; j < setChild.Tables[0].Rows.Count; j++)
                                {
                                    // Matches in memory on FounID; a line with no stock row in
                                    // this warehouse is passed over.
                                    DataRow[] selRow = setStore.Tables[0].Select("FounID='" + setChild.Tables[0].Rows[j]["FounInChildFounID"].ToString() + "'");
                                    if (selRow.Length > 0)
                                    {
                                        // An empty stock area is set to 0 instead of receiving the
                                        // line's area, and the check below then removes that row.
                                        if (selRow[0]["FounStoreRice"] == null || selRow[0]["FounStoreRice"].ToString() == "")
                                        {
                                            selRow[0]["FounStoreRice"] = 0;
                                        }
                                        else
                                        {
                                            // Adds the slip line's area back to stock: a stock
                                            // area of 12.5 and a line area of 3.2 give 15.7.
                                            selRow[0]["FounStoreRice"] = Convert.ToDecimal(selRow[0]["FounStoreRice"]) + Convert.ToDecimal(setChild.Tables[0].Rows[j]["FounInChildRice"]);
                                        }
                                        // A row whose area ends at or below zero is removed from
                                        // the in-memory table before the save.
                                        if (Convert.ToDecimal(selRow[0]["FounStoreRice"]) <= 0)
                                        {
                                            setStore.Tables[0].Rows.Remove(selRow[0]);
                                        }
                                    }
                                }
                            }
                            // Runs even when the slip had no lines; setStore is then the empty
                            // DataSet created above.
                            service.SaveDataSet(setStore);

                            // The main row is deleted only after the stock save; if the save
                            // throws, the catch shows the error and the slip stays.
                            string sqlDelMain = string.Format(@"delete TFF_FoundationStoreMain where FounInMainID='{0}' ", FounInMainID);
                            service.ExeSQL(sqlDelMain);
                            // Rows in TFF_FoundShelfYJ keyed by the same slip ID are removed as
                            // well.
                            string sqlDelShelfYJ = string.Format(@"delete TFF_FoundShelfYJ where FounInMainID='{0}' ", FounInMainID);
                            service.ExeSQL(sqlDelShelfYJ);

                            // Reloads with the pickers' current range so the deleted slip
                            // disappears from the grid.
                            LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择您要删除的销售单信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Shows the full exception text, including the stack trace, rather than only the
                // message.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 新增销售单信息
        /// </summary>
        private void tlsbtnNew_Click(object sender, EventArgs e)
        {
            // Opens the edit form in its Add mode as a modal dialog. The grid is reloaded when it
            // closes, whether or not anything was saved.
            FrmFoundationXiaoShouEdit frmEdit = new FrmFoundationXiaoShouEdit();
            frmEdit.strFlag = "Add";
            frmEdit.ShowDialog();
            this.LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reloads the grid for the range in the two pickers; the end date is included because
            // the query uses BETWEEN.
            this.LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData(string strStartDate, string strEndDate)
        {
            // Only main rows with type '6' are listed. The warehouse ID is replaced by its
            // dictionary name under the same alias, so the grid column still binds to
            // FounInMainStoreHouse. The LEFT join keeps slips with no dictionary match, showing an
            // empty warehouse. Newest slips come first.
            string sql = string.Format(@"SELECT TFF_FoundationStoreMain.FounInMainID, 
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
                                        where TFF_FoundationStoreMain.FounInMainType='6' and TFF_FoundationStoreMain.FounInMainDate between '{0}' and '{1}' order by FounInMainDate desc",
                                        strStartDate, strEndDate);
            using (SysDataService.SysDataService service = new SysDataService.SysDataService())
            {
                DataSet dataSet = service.GetDataSet(sql, "TFF_FoundationStoreMain");
                // Clearing first keeps rows from an earlier range out of the grid, since the
                // import below adds to the typed table.
                this.dS_TFF_FoundationStoreMain1.Clear();
                Zendatro.Tools.DataManager.ImpDataSet(dataSet.Tables[0], this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
            }
            // The grid is read-only; changes go through the double-click edit form.
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorzLines = false;
            //设置统计行数显示
            this.gridView1.OptionsView.ShowFooter = true;
            // Columns[1] is the collection index, which by the designer's AddRange order is
            // colFounInMainCode. Its footer counts rows: 12 loaded slips show 共12条信息.
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void gridMain_DoubleClick(object sender, EventArgs e)
        {
            // Edits the first selected row; nothing happens when no valid row is selected.
            int[] selectRow = this.gridView1.GetSelectedRows();     //选中行信息
            if (selectRow != null && selectRow.Length > 0 && selectRow[0] >= 0)
            {
                FrmFoundationXiaoShouEdit frmEdit = new FrmFoundationXiaoShouEdit();
                frmEdit.strFlag = "Update";
                // The trimmed slip ID is handed to the edit form in its Update mode.
                frmEdit.strFounInMainID = this.gridView1.GetRowCellValue(selectRow[0], this.colFounInMainID).ToString().Trim();
                frmEdit.ShowDialog();
                // Reloads after the dialog closes so edits show in the grid.
                this.LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
            }
        }

        #region 打印报告处理方法 ----------------------------------------------
        /// <summary>
        /// Looks up each field of ReportOrderShell's template by name; the names must match the
        /// template. ReportFetchOrderShell writes to these members, so this must have run on the
        /// same report before it.
        /// </summary>
        private void ReportInitializeShell()
        {
            this.Field客户名称 = ReportOrderShell.FieldByName("Field客户名称");
            this.Field加工单号 = ReportOrderShell.FieldByName("Field加工单号");
            this.Field地址 = ReportOrderShell.FieldByName("Field地址");
            this.FieldTEL = ReportOrderShell.FieldByName("FieldTEL");
            this.FieldFAX = ReportOrderShell.FieldByName("FieldFAX");

            this.Field品名1 = ReportOrderShell.FieldByName("Field品名1");
            this.Field长1 = ReportOrderShell.FieldByName("Field长1");
            this.Field宽1 = ReportOrderShell.FieldByName("Field宽1");
            this.Field块数1 = ReportOrderShell.FieldByName("Field块数1");
            this.Field平方米1 = ReportOrderShell.FieldByName("Field平方米1");
            this.Field单价1 = ReportOrderShell.FieldByName("Field单价1");
            this.Field金额1 = ReportOrderShell.FieldByName("Field金额1");

            this.Field品名2 = ReportOrderShell.FieldByName("Field品名2");
            this.Field长2 = ReportOrderShell.FieldByName("Field长2");
            this.Field宽2 = ReportOrderShell.FieldByName("Field宽2");
            this.Field块数2 = ReportOrderShell.FieldByName("Field块数2");
            this.Field平方米2 = ReportOrderShell.FieldByName("Field平方米2");
            this.Field单价2 = ReportOrderShell.FieldByName("Field单价2");
            this.Field金额2 = ReportOrderShell.FieldByName("Field金额2");

            this.Field品名3 = ReportOrderShell.FieldByName("Field品名3");
            this.Field长3 = ReportOrderShell.FieldByName("Field长3");
            this.Field宽3 = ReportOrderShell.FieldByName("Field宽3");
            this.Field块数3 = ReportOrderShell.FieldByName("Field块数3");
            this.Field平方米3 = ReportOrderShell.FieldByName("Field平方米3");
            this.Field单价3 = ReportOrderShell.FieldByName("Field单价3");
            this.Field金额3 = ReportOrderShell.FieldByName("Field金额3");

            this.Field品名4 = ReportOrderShell.FieldByName("Field品名4");
            this.Field长4 = ReportOrderShell.FieldByName("Field长4");
            this.Field宽4 = ReportOrderShell.FieldByName("Field宽4");
            this.Field块数4 = ReportOrderShell.FieldByName("Field块数4");
            this.Field平方米4 = ReportOrderShell.FieldByName("Field平方米4");
            this.Field单价4 = ReportOrderShell.FieldByName("Field单价4");
            this.Field金额4 = ReportOrderShell.FieldByName("Field金额4");

            this.Field品名5 = ReportOrderShell.FieldByName("Field品名5");
            this.Field长5 = ReportOrderShell.FieldByName("Field长5");
            this.Field宽5 = ReportOrderShell.FieldByName("Field宽5");
            this.Field块数5 = ReportOrderShell.FieldByName("Field块数5");
            this.Field平方米5 = ReportOrderShell.FieldByName("Field平方米5");
            this.Field单价5 = ReportOrderShell.FieldByName("Field单价5");
            this.Field金额5 = ReportOrderShell.FieldByName("Field金额5");


            this.Field年 = ReportOrderShell.FieldByName("Field年");
            this.Field月 = ReportOrderShell.FieldByName("Field月");
            this.Field日 = ReportOrderShell.FieldByName("Field日");
            this.FieldNO = ReportOrderShell.FieldByName("FieldNO");
            this.Field总金额大写 = ReportOrderShell.FieldByName("Field总金额大写");
        }

        // 格式转换
        private void ReportFetchOrderShell()
        {
            // With no slip chosen, no record is appended and the report stays empty.
            if (string.IsNullOrEmpty(strFounInMainID))
            {
                return;
            }
            SysDataService.SysDataService service = new SysDataService.SysDataService();
            // Starting from TF_Foundation with a RIGHT join keeps every slip line even without a
            // foundation row; FounLong and FounWide are then null and print as empty text.
            string sql = string.Format(@"SELECT TFF_FoundationStoreMain.*, TFF_FoundationStoreChild.*, 
                                                          TF_Foundation.FounLong, TF_Foundation.FounWide
                                                    FROM TF_Foundation RIGHT OUTER JOIN
                                                          TFF_FoundationStoreChild ON 
                                                          TF_Foundation.FounID = TFF_FoundationStoreChild.FounInChildFounID LEFT OUTER JOIN
                                                          TFF_FoundationStoreMain ON 
                                                          TFF_FoundationStoreChild.FounInMainID = TFF_FoundationStoreMain.FounInMainID
                                                    where TFF_FoundationStoreChild.FounInMainID = '{0}'", strFounInMainID.Replace("'", "''"));

            DataSet setChild = service.GetDataSet(sql, "T_PrintData");

            #region 拆分成5行

            // The PrintData table holds every value as text; the merging step converts back to
            // numbers when it adds.
            DataSet setData = new DataSet();
            DataTable tbPrint = new DataTable("PrintData");
            tbPrint.Columns.Add("单位名称");
            tbPrint.Columns.Add("加工单号");
            tbPrint.Columns.Add("地址");
            tbPrint.Columns.Add("电话");
            tbPrint.Columns.Add("传真");
            tbPrint.Columns.Add("品名");
            tbPrint.Columns.Add("长");
            tbPrint.Columns.Add("宽");
            tbPrint.Columns.Add("数量");
            tbPrint.Columns.Add("面积");
            tbPrint.Columns.Add("单价");
            tbPrint.Columns.Add("金额");
            tbPrint.Columns.Add("备注");
            tbPrint.Columns.Add("金额合计大写");
            setData.Tables.Add(tbPrint);

            // The total sums FounInChildAllMoney over all slip lines before any merging, so it
            // matches the sum of the printed amounts.
            decimal money = 0;
            for (int i = 0; i < setChild.Tables[0].Rows.Count; i++)
            {
                money = money + Convert.ToDecimal(setChild.Tables[0].Rows[i]["FounInChildAllMoney"]);
                if (i == 0)
                {
                    // The customer name comes from the first line and is reused for later rows.
                    // With no lines, strCustName keeps its value from the previous print.
                    strCustName = setChild.Tables[0].Rows[i]["FounInMainCustomerName"].ToString();
                    DataRow dr = setData.Tables[0].NewRow();   //写入打印表
                    dr["单位名称"] = strCustName;
                    dr["加工单号"] = strSellCode;
                    dr["地址"] = ClsSys.strCompanyAddress;
                    dr["电话"] = ClsSys.strCompanyTel;
                    dr["传真"] = ClsSys.strCompanyFax;
                    dr["长"] = setChild.Tables[0].Rows[i]["FounLong"].ToString();
                    dr["宽"] = setChild.Tables[0].Rows[i]["FounWide"].ToString();
                    dr["品名"] = setChild.Tables[0].Rows[i]["FounInChildFounName"].ToString();
                    dr["数量"] = setChild.Tables[0].Rows[i]["FounInChildNumber"].ToString();
                    dr["面积"] = setChild.Tables[0].Rows[i]["FounInChildRice"].ToString();
                    dr["单价"] = setChild.Tables[0].Rows[i]["FounInChildUnitPrice"].ToString();
                    dr["金额"] = setChild.Tables[0].Rows[i]["FounInChildAllMoney"].ToString();
                    dr["金额合计大写"] = "";

                    setData.Tables[0].Rows.Add(dr);
                }
                else
                {
                    // Looks for an earlier print row with the same 品名; only the first match is
                    // used.
                    DataRow[] selectRow = setData.Tables[0].Select("品名='" + setChild.Tables[0].Rows[i]["FounInChildFounName"].ToString() + "'");
                    if (selectRow.Length > 0)           //如果有品名相同的数据就合并
                    {
                        // A merged row shows no size, since its lines may differ; 单价 keeps the
                        // first line's value.
                        selectRow[0]["长"] = "";
                        selectRow[0]["宽"] = "";
                        // Merging adds the values: quantities 3 and 2 give 5, areas 1.5 and 1.0
                        // give 2.5, amounts 30 and 20 give 50.
                        selectRow[0]["数量"] = Convert.ToInt32(selectRow[0]["数量"]) + Convert.ToInt32(setChild.Tables[0].Rows[i]["FounInChildNumber"]);
                        selectRow[0]["面积"] = Convert.ToDecimal(selectRow[0]["面积"])+ Convert.ToDecimal(setChild.Tables[0].Rows[i]["FounInChildRice"]);
                        selectRow[0]["金额"] = Convert.ToDecimal(selectRow[0]["金额"])+ Convert.ToDecimal(setChild.Tables[0].Rows[i]["FounInChildAllMoney"]);

                    }
                    else                //没有品名相同的数据就新增
                    {
                        DataRow dr = setData.Tables[0].NewRow();   //写入打印表
                        dr["单位名称"] = strCustName;
                        dr["加工单号"] = strSellCode;
                        dr["地址"] = ClsSys.strCompanyAddress;
                        dr["电话"] = ClsSys.strCompanyTel;
                        dr["传真"] = ClsSys.strCompanyFax;
                        dr["长"] = setChild.Tables[0].Rows[i]["FounLong"].ToString();
                        dr["宽"] = setChild.Tables[0].Rows[i]["FounWide"].ToString();
                        dr["品名"] = setChild.Tables[0].Rows[i]["FounInChildFounName"].ToString();
                        dr["数量"] = setChild.Tables[0].Rows[i]["FounInChildNumber"].ToString();
                        dr["面积"] = setChild.Tables[0].Rows[i]["FounInChildRice"].ToString();
                        dr["单价"] = setChild.Tables[0].Rows[i]["FounInChildUnitPrice"].ToString();
                        dr["金额"] = setChild.Tables[0].Rows[i]["FounInChildAllMoney"].ToString();
                        dr["金额合计大写"] = "";

                        setData.Tables[0].Rows.Add(dr);
                    }
                }
            }
            // The template has exactly five line slots, so a slip with more than five distinct 品名
            // cannot be printed in this format.
            if (setData.Tables[0].Rows.Count > 5)
            {
                MessageBox.Show("您选择的销售单数据超出打印格式数据行数，请选择其他格式进行打印！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReportOrderShell.DetailGrid.Recordset.Post();
                return;
            }

            // Pads the table to exactly five rows so rows 0 to 4 below exist: two real rows get
            // three blank ones.
            int xx = 5 - setData.Tables[0].Rows.Count;
            for (int j = 0; j < xx; j++)
            {
                DataRow dr = setData.Tables[0].NewRow();   //写入打印表
                dr["单位名称"] = "";
                dr["加工单号"] = "";
                dr["地址"] = "";
                dr["电话"] = "";
                dr["传真"] = "";
                dr["品名"] = "";
                dr["数量"] = "";
                dr["面积"] = "";
                dr["单价"] = "";
                dr["金额"] = "";
                dr["金额合计大写"] = "";
                setData.Tables[0].Rows.Add(dr);
            }
            #endregion

            // The whole slip becomes one report record; the five lines go into the numbered field
            // groups.
            ReportOrderShell.DetailGrid.Recordset.Append();
            this.Field客户名称.AsString = strCustName;
            this.Field加工单号.AsString = strSellCode;
            this.Field地址.AsString = ClsSys.strCompanyAddress;
            this.FieldTEL.AsString = ClsSys.strCompanyTel;
            this.FieldFAX.AsString = ClsSys.strCompanyFax;

            this.Field品名1.AsString = setData.Tables[0].Rows[0]["品名"].ToString();
            this.Field长1.AsString = setData.Tables[0].Rows[0]["长"].ToString();
            this.Field宽1.AsString = setData.Tables[0].Rows[0]["宽"].ToString();
            this.Field块数1.AsString = setData.Tables[0].Rows[0]["数量"].ToString();
            this.Field平方米1.AsString = setData.Tables[0].Rows[0]["面积"].ToString();
            this.Field单价1.AsString = setData.Tables[0].Rows[0]["单价"].ToString();
            this.Field金额1.AsString = setData.Tables[0].Rows[0]["金额"].ToString();

            this.Field品名2.AsString = setData.Tables[0].Rows[1]["品名"].ToString();
            this.Field长2.AsString = setData.Tables[0].Rows[1]["长"].ToString();
            this.Field宽2.AsString = setData.Tables[0].Rows[1]["宽"].ToString();
            this.Field块数2.AsString = setData.Tables[0].Rows[1]["数量"].ToString();
            this.Field平方米2.AsString = setData.Tables[0].Rows[1]["面积"].ToString();
            this.Field单价2.AsString = setData.Tables[0].Rows[1]["单价"].ToString();
            this.Field金额2.AsString = setData.Tables[0].Rows[1]["金额"].ToString();

            this.Field品名3.AsString = setData.Tables[0].Rows[2]["品名"].ToString();
            this.Field长3.AsString = setData.Tables[0].Rows[2]["长"].ToString();
            this.Field宽3.AsString = setData.Tables[0].Rows[2]["宽"].ToString();
            this.Field块数3.AsString = setData.Tables[0].Rows[2]["数量"].ToString();
            this.Field平方米3.AsString = setData.Tables[0].Rows[2]["面积"].ToString();
            this.Field单价3.AsString = setData.Tables[0].Rows[2]["单价"].ToString();
            this.Field金额3.AsString = setData.Tables[0].Rows[2]["金额"].ToString();

            this.Field品名4.AsString = setData.Tables[0].Rows[3]["品名"].ToString();
            this.Field长4.AsString = setData.Tables[0].Rows[3]["长"].ToString();
            this.Field宽4.AsString = setData.Tables[0].Rows[3]["宽"].ToString();
            this.Field块数4.AsString = setData.Tables[0].Rows[3]["数量"].ToString();
            this.Field平方米4.AsString = setData.Tables[0].Rows[3]["面积"].ToString();
            this.Field单价4.AsString = setData.Tables[0].Rows[3]["单价"].ToString();
            this.Field金额4.AsString = setData.Tables[0].Rows[3]["金额"].ToString();

            this.Field品名5.AsString = setData.Tables[0].Rows[4]["品名"].ToString();
            this.Field长5.AsString = setData.Tables[0].Rows[4]["长"].ToString();
            this.Field宽5.AsString = setData.Tables[0].Rows[4]["宽"].ToString();
            this.Field块数5.AsString = setData.Tables[0].Rows[4]["数量"].ToString();
            this.Field平方米5.AsString = setData.Tables[0].Rows[4]["面积"].ToString();
            this.Field单价5.AsString = setData.Tables[0].Rows[4]["单价"].ToString();
            this.Field金额5.AsString = setData.Tables[0].Rows[4]["金额"].ToString();

            // Year, month and day come from the current clock, so a reprint carries the print
            // date.
            this.Field年.AsString = DateTime.Now.Year.ToString();
            this.Field月.AsString = DateTime.Now.Month.ToString();
            this.Field日.AsString = DateTime.Now.Day.ToString();
            // Prints the ID without its first two characters: a 10-character ID gives the 8
            // characters from index 2. An ID shorter than two characters makes Substring throw,
            // and the menu handler shows the message.
            this.FieldNO.AsString = strFounInMainID.Substring(2, strFounInMainID.Length - 2);
            // The total is printed as a number with two decimals: 1234.5 becomes 1234.50.
            this.Field总金额大写.AsString = money.ToString("f2");

            ReportOrderShell.DetailGrid.Recordset.Post();
        }
        #endregion


        #region 打印处理方法
        /// <summary>
        /// Looks up ReportFounShell's fields by name. It also reassigns the shared Field客户名称, which
        /// then belongs to this report until ReportInitializeShell runs again.
        /// </summary>
        private void ReportInitializeFounShell()
        {
            Field公司名称 = this.ReportFounShell.FieldByName("Field公司名称");
            Field发货单号 = this.ReportFounShell.FieldByName("Field发货单号");
            Field客户名称 = this.ReportFounShell.FieldByName("Field客户名称");
            Field业务员 = this.ReportFounShell.FieldByName("Field业务员");
            Field开票日期 = this.ReportFounShell.FieldByName("Field开票日期");
            Field单位 = this.ReportFounShell.FieldByName("Field单位");
            Field数量 = this.ReportFounShell.FieldByName("Field数量");
            Field面积 = this.ReportFounShell.FieldByName("Field面积");
            Field单价 = this.ReportFounShell.FieldByName("Field单价");
            Field备注 = this.ReportFounShell.FieldByName("Field备注");
            Field品名 = this.ReportFounShell.FieldByName("Field品名");
            Field序号 = this.ReportFounShell.FieldByName("Field序号");
            Field送货地址 = this.ReportFounShell.FieldByName("Field送货地址");
            Field金额 = this.ReportFounShell.FieldByName("Field金额");
        }
        // 格式转换
        private void ReportFetchOrderFounShell()
        {
            // Without a selected slip, no records are added.
            if (string.IsNullOrEmpty(strFounInMainID))
            {
                return;
            }
            SysDataService.SysDataService service = new SysDataService.SysDataService();
            string sql = string.Format(@"SELECT TFF_FoundationStoreMain.*, TFF_FoundationStoreChild.*, 
                                                          TF_Foundation.FounLong, TF_Foundation.FounWide
                                                    FROM TF_Foundation RIGHT OUTER JOIN
                                                          TFF_FoundationStoreChild ON 
                                                          TF_Foundation.FounID = TFF_FoundationStoreChild.FounInChildFounID LEFT OUTER JOIN
                                                          TFF_FoundationStoreMain ON 
                                                          TFF_FoundationStoreChild.FounInMainID = TFF_FoundationStoreMain.FounInMainID
                                                    where TFF_FoundationStoreChild.FounInMainID = '{0}'", strFounInMainID.Replace("'", "''"));
            // Same joined query as the five-row format, so each row carries both the slip header
            // and one line.
            DataSet setChild = service.GetDataSet(sql, "T_PrintData");

            // One report record per slip line, with no merging and no row limit; a slip with no
            // lines yields an empty report.
            for (int x = 0; x < setChild.Tables[0].Rows.Count; x++)
            {
                ReportFounShell.DetailGrid.Recordset.Append();
                Field公司名称.AsString = ClsSys.strCompanyName;
                Field发货单号.AsString = setChild.Tables[0].Rows[x]["FounInMainCode"].ToString();
                Field客户名称.AsString = setChild.Tables[0].Rows[x]["FounInMainCustomerName"].ToString();
                Field业务员.AsString = setChild.Tables[0].Rows[x]["FounInMainHandPersion"].ToString();
                Field开票日期.AsString = setChild.Tables[0].Rows[x]["FounInMainDate"].ToString();
                Field送货地址.AsString = setChild.Tables[0].Rows[x]["FounInMainSendAddress"].ToString();
                // The header values repeat on every record because each record is a full joined
                // row.
                Field备注.AsString = setChild.Tables[0].Rows[x]["FounInMainRemark"].ToString();

                Field品名.AsString = setChild.Tables[0].Rows[x]["FounInChildFounName"].ToString();
                Field单位.AsString = setChild.Tables[0].Rows[x]["FounInChildUnit"].ToString();
                Field数量.AsString = setChild.Tables[0].Rows[x]["FounInChildNumber"].ToString();
                Field面积.AsString = setChild.Tables[0].Rows[x]["FounInChildRice"].ToString();
                Field单价.AsString = setChild.Tables[0].Rows[x]["FounInChildUnitPrice"].ToString();
                Field金额.AsString = setChild.Tables[0].Rows[x]["FounInChildAllMoney"].ToString();
                // The sequence number counts from 1 in query order.
                Field序号.AsString = Convert.ToString(x + 1);

                ReportFounShell.DetailGrid.Recordset.Post();
            }
        }

        /// <summary>
        /// Clicking the drop-down button itself does nothing; printing starts from its two menu
        /// items.
        /// </summary>
        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取第一条选中的销售单：销售ID和订单编号供打印读取；没有选中时提示并返回false
        /// </summary>
        private bool GetSelectSell()
        {
            // Only the first selected row is printed, and a negative handle counts as no
            // selection.
            int[] selectRow = this.gridView1.GetSelectedRows();
            if (selectRow == null || selectRow.Length <= 0 || selectRow[0] < 0)
            {
                MessageBox.Show("请先选择您要打印的原片销售单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Kept unescaped here; both fetch methods double the quotes when they build their SQL.
            strFounInMainID = this.gridView1.GetRowCellValue(selectRow[0], this.colFounInMainID).ToString().Trim();
            // The order code is what the five-row format prints as its 加工单号.
            strSellCode = this.gridView1.GetRowCellValue(selectRow[0], this.colFounInMainOrderCode).ToString().Trim();
            return true;
        }

        /// <summary>
        /// 打印原片销售单1：一张单据五行的格式，同名原片合并成一行
        /// </summary>
        private void tsmenuprinttype1_Click(object sender, EventArgs e)
        {
            try
            {
                if (GetSelectSell())
                {
                    // Passes the report, a title, the method that looks up its fields and the
                    // method that fills them; the fill method relies on the fields the init method
                    // set.
                    ReportPrint.Preview(ReportOrderShell, "原片销售单1", ReportInitializeShell, ReportFetchOrderShell);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, for example from a failed query or an ID
                // too short for the slip number.
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 打印原片销售单2：每条明细一行，行数不限
        /// </summary>
        private void tsmenuprinttype2_Click(object sender, EventArgs e)
        {
            try
            {
                if (GetSelectSell())
                {
                    // Same flow with the one-record-per-line report and its own init and fill
                    // methods.
                    ReportPrint.Preview(ReportFounShell, "原片销售单2", ReportInitializeFounShell, ReportFetchOrderFounShell);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the grid and the stored selection stay as
                // they were.
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
