/*
 * Builds process cards for a set of orders and hands them to a grproLib report. Load reads every
 * bar row of the listed orders joined to its order head, keeps one row per piece and layer in
 * dtCard, and shows them in the grid. Preview and Print load the template file and run the report.
 * The report then raises Initialize, which looks up the template fields, and FetchRecord, which
 * appends one record per dtCard row through those fields. strOrderMainIDList and
 * strOrderMainCodeList must be set before the form loads, since Load reads them only once.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// Prints the process cards (流程卡) of the orders chosen in the order screen: one card per
    /// piece and layer, with its size, quantity and process route. The caller passes the quoted
    /// ID and code lists it built from the selected rows.
    /// </summary>
    public partial class FrmPrintLiuCheng : Form
    {
        public FrmPrintLiuCheng()
        {
            InitializeComponent();
            // Both handlers are attached once, here, so they serve every preview and print run of
            // this form's Report object.
            Report.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(ReportInitialize);
            Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);
        }

        /// <summary>
        /// 订单ID列表，如 '5','7'
        /// </summary>
        public string strOrderMainIDList = string.Empty;
        /// <summary>
        /// 订单编号列表，如 'DD001','DD002'
        /// </summary>
        public string strOrderMainCodeList = string.Empty;

        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// 流程卡数据，每片玻璃每层一行
        /// </summary>
        private DataTable dtCard = null;

        /// <summary>
        /// These are set in ReportInitialize and written in ReportFetchRecord; they stay null until
        /// the first handler has run, so that order is needed.
        /// </summary>
        grproLib.IGRField FieldCompanyName;
        grproLib.IGRField FieldOrderCode;
        grproLib.IGRField FieldCustomerName;
        grproLib.IGRField FieldContractName;
        grproLib.IGRField FieldGiveGoodsDate;
        grproLib.IGRField FieldBuildLayer;
        grproLib.IGRField FieldWondowNo;
        grproLib.IGRField FieldProMainName;
        grproLib.IGRField FieldChildWide;
        grproLib.IGRField FieldChildHight;
        grproLib.IGRField FieldChildNumber;
        grproLib.IGRField FieldProChildLayer;
        grproLib.IGRField FieldTechnology;

        private void FrmPrintLiuCheng_Load(object sender, EventArgs e)
        {
            // Quotes are removed for display only: 'DD001','DD002' becomes 订单：DD001,DD002.
            lblOrders.Text = "订单：" + strOrderMainCodeList.Replace("'", "");
            // With no IDs the query never runs and dtCard stays null, so both print buttons stop
            // at LoadReport's message.
            if (string.IsNullOrEmpty(strOrderMainIDList)) return;
            // The ID list is built by the order screen from IDs the program itself produced.
            string strSql = string.Format(@"select TSS_OrderMain.OrderMainCode, TSS_OrderMain.OrderMainCustomerName,
                                                   TSS_OrderMain.OrderMainContractName, TSS_OrderMain.OrderMainGiveGoodsDate,
                                                   TSS_OrderChildBar.OrderChildID, TSS_OrderChildBar.OrderChildBuildLayer,
                                                   TSS_OrderChildBar.OrderChildWondowNo, TSS_OrderChildBar.ProMainName,
                                                   TSS_OrderChildBar.OrderChildWide, TSS_OrderChildBar.OrderChildHight,
                                                   TSS_OrderChildBar.OrderChildNumber, TSS_OrderChildBar.ProChildLayer,
                                                   TSS_OrderChildBar.ProChildTechnology
                                            from TSS_OrderChildBar left join TSS_OrderMain
                                                 on TSS_OrderChildBar.OrderMainID = TSS_OrderMain.OrderMainID
                                            where TSS_OrderChildBar.OrderMainID in ({0})
                                            order by TSS_OrderMain.OrderMainCode, TSS_OrderChildBar.OrderChildID, TSS_OrderChildBar.ProChildLayer", strOrderMainIDList);
            // The ID list goes inside in (...) unchanged, so it must already be quoted and comma
            // separated.
            DataSet dsBar;
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // Rows come sorted by order code, piece ID and layer, and the cards keep that
                // order because dtCard is filled in sequence.
                dsBar = sds.GetDataSet(strSql, "TSS_OrderChildBar");
            }
            // Every label row of a piece and layer carries the same card, so only the first is kept.
            dtCard = dsBar.Tables[0].Clone();
            // Clone gave dtCard the query's columns but no rows, so each ItemArray below fits it
            // column for column.
            foreach (DataRow dr in dsBar.Tables[0].Rows)
            {
                // Rows whose OrderChildBuildLayer text is exactly 999999 never become cards.
                if (dr["OrderChildBuildLayer"].ToString() == "999999") continue;
                // Quotes are doubled for the filter expression. Example: three bar rows for piece
                // 12, layer 1 give one card, and the same piece at layer 2 gives a second.
                if (dtCard.Select("OrderChildID='" + dr["OrderChildID"].ToString().Replace("'", "''") + "' and ProChildLayer='" + dr["ProChildLayer"].ToString().Replace("'", "''") + "'").Length == 0)
                {
                    dtCard.Rows.Add(dr.ItemArray);
                }
            }
            // The grid shows the same deduplicated rows that the report prints.
            gridMain.DataSource = dtCard;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Field names must match the fields of the 流程卡 template.
        /// </summary>
        private void ReportInitialize()
        {
            // The lookups read the template loaded by LoadFromFile, so this handler only has
            // fields to find after LoadReport has run.
            FieldCompanyName = Report.FieldByName("FieldCompanyName");
            FieldOrderCode = Report.FieldByName("FieldOrderCode");
            FieldCustomerName = Report.FieldByName("FieldCustomerName");
            FieldContractName = Report.FieldByName("FieldContractName");
            FieldGiveGoodsDate = Report.FieldByName("FieldGiveGoodsDate");
            FieldBuildLayer = Report.FieldByName("FieldBuildLayer");
            FieldWondowNo = Report.FieldByName("FieldWondowNo");
            FieldProMainName = Report.FieldByName("FieldProMainName");
            FieldChildWide = Report.FieldByName("FieldChildWide");
            FieldChildHight = Report.FieldByName("FieldChildHight");
            FieldChildNumber = Report.FieldByName("FieldChildNumber");
            FieldProChildLayer = Report.FieldByName("FieldProChildLayer");
            FieldTechnology = Report.FieldByName("FieldTechnology");
        }

        /// <summary>
        /// One record per card.
        /// </summary>
        private void ReportFetchRecord()
        {
            // Guards the case where Load returned before building dtCard.
            if (dtCard == null) return;
            foreach (DataRow dr in dtCard.Rows)
            {
                // Append opens a new record and Post commits it once all fields are set, so every
                // assignment in between goes into this card.
                Report.DetailGrid.Recordset.Append();
                FieldCompanyName.AsString = ClsSys.strCompanyName;
                FieldOrderCode.AsString = dr["OrderMainCode"].ToString();
                FieldCustomerName.AsString = dr["OrderMainCustomerName"].ToString();
                FieldContractName.AsString = dr["OrderMainContractName"].ToString();
                string strDate = dr["OrderMainGiveGoodsDate"].ToString();
                DateTime dtDate;
                // A parsed date prints in the current culture's short form; a null date gives an
                // empty string, fails the parse and prints blank, and other text that will not
                // parse prints as is.
                FieldGiveGoodsDate.AsString = DateTime.TryParse(strDate, out dtDate) ? dtDate.ToShortDateString() : strDate;
                FieldBuildLayer.AsString = dr["OrderChildBuildLayer"].ToString();
                FieldWondowNo.AsString = dr["OrderChildWondowNo"].ToString();
                FieldProMainName.AsString = dr["ProMainName"].ToString();
                FieldChildWide.AsString = dr["OrderChildWide"].ToString();
                FieldChildHight.AsString = dr["OrderChildHight"].ToString();
                FieldChildNumber.AsString = dr["OrderChildNumber"].ToString();
                FieldProChildLayer.AsString = dr["ProChildLayer"].ToString();
                FieldTechnology.AsString = dr["ProChildTechnology"].ToString();
                Report.DetailGrid.Recordset.Post();
            }
        }

        /// <summary>
        /// 载入流程卡模板，没有可打印的数据时返回false
        /// </summary>
        private bool LoadReport()
        {
            // Checking before the template is loaded means an empty selection never opens the
            // report.
            if (dtCard == null || dtCard.Rows.Count == 0)
            {
                MessageBox.Show("选中的订单没有可打印的流程卡！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // A null strPrintModePath becomes empty, so Path.Combine returns just the file name,
            // which resolves against the current directory.
            Report.LoadFromFile(Path.Combine(ClsSys.strPrintModePath ?? string.Empty, "流程卡.grf"));
            return true;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The template is reloaded on each click, so Initialize binds the fields again for
            // every run.
            if (LoadReport())
            {
                Report.PrintPreview(true);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (LoadReport())
            {
                Report.Print(true);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
