/*
 * Lists the box-packing scans of one order and lets the user print a packing list for a box and
 * ship a set of boxes. The caller sets the public order fields and strShowType before showing the
 * form. Load builds the schemas of the box table (dtBox) and the glass table (dtGlass) and then
 * calls LoadData. LoadData merges scan rows with the TSS_SendBox and TSS_SendBoxChild records into
 * those tables. Moving focus in the box grid filters dtGlass into the lower grid, and printing
 * passes two callbacks to ReportPrint.Preview that read the focused box. Shipping takes two steps:
 * tsbtnSendGoods_Click builds the box and glass code lists and opens panelSend, and btnSend_Click
 * uses those lists to write the records.
 */
using System;
using System.Windows.Forms;
using SylaDex.SysDataService;
using SylaDex.Entity;
using grproLib;
using Zendatro.Tools;
using System.Data;
using System.Management;
using SylaDex.Class;

namespace SylaDex
{
    public partial class FrmScanResult : Form
    {
        /// <summary>
        /// LoadData uses this to filter TSS_OrderChildBar.OrderMainID and
        /// TSS_SendBoxChild.OrderMainID, so it must be set before the form is shown.
        /// </summary>
        public string strOrderMainID = string.Empty;//订单ID
        /// <summary>
        /// Shown in lblOrderCode, printed on the packing list, saved as OrderSendOrderCode, and
        /// used to find the TSS_OrderMain rows that btnSend_Click sets to shipped.
        /// </summary>
        public string strOrderMainCode = string.Empty;//订单编号
        /// <summary>
        /// Printed as the customer on the packing list, and copied into txtCustomerName when the
        /// send panel opens.
        /// </summary>
        public string strCustName = string.Empty;
        /// <summary>
        /// This field and the next four are read only when the send panel opens, where they prefill
        /// the matching text boxes.
        /// </summary>
        public string strOrderMainContractName = string.Empty;//工程名称
        public string strOrderMainReceivePeople = string.Empty;//收货人
        public string strOrderMainCustomerTel = string.Empty;//联系方式
        public string strOrderMainSendAddress = string.Empty;//发货地址
        public string strOrderMainBussinessUser = string.Empty;//业务员
        /// <summary>
        /// Any value other than the three listed leaves every radio button unchecked, so LoadData
        /// applies no ship-state filter, and the send button keeps its designer visibility.
        /// </summary>
        public string strShowType = string.Empty;//查询类型：Send :扫描装箱结果  ShowAllBox :查询当前订单的所有箱子  ShowSendBox:查询当前订单已发货的数据
        public DateTime dtStartData=new  DateTime();//开始日期
        public DateTime dtEndData = new DateTime();//结束日期
        /// <summary>
        /// Replaced on each LoadData call. Besides filling dtGlass, it decides which
        /// TSS_SendBoxChild rows are skipped because their box already came from a scan.
        /// </summary>
        DataSet dsScanData = new DataSet();//扫描的数
        /// <summary>
        /// Holds one row per box. Its column order is fixed in Load, and the grid code addresses
        /// columns by position (1 = scan box code, 2 = packing time, 6 = printed flag, 7 = shipped
        /// flag).
        /// </summary>
        DataTable dtBox = new DataTable();//箱子表
        /// <summary>
        /// Holds every glass row of every listed box. The lower grid and the report each see a copy
        /// filtered by box code.
        /// </summary>
        DataTable dtGlass = new DataTable();//玻璃数据
        /// <summary>
        /// Rebuilt from scratch as a clone of dtGlass on each focus change and each report fetch,
        /// so edits made to it never reach dtGlass.
        /// </summary>
        DataTable dtDataChild = new DataTable();//玻璃数据子表


        /// <summary>
        /// These report field handles are bound by name in ReportInitializeAssignment.
        /// ReportFetchAssignment then writes them once for each detail record it appends.
        /// </summary>
        grproLib.IGRField FieldCompanyName;//公司名称
        grproLib.IGRField FieldOrderCode;//订单编号 
        grproLib.IGRField FieldCustomerName;//客户名称 
        grproLib.IGRField FieldOrderChildBuildLayer;//楼层/窗号
        grproLib.IGRField FieldOrderChildShape;//形状
        grproLib.IGRField FieldChildWideAndHight;//宽高
        grproLib.IGRField FieldOrNumber;//数量
        grproLib.IGRField FieldOrderChildRealAllArea;//m2
        grproLib.IGRField FieldOrderChildGirth;//周长  
        grproLib.IGRField FieldOrderChildRemark;//备注
        grproLib.IGRField FieldOrderMainRemark;//整体备注 
        grproLib.IGRField FieldOrderMainAllMonty;//总金额
        grproLib.IGRField FieldProMainName;//产品名称
        grproLib.IGRField FieldOrderChildPrice;//单价  
        grproLib.IGRField FieldOrderChildMoney;//小计
        grproLib.IGRField FieldTechnology;//加工工艺
        grproLib.IGRField FieldProChildLayer;//点补顺序
        grproLib.IGRField FieldRowsCount; //序号
        grproLib.IGRField FieldRenWuName; //任务名称，文本
        grproLib.IGRField FieldPiHao; //批号
        grproLib.IGRField FieldBiaoZhun; // 标准
        grproLib.IGRField FieldWeight; // 重量
        grproLib.IGRField FieldJiaHao; //  架号               

        /// <summary>
        /// This single report object is reused for every print. Each Preview call receives it
        /// together with the init and fetch callbacks below.
        /// </summary>
        grproLib.GridppReport ReportAssignment = new grproLib.GridppReportClass();
        /// <summary>
        /// toolbtnPrint_Click copies this value and the next two from the focused box row just
        /// before the preview. ReportFetchAssignment prints them unchanged on every record.
        /// </summary>
        string strBoxCode = string.Empty;//架号
        string strBoxPiHao = string.Empty;//批号
        string strBoxBiaoZhun = string.Empty;//标准
        /// <summary>
        /// The scan box code of the box being printed. ReportFetchAssignment uses it to mark that
        /// box as printed, both in dtBox and in TP_ProduceScan.
        /// </summary>
        string strBoxScanCode = string.Empty;//扫描箱号
        /// <summary>
        /// Built by tsbtnSendGoods_Click already wrapped in parentheses, for example ('B1','B2').
        /// btnSend_Click pastes it as-is into SQL IN clauses and DataTable filters, so the toolbar
        /// send button must run before the panel's send button.
        /// </summary>
        string strScanBoxCodeList = string.Empty;//发货箱子列表
        /// <summary>
        /// A comma list of quoted glass codes with no parentheses. btnSend_Click adds the
        /// parentheses itself in its TSS_OrderChild query.
        /// </summary>
        string strSendGlassList = string.Empty;//发货玻璃列表
        /// <summary>
        /// Holds the TSS_SendBox rows for the boxes found by the latest scan query. btnSend_Click
        /// sets BoxIsSend on these rows and saves them. LoadData reassigns it only when that query
        /// returned at least one box.
        /// </summary>
        DataSet dsSendBox = new DataSet();//发货箱子表

