/*
 * Queries TSS_OrderTuiHuoMain for a date range through SysDataService into the upper grid, then
 * fills the lower grid from TSS_OrderTuiHuoChild joined to TSS_OrderChild for whichever return has
 * focus. Searching, focus changes and returning from the edit dialog all funnel into LoadData or
 * LoadChild, and LoadData always ends by calling LoadChild, so the two grids stay in step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using SylaDex.SysDataService;

namespace SylaDex
{
    /// <summary>
    /// 销售退货 as the main window's navigation item opens it: the sales returns of a date range,
    /// the lines of the focused return, and editing through FrmTuiHuoEdit. It reads the same
    /// tables with the same queries as FrmTuiHuoMain.
    /// </summary>
    public partial class FrmRebackGoods : Form
    {
        public FrmRebackGoods()
        {
            InitializeComponent();
        }

        private void FrmRebackGoods_Load(object sender, EventArgs e)
        {
            // DateTimePicker starts at the current date, so the default range is the last seven
            // days; for example, an end of the 10th gives a start of the 3rd and a query up to the
            // 11th.
            dtpStart.Value = dtpEnd.Value.AddDays(-7);
            LoadData(dtpStart.Value, dtpEnd.Value.AddDays(1));
        }

        /// <summary>
        /// Lists the returns dated from dtStart to dtEnd, newest first. The end is passed one day
        /// on, as FrmTuiHuoMain does, so returns of the end day are included. The customer box
        /// keeps only returns whose customer name contains its text; the filter runs here, not in
        /// the SQL.
        /// </summary>
        private void LoadData(DateTime dtStart, DateTime dtEnd)
        {
            // Dates go into the SQL as ToShortDateString text, so their format follows the current
            // culture.
            string strSql = string.Format(@"select TuiHuoMainID, TuiHuoCode, TuiHuoOrderCode, TuiHuoDate, TuiHuoCustomerName, TuiHuoContractName,
                                                   TuiHuoPeople, TuiHuoTel, TuiHuoUser, TuiHuoBussinessUser, TuiHuoAllMoney, TuiHuoRemark
                                            FROM TSS_OrderTuiHuoMain 
                                            where TuiHuoDate between '{0}' and '{1}' order by TuiHuoAddDate desc",
                                            dtStart.ToShortDateString(), dtEnd.ToShortDateString());
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                DataTable dtTuiHuo = sds.GetDataSet(strSql, "TSS_OrderTuiHuoMain").Tables[0];
                string strCustomer = txtCustomer.Text.Trim();
                if (strCustomer != "")
                {
                    // Rows are removed from the end backwards so that RemoveAt does not shift the
                    // rows still to be checked.
                    for (int i = dtTuiHuo.Rows.Count - 1; i >= 0; i--)
                    {
                        // An ordinal, case-sensitive substring test: "Li" keeps "Li Ming" but not
                        // "li ming".
                        if (dtTuiHuo.Rows[i]["TuiHuoCustomerName"].ToString().IndexOf(strCustomer, StringComparison.Ordinal) < 0)
                        {
                            dtTuiHuo.Rows.RemoveAt(i);
                        }
                    }
                }
                gridMain.DataSource = dtTuiHuo;
            }
            // The lines are reloaded explicitly after rebinding instead of relying on
            // FocusedRowChanged, which may not fire if the focused handle number is unchanged.
            LoadChild(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Shows the lines of the return on the given row; a handle off the data rows clears them.
        /// </summary>
        private void LoadChild(int intRowHandle)
        {
            // Negative handles (no row, or group rows) give an empty ID.
            string strTuiHuoMainID = intRowHandle >= 0 ? gridView1.GetRowCellValue(intRowHandle, colTuiHuoMainID).ToString() : "";
            // Single quotes in the ID are doubled so it stays inside the SQL string literal.
            string sqlChild = string.Format(@"SELECT  TSS_OrderTuiHuoChild.TuiHuoChildID, 
                                                          TSS_OrderTuiHuoChild.TuiHuoMainID, 
                                                          TSS_OrderTuiHuoChild.TuiHuoOrderMainID AS 订单编号, 
                                                          TSS_OrderChild.OrderChildBuildLayer AS 楼号, 
                                                          TSS_OrderChild.OrderChildShape AS 窗号, 
                                                          TSS_OrderChild.ProMainName AS 产品名称, 
                                                          TSS_OrderTuiHuoChild.TuiHuoHight AS 长, 
                                                          TSS_OrderTuiHuoChild.TuiHuoWide AS 宽, 
                                                          TSS_OrderTuiHuoChild.OrderChildNumber AS 订单数量, 
                                                          TSS_OrderTuiHuoChild.TuiHuoNumber AS 退货数量, 
                                                          TSS_OrderTuiHuoChild.TuiHuoMoneyAllArea AS 退货面积,
                                                          TSS_OrderTuiHuoChild.TuiHuoMoney AS 退货金额
                                                    FROM TSS_OrderTuiHuoChild LEFT OUTER JOIN
                                                          TSS_OrderChild ON 
                                                          TSS_OrderTuiHuoChild.TuiHuoOrderChildID = TSS_OrderChild.OrderChildID
                                                    where TSS_OrderTuiHuoChild.TuiHuoMainID = '{0}'", strTuiHuoMainID.Replace("'", "''"));
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                gridChild.DataSource = sds.GetDataSet(sqlChild, "TB_TuiHuoChild").Tables[0];
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The same one-day extension as on load, so the end date's own returns are included.
            LoadData(dtpStart.Value, dtpEnd.Value.AddDays(1));
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadChild(e.FocusedRowHandle);
        }

        //修改退货单
        private void tsbtnUpdate_Click(object sender, EventArgs e)
        {
            // The first selected handle is used; a negative one, such as a group row, is treated
            // as no selection.
            int[] intRow = this.gridView1.GetSelectedRows();
            if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
            {
                FrmTuiHuoEdit frmhuohEdit = new FrmTuiHuoEdit();
                frmhuohEdit.strFlag = "UpdateTuiHuo";
                frmhuohEdit.strTuiHuoMainID = this.gridView1.GetRowCellValue(intRow[0], colTuiHuoMainID).ToString().Trim();
                frmhuohEdit.ShowDialog();
                // The list is reloaded whatever the dialog returns, so edits made there show up
                // here.
                LoadData(dtpStart.Value, dtpEnd.Value.AddDays(1));
            }
            else
            {
                MessageBox.Show("请先选择您要修改的退货单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking reuses the update path, so it opens the editor for the selected
            // return or shows the same prompt.
            tsbtnUpdate_Click(sender, e);
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
