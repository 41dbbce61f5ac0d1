/*
 * Lists the saved shelf-splitting results of one order and prints four kinds of sheet from them
 * with grproLib report objects: product labels, process cards, a task sheet and a shelf list.
 * LoadData reads every TSS_OrderFenResult row for strOrderMainID into dsAllFenData. From the
 * checked runs it then builds the run list dtFenName, the shelf list dtLeiBie, the snapshot
 * dsUpdate and the grid rows dsBingData. Checking a run rebuilds all of these from dsAllFenData.
 * Checking shelves, one at a time, all at once with CheckBox or by type through cmbShelfCode, only
 * refilters dsBingData from dsUpdate. Each print button passes ReportPrint.Preview a report, an
 * initialise callback that binds template fields by name, and a fetch callback that appends
 * records from the checked rows or from dsBingData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using SylaDex.Class;

namespace SylaDex
{
    public partial class FrmPrintLabelFenResult : Form
    {
        /// <summary>
        /// Fields of the product-label template, looked up by name in ReportInitializeBar and
        /// written for each appended record by ReportFetchBar.
        /// </summary>
        grproLib.IGRField Field订单编号;
        grproLib.IGRField Field条码;
        grproLib.IGRField Field长;
        grproLib.IGRField Field宽;
        grproLib.IGRField Field数量;
        grproLib.IGRField Field楼号;
        grproLib.IGRField Field窗号;
        grproLib.IGRField Field项目名称;
        grproLib.IGRField Field成品名称;
        grproLib.IGRField Field加工要求;
        grproLib.IGRField Field单片标记;
        grproLib.IGRField Field客户名称;
        grproLib.IGRField Field订单序号;
        grproLib.IGRField Field架子类型;
        grproLib.IGRField Field二维码;
        /// <summary>
        /// Fields of the process-card template, bound in ReportInitialize. FieldOrderCode,
        /// FieldContractName, FieldTechnology and FieldProChildLayer are also rebound to the
        /// task-sheet template by ReportInitializeAssignment, so these four point at whichever of
        /// the two reports was initialised last.
        /// </summary>
        grproLib.IGRField FieldBuildLayer;
        grproLib.IGRField FieldWondowNo;
        grproLib.IGRField FieldShelfCode;
        grproLib.IGRField FieldProName;
        grproLib.IGRField FieldBarCode;
        grproLib.IGRField FieldSize;
        grproLib.IGRField FieldNumber;
        grproLib.IGRField FieldArea;
        grproLib.IGRField FieldRemark;
        grproLib.IGRField FieldTechnology;
        grproLib.IGRField FieldZhiDanRen;
        grproLib.IGRField FieldCustomer;
        grproLib.IGRField FieldContractName;
        grproLib.IGRField FieldThisTechNology;
        grproLib.IGRField FieldCount;
        grproLib.IGRField FieldDepth;
        grproLib.IGRField FieldWeight;
        grproLib.IGRField FieldOrderCode;
        grproLib.IGRField FieldPosition;
        grproLib.IGRField FieldProChildLayer;
        grproLib.IGRField FieldProChildSort;
        grproLib.IGRField FieldXuHao;
        grproLib.IGRField FieldZhouChang;
        grproLib.IGRField FieldZongZhouChang;
        grproLib.IGRField FieldShelfHao;

        /// <summary>
        /// Order whose results are shown, set by the caller. LoadData matches it with LIKE inside
        /// FenResultRemark6, and LoadData treats a comma in that column as a run over several
        /// orders, so such a run is listed under each of its orders.
        /// </summary>
        public string strOrderMainID = string.Empty;
        /// <summary>
        /// Only the value "FiveThirteen" changes anything here: it makes the Load handler check the
        /// 5×13 label layout instead of the default.
        /// </summary>
        public string strLabelTyepe = string.Empty;
        public string strPringLabelType = string.Empty;
        /// <summary>
        /// Run list, with one row for each distinct pair of FenResultRemark1 (run name) and
        /// FenResultRemark3 (run count). Its columns are check flag, name, count, and "1" when
        /// FenResultRemark6 holds a comma.
        /// </summary>
        DataTable dtFenName = new DataTable();
        /// <summary>
        /// Rows shown in gridData. Every check handler clears and refills it, and the process card
        /// and the shelf list print from it.
        /// </summary>
        DataSet dsBingData = new DataSet();
        /// <summary>
        /// Copy of every result row LoadData read for the order, so that changing the checked runs
        /// can refilter without another query.
        /// </summary>
        DataSet dsAllFenData = new DataSet();
        /// <summary>
        /// Shelf list: check flag, shelf code (流程卡), 位置 and shelf type (类型), with one row per shelf
        /// code found in the checked runs.
        /// </summary>
        DataTable dtLeiBie = new DataTable();
        string strShelfCode = string.Empty;
        /// <summary>
        /// Rows of the checked runs, copied before any shelf filter is applied. The shelf handlers
        /// select from this copy, so a shelf that was unchecked can be checked again and its rows
        /// return.
        /// </summary>
        DataSet dsUpdate = new DataSet();
        /// <summary>
        /// Each print keeps its own report object, so each report's field bindings stay on its own
        /// template: ReportBar for labels, Report for process cards, ReportAssignment for the task
        /// sheet, ReportShelf for the shelf list.
        /// </summary>
        grproLib.GridppReport ReportBar = new grproLib.GridppReportClass();
        grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// Process-card rows in print order, replaced by PrintProcessFromFenNew on each print and
        /// read, with some cells blanked, by ReportFetchRecordNew.
        /// </summary>
        DataSet dsdata = new DataSet();
        /// <summary>
        /// ReportFetchRecord compares this with "PrintPiece"; button1_Click sets "PrintPieceFen",
        /// which takes that method's counting branch.
        /// </summary>
        string strPrintProcessType = string.Empty;
        /// <summary>
        /// The user's answer in button1_Click. When true, process-card rows that differ only in 楼号,
        /// 窗号 or 片标记 are merged and those three cells are blanked.
        /// </summary>
        bool blIsHeBing = false;
        /// <summary>
        /// True when any checked run spans several orders. It adds 订单编号 to the process-card sort
        /// and merge key, so equal pieces from different orders are printed apart.
        /// </summary>
        bool IsOrders = false;
        grproLib.GridppReport ReportAssignment = new grproLib.GridppReportClass();
        grproLib.GridppReport ReportShelf = new grproLib.GridppReportClass();
        /// <summary>
        /// Shelf-list template fields, bound in ReportInitializeShelf and left null until then.
        /// </summary>
        grproLib.IGRField FieldShelfNumber = null;
        grproLib.IGRField FieldShelfType = null;
        grproLib.IGRField FieldShelfCodes = null;
        grproLib.IGRField FieldShelfNumbers = null;
        grproLib.IGRField FieldOrderMainCode = null;
        grproLib.IGRField FieldGuiGe = null;
        grproLib.IGRField FieldOrderNumber = null;
        /// <summary>
        /// Summary table that Print builds and ReportFetchShelf reads, with one row per shelf and
        /// order item.
        /// </summary>
        DataTable PrintTable = null;
        #region 任务单
        /// <summary>
        /// Task-sheet template fields, bound in ReportInitializeAssignment and written in
        /// ReportFetchAssignment.
        /// </summary>
        grproLib.IGRField FieldCompanyName;
        grproLib.IGRField FieldCustomerName;
        grproLib.IGRField FieldBussinessUser;
        grproLib.IGRField FieldOrderMainType;
        grproLib.IGRField FieldGiveGoodsDate;
        grproLib.IGRField FieldOrderChildBuildLayer;
        grproLib.IGRField FieldOrderChildShape;
        grproLib.IGRField FieldChildWideAndHight;
        grproLib.IGRField FieldOrNumber;
        grproLib.IGRField FieldOrderChildRealAllArea;
        grproLib.IGRField FieldOrderChildGirth;
        grproLib.IGRField FieldOrderChildRemark;
        grproLib.IGRField FieldOrderMainRemark;
        grproLib.IGRField FieldOrderMainAllMonty;
        grproLib.IGRField FieldProMainName;
        grproLib.IGRField FieldOrderChildPrice;
        grproLib.IGRField FieldOrderChildMoney;
        grproLib.IGRField FieldFenName;
        grproLib.IGRField FieldRowsCount;
        grproLib.IGRField FieldSendAddress;
        #endregion


        public FrmPrintLabelFenResult()
        {
            InitializeComponent();
       }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmPrintLabelFenResult_Load(object sender, EventArgs e)
        {
            // 4×10 is the default layout; the line below can only switch the choice to 5×13.
            rabtnFourTen.Checked = true;
            strPringLabelType = "FourTen";
            // The order screen passes the layout it has chosen in strLabelTyepe.
            rabtnFiveThirteen.Checked = strLabelTyepe == "FiveThirteen";
            // The columns must exist before LoadData, which fills them. The check handlers read by
            // position: index 0 is the check flag, 1 the run name or shelf code, 2 the count or
            // position, so this column order has to stay.
            dtFenName.Columns.Add("选择", Type.GetType("System.Boolean"));
            dtFenName.Columns.Add("分架条件", Type.GetType("System.String"));
            dtFenName.Columns.Add("分架次数", Type.GetType("System.String"));
            dtFenName.Columns.Add("是否多订单", Type.GetType("System.String"));
            dtLeiBie.Columns.Add("选择", Type.GetType("System.Boolean"));
            dtLeiBie.Columns.Add("流程卡", Type.GetType("System.String"));
            dtLeiBie.Columns.Add("位置", Type.GetType("System.String"));
            dtLeiBie.Columns.Add("类型", Type.GetType("System.String"));
            
            // Order matters here: ShelfCodeOrder sorts dtLeiBie by type, and GetShelfCode lists
            // each type once only because equal types are then adjacent.
            LoadData();
            ShelfCodeOrder();
            GetShelfCode();
        }
        /// <summary>
        /// Loads the results and rebuilds every list. The first loop fills dtFenName. The rows of
        /// the checked runs are then copied into dsBingData and their shelves into dtLeiBie, and
        /// the grids are bound and their columns set up.
        /// </summary>
        private void LoadData()
        {
            SysDataService.SysDataService myService = new SylaDex.SysDataService.SysDataService();
            // Quotes in the order id are doubled so that they stay inside the literal. Rows come
            // back ordered by FenResultRemark4, the value shown as shelf type.
            string strSql = string.Format("select * from TSS_OrderFenResult where fenresultremark6 like '%{0}%' order by fenresultremark4", (strOrderMainID ?? string.Empty).Replace("'", "''"));
            dsBingData = myService.GetDataSet(strSql, "TSS_OrderFenResult");
            // The full copy is taken before dsBingData is emptied below, so every later run filter
            // has all the rows to choose from.
            dsAllFenData = dsBingData.Copy(); 
            if (dsBingData != null && dsBingData.Tables.Count > 0)
            {
                dtLeiBie.Clear();
                dtFenName.Clear();
                for (int i = 0; i < dsBingData.Tables[0].Rows.Count; i++)
                {
                    // Select is used as a duplicate check, so each shelf code gets one row however
                    // many pieces sit on that shelf.
                    DataRow[] dr1 = dtLeiBie.Select("流程卡='" + dsBingData.Tables[0].Rows[i]["FenResultShelfCode"].ToString() + "'");
                    if (dr1.Length <= 0)
                    {
                        DataRow Jiaren = dtLeiBie.NewRow();
                        Jiaren[0] = false;
                        Jiaren[1] = dsBingData.Tables[0].Rows[i]["FenResultShelfCode"].ToString();
                        Jiaren[3] = dsBingData.Tables[0].Rows[i]["FenResultRemark4"].ToString();
                        dtLeiBie.Rows.Add(Jiaren);
                    }
                    // A run is a name together with its count, so the same name with another count
                    // is a separate row. For example, rows (A,1), (A,1) and (A,2) give two runs:
                    // A/1 and A/2.
                    DataRow[] dr2 = dtFenName.Select("分架条件='" + dsBingData.Tables[0].Rows[i]["FenResultRemark1"].ToString() + "' and 分架次数='" + dsBingData.Tables[0].Rows[i]["FenResultRemark3"].ToString()+ "'");
                    if (dr2.Length <= 0)
                    {
                        DataRow row = dtFenName.NewRow();
                        // Only the first distinct run starts out checked, so the screen opens
                        // showing that one run's rows.
                        if (dtFenName.Rows.Count < 1)
                        {
                            row["选择"] = true;
                        }
                        else
                        {
                            row["选择"] = false;
                        }
                        row["分架条件"] = dsBingData.Tables[0].Rows[i]["FenResultRemark1"].ToString();
                        row["分架次数"] = dsBingData.Tables[0].Rows[i]["FenResultRemark3"].ToString();
                        // For example, a FenResultRemark6 of "12,15" gives "1" and a single id
                        // gives "0". Result later reads this flag to set IsOrders.
                        row["是否多订单"] = dsBingData.Tables[0].Rows[i]["FenResultRemark6"].ToString().Contains(",") ? "1" : "0";
                        dtFenName.Rows.Add(row);
                    
                    }
                }
            }
            // dsBingData keeps its schema but loses its rows. The shelf list built above is
            // cleared too, and both are rebuilt from the checked runs only.
            dsBingData.Tables[0].Rows.Clear();
            dtLeiBie.Clear();
            for (int i = 0; i < dtFenName.Rows.Count; i++)
            {
                if (dtFenName.Rows[i][0].ToString() == "True")
                {
                    // Finds every result row of the checked run by name and count in the full
                    // copy, and re-adds each one to the grid table as a new row.
                    DataRow[] dr = dsAllFenData.Tables[0].Select(" FenResultRemark1='" + dtFenName.Rows[i][1].ToString() + "' and FenResultRemark3='" + dtFenName.Rows[i][2].ToString()+ "'");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow item in dr)
                        {
                            dsBingData.Tables[0].Rows.Add(item.ItemArray);
                            DataRow[] dr1 = dtLeiBie.Select("流程卡='" + item["FenResultShelfCode"].ToString() + "'");
                            if (dr1.Length <= 0)
                            {
                                DataRow Jiaren = dtLeiBie.NewRow();
                                Jiaren[0] = false;
                                Jiaren[1] = item["FenResultShelfCode"].ToString();
                                // On this path 位置 is taken from FenResultRemark5. The run-change
                                // handler below leaves it empty.
                                Jiaren[2] = item["FenResultRemark5"].ToString();
                                Jiaren[3] = item["FenResultRemark4"].ToString();
                                dtLeiBie.Rows.Add(Jiaren);
                            }
                        }
                    }
                }
            }
            // Snapshot of the rows of the checked runs. The shelf handlers filter this copy, while
            // dsBingData itself shrinks.
            dsUpdate = dsBingData.Copy();
            // The three grids are bound to the live tables, so later row edits in the handlers
            // show up without another binding.
            gridData.DataSource = dsBingData.Tables[0];
            gridFenName.DataSource = dtFenName;
            gridJia.DataSource = dtLeiBie;
            // Columns are addressed by position in the select * result, so these indexes follow
            // the column order of TSS_OrderFenResult. A change to that order shifts which columns
            // are hidden and captioned.
            gridView2.Columns[0].Visible = false;
            gridView2.Columns[1].Visible = false;
            gridView2.Columns[2].Visible = false;
            gridView2.Columns[3].Visible = false;
            gridView2.Columns[4].Visible = false;
           
            gridView2.Columns[6].Visible = false;
            gridView2.Columns[7].Visible = false;
            gridView2.Columns[8].Visible = false;
            gridView2.Columns[18].Visible = false;
            gridView2.Columns[19].Visible = false;
            gridView2.Columns[20].Visible = false;
            gridView2.Columns[21].Visible = false;
            gridView2.Columns[22].Visible = false;
            gridView2.Columns[23].Visible = false;
            gridView2.Columns[24].Visible = false;
            gridView2.Columns[5].Caption = "产品名称";
            gridView2.Columns[6].Caption = "单片标记";
            // Length and width captions come from ClsSys, not from fixed text.
            gridView2.Columns[9].Caption = ClsSys.strLongName;
            gridView2.Columns[10].Caption = ClsSys.strWithName;
            gridView2.Columns[11].Caption = "需切数量";
            gridView2.Columns[12].Caption = "厚度(mm)";
            gridView2.Columns[13].Caption = "类别";
            gridView2.Columns[14].Caption = "重量";
            gridView2.Columns[15].Caption = "楼号";
            gridView2.Columns[16].Caption = "窗号";
            gridView2.Columns[17].Caption = "架号";
            // The footer sums the columns captioned 需切数量, 厚度(mm) and 重量 over the rows currently
            // shown.
            gridView2.Columns[11].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView2.Columns[12].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView2.Columns[14].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// A change to a run's check box rebuilds the grid rows, the shelf list and dsUpdate from
        /// dsAllFenData, in the same way as the end of LoadData.
        /// </summary>
        private void gridView3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "选择")
            {
                // Every rebuild starts from empty, so the rows of an unchecked run disappear and
                // the rows of a checked run appear in a single pass.
                dsBingData.Tables[0].Rows.Clear();
                dtLeiBie.Clear();
                for (int i = 0; i < dtFenName.Rows.Count; i++)
                {
                    if (dtFenName.Rows[i][0].ToString() == "True")
                    {
                     
                        DataRow[] dr = dsAllFenData.Tables[0].Select(" FenResultRemark1='" + dtFenName.Rows[i][1].ToString() + "' and FenResultRemark3='" + dtFenName.Rows[i][2].ToString()+ "'");
                        if (dr.Length > 0)
                        {
                            foreach (DataRow item in dr)
                            {
                                dsBingData.Tables[0].Rows.Add(item.ItemArray);
                                DataRow[] dr1 = dtLeiBie.Select("流程卡='" + item["FenResultShelfCode"].ToString() + "'");
                                if (dr1.Length <= 0)
                                {
                                    DataRow Jiaren = dtLeiBie.NewRow();
                                    Jiaren[0] = false;
                                    Jiaren[1] = item["FenResultShelfCode"].ToString();
                                    Jiaren[3] = item["FenResultRemark4"].ToString();
                                    dtLeiBie.Rows.Add(Jiaren);
                                }
                            }
                        }
                    }
                }
                // The snapshot has to be retaken here; otherwise the shelf handlers would keep
                // filtering rows of the runs that were checked before.
                dsUpdate = dsBingData.Copy();
                // The rebuilt shelves all start unchecked, so the select-all box is cleared to
                // match them.
                CheckBox.Checked = false;
                ShelfCodeOrder();
                GetShelfCode();
            }
        }
        /// <summary>
        /// Sorts dtLeiBie by 类型 in place. The rows come out of Select in sorted order, are copied
        /// into a scratch table, and are then written back row by row into the same positions.
        /// Because the row count does not change, the bound grid keeps its rows and only their
        /// values move.
        /// </summary>
        private void ShelfCodeOrder()
        {
            // An empty filter with sort "类型" returns all rows ordered by type, which gives equal
            // types adjacent positions.
            DataRow[] drSelect = dtLeiBie.Select("", "类型");
            DataTable dtPrint = null;
            DataColumn dcPrint = null;
            DataRow drPrint = null;
            dtPrint = new DataTable();

            dcPrint = new DataColumn();
            dcPrint.ColumnName = "选择";
            dcPrint.Caption = "选择";
            dcPrint.DataType = System.Type.GetType("System.Boolean");
            dtPrint.Columns.Add(dcPrint);

            dcPrint = new DataColumn();
            dcPrint.ColumnName = "流程卡";
            dcPrint.Caption = "流程卡";
            dcPrint.DataType = System.Type.GetType("System.String");
            dtPrint.Columns.Add(dcPrint);

            dcPrint = new DataColumn();
            dcPrint.ColumnName = "位置";
            dcPrint.Caption = "位置";
            dcPrint.DataType = System.Type.GetType("System.String");
            dtPrint.Columns.Add(dcPrint);

            dcPrint = new DataColumn();
            dcPrint.ColumnName = "类型";
            dcPrint.Caption = "类型";
            dcPrint.DataType = System.Type.GetType("System.String");
            dtPrint.Columns.Add(dcPrint);

            dtPrint.Rows.Clear();
            for (int i = 0; i < drSelect.Length; i++)
            {
                drPrint = dtPrint.NewRow();
                drPrint["选择"] = drSelect[i]["选择"];
                drPrint["流程卡"] = drSelect[i]["流程卡"];
                drPrint["位置"] = drSelect[i]["位置"];
                drPrint["类型"] = drSelect[i]["类型"];
                dtPrint.Rows.Add(drPrint);
            }
            // Overwrites each existing row with the sorted values. The check flag moves together
            // with its shelf code.
            for (int i = 0; i < dtPrint.Rows.Count; i++)
            {
                dtLeiBie.Rows[i]["选择"] = dtPrint.Rows[i]["选择"];
                dtLeiBie.Rows[i]["流程卡"] = dtPrint.Rows[i]["流程卡"];
                dtLeiBie.Rows[i]["位置"] = dtPrint.Rows[i]["位置"];
                dtLeiBie.Rows[i]["类型"] = dtPrint.Rows[i]["类型"];
            }
        }
        /// <summary>
        /// Fills the type combo box with a blank entry, "全选架子" and each distinct type. A type is
        /// added when the next row's type differs, or when the row is the last one. For example,
        /// sorted types A, A, B give: blank, 全选架子, A, B. An empty shelf list leaves only the first
        /// two entries.
        /// </summary>
        private void GetShelfCode()
        {
            string str = "";
            cmbShelfCode.Items.Clear();
            // The fixed entries take indexes 0 and 1, which cmbShelfCode_SelectedIndexChanged
            // relies on: index 1 selects all shelves and anything above 1 selects a type.
            cmbShelfCode.Items.Add("");
            cmbShelfCode.Items.Add("全选架子");
            for (int i = 0; i < dtLeiBie.Rows.Count; i++)
            {
                str = dtLeiBie.Rows[i]["类型"].ToString();
                if (i < dtLeiBie.Rows.Count - 1)
                {
                    if (str != dtLeiBie.Rows[i + 1]["类型"].ToString())
                    {
                        cmbShelfCode.Items.Add(str);
                    }
                }
                else
                {
                    cmbShelfCode.Items.Add(str);
                }
            }
        }
        /// <summary>
        /// A change to a shelf's check box refills dsBingData with the dsUpdate rows of every
        /// checked shelf. With no shelf checked, the grid is left empty.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "选择")
            {
                dsBingData.Tables[0].Rows.Clear();
                for (int i = 0; i < dtLeiBie.Rows.Count; i++)
                {
                    if (dtLeiBie.Rows[i][0].ToString() == "True")
                    {
                        if (dsUpdate != null && dsUpdate.Tables.Count > 0)
                        {
                            DataRow[] dr = dsUpdate.Tables[0].Select(" FenResultShelfCode='" + dtLeiBie.Rows[i][1].ToString() + "'");
                            if (dr.Length > 0)
                            {
                                foreach (DataRow item in dr)
                                {
                                    dsBingData.Tables[0].Rows.Add(item.ItemArray);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Commits the check-box edit at once, so gridView3's CellValueChanged runs on the click
        /// and not only when the cell loses focus.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            gridView3.PostEditor();
        }

        /// <summary>
        /// Does the same for the shelf check boxes, so gridView1_CellValueChanged refilters the
        /// grid on the click.
        /// </summary>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            gridView1.PostEditor();
        }

        #region ReportBar
        /// <summary>
        /// 打印标签：按选中的标签规格载入成品标签模板(如 成品标签4列10行.grf)；ReportFetchBar 取勾选的分架记录、架号上的标签
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            // 5×13 takes precedence, then 4×11, then the 4×10 default. The chosen radio button's
            // text completes the report title.
            RadioButton rabtn = rabtnFiveThirteen.Checked ? rabtnFiveThirteen : (rabtnFourEleven.Checked ? rabtnFourEleven : rabtnFourTen);
            ReportPrint.Preview(ReportBar, "成品标签" + rabtn.Text, ReportInitializeBar, ReportFetchBar);
        }

        /// <summary>
        /// Looks up each label field in ReportBar's template by name. ReportFetchBar writes through
        /// these references for every record.
        /// </summary>
        private void ReportInitializeBar()
        {

            this.Field订单编号 = this.ReportBar.FieldByName("Field订单编号");
            this.Field条码 = this.ReportBar.FieldByName("Field条码");
            this.Field长 = this.ReportBar.FieldByName("Field长");
            this.Field宽 = this.ReportBar.FieldByName("Field宽");
            this.Field楼号 = this.ReportBar.FieldByName("Field楼号");
            this.Field窗号 = this.ReportBar.FieldByName("Field窗号");
            this.Field数量 = this.ReportBar.FieldByName("Field数量");
            this.Field项目名称 = this.ReportBar.FieldByName("Field项目名称");
            this.Field成品名称 = this.ReportBar.FieldByName("Field成品名称");
            this.Field加工要求 = this.ReportBar.FieldByName("Field加工要求");
            this.Field单片标记 = this.ReportBar.FieldByName("Field单片标记");
            this.Field客户名称 = this.ReportBar.FieldByName("Field客户名称");
            this.Field订单序号 = this.ReportBar.FieldByName("Field订单序号");
            this.Field架子类型 = this.ReportBar.FieldByName("Field架子类型");
            this.Field二维码 = this.ReportBar.FieldByName("Field二维码");
        }

        /// <summary>
        /// Builds quoted lists of the checked run names and the checked shelf codes, queries the
        /// bar records of pieces that are on those shelves in those runs, and appends one label
        /// record per row, ordered by OrderBuNumber.
        /// </summary>
        private void ReportFetchBar()
        {
            string strPigeOne = string.Empty;
            string strJiaZiOne = string.Empty;
            // Only the run name goes into the list, not its count. For example, checked runs A and
            // B'C give 'A','B''C', with inner quotes doubled for SQL.
            DataRow[] dr1 = this.dtFenName.Select("选择='True'");
            for (int iLoop = 0; iLoop < dr1.Length; iLoop++)
            {
                if (iLoop != dr1.Length - 1)
                {
                    strPigeOne = strPigeOne + "'" + dr1[iLoop][1].ToString().Replace("'", "''") + "'," ;
                }
                else
                {
                    strPigeOne = strPigeOne + "'" + dr1[iLoop][1].ToString().Replace("'", "''") + "'";
                }
            }
            DataRow[] dr2 = this.dtLeiBie.Select("选择='True'");
            for (int iLoop = 0; iLoop < dr2.Length; iLoop++)
            {
                if (iLoop != dr2.Length - 1)
                {
                    strJiaZiOne = strJiaZiOne + "'" + dr2[iLoop][1].ToString().Replace("'", "''") + "'," ;
                }
                else
                {
                    strJiaZiOne = strJiaZiOne + "'" + dr2[iLoop][1].ToString().Replace("'", "''") + "'";
                }
            }
            // With no run or no shelf checked, a message is shown and the method returns before
            // appending anything, so the preview is empty.
            if (string.IsNullOrEmpty(strPigeOne))
            {
                MessageBox.Show("请选择一个历史分架记录！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(strJiaZiOne))
            {
                MessageBox.Show("请选择一个架号！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet dataSet = new DataSet();
            if (this.strOrderMainID != "")
            {
                using (SysDataService.SysDataService myService = new SylaDex.SysDataService.SysDataService())
                {
                    // The right outer join to TSS_OrderFenResult together with the IN filters
                    // keeps only pieces that are listed in the chosen runs and on the chosen
                    // shelves. The order sequence number is converted to int so that sorting is
                    // numeric.
                    string strSql = string.Format(@"SELECT TSS_OrderChildBar.*, TSS_OrderMain.OrderMainContractName, 
                                              TSS_OrderMain.OrderMainCustomerName, TSS_OrderMain.ContractCode,
                                                TSS_OrderFenResult.FenResultShelfCode,convert(int,TSS_OrderChild.OrderBuNumber) as OrderBuNumber,TSS_OrderFenResult.FenResultRemark4
                                        FROM TSS_OrderChild RIGHT OUTER JOIN
                                          TSS_OrderChildBar ON 
                                          TSS_OrderChild.OrderChildID = TSS_OrderChildBar.OrderChildID LEFT OUTER JOIN
                                          TSS_OrderMain ON 
                                          TSS_OrderChildBar.OrderMainID = TSS_OrderMain.OrderMainID RIGHT OUTER JOIN
                                          TSS_OrderFenResult ON 
                                          TSS_OrderChildBar.ProBarCode = TSS_OrderFenResult.FenResultProBarCode
                                        where TSS_OrderFenResult.FenResultShelfCode in ({0})
                                                and  TSS_OrderFenResult.FenResultRemark1 in ({1}) order by OrderBuNumber", strJiaZiOne
                                                , strPigeOne);
                    dataSet = myService.GetDataSet(strSql, "T_Select");
                }
                if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                    {
                        // Each label is one Append/Post pair. The field assignments between the
                        // two calls fill the record being added.
                        this.ReportBar.DetailGrid.Recordset.Append();
                        this.Field订单编号.AsString = dataSet.Tables[0].Rows[i]["OrderMainID"].ToString();
                        this.Field条码.AsString = dataSet.Tables[0].Rows[i]["ProBarCode"].ToString();

                        #region  允许原单打印
                        string strWide = dataSet.Tables[0].Rows[i]["OrderChildWide"].ToString();
                        string StrHight = dataSet.Tables[0].Rows[i]["OrderChildHight"].ToString();
                        // If the item's text contains the bar's value, the bar value is printed as
                        // an integer; otherwise the item's own text is printed. For example,
                        // OrderChildWide "1200" and OrderWide 1200 print 1200.
                        if (strWide.IndexOf(dataSet.Tables[0].Rows[i]["OrderWide"].ToString()) >= 0)
                            this.Field长.AsInteger = Convert.ToInt32(dataSet.Tables[0].Rows[i]["OrderWide"]);
                        else
                            this.Field长.AsString = dataSet.Tables[0].Rows[i]["OrderChildWide"].ToString();
                        if (StrHight.IndexOf(dataSet.Tables[0].Rows[i]["OrderHight"].ToString()) >= 0)
                            this.Field宽.AsInteger = Convert.ToInt32(dataSet.Tables[0].Rows[i]["OrderHight"]);
                        else
                            this.Field宽.AsString = dataSet.Tables[0].Rows[i]["OrderChildHight"].ToString();
                        #endregion
                        this.Field数量.AsInteger = Convert.ToInt32(dataSet.Tables[0].Rows[i]["OrderChildNumber"]);
                        this.Field楼号.AsString = dataSet.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString();
                        this.Field窗号.AsString = dataSet.Tables[0].Rows[i]["OrderChildWondowNo"].ToString();
                        this.Field项目名称.AsString = dataSet.Tables[0].Rows[i]["OrderMainContractName"].ToString();
                        this.Field成品名称.AsString = dataSet.Tables[0].Rows[i]["ProMainName"].ToString();
                        this.Field加工要求.AsString = dataSet.Tables[0].Rows[i]["OrderChildRemark"].ToString();
                        this.Field单片标记.AsString = dataSet.Tables[0].Rows[i]["ProChildLayer"].ToString();
                        this.Field客户名称.AsString = dataSet.Tables[0].Rows[i]["OrderMainCustomerName"].ToString();
                        this.Field订单序号.AsString = dataSet.Tables[0].Rows[i]["OrderBuNumber"].ToString();

                        // The value shown as the shelf type, followed by 架.
                        this.Field架子类型.AsString = dataSet.Tables[0].Rows[i]["FenResultRemark4"].ToString() + "架";
                        // The code is assembled from fixed parts in this order:
                        // product/width×height/building/customer/sequence/5/quantity. For example:
                        // P/1200×800/3#/C/7/5/2.
                        this.Field二维码.AsString = dataSet.Tables[0].Rows[i]["ProMainName"].ToString()
                            + "/" + dataSet.Tables[0].Rows[i]["OrderChildWide"].ToString()
                            + "×" + dataSet.Tables[0].Rows[i]["OrderChildHight"].ToString()
                            + "/" + dataSet.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString()
                            + "/" + dataSet.Tables[0].Rows[i]["OrderMainCustomerName"].ToString()
                            + "/" + dataSet.Tables[0].Rows[i]["OrderBuNumber"].ToString()
                            + "/5/" + dataSet.Tables[0].Rows[i]["OrderChildNumber"].ToString();
                        

                        this.ReportBar.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // Reached when the query finds nothing for the checked shelves and runs; the
                    // message is shown and no label is added.
                    MessageBox.Show("该架子上面的单片信息对应的成品标签已经打印或者在另一个架子上，本架子无需打印！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Prints process cards for the rows shown. After checking that there is data, it asks
        /// whether to merge while ignoring 楼号 and 窗号, and stores the answer in blIsHeBing for
        /// ReportFetchRecordNew.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (dsBingData == null || dsBingData.Tables.Count == 0 || dsBingData.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("您没有选中数据，无法打印！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("是否忽略[楼号]、[窗号]进行合并打印？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                blIsHeBing = true;
            }
            else
            {
                blIsHeBing = false;
            }
            strPrintProcessType = "PrintPieceFen";
            PrintProcessFromFenNew();

        }
        /// <summary>
        /// 打印流程卡：把显示的玻璃连同订单信息取到 dsdata，按架子号分组、同一架内合并键相同的行相邻
        /// (ReportFetchRecordNew 只合并相邻的行)，再载入分架流程卡.grf 预览
        /// </summary>
        private void PrintProcessFromFenNew()
        {
            // Result only ever sets IsOrders to true, so it is reset first. Otherwise a
            // multi-order run checked earlier would keep changing the sort and merge key.
            IsOrders = false;
            if (Result() <= 0)
            {
                MessageBox.Show("请选择一个历史分架记录！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // IN list of the bar ids of the rows in the grid, with quotes doubled. For example,
            // ids 5 and 9 give '5','9'.
            string strBarIDs = string.Empty;
            foreach (DataRow item in dsBingData.Tables[0].Rows)
            {
                strBarIDs += (strBarIDs == "" ? "'" : ",'") + item["FenResultProBarID"].ToString().Replace("'", "''") + "'";
            }
            string strSql = string.Format(@"select f.FenResultShelfCode as 架子号, f.FenResultOrderChildID as ID, f.FenResultProChildLayer as 片标记,
                                                   f.FenResultOrderChildWide as 宽, f.FenResultOrderChildHight as 高, f.FenResultProChildDepth as 厚度,
                                                   f.FenResultProChildSort as 类别, f.FenResultOrderChildBuildLayer as 楼号, f.FenResultOrderChildWondowNo as 窗号,
                                                   f.FenResultProMainName as 成品名称, f.FenResultRemark7 as 玻璃码, b.ProChildTechnology as 工艺,
                                                   b.OrderChildRemark as 加工要求, c.OrderBuNumber as 序号, m.OrderMainCode as 订单编号,
                                                   m.OrderMainCustomerName as 客户名称, m.OrderMainContractName as 合同名称
                                            from TSS_OrderFenResult f
                                            left outer join TSS_OrderChildBar b on f.FenResultProBarCode = b.ProBarCode
                                            left outer join TSS_OrderChild c on f.FenResultOrderChildID = c.OrderChildID
                                            left outer join TSS_OrderMain m on f.FenResultOrderMainID = m.OrderMainID
                                            where f.FenResultProBarID in ({0})", strBarIDs);
            using (SysDataService.SysDataService myService = new SylaDex.SysDataService.SysDataService())
            {
                DataTable dt = myService.GetDataSet(strSql, "T_PrintData").Tables[0];
                // The sort has to put rows with equal merge keys next to each other, because
                // ReportFetchRecordNew merges only adjacent rows. Shelf comes first, so each
                // shelf's rows form one block.
                dt.DefaultView.Sort = !blIsHeBing ? "架子号,ID,片标记" : (IsOrders ? "架子号,订单编号,宽,高,工艺,厚度,类别" : "架子号,宽,高,工艺,厚度,类别");
                dsdata = new DataSet();
                // ToTable copies the rows in view order, so dsdata holds the sorted rows and not
                // the query order.
                dsdata.Tables.Add(dt.DefaultView.ToTable());
            }
            ReportPrint.Preview(Report, "分架流程卡", ReportInitialize, ReportFetchRecordNew);
        }
        /// <summary>
        /// Counts the checked runs and sets IsOrders when any checked run is multi-order. An
        /// exception, such as a null check flag failing the bool cast, is shown and gives 0, and
        /// the caller then asks the user to select a run.
        /// </summary>
        private int Result()
        {
            try
            {
                DataTable dt = this.dtFenName;
                int n = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if ((bool)dt.Rows[i]["选择"])
                    {
                        n++;
                        if (dt.Rows[i]["是否多订单"].ToString() == "1")
                        {
                            IsOrders = true;
                        }
                    }
                }
                return n;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return 0;
            }
        }
        /// <summary>
        /// Binds the process-card fields in Report's template by name. Four of these members are
        /// shared with the task sheet and are rebound here.
        /// </summary>
        private void ReportInitialize()
        {
            this.FieldBuildLayer = this.Report.FieldByName("FieldBuildLayer");
            this.FieldWondowNo = this.Report.FieldByName("FieldWondowNo");
            this.FieldShelfCode = this.Report.FieldByName("FieldShelfCode");
            this.FieldProName = this.Report.FieldByName("FieldProName");
            this.FieldBarCode = this.Report.FieldByName("FieldBarCode");
            this.FieldSize = this.Report.FieldByName("FieldSize");
            this.FieldNumber = this.Report.FieldByName("FieldNumber");
            this.FieldArea = this.Report.FieldByName("FieldArea");
            this.FieldRemark = this.Report.FieldByName("FieldRemark");
            this.FieldTechnology = this.Report.FieldByName("FieldTechnology");
            this.FieldZhiDanRen = this.Report.FieldByName("FieldZhiDanRen");
            this.FieldCustomer = this.Report.FieldByName("FieldCustomer");
            this.FieldContractName = this.Report.FieldByName("FieldContractName");
            this.FieldThisTechNology = this.Report.FieldByName("FieldThisTechNology");
            this.FieldCount = this.Report.FieldByName("FieldCount");
            this.FieldDepth = this.Report.FieldByName("FieldDepth");
            this.FieldWeight = this.Report.FieldByName("FieldWeight");
            this.FieldOrderCode = this.Report.FieldByName("FieldOrderCode");
            this.FieldPosition = this.Report.FieldByName("FieldPosition");
            this.FieldProChildLayer = this.Report.FieldByName("FieldProChildLayer");
            this.FieldProChildSort = this.Report.FieldByName("FieldProChildSort");
            this.FieldXuHao = this.Report.FieldByName("FieldXuHao");
            this.FieldZhouChang = this.Report.FieldByName("FieldZhouChang");
            this.FieldZongZhouChang = this.Report.FieldByName("FieldZongZhouChang");
            this.FieldShelfHao = this.Report.FieldByName("FieldShelfHao");
        }
        /// <summary>
        /// Fills the process card in two passes over dsdata. The first pass builds per-shelf totals
        /// in dtNew. The second pass walks the rows, merges runs of adjacent rows that share a key
        /// within a shelf, and appends one record per run, carrying the run's piece count, summed
        /// area and perimeter, and its shelf's totals. Any exception is shown and ends the fill.
        /// </summary>
        private void ReportFetchRecordNew()
        {
            try
            {
                decimal thickness = 0;
                decimal areaone = 0;
                decimal ratio = 0;
                decimal weight = 0;
                decimal zhouchang = 0;
                decimal totalone = 0;
                decimal totaltwo = 0;
                decimal totalthree = 0;
                decimal detailarea = 0;
                decimal wide = 0;
                decimal hight = 0;
                int order = 1;
                int count = 0;
                string strMger1 = "";
                string strMger2 = "";
                string strShelfCode = "";
                string strShelfCodeOld = "";
                string strShelfCodeNew = "";
                DataTable dtOld = dsdata.Tables[0];
                DataTable dtNew = null;
                DataColumn dcNew = null;
                DataRow drNew = null;
                DataRow[] dr = null;
                dtNew = new DataTable();
                dcNew = new DataColumn();
                dcNew.ColumnName = "架子号";
                dcNew.DataType = System.Type.GetType("System.Object");
                dtNew.Columns.Add(dcNew);
                dcNew = new DataColumn();
                dcNew.ColumnName = "总数量";
                dcNew.DataType = System.Type.GetType("System.Object");
                dtNew.Columns.Add(dcNew);
                dcNew = new DataColumn();
                dcNew.ColumnName = "总厚度";
                dcNew.DataType = System.Type.GetType("System.Object");
                dtNew.Columns.Add(dcNew);
                dcNew = new DataColumn();
                dcNew.ColumnName = "总重量";
                dcNew.DataType = System.Type.GetType("System.Object");
                dtNew.Columns.Add(dcNew);
                dcNew = new DataColumn();
                dcNew.ColumnName = "总周长";
                dcNew.DataType = System.Type.GetType("System.Object");
                dtNew.Columns.Add(dcNew);
                // First pass: count, summed thickness, weight and perimeter per shelf. A shelf's
                // row is added when the shelf code changes, and once more after the loop for the
                // last shelf. For example, shelf S1 with two 5 mm 1000×2000 pieces gives count 2,
                // thickness 10, weight 50, perimeter 12.
                for (int i = 0; i < dtOld.Rows.Count; i++)
                {
                    strShelfCodeNew = dtOld.Rows[i]["架子号"].ToString();
                    decimal.TryParse(dtOld.Rows[i]["厚度"].ToString().Replace("mm", ""), out thickness);
                    decimal.TryParse(dtOld.Rows[i]["宽"].ToString(), out wide);
                    decimal.TryParse(dtOld.Rows[i]["高"].ToString(), out hight);
                    // Area is in square metres. Worked example: 1000×2000 at 5 mm gives area 2,
                    // ratio 1000/12.5 = 80, and weight 1/80 × 2 × 1000 = 25. A thickness that
                    // parses to 0 makes the division throw, and the catch shows the exception.
                    areaone = wide * hight * (decimal)(0.000001);
                    ratio = 1000 / (thickness * (decimal)(2.5));
                    weight = 1 / ratio * areaone * 1000;
                    zhouchang = (2 * wide + 2 * hight) / 1000;
                    // Seeding the previous code from the first row stops a spurious total row from
                    // being written before any piece has been counted.
                    if (i == 0)
                    {
                        strShelfCodeOld = strShelfCodeNew;
                    }
                    if (strShelfCodeOld != strShelfCodeNew)
                    {
                        drNew = dtNew.NewRow();
                        drNew[0] = strShelfCodeOld;
                        drNew[1] = count;
                        drNew[2] = totalone;
                        drNew[3] = totaltwo;
                        drNew[4] = totalthree;
                        dtNew.Rows.Add(drNew);
                        count = 0;
                        totalone = (decimal)(0.0);
                        totaltwo = (decimal)(0.0);
                        totalthree = (decimal)(0.0);
                        strShelfCodeOld = strShelfCodeNew;
                    }
                    count = count + 1;
                    totalone = totalone + thickness;
                    totaltwo = totaltwo + weight;
                    totalthree = totalthree + zhouchang;
                }
                // Closes the last shelf. With no rows at all this still adds a single row with an
                // empty code and zero totals.
                drNew = dtNew.NewRow();
                drNew[0] = strShelfCodeOld;
                drNew[1] = count;
                drNew[2] = totalone;
                drNew[3] = totaltwo;
                drNew[4] = totalthree;
                dtNew.Rows.Add(drNew);
                #region 报表中打印
             
                // Second pass. strMger1 is the current row's merge key and strMger2 the next
                // row's. A record is appended when the shelf changes, when the key changes, or at
                // the last row; otherwise the piece is only added to the run's count and area.
                for (int i = 0; i < dtOld.Rows.Count; i++)
                {
                    strShelfCode = dtOld.Rows[i]["架子号"].ToString();
                    // Merge key without the building and window numbers. When merging, 楼号, 窗号 and
                    // 片标记 are blanked in dsdata so that the merged record does not show one
                    // piece's values.
                    if (blIsHeBing)
                    {
                        strMger1 = dtOld.Rows[i]["宽"].ToString()
                        + dtOld.Rows[i]["高"].ToString()
                        + dtOld.Rows[i]["工艺"].ToString()
                        + dtOld.Rows[i]["厚度"].ToString()
                        + dtOld.Rows[i]["类别"].ToString();
                        if (this.IsOrders)
                        {
                            strMger1 = strMger1 + dtOld.Rows[i]["订单编号"].ToString();
                        }
                        dtOld.Rows[i]["楼号"] = "";
                        dtOld.Rows[i]["窗号"] = "";
                        dtOld.Rows[i]["片标记"] = "";
                    }
                    else
                    {
                        // Without merging, a run is the pieces of one item and one layer mark.
                        // "id" finds the ID column because DataTable column names match without
                        // regard to case when no exact match exists.
                        strMger1 = dtOld.Rows[i]["id"].ToString() + dtOld.Rows[i]["片标记"].ToString();
                    }
                    decimal.TryParse(dtOld.Rows[i]["厚度"].ToString().Replace("mm", ""), out thickness);
                    decimal.TryParse(dtOld.Rows[i]["宽"].ToString(), out wide);
                    decimal.TryParse(dtOld.Rows[i]["高"].ToString(), out hight);
                    areaone = wide * hight * (decimal)(0.000001);

                    // Every row except the last compares itself with the next row; the last row
                    // falls to the else branch below and is always printed.
                    if (i < dtOld.Rows.Count - 1)
                    {
                        strShelfCodeNew = dtOld.Rows[i + 1]["架子号"].ToString();
                        if (blIsHeBing)
                        {
                            strMger2 = dtOld.Rows[i + 1]["宽"].ToString()
                            + dtOld.Rows[i + 1]["高"].ToString()
                            + dtOld.Rows[i + 1]["工艺"].ToString()
                            + dtOld.Rows[i + 1]["厚度"].ToString()
                            + dtOld.Rows[i + 1]["类别"].ToString();
                            if (this.IsOrders)
                            {
                                strMger2 = strMger2 + dtOld.Rows[i + 1]["订单编号"].ToString();
                            }
                        }
                        else
                        {
                            strMger2 = dtOld.Rows[i + 1]["id"].ToString() + dtOld.Rows[i + 1]["片标记"].ToString();
                        }
                        // The next row belongs to another shelf, so the current run ends here
                        // whatever its key is.
                        if (strShelfCode != strShelfCodeNew)
                        {
                            detailarea = detailarea + areaone;
                            dr = dtNew.Select("架子号='" + strShelfCode + "'");
                            #region 不同架子打印
                            this.Report.DetailGrid.Recordset.Append();
                            // The shelf number is the second-to-last '-' part of the code. For
                            // example, "A-12-3" prints 12.
                            if (strShelfCode.Contains("-"))
                            {
                                string[] strTempJia = strShelfCode.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                string strShelfNumber = strTempJia[strTempJia.Length - 2];
                                FieldShelfHao.AsString = strShelfNumber;
                            }
                            this.FieldShelfCode.AsString = strShelfCode;
                            this.FieldZhiDanRen.AsString = ClsSys.strLoginUserName;
                            this.FieldCustomer.AsString = dtOld.Rows[i]["客户名称"].ToString();
                            this.FieldContractName.AsString = dtOld.Rows[i]["合同名称"].ToString();
                            this.FieldProName.AsString = dtOld.Rows[i]["成品名称"].ToString();
                            this.FieldOrderCode.AsString = dtOld.Rows[i]["订单编号"].ToString();
                            // The totals come from the first pass: count, thickness, weight and
                            // perimeter for this record's shelf.
                            this.FieldCount.AsString = dr[0][1].ToString();
                            this.FieldDepth.AsString = dr[0][2].ToString();
                            this.FieldWeight.AsString = ((decimal)(dr[0][3])).ToString("f2");
                            this.FieldZongZhouChang.AsString = ((decimal)(dr[0][4])).ToString("f2");
                            // Perimeter in metres times the number of pieces in the run. For
                            // example, three 1000×2000 pieces give 2×1×3 + 2×2×3 = 18.00.
                            this.FieldZhouChang.AsString = (2 * wide / 1000 * order + 2 * hight / 1000 * order).ToString("f2");
                            this.FieldBuildLayer.AsString = dtOld.Rows[i]["楼号"].ToString();
                            this.FieldWondowNo.AsString = dtOld.Rows[i]["窗号"].ToString();
                            this.FieldXuHao.AsString = dtOld.Rows[i]["序号"].ToString();
                            this.FieldBarCode.AsString = dtOld.Rows[i]["玻璃码"].ToString();
                            // Trims a ".00" scale. For example, 1200.00 × 800.50 prints
                            // 1200×800.50.
                            this.FieldSize.AsString = wide.ToString().Replace(".00", "") + "×" + hight.ToString().Replace(".00", "");
                            this.FieldArea.AsString = detailarea.ToString("f2");
                            this.FieldProChildLayer.AsString = dtOld.Rows[i]["片标记"].ToString();
                            this.FieldProChildSort.AsString = thickness + "mm" + dtOld.Rows[i]["类别"].ToString();
                            this.FieldRemark.AsString = dtOld.Rows[i]["加工要求"].ToString();
                            this.FieldTechnology.AsString = dtOld.Rows[i]["工艺"].ToString();
                            this.FieldPosition.AsString = order.ToString();
                            this.Report.DetailGrid.Recordset.Post();
                            #endregion
                            // Resets the run after it has been printed, so the next row starts a
                            // new run with one piece and no area.
                            order = 1;
                            detailarea = 0.00m;
                        }
                        else
                        {
                            // The same key on the same shelf adds the piece to the run without
                            // printing anything. For example, three equal pieces end with order 3
                            // and area 6 for 1000×2000.
                            if (strMger1 == strMger2)
                            {
                                order++;
                                detailarea = detailarea + areaone;
                            }
                            // The key changes but the shelf stays the same: the current run is
                            // printed and the next row starts a new one.
                            if (strMger1 != strMger2)
                            {
                                detailarea = detailarea + areaone;
                                dr = dtNew.Select("架子号='" + strShelfCode + "'");
                                #region 不同架子打印
                                this.Report.DetailGrid.Recordset.Append();
                                if (strShelfCode.Contains("-"))
                                {
                                    string[] strTempJia = strShelfCode.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                                    string strShelfNumber = strTempJia[strTempJia.Length - 2];
                                    FieldShelfHao.AsString = strShelfNumber;
                                }
                                this.FieldShelfCode.AsString = strShelfCode;
                                this.FieldZhiDanRen.AsString = ClsSys.strLoginUserName;
                                this.FieldCustomer.AsString = dtOld.Rows[i]["客户名称"].ToString();
                                this.FieldContractName.AsString = dtOld.Rows[i]["合同名称"].ToString();
                                this.FieldProName.AsString = dtOld.Rows[i]["成品名称"].ToString();
                                this.FieldOrderCode.AsString = dtOld.Rows[i]["订单编号"].ToString();
                                this.FieldCount.AsString = dr[0][1].ToString();
                                this.FieldDepth.AsString = dr[0][2].ToString();
                                this.FieldWeight.AsString = ((decimal)(dr[0][3])).ToString("f2");
                                this.FieldZongZhouChang.AsString = ((decimal)(dr[0][4])).ToString("f2");
                                this.FieldZhouChang.AsString = (2 * wide / 1000 * order + 2 * hight / 1000 * order).ToString("f2");
                                this.FieldBuildLayer.AsString = dtOld.Rows[i]["楼号"].ToString();
                                this.FieldWondowNo.AsString = dtOld.Rows[i]["窗号"].ToString();
                                this.FieldXuHao.AsString = dtOld.Rows[i]["序号"].ToString();
                                this.FieldBarCode.AsString = dtOld.Rows[i]["玻璃码"].ToString();
                                this.FieldSize.AsString = wide.ToString().Replace(".00", "") + "×" + hight.ToString().Replace(".00", "");
                                this.FieldArea.AsString = detailarea.ToString("f2");
                                this.FieldProChildLayer.AsString = dtOld.Rows[i]["片标记"].ToString();
                                this.FieldProChildSort.AsString = thickness + "mm" + dtOld.Rows[i]["类别"].ToString();
                                this.FieldRemark.AsString = dtOld.Rows[i]["加工要求"].ToString();
                                this.FieldTechnology.AsString = dtOld.Rows[i]["工艺"].ToString();
                                this.FieldPosition.AsString = order.ToString();
                                this.Report.DetailGrid.Recordset.Post();
                                #endregion 不同架子打印
                                order = 1;
                                detailarea = 0.00m;
                            }
                        }

                    }
                    else
                    {
                        // Last row: it closes the run it belongs to, whether that run merged
                        // earlier rows or not.
                        detailarea = detailarea + areaone;
                        dr = dtNew.Select("架子号='" + strShelfCode + "'");
                        #region 不同架子打印
                        this.Report.DetailGrid.Recordset.Append();
                        if (strShelfCode.Contains("-"))
                        {
                            string[] strTempJia = strShelfCode.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                            string strShelfNumber = strTempJia[strTempJia.Length - 2];
                            FieldShelfHao.AsString = strShelfNumber;
                        }
                        this.FieldShelfCode.AsString = strShelfCode;
                        this.FieldZhiDanRen.AsString = ClsSys.strLoginUserName;
                        this.FieldCustomer.AsString = dtOld.Rows[i]["客户名称"].ToString();
                        this.FieldContractName.AsString = dtOld.Rows[i]["合同名称"].ToString();
                        this.FieldProName.AsString = dtOld.Rows[i]["成品名称"].ToString();
                        this.FieldOrderCode.AsString = dtOld.Rows[i]["订单编号"].ToString();
                        this.FieldCount.AsString = dr[0][1].ToString();
                        this.FieldDepth.AsString = dr[0][2].ToString();
                        this.FieldWeight.AsString = ((decimal)(dr[0][3])).ToString("f2");
                        this.FieldZongZhouChang.AsString = ((decimal)(dr[0][4])).ToString("f2");
                        this.FieldZhouChang.AsString = (2 * wide / 1000 * order + 2 * hight / 1000 * order).ToString("f2");
                        this.FieldBuildLayer.AsString = dtOld.Rows[i]["楼号"].ToString();
                        this.FieldWondowNo.AsString = dtOld.Rows[i]["窗号"].ToString();
                        this.FieldXuHao.AsString = dtOld.Rows[i]["序号"].ToString();
                        this.FieldBarCode.AsString = dtOld.Rows[i]["玻璃码"].ToString();
                        this.FieldSize.AsString = wide.ToString().Replace(".00", "") + "×" + hight.ToString().Replace(".00", "");
                        this.FieldArea.AsString = detailarea.ToString("f2");
                        this.FieldProChildLayer.AsString = dtOld.Rows[i]["片标记"].ToString();
                        this.FieldProChildSort.AsString = thickness + "mm" + dtOld.Rows[i]["类别"].ToString();
                        this.FieldRemark.AsString = dtOld.Rows[i]["加工要求"].ToString();
                        this.FieldTechnology.AsString = dtOld.Rows[i]["工艺"].ToString();
                        this.FieldPosition.AsString = order.ToString();
                        this.Report.DetailGrid.Recordset.Post();
                        #endregion
                    }

                }
                #endregion
            }
            catch (Exception ex)
            {
                // The full exception text is shown. Records appended before the error stay in the
                // report.
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Fills the process card with one set of totals for the whole of dsdata instead of per
        /// shelf. It writes 位置, or 数量 and 面积, back into dsdata, so dsdata must carry those columns.
        /// Any exception is shown.
        /// </summary>
        private void ReportFetchRecord()
        {
            try
            {
                int totalone = 0;
                double zongzhouhcang = 0.00;
                double wide = 0.00;
                double hight = 0.00;
                for (int i = 0; i < dsdata.Tables[0].Rows.Count; i++)
                {
                    // Thickness is summed as an integer after "mm" is removed, so a value such as
                    // "5.5" fails to convert and lands in the catch.
                    totalone = totalone + Convert.ToInt32(dsdata.Tables[0].Rows[i]["厚度"].ToString().Replace("mm", ""));
                    wide = Convert.ToDouble(dsdata.Tables[0].Rows[i]["宽"]);
                    hight = Convert.ToDouble(dsdata.Tables[0].Rows[i]["高"]);
                    // From here on, wide holds the piece's area in square metres and hight holds
                    // the ratio, so the weight sum uses the same formula as ReportFetchRecordNew.
                    wide = wide * hight * 0.000001;
                    hight = ((double)(1000) / (Convert.ToInt32(dsdata.Tables[0].Rows[i]["厚度"].ToString().Replace("mm", "")) * 2.5));
                    zongzhouhcang = zongzhouhcang + (1 / hight * wide) * 1000;
                    if (strPrintProcessType == "PrintPiece")
                    {
                        // PrintPiece numbers every piece, for example 2/5 for the second of five
                        // rows.
                        dsdata.Tables[0].Rows[i]["位置"] = Convert.ToString(i + 1) + "/" + dsdata.Tables[0].Rows.Count.ToString();
                    }
                    else
                    {
                        if (i != dsdata.Tables[0].Rows.Count - 1)
                        {
                            // True when the (ID, 片标记) pair changes at the next row, so only the
                            // last row of each adjacent group gets 数量 and 面积.
                            if ((dsdata.Tables[0].Rows[i]["ID"].ToString() != dsdata.Tables[0].Rows[i + 1]["ID"].ToString())
                                || ((dsdata.Tables[0].Rows[i]["ID"].ToString() == dsdata.Tables[0].Rows[i + 1]["ID"].ToString()) && ((dsdata.Tables[0].Rows[i]["片标记"].ToString() != dsdata.Tables[0].Rows[i + 1]["片标记"].ToString()))))
                            {
                                DataRow[] dr1 = dsdata.Tables[0].Select("ID='" + dsdata.Tables[0].Rows[i]["ID"].ToString() + "' and 片标记='" + dsdata.Tables[0].Rows[i]["片标记"].ToString() + "'");
                                // The count is taken over the whole table, not only the adjacent
                                // group. Area is that count times this row's area.
                                dsdata.Tables[0].Rows[i]["数量"] = dr1.Length.ToString();
                                dsdata.Tables[0].Rows[i]["面积"] = dr1.Length * wide;
                            }
                        }
                        else
                        {
                            DataRow[] dr1 = dsdata.Tables[0].Select("ID='" + dsdata.Tables[0].Rows[i]["ID"].ToString() + "' and 片标记='" + dsdata.Tables[0].Rows[i]["片标记"].ToString() + "'");
                            dsdata.Tables[0].Rows[i]["数量"] = dr1.Length.ToString();
                            dsdata.Tables[0].Rows[i]["面积"] = dr1.Length * wide;
                        }
                    }
                }
                for (int i = 0; i < dsdata.Tables[0].Rows.Count; i++)
                {
                    // Outside PrintPiece mode, only rows that received 数量 above are printed, which
                    // gives one record per group.
                    if (strPrintProcessType != "PrintPiece")
                    {
                        if (dsdata.Tables[0].Rows[i]["数量"].ToString() == "")
                        {
                            continue;
                        }
                    }
                    this.Report.DetailGrid.Recordset.Append();
                    this.FieldShelfCode.AsString = dsdata.Tables[0].Rows[i]["架子号"].ToString();
                    this.FieldZhiDanRen.AsString = ClsSys.strLoginUserName;
                    this.FieldCustomer.AsString = dsdata.Tables[0].Rows[i]["客户名称"].ToString();
                    this.FieldContractName.AsString = dsdata.Tables[0].Rows[i]["合同名称"].ToString();
                    this.FieldProName.AsString = dsdata.Tables[0].Rows[i]["成品名称"].ToString();

                    this.FieldOrderCode.AsString = dsdata.Tables[0].Rows[i]["订单编号"].ToString();
                    // Count, thickness and weight are totals over every row in dsdata, repeated on
                    // each record.
                    this.FieldCount.AsString = dsdata.Tables[0].Rows.Count.ToString();
                    this.FieldDepth.AsString = totalone.ToString();
                    this.FieldWeight.AsString = zongzhouhcang.ToString("#####0.00");
                    this.FieldBuildLayer.AsString = dsdata.Tables[0].Rows[i]["楼号"].ToString();
                    this.FieldWondowNo.AsString = dsdata.Tables[0].Rows[i]["窗号"].ToString();
                    this.FieldXuHao.AsString = dsdata.Tables[0].Rows[i]["序号"].ToString();
                    this.FieldBarCode.AsString = dsdata.Tables[0].Rows[i]["玻璃码"].ToString();
                    this.FieldSize.AsString = dsdata.Tables[0].Rows[i]["宽"].ToString().Replace(".00", "") + "×" + dsdata.Tables[0].Rows[i]["高"].ToString().Replace(".00", "");
                    this.FieldArea.AsString = Convert.ToDecimal(dsdata.Tables[0].Rows[i]["面积"]).ToString("#####0.00");
                    this.FieldProChildLayer.AsString = dsdata.Tables[0].Rows[i]["片标记"].ToString();
                    this.FieldProChildSort.AsString = dsdata.Tables[0].Rows[i]["厚度"].ToString() + "mm" + dsdata.Tables[0].Rows[i]["类别"].ToString();
                    this.FieldRemark.AsString = dsdata.Tables[0].Rows[i]["加工要求"].ToString();
                    this.FieldTechnology.AsString = dsdata.Tables[0].Rows[i]["工艺"].ToString();
                    if (strPrintProcessType == "PrintPiece")
                    {
                        this.FieldPosition.AsString = dsdata.Tables[0].Rows[i]["位置"].ToString();
                        this.FieldNumber.AsString = dsdata.Tables[0].Rows[i]["数量"].ToString();
                    }
                    else
                    {
                        this.FieldPosition.AsString = dsdata.Tables[0].Rows[i]["数量"].ToString();
                    }
                    this.Report.DetailGrid.Recordset.Post();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Deletes one run for this order. Exactly one run has to be checked and the user has to
        /// confirm. LoadData then reloads everything, so the grids show what is left and the first
        /// remaining run is checked.
        /// </summary>
        private void btnDeleteFen_Click(object sender, EventArgs e)
        {
            if (dsBingData == null || dsBingData.Tables.Count == 0 || dsBingData.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("您没有选中数据，无法删除！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The check flags are compared as text, which picks up the rows whose Boolean value
            // prints as True.
            DataRow[] dr = dtFenName.Select("选择='True'");
            if (dr.Length <= 0)
            {
                MessageBox.Show("请选择一个历史分架记录！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dr.Length >1)
            {
                MessageBox.Show("请选择了多条分架结果，每次只能删除一条分架结果！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            if (MessageBox.Show("您是否确定要删除选中的分架数据？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            using (SylaDex.SysDataService.SysDataService myService = new SylaDex.SysDataService.SysDataService())
            { 
                // The delete matches the run name and count among this order's runs (as LoadData
                // lists them), so a run spanning several orders loses its rows for all of them.
                string strSql = string.Format(@"delete TSS_OrderFenResult where FenResultRemark1='{0}' and FenResultRemark3='{1}' and FenResultRemark6 like '%{2}%'", dr[0][1].ToString().Replace("'", "''"), dr[0][2].ToString().Replace("'", "''"), strOrderMainID.Replace("'", "''"));
                myService.ExeSQL(strSql);
                // Reloading resets the shelf list and the run selection that were on screen before
                // the delete.
                LoadData();
                MessageBox.Show("删除成功!");
            }
        }
        #region 任务单
        /// <summary>
        /// 打印任务单：载入分架任务单.grf 预览；ReportFetchAssignment 只打印勾选的一个分架记录
        /// </summary>
        private void btnPrintRenWu_Click(object sender, EventArgs e)
        {
            ReportPrint.Preview(ReportAssignment, "分架任务单", ReportInitializeAssignment, ReportFetchAssignment);
        }
        /// <summary>
        /// Binds the task-sheet fields. Four members also used by the process card are rebound to
        /// ReportAssignment here.
        /// </summary>
        private void ReportInitializeAssignment()
        {
            this.FieldCompanyName = this.ReportAssignment.FieldByName("FieldCompanyName");
            this.FieldOrderCode = this.ReportAssignment.FieldByName("FieldOrderCode");
            this.FieldCustomerName = this.ReportAssignment.FieldByName("FieldCustomerName");
            this.FieldBussinessUser = this.ReportAssignment.FieldByName("FieldBussinessUser");
            this.FieldContractName = this.ReportAssignment.FieldByName("FieldContractName");
            this.FieldOrderMainType = this.ReportAssignment.FieldByName("FieldOrderMainType");
            this.FieldGiveGoodsDate = this.ReportAssignment.FieldByName("FieldGiveGoodsDate");
            this.FieldOrderChildBuildLayer = this.ReportAssignment.FieldByName("FieldOrderChildBuildLayer");
            this.FieldOrderChildShape = this.ReportAssignment.FieldByName("FieldOrderChildShape");
            this.FieldChildWideAndHight = this.ReportAssignment.FieldByName("FieldChildWideAndHight");
            this.FieldOrNumber = this.ReportAssignment.FieldByName("FieldOrNumber");
            this.FieldOrderChildRealAllArea = this.ReportAssignment.FieldByName("FieldOrderChildRealAllArea");
            this.FieldOrderChildGirth = this.ReportAssignment.FieldByName("FieldOrderChildGirth");
            this.FieldOrderChildRemark = this.ReportAssignment.FieldByName("FieldOrderChildRemark");
            this.FieldOrderMainRemark = this.ReportAssignment.FieldByName("FieldOrderMainRemark");
            this.FieldOrderMainAllMonty = this.ReportAssignment.FieldByName("FieldOrderMainAllMonty");
            this.FieldProMainName = this.ReportAssignment.FieldByName("FieldProMainName");
            this.FieldOrderChildPrice = this.ReportAssignment.FieldByName("FieldOrderChildPrice");
            this.FieldOrderChildMoney = this.ReportAssignment.FieldByName("FieldOrderChildMoney");
            this.FieldTechnology = this.ReportAssignment.FieldByName("FieldTechnology");
            this.FieldProChildLayer = this.ReportAssignment.FieldByName("FieldProChildLayer");
            this.FieldRowsCount = this.ReportAssignment.FieldByName("FieldRowsCount");
            this.FieldFenName = this.ReportAssignment.FieldByName("FieldFenName");
            this.FieldSendAddress = this.ReportAssignment.FieldByName("FieldSendAddress");
        }
        /// <summary>
        /// Prints the task sheet for the single checked run. Its pieces are queried by run name,
        /// count and order, and the rows are ordered by item and product child. Adjacent duplicates
        /// are dropped, and one record is appended per remaining row.
        /// </summary>
        private void ReportFetchAssignment()
        {
            DataRow[] dr = dtFenName.Select("选择='True'");
            if (dr.Length <= 0)
            {
                MessageBox.Show("请选择一个历史分架记录！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (dr.Length > 1)
            {
                MessageBox.Show("请选择了多条分架结果，每次只打印一个分架结果的任务单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSet dataSet = new DataSet();
            DataSet ds = new DataSet();
            if (this.strOrderMainID != "")
            {
                using (SylaDex.SysDataService.SysDataService myService = new SylaDex.SysDataService.SysDataService())
                {
                    string strSql = string.Empty;
                    strSql += " select m.*,t.promainname,t.orderchildbuildlayer,t.orderchildwide,t.orderchildhight,";
                    strSql += " t.orderchildid,t.prochildid,t.orderchildnumber,t.orderchildgirth,t.prochildtechnology,t.prochildlayer from tss_orderchildbar t";
                    strSql += " left outer join";
                    strSql += " (select t.ordermaincode,t.ordermaincustomername,";
                    strSql += " t.ordermainbussinessuser,t.ordermaincontractname,";
                    strSql += " t.ordermaintype,t.ordermaingivegoodsdate,t.ordermainremark,t.ordermainsendaddress,";
                    strSql += " m.orderchildid as orderchildids,m.orderchildremark,m.orderchildshape,";
                    strSql += " m.orderchildrealallarea from tss_ordermain t ";
                    strSql += " left outer join tss_orderchild m on t.ordermainid = m.ordermainid) m";
                    strSql += " on t.orderchildid = m.orderchildids";
                    strSql += " left outer join";
                    strSql += " tss_orderfenresult n on t.probarcode = n.fenresultprobarcode";
                    // Both the run name and the count are matched here, with quotes doubled, on
                    // this order's runs (as LoadData lists them): other orders number their runs
                    // from 1 too.
                    strSql += " where n.fenresultremark1='" + dr[0][1].ToString().Replace("'", "''") + "' and n.fenresultremark3='" + dr[0][2].ToString().Replace("'", "''") + "'"
                        + " and n.fenresultremark6 like '%" + strOrderMainID.Replace("'", "''") + "%'"; 
                    strSql += " order by t.orderchildid,t.prochildid";
                    ds = myService.GetDataSet(strSql, "T_PrintData");
                    // Clone copies only the schema, so dataSet starts empty and receives just the
                    // rows that are kept.
                    dataSet = ds.Clone();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (i <= ds.Tables[0].Rows.Count - 2)
                        {
                            // When the next row has the same OrderChildID and ProChildID, the
                            // current row is deleted from ds and not copied. A row is kept when
                            // its neighbour differs, and the last row is always kept.
                            if ((ds.Tables[0].Rows[i]["OrderChildID"].ToString() == ds.Tables[0].Rows[i + 1]["OrderChildID"].ToString()) && (ds.Tables[0].Rows[i]["ProChildID"].ToString() == ds.Tables[0].Rows[i + 1]["ProChildID"].ToString()))
                            {
                                ds.Tables[0].Rows[i].Delete();
                            }
                            else
                            {
                                dataSet.Tables[0].Rows.Add(ds.Tables[0].Rows[i].ItemArray);
                            }

                        }
                       else
                        {
                            dataSet.Tables[0].Rows.Add(ds.Tables[0].Rows[i].ItemArray);
                        }
                       
                            
                    }
                }
                #region  报表字段
                // The header fields are set on every record, so each page can show them.
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    this.ReportAssignment.DetailGrid.Recordset.Append();
                    this.FieldFenName.AsString = dr[0][1].ToString();
                  
                    this.FieldCompanyName.AsString = ClsSys.strCompanyName;
                    // Order details come from the first kept row for every record, so a
                    // multi-order run shows the first order's header throughout.
                    this.FieldOrderCode.AsString = dataSet.Tables[0].Rows[0]["OrderMainCode"].ToString();
                    this.FieldCustomerName.AsString = dataSet.Tables[0].Rows[0]["OrderMainCustomerName"].ToString();
                    this.FieldBussinessUser.AsString = dataSet.Tables[0].Rows[0]["OrderMainBussinessUser"].ToString();
                    this.FieldContractName.AsString = dataSet.Tables[0].Rows[0]["OrderMainContractName"].ToString();
                    this.FieldOrderMainType.AsString = dataSet.Tables[0].Rows[0]["OrderMainType"].ToString();
                    this.FieldGiveGoodsDate.AsString = dataSet.Tables[0].Rows[0]["OrderMainGiveGoodsDate"].ToString();
                    this.FieldOrderMainRemark.AsString = dataSet.Tables[0].Rows[0]["OrderMainRemark"].ToString();
                    this.FieldSendAddress.AsString = dataSet.Tables[0].Rows[0]["OrderMainSendAddress"].ToString();
                    // Sequence number on the sheet, starting at 1.
                    this.FieldRowsCount.AsString = Convert.ToString(i+1);
                    this.FieldProMainName.AsString = dataSet.Tables[0].Rows[i]["ProMainName"].ToString();
                    this.FieldOrderChildBuildLayer.AsString = dataSet.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString();
                    this.FieldOrderChildShape.AsString = dataSet.Tables[0].Rows[i]["OrderChildShape"].ToString();
                    this.FieldChildWideAndHight.AsString = dataSet.Tables[0].Rows[i]["OrderChildWide"].ToString().Replace(".00", "") + "×" + dataSet.Tables[0].Rows[i]["OrderChildHight"].ToString().Replace(".00", "");
                    this.FieldOrNumber.AsString = dataSet.Tables[0].Rows[i]["OrderChildNumber"].ToString();
                    this.FieldOrderChildRealAllArea.AsString = dataSet.Tables[0].Rows[i]["OrderChildRealAllArea"].ToString();
                    this.FieldOrderChildGirth.AsString = dataSet.Tables[0].Rows[i]["OrderChildGirth"].ToString();
                    this.FieldOrderChildRemark.AsString = dataSet.Tables[0].Rows[i]["OrderChildRemark"].ToString();
                    this.FieldProMainName.AsString = dataSet.Tables[0].Rows[i]["ProMainName"].ToString();
                    this.FieldTechnology.AsString = dataSet.Tables[0].Rows[i]["ProChildTechnology"].ToString();
                    this.FieldProChildLayer.AsString = dataSet.Tables[0].Rows[i]["ProChildLayer"].ToString();

                    this.ReportAssignment.DetailGrid.Recordset.Post();
                }
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Sets every shelf's check flag to the state of the select-all box, then refills
        /// dsBingData from dsUpdate. Clearing the box empties the grid, and the print buttons then
        /// report that there is no data.
        /// </summary>
        private void CheckBox_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dtLeiBie.Rows.Count; i++)
                {
                    dtLeiBie.Rows[i][0] = this.CheckBox.Checked;
                }
                dsBingData.Tables[0].Rows.Clear();
                for (int i = 0; i < dtLeiBie.Rows.Count; i++)
                {
                    if (dtLeiBie.Rows[i][0].ToString() == "True")
                    {
                        if (dsUpdate != null && dsUpdate.Tables.Count > 0)
                        {
                            DataRow[] dr = dsUpdate.Tables[0].Select(" FenResultShelfCode='" + dtLeiBie.Rows[i][1].ToString() + "'");
                            if (dr.Length > 0)
                            {
                                foreach (DataRow item in dr)
                                {
                                    dsBingData.Tables[0].Rows.Add(item.ItemArray);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Index 1 checks every shelf, and an index above 1 checks only the shelves of the chosen
        /// type and unchecks the rest. Index 0 changes no flag. In every case dsBingData is then
        /// refilled from dsUpdate for the checked shelves.
        /// </summary>
        private void cmbShelfCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbShelfCode.SelectedIndex == 1)
                {
                    for (int i = 0; i < dtLeiBie.Rows.Count; i++)
                    {
                        dtLeiBie.Rows[i]["选择"] = true;
                    }
                }
                else if (this.cmbShelfCode.SelectedIndex > 1)
                {
                    for (int i = 0; i < dtLeiBie.Rows.Count; i++)
                    {
                        // The combo box text is compared with 类型 as text, so only exact matches
                        // are checked.
                        if (dtLeiBie.Rows[i]["类型"].ToString() == this.cmbShelfCode.Text)
                        {
                            dtLeiBie.Rows[i]["选择"] = true;
                        }
                        else
                        {
                            dtLeiBie.Rows[i]["选择"] = false;
                        }
                    }
                }

                // The refill is the same as in the shelf check handler, so the grid shows exactly
                // the checked shelves.
                dsBingData.Tables[0].Rows.Clear();
                for (int i = 0; i < dtLeiBie.Rows.Count; i++)
                {
                    if (dtLeiBie.Rows[i][0].ToString() == "True")
                    {
                        if (dsUpdate != null && dsUpdate.Tables.Count > 0)
                        {
                            DataRow[] dr = dsUpdate.Tables[0].Select(" FenResultShelfCode='" + dtLeiBie.Rows[i][1].ToString() + "'");
                            if (dr.Length > 0)
                            {
                                foreach (DataRow item in dr)
                                {
                                    dsBingData.Tables[0].Rows.Add(item.ItemArray);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Any exception while building the shelf list is shown as a message instead of escaping
        /// the click.
        /// </summary>
        private void btnPrintShelf_Click(object sender, EventArgs e)
        {
            try
            {
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 打印架子清单：显示的玻璃按架子号、订单明细汇总到 PrintTable(每行一个架子上一个订单明细的规格和片数)，
        /// 再载入架子清单.grf 预览
        /// </summary>
        private void Print()
        {
            if (dsBingData == null || dsBingData.Tables.Count == 0 || dsBingData.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show("您没有选中数据，无法打印！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable dt = new DataTable("PrintTable");
            // Untyped columns, so every value is stored as a string, including the piece count
            // Number.
            foreach (string strColumn in new string[] { "ShelfType", "ShelfCode", "Number", "guige", "OrderChildNumber", "OrderChildID" })
            {
                dt.Columns.Add(strColumn);
            }
            // The view sorts by shelf code and then by item, so the pieces of one item on one
            // shelf are adjacent and are counted into one row. For example, three pieces of item 7
            // and one of item 8 on S1 give rows S1/7 with 3 and S1/8 with 1.
            foreach (DataRowView item in new DataView(dsBingData.Tables[0], "", "FenResultShelfCode,FenResultOrderChildID", DataViewRowState.CurrentRows))
            {
                DataRow last = dt.Rows.Count > 0 ? dt.Rows[dt.Rows.Count - 1] : null;
                if (last != null && last["ShelfCode"].ToString() == item["FenResultShelfCode"].ToString() && last["OrderChildID"].ToString() == item["FenResultOrderChildID"].ToString())
                {
                    // The stored count is read back as an integer, increased by one and written
                    // again as a string.
                    last["Number"] = Convert.ToInt32(last["Number"]) + 1;
                    continue;
                }
                // Values go in column order: type, shelf code, count 1, size, item quantity, item
                // id. The size drops zero decimals, so 1200.00 and 800.50 give 1200×800.5.
                dt.Rows.Add(item["FenResultRemark4"], item["FenResultShelfCode"], 1,
                    string.Format("{0:0.##}×{1:0.##}", item["FenResultOrderChildWide"], item["FenResultOrderChildHight"]),
                    item["FenResultOrderChildNumber"], item["FenResultOrderChildID"]);
            }
            PrintTable = dt;
            ReportPrint.Preview(ReportShelf, "架子清单", ReportInitializeShelf, ReportFetchShelf);
        }
        private void ReportInitializeShelf()
        {
            try
            {
                this.FieldShelfNumber = this.ReportShelf.FieldByName("FieldShelfNumber");
                this.FieldShelfType = this.ReportShelf.FieldByName("FieldShelfType");
                // This member is named FieldShelfCodes and is separate from FieldShelfCode, which
                // is the process-card binding, so the two reports do not overwrite each other's
                // shelf-code field.
                this.FieldShelfCodes = this.ReportShelf.FieldByName("FieldShelfCode");
                this.FieldShelfNumbers = this.ReportShelf.FieldByName("FieldShelfNumbers");
                this.FieldOrderMainCode = this.ReportShelf.FieldByName("FieldOrderMainCode");
                this.FieldGuiGe = this.ReportShelf.FieldByName("FieldGuiGe");
                this.FieldOrderNumber = this.ReportShelf.FieldByName("FieldOrderNumber");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Looks up the order code once and appends one shelf-list record per PrintTable row,
        /// numbered from 1, with the same order code on every record.
        /// </summary>
        private void ReportFetchShelf()
        {
            try
            {
                SysDataService.SysDataService da = new SylaDex.SysDataService.SysDataService();
                DataTable dt = this.PrintTable;
                string strOrderMainID = this.strOrderMainID;
                string strOrderMainCode = null;
                DataTable dt3 = null;
                string strSql = null;
                #region 查询

                strSql = "";
                // Quotes are doubled in the order id. When no order row is found the code stays
                // null.
                strSql = strSql + " select ordermaincode from tss_ordermain t where t.ordermainid = '" + (strOrderMainID ?? string.Empty).Replace("'", "''") + "'";
                dt3 = da.GetDataSet(strSql, "Table").Tables[0];
                if (dt3 != null && dt3.Rows.Count > 0)
                {
                    strOrderMainCode = dt3.Rows[0][0].ToString();
                }
                #endregion
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.ReportShelf.DetailGrid.Recordset.Append();
                    // The running row number, not a value taken from the data.
                    this.FieldShelfNumber.AsString = (i + 1).ToString();
                    this.FieldShelfType.AsString = dt.Rows[i]["ShelfType"].ToString();
                    this.FieldShelfCodes.AsString = dt.Rows[i]["ShelfCode"].ToString();
                    this.FieldShelfNumbers.AsString = dt.Rows[i]["Number"].ToString();
                    this.FieldGuiGe.AsString = dt.Rows[i]["guige"].ToString();
                    this.FieldOrderNumber.AsString = dt.Rows[i]["OrderChildNumber"].ToString();
                    this.FieldOrderMainCode.AsString = strOrderMainCode;
                    this.ReportShelf.DetailGrid.Recordset.Post();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }



    }
}