        /// <summary>
        /// Load reads the public fields, so callers assign them between construction and showing
        /// the form.
        /// </summary>
        public FrmScanResult()
        {
            InitializeComponent();
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void FrmScanResult_Load(object sender, EventArgs e)
        {
            // The big label in the search bar always shows the order being viewed, whatever
            // filters are applied.
            lblOrderCode.Text = strOrderMainCode;
            // The send panel floats over the grids. It stays hidden until tsbtnSendGoods_Click
            // checks the box selection.
            panelSend.Visible = false;
            //查询类型：Send :扫描装箱结果  ShowAllBox :查询当前订单的所有箱子  ShowSendBox:查询当前订单已发货的数据
            if (strShowType == "Send")
            {
                tsbtnSendGoods.Visible = true;
                rabtnNotSend.Checked = true;
            }
            else if (strShowType == "ShowAllBox")
            {
                this.tsbtnSendGoods.Visible = false;
                rabtnAll.Checked = true;
            }
            else if (strShowType == "ShowSendBox")
            {
                this.tsbtnSendGoods.Visible = false;
                rabtnAlreadySend.Checked = true;
            }
            #region 箱子列表
            // The editable columns left after LoadData locks positions 1, 2, 6 and 7 are: the
            // boolean selection column, the send box number, the batch and the standard. The print
            // reads the last three of these.
            DataColumn dcSelect = new DataColumn("选择发货",System.Type.GetType("System.Boolean"));
            DataColumn dcBoxCode = new DataColumn("扫描箱号",System.Type.GetType("System.String"));
            DataColumn dcScanDate = new DataColumn("装箱时间",System.Type.GetType("System.DateTime"));
            DataColumn dcBoxSendCode = new DataColumn("发货箱号",System.Type.GetType("System.String"));
            DataColumn dcBoxBatchCode = new DataColumn("生产批号", System.Type.GetType("System.String"));
            DataColumn dcBoxStandard = new DataColumn("执行标准", System.Type.GetType("System.String"));
            DataColumn dcBoxIsPrint = new DataColumn("打印装箱单", System.Type.GetType("System.String"));
            DataColumn dcBoxIsSend = new DataColumn("是否发货", System.Type.GetType("System.String"));
            // These columns are added once per form instance. LoadData only clears rows, so adding
            // them again would fail with a duplicate column name.
            dtBox.Columns.Add(dcSelect);
            dtBox.Columns.Add(dcBoxCode);
            dtBox.Columns.Add(dcScanDate);
            dtBox.Columns.Add(dcBoxSendCode);
            dtBox.Columns.Add(dcBoxBatchCode);
            dtBox.Columns.Add(dcBoxStandard);
            dtBox.Columns.Add(dcBoxIsPrint);
            dtBox.Columns.Add(dcBoxIsSend);
            #endregion

            #region 玻璃列表
            // Column positions here matter. LoadData hides 8 (box code) and 10 (OrderChildID),
            // renames 11, and sums 5, 6 and 7 (count, area, weight) in the footer.
            DataColumn dcOrderChildBuildLayer = new DataColumn("楼号", System.Type.GetType("System.String"));
            DataColumn dcOrderChildWindowNo = new DataColumn("窗号", System.Type.GetType("System.String"));
            DataColumn dcProMainName = new DataColumn("产品名称", System.Type.GetType("System.String"));
            // The width and height column names are whatever ClsSys.strLongName and
            // ClsSys.strWithName hold. Rows are written and read back through these same fields,
            // both here and when the report builds its width×height text.
            DataColumn dcOrderWide = new DataColumn(ClsSys.strLongName, System.Type.GetType("System.String"));
            DataColumn dcOrderHight = new DataColumn(ClsSys.strWithName, System.Type.GetType("System.String"));
            DataColumn dcOrderChildNumber = new DataColumn("数量", System.Type.GetType("System.Int32"));
            DataColumn dcOrderChildRealAllArea = new DataColumn("面积", System.Type.GetType("System.Decimal"));
            DataColumn dcProAllWeight = new DataColumn("重量", System.Type.GetType("System.Decimal"));
            DataColumn dcShelfCode = new DataColumn("扫描箱号", System.Type.GetType("System.String"));
            DataColumn dcProBarCode = new DataColumn("玻璃码", System.Type.GetType("System.String"));
            DataColumn dcOrderChildID = new DataColumn("OrderChildID", System.Type.GetType("System.String"));
            DataColumn dcOrderMainCode = new DataColumn("OrderMainCode", System.Type.GetType("System.String"));
            DataColumn dcGunLogionMaster = new DataColumn("扫描人", System.Type.GetType("System.String"));
            dtGlass.Columns.Add(dcOrderChildBuildLayer);
            dtGlass.Columns.Add(dcOrderChildWindowNo);
            dtGlass.Columns.Add(dcProMainName);
            dtGlass.Columns.Add(dcOrderWide);
            dtGlass.Columns.Add(dcOrderHight);
            dtGlass.Columns.Add(dcOrderChildNumber);
            dtGlass.Columns.Add(dcOrderChildRealAllArea);
            dtGlass.Columns.Add(dcProAllWeight);
            dtGlass.Columns.Add(dcShelfCode);
            dtGlass.Columns.Add(dcProBarCode);
            dtGlass.Columns.Add(dcOrderChildID);
            dtGlass.Columns.Add(dcOrderMainCode);
            dtGlass.Columns.Add(dcGunLogionMaster);
            #endregion
            SysDataService.SysDataService lwitf = new SysDataService.SysDataService();
            //发货类型
            DataSet dsSendGoodsType = lwitf.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='6' and DictType='22')", "SendGoodsType");
            // The combo lists the child entries of one dictionary group. btnSend_Click saves its
            // display text (DictName), not DictID, as OrderSendType.
            cmbSendGoodsTyep.DataSource = dsSendGoodsType.Tables[0];
            cmbSendGoodsTyep.DisplayMember = "DictName";
            cmbSendGoodsTyep.ValueMember = "DictID";
            // The end picker starts at the current date, so the default range covers the last
            // seven days. For example, an end date of the 10th gives a start date of the 3rd.
            dtpStart.Value = dtpEnd.Value.AddDays(-7);
            // Both dates are cut to midnight, and the end is pushed one day forward so the whole
            // end day is included. Pickers showing the 3rd and the 10th query between the 3rd
            // 00:00 and the 11th 00:00.
            LoadData(new DateTime(dtpStart.Value.Year,dtpStart.Value.Month,dtpStart.Value.Day), new DateTime(dtpEnd.Value.AddDays(1).Year, dtpEnd.Value.AddDays(1).Month, dtpEnd.Value.AddDays(1).Day));//查询
        }

