/*
 * Lists sales-return documents in a master-detail grid, lets the user open, delete or export them,
 * and prints one as a report. LoadData queries return headers for a date range and an optional
 * customer filter, then loads their lines, adds per-header totals and binds both tables through a
 * DataRelation so each header row expands into its lines. Open, delete and print act on the first
 * selected grid row and read its ID from hidden column 0. After the edit dialog closes or a delete
 * runs, LoadData runs again. Printing stores that ID in strTuiHuoMainID before the report
 * callbacks run, because the fetch step reads it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using SylaDex.Class;
using grproLib;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

namespace SylaDex
{
    public partial class FrmTuiHuoMain : Form
    {
        public FrmTuiHuoMain()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Report field handles. ReportInitializeOrderTuiHuo fills them by name, and
        /// ReportFetchOrderTuiHuo writes one value into each for every detail row.
        /// </summary>
        private grproLib.IGRField Field公司名称;
        private grproLib.IGRField Field订单编号;
        private grproLib.IGRField Field客户名称;
        private grproLib.IGRField Field项目名称;
        private grproLib.IGRField Field业务员;
        private grproLib.IGRField Field退货日期;
        private grproLib.IGRField Field楼号;
        private grproLib.IGRField Field窗号;
        private grproLib.IGRField Field规格;
        private grproLib.IGRField Field数量;
        private grproLib.IGRField Field面积;
        private grproLib.IGRField Field明细备注;
        private grproLib.IGRField Field金额;
        private grproLib.IGRField Field备注;
        private grproLib.IGRField Field产品名称;
        private grproLib.IGRField Field明细金额;
        private grproLib.IGRField Field单价;
        private grproLib.IGRField Field退货地址;
        private grproLib.IGRField Field退货单号;
        private grproLib.IGRField Field退货人;
        private grproLib.IGRField Field联系人;
        private grproLib.IGRField Field联系电话;
        private grproLib.IGRField Field序号;
        private grproLib.IGRField Field下单日期;



        /// <summary>
        /// Replaced on every LoadData call; it holds the header query result whose total columns
        /// are filled in place.
        /// </summary>
        DataSet dsTuiHuo = new DataSet();
        /// <summary>
        /// Set only by the print button; ReportFetchOrderTuiHuo reads it to select which return to
        /// print.
        /// </summary>
        string strTuiHuoMainID = string.Empty;   //主表ID
        /// <summary>
        /// One report object is created with the form and reused for every print from this form.
        /// </summary>
        grproLib.GridppReport ReportOrderTuiHuo = new grproLib.GridppReportClass();



        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmTuiHuoMain_Load(object sender, EventArgs e)
        {
            // The add button is hidden, so returns can't be created from this list.
            toolbtnNew.Visible = false;  //禁止添加

            // The start date is set seven days before the end picker's value. Like every other
            // LoadData caller, the end date is pushed one day later so records timed during the
            // chosen end day still fall inside the BETWEEN range.
            dtpStart.Value = dtpEnd.Value.AddDays(-7);
            LoadData(dtpStart.Value, dtpEnd.Value.AddDays(1));

        }


        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        private void LoadData(DateTime dtStart, DateTime dtEnd)
        {
            // Builds the header query, then a line query limited to those headers, sums each
            // header's lines into its total columns, and binds both tables as master and detail.
            // Grid captions are set by column index afterwards.
            string strSql = string.Empty;
            string strWhere = string.Empty;
            if (!string.IsNullOrEmpty(txtCustomer.Text.Trim()))
            {
                // Single quotes in the customer text are doubled so it stays inside the SQL
                // literal; the % on both sides matches the text anywhere in the customer name.
                strWhere = "   TuiHuoCustomerName like '%" + txtCustomer.Text.Trim().Replace("'", "''") + "%' ";
            }
            else
            {
                // An always-true condition keeps the WHERE clause valid, because the date test is
                // joined to it with "and".
                strWhere = "1=1";
            }


            // {2} is the customer filter and {0}/{1} are the dates as ToShortDateString text,
            // which follows the current culture's short date format. The four zero columns are
            // placeholders for totals filled at 692–695; the decimal(15,3) casts give the area
            // columns a decimal type that can hold the summed areas. Select order fixes the
            // gridView1.Columns indexes used below, so adding or moving a column shifts every
            // caption.
            strSql = string.Format(@"select TuiHuoMainID ,
	                                                TuiHuoCode,
                                                    TuiHuoOrderCode ,
	                                                TuiHuoDate ,
	                                                TuiHuoCustomerName,
	                                                TuiHuoContractName,
	                                                TuiHuoPeople,
	                                                TuiHuoTel,
	                                                TuiHuoUser ,                                                
	                                                TuiHuoBussinessUser ,
                                                    0 as OrderNumber,---订单数量
                                                    0 as OrderSendNumber,---退货数量
                                                    cast(0 as decimal(15,3)) as OrderArea,  ---订单面积
                                                    cast(0 as decimal(15,3)) as OrderTuiArea,  ---退货面积
	                                                TuiHuoAllMoney, ---退货金额
	                                                TuiHuoAddUser,
	                                                TuiHuoAddDate,
	                                                TuiHuoRemark 
                                        FROM TSS_OrderTuiHuoMain 
                                        where  {2}  and  TuiHuoDate between '{0}' and  '{1}' order by TuiHuoAddDate desc",
                                        dtStart.ToShortDateString(), dtEnd.ToShortDateString(), strWhere);
            SylaDex.SysDataService.SysDataService sysService = new SylaDex.SysDataService.SysDataService();
            // The result is read as Tables[0] throughout, not by the table name passed here.
            dsTuiHuo = sysService.GetDataSet(strSql, "TSS_OrderSendMain");


            #region


            // Joins every header ID into a quoted, comma-separated list for the IN clause; headers
            // A and B give 'A','B'.
            string str组ID = string.Empty;
            for (int i = 0; i < dsTuiHuo.Tables[0].Rows.Count; i++)
            {
                if (i == 0)
                {
                    str组ID = "'" + dsTuiHuo.Tables[0].Rows[i]["TuiHuoMainID"].ToString() + "'";
                }
                else
                {
                    str组ID = str组ID + ",'" + dsTuiHuo.Tables[0].Rows[i]["TuiHuoMainID"].ToString() + "'";
                }
            }

            DataSet dsTuiHuoChild = new DataSet();
            // With no headers the list would be empty and "in ()" is invalid SQL; "''" keeps the
            // query valid while it still matches no lines.
            if (string.IsNullOrEmpty(str组ID))
            {
                str组ID = "''";
            }

            // The aliases match the FieldName values of the gridView3 columns, so the detail view
            // shows them without extra setup. The left join keeps return lines that have no
            // matching order line; their 楼号, 窗号, 产品名称 and 订单面积 come back as null.
            string sqlChild = string.Format(@"SELECT  TSS_OrderTuiHuoChild.TuiHuoChildID, 
                                                          TSS_OrderTuiHuoChild.TuiHuoMainID, 
                                                          TSS_OrderTuiHuoChild.TuiHuoOrderChildID, 
                                                          TSS_OrderTuiHuoChild.TuiHuoOrderMainID AS 订单编号, 
                                                          TSS_OrderChild.OrderChildBuildLayer AS 楼号, 
                                                          TSS_OrderChild.OrderChildShape AS 窗号, 
                                                          TSS_OrderChild.ProMainName AS 产品名称, 
                                                          TSS_OrderTuiHuoChild.TuiHuoHight AS 长, 
                                                          TSS_OrderTuiHuoChild.TuiHuoWide AS 宽, 
                                                          TSS_OrderTuiHuoChild.OrderChildNumber AS 订单数量, 
                                                          TSS_OrderTuiHuoChild.TuiHuoNumber AS 退货数量, 
                                                          TSS_OrderChild.OrderChildRealAllArea AS 订单面积, 
                                                          TSS_OrderTuiHuoChild.TuiHuoMoneyAllArea AS 退货面积
                                                    FROM TSS_OrderTuiHuoChild LEFT OUTER JOIN
                                                          TSS_OrderChild ON 
                                                          TSS_OrderTuiHuoChild.TuiHuoOrderChildID = TSS_OrderChild.OrderChildID
                                                    where TSS_OrderTuiHuoChild.TuiHuoChildID in 
                                                    (select TuiHuoChildID from  TSS_OrderTuiHuoChild where TuiHuoMainID in ({0}) )", str组ID);
            dsTuiHuoChild = sysService.GetDataSet(sqlChild, "TB_TuiHuoChild");


            // Per-header accumulators; they are reset at the start of each header row.
            int iTuiHuoNumber = 0;
            int iTuiNumber = 0;
            decimal dArea = 0;
            decimal dTuiArea = 0;

            foreach (DataRow rowMain in dsTuiHuo.Tables[0].Rows)
            {
                iTuiHuoNumber = 0;
                iTuiNumber = 0;
                dArea = 0;
                dTuiArea = 0;

                // Selects this header's lines from the already loaded line table, so no extra
                // database round trip is needed per header.
                DataRow[] dr明细 = dsTuiHuoChild.Tables[0].Select("TuiHuoMainID='" + rowMain["TuiHuoMainID"].ToString() + "'");
                // A header with no lines keeps all four totals at zero.
                if (dr明细.Length > 0)
                {
                    foreach (DataRow rowchild in dr明细)
                    {
                        // Convert.ToInt32 and ToDecimal throw on DBNull, so a null order area,
                        // from a line without a matching order line, counts as zero.
                        iTuiHuoNumber = iTuiHuoNumber + System.Convert.ToInt32(rowchild["订单数量"]);
                        iTuiNumber = iTuiNumber + System.Convert.ToInt32(rowchild["退货数量"]);

                        dArea = dArea + (rowchild["订单面积"] == DBNull.Value ? 0 : System.Convert.ToDecimal(rowchild["订单面积"]));
                        dTuiArea = dTuiArea + System.Convert.ToDecimal(rowchild["退货面积"]);

                    }
                }

                // Example: lines with order quantities 3 and 2 and return quantities 1 and 2 give
                // OrderNumber 5 and OrderSendNumber 3.
                rowMain["OrderNumber"] = iTuiHuoNumber;
                rowMain["OrderArea"] = dArea;
                rowMain["OrderSendNumber"] = iTuiNumber;
                rowMain["OrderTuiArea"] = dTuiArea;


            }


            // A DataTable that already belongs to a DataSet can't be added to another, so both
            // tables are copied into a new DataSet that can carry the relation.
            DataSet ds1 = new DataSet();
            ds1.Tables.Add(dsTuiHuo.Tables[0].Copy());
            ds1.Tables.Add(dsTuiHuoChild.Tables[0].Copy());

            // Relation setup with constraints by default requires header IDs to be unique, and
            // every line's TuiHuoMainID must match a header. The line query is limited to the
            // loaded header IDs, so the second rule holds.
            System.Data.DataColumn parentColumn = ds1.Tables[0].Columns["TuiHuoMainID"];
            System.Data.DataColumn childColumn = ds1.Tables[1].Columns["TuiHuoMainID"];
            // The relation name "gridView3" matches the RelationName on the grid's level node,
            // which is how the grid picks gridView3 as the detail view for each header row.
            System.Data.DataRelation relation = new System.Data.DataRelation("gridView3", parentColumn, childColumn);
            if (ds1.Relations.Count == 0)
            {
                ds1.Relations.Add(relation);
            }

            #endregion

            // gridView1 is the main view; the header table's columns map to the gridView1.Columns
            // indexes below in the order they were selected.
            gridMain.DataSource = ds1.Tables[0];

            //设置为不能编辑
            this.gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // Column 0 is hidden but still read by the open, delete and print handlers to get the
            // selected header's ID.
            gridView1.Columns[0].Visible = false;//退货单ID
            gridView1.Columns[2].Visible = false; //订单编号

            gridView1.Columns[1].Caption = "退货单号";
            gridView1.Columns[1].Width = 140;
            gridView1.Columns[3].Caption = "退货日期";
            gridView1.Columns[4].Caption = "客户名称";
            gridView1.Columns[4].Width = 180;  //相应的调整宽度

            gridView1.Columns[5].Width = 180;//将需要的宽度进行调整
            gridView1.Columns[5].Caption = "项目名称";

            gridView1.Columns[6].Caption = "退货人";
            gridView1.Columns[7].Caption = "联系电话";

            gridView1.Columns[8].Caption = "经手人";
            gridView1.Columns[9].Caption = "业务员";



            gridView1.Columns[10].Caption = "订单数量";
            gridView1.Columns[11].Caption = "退货数量";
            gridView1.Columns[12].Caption = "订单面积";
            gridView1.Columns[13].Caption = "退货面积";
            gridView1.Columns[14].Caption = "退货金额";


            gridView1.Columns[15].Visible = false;//添加人
            gridView1.Columns[16].Visible = false; //添加日期


            gridView1.Columns[17].Caption = "备注";



            // The footer on the return number column shows the row count; the quantity, area and
            // amount columns show sums.
            gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;

            gridView1.Columns[10].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView1.Columns[11].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView1.Columns[12].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView1.Columns[13].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridView1.Columns[14].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;


            // The detail rows are display-only, like the header rows.
            gridView3.OptionsBehavior.Editable = false;

        }

        /// <summary>
        /// Re-runs the query with the current filter inputs, using the same end-date-plus-one-day
        /// convention.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData(dtpStart.Value, dtpEnd.Value.AddDays(1));
        }

        /// <summary>
        /// Although the view allows multi-select, only the first selected row is opened.
        /// </summary>
        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            //编辑
            int[] intRow = this.gridView1.GetSelectedRows();
            // GetSelectedRows may return negative handles for group rows, so a row is used only
            // when the first handle is zero or more.
            if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
            {
                FrmTuiHuoEdit frmhuohEdit = new FrmTuiHuoEdit();
                frmhuohEdit.strFlag = "UpdateTuiHuo";
                frmhuohEdit.strTuiHuoMainID = this.gridView1.GetRowCellValue(intRow[0], this.gridView1.Columns[0]).ToString().Trim();
                if (!string.IsNullOrEmpty(frmhuohEdit.strTuiHuoMainID))
                {
                    // The dialog is modal, so the reload runs only after it closes and shows any
                    // changes made in it.
                    frmhuohEdit.ShowDialog();
                    LoadData(dtpStart.Value, dtpEnd.Value.AddDays(1));
                }
            }
            else
            {
                MessageBox.Show("请先选择您要修改的数据！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// Deletes only the first selected return, after a Yes/No confirmation.
        /// </summary>
        private void toolbtnDelete_Click(object sender, EventArgs e)
        {
            //删除
            int[] intRow = this.gridView1.GetSelectedRows();
            if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
            {
                if (MessageBox.Show("您确定要删除选中的退货单吗？", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // The ID is taken from hidden column 0, and its single quotes are doubled before
                // it goes into the SQL text.
                string strTuiHuoMainID = this.gridView1.GetRowCellValue(intRow[0], this.gridView1.Columns[0]).ToString().Trim();
                // A single batch deletes the header, then all of its lines, that share this ID.
                string str删除主表sql = string.Format(@"delete TSS_OrderTuiHuoMain where TuiHuoMainID='{0}' 
                                                      delete TSS_OrderTuiHuoChild where TuiHuoMainID='{0}'   ", strTuiHuoMainID.Replace("'", "''"));


                using (SylaDex.SysDataService.SysDataService sysService = new SylaDex.SysDataService.SysDataService())
                {
                    // The list is reloaded inside the using block so the deleted return disappears
                    // from the grid.
                    sysService.ExeSQL(str删除主表sql);

                    LoadData(dtpStart.Value, dtpEnd.Value.AddDays(1));
                }
            }
            else
            {
                MessageBox.Show("请先选择您要删除的数据！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }





        /// <summary>
        /// Same steps as the open/modify button, but with no message when nothing is selected.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            //编辑
            int[] intRow = this.gridView1.GetSelectedRows();
            if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
            {
                FrmTuiHuoEdit frmhuohEdit = new FrmTuiHuoEdit();
                frmhuohEdit.strFlag = "UpdateTuiHuo";
                frmhuohEdit.strTuiHuoMainID = this.gridView1.GetRowCellValue(intRow[0], this.gridView1.Columns[0]).ToString().Trim();
                if (!string.IsNullOrEmpty(frmhuohEdit.strTuiHuoMainID))
                {
                    frmhuohEdit.ShowDialog();
                    LoadData(dtpStart.Value, dtpEnd.Value.AddDays(1));
                }
            }
        }

        private void toolSbtnToExcel_Click(object sender, EventArgs e)
        {

            try
            {
                // An empty grid (RowCount zero) shows a message and stops before the save dialog
                // opens.
                if (this.gridView1.RowCount <= 0)
                {
                    MessageBox.Show("没有数据可以导出!", SylaDex.Class.ClsSys.strMessage,
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;

                }
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                DialogResult res = saveFileDialog.ShowDialog(this);
                if (res == DialogResult.OK)
                {
                    // Exports gridView1 as it is displayed, in the .xls format chosen by the
                    // filter.
                    this.gridView1.ExportToExcel(saveFileDialog.FileName);
                    XtraMessageBox.Show("保存成功！", "蓝石提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception)
            {
                // Any exception during export shows this same fixed message.
                MessageBox.Show("Excel 已经打开!!");

            }
        }


        /// <summary>
        /// Looks up each field handle by name in the report template; the names must match the
        /// template's field names, or the later writes in the fetch step have no target.
        /// </summary>
        private void ReportInitializeOrderTuiHuo()
        {
            this.Field公司名称 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field公司名称");
            this.Field订单编号 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field订单编号");
            this.Field客户名称 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field客户名称");
            this.Field项目名称 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field项目名称");
            this.Field业务员 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field业务员");
            this.Field退货日期 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field退货日期");
            this.Field楼号 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field楼号");
            this.Field窗号 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field窗号");
            this.Field规格 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field规格");
            this.Field数量 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field数量");
            this.Field面积 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field面积");
            this.Field明细备注 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field明细备注");
            this.Field金额 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field金额");
            this.Field备注 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field备注");
            this.Field产品名称 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field产品名称");
            this.Field明细金额 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field明细金额");
            this.Field单价 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field单价");
            this.Field退货地址 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field退货地址");
            this.Field退货单号 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field退货单号");
            this.Field退货人 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field退货人");
            this.Field联系人 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field联系人");
            this.Field联系电话 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field联系电话");
            this.Field序号 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field序号");
            this.Field下单日期 = ((grproLib.IGridppReport)this.ReportOrderTuiHuo).FieldByName("Field下单日期");
        }
        /// <summary>
        /// Fills the report's detail recordset with one row per line of the return in
        /// strTuiHuoMainID. Header values are repeated on every row.
        /// </summary>
        private void ReportFetchOrderTuiHuo()
        {
            SylaDex.SysDataService.SysDataService sysService = new SylaDex.SysDataService.SysDataService();

            // The right outer join keeps return lines with no matching order line; for those, the
            // order-line columns such as OrderChildBuildLayer are empty strings after ToString.
            string strFetchSql = string.Format(@"SELECT TSS_OrderTuiHuoMain.*, TSS_OrderTuiHuoChild.*, 
                                              TSS_OrderChild.OrderChildBuildLayer, TSS_OrderChild.OrderChildShape,
                                                TSS_OrderChild.OrderChildRemark,TSS_OrderChild.ProMainName
                                        FROM TSS_OrderChild RIGHT OUTER JOIN
                                              TSS_OrderTuiHuoChild ON  TSS_OrderChild.OrderChildID = TSS_OrderTuiHuoChild.TuiHuoOrderChildID LEFT OUTER JOIN
                                              TSS_OrderTuiHuoMain ON 
                                              TSS_OrderTuiHuoChild.TuiHuoMainID = TSS_OrderTuiHuoMain.TuiHuoMainID
                                           where TSS_OrderTuiHuoMain.TuiHuoMainID = '{0}'", strTuiHuoMainID.Replace("'", "''"));
            DataTable table = sysService.GetDataSet(strFetchSql, "TSS_OrderTuiHuoMain").Tables[0];


            // Each pass appends a record, sets its fields and posts it; the values are written
            // between Append and Post.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                ((grproLib.IGridppReport)this.ReportOrderTuiHuo).DetailGrid.Recordset.Append();

                // The company name comes from a shared setting rather than from the query.
                Field公司名称.AsString = SylaDex.Class.ClsSys.strCompanyName;
                Field订单编号.AsString = table.Rows[i]["TuiHuoOrderCode"].ToString();
                Field客户名称.AsString = table.Rows[i]["TuiHuoCustomerName"].ToString();
                Field项目名称.AsString = table.Rows[i]["TuiHuoContractName"].ToString();
                Field业务员.AsString = table.Rows[i]["TuiHuoBussinessUser"].ToString();
                Field退货日期.AsString = table.Rows[i]["TuiHuoDate"].ToString();

                Field楼号.AsString = table.Rows[i]["OrderChildBuildLayer"].ToString();
                Field窗号.AsString = table.Rows[i]["OrderChildShape"].ToString();
                // Width comes first, then height; a width of 1200 and a height of 800 print as
                // "1200×800".
                Field规格.AsString = table.Rows[i]["TuiHuoWide"].ToString() + "×" + table.Rows[i]["TuiHuoHight"].ToString(); ;
                Field数量.AsString = table.Rows[i]["TuiHuoNumber"].ToString();
                Field面积.AsString = table.Rows[i]["TuiHuoMoneyAllArea"].ToString();
                Field明细备注.AsString = table.Rows[i]["OrderChildRemark"].ToString();
                Field金额.AsString = table.Rows[i]["TuiHuoAllMoney"].ToString();
                Field备注.AsString = table.Rows[i]["TuiHuoRemark"].ToString();
                Field产品名称.AsString = table.Rows[i]["ProMainName"].ToString();
                Field明细金额.AsString = table.Rows[i]["TuiHuoMoney"].ToString();
                Field单价.AsString = table.Rows[i]["TuiHuoPrice"].ToString();
                Field退货地址.AsString = table.Rows[i]["TuiHuoAddress"].ToString();
                Field退货单号.AsString = table.Rows[i]["TuiHuoCode"].ToString();
                Field退货人.AsString = table.Rows[i]["TuiHuoPeople"].ToString();
                Field联系电话.AsString = table.Rows[i]["TuiHuoTel"].ToString();
                // A running line number that starts at 1, following the query's row order.
                Field序号.AsString = Convert.ToString(i + 1);
                Field下单日期.AsString = table.Rows[i]["TuiHuoType"].ToString();
                ((grproLib.IGridppReport)this.ReportOrderTuiHuo).DetailGrid.Recordset.Post();
            }
        }

        /// <summary>
        /// 打印退货单：第一条选中的退货单及其明细
        /// </summary>
        private void tsbtnPrintTuiHuo_Click(object sender, EventArgs e)
        {
            // Only the first selected return is printed.
            int[] intRow = this.gridView1.GetSelectedRows();
            if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
            {
                // Must be set before Preview, because the fetch method passed below reads this
                // field when the report asks for data.
                strTuiHuoMainID = this.gridView1.GetRowCellValue(intRow[0], this.gridView1.Columns[0]).ToString().Trim();
                // The init and fetch methods are passed as delegates along with the shared report
                // object and its title.
                ReportPrint.Preview(ReportOrderTuiHuo, "销售退货单", ReportInitializeOrderTuiHuo, ReportFetchOrderTuiHuo);
            }
            else
            {
                // Shown when there is no usable selected row.
                MessageBox.Show("请先选择您要打印的退货单！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }
}
