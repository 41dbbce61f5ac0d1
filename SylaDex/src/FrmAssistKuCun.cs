/*
 * Shows an auxiliary-material stock summary and a movement detail list on two tabs of one form,
 * and each tab has its own date range. Load reads the server date, sets both ranges, runs
 * LoadDataMain and LoadDataChild, and then fills the warehouse list. The refresh and query buttons
 * rerun the same loaders. LoadDataMain adds up quantities per item, spec and warehouse in SQL,
 * then fills average prices and amounts in memory from a second query and keeps the result in
 * DataTableMain. Price edits in the stock grid recompute amounts through
 * GridViewMain_CellValueChanged. The stock-take report reads DataTableMain through
 * ReportInitialize and ReportFetch, while the detail grid is printed or the stock grid is exported
 * through DevExpress.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using SylaDex.Class;
using SylaDex.SysDataService;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SylaDex
{
    /// <summary>
    /// 库存管理
    /// </summary>
    public partial class FrmAssistKuCun : Form
    {
        #region 变量定义区
        /// <summary>
        /// Server time is read once at Load. It is also used as the print time in the detail
        /// preview footer.
        /// </summary>
        DateTime DateNow;                                             //服务器时间
        /// <summary>
        /// Assigned by the using statement in Load, so it refers to a disposed instance once Load
        /// has finished.
        /// </summary>
        SysDataService.SysDataService SystemDataService = null;
        /// <summary>
        /// Holds the rows shown in the stock grid after the movement filter. Print data is copied
        /// from it, so price edits made in the grid are included.
        /// </summary>
        DataTable DataTableMain = null;
        /// <summary>
        /// Holds the movement detail rows exactly as the query returns them. Each LoadDataChild
        /// call replaces it and binds it straight to GridControlChild.
        /// </summary>
        DataTable DataTableChild = null;
        #endregion
        #region 自动生成代码-打印定义
        // 报表打印定义
        grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// Report object passed to ReportPrint.Preview. ReportInitialize looks up the field handles
        /// below by name, and ReportFetch writes one record per stock row through them.
        /// </summary>
        grproLib.IGRField Field开始日期 = null;
        /// <summary>
        /// Each handle stays null until ReportInitialize has run. ReportFetch writes through them,
        /// so it depends on that lookup having succeeded.
        /// </summary>
        grproLib.IGRField Field结束日期 = null;
        grproLib.IGRField Field品名 = null;
        grproLib.IGRField Field规格 = null;
        grproLib.IGRField Field平均单价 = null;
        grproLib.IGRField Field期初数量 = null;
        grproLib.IGRField Field期初单价 = null;
        grproLib.IGRField Field期初金额 = null;
        grproLib.IGRField Field厂家 = null;
        grproLib.IGRField Field经手人 = null;
        grproLib.IGRField Field入库数量 = null;
        grproLib.IGRField Field入库单价 = null;
        grproLib.IGRField Field入库金额 = null;
        grproLib.IGRField Field出库数量 = null;
        grproLib.IGRField Field出库单价 = null;
        grproLib.IGRField Field出库金额 = null;
        grproLib.IGRField Field期末数量 = null;
        grproLib.IGRField Field期末金额 = null;
        grproLib.IGRField Field期末单价 = null;
        grproLib.IGRField Field制表人 = null;
        #endregion
        #region 自动代码-构造函数
        /// <summary>
        /// Only builds the designer controls. All data loading waits for the Load event.
        /// </summary>
        public FrmAssistKuCun()
        {
            // Creates the grids, pickers, radio buttons and warehouse combo that the loaders below
            // read and bind.
            InitializeComponent();
        }
        #endregion
        #region 自动生成代码-事件定义
        //初始化
        private void FrmAssistKuCun_Load(object sender, EventArgs e)
        {
            try
            {
                // The service instance is needed only to read the server date and the warehouse
                // dictionary during Load.
                using (SystemDataService = new SysDataService.SysDataService())
                {
                    //获取系统当前时间
                    DateNow = SystemDataService.GetSysDate();
                    // The default range runs from ClsSys.intDateFindSet days before the server
                    // date at 00:00:00 up to the server date at 23:59:59. With a setting of 30
                    // that covers 31 calendar days.
                    dtpDateStartTj.Value = DateTime.Parse(DateNow.AddDays(-ClsSys.intDateFindSet).ToShortDateString() + " 00:00:00");
                    // Building each bound from ToShortDateString text plus a fixed time drops the
                    // server time of day, so the range always starts and ends on whole-day edges.
                    dtpDateEndTj.Value = DateTime.Parse(DateNow.ToShortDateString() + " 23:59:59");

                    // The detail tab gets the same default range, but its pickers are separate
                    // controls, so each tab keeps its own range after the user changes one.
                    dtpDateStartMx.Value = DateTime.Parse(DateNow.AddDays(-ClsSys.intDateFindSet).ToShortDateString() + " 00:00:00");
                    dtpDateEndMx.Value = DateTime.Parse(DateNow.ToShortDateString() + " 23:59:59");
                    // LoadDataMain runs before the warehouse list is bound below. The first load
                    // therefore sees an empty warehouse text and covers all warehouses.
                    LoadDataMain();
                    // LoadDataChild catches its own errors, so a failure in the detail query shows
                    // a message and Load still goes on to fill the warehouse list.
                    LoadDataChild();
                    #region 加载辅料仓库
                    // The warehouse names are the child entries of a single dictionary parent that
                    // is picked by its flag and type codes.
                    DataSet ds = SystemDataService.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=(select DictID from TS_Dictionary where DictFlag='3' and DictType='24')", "Ck");
                    // The blank row with DictID "0" gives an empty choice, which LoadDataMain
                    // treats as no warehouse filter.
                    ds.Tables[0].Rows.Add(new object[] { "0", "" });
                    // The combo lists rows in the order of this default view, so the sort on
                    // DictID decides where the added blank row appears.
                    ds.Tables[0].DefaultView.Sort = "DictID asc";
                    cmbAssistMainCk.DataSource = ds.Tables[0];
                    // The displayed name is the value that LoadDataMain puts into its warehouse
                    // filter, because it reads Text, not the selected DictID.
                    cmbAssistMainCk.DisplayMember = "DictName";
                    cmbAssistMainCk.ValueMember = "DictID";
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // An error anywhere in Load, including one thrown by LoadDataMain, which has no
                // handler of its own, is shown here. Any later steps of Load are then skipped.
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //刷新
        private void Init()
        {
            try
            {
                //辅料库存
                string strSql = "";
                DataSet ds = new DataSet();

                #region 主表
                strSql = "";
                strSql += "select m.assistchildname as '辅料名称（规格）',t.assistmainck as '库房',";
                strSql += " sum(case when t.assistmainkpdate < '2014-1-1' then case when t.assistmaintype in ('1','4','6') then 1 else -1 end * m.assistchildnumber else 0 end) as '初期库存',";
                strSql += " sum(case when '2014-1-1' <= t.assistmainkpdate and t.assistmainkpdate < '2014-5-31' and t.assistmaintype = '1' then m.assistchildnumber else 0 end) as '本期入库',";
                strSql += " sum(case when '2014-1-1' <= t.assistmainkpdate and t.assistmainkpdate < '2014-5-31' and t.assistmaintype = '2' then m.assistchildnumber else 0 end) as '本期领用',";
                strSql += " sum(case when '2014-1-1' <= t.assistmainkpdate and t.assistmainkpdate < '2014-5-31' and t.assistmaintype = '3' then m.assistchildnumber else 0 end) as '本期退库',";
                strSql += " sum(case when '2014-1-1' <= t.assistmainkpdate and t.assistmainkpdate < '2014-5-31' and t.assistmaintype = '4' then m.assistchildnumber else 0 end) as '本期退料',";
                strSql += " sum(case when '2014-1-1' <= t.assistmainkpdate and t.assistmainkpdate < '2014-5-31' and t.assistmaintype = '5' then m.assistchildnumber else 0 end) as '本期盘盈',";
                strSql += " sum(case when '2014-1-1' <= t.assistmainkpdate and t.assistmainkpdate < '2014-5-31' and t.assistmaintype = '6' then m.assistchildnumber else 0 end) as '本期盘亏',";
                strSql += " sum(case when t.assistmainkpdate < '2014-5-31' then case when t.assistmaintype in ('1','4','6') then 1 else -1 end * m.assistchildnumber else 0 end) as '期末库存'";
                strSql += " from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
                strSql += " where t.assistmainkpdate between '2014-1-1' and '2014-5-31'";
                strSql += " group by m.assistchildname,t.assistmainck";
                ds = SystemDataService.GetDataSet(strSql, "Table");
                GridControlMain.DataSource = ds.Tables[0];
                //Main统计
                GridViewMain.Columns[2].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewMain.Columns[3].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewMain.Columns[4].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewMain.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewMain.Columns[6].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewMain.Columns[7].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewMain.Columns[8].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewMain.Columns[9].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewMain.Columns[0].SummaryItem.DisplayFormat = "共{0}条信息";
                GridViewMain.Columns[0].SummaryItem.FieldName = "CHINA_NAME";
                GridViewMain.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                #endregion

                #region 明细表
                strSql = "";
                strSql += " select case when m.assistmaintype = '1' then '辅料入库' when m.assistmaintype = '2' then '辅料生产领用'";
                strSql += " when m.assistmaintype = '3' then '辅料入库退货' when m.assistmaintype = '4' then '辅料领用退料' else '未知' end as '出入库类型',";
                strSql += " m.assistmainywy as '经手人',";
                strSql += " m.assistmainck as '库房',";
                strSql += " m.assistmaingys as '供应商/客户',";
                strSql += " m.assistmainkpdate as '出入库时间',";
                strSql += " t.assistchildname as '辅料名称',";
                strSql += " t.assistchildgg as '规格',";
                strSql += " t.assistchilddw as '单位',";
                strSql += " t.assistchildnumber as '数量',";
                strSql += " t.assistchildprice as '单价',";
                strSql += " t.assistchildje as '金额',";
                strSql += " t.assistchildrremark as '备注'";
                strSql += " from tff_assistchild t left outer join tff_assistmain m on t.assistmainid = m.assistmainid";
                ds = SystemDataService.GetDataSet(strSql, "Table_Mx");
                GridControlChild.DataSource = ds.Tables[0];
                //Child统计
                GridViewChild.Columns[8].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewChild.Columns[10].SummaryItem.DisplayFormat = "￥{0}";
                GridViewChild.Columns[10].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewChild.Columns[0].SummaryItem.DisplayFormat = "共{0}条信息";
                GridViewChild.Columns[0].SummaryItem.FieldName = "CHINA_NAME";
                GridViewChild.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //加载辅料库存
        private void LoadDataMain()
        {
            // This uses its own service instance, because the one created in Load is disposed when
            // Load's using block ends.
            SysDataService.SysDataService ws = new SysDataService.SysDataService();
            //辅料库存
            string strSql = null;
            // Both bounds come straight from the stock tab pickers. They are put into the SQL text
            // as the current culture's default DateTime string, which the server has to parse.
            DateTime dtLoad1 = dtpDateStartTj.Value;
            DateTime dtLoad2 = dtpDateEndTj.Value;
            //过滤
            string strCk = string.Empty;
            // This filters on the displayed warehouse name, with single quotes doubled for the SQL
            // literal.
            if (cmbAssistMainCk.Text != "")
            {
                strCk = " and t.AssistMainCk='" + cmbAssistMainCk.Text.Replace("'", "''") + "' ";
            }
            #region sql
            strSql = "";
            // Rows are grouped per name, spec and warehouse, so an item held in two warehouses
            // gives two rows, each with its own quantities.
            strSql += "select m.assistchildname as '品名',m.AssistChildGg as '规格',";
            // Opening stock sums every document dated before the start. Types 1, 4 and 6 add and
            // every other type subtracts, so a receipt of 100 and an issue of 30 give 70.
            strSql += " sum(case when t.assistmainkpdate < '" + dtLoad1 + "' then case when t.assistmaintype in ('1','4','6') then 1 else -1 end * m.assistchildnumber else 0 end) as '期初库存',";

            // These are zero placeholder columns of type decimal(19,2), filled in per row below.
            // They set the column types of DataTableMain.
            strSql += "convert(decimal(19,2),'0.00') as '期初单价',";
            strSql += "convert(decimal(19,2),'0.00') as '期初金额',";

            // These text placeholders start empty. They are filled from the first period receipt
            // that the price lookup finds for the row.
            strSql += " '' as '入库厂家', ";
            strSql += " '' as '入库经手人', ";

            // The period columns count documents dated from start to end inclusive, split by type
            // code.
            strSql += " sum(case when '" + dtLoad1 + "' <= t.assistmainkpdate and t.assistmainkpdate <= '" + dtLoad2 + "' and t.assistmaintype = '1' then m.assistchildnumber else 0 end) as '本期入库',";
            // The receipt price and amount stay 0.00 until the loop computes them from type 1
            // documents in the period.
            strSql += "convert(decimal(19,2),'0.00') as '入库单价',";
            strSql += "convert(decimal(19,2),'0.00') as '入库金额',";
            // Type 2 documents are the period issues. Their price comes later from the recorded
            // amounts of type 2 lines, not from receipt prices.
            strSql += " sum(case when '" + dtLoad1 + "' <= t.assistmainkpdate and t.assistmainkpdate <= '" + dtLoad2 + "' and t.assistmaintype = '2' then m.assistchildnumber else 0 end) as '本期领用',";
            strSql += "convert(decimal(19,2),'0.00') as '领用单价',";
            strSql += "convert(decimal(19,2),'0.00') as '领用金额',";
            // The return columns for types 3 and 4 are computed but hidden in the grid further
            // below. They still affect opening and closing stock through the sign rule.
            strSql += " sum(case when '" + dtLoad1 + "' <= t.assistmainkpdate and t.assistmainkpdate <= '" + dtLoad2 + "' and t.assistmaintype = '3' then m.assistchildnumber else 0 end) as '本期退库',";
            strSql += " sum(case when '" + dtLoad1 + "' <= t.assistmainkpdate and t.assistmainkpdate <= '" + dtLoad2 + "' and t.assistmaintype = '4' then m.assistchildnumber else 0 end) as '本期退料',";
            // Type 6 is summed as 本期盘盈 and type 5 as 本期盘亏. This uses the same codes that the
            // detail tab's radio buttons map to.
            strSql += " sum(case when '" + dtLoad1 + "' <= t.assistmainkpdate and t.assistmainkpdate <= '" + dtLoad2 + "' and t.assistmaintype = '6' then m.assistchildnumber else 0 end) as '本期盘盈',";
            strSql += " sum(case when '" + dtLoad1 + "' <= t.assistmainkpdate and t.assistmainkpdate <= '" + dtLoad2 + "' and t.assistmaintype = '5' then m.assistchildnumber else 0 end) as '本期盘亏',";
            // Closing stock uses the same sign rule over everything dated strictly before the end
            // timestamp. The end picker is set to 23:59:59, so that last second is the only part
            // of the end day left out.
            strSql += " sum(case when t.assistmainkpdate < '" + dtLoad2 + "' then case when t.assistmaintype in ('1','4','6') then 1 else -1 end * m.assistchildnumber else 0 end) as '期末库存',";

            strSql += "convert(decimal(19,2),'0.00') as '期末单价',";
            strSql += "convert(decimal(19,2),'0.00') as '期末金额',";

            // The warehouse comes last, which keeps the price and amount columns at fixed
            // positions before it.
            strSql += " t.assistmainck as '库房'";

            // Because of the left outer join, a header with no line items still joins and produces
            // a group whose name and spec are null.
            strSql += " from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid";
            // The WHERE keeps all history up to the end date, not just the period, because the
            // opening and closing columns need documents dated before the start.
            strSql += " where t.assistmainkpdate <= '" + dtLoad2 + "'" + strCk;
            #endregion
            // Name, spec and warehouse must all appear in the GROUP BY because each is selected
            // without an aggregate.
            strSql += " group by m.assistchildname,m.AssistChildGg,t.assistmainck";
            // Ordered by name only, so the order of rows that share a name across specs or
            // warehouses is left to the server.
            strSql += " order by m.assistchildname";

            // The price source holds only type 1 and type 2 documents up to the end date. The
            // lookups below filter on 日期, which is CreateDate, while the quantity sums above
            // filter on AssistMainKpDate.
            string strSqlDaijia = string.Format(@" select 
                                            m.AssistChildName as '品名', 
                                            m.AssistChildGg as '规格',
                                            t.AssistMainGys as '厂家', 
                                            t.AssistMainYwy as '经手人', m.AssistChildNumber as '数量',
                                            m.AssistChildPrice as '单价',m.AssistChildJe as '金额',
                                            t.CreateDate as '日期',
                                            t.AssistMainType
                                            from tff_assistmain t left outer join tff_assistchild m on t.assistmainid = m.assistmainid
                                            where  t.CreateDate <= '{0}' and (t.AssistMainType='1' or t.AssistMainType='2') order by m.AssistChildName ", dtLoad2);
            // This is fetched once per load. Every price lookup below filters this table in memory
            // with DataTable.Select.
            DataTable dtDaijia = ws.GetDataSet(strSqlDaijia, "DanJia").Tables[0];

            // This is the aggregated quantity table. It is only a source: rows that pass the
            // movement test are copied out of it.
            DataTable dt = ws.GetDataSet(strSql, "Table").Tables[0];

            // Clone takes the schema only, and rows are added in the loop below.
            DataTableMain = dt.Clone();
            // DanJia, SL and JinE are reset inside each price block before use, so values from one
            // row or block do not carry into the next.
            decimal DanJia = 0;
            decimal JinE = 0;
            decimal SL = 0;
            decimal DanJiaSum = 0;
            //生成数据
            foreach (DataRow dr in dt.Rows)
            {
                //有变动数据的才生成
                if (dr["本期入库"].ToString() != "0.00" || dr["本期领用"].ToString() != "0.00")
                {
                    // Resetting here keeps a price from an earlier row out of this row's
                    // calculations.
                    DanJia = 0;
                    //---期初单价
                    DataRow[] drs = dtDaijia.Select("品名='" + dr["品名"].ToString() + "' and 规格='" + dr["规格"].ToString() + "' and AssistMainType='1' and 日期<= '" + dtLoad1 + "'");
                    // When no receipt matches, the opening price keeps its 0.00 placeholder, and
                    // so does its amount below.
                    if (drs.Length > 0)
                    {
                        SL = 0;
                        JinE = 0;
                        foreach (DataRow dr1 in drs)
                        {
                            DataRow r = dr1;
                            SL += Convert.ToDecimal(r["数量"]);
                            JinE += Convert.ToDecimal(r["金额"]);
                        }
                        // This is a weighted average over all matching receipts. For example, 10
                        // pieces with amount 50 plus 30 pieces with amount 180 give 230 / 40 =
                        // 5.75. A zero total quantity throws DivideByZeroException, which reaches
                        // the caller's catch.
                        DanJia = JinE / SL;
                        dr["期初单价"] = DanJia.ToString("f" + ClsSys.intMoneyLenth);
                    }
                    //---期末单价
                    DataRow[] drs1 = dtDaijia.Select("品名='" + dr["品名"].ToString() + "' and 规格='" + dr["规格"].ToString() + "' and AssistMainType='1' and 日期<= '" + dtLoad2 + "'");
                    // Same weighted average as the opening price. For example, 40 units with
                    // amount 230 plus 10 units with amount 70 give 300 / 50 = 6.
                    if (drs1.Length > 0)
                    {
                        SL = 0;
                        JinE = 0;
                        foreach (DataRow dr1 in drs1)
                        {
                            DataRow r = dr1;
                            SL += Convert.ToDecimal(r["数量"]);
                            JinE += Convert.ToDecimal(r["金额"]);
                        }
                        // Rounding happens only in the ToString format, so DanJia itself keeps
                        // full decimal precision until it is written.
                        DanJia = JinE / SL;
                        dr["期末单价"] = DanJia.ToString("f" + ClsSys.intMoneyLenth);
                    }
                    //---入库单价
                    if (dr["本期入库"].ToString() != "0" && dr["本期入库"].ToString() != "0.00")
                    {
                        // Period receipts: type 1 documents of this name and spec whose 日期 falls
                        // between the two picker values, both ends included.
                        DataRow[] drs2 = dtDaijia.Select("品名='" + dr["品名"].ToString() + "' and 规格='" + dr["规格"].ToString() + "' and AssistMainType='1' and 日期>= '" + dtLoad1 + "' and 日期<= '" + dtLoad2 + "'");
                        // If no receipt in the period matches, the manufacturer and handler stay
                        // empty and the receipt price stays 0.00.
                        if (drs2.Length > 0)
                        {
                            SL = 0;
                            JinE = 0;
                            foreach (DataRow dr1 in drs2)
                            {
                                DataRow r = dr1;
                                SL += Convert.ToDecimal(r["数量"]);
                                JinE += Convert.ToDecimal(r["金额"]);
                            }
                            DanJia = JinE / SL;
                            dr["入库单价"] = DanJia.ToString("f" + ClsSys.intMoneyLenth);
                            // Manufacturer and handler come from the first matching receipt.
                            // dtDaijia is ordered only by name, so with several receipts for one
                            // item the query does not fix which one is shown.
                            dr["入库厂家"] = drs2[0]["厂家"];
                            dr["入库经手人"] = drs2[0]["经手人"];

                        }
                    }
                    //---领用单价
                    if (dr["本期领用"].ToString() != "0" && dr["本期领用"].ToString() != "0.00")
                    {
                        // Issue lines are matched by name and spec across all warehouses, like the
                        // receipts.
                        DataRow[] drs2 = dtDaijia.Select("品名='" + dr["品名"].ToString() + "' and 规格='" + dr["规格"].ToString() + "' and AssistMainType='2' and 日期>= '" + dtLoad1 + "' and 日期<= '" + dtLoad2 + "'");
                        if (drs2.Length > 0)
                        {
                            SL = 0;
                            JinE = 0;
                            foreach (DataRow dr1 in drs2)
                            {
                                DataRow r = dr1;
                                SL += Convert.ToDecimal(r["数量"]);
                                JinE += Convert.ToDecimal(r["金额"]);
                            }
                            // Example: issues of 20 with amount 120 and 5 with amount 35 give 155
                            // / 25 = 6.20 when ClsSys.intMoneyLenth is 2.
                            DanJia = JinE / SL;
                            dr["领用单价"] = DanJia.ToString("f" + ClsSys.intMoneyLenth);
                        }
                    }
                    // Each amount is quantity times the price just filled in. A price that was not
                    // found stays at the 0.00 placeholder and gives amount 0. Example: 120 × 5.75
                    // = 690.00.
                    decimal 期初 = Convert.ToDecimal(dr["期初库存"]) * Convert.ToDecimal(dr["期初单价"]);
                    decimal 入库 = Convert.ToDecimal(dr["本期入库"]) * Convert.ToDecimal(dr["入库单价"]);
                    decimal 出库 = Convert.ToDecimal(dr["本期领用"]) * Convert.ToDecimal(dr["领用单价"]);
                    decimal 期末 = Convert.ToDecimal(dr["期末库存"]) * Convert.ToDecimal(dr["期末单价"]);

                    // Each amount is formatted with ClsSys.intMoneyLenth decimals before it is
                    // stored, the same as the prices.
                    dr["期初金额"] = 期初.ToString("f" + ClsSys.intMoneyLenth);
                    dr["入库金额"] = 入库.ToString("f" + ClsSys.intMoneyLenth);
                    dr["领用金额"] = 出库.ToString("f" + ClsSys.intMoneyLenth);
                    dr["期末金额"] = 期末.ToString("f" + ClsSys.intMoneyLenth);

                    // The ".00" is trimmed from the quantities only after the amounts above have
                    // been computed from them.
                    dr["期初库存"] = dr["期初库存"].ToString().Replace(".00", "");
                    dr["本期入库"] = dr["本期入库"].ToString().Replace(".00", "");
                    dr["本期领用"] = dr["本期领用"].ToString().Replace(".00", "");
                    dr["本期退库"] = dr["本期退库"].ToString().Replace(".00", "");
                    dr["本期退料"] = dr["本期退料"].ToString().Replace(".00", "");
                    dr["期末库存"] = dr["期末库存"].ToString().Replace(".00", "");

                    // ItemArray copies the values into the cloned table. dt itself is never bound
                    // to the grid.
                    DataTableMain.Rows.Add(dr.ItemArray);
                }
            }
            // Binding the filtered copy means items with neither period receipts nor period issues
            // never show up in the stock grid.
            GridControlMain.DataSource = DataTableMain;
            // BestFitColumns runs first, so the fixed widths set below replace the fitted width
            // for those columns only.
            GridViewMain.BestFitColumns();
            // Every column is locked first, so only the price columns unlocked next can be edited.
            for (int i = 0; i < GridViewMain.Columns.Count; i++)
            {
                GridViewMain.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Only the four price columns accept input. Their edits recompute the matching amount
            // in GridViewMain_CellValueChanged.
            GridViewMain.Columns["期初单价"].OptionsColumn.AllowEdit = true;
            GridViewMain.Columns["入库单价"].OptionsColumn.AllowEdit = true;
            GridViewMain.Columns["领用单价"].OptionsColumn.AllowEdit = true;
            GridViewMain.Columns["期末单价"].OptionsColumn.AllowEdit = true;
            // These widths are set by position for the first columns and by field name for the
            // warehouse column.
            GridViewMain.Columns[0].Width = 80;
            GridViewMain.Columns[1].Width = 60;
            GridViewMain.Columns[4].Width = 100;
            GridViewMain.Columns["库房"].Width = 80;
            // These four columns stay in DataTableMain and in the print copy. Only their grid
            // display is turned off.
            GridViewMain.Columns["本期盘盈"].Visible = false;
            GridViewMain.Columns["本期盘亏"].Visible = false;
            GridViewMain.Columns["本期退料"].Visible = false;
            GridViewMain.Columns["本期退库"].Visible = false;

            //Main统计
            GridViewMain.Columns[2].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GridViewMain.Columns[3].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GridViewMain.Columns[6].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GridViewMain.Columns[7].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GridViewMain.Columns[8].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GridViewMain.Columns[9].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GridViewMain.Columns[10].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GridViewMain.Columns[11].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            GridViewMain.Columns[12].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The first column's footer shows a row count using the 共{0}条信息 text.
            GridViewMain.Columns[0].SummaryItem.DisplayFormat = "共{0}条信息";
            GridViewMain.Columns[0].SummaryItem.FieldName = "CHINA_NAME";
            GridViewMain.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }
        //辅料出入库明细
        private void LoadDataChild()
        {
            // Errors are handled here, so callers such as Load and the refresh button never see an
            // exception from this method.
            try
            {
                // A fresh service instance is made per call, independent of the one disposed at
                // the end of Load.
                SysDataService.SysDataService ws = new SysDataService.SysDataService();
                //辅料出入库明细
                string strSql = null;
                // Uses the detail tab pickers, which are separate from the stock tab range.
                DateTime dtLoad1 = dtpDateStartMx.Value;
                DateTime dtLoad2 = dtpDateEndMx.Value;
                string strChuRuKu = null;
                // Each radio button maps to a movement type code. An empty code (全部) adds no type
                // condition.
                if (rbtRk.Checked == true)
                {
                    strChuRuKu = "1";
                }
                else if (rbtLy.Checked == true)
                {
                    strChuRuKu = "2";
                }
                else if (rbtTh.Checked == true)
                {
                    strChuRuKu = "3";
                }
                else if (rbtTl.Checked == true)
                {
                    strChuRuKu = "4";
                }
                else if (rbtPy.Checked == true)
                {
                    // The 盘盈 button maps to code 6 and 盘亏 to 5, the same codes the stock query
                    // uses for those columns.
                    strChuRuKu = "6";
                }
                else if (rbtPk.Checked == true)
                {
                    strChuRuKu = "5";
                }
                else
                {
                    // With no specific button checked, every movement type in the date range is
                    // listed.
                    strChuRuKu = "";
                }
                #region sql
                strSql = "";
                // Codes 1 to 6 get readable labels, and any other type code is shown as 未知.
                strSql += " select case when m.assistmaintype = '1' then '辅料入库' when m.assistmaintype = '2' then '辅料领用'";
                strSql += " when m.assistmaintype = '3' then '辅料退货' when m.assistmaintype = '4' then '辅料退料'";
                strSql += " when m.assistmaintype = '6' then '辅料盘盈' when m.assistmaintype = '5' then '辅料盘亏' else '未知' end as '出入库类型',";
                strSql += " m.assistmainywy as '经手人',";
                strSql += " m.assistmainck as '库房',";
                strSql += " m.assistmaingys as '供应商/客户',";
                strSql += " m.assistmainkpdate as '出入库时间',";
                strSql += " t.assistchildname as '辅料名称',";
                strSql += " t.assistchildgg as '规格',";
                strSql += " t.assistchilddw as '单位',";
                strSql += " t.assistchildnumber as '数量',";
                strSql += " t.assistchildprice as '单价',";
                strSql += " t.assistchildje as '金额',";
                strSql += " t.assistchildrremark as '备注'";
                // Each result row is one line item. The header supplies type, handler, warehouse,
                // counterparty and date.
                strSql += " from tff_assistchild t left outer join tff_assistmain m on t.assistmainid = m.assistmainid";
                // BETWEEN is inclusive at both ends, and the end picker is set to 23:59:59.
                strSql += " where m.assistmainkpdate between '" + dtLoad1 + "' and '" + dtLoad2 + "'";
                if (!string.IsNullOrEmpty(strChuRuKu))
                {
                    // The type code comes only from the fixed values set above, never from free
                    // user text.
                    strSql = strSql + " and m.assistmaintype = '" + strChuRuKu + "'";
                }
                // Sorting by material name and then counterparty groups each item's movements
                // together in the grid.
                strSql += " order by t.assistchildname,m.assistmaingys";
                #endregion
                // The result table is bound as returned, with no filtering or recomputation in
                // memory.
                DataTableChild = ws.GetDataSet(strSql, "Table").Tables[0];
                GridControlChild.DataSource = DataTableChild;
                //Child统计
                GridViewChild.Columns[8].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewChild.Columns[10].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                GridViewChild.Columns[0].SummaryItem.DisplayFormat = "共{0}条信息";
                GridViewChild.Columns[0].SummaryItem.FieldName = "CHINA_NAME";
                GridViewChild.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // Columns are fitted before the money format is applied to the amount column, so
                // the fit is measured before that format takes effect.
                GridViewChild.BestFitColumns();
                // The amount column and its footer sum use the money formats kept in ClsSys.
                GridViewChild.Columns[10].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                GridViewChild.Columns[10].DisplayFormat.FormatString = ClsSys.ShowMoneyFormat;
                GridViewChild.Columns[10].SummaryItem.DisplayFormat = ClsSys.ShowMoneySumFormat;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        //刷新
        private void ToolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads both tabs using the current pickers, warehouse text and radio selection.
                // Errors from LoadDataMain land in the catch below.
                LoadDataMain();
                // This runs only if LoadDataMain finished without throwing.
                LoadDataChild();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //辅料出入库明细
        private void ToolStripButtonCrkMx_Click(object sender, EventArgs e)
        {
            try
            {
                // Only switches to the detail tab and leaves its data as it is.
                XtraTabControl.SelectedTabPage = XtraTabPage2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //打印辅料出入库明细
        private void ToolStripButtonPrintCrkMx_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid or missing printing support throws, so the catch below shows the
                // reason as a message.
                if (GridViewChild.RowCount > 0)
                {
                    // PrintHelper.IsPrintingAvailable reports whether the DevExpress printing
                    // library is present. Without it, the preview below cannot be built.
                    if (PrintHelper.IsPrintingAvailable)
                    {
                        // Switching to the detail tab shows the user which grid is being printed.
                        XtraTabControl.SelectedTabPage = XtraTabPage2;
                        //建立PrintingSystem组件
                        PrintingSystem printingSystem = new PrintingSystem();
                        //建立打印功能区块链接组件
                        PrintableComponentLink printableComponentLink = new PrintableComponentLink(printingSystem);
                        // The link prints GridControlChild as currently displayed, including any
                        // sorting or filtering the user has applied.
                        printableComponentLink.Component = GridControlChild;
                        printableComponentLink.Landscape = true;
                        //建立页首页尾组件
                        PageHeaderFooter pageHeaderFooter = printableComponentLink.PageHeaderFooter as PageHeaderFooter;
                        //设置页首
                        pageHeaderFooter.Header.Content.Clear();
                        string strTitle = "";
                        strTitle = "辅料出入库明细报表";
                        // The three strings fill the left, centre and right header areas, so the
                        // title sits in the centre.
                        pageHeaderFooter.Header.Content.AddRange(new string[] { "", strTitle, "" });
                        pageHeaderFooter.Header.Font = new Font("宋体", 16, FontStyle.Regular);
                        pageHeaderFooter.Header.LineAlignment = BrickAlignment.Center;
                        //设置页尾
                        pageHeaderFooter.Footer.Content.Clear();
                        // The printed time is DateNow from form load, not the moment of printing.
                        pageHeaderFooter.Footer.Content.AddRange(new string[] { "打印人: " + ClsSys.strLoginUserName + "", "", string.Format("打印时间: {0:g}", DateNow) });
                        //创建
                        printableComponentLink.CreateDocument();
                        // The preview is shown from a document built on the step before. Calling
                        // ShowPreview without CreateDocument would give an empty document.
                        printableComponentLink.ShowPreview();
                    }
                    else
                    {
                        throw (new Exception("打印机不可用！"));
                    }
                }
                else
                {
                    throw (new Exception("当前没有数据，请查询！"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //导出出入库
        private void ToolStripButtonDcKcMx_Click(object sender, EventArgs e)
        {
            try
            {
                // This exports the stock summary grid, GridViewMain, and needs at least one row in
                // it.
                if (GridViewMain.RowCount > 0)
                {
                    // Only .xls is offered as a type, and the chosen file name is passed unchanged
                    // to the export.
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Title = "导出Excel";
                    dlg.Filter = "Excel文件(*.xls)|*.xls";
                    // Cancelling the dialog exports nothing and shows no message.
                    DialogResult result = dlg.ShowDialog(this);
                    if (result == DialogResult.OK)
                    {
                        // The export writes GridViewMain as currently displayed.
                        GridViewMain.ExportToExcel(dlg.FileName);
                        MessageBox.Show("已成功导出Excel！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    throw (new Exception("没有辅料库存明细，无法导出！"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //退出
        private void ToolStripButtonExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing the form ends all work here. Nothing is saved, so price edits in the
                // stock grid are lost.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //行号
        private void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // The event also fires for cells that are not indicators, and those are left to
                // default drawing.
                if (e.Info.IsRowIndicator)
                {
                    // Negative handles belong to non-data rows such as the auto-filter row. Data
                    // rows are numbered from 1.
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
        //查询辅料库存
        private void btnQueryTj_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads only the stock tab, using its own pickers and the warehouse text.
                LoadDataMain();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //查询辅料出入库明细
        private void btnQueryMx_Click(object sender, EventArgs e)
        {
            try
            {
                // LoadDataChild handles its own errors, so this catch is reached only for failures
                // outside it.
                LoadDataChild();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 报表处理方法
        //报表初始化
        private void ReportInitialize()
        {
            try
            {
                // These names must match the field names defined in Report's recordset.
                Field开始日期 = Report.FieldByName("Field开始日期");
                Field结束日期 = Report.FieldByName("Field结束日期");
                Field品名 = Report.FieldByName("Field品名");
                Field规格 = Report.FieldByName("Field规格");
                Field期初数量 = Report.FieldByName("Field期初数量");
                Field期初单价 = Report.FieldByName("Field期初单价");
                Field期初金额 = Report.FieldByName("Field期初金额");
                Field厂家 = Report.FieldByName("Field厂家");
                Field经手人 = Report.FieldByName("Field经手人");
                Field入库数量 = Report.FieldByName("Field入库数量");
                Field入库单价 = Report.FieldByName("Field入库单价");
                Field入库金额 = Report.FieldByName("Field入库金额");
                Field出库数量 = Report.FieldByName("Field出库数量");
                Field出库单价 = Report.FieldByName("Field出库单价");
                Field出库金额 = Report.FieldByName("Field出库金额");
                Field期末数量 = Report.FieldByName("Field期末数量");
                Field期末单价 = Report.FieldByName("Field期末单价");
                Field期末金额 = Report.FieldByName("Field期末金额");
                Field制表人 = Report.FieldByName("Field制表人");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //设置打印数据
        private void ReportFetch()
        {
            try
            {
                DataTable dt = null;
                // This reads a copy, so the bound DataTableMain is not changed here.
                dt = DataTableMain.Copy();
                // An empty stock table throws the message in the else branch, which the catch
                // below then shows.
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each record is built with Append, then field assignments, then Post. The
                        // date range and the maker are repeated on every record.
                        Report.DetailGrid.Recordset.Append();
                        // The dates come from the stock tab pickers as they are now. If the user
                        // changed them after the last query, the dates can differ from the listed
                        // data.
                        Field开始日期.AsString = dtpDateStartTj.Value.ToShortDateString();
                        Field结束日期.AsString = dtpDateEndTj.Value.ToShortDateString();
                        Field品名.AsString = dt.Rows[i]["品名"].ToString();
                        Field规格.AsString = dt.Rows[i]["规格"].ToString();
                        // The ".00" trim repeats the one LoadDataMain applied, so quantities print
                        // without trailing zeros either way.
                        Field期初数量.AsString = dt.Rows[i]["期初库存"].ToString().Replace(".00", "");
                        Field期初单价.AsString = dt.Rows[i]["期初单价"].ToString();
                        // Amounts are recomputed as double from quantity × price rather than read
                        // from the amount columns, so they follow the current prices.
                        Field期初金额.AsFloat = Convert.ToDouble(dt.Rows[i]["期初库存"]) * Convert.ToDouble(dt.Rows[i]["期初单价"]);

                        Field厂家.AsString = dt.Rows[i]["入库厂家"].ToString();
                        Field经手人.AsString = dt.Rows[i]["入库经手人"].ToString();

                        Field入库数量.AsString = dt.Rows[i]["本期入库"].ToString().Replace(".00", "");
                        Field入库单价.AsString = dt.Rows[i]["入库单价"].ToString();
                        // Example: 本期入库 50 at price 6.00 prints 300 as a float amount.
                        Field入库金额.AsFloat = Convert.ToDouble(dt.Rows[i]["本期入库"]) * Convert.ToDouble(dt.Rows[i]["入库单价"]);
                        Field出库数量.AsString = dt.Rows[i]["本期领用"].ToString().Replace(".00", "");
                        Field出库单价.AsString = dt.Rows[i]["领用单价"].ToString();
                        Field出库金额.AsFloat = Convert.ToDouble(dt.Rows[i]["本期领用"]) * Convert.ToDouble(dt.Rows[i]["领用单价"]);
                        Field期末数量.AsString = dt.Rows[i]["期末库存"].ToString().Replace(".00", "");
                        Field期末单价.AsString = dt.Rows[i]["期末单价"].ToString();
                        Field期末金额.AsFloat = Convert.ToDouble(dt.Rows[i]["期末库存"]) * Convert.ToDouble(dt.Rows[i]["期末单价"]);
                        // The maker is the logged-in user name taken from ClsSys.
                        Field制表人.AsString = ClsSys.strLoginUserName;
                        Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    throw (new Exception("未找到打印相关数据，请查证！"));
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //打印盘点报表
        private void tsbtnPringPanReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The stock-take report lists the rows of the stock grid (DataTableMain), so the
                // grid must have been queried; a price still being edited is committed first.
                if (DataTableMain == null || GridViewMain.RowCount <= 0)
                {
                    throw (new Exception("当前没有数据，请查询！"));
                }
                GridViewMain.CloseEditor();
                GridViewMain.UpdateCurrentRow();
                // Switching to the stock tab shows the user which data the report is built from.
                XtraTabControl.SelectedTabPage = XtraTabPage1;
                // Report and the two methods are passed to ReportPrint.Preview as its
                // field-binding and record-filling steps for this title.
                ReportPrint.Preview(Report, "辅料盘点报表", ReportInitialize, ReportFetch);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 自定义方法区域

        /// <summary>
        /// Keeps each amount column in line with its price column while the user edits the stock
        /// grid.
        /// </summary>
        private void GridViewMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // This view shows an auto-filter row, which has a negative handle. Typing there must
            // not start an amount calculation.
            if (e.RowHandle < 0) return;
            int intLenth = DataTableMain.Rows.Count;
            // An empty or null price is read as "0", so clearing a price sets its amount to 0.
            string strEditValue = (e.Value == null || e.Value == DBNull.Value) ? "0" : e.Value.ToString();

            // pri holds the quantity read from the focused row, and strEditValue holds the new
            // price.
            decimal pri = 0;
            decimal Money = 0;

            // Columns are matched by caption. Writing the amount column below raises this event
            // again, but no branch matches an amount caption, so the handler does not recurse.
            if (e.Column.Caption == "期初单价")
            {
                // The quantity is read from the focused row while the amount is written to
                // e.RowHandle. This relies on the edited row being the focused one.
                pri = Convert.ToDecimal(GridViewMain.GetFocusedRowCellValue(GridViewMain.Columns["期初库存"]).ToString());
                Money = pri * Convert.ToDecimal(strEditValue);
                // Example: 期初库存 120 with a new price of 5.75 gives 690, rounded to
                // ClsSys.intMoneyLenth decimals and stored as text.
                GridViewMain.SetRowCellValue(e.RowHandle, GridViewMain.Columns["期初金额"], Math.Round(Money, ClsSys.intMoneyLenth).ToString());
            }
            else if (e.Column.Caption == "入库单价")
            {
                // Example: 本期入库 50 with a new price of 6 gives 300 in 入库金额.
                pri = Convert.ToDecimal(GridViewMain.GetFocusedRowCellValue(GridViewMain.Columns["本期入库"]).ToString());
                Money = pri * Convert.ToDecimal(strEditValue);
                GridViewMain.SetRowCellValue(e.RowHandle, GridViewMain.Columns["入库金额"], Math.Round(Money, ClsSys.intMoneyLenth).ToString());
            }
            else if (e.Column.Caption == "领用单价")
            {
                // Issue amount uses 本期领用 times the new issue price.
                pri = Convert.ToDecimal(GridViewMain.GetFocusedRowCellValue(GridViewMain.Columns["本期领用"]).ToString());
                Money = pri * Convert.ToDecimal(strEditValue);
                GridViewMain.SetRowCellValue(e.RowHandle, GridViewMain.Columns["领用金额"], Math.Round(Money, ClsSys.intMoneyLenth).ToString());
            }
            else if (e.Column.Caption == "期末单价")
            {
                // Closing amount uses 期末库存 times the new closing price, rounded like the others.
                pri = Convert.ToDecimal(GridViewMain.GetFocusedRowCellValue(GridViewMain.Columns["期末库存"]).ToString());
                Money = pri * Convert.ToDecimal(strEditValue);
                GridViewMain.SetRowCellValue(e.RowHandle, GridViewMain.Columns["期末金额"], Math.Round(Money, ClsSys.intMoneyLenth).ToString());
            }
        }

        #endregion
    }
}