        /// <summary>
        /// 查询箱子列表和玻璃列表
        /// </summary>
        private void LoadData(DateTime dtstart, DateTime dtend)
        {
            // Runs three queries (scans for the order, its TSS_SendBoxChild rows, and their
            // TSS_SendBox boxes) and rebuilds dtBox and dtGlass from them. It then rebinds and
            // formats both grids, and closes the form if no box remains.
            string strQueryCondition = string.Empty;
            string strSearchCode = string.Empty;
            // ScanSpare3 carries the 是/否 shipped flag of each scan. When no radio button is
            // checked, the neutral "and 1=1" keeps the placeholder filled.
            if (rabtnNotSend.Checked)
            {
                strQueryCondition ="and TP_ProduceScan.ScanSpare3='否'";
            }
            else if (rabtnAlreadySend.Checked)
            {
                strQueryCondition ="and TP_ProduceScan.ScanSpare3='是'";
            }
            else
            {
                strQueryCondition = "and 1=1";
            }
            // The typed box code is matched anywhere inside ShelfCode. Single quotes are doubled,
            // but % and _ still act as LIKE wildcards.
            if (!string.IsNullOrEmpty(txtShelfCodeSearch.Text.Trim()))
            {
                strSearchCode = "and ShelfCode like '%" + txtShelfCodeSearch.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                strSearchCode = "";
            }
            // Only scans with ScanRemark='True' whose bar belongs to this order are kept. The
            // WHERE clause on TSS_OrderChildBar therefore drops scans that have no matching bar,
            // despite the LEFT JOIN. Rows come newest first, and {0} and {1} are the DateTime
            // values formatted by string.Format.
            string strQuerySql = @"SELECT TP_ProduceScan.*, TSS_OrderChildBar.OrderChildBuildLayer, 
                                                          TSS_OrderChildBar.OrderChildWondowNo, TSS_OrderChildBar.ProMainName, 
                                                          TSS_OrderChildBar.OrderWide, TSS_OrderChildBar.OrderHight, 
                                                          TSS_OrderChildBar.OrderChildNumber, TF_ProductsChild.ProAllWeight, 
                                                          TSS_OrderChildBar.OrderChildID, TSS_OrderMain.OrderMainCode, 
                                                          TS_GunLogionUser.GunLogionID, TS_GunLogionUser.GunLogionMaster
                                                    FROM TP_ProduceScan LEFT OUTER JOIN
                                                          TS_GunLogionUser ON 
                                                          TP_ProduceScan.ScanUser = TS_GunLogionUser.GunLogionID LEFT OUTER JOIN
                                                          TSS_OrderMain ON 
                                                          TP_ProduceScan.ScanSpare1 = TSS_OrderMain.OrderMainID LEFT OUTER JOIN
                                                          TF_ProductsChild ON 
                                                          TP_ProduceScan.ProChildID = TF_ProductsChild.ProChildID LEFT OUTER JOIN
                                                          TSS_OrderChildBar ON 
                                                          TP_ProduceScan.ProBarCode = TSS_OrderChildBar.ScanSpare1
                                                   where TP_ProduceScan.ScanRemark='True' and TSS_OrderChildBar.OrderMainID ='{2}' {3} {4} 
                                                   and TP_ProduceScan.ScanDate between '{0}' and '{1}' order by TP_ProduceScan.ScanDate desc";
            strQuerySql = string.Format(strQuerySql, dtstart, dtend, strOrderMainID.Replace("'", "''"), strQueryCondition, strSearchCode);

            SysDataService.SysDataService lwitf = new SysDataService.SysDataService();
            dsScanData = lwitf.GetDataSet(strQuerySql, "TP_ProduceScan");  //根据订单的查询条件（开始时间，结束时间，订单ID）查询出装箱扫描明细

            string strSqlSend = string.Format("select * from TSS_SendBoxChild where OrderMainID ='{0}'", strOrderMainID.Replace("'", "''"));//查询是否已经有发货的子表
            DataSet dsSendBoxChild = lwitf.GetDataSet(strSqlSend, "TSS_SendBoxChild");
            // A box with several child rows appears several times in this list. That is harmless
            // inside an IN clause.
            string strSendBoxList = string.Empty;//已发货的箱子列表
            foreach (DataRow dr in dsSendBoxChild.Tables[0].Rows)
            {
                if (string.IsNullOrEmpty(strSendBoxList))
                {
                    strSendBoxList = "'" + dr["BoxID"].ToString().Replace("'", "''") + "'";
                }
                else
                {
                    strSendBoxList = strSendBoxList + ",'" + dr["BoxID"].ToString().Replace("'", "''") + "'";
                }
            }
            string strSql = string.Empty;
            // An empty IN () is not valid SQL, so when no shipped child rows exist the else branch
            // supplies a fixed literal code instead.
            if (!string.IsNullOrEmpty(strSendBoxList))
            {
                strSql = string.Format("select * from TSS_SendBox where BoxCode in ({0})", strSendBoxList);
            }
            else
            {
                strSql = string.Format("select * from TSS_SendBox where BoxCode in ({0})", "'NoBoxCode0000'");//随便给个值
            }
            DataSet dsSend = lwitf.GetDataSet(strSql, "TSS_SendBox");//查询是否已经有发货的箱子表
            #region dtbox和dtglass赋值
            // Only the rows are cleared. The columns built in Load and the grid bindings stay in
            // place.
            dtBox.Clear();
            dtGlass.Clear();
            string strScanBoxCode = string.Empty;
            foreach (DataRow dr in dsScanData.Tables[0].Rows)//相同的箱子号只在箱子列表里面加一行
            {
               // Because scans arrive newest first, the first scan seen for each box sets its
               // packing time and its print and ship flags.
               DataRow[] dRows = dtBox.Select("扫描箱号='" + dr["ShelfCode"].ToString() + "'");
               if (dRows.Length <= 0)
               {
                   DataRow dRow = dtBox.NewRow();
                   dRow["选择发货"] = false;
                   dRow["扫描箱号"] = dr["ShelfCode"].ToString();
                   dRow["装箱时间"] = dr["ScanDate"];
                   // These three stay blank unless a TSS_SendBox record exists for the box or the
                   // user types them into the grid.
                   dRow["发货箱号"] = "";
                   dRow["生产批号"] = "";
                   dRow["执行标准"] = "";
                   dRow["打印装箱单"] = dr["ScanSpare2"];
                   dRow["是否发货"] = dr["ScanSpare3"];
                   dtBox.Rows.Add(dRow);
                   // Collects each distinct box code once, quoted and with quotes doubled, for the
                   // TSS_SendBox lookup below.
                   if (string.IsNullOrEmpty(strScanBoxCode))
                   {
                       strScanBoxCode = "'" + dr["ShelfCode"].ToString().Replace("'", "''") + "'";
                   }
                   else
                   {
                       strScanBoxCode = strScanBoxCode + ",'" + dr["ShelfCode"].ToString().Replace("'", "''") + "'";
                   }
               }
               decimal decArea = new decimal(0);
               decimal decOneArea = new decimal(0);
               // The area of one piece is width × height × 0.000001. For example, 1000 × 2000
               // gives 2.00. A DBNull in any of the three values makes Convert.ToDecimal throw.
               decOneArea = Convert.ToDecimal(dr["OrderWide"]) * Convert.ToDecimal(dr["OrderHight"]) * Convert.ToDecimal(0.000001);
               // ProAllWeight is multiplied by the piece area, so it acts as a weight per unit of
               // area. With an area of 2.00 and ProAllWeight 25, the piece weighs 50.00.
               decArea = decOneArea * Convert.ToDecimal(dr["ProAllWeight"]);
               DataRow drChild = dtGlass.NewRow();
               drChild["楼号"] = dr["OrderChildBuildLayer"].ToString();
               drChild["窗号"] = dr["OrderChildWondowNo"].ToString();
               drChild["产品名称"] = dr["ProMainName"].ToString();
               drChild[ClsSys.strLongName] = dr["OrderWide"].ToString();
               drChild[ClsSys.strWithName] = dr["OrderHight"].ToString();
               // Each scan row stands for one physical piece, so the count is always 1 here.
               drChild["数量"] = 1;
               // Values are rounded to two decimals before they are stored, so the footer sums add
               // up rounded figures.
               drChild["面积"] = decOneArea.ToString("f2");
               drChild["重量"] = decArea.ToString("f2");
               drChild["扫描箱号"] = dr["ShelfCode"].ToString();
               drChild["玻璃码"] = dr["ProBarCode"].ToString();
               drChild["OrderChildID"] = dr["OrderChildID"].ToString();
               drChild["OrderMainCode"] = dr["OrderMainCode"].ToString();
               drChild["扫描人"] = dr["GunLogionMaster"].ToString();
               dtGlass.Rows.Add(drChild);
            }
            // The lookup runs only when at least one box came from the scans. If none did,
            // dsSendBox keeps its earlier contents.
            if (!string.IsNullOrEmpty(strScanBoxCode))
            {
                string strSqlSendBox = string.Format("select * from TSS_SendBox where BoxCode in ({0})", strScanBoxCode);
                dsSendBox = lwitf.GetDataSet(strSqlSendBox, "TSS_SendBox");//查询是否已经有发货的箱子表
                #region 已经扫描的箱子如果发货有赋予值
                // When a box has a TSS_SendBox record, its send number, batch, standard and print
                // and ship flags replace the values taken from the scan row.
                foreach (DataRow dr in dtBox.Rows)
                {
                    DataRow[] dtsend = dsSendBox.Tables[0].Select("BoxCode='" + dr["扫描箱号"].ToString() + "'");
                    if (dtsend.Length > 0)
                    {
                        dr["发货箱号"] = dtsend[0]["BoxSendCode"];
                        dr["生产批号"] = dtsend[0]["BoxBatchCode"];
                        dr["执行标准"] = dtsend[0]["BoxStandard"];
                        dr["打印装箱单"] = dtsend[0]["BoxIsPrint"];
                        dr["是否发货"] = dtsend[0]["BoxIsSend"]; 
                    }                
                }
                #endregion
            }
            // Boxes recorded in TSS_SendBoxChild for this order that are not already listed are
            // added whether or not they fall inside the date or ship-state filter.
            foreach (DataRow dr in dsSend.Tables[0].Rows)
            {
                #region 将已发货的箱子加到箱子列表
                if (dtBox.Select("扫描箱号='" + dr["BoxCode"].ToString().Replace("'", "''") + "'").Length > 0) { continue; }
                DataRow dRow = dtBox.NewRow();
                dRow["选择发货"] = false;
                dRow["扫描箱号"] = dr["BoxCode"].ToString();
                // These boxes have no scan row in the current result, so the packing time comes
                // from the box record.
                dRow["装箱时间"] = dr["BoxInDateTime"];
                dRow["发货箱号"] = dr["BoxSendCode"];
                dRow["生产批号"] = dr["BoxBatchCode"];
                dRow["执行标准"] = dr["BoxStandard"];
                dRow["打印装箱单"] = dr["BoxIsPrint"];
                dRow["是否发货"] = dr["BoxIsSend"];
                dtBox.Rows.Add(dRow);
                #endregion
            }
            // Child rows are skipped when their box is already in the scan results, which have
            // added one row per piece. The rows added here carry totals (count, area, weight) and
            // a blank glass code.
            foreach (DataRow dr in dsSendBoxChild.Tables[0].Rows)
            {
                #region 将发货箱子的数据加到玻璃列表
                if (dsScanData.Tables[0].Select("ShelfCode='" + dr["BoxID"].ToString().Replace("'", "''") + "'").Length > 0) { continue; }
                DataRow drChild = dtGlass.NewRow();
                drChild["楼号"] = dr["OrderChildBuildLayer"].ToString();
                drChild["窗号"] = dr["OrderChildWindowNo"].ToString();
                drChild["产品名称"] = dr["ProMainName"].ToString();
                drChild[ClsSys.strLongName] = dr["OrderChildWide"].ToString();
                drChild[ClsSys.strWithName] = dr["OrderChildHight"].ToString();
                // SendBoxNumber arrives as text and is converted by the Int32 column. A
                // non-numeric value would make the assignment throw.
                drChild["数量"] = dr["SendBoxNumber"].ToString();
                drChild["面积"] = Convert.ToDecimal(dr["SendBoxArea"]).ToString("f2");
                drChild["重量"] = Convert.ToDecimal(dr["SendBoxWeight"]).ToString("f2");
                drChild["扫描箱号"] = dr["BoxID"].ToString();
                drChild["玻璃码"] = "";
                drChild["OrderChildID"] = dr["OrderChildID"].ToString();
                drChild["OrderMainCode"] = dr["OrderMainCode"].ToString();
                drChild["扫描人"] = dr["SendBoxChildUser"].ToString();
                dtGlass.Rows.Add(drChild);
                #endregion
            }
            #endregion
            // The grid builds its columns from the table, so the positions used below follow the
            // column order set in Load.
            gridMain.DataSource = dtBox;
            #region 箱子列表格式设置
            // Locks positions 1, 2, 6 and 7. Column 0 (selection) and columns 3 to 5 (send number,
            // batch, standard) stay editable.
            gridView1.Columns[1].OptionsColumn.AllowEdit = false;
            gridView1.Columns[2].OptionsColumn.AllowEdit = false;
            gridView1.Columns[2].Width = 140;
            gridView1.Columns[2].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // "hh" is the 12-hour clock with no AM/PM marker, so 15:20 and 03:20 display the same.
            gridView1.Columns[2].DisplayFormat.FormatString = "yyyy-MM-dd hh:mm:ss";
            gridView1.Columns[1].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns[6].OptionsColumn.AllowEdit = false;
            gridView1.Columns[6].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Columns[7].OptionsColumn.AllowEdit = false;
            gridView1.Columns[7].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            #endregion
            // The whole glass table is bound first. The focus handler later swaps in the rows of
            // one box.
            gridChild.DataSource = dtGlass;
            #region 玻璃列表格式设置
            gridView2.Columns[0].OptionsColumn.AllowEdit = false;
            gridView2.Columns[1].OptionsColumn.AllowEdit = false;
            gridView2.Columns[2].OptionsColumn.AllowEdit = false;
            gridView2.Columns[2].Width = 260;
            gridView2.Columns[3].OptionsColumn.AllowEdit = false;
            gridView2.Columns[4].OptionsColumn.AllowEdit = false;
            gridView2.Columns[5].OptionsColumn.AllowEdit = false;
            gridView2.Columns[6].OptionsColumn.AllowEdit = false;
            gridView2.Columns[7].OptionsColumn.AllowEdit = false;
            gridView2.Columns[9].OptionsColumn.AllowEdit = false;
            gridView2.Columns[11].OptionsColumn.AllowEdit = false;
            // This hides the box code (8) and OrderChildID (10). The OrderMainCode column (11) is
            // relabelled, and the footer sums count, area and weight.
            gridView2.Columns[8].Visible = false;
            gridView2.Columns[10].Visible = false;
            gridView2.Columns[11].Caption = "订单编号";
            gridView2.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView2.Columns[6].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView2.Columns[7].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            #endregion
            // A non-empty list selects its first row. The focus handler then filters the lower
            // grid to that box.
            if (dtBox.Rows.Count != 0)
            {
                gridView1.SelectRow(0);
            }
            else
            {
                // btnSearch_Click also reaches this line, so a search that finds nothing closes
                // the whole form rather than showing an empty list.
                MessageBox.Show("该订单当前没有已装箱的扫描数据，请扫描装箱后再编写发货单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        /// <summary>
        /// 主表序号
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as the auto-filter row, keep their default indicator. Data
            // rows show a 1-based number, so handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);//显示自己的行号 
            }
        }

        /// <summary>
        /// 子表序号
        /// </summary>
        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // This works the same way as the box grid's indicator, numbering the glass rows from
            // 1.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);//显示自己的行号
            }
        }

