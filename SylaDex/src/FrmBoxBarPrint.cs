/*
 * Keeps two tables: dtBox holds every TSS_SendBox row not marked sent and feeds the grid, while
 * dtPrint holds only the rows for the current print job. Creating boxes saves new rows, reloads
 * dtBox, then copies the rows with the new codes into dtPrint; reprinting copies the grid's
 * selected rows instead. Both paths end in PrintLabels, and the report's Initialize and
 * FetchRecord handlers then read dtPrint, so dtPrint must be filled before PrintLabels runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 打印箱号(条码): makes new shipping box codes (TSS_SendBox, not printed as packing list,
    /// not sent) with the batch and standard the user enters, and prints one bar code label per
    /// box through the 箱号条码 template. The terminal's packing screen scans these labels as
    /// the box code. Boxes not yet sent can be printed again.
    /// </summary>
    public partial class FrmBoxBarPrint : Form
    {
        public FrmBoxBarPrint()
        {
            InitializeComponent();
            // The handlers are attached once to the single Report object, so every later load and
            // preview reuses them; attaching them again elsewhere would make each fire twice and
            // add every label twice.
            Report.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(ReportInitialize);
            Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);
        }

        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// 要打印的箱子
        /// </summary>
        private DataTable dtPrint = null;
        /// <summary>
        /// 未发货的箱子
        /// </summary>
        private DataTable dtBox = new DataTable();

        grproLib.IGRField FieldCompanyName;
        grproLib.IGRField FieldBoxCode;
        grproLib.IGRField FieldBatchCode;
        grproLib.IGRField FieldStandard;
        grproLib.IGRField FieldInDate;

        private void FrmBoxBarPrint_Load(object sender, EventArgs e)
        {
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            LoadData();
        }

        private void LoadData()
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // isnull(BoxIsSend,'') lets rows with a NULL flag count as unsent, and the
                // descending order puts the highest codes first.
                dtBox = sds.GetDataSet("select * from TSS_SendBox where isnull(BoxIsSend,'')<>'是' order by BoxCode desc", "TSS_SendBox").Tables[0];
            }
            gridMain.DataSource = dtBox;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast drops any fraction of the spinner value. A count of 0 saves nothing,
                // and the preview that follows has no labels.
                List<string> listCode = CreateBoxes((int)nudNumber.Value, txtBatchCode.Text.Trim(), txtStandard.Text.Trim());
                LoadData();
                // Clone copies only the columns, so the ImportRow calls leave dtPrint holding just
                // the new boxes, with the values as they were read back from the database.
                dtPrint = dtBox.Clone();
                foreach (DataRow dr in dtBox.Rows)
                {
                    if (listCode.Contains(dr["BoxCode"].ToString())) dtPrint.ImportRow(dr);
                }
                PrintLabels();
            }
            catch (Exception ex)
            {
                // If the save succeeded before the failure, the new boxes stay in the table and
                // can be printed again from the grid.
                UserMessages.ShowErrorBox(ex.Message);
            }
        }

        /// <summary>
        /// 生成intNumber个新箱号并保存，返回生成的箱号
        /// </summary>
        private List<string> CreateBoxes(int intNumber, string strBatchCode, string strStandard)
        {
            List<string> listCode = new List<string>();
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The 1=0 filter returns no rows but gives the table's columns, so NewRow builds
                // rows that SaveDataSet can insert.
                DataSet ds = sds.GetDataSet("select * from TSS_SendBox where 1=0", "TSS_SendBox");
                DateTime dtNow = sds.GetSysDate();
                // GetID gives the next code of the day; the rest of the batch follows it.
                string strCode = sds.GetID("BoxCode", "TSS_SendBox", "XH");
                for (int i = 0; i < intNumber; i++)
                {
                    // Each later box takes ClsSys.GetIDAddOne of the previous code. For three
                    // boxes, the codes are the GetID value, that value passed once through
                    // GetIDAddOne, and that value passed twice.
                    if (i > 0) strCode = ClsSys.GetIDAddOne(strCode);
                    DataRow row = ds.Tables[0].NewRow();
                    row["BoxCode"] = strCode;
                    row["BoxBatchCode"] = strBatchCode;
                    row["BoxStandard"] = strStandard;
                    // Every box in one batch shares the single server time read before the loop.
                    row["BoxInDateTime"] = dtNow;
                    row["BoxIsPrint"] = "否";
                    row["BoxIsSend"] = "否";
                    ds.Tables[0].Rows.Add(row);
                    listCode.Add(strCode);
                }
                // The whole batch is written in one call; if it throws, no codes are returned and
                // nothing is printed.
                sds.SaveDataSet(ds);
            }
            return listCode;
        }

        /// <summary>
        /// 补打选中的箱号
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();
            dtPrint = dtBox.Clone();
            foreach (int i in rows)
            {
                DataRow dr = gridView1.GetDataRow(i);
                // Handles with no data row give null and are skipped.
                if (dr != null) dtPrint.ImportRow(dr);
            }
            if (dtPrint.Rows.Count == 0)
            {
                MessageBox.Show("请选择要打印的箱号！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            PrintLabels();
        }

        private void PrintLabels()
        {
            // A null template folder becomes empty, so the file name alone is used as a relative
            // path.
            Report.LoadFromFile(Path.Combine(ClsSys.strPrintModePath ?? string.Empty, "箱号条码.grf"));
            Report.PrintPreview(true);
        }

        /// <summary>
        /// Field names must match the fields of the 箱号条码 template.
        /// </summary>
        private void ReportInitialize()
        {
            FieldCompanyName = Report.FieldByName("FieldCompanyName");
            FieldBoxCode = Report.FieldByName("FieldBoxCode");
            FieldBatchCode = Report.FieldByName("FieldBatchCode");
            FieldStandard = Report.FieldByName("FieldStandard");
            FieldInDate = Report.FieldByName("FieldInDate");
        }

        /// <summary>
        /// One label per box.
        /// </summary>
        private void ReportFetchRecord()
        {
            // FetchRecord can run before any print job has set dtPrint; in that case no records
            // are added.
            if (dtPrint == null) return;
            foreach (DataRow dr in dtPrint.Rows)
            {
                // Field values set between Append and Post belong to that one record, so each box
                // must keep this order.
                Report.DetailGrid.Recordset.Append();
                FieldCompanyName.AsString = ClsSys.strCompanyName;
                FieldBoxCode.AsString = dr["BoxCode"].ToString();
                FieldBatchCode.AsString = dr["BoxBatchCode"].ToString();
                FieldStandard.AsString = dr["BoxStandard"].ToString();
                DateTime dtDate;
                // A date that fails to parse prints as blank instead of stopping the report; the
                // short date format follows the current culture.
                FieldInDate.AsString = DateTime.TryParse(dr["BoxInDateTime"].ToString(), out dtDate) ? dtDate.ToShortDateString() : "";
                Report.DetailGrid.Recordset.Post();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
