/*
 * Lists income and expense vouchers from TX_PayMoneyMain for a date range in the upper grid, and
 * shows the child rows of the focused voucher in the lower grid. The form loads with the last
 * seven days, and every action that can change data ends by calling LoadData with the same
 * whole-day bounds taken from the two pickers. Toolbar handlers open modal editor, allocation and
 * ledger dialogs, delete a voucher after rolling back order deposits, export selected vouchers to
 * Excel through a hidden grid, or print. Printing goes through ReportPrint.Preview with an
 * initialize and a fetch callback. Those callbacks share the Field members and read strPayMainID,
 * so the click handler must set that ID before calling Preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SylaDex.Class;
using SylaDex.SysDataService;
using DevExpress.XtraPrinting;
using grproLib;
using Zendatro.Tools;
using DevExpress.XtraGrid;

namespace SylaDex
{
    public partial class FrmOrderPayManage : Form
    {
        /// <summary>
        /// Receipt report; ReportInitializeShou binds its fields and ReportFetchOrderShou fills one
        /// record from the chosen voucher.
        /// </summary>
        GridppReport ReportOrderShou = new GridppReportClass();
        /// <summary>
        /// Field handles shared by both reports: each Initialize method reassigns the ones it uses
        /// to its own report, so values written by a Fetch method go to whichever report was
        /// initialized last.
        /// </summary>
        grproLib.IGRField Field客户名称;
        grproLib.IGRField Field摘要;
        grproLib.IGRField Field金额;
        grproLib.IGRField Field收款人;
        grproLib.IGRField Field交款人;
        grproLib.IGRField Field年;
        grproLib.IGRField Field月;
        grproLib.IGRField Field日;
        grproLib.IGRField Field编号;
        grproLib.IGRField Field项目名称;
        grproLib.IGRField Field业务员;
        grproLib.IGRField Field联系电话;
        grproLib.IGRField Field收款方式;
        grproLib.IGRField Field客户单号;
        grproLib.IGRField Field订单编号;
        grproLib.IGRField Field合计金额;
        grproLib.IGRField Field金额1;
        grproLib.IGRField Field金额2;
        grproLib.IGRField Field金额3;
        grproLib.IGRField Field金额4;
        grproLib.IGRField Field金额5;
        grproLib.IGRField Field制单编号;
        grproLib.IGRField Field出纳编号;
        grproLib.IGRField Field支出方式;

        /// <summary>
        /// Voucher ID to print, set by the print menu handlers just before Preview; both Fetch
        /// methods return without adding a record while it is empty.
        /// </summary>
        string strPayMainID = string.Empty;
        /// <summary>
        /// Payment voucher report, bound by ReportInitializeZhi and filled by ReportFetchOrderZhi.
        /// </summary>
        GridppReport ReportOrderZhi = new GridppReportClass();

        //新建订单
        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the reload below runs only after the receipt editor closes and
            // picks up whatever it saved.
            FrmOrderPay frm = new FrmOrderPay();
            frm.strShowType = "Add";
            frm.ShowDialog();
            // The bounds cover whole days: the start date at 00:00:00 and the end date at
            // 23:59:59, so picking the 3rd to the 10th includes every voucher from midnight of the
            // 3rd to the last second of the 10th.
            LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
        }
        public FrmOrderPayManage()
        {
            InitializeComponent();
        }

        private void FrmOrderPayManage_Load(object sender, EventArgs e)
        {
            // Only the start picker is moved, to seven days before the end picker's value, which
            // keeps the current date it starts with.
            dtpStart.Value = dtpEnd.Value.AddDays(-7);
            LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
        }

        /// <summary>
        /// The date bounds are formatted into the SQL text with the current culture's DateTime
        /// format, and BETWEEN keeps both ends inclusive. The result is copied into the typed table
        /// behind bindingSource1, which feeds the upper grid. A failure is shown with the full
        /// exception text instead of being rethrown.
        /// </summary>
        private void LoadData(DateTime dtStart, DateTime dtEdn)
        {
            try
            {
                SysDataService.SysDataService sService = new SysDataService.SysDataService();
                string strSql = string.Format("select * from TX_PayMoneyMain where PayMoneyDate between '{0}' and '{1}'", dtStart, dtEdn);

                DataSet ds = sService.GetDataSet(strSql, "TX_PayMoneyMain");
                // Clearing first makes the grid show only the new range instead of appending to
                // the previous one.
                dS_TX_PayMoneyMain1.TX_PayMoneyMain.Clear();
                Zendatro.Tools.DataManager.ImpDataSet(ds.Tables[0], dS_TX_PayMoneyMain1.TX_PayMoneyMain);
                
            }
            catch (Exception ce)
            {
                MessageBox.Show(ce.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // With multi-select on, only the first selected row is edited.
                int[] ssr1 = gridView1.GetSelectedRows();

                if (ssr1 != null && ssr1.Length > 0)
                {
                    // The document-type column picks the editor: 收款单 opens the receipt form, and
                    // any other value opens the expense form. Both get the row's PayMoneyID in
                    // Update mode, and a null cell throws into the catch below.
                    string strType =  gridView1.GetRowCellValue(ssr1[0], colPayMoneyRemark2).ToString().Trim();
                    if (strType == "收款单")
                    {
                        FrmOrderPay frm = new FrmOrderPay();
                        frm.strShowType = "Update";
                        frm.strMoneyPayID = gridView1.GetRowCellValue(ssr1[0], colPayMoneyID).ToString().Trim();
                        frm.ShowDialog();
                    }
                    else
                    {
                        FrmeExpend frm = new FrmeExpend();
                        frm.strShowType = "Update";
                        frm.strMoneyPayID = gridView1.GetRowCellValue(ssr1[0], colPayMoneyID).ToString().Trim();
                        frm.ShowDialog();
                    }

                    LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
                }
            }
            catch (Exception ce)
            {
                MessageBox.Show(ce.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row or no row at all, have no voucher
                // behind them, so the child grid keeps its current rows.
                if (e.FocusedRowHandle < 0) return; 

                SysDataService.SysDataService sService = new SysDataService.SysDataService();

                // Single quotes in the ID are doubled so the value stays one SQL string literal;
                // the same pattern is used for every ID in this form.
                string strSql = string.Format("select * from TX_PayMoneyChild where PayMoneyMainID ='{0}'",gridView1.GetRowCellValue(e.FocusedRowHandle, colPayMoneyID).ToString().Trim().Replace("'", "''"));

                DataSet ds = sService.GetDataSet(strSql, "TX_PayMoneyChild");
                // The typed child table behind bindingSource2 is cleared before import, so the
                // lower grid shows only this voucher's lines.
                dS_TX_PayMoneyChild1.TX_PayMoneyChild.Clear();
                Zendatro.Tools.DataManager.ImpDataSet(ds.Tables[0], dS_TX_PayMoneyChild1.TX_PayMoneyChild);
               
                string strRemark1 = gridView1.GetRowCellValue(e.FocusedRowHandle, colPayMoneyRemark1).ToString();
                string strRemark2 = gridView1.GetRowCellValue(e.FocusedRowHandle, colPayMoneyRemark2).ToString();
            }
            catch (Exception ce)
            {
                MessageBox.Show(ce.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            int[] ssr1 = gridView1.GetSelectedRows();
            // The ssr1[0] >= 0 test also rejects a selection that starts on a negative handle,
            // which has no PayMoneyID to delete.
            if (ssr1 != null && ssr1.Length > 0 && ssr1[0] >= 0)
            {
                if (MessageBox.Show("您确定要删除选中的单据吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only the first selected voucher is deleted, even when several rows are
                    // selected.
                    string strMainID =  gridView1.GetRowCellValue(ssr1[0],colPayMoneyID).ToString().Trim();

                    SysDataService.SysDataService sService = new SysDataService.SysDataService();
                    string strSel = string.Format("select * from TX_PayMoneyChild where PayMoneyMainID ='{0}'",strMainID.Replace("'", "''"));
                    DataTable dtSel = sService.GetDataSet(strSel, "TX_PayMoneyChild").Tables[0];
                    string strInse = string.Empty;
                    // Each child row's PayMoneyChildMoney is subtracted from
                    // OrderMainDepositReceivedMoney of its order. For example, lines of 300 and
                    // 200 against one order lower that order's value by 500. The child rows are
                    // read before the main row is deleted.
                    foreach (DataRow row in dtSel.Rows)
                    {
                        strInse = string.Format("update TSS_OrderMain set OrderMainDepositReceivedMoney = OrderMainDepositReceivedMoney -{0}  where OrderMainID = '{1}'",
                            Convert.ToDecimal(row["PayMoneyChildMoney"]),row["OrderMainID"].ToString().Replace("'", "''"));

                        sService.ExeSQL(strInse);
                    }
                  
                    // The main row is deleted only after every order total above has been
                    // adjusted.
                    string strdel = string.Format("delete TX_PayMoneyMain where PayMoneyID='{0}'", strMainID.Replace("'", "''"));

                    sService.ExeSQL(strdel);
                    
                    LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));

                }
            }
            else
            {
                MessageBox.Show("请先选择您要删除的数据！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Re-runs the query with the current picker values using the same whole-day bounds as
            // the other handlers.
            LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
        }

        //新建支出
        private void toolbtnAddZhi_Click(object sender, EventArgs e)
        {
            // Same flow as new receipts, but with the expense editor; the list reloads after the
            // dialog closes.
            FrmeExpend frm = new FrmeExpend();
            frm.strShowType = "Add";
            frm.ShowDialog();
            LoadData(DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59"));
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // RowCellStyle fires for every cell, and only the cell whose caption is 产生金额 is
            // styled, so renaming that caption stops the highlighting. The test reads the display
            // text: a value shown as -150.00 contains a minus sign and gets a salmon background,
            // while 150.00 keeps the row colour.
            if (e.Column.Caption == "产生金额")
            {
                int i = gridView1.GetRowCellDisplayText(e.RowHandle, gridView1.Columns["PayMoneyNumber"]).IndexOf("-");

                if (i >= 0)
                {
                    e.Appearance.BackColor = Color.Salmon;
                }
            }
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {
            int[] ssr1 = gridView1.GetSelectedRows();

            if (ssr1 != null && ssr1.Length > 0 && ssr1[0] >= 0)
            {
                string strMainID = gridView1.GetRowCellValue(ssr1[0], colPayMoneyID).ToString().Trim();
                string strRemark2 = gridView1.GetRowCellValue(ssr1[0], colPayMoneyRemark2).ToString();

            }
            else
            {
                // Reached when nothing is selected or the first selected handle is negative.
                MessageBox.Show("请先选择您要打印的单据！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //订单分摊
        private void tsbtnOrderFen_Click(object sender, EventArgs e)
        {
            int[] ssr1 = gridView1.GetSelectedRows();

            if (ssr1 != null && ssr1.Length > 0 && ssr1[0] >= 0)
            {
                // The allocation dialog gets the first selected voucher's ID; the list is not
                // reloaded after it closes.
                string strMainID = gridView1.GetRowCellValue(ssr1[0], colPayMoneyID).ToString().Trim();
                FrmOrderFenTan frm = new FrmOrderFenTan(strMainID);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先选择您要分摊的收款单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Rebinds the shared Field members to the receipt template by field name, so each name
        /// passed to FieldByName must match a field defined in that template.
        /// </summary>
        private void ReportInitializeShou()
        {
            Field客户名称 = ReportOrderShou.FieldByName("Field客户名称");
            Field摘要 = ReportOrderShou.FieldByName("Field摘要");
            Field金额 = ReportOrderShou.FieldByName("Field金额");
            Field收款人 = ReportOrderShou.FieldByName("Field收款人");
            Field交款人 = ReportOrderShou.FieldByName("Field交款人");
            Field年 = ReportOrderShou.FieldByName("Field年");
            Field月 = ReportOrderShou.FieldByName("Field月");
            Field日 = ReportOrderShou.FieldByName("Field日");
            Field编号 = ReportOrderShou.FieldByName("Field编号");
            Field项目名称 = ReportOrderShou.FieldByName("Field项目名称");
            Field业务员 = ReportOrderShou.FieldByName("Field业务员");
            Field联系电话 = ReportOrderShou.FieldByName("Field联系电话");
            Field收款方式 = ReportOrderShou.FieldByName("Field收款方式");
            Field订单编号 = ReportOrderShou.FieldByName("Field订单编号");
            Field客户单号 = ReportOrderShou.FieldByName("Field客户单号");
        }

        private void ReportFetchOrderShou()
        {
            // With no voucher chosen, no detail record is appended.
            if (string.IsNullOrEmpty(strPayMainID))
                return;

            SysDataService.SysDataService sService = new SysDataService.SysDataService();
            string strMrin = string.Format("select * from TX_PayMoneyMain where PayMoneyID='{0}'", strPayMainID.Replace("'", "''"));
            DataSet dsMain = sService.GetDataSet(strMrin, "T_PrintData");

            string strChild = string.Format("select * from TX_PayMoneyChild where PayMoneyMainID='{0}'", strPayMainID.Replace("'", "''"));
            DataSet dsChild = sService.GetDataSet(strChild, "TX_PayMoneyChild");

            string strOrderMainCode = string.Empty;
            string strMemo = string.Empty;
            // Joins the order codes and the PayMoneyChildRemark2 values of all child lines with
            // "/", so codes A001 and A002 give "A001/A002". Because the test is for an empty
            // accumulator, an empty first value adds no leading separator: "" then A002 gives
            // "A002".
            foreach (DataRow row in dsChild.Tables[0].Rows)
            {
                if (string.IsNullOrEmpty(strOrderMainCode))
                {
                    strOrderMainCode = row["OrderMainCode"].ToString();
                }
                else
                {
                    strOrderMainCode = strOrderMainCode + "/" + row["OrderMainCode"].ToString();
                }

                if (string.IsNullOrEmpty(strMemo))
                {
                    strMemo = row["PayMoneyChildRemark2"].ToString();
                }
                else
                {
                    strMemo = strMemo + "/" + row["PayMoneyChildRemark2"].ToString();
                }
            }

            // Append opens one detail record, the fields below fill it, and Post commits it, so
            // each preview shows exactly one receipt.
            ReportOrderShou.DetailGrid.Recordset.Append();

            // Rows[0] throws when no main row matches strPayMainID, for example if the voucher was
            // deleted after the grid was loaded.
            Field客户名称.AsString = dsMain.Tables[0].Rows[0]["CustName"].ToString();
            Field摘要.AsString = dsMain.Tables[0].Rows[0]["PayMoneyRemark"].ToString();
            Field金额.AsString = dsMain.Tables[0].Rows[0]["PayMoneyNumber"].ToString();
            Field收款人.AsString = dsMain.Tables[0].Rows[0]["PayMoneyAddUser"].ToString();
            Field交款人.AsString = dsMain.Tables[0].Rows[0]["CustPrincipal"].ToString();
            Field项目名称.AsString = dsMain.Tables[0].Rows[0]["ContractName"].ToString();
            Field业务员.AsString = dsMain.Tables[0].Rows[0]["OrderBussinessUser"].ToString();
            Field联系电话.AsString = dsMain.Tables[0].Rows[0]["CustTel"].ToString();
            Field收款方式.AsString = dsMain.Tables[0].Rows[0]["PayMoneyType"].ToString();

            // The receipt's year, month and day are the print date from DateTime.Now, unlike the
            // payment voucher, which prints PayMoneyDate.
            Field年.AsString = System.DateTime.Now.Year.ToString();
            Field月.AsString = System.DateTime.Now.Month.ToString();
            Field日.AsString = System.DateTime.Now.Day.ToString();
            Field编号.AsString = dsMain.Tables[0].Rows[0]["PayMoneyCode"].ToString();
            Field联系电话.AsString = dsMain.Tables[0].Rows[0]["CustTel"].ToString();
            Field收款方式.AsString = dsMain.Tables[0].Rows[0]["PayMoneyType"].ToString();
            Field订单编号.AsString = strOrderMainCode;
            Field客户单号.AsString = strMemo;

            ReportOrderShou.DetailGrid.Recordset.Post();
        }

        /// <summary>
        /// Binds the payment voucher template's fields, including the total, the numbered amount
        /// fields and the cashier and voucher numbers that the receipt does not use.
        /// </summary>
        private void ReportInitializeZhi()
        {
            Field客户名称 = ReportOrderZhi.FieldByName("Field客户名称");
            Field摘要 = ReportOrderZhi.FieldByName("Field摘要");
            Field合计金额 = ReportOrderZhi.FieldByName("Field合计金额");
            Field收款人 = ReportOrderZhi.FieldByName("Field收款人");
            Field交款人 = ReportOrderZhi.FieldByName("Field交款人");
            Field年 = ReportOrderZhi.FieldByName("Field年");
            Field月 = ReportOrderZhi.FieldByName("Field月");
            Field日 = ReportOrderZhi.FieldByName("Field日");
            Field金额1 = ReportOrderZhi.FieldByName("Field金额1");
            Field金额2 = ReportOrderZhi.FieldByName("Field金额2");
            Field金额3 = ReportOrderZhi.FieldByName("Field金额3");
            Field金额4 = ReportOrderZhi.FieldByName("Field金额4");
            Field金额5 = ReportOrderZhi.FieldByName("Field金额5");
            Field制单编号 = ReportOrderZhi.FieldByName("Field制单编号");
            Field出纳编号 = ReportOrderZhi.FieldByName("Field出纳编号");
            Field支出方式 = ReportOrderZhi.FieldByName("Field支出方式");
        }

        private void ReportFetchOrderZhi()
        {
            // Without a chosen voucher, no record is appended and the report previews empty.
            if (string.IsNullOrEmpty(strPayMainID))
                return;

            SysDataService.SysDataService sService = new SysDataService.SysDataService();
            string strMrin = string.Format("select * from TX_PayMoneyMain where PayMoneyID='{0}'", strPayMainID.Replace("'", "''"));
            DataSet dsMain = sService.GetDataSet(strMrin, "T_PrintData");

            // As with the receipt, one detail record is appended and posted for the chosen
            // voucher.
            ReportOrderZhi.DetailGrid.Recordset.Append();

            Field客户名称.AsString = dsMain.Tables[0].Rows[0]["CustName"].ToString();
            Field摘要.AsString = dsMain.Tables[0].Rows[0]["PayMoneyRemark"].ToString();
            // Minus signs are removed from the text, so a stored amount of -150.00 prints as
            // 150.00.
            Field合计金额.AsString = dsMain.Tables[0].Rows[0]["PayMoneyNumber"].ToString().Replace("-", "");


            // The printed date is the voucher's own PayMoneyDate, converted once for each of year,
            // month and day.
            Field年.AsString = Convert.ToDateTime(dsMain.Tables[0].Rows[0]["PayMoneyDate"]).Year.ToString();
            Field月.AsString = Convert.ToDateTime(dsMain.Tables[0].Rows[0]["PayMoneyDate"]).Month.ToString();
            Field日.AsString = Convert.ToDateTime(dsMain.Tables[0].Rows[0]["PayMoneyDate"]).Day.ToString();

            // The first amount line gets the same unsigned amount as the total.
            Field金额1.AsString = dsMain.Tables[0].Rows[0]["PayMoneyNumber"].ToString().Replace("-", "");
            Field支出方式.AsString = dsMain.Tables[0].Rows[0]["PayMoneyType"].ToString();

            Field制单编号.AsString = dsMain.Tables[0].Rows[0]["PayMoneyCode"].ToString();
            // The cashier number is printed blank.
            Field出纳编号.AsString = "";

            ReportOrderZhi.DetailGrid.Recordset.Post();
        }

        /// <summary>
        /// 打印收据：第一条选中的收支单按收据格式打印
        /// </summary>
        private void 打印收据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] ssr1 = gridView1.GetSelectedRows();

            if (ssr1 != null && ssr1.Length > 0 && ssr1[0] >= 0)
            {
                // The ID must be stored before Preview because ReportFetchOrderShou reads it from
                // this field, not from a parameter.
                strPayMainID = gridView1.GetRowCellValue(ssr1[0], colPayMoneyID).ToString().Trim();
                ReportPrint.Preview(ReportOrderShou, "收据", ReportInitializeShou, ReportFetchOrderShou);
            }
            else
            {
                MessageBox.Show("请先选择您要打印的单据！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 打印付款凭证：第一条选中的收支单按付款凭证格式打印
        /// </summary>
        private void 打印付款凭证ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] ssr1 = gridView1.GetSelectedRows();

            if (ssr1 != null && ssr1.Length > 0 && ssr1[0] >= 0)
            {
                strPayMainID = gridView1.GetRowCellValue(ssr1[0], colPayMoneyID).ToString().Trim();
                // Any selected voucher can be printed in this format; the document type is not
                // checked here.
                ReportPrint.Preview(ReportOrderZhi, "付款凭证", ReportInitializeZhi, ReportFetchOrderZhi);
            }
            else
            {
                MessageBox.Show("请先选择您要打印的单据！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbtnCustGoto_Click(object sender, EventArgs e)
        {
            // Opens the customer ledger dialog modally with no data passed from this form.
            FrmCustGOTO frm = new FrmCustGOTO();
            frm.ShowDialog();
        }

        private void tsbtnToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                int[] ssr1 = gridView1.GetSelectedRows();
                // Export needs at least one selected data row; a negative first handle is treated
                // as no selection.
                if (ssr1 == null || ssr1.Length == 0 || ssr1[0] < 0)
                {
                    MessageBox.Show("请选择您要导出尺寸的收款单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                string strRowid = string.Empty;

                // Builds a quoted, comma-separated ID list from the first grid column, which is
                // colPayMoneyID because of the order columns were added in; IDs 12 and 15 give
                // "'12','15'".
                for (int i = 0; i < ssr1.Length; i++)
                {
                    if (string.IsNullOrEmpty(strRowid))
                    {
                        strRowid = "'" +  gridView1.GetRowCellValue(ssr1[i], gridView1.Columns[0]).ToString().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strRowid = strRowid + ",'" + gridView1.GetRowCellValue(ssr1[i], gridView1.Columns[0]).ToString().Replace("'", "''") + "'";
                    }
                }

                SysDataService.SysDataService sService = new SysDataService.SysDataService();

                SaveFileDialog fileDialog = null;
                
                string strSel = string.Empty;

                fileDialog = new SaveFileDialog();
                fileDialog.Title = "导出Excel";
                fileDialog.Filter = "Excel文件(*.xls)|*.xls";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // A left outer join turns each child line into its own export row with the
                    // main fields repeated, while a voucher without child lines still appears once
                    // with empty order columns. Rows are also limited to the picker range and
                    // sorted by date, and the column aliases become the Excel headers.
                    strSel = strSel + "select t.PayMoneyCode as '收款单号',";
                    strSel =strSel + " t.PayMoneyDate as '收款日期',";
                    strSel = strSel + " t.PayMoneyType as '收款方式',";
                    strSel = strSel + " t.CustName as '客户名称/付款单位',";
                    strSel = strSel + " t.ContractName as '项目名称',";
                    strSel = strSel + " t.PayMoneyNumber as '产生金额',";
                    strSel = strSel + " t.CustTel as '联系电话',";
                    strSel = strSel + " t.CustPrincipal as '联系人',";
                    strSel = strSel + " t.OrderBussinessUser as '业务员',";
                    strSel = strSel + " t.PayMoneyAddUser as '收款人/付款人',";
                    strSel = strSel + " t.PayMoneyRemark as '摘要',";
                    strSel = strSel + " t.PayMoneyRemark1 as '收款类型',";
                    strSel = strSel + " t.PayMoneyRemark2 as '单据类型',";
                    strSel = strSel + " m.ordermaincode as '订单编号',";
                    strSel = strSel + " m.paymoneychildmoney as '订单收款'";
                    strSel = strSel + " from tx_paymoneymain t left outer join tx_paymoneychild m on t.paymoneyid = m.paymoneymainid";
                    strSel = strSel + " where t.PayMoneyID in (" + strRowid + ") and  t.paymoneydate between '" +
                             DateTime.Parse(dtpStart.Value.ToShortDateString() + " 00:00:00") + "' and '" +
                             DateTime.Parse(dtpEnd.Value.ToShortDateString() + " 23:59:59") + "'";
                    strSel = strSel + " order by t.paymoneydate";


                    // The hidden grid is bound to the query result so it can be exported.
                    // Columns[5] is 产生金额, the sixth selected column, and it gets a footer sum. The
                    // columns are best-fitted before ExportToExcel writes the .xls file chosen in
                    // the dialog.
                    GridControlExcel.DataSource = sService.GetDataSet(strSel, "Table").Tables[0];
                    GridViewExcel.Columns[5].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    GridViewExcel.BestFitColumns();
                    GridViewExcel.ExportToExcel(fileDialog.FileName);

                    MessageBox.Show("已成功导出Excel！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            catch (Exception ce)
            {
                // This handler shows only the exception message, not the full text shown by the
                // other handlers.
                MessageBox.Show(ce.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