        /// <summary>
        /// 改变行
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means the auto-filter row or no row is focused. Either way there
            // is no box code to filter by.
            if (e.FocusedRowHandle < 0 || gridView1.RowCount <= 0) { return; }//如果没有查询到数据
            if (gridView1.Columns.Count < 1) { return; }
            // Position 1 is the scan box code column, as fixed by the column order in Load.
            string strBoxID = gridView1.GetRowCellValue(e.FocusedRowHandle, gridView1.Columns[1]).ToString().Trim();//架号
            // Clone copies only the schema. Rows are added from ItemArray value copies, so dtGlass
            // stays unchanged.
            dtDataChild = dtGlass.Clone();
            DataRow[] drSelect = dtGlass.Select("扫描箱号='" + strBoxID + "'");
            foreach (DataRow dr in drSelect)
            {
                dtDataChild.Rows.Add(dr.ItemArray);
            }
            // Rebinding makes the footer sums cover only this box's pieces.
            gridChild.DataSource = dtDataChild;
        }

        /// <summary>
        /// Each handle is looked up by its name in the report template, so this must run before
        /// ReportFetchAssignment writes the fields.
        /// </summary>
        void ReportInitializeAssignment()
        {
            FieldCompanyName = ReportAssignment.FieldByName("FieldCompanyName");
            FieldOrderCode = ReportAssignment.FieldByName("FieldOrderCode");
            FieldCustomerName = ReportAssignment.FieldByName("FieldCustomerName");
            FieldOrderChildBuildLayer = ReportAssignment.FieldByName("FieldOrderChildBuildLayer");
            FieldOrderChildShape = ReportAssignment.FieldByName("FieldOrderChildShape");
            FieldChildWideAndHight = ReportAssignment.FieldByName("FieldChildWideAndHight");
            FieldOrNumber = ReportAssignment.FieldByName("FieldOrNumber");
            FieldOrderChildRealAllArea = ReportAssignment.FieldByName("FieldOrderChildRealAllArea");
            FieldOrderChildGirth = ReportAssignment.FieldByName("FieldOrderChildGirth");
            FieldOrderChildRemark = ReportAssignment.FieldByName("FieldOrderChildRemark");
            FieldOrderMainRemark = ReportAssignment.FieldByName("FieldOrderMainRemark");
            FieldOrderMainAllMonty = ReportAssignment.FieldByName("FieldOrderMainAllMonty");
            FieldProMainName = ReportAssignment.FieldByName("FieldProMainName");
            FieldOrderChildPrice = ReportAssignment.FieldByName("FieldOrderChildPrice");
            FieldOrderChildMoney = ReportAssignment.FieldByName("FieldOrderChildMoney");
            FieldTechnology = ReportAssignment.FieldByName("FieldTechnology");
            FieldProChildLayer = ReportAssignment.FieldByName("FieldProChildLayer");
            FieldRowsCount = ReportAssignment.FieldByName("FieldRowsCount");
            FieldRenWuName = ReportAssignment.FieldByName("FieldRenWuName");
            FieldJiaHao = ReportAssignment.FieldByName("FieldJiaHao");
            FieldPiHao = ReportAssignment.FieldByName("FieldPiHao");
            FieldBiaoZhun = ReportAssignment.FieldByName("FieldBiaoZhun");
            FieldWeight = ReportAssignment.FieldByName("FieldWeight");
        } 

        void ReportFetchAssignment()
        {
            // Reads the glass of the focused box and merges pieces of equal product and size. It
            // appends one report record per group, then marks the box printed in dtBox and
            // TP_ProduceScan.
            decimal decSumWeight = new decimal(0);
            decimal decSumArea = new decimal(0);
            // This reads the focused row again. The box code written back below comes from
            // strBoxScanCode, which toolbtnPrint_Click took from the same row.
            string strBoxID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1]).ToString().Trim();//架号
            dtDataChild = dtGlass.Clone();
            DataRow[] drSelect = dtGlass.Select("扫描箱号='" + strBoxID + "'");
            foreach (DataRow dr in drSelect)//遍历玻璃
            {
                dtDataChild.Rows.Add(dr.ItemArray);
            }
            // dtCreate keeps the first row of each product and size group. Later rows of the group
            // only add their count and area to it.
            DataTable dtCreate = dtDataChild.Clone();
            foreach (DataRow dr in dtDataChild.Rows)//遍历玻璃
            {
                // The totals run over every piece before grouping. The weight total is written on
                // every record.
                decSumWeight += Convert.ToDecimal(dr["重量"]);
                decSumArea += Convert.ToDecimal(dr["面积"]);
                // Groups by product name plus the 长 and 宽 columns. Two rows of one product at 1000
                // × 2000 with area 2.00 each become one row with count 2 and area 4.00.
                DataRow[] boxRow = dtCreate.Select("产品名称='" + dr["产品名称"].ToString() + "' and 长='" + dr["长"].ToString() + "' and 宽='" + dr["宽"].ToString() +"'");
                if (boxRow.Length > 0)
                {
                    boxRow[0]["数量"] = Convert.ToInt32(boxRow[0]["数量"]) + Convert.ToInt32(dr["数量"]);
                    // The sum is computed in double and stored back into the decimal area column.
                    boxRow[0]["面积"] = Convert.ToDouble(boxRow[0]["面积"]) + Convert.ToDouble(dr["面积"]);
                }
                else
                {
                    dtCreate.Rows.Add(dr.ItemArray); 
                }
            }
            //dtCreate--创建的类似箱子子表
            for (int i = 0; i < dtCreate.Rows.Count; i++)
            {
                // Each group becomes one detail record through Append, the field writes, and Post.
                ReportAssignment.DetailGrid.Recordset.Append();

                FieldCompanyName.AsString = ClsSys.strCompanyName;
                FieldRenWuName.AsString = ("装箱单");
                FieldOrderCode.AsString = strOrderMainCode;
                FieldCustomerName.AsString = (strCustName);
                // The pattern keeps two decimals with no group separators. 1234.5 prints as
                // 1234.50, and 0 prints as 0.00.
                FieldWeight.AsString = (decSumWeight.ToString("#####0.00"));
                FieldJiaHao.AsString = (strBoxCode);
                FieldPiHao.AsString = (strBoxPiHao);
                FieldBiaoZhun.AsString = (strBoxBiaoZhun);
                // The sequence numbers count groups, not pieces, starting at 1.
                FieldRowsCount.AsString = Convert.ToString(i + 1);
                FieldProMainName.AsString = dtCreate.Rows[i]["产品名称"].ToString();//产品名称
                // Joins width and height with a multiplication sign, for example 1000×2000.
                FieldChildWideAndHight.AsString = dtCreate.Rows[i][ClsSys.strLongName].ToString() + "×" + dtCreate.Rows[i][ClsSys.strWithName].ToString();
                FieldOrNumber.AsString = dtCreate.Rows[i]["数量"].ToString();
                decimal deArea = Convert.ToDecimal(dtCreate.Rows[i]["面积"]);
                FieldOrderChildRealAllArea.AsString = deArea.ToString("f2");
                ReportAssignment.DetailGrid.Recordset.Post();
            }

            #region 修改当前装箱单打印状态
            // This updates the in-memory flag so the box grid shows the printed state without a
            // reload.
            DataRow[] drsend = dtBox.Select("扫描箱号='" + strBoxScanCode + "'");
            if (drsend.Length > 0)
            {
                drsend[0]["打印装箱单"] = "是";
            }
            #endregion

            #region 修改玻璃扫描表里面的打印装箱单状态
            SysDataService.SysDataService lwitf2 = new SysDataService.SysDataService();
            try
            {
                // Marks every TP_ProduceScan row of this box as printed. Single quotes in the box
                // code are doubled.
                string strSqlSend = string.Format("update TP_ProduceScan set ScanSpare2='是' where ShelfCode='{0}'", strBoxScanCode.Replace("'", "''"));
                lwitf2.ExeSQL(strSqlSend);
            }
            finally
            {
                // The service is disposed even when the update throws.
                lwitf2.Dispose();
            }
            #endregion
        }

        /// <summary>
        /// 打印装箱单：焦点箱子的玻璃按产品和尺寸合并打印，箱号、批号、标准取箱子列表中填写的值
        /// </summary>
        private void toolbtnPrint_Click(object sender, EventArgs e)
        {
            // Pushes a box number, batch or standard still being typed into dtBox first.
            gridView1.CloseEditor();
            // Together with CloseEditor, this pushes a pending cell edit into dtBox before the
            // focused row's values are read.
            gridView1.UpdateCurrentRow();
            // A negative handle or an empty grid means there is no box to print.
            if (gridView1.FocusedRowHandle < 0 || gridView1.RowCount <= 0)
            {
                MessageBox.Show("请选择您要打印装箱单的箱子！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int intRow = gridView1.FocusedRowHandle;
            // These four values are copied into fields because the fetch callback has no
            // parameters. They must be set before Preview runs.
            strBoxScanCode = gridView1.GetRowCellValue(intRow, "扫描箱号").ToString().Trim();
            strBoxCode = gridView1.GetRowCellValue(intRow, "发货箱号").ToString().Trim();
            strBoxPiHao = gridView1.GetRowCellValue(intRow, "生产批号").ToString().Trim();
            strBoxBiaoZhun = gridView1.GetRowCellValue(intRow, "执行标准").ToString().Trim();
            // Passes the shared report and the two callbacks. Field binding happens in the first
            // callback and record filling in the second.
            ReportPrint.Preview(ReportAssignment, "装箱单", ReportInitializeAssignment, ReportFetchAssignment);
        }

        /// <summary>
        /// 发货
        /// </summary>
        private void tsbtnSendGoods_Click(object sender, EventArgs e)
        {
            // This commits a checkbox still being edited, so the selection column of dtBox
            // reflects what the user sees.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            #region 得到选择发货的箱子
            // Both lists are rebuilt on every click, so a previous selection never carries over.
            strScanBoxCodeList = "";
            strSendGlassList = "";
            for (int i = 0; i < dtBox.Rows.Count; i++)
            {
                // A checked box gives "True". An unchecked box or a DBNull gives something else,
                // so the row is not selected.
                if (dtBox.Rows[i]["选择发货"].ToString() == "True")
                {
                    if (string.IsNullOrEmpty(strScanBoxCodeList))
                    {
                        strScanBoxCodeList = "'" + dtBox.Rows[i]["扫描箱号"].ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strScanBoxCodeList = strScanBoxCodeList + ",'" + dtBox.Rows[i]["扫描箱号"].ToString().Replace("'", "''") + "'";
                    }
                    // A single selected box already flagged 是 stops the whole send, before the
                    // panel opens.
                    if (dtBox.Rows[i]["是否发货"].ToString() == "是")
                    {
                        MessageBox.Show("您选择的发货箱存在已经发货的数据，不能重复发货！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            #endregion
            if (string.IsNullOrEmpty(strScanBoxCodeList))
            {
                MessageBox.Show("请选择您要发货的货箱！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Adds the parentheses for IN. Boxes B1 and B2 give ('B1','B2').
                strScanBoxCodeList = "(" + strScanBoxCodeList + ")";
            }
            #region 得到需要发货的玻璃码列表
            // The DataTable filter syntax accepts the same IN list, so one string serves both SQL
            // and in-memory filtering.
            string strFilter = "扫描箱号 in " + strScanBoxCodeList;
            DataRow[] drListGlass = dtGlass.Select(strFilter);
            if (drListGlass.Length > 0)
            {
                // Rows added from TSS_SendBoxChild have a blank glass code, so they add '' to the
                // list.
                foreach (DataRow dr in drListGlass)
                {
                    if (string.IsNullOrEmpty(strSendGlassList))
                    {
                        strSendGlassList = "'" + dr["玻璃码"].ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strSendGlassList = strSendGlassList + ",'" + dr["玻璃码"].ToString().Replace("'", "''") + "'";
                    }
                }
            }
            #endregion
            #region 得到新发货单号
            SysDataService.SysDataService lwitf1 = new SysDataService.SysDataService();
            try
            {
                // This ID, generated for TSS_OrderSendMain with the "FH" argument, only fills the
                // visible send number. btnSend_Click asks for another ID for the record key.
                txtSendGoodsCode.Text = lwitf1.GetID("OrderSendMainID", "TSS_OrderSendMain", "FH");
            }
            finally
            {
                lwitf1.Dispose();
            }
            #endregion
            // The panel opens prefilled from the order fields the caller set. Focus moves to the
            // sender, the one field btnSend_Click requires.
            panelSend.Visible = true;
            txtBussinessUser.Text = strOrderMainBussinessUser;
            txtContrName.Text = strOrderMainContractName;
            txtCustomerName.Text = strCustName;
            txtSendAddress.Text = strOrderMainSendAddress;
            txtReceivePeople.Text = strOrderMainReceivePeople;
            txtReceiveTel.Text = strOrderMainCustomerTel;
            txtSendGoodsUser.Focus();
        }

        /// <summary>
        /// 发货
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Everything from loading order children to the final box flags runs inside this try.
            // Any exception is shown by the catch, and the steps after the failing one are
            // skipped.
            try
            {
                gridView1.CloseEditor();
                gridView1.UpdateCurrentRow();
                // Only the sender is required. The three money boxes are converted later, so empty
                // or non-numeric text throws a FormatException that reaches the catch.
                if (txtSendGoodsUser.Text.Trim() == "")
                {
                    MessageBox.Show("发货人不能为空，请选择或填写！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSendGoodsUser.Focus();
                    return;
                }
                // This counts rows in the box grid, not the selected boxes. The selection was
                // already checked when the panel opened.
                if (gridView1.RowCount > 0)//发货单明细数量>0
                {
                    string strSendChildOrderChild = string.Empty;//明细的订单子项ID   MainID --发货单主表ID
                    using (SysDataService.SysDataService lwitf2 = new SysDataService.SysDataService())
                    {
                        // Finds the order children behind the selected glass codes through
                        // TSS_OrderChildBar.ScanSpare1. The glass list gets its parentheses here.
                        string strSql = string.Format(@"select * from TSS_OrderChild 
                                                        where OrderChildID in (select OrderChildID from TSS_OrderChildBar where ScanSpare1 in ({0})) 
                                                        order by OrderBuNumber", strSendGlassList);
                        DataSet dsOrderChild = lwitf2.GetDataSet(strSql, "TSS_OrderChild");
                        Zendatro.Tools.DataManager.ImpDataSet(dsOrderChild.Tables[0], dS_TSS_OrderChild1.TSS_OrderChild);

                        string strFilter = "扫描箱号 in " + strScanBoxCodeList;                        
                        // For each order child, counts the dtGlass rows in the selected boxes that
                        // belong to it. Three such rows for one child set OrderOKNumber and
                        // SendGoodsNumber to 3.
                        for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)//循环子表
                        { 
                            //订单明细赋值
                            dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyAllArea"] = 0;
                            // The money fields are zeroed, so the send child rows built below copy
                            // 0 into their money columns.
                            dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"] = 0;
                            if (dtGlass!=null&&dtGlass.Rows.Count>0&&dtGlass.Rows.Count > 0)
                            {
                                // The count is the number of matching rows, not the sum of their
                                // 数量 values.
                                DataRow[] drScanNumber = dtGlass.Select(strFilter + " and OrderChildID = '" + dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString() + "' ");//选择扫描过的数量
                                if (drScanNumber.Length > 0)
                                {
                                    dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderOKNumber"] = drScanNumber.Length;
                                    dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"] = drScanNumber.Length;
                                }
                                else
                                {
                                    // With no matching rows, SendGoodsNumber keeps the value
                                    // loaded from the database. The vacancy number below copies
                                    // that value.
                                    dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderOKNumber"] = 0;
                                }
                            }
                            else
                            {
                                dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderOKNumber"] = 0;
                            }
                            dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"];
                        }
                        //新建发货单,IDMain发货单主表ID
                        string strIDMain = lwitf2.GetID("OrderSendMainID", "TSS_OrderSendMain", "FH");
                        DataRow drOrderSendMain = dS_TSS_OrderSendMain1.TSS_OrderSendMain.NewRow();
                        drOrderSendMain["OrderSendMainID"] = strIDMain;
                        drOrderSendMain["OrderSendCode"] = txtSendGoodsCode.Text.Trim();
                        // Both dates are stored as short date strings in the current culture's
                        // format.
                        drOrderSendMain["OrderSendDate"] = dtpSendGoodsDate.Value.ToShortDateString();
                        drOrderSendMain["OrderSendUser"] = txtSendGoodsUser.Text.Trim();
                        drOrderSendMain["OrderSendType"] = cmbSendGoodsTyep.Text.Trim();
                        drOrderSendMain["OrderSendOrderCode"] = strOrderMainCode;
                        drOrderSendMain["OrderSendBussinessUser"] = txtBussinessUser.Text.Trim();
                        drOrderSendMain["OrderSendCarCode"] = txtCarCode.Text.Trim();
                        drOrderSendMain["OrderSendDriverName"] = txtDriver.Text.Trim();
                        drOrderSendMain["OrderSendContractID"] = txtFuLiao.Text.Trim();//辅料
                        drOrderSendMain["OrderSendContractName"] = txtContrName.Text.Trim();
                        // The Tag is set only by the contract or customer pickers. Typing a name
                        // by hand leaves OrderSendCustomerID unset.
                        if (txtCustomerName.Tag != null)
                        {
                            drOrderSendMain["OrderSendCustomerID"] = txtCustomerName.Tag.ToString();
                        }
                        drOrderSendMain["OrderSendCustomerName"] = txtCustomerName.Text.Trim();
                        drOrderSendMain["OrderSendAddress"] = txtSendAddress.Text.Trim();
                        drOrderSendMain["OrderSendReceivePeople"] = txtReceivePeople.Text.Trim();
                        drOrderSendMain["OrderSendReceiveTel"] = txtReceiveTel.Text.Trim();
                        // The three amounts are taken as typed. The total is not computed from
                        // freight plus other costs.
                        drOrderSendMain["OrderSendtransportationexpenses"] = Convert.ToDecimal(txtOrderSendtransportationexpenses.Text.Trim());
                        drOrderSendMain["OrderSendOtherMoney"] = Convert.ToDecimal(txtOtherMoney.Text.Trim());
                        drOrderSendMain["OrderSendAllMoney"] = Convert.ToDecimal(txtAllMoney.Text.Trim());
                        drOrderSendMain["OrderSendState"] = "2";//确认
                        drOrderSendMain["OrderSengAddUser"] = ClsSys.strLoginUserID;//当前登录人为制单人
                        drOrderSendMain["OrderSengAddDate"] = System.DateTime.Now.ToShortDateString();
                        drOrderSendMain["OrderSengRemark"] = txtRemark.Text.Trim();
                        // The row is only added in memory here. It is saved after the order
                        // children are updated.
                        dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows.Add(drOrderSendMain);                     
                        //对订单子表中的数据进行备份（发货用）
                        #region 存储发货单子表
                        for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)//从订单子表中取数据,遍历勾选出来的玻璃
                        {
                            // Rows in the Deleted state can no longer be read, so they get no send
                            // child row.
                            if (dS_TSS_OrderChild1.TSS_OrderChild.Rows[i].RowState.ToString() == "Deleted")//发生过删除的不理会
                            {
                                continue;
                            }
                            DataRow drOrderChild = dS_TSS_OrderSendChild1.TSS_OrderSendChild.NewRow();
                            // Child IDs are the main ID followed by the 1-based position, so main
                            // ID M gives M1, M2 and so on. Skipped rows still use up a position.
                            drOrderChild["OrderSendChildID"] = strIDMain + System.Convert.ToString(i + 1);
                            drOrderChild["OrderSendChildCode"] = strIDMain + System.Convert.ToString(i + 1);
                            drOrderChild["OrderSendMainID"] = strIDMain;
                            // The OrderMainID value of the order child is stored in the column
                            // named OrderSendOrderCode.
                            drOrderChild["OrderSendOrderCode"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderMainID"].ToString();
                            drOrderChild["OrderSendOrderChildID"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString();//订单子表ID
                            drOrderChild["OrderSendWide"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildWide"].ToString();
                            drOrderChild["OrderSendHight"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildHight"].ToString();
                            drOrderChild["OrderMainNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"].ToString();  //订单数量
                            drOrderChild["OrderSendNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"].ToString();
                            drOrderChild["OrderChildRealArea"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildRealArea"].ToString();//单位面积
                            drOrderChild["OrderChildRealAllArea"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildRealAllArea"].ToString();//单子面积
                            drOrderChild["OrderChildMoneyArea"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyArea"].ToString();
                            drOrderChild["OrderChildMoneyAllArea"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyAllArea"].ToString();
                            drOrderChild["OrderSendChildRemark1"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"].ToString();//本次发货的钱
                            dS_TSS_OrderSendChild1.TSS_OrderSendChild.Rows.Add(drOrderChild);
                            if (string.IsNullOrEmpty(strSendChildOrderChild))
                            {
                                // Collects the order child IDs written to the send child table.
                                // The next query reloads exactly those rows.
                                strSendChildOrderChild = strSendChildOrderChild + "'" + dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                strSendChildOrderChild = strSendChildOrderChild + ",'" + dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString().Replace("'", "''") + "'";
                            }
                        }
                        #endregion
                        #region 更改订单子表和主表中的完成数量和完成金额
                        //更改订单子表中的完成数量和完成金额
                        string strSqlOrderChild = string.Format("select * from TSS_OrderChild where OrderChildID in ({0})", strSendChildOrderChild);
                        // These are fresh database rows, not the counted rows above. Their changes
                        // are the ones saved back to TSS_OrderChild.
                        DataSet dsSendOrderChild = lwitf2.GetDataSet(strSqlOrderChild, "TSS_OrderChild");
                        //遍历订单子表
                        DataTable dtOrderMain = new DataTable();
                        DataColumn dcOrderMainID = new DataColumn("OrderMainID", System.Type.GetType("System.String"));
                        DataColumn dcOrderSendMain = new DataColumn("AlreadySendMoney", System.Type.GetType("System.Decimal"));
                        DataColumn dcMainMoney = new DataColumn("ThisSendMoney", System.Type.GetType("System.Decimal"));
                        DataColumn dcMainCheck = new DataColumn("AlreadyPay", System.Type.GetType("System.Decimal"));
                        dtOrderMain.Columns.Add(dcOrderMainID);
                        dtOrderMain.Columns.Add(dcOrderSendMain);
                        dtOrderMain.Columns.Add(dcMainMoney);
                        dtOrderMain.Columns.Add(dcMainCheck);
                        string strSearchMainCode = string.Empty;//生产出来的订单编号，用来作为过滤查询使用
                        foreach (DataRow drOrder in dsSendOrderChild.Tables[0].Rows)
                        {
                            #region 更新订单子表
                            //判断子项是否在打包集合中
                            DataRow[] drArrayOrderSendChild = dS_TSS_OrderSendChild1.TSS_OrderSendChild.Select("OrderSendOrderChildID='" + drOrder["OrderChildID"].ToString() + "'");
                            // Only children that got a send child row are updated. The first match
                            // supplies this send's count and money.
                            if (drArrayOrderSendChild.Length > 0)
                            {
                                //赋值订单价格为0时，给与默认值0
                                if (string.IsNullOrEmpty(drOrder["OrderChildPrice"].ToString()))
                                {
                                    // A DBNull price turns into "" through ToString, so this also
                                    // turns missing prices into 0 before the multiplication.
                                    drOrder["OrderChildPrice"] = 0;
                                }
                                //订单主表中保存已经发货的金额，代收金额、本次发货金额
                                DataRow[] dr = dtOrderMain.Select("OrderMainID='" + drOrder["OrderMainID"].ToString() + "'");
                                if (dr.Length <= 0)
                                {
                                    if (strSearchMainCode == "")
                                    {
                                        strSearchMainCode = "'" + drOrder["OrderMainID"].ToString() + "'";
                                    }
                                    else
                                    {
                                        strSearchMainCode = strSearchMainCode + ",'" + drOrder["OrderMainID"].ToString() + "'";
                                    }
                                    DataRow drMainCheck = dtOrderMain.NewRow();
                                    drMainCheck["OrderMainID"] = drOrder["OrderMainID"].ToString();
                                    // Uses the SendGoodsNumber stored before this send. 4 pieces ×
                                    // an area of 2.5 × a price of 100 gives 1000.
                                    drMainCheck["AlreadySendMoney"] = Convert.ToDecimal(drOrder["SendGoodsNumber"]) * Convert.ToDecimal(drOrder["OrderChildMoneyArea"]) * Convert.ToDecimal(drOrder["OrderChildPrice"]);
                                    drMainCheck["ThisSendMoney"] = Convert.ToDecimal(drArrayOrderSendChild[0]["OrderSendChildRemark1"]);
                                    drMainCheck["AlreadyPay"] = 0;
                                    dtOrderMain.Rows.Add(drMainCheck);
                                }
                                else
                                {
                                    // Later children of the same order add to that order's running
                                    // totals instead of adding a new row.
                                    dr[0]["AlreadySendMoney"] = Convert.ToDecimal(dr[0]["AlreadySendMoney"]) + Convert.ToDecimal(drOrder["SendGoodsNumber"]) * Convert.ToDecimal(drOrder["OrderChildMoneyArea"]) * Convert.ToDecimal(drOrder["OrderChildPrice"]);
                                    dr[0]["ThisSendMoney"] = Convert.ToDecimal(dr[0]["ThisSendMoney"]) + Convert.ToDecimal(drArrayOrderSendChild[0]["OrderSendChildRemark1"]);;
                                }
                            //已发货数量
                            drOrder["SendGoodsNumber"] = Convert.ToInt32(drOrder["SendGoodsNumber"]) + Convert.ToInt32(drArrayOrderSendChild[0]["OrderSendNumber"]);
                            }
                            #endregion
                        }
                        //保存订单子表
                        lwitf2.SaveDataSet(dsSendOrderChild.GetChanges());
                        //保存发货单主表
                        lwitf2.SaveDataSet(dS_TSS_OrderSendMain1);
                        // The typed DataSets live as long as the form. Accepting marks the saved
                        // rows unchanged before the next send adds new ones.
                        dS_TSS_OrderSendMain1.TSS_OrderSendMain.AcceptChanges();//提交DataSet的操作
                        //保存发货单子表
                        lwitf2.SaveDataSet(dS_TSS_OrderSendChild1);
                        dS_TSS_OrderSendChild1.TSS_OrderSendChild.AcceptChanges();//提交DataSet的操作
                        //订单状态变为已发货
                        string strSqlOrder = string.Format("update TSS_OrderMain set OrderMainState='已发货' where OrderMainCode in ('{0}')", strOrderMainCode.Replace("'", "''"));
                        lwitf2.ExeSQL(strSqlOrder);
                        #endregion

                        #region 修改扫描表里面的发货状态
                        // The box list already has parentheses. Each scan row of the sent boxes is
                        // flagged 是, which the 未发货 filter in LoadData then excludes.
                        string strSqlScan = string.Format("update TP_ProduceScan set ScanSpare3='是' where ShelfCode in {0}", strScanBoxCodeList);
                        lwitf2.ExeSQL(strSqlScan);
                        //修改箱子表里面的是否发货的状态
                        DataRow[] dRows = dtBox.Select(strFilter);
                        if (dRows.Length > 0)
                        {
                            foreach (DataRow dr in dRows)
                            {
                                dr["是否发货"] = "是";
                            }
                        }
                        #endregion

                        #region 修改RFID箱子表里面的是否发货的状态
                        string strFilterRfid = "BoxCode in " + strScanBoxCodeList;
                        // Only box records that the last LoadData loaded into dsSendBox can be
                        // flagged here. Boxes without a TSS_SendBox record have no row to change.
                        DataRow[] drsendbox = dsSendBox.Tables[0].Select(strFilterRfid);
                        if (drsendbox.Length > 0)
                        {
                            foreach (DataRow dr in drsendbox)
                            {
                                dr["BoxIsSend"] = "是";
                            }
                        }

  
                        //保存RFID箱子发货状态
                        lwitf2.SaveDataSet(dsSendBox);
                        // The change is accepted after the save, so the form's copy of the boxes
                        // stays marked unchanged.
                        dsSendBox.AcceptChanges();
                        #endregion

                        MessageBox.Show("发货成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The selection checkboxes stay ticked after the panel closes. The shipped
                        // flag now blocks resending them.
                        panelSend.Visible = false;
                    }
                }
                else
                {
                    MessageBox.Show("没有明细不能保存发货单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, is shown. There is no other
                // recovery.
                MessageBox.Show(ex.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Cancelling only hides the panel. The box and glass lists stay as built, and the next
            // toolbar click rebuilds them.
            panelSend.Visible = false;
        }

        /// <summary>
        /// 发货人
        /// </summary>
        private void btnSendGoodsUser_Click(object sender, EventArgs e)
        {
            // The finder is modal. Its public fields are read after it closes, and an empty name
            // leaves the sender unchanged.
            FrmUserFind frmuser = new FrmUserFind();
            frmuser.ShowDialog();
            if (!string.IsNullOrEmpty(frmuser.strUserName))
            {
                txtSendGoodsUser.Text = frmuser.strUserName;
                txtSendGoodsUser.Tag = frmuser.strUserCode;
            }
        }

        /// <summary>
        /// 业务员
        /// </summary>
        private void btnBussinessUser_Click(object sender, EventArgs e)
        {
            // This picker assigns the finder's fields without checking them, so closing it without
            // a choice writes whatever those fields hold.
            FrmUserFind frmuser = new FrmUserFind();
            frmuser.ShowDialog();
            txtBussinessUser.Text = frmuser.strUserName;
            txtBussinessUser.Tag = frmuser.strUserCode;
        }

        /// <summary>
        /// 车辆
        /// </summary>
        private void btnSelectCarCode_Click(object sender, EventArgs e)
        {
            // A chosen car fills the car code, keeps the car ID in the Tag, and also fills the
            // driver.
            FrmCarFind frmCarFind = new FrmCarFind();
            frmCarFind.ShowDialog();
            if (!string.IsNullOrEmpty(frmCarFind.strCarCode))
            {
                txtCarCode.Tag = frmCarFind.strCarID;
                txtCarCode.Text = frmCarFind.strCarCode;
                txtDriver.Text = frmCarFind.strDriver;
            }
        }

        /// <summary>
        /// 工程名称
        /// </summary>
        private void btnControntName_Click(object sender, EventArgs e)
        {
            // A chosen contract also sets the customer. Its strCustID goes into
            // txtCustomerName.Tag, which btnSend_Click saves as OrderSendCustomerID.
            FrmContractFind frmContractFind = new FrmContractFind();
            frmContractFind.ShowDialog();
            if (!string.IsNullOrEmpty(frmContractFind.strContractName))
            {
                txtContrName.Tag = frmContractFind.strContractID;
                txtContrName.Text = frmContractFind.strContractName;
                txtCustomerName.Tag = frmContractFind.strCustID;
                txtCustomerName.Text = frmContractFind.strCustName;
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // strFrmFlag is set to "Cust" before showing the finder. The Tag here receives the
            // finder's strCustCode, and that value is saved as OrderSendCustomerID.
            FrmCustomerFind frmCustomerFind = new FrmCustomerFind();
            frmCustomerFind.strFrmFlag = "Cust";
            frmCustomerFind.ShowDialog();
            if (!string.IsNullOrEmpty(frmCustomerFind.strCustCode))
            {
                txtCustomerName.Tag = frmCustomerFind.strCustCode;
                txtCustomerName.Text = frmCustomerFind.strCustName;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Uses the same midnight and next-day date trimming as Load, together with the current
            // radio button and box code filters.
            LoadData(new DateTime(dtpStart.Value.Year, dtpStart.Value.Month, dtpStart.Value.Day), new DateTime(dtpEnd.Value.AddDays(1).Year, dtpEnd.Value.AddDays(1).Month, dtpEnd.Value.AddDays(1).Day));//查询
        }
    }
}
