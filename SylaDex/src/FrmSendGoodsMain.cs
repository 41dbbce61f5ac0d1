/*
 * Runs the delivery-note list screen. LoadData queries notes in a date range, optionally filtered
 * by customer name and by the ClsSys.blIsShowOrderAll switch, sums each note's lines into four
 * total columns, and binds notes with their lines as a master/detail grid. The toolbar handlers
 * act on the first selected note: they open the edit or receive dialog, or delete the note and
 * lower SendGoodsNumber on the matching order lines, and then call LoadData again. The print
 * handlers store the selected note code (and, for the priced sheet, the order code) in fields,
 * then pass a report, its initializer and its fetch method to ReportPrint.Preview. dsSendGoods,
 * filled by LoadData, is the source for the note export; that export and the line export both go
 * through the hidden gridExcel grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;


namespace SylaDex
{
    public partial class FrmSendGoodsMain : Form
    {
        /// <summary>
        /// Sales delivery note list. Every query and report on this form is built as SQL text, so
        /// any value placed inside quotes goes through EscapeQuotes first.
        /// </summary>
        public FrmSendGoodsMain()
        {
            // The designer method builds the grids, toolbar and filter controls and wires every
            // click handler named in this class. The two GridppReport objects declared with
            // initializers already exist before this body runs, because C# runs field initializers
            // first.
            InitializeComponent();
        }

        /// <summary>
        /// Holds the note list from the last LoadData, with state texts and totals already written.
        /// The Excel export copies its rows by ID.
        /// </summary>
        DataSet dsSendGoods;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal or DataTable.Select
        /// filter. For example, a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            // Replace returns a new string, so the caller's variable keeps its original text, and
            // a value without quotes comes back unchanged.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        //***新建销售发货单
        private void toolbtnNew_Click(object sender, EventArgs e)
        {
            // A new dialog instance is created on every click, so nothing carries over from an
            // earlier note.
            FrmSendGoodsEdit f = new FrmSendGoodsEdit();
            // The text "AddSendGoods" is what this handler passes for a new note. The update
            // handlers pass "UpdateSendGoods" together with a note ID instead.
            f.strFlag = "AddSendGoods";
            // ShowDialog blocks until the dialog closes, so the reload below runs only after
            // anything saved in the dialog is already in the database.
            f.ShowDialog();
            // After the dialog closes, the list shows notes from the start picker's time to 24
            // hours later.
            this.LoadData(this.dtpStart.Value, this.dtpStart.Value.AddDays(1));           
        }

        /// <summary>
        /// Bound to the 退出 toolbar button by the designer.
        /// </summary>
        private void tsbReturn_Click(object sender, EventArgs e)
        {
            // Close only ends the screen. No data is written here, because every change is saved
            // by the handler that made it.
            this.Close();
        }

        /// <summary>
        /// The new-note and receive buttons are hidden at load, so their handlers are not reachable
        /// from this screen. gridExcel stays hidden because it exists only to be exported.
        /// </summary>
        private void FrmSendGoodsMain_Load(object sender, EventArgs e)
        {
            // The designer already sets this grid hidden. The load handler sets it again, so the
            // export grid never appears in the visible layout.
            this.gridExcel.Visible = false;
            this.toolbtnNew.Visible = false;
            this.tsbtnReceive.Visible = false;
            // Setting Checked to false when it is already false raises no CheckedChanged event, so
            // the handler that disables the box does not run. The next line therefore disables the
            // box directly.
            chkCum.Checked = false;
            // With the box unticked and disabled, the first LoadData call takes the branches
            // without the customer-name condition.
            txtCustomer.Enabled = false;
            // The default range is the seven days ending at the end picker's date.
            this.dtpStart.Value = this.dtpEnd.Value.AddDays(-7);
            // The date text is parsed back with day bounds, so the query covers the start date
            // from midnight through the end date at 23:59:59.
            this.LoadData(DateTime.Parse(this.dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(this.dtpEnd.Value.ToShortDateString() + " 23:59:59"));

        }

        /// <summary>
        /// Lists notes with OrderSendDate between dtStart and dtEnd, both ends inclusive and newest
        /// first. It writes each note's item totals into four placeholder columns, then binds a
        /// master/detail grid. Callers pass either whole-day bounds or the raw picker values with
        /// their time of day.
        /// </summary>
        private void LoadData(DateTime dtStart,DateTime dtEnd)
        {
            // strSql receives one of four query texts. Which one depends on the customer checkbox
            // and the ClsSys.blIsShowOrderAll switch.
            string strSql = string.Empty;
            string strMoneyID = string.Empty;
            // strMainId collects the listed note IDs for the detail query. It stays empty when the
            // note query returns no rows.
            string strMainId = string.Empty;

            //根据“检索客户名称”的条件 加载不同的数据集合

            if (chkCum.Checked)
            {
                // The four branches differ only in the customer-name condition and in whether the
                // join restricts notes to marked orders. The select list is identical in all four,
                // and the fixed column indexes used later on gridView1, gridView6 and in the
                // handlers depend on that.
                if (ClsSys.blIsShowOrderAll)
                {
                    // Customer filter, applied only while the checkbox is ticked. It is a contains
                    // match, so % and _ in the typed text still act as LIKE wildcards after quotes
                    // are doubled. The four zero columns are placeholders overwritten per note.
                    // The decimal(15,3) casts make the area columns decimal, so they can hold
                    // fractional sums.
                    strSql = string.Format(@"select 	OrderSendMainID ,
	                                                OrderSendCode,
                                                    OrderSendOrderCode ,
	                                                OrderSendDate ,
	                                                OrderSendCustomerID,
	                                                OrderSendCustomerName,
	                                                OrderSendContractID,
	                                                OrderSendContractName,
	                                                OrderSendReceivePeople,
	                                                OrderSendReceiveTel,
	                                                OrderSendAddress,
	                                                OrderSendUser ,
	                                                OrderSendType ,	                                                
	                                                OrderSendBussinessUser ,
	                                                OrderSendCarCode,
	                                                OrderSendDriverName ,
	                                                OrderSendtransportationexpenses,
                                                    0 as OrderNumber,---订单数量
                                                    0 as OrderSendNumber,---发货数量
                                                    cast(0 as decimal(15,3)) as OrderArea,  ---订单面积
                                                    cast(0 as decimal(15,3)) as OrderSendArea,  ---发货面积
	                                                OrderSendOtherMoney,
	                                                OrderSendAllMoney,
	                                                OrderSendState,
	                                                OrderSengAddUser,
	                                                OrderSengAddDate,
	                                                OrderSengRemark 
                                        FROM TSS_OrderSendMain 
                                        where  OrderSendCustomerName like '%{2}%' 
                                        and  OrderSendDate between '{0}' and  '{1}' order by OrderSendDate desc", dtStart, dtEnd, this.txtCustomer.Text.Trim().Replace("'", "''"));

                }
                else
                {
                    // When ClsSys.blIsShowOrderAll is false, only notes whose order has
                    // OrderMainRemark5 = '1' are listed. A note with no matching order drops out,
                    // because that condition cannot hold on the null side of the join.
                    strSql = string.Format(@"select 	OrderSendMainID ,
	                                                OrderSendCode,
                                                    OrderSendOrderCode ,
	                                                OrderSendDate ,
	                                                OrderSendCustomerID,
	                                                OrderSendCustomerName,
	                                                OrderSendContractID,
	                                                OrderSendContractName,
	                                                OrderSendReceivePeople,
	                                                OrderSendReceiveTel,
	                                                OrderSendAddress,
	                                                OrderSendUser ,
	                                                OrderSendType ,	                                                
	                                                OrderSendBussinessUser ,
	                                                OrderSendCarCode,
	                                                OrderSendDriverName ,
	                                                OrderSendtransportationexpenses,
                                                    0 as OrderNumber,---订单数量
                                                    0 as OrderSendNumber,---发货数量
                                                    cast(0 as decimal(15,3)) as OrderArea,  ---订单面积
                                                    cast(0 as decimal(15,3)) as OrderSendArea,  ---发货面积
	                                                OrderSendOtherMoney,
	                                                OrderSendAllMoney,
	                                                OrderSendState,
	                                                OrderSengAddUser,
	                                                OrderSengAddDate,
	                                                OrderSengRemark 
                                        FROM TSS_OrderSendMain LEFT OUTER JOIN
                                              TSS_OrderMain ON 
                                              TSS_OrderSendMain.OrderSendOrderCode = TSS_OrderMain.OrderMainCode
                                        where TSS_OrderMain.OrderMainRemark5='1' and  OrderSendCustomerName like '%{2}%' 
                                        and  OrderSendDate between '{0}' and  '{1}' order by OrderSendDate desc", dtStart, dtEnd, this.txtCustomer.Text.Trim().Replace("'", "''"));
                }
                
            }
            else 
            {
                // In every branch, string.Format turns the DateTime arguments into text using the
                // current culture's default date-and-time format inside quotes, so the database
                // must be able to read that format.
                if (ClsSys.blIsShowOrderAll)
                {
                    // With no customer condition and the global switch on, every note whose
                    // OrderSendDate falls in the range is listed.
                    strSql = string.Format(@"select OrderSendMainID ,
	                                                OrderSendCode,
                                                    OrderSendOrderCode ,
	                                                OrderSendDate ,
	                                                OrderSendCustomerID,
	                                                OrderSendCustomerName,
	                                                OrderSendContractID,
	                                                OrderSendContractName,
	                                                OrderSendReceivePeople,
	                                                OrderSendReceiveTel,
	                                                OrderSendAddress,
	                                                OrderSendUser ,
	                                                OrderSendType ,	                                                
	                                                OrderSendBussinessUser ,
	                                                OrderSendCarCode,
	                                                OrderSendDriverName ,
	                                                OrderSendtransportationexpenses,
                                                    0 as OrderNumber,---订单数量
                                                    0 as OrderSendNumber,---发货数量
                                                    cast(0 as decimal(15,3)) as OrderArea,  ---订单面积
                                                    cast(0 as decimal(15,3)) as OrderSendArea,  ---发货面积
	                                                OrderSendOtherMoney,
	                                                OrderSendAllMoney,
	                                                OrderSendState,
	                                                OrderSengAddUser,
	                                                OrderSengAddDate,
	                                                OrderSengRemark 
                                            FROM TSS_OrderSendMain 
                                            where  OrderSendDate between '{0}' and  '{1}' order by OrderSendDate desc", dtStart, dtEnd);
                }
                else
                {
                    // This branch uses the same join and OrderMainRemark5 condition as the
                    // customer-filtered branch above, but without the name test.
                    strSql = string.Format(@"select OrderSendMainID ,
	                                                OrderSendCode,
                                                    OrderSendOrderCode ,
	                                                OrderSendDate ,
	                                                OrderSendCustomerID,
	                                                OrderSendCustomerName,
	                                                OrderSendContractID,
	                                                OrderSendContractName,
	                                                OrderSendReceivePeople,
	                                                OrderSendReceiveTel,
	                                                OrderSendAddress,
	                                                OrderSendUser ,
	                                                OrderSendType ,	                                                
	                                                OrderSendBussinessUser ,
	                                                OrderSendCarCode,
	                                                OrderSendDriverName ,
	                                                OrderSendtransportationexpenses,
                                                    0 as OrderNumber,---订单数量
                                                    0 as OrderSendNumber,---发货数量
                                                    cast(0 as decimal(15,3)) as OrderArea,  ---订单面积
                                                    cast(0 as decimal(15,3)) as OrderSendArea,  ---发货面积
	                                                OrderSendOtherMoney,
	                                                OrderSendAllMoney,
	                                                OrderSendState,
	                                                OrderSengAddUser,
	                                                OrderSengAddDate,
	                                                OrderSengRemark 
                                            FROM TSS_OrderSendMain LEFT OUTER JOIN
                                                  TSS_OrderMain ON 
                                                  TSS_OrderSendMain.OrderSendOrderCode = TSS_OrderMain.OrderMainCode
                                            where TSS_OrderMain.OrderMainRemark5='1' and  OrderSendDate between '{0}' and  '{1}' order by OrderSendDate desc", dtStart, dtEnd);
                }
            }
            // The same service instance runs both the note query and the detail query below.
            SysDataService.SysDataService dsSer = new SysDataService.SysDataService();
            // dsSendGoods is replaced on every call. The Excel export later reads whatever the
            // latest call left here, including the state texts and totals written below.
            this.dsSendGoods = dsSer.GetDataSet(strSql, "TSS_OrderSendMain");

            // 遍历主表 获取主键值
            for (int k = 0; k < dsSendGoods.Tables[0].Rows.Count; k++)
            {
                // Codes 0, 1 and 2 become display texts. Any other value is left as it came. The
                // delete handler compares against these texts.
                if (dsSendGoods.Tables[0].Rows[k]["OrderSendState"].ToString() == "0")
                {
                    // Code 0 becomes 未发货. The delete handler treats this text like any state other
                    // than the two below, so it asks the plain confirmation question.
                    dsSendGoods.Tables[0].Rows[k]["OrderSendState"] = "未发货";
                }
                else if (dsSendGoods.Tables[0].Rows[k]["OrderSendState"].ToString() == "1")
                {
                    // Code 1 becomes 已审核. This is one of the two texts that trigger the stronger
                    // warning in the delete handler.
                    dsSendGoods.Tables[0].Rows[k]["OrderSendState"] = "已审核";
                }
                else if (dsSendGoods.Tables[0].Rows[k]["OrderSendState"].ToString() == "2")
                {
                    // Code 2 becomes 已发货, the other text that triggers the delete handler's
                    // stronger warning.
                    dsSendGoods.Tables[0].Rows[k]["OrderSendState"] = "已发货";
                }

                // Collects every listed note ID as a quoted, escaped list for the detail query,
                // for example 'A','B','C'.
                if (k == 0)
                {
                    // The first ID starts the list without a leading comma. For example, one note
                    // with ID A gives 'A'.
                    strMainId = "'" + EscapeQuotes(dsSendGoods.Tables[0].Rows[k]["OrderSendMainID"].ToString()) + "'";
                }
                else
                {
                    // Each later ID adds a comma and its quoted value. Three notes A, B and C give
                    // 'A','B','C'.
                    strMainId += ",'" + EscapeQuotes(dsSendGoods.Tables[0].Rows[k]["OrderSendMainID"].ToString()) + "'";
                }
            }
            //创建返回的数据集
            DataSet dsLoadResult = new DataSet();

            //明细
            if (string.IsNullOrEmpty(strMainId)) strMainId = "''";
            // With no notes in range, the ID list falls back to '' so the IN clause still parses.
            // The Chinese aliases are the field names that gridView3's columns bind to and the
            // names the totals loop reads.
            string strchildDataSet = string.Format(@"SELECT  TSS_OrderSendChild.OrderSendChildID, 
                                                          TSS_OrderSendChild.OrderSendMainID, 
                                                          TSS_OrderSendChild.OrderSendOrderChildID, 
                                                          TSS_OrderSendChild.OrderSendOrderCode AS 订单编号, 
                                                          TSS_OrderChild.OrderChildBuildLayer AS 楼号, 
                                                          TSS_OrderChild.OrderChildShape AS 窗号, 
                                                          TSS_OrderChild.ProMainName AS 产品名称, 
                                                          TSS_OrderSendChild.OrderSendWide AS 长, 
                                                          TSS_OrderSendChild.OrderSendHight AS 宽, 
                                                          TSS_OrderSendChild.OrderMainNumber AS 订单数量, 
                                                          TSS_OrderSendChild.OrderSendNumber AS 发货数量, 
                                                          TSS_OrderSendChild.OrderChildRealAllArea AS 订单面积, 
                                                          TSS_OrderSendChild.OrderChildMoneyAllArea AS 发货面积
                                                    FROM TSS_OrderSendChild LEFT OUTER JOIN
                                                          TSS_OrderChild ON 
                                                          TSS_OrderSendChild.OrderSendOrderChildID = TSS_OrderChild.OrderChildID
                                                    where TSS_OrderSendChild.OrderSendChildID in 
                                                    (select OrderSendChildID from  TSS_OrderSendChild where OrderSendMainID in ({0}) )", strMainId);
            // The service result replaces the empty DataSet created above. Its first table holds
            // the lines of all listed notes together, and each note's lines are picked out later
            // with Select.
            dsLoadResult = dsSer.GetDataSet(strchildDataSet, "TB_SendGoosChild");
              //统计主表信息
            int intOrderCount;//订单数量
            int intOrderSendCount;//发货数量
            decimal decOrderArea;//订单面积
            decimal decOrderSendArea;//发货面积
            // drs is reused for every note and holds only the current note's matching lines.
            DataRow[] drs;
            // This loop runs after the detail query because each note's totals come from its
            // lines. It writes into the dsSendGoods rows before they are copied for binding.
            foreach (DataRow dr in dsSendGoods.Tables[0].Rows)
            {
                #region 统计每条记录的数量
                // The four totals are reset for each note, so one note's sums never carry into the
                // next.
                intOrderCount = 0;
                intOrderSendCount = 0;
                decOrderArea = new decimal(0);
                decOrderSendArea = new decimal(0);

                // Item rows are matched to the note through OrderSendMainID. A note with no item
                // rows keeps zero in all four totals.
                drs = dsLoadResult.Tables[0].Select("OrderSendMainID='" + EscapeQuotes(dr["OrderSendMainID"].ToString()) + "'");
                // DataTable.Select returns an empty array rather than null when nothing matches,
                // so checking the length is enough.
                if (drs.Length > 0)
                {

                    foreach (DataRow dr2 in drs)
                    {
                        // Each detail row must carry non-null quantities and areas, since Convert
                        // throws on a database null. For example, rows with 3 and 5 pieces give
                        // OrderSendNumber 8 for the note.
                        intOrderCount +=Convert.ToInt32(dr2["订单数量"]);
                        intOrderSendCount += Convert.ToInt32(dr2["发货数量"]);
                        // Areas are added as decimal. For example, lines of 1.250 and 0.750 give
                        // exactly 2.000, which the decimal(15,3) placeholder column can hold.
                        decOrderArea += Convert.ToDecimal(dr2["订单面积"]);
                        decOrderSendArea += Convert.ToDecimal(dr2["发货面积"]);
                    }
                   
                }
                // The sums go back into the placeholder columns of the same note row. The footer
                // sums, the bound copy and the Excel export all show these values.
                dr["OrderNumber"] = intOrderCount;
                dr["OrderArea"] = decOrderArea;
                dr["OrderSendNumber"] = intOrderSendCount;
                dr["OrderSendArea"] = decOrderSendArea;
                #endregion
            }
            //创建返回的数据集DataSet 中放两个表
            DataSet dsResult = new DataSet();
            // A DataTable can belong to only one DataSet, so both tables are copied into dsResult,
            // where the relation can join them. The copies are taken after the state texts and
            // totals are written, so they carry those values. dsSendGoods keeps the same values
            // for the Excel export.
            dsResult.Tables.Add(dsSendGoods.Tables[0].Copy());
            // The line table copied here keeps the Chinese column aliases that gridView3's
            // designer columns bind to.
            dsResult.Tables.Add(dsLoadResult.Tables[0].Copy());

            //创建主键和外键关系
            //创建数据列对象
            DataColumn dcCustom = dsResult.Tables[0].Columns["OrderSendMainID"];
            // The relation is named "gridView3" because the designer's level node uses
            // RelationName "gridView3". The grid shows a note's item rows under it only while the
            // two names match. Both sides key on OrderSendMainID.
            DataColumn dcOrder = dsResult.Tables[1].Columns["OrderSendMainID"];

            //创建关联对象
            DataRelation drDetails = new DataRelation("gridView3", dcCustom, dcOrder);

            // dsResult is created fresh on every call, so no relation exists on it yet when this
            // check runs.
            if (dsResult.Relations.Count == 0)
            {
                // A relation built from two columns also creates constraints. OrderSendMainID must
                // be unique among the notes, and every line's OrderSendMainID must appear among
                // them. Because the detail query is keyed on the same ID list, this condition
                // holds.
                dsResult.Relations.Add(drDetails);
            }
          

            // Binding the note table, rather than the DataSet, makes notes the top level. The grid
            // finds the relation through the table's DataSet and shows lines under each note.
            this.gridMain.DataSource = dsResult.Tables[0];

            // Editing is switched off, so the grid is view-only. Changes are made through the edit
            // dialog, the receive dialog or the delete button.
            this.gridView1.OptionsBehavior.Editable = false;
            // The auto-filter row filters the loaded rows inside the grid and runs no new query.
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // This repeats the designer setting of false for the group panel.
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // Column indexes follow the order of the SELECT list: 0 OrderSendMainID, 1
            // OrderSendCode, 2 OrderSendOrderCode, 3 OrderSendDate, 5 customer name, 7 contract
            // name, 17 to 20 the totals filled in above, 22 OrderSendAllMoney, 23 OrderSendState,
            // 26 OrderSengRemark. Adding, removing or reordering a selected column shifts every
            // index here, in the export layout, and in the handlers that read Columns[0], [1], [2]
            // and [23]. Hidden columns still hold their values and the handlers read them.
            this.gridView1.Columns[0].Visible = false;
            // Column 2 is hidden but still holds OrderSendOrderCode. The delete handler and the
            // priced print handler read it through GetRowCellValue.
            this.gridView1.Columns[2].Visible = false;
            this.gridView1.Columns[4].Visible = false;
            this.gridView1.Columns[6].Visible = false;
            this.gridView1.Columns[12].Visible = false;
            this.gridView1.Columns[16].Visible = false;
            this.gridView1.Columns[21].Visible = false;
            // Column 23 is hidden, yet the delete handler reads the state text from it to choose
            // the warning.
            this.gridView1.Columns[23].Visible = false;
            this.gridView1.Columns[24].Visible = false;
            this.gridView1.Columns[25].Visible = false;

            // gridView1 has no designer columns, so these columns come from the bound table.
            // Captions and widths are therefore set here by position.
            this.gridView1.Columns[1].Caption = "发货单号";
            this.gridView1.Columns[1].Width = 100;
            this.gridView1.Columns[2].Caption = "订单编号"; 
            this.gridView1.Columns[3].Caption = "发货日期"; 
            this.gridView1.Columns[5].Caption = "客户名称"; 
            this.gridView1.Columns[5].Width = 160;
            this.gridView1.Columns[7].Caption = "项目名称";
            this.gridView1.Columns[7].Width = 160;
            this.gridView1.Columns[8].Caption = "收货人"; 
            this.gridView1.Columns[9].Caption = "联系电话"; 
            this.gridView1.Columns[10].Caption = "收货地址";
            this.gridView1.Columns[10].Width = 130;
            this.gridView1.Columns[11].Caption = "发货人"; 
            this.gridView1.Columns[13].Caption = "业务员"; 
            this.gridView1.Columns[14].Caption = "车号"; 
            this.gridView1.Columns[15].Caption = "司机"; 
            
            // Columns 17 and 18 hold the piece counts computed above, and columns 19 and 20 hold
            // the areas. The captions are assigned out of index order, but each one matches its
            // column.
            this.gridView1.Columns[17].Caption = "订单数量"; 
            this.gridView1.Columns[19].Caption = "订单面积"; 
            this.gridView1.Columns[18].Caption = "发货数量";
            this.gridView1.Columns[20].Caption = "发货面积"; 
            // Column 22 is OrderSendAllMoney, read straight from the note row and not computed on
            // this screen.
            this.gridView1.Columns[22].Caption = "总金额";
            this.gridView1.Columns[26].Caption = "备注";
            this.gridView1.Columns[26].Width = 60;

            // The {0} in the display format receives the row count. For example, twelve notes show
            // 共12条信息.
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            this.gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // These footer sums add the per-note totals written above. They therefore equal the
            // totals over all lines of the listed notes.
            this.gridView1.Columns[17].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridView1.Columns[18].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridView1.Columns[19].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridView1.Columns[20].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridView1.Columns[22].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;




            // The detail level is read-only as well, so lines cannot be changed in place.
            this.gridView3.OptionsBehavior.Editable = false;
            // gridView3 indexes follow its designer column list, where 7 is 长 and 8 is 宽. Their
            // captions come from ClsSys.strLongName and ClsSys.strWithName.
            this.gridView3.Columns[7].Caption = ClsSys.strLongName;
            this.gridView3.Columns[8].Caption = ClsSys.strWithName ;
        }


        //***修改销售发货单
        private void gridView1_DoubleClick_1(object sender, EventArgs e)
        {
            // gridView1 allows multiple selection, but only the first selected handle is opened. A
            // negative handle is not a data row, so it is skipped.
            int[] rowhandle = this.gridView1.GetSelectedRows();
            // The row-handle check is the same one used by the update, delete, print and receive
            // handlers.
            if (rowhandle != null && rowhandle.Length > 0 && rowhandle[0] >= 0)//选中状态下***
            {
                FrmSendGoodsEdit f = new FrmSendGoodsEdit();
                // "UpdateSendGoods" plus the note ID is what the edit dialog receives for an
                // existing note.
                f.strFlag = "UpdateSendGoods";
                // Column 0 is OrderSendMainID, the key the edit dialog loads.
                f.strSendGoodsMainId = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[0]).ToString().Trim();
                // An empty ID stops here without opening a dialog or reloading.
                if (!string.IsNullOrEmpty(f.strSendGoodsMainId))//打开另一个界面***
                {
                    f.ShowDialog();
                    // After the dialog closes, the list reloads with whole-day bounds. The edit
                    // button, by contrast, passes the raw picker values.
                    this.LoadData(DateTime.Parse(this.dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(this.dtpEnd.Value.ToShortDateString() + " 23:59:59"));
                }
            }

        }

        /// <summary>
        /// Follows the same path as a double-click, but shows a prompt when no data row is
        /// selected.
        /// </summary>
        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // Only the first selected handle is used, even when several rows are selected.
            int[] rowhandle = this.gridView1.GetSelectedRows();
            if (rowhandle != null && rowhandle.Length > 0 && rowhandle[0] >= 0)//选中状态下***
            {
                FrmSendGoodsEdit f = new FrmSendGoodsEdit();
                f.strFlag = "UpdateSendGoods";
                f.strSendGoodsMainId = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[0]).ToString().Trim();
                if (!string.IsNullOrEmpty(f.strSendGoodsMainId))//打开另一个界面***
                {
                    f.ShowDialog();
                    // Reloads up to one day past the end picker's value.
                    this.LoadData(this.dtpStart.Value, this.dtpEnd.Value.AddDays(1));
                }
            }
            else 
            {
                // This prompt tells the user to select a row or double-click one.
                MessageBox.Show("请先选择您要修改的数据，或者双击您要修改的数据！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // ***Delete the 销售发货单
        private void toolbtnDelete_Click(object sender, EventArgs e)
        {
            // As in the other handlers, only rowhandle[0] is acted on.
            int[] rowhandle = this.gridView1.GetSelectedRows();
            if (rowhandle != null && rowhandle.Length > 0 && rowhandle[0] >= 0)
            {
                // Column 23 holds OrderSendState after LoadData has turned codes 1 and 2 into 已审核
                // and 已发货. This check compares those words, so changing the texts in LoadData
                // changes which notes get the stronger warning.
                string strStatus = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[23]).ToString();
                // Column 2 is OrderSendOrderCode. It is hidden but still readable, and it selects
                // the order whose state and lines are changed.
                string strOrderCode = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[2]).ToString();

                // Any other text, including 未发货 or a state code LoadData left untranslated, gets
                // the plain question in the else branch.
                if (strStatus == "已审核" || strStatus == "已发货")
                {
                    // The dialog offers only Yes and No, so anything other than No goes on to
                    // delete.
                    if (MessageBox.Show("该发货单已经发货，是否确认删除？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                    { return; }
                }
                else
                {
                    // Answering No here also returns before any query runs.
                    if (MessageBox.Show("您确定要删除选中的发货单吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                    { return; }
                }

                // Only the first selected note is deleted.
                string strOrderSendMainId = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[0]).ToString().Trim();

                // Both delete statements are sent in one batch string keyed on the same escaped
                // ID: the main row first, then its lines.
                string strOrderSendSql = string.Format("delete TSS_OrderSendMain where OrderSendMainID='{0}'  delete TSS_OrderSendChild where OrderSendMainID='{0}' ", EscapeQuotes(strOrderSendMainId));
                // The order found by code gets OrderMainState 已完工, whatever state it had before.
                string strOrderSql = string.Format(@"update TSS_OrderMain set OrderMainState='已完工' where OrderMainCode='{0}'", EscapeQuotes(strOrderCode));

                // The using block disposes the service after the saves. The reload inside it runs
                // before that disposal.
                using (SysDataService.SysDataService ssmPre = new SysDataService.SysDataService())
                {
                    //获取子表 更新发货数量
                    string strchildDataSet = string.Format(@"SELECT TSS_OrderChild.*
                                                        FROM TSS_OrderChild LEFT OUTER JOIN
                                                              TSS_OrderMain ON TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID 
                                                        where TSS_OrderMain.OrderMainCode='{0}'", EscapeQuotes(strOrderCode));
                    // The order lines and the note's lines are both read before the delete
                    // statement runs, so the quantities come from the note as it stood.
                    DataSet dsorderchild = ssmPre.GetDataSet(strchildDataSet, "TSS_OrderChild");

                    //获取明细
                    string strDetailSql = string.Format("select * from TSS_OrderSendChild where OrderSendMainID='{0}' ", EscapeQuotes(strOrderSendMainId));
                    // These lines are read before the delete runs, while they still exist.
                    DataSet dsDetail = ssmPre.GetDataSet(strDetailSql, "TSS_OrderSendChild");

                    // The two counters are overwritten for each note line, so no value carries
                    // over between lines.
                    int iRemainNumber = 0;
                    int iSendNumber = 0; 
                    
                    // Each line of the deleted note is subtracted from SendGoodsNumber on the
                    // matching order line, which is found through OrderSendOrderChildID. The
                    // result is floored at zero. For example, 10 with 4 on the note leaves 6, and
                    // 3 with 5 on the note leaves 0.
                    foreach (DataRow dr in dsDetail.Tables[0].Rows)
                    {
                        //获取发货数量
                        iSendNumber= Convert.ToInt32(dr["OrderSendNumber"]);
                        //获取主表 未发货数量
                        DataRow[] drs=dsorderchild.Tables[0].Select("OrderChildID='"+EscapeQuotes(dr["OrderSendOrderChildID"].ToString()) +"'");
                        // A note line whose order line is not among this order's lines is skipped
                        // and changes nothing.
                        if (drs.Length == 0)
                        {
                            continue;
                        }
                        // SendGoodsNumber is converted to int. Convert.ToInt32 throws on a
                        // database null.
                        iRemainNumber = Convert.ToInt32(drs[0]["SendGoodsNumber"]);

                        //计算剩余可发数量
                        if (iRemainNumber -iSendNumber < 0  )
                        {
                            drs[0]["SendGoodsNumber"] = 0;
                        }
                        else
                        {
                            // Select returns the table's own rows, so writing to drs[0] changes
                            // the row inside dsorderchild. That row is then marked as modified for
                            // SaveDataSet.
                            drs[0]["SendGoodsNumber"] = iRemainNumber -iSendNumber;
                        }

                    }

                    // The steps run in this order: delete the note's main row and its lines, then set the
                    // order's OrderMainState to 已完工, then send back the order lines changed in the
                    // loop above. They are three separate calls on the same service object.
                    ssmPre.ExeSQL(strOrderSendSql);
                    // Runs after the delete statement, and is keyed on the order code taken from
                    // hidden column 2.
                    ssmPre.ExeSQL(strOrderSql);
                    // SaveDataSet receives the whole DataSet. Only the order lines changed in the
                    // loop carry a Modified state.
                    ssmPre.SaveDataSet(dsorderchild);

                    // The reload uses whole-day bounds, so the deleted note disappears from the
                    // list.
                    this.LoadData(DateTime.Parse(this.dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(this.dtpEnd.Value.ToShortDateString() + " 23:59:59"));
                }

            }
            else 
            {
                // Shown when no data row is selected. Nothing is deleted in that case.
                MessageBox.Show("请先选择您要删除的数据！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

  

        // ***查询
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            // Same whole-day bounds as the initial load.
            this.LoadData(DateTime.Parse(this.dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(this.dtpEnd.Value.ToShortDateString() + " 23:59:59"));           
        }


        /// <summary>
        /// The print handlers set this before PrintPreview. ReportFetchOrderNoMoney,
        /// ReportFetchOrderMoney and ReportFetchOrderShell read it to pick the note. Column 1 is
        /// OrderSendCode.
        /// </summary>
        private string strOrderSendCode;
        //* 打印发货单--无金额
        private void 打印发货单无金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing uses only the first selected note.
            int[] rowhandle = this.gridView1.GetSelectedRows();
            if (rowhandle != null && rowhandle.Length > 0 && rowhandle[0] >= 0)//选中状态下***
            {
                // strOrderSendCode keeps this value after the preview, until the next print
                // handler replaces it.
                strOrderSendCode = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[1]).ToString().Trim();
                // ReportPrint.Preview receives the no-price report, its title, and the initializer
                // and fetch methods belonging to that report.
                ReportPrint.Preview(ReportOrderNoMoney, "发货单无金额", ReportInitializeOrderNoMoney, ReportFetchOrderNoMoney);    
            }
            else
            {
                // Without a selected data row, no report is opened.
                MessageBox.Show("请选择您要打印的发货！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// FieldOrderChildPrice, FieldOrderChildMoney, FieldMoneyStr and FieldOrderAllMoneyStr are
        /// looked up only by the priced sheet's initializer. The no-price fetch never writes them.
        /// </summary>
        grproLib.IGRField FieldCompanyName;
        grproLib.IGRField FieldOrderCode;
        grproLib.IGRField FieldCustomerName;
        grproLib.IGRField FieldBussinessUser;
        grproLib.IGRField FieldContractName;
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

        /// <summary>
        /// The fields from here down carry note-level details. Both sheets fill them from the
        /// joined note columns.
        /// </summary>
        grproLib.IGRField FieldOrderSendCode;
        grproLib.IGRField FieldOrderSendUser;
        grproLib.IGRField FieldSendAddress;
        grproLib.IGRField FieldSendCarCode;
        grproLib.IGRField FieldSendDriverName;
        grproLib.IGRField FieldReceivePeople;
        grproLib.IGRField FieldReceiveTel;
        /// <summary>
        /// FieldXuHao receives OrderBuNumber, the same value the print query sorts on after the
        /// order code.
        /// </summary>
        grproLib.IGRField FieldXuHao;
        grproLib.IGRField FieldReportName;
        grproLib.IGRField FieldMoneyStr;
        grproLib.IGRField FieldOrderAllMoneyStr;
        grproLib.IGRField FieldContractCode;
        grproLib.IGRField FieldOrderSendDate;
        /// <summary>
        /// On both sheets, FieldFuLiao receives the note's OrderSendContractID.
        /// </summary>
        grproLib.IGRField FieldFuLiao;
        /// <summary>
        /// Both report initializers assign the same IGRField members, looked up by template field
        /// name. The members point into whichever report was initialized last, so each fetch relies
        /// on its own report's initializer having set them. The names must match the report
        /// template exactly.
        /// </summary>
        private void ReportInitializeOrderNoMoney()
        {
            //主表
            this.FieldCompanyName = this.ReportOrderNoMoney.FieldByName("FieldCompanyName");
            // Each lookup is by exact template field name. The returned field is kept for the
            // fetch method to write into.
            this.FieldOrderCode = this.ReportOrderNoMoney.FieldByName("FieldOrderCode");
            this.FieldCustomerName = this.ReportOrderNoMoney.FieldByName("FieldCustomerName");
            this.FieldBussinessUser = this.ReportOrderNoMoney.FieldByName("FieldBussinessUser");
            this.FieldContractName = this.ReportOrderNoMoney.FieldByName("FieldContractName");
            this.FieldOrderMainType = this.ReportOrderNoMoney.FieldByName("FieldOrderMainType");
            this.FieldGiveGoodsDate = this.ReportOrderNoMoney.FieldByName("FieldGiveGoodsDate");
            this.FieldOrderChildBuildLayer = this.ReportOrderNoMoney.FieldByName("FieldOrderChildBuildLayer");
            this.FieldOrderChildShape = this.ReportOrderNoMoney.FieldByName("FieldOrderChildShape");
            this.FieldChildWideAndHight = this.ReportOrderNoMoney.FieldByName("FieldChildWideAndHight");
            this.FieldOrNumber = this.ReportOrderNoMoney.FieldByName("FieldOrNumber");
            this.FieldOrderChildRealAllArea = this.ReportOrderNoMoney.FieldByName("FieldOrderChildRealAllArea");
            this.FieldOrderChildGirth = this.ReportOrderNoMoney.FieldByName("FieldOrderChildGirth");
            this.FieldOrderChildRemark = this.ReportOrderNoMoney.FieldByName("FieldOrderChildRemark");
            this.FieldOrderMainRemark = this.ReportOrderNoMoney.FieldByName("FieldOrderMainRemark");
            this.FieldOrderMainAllMonty = this.ReportOrderNoMoney.FieldByName("FieldOrderMainAllMonty");
            this.FieldProMainName = this.ReportOrderNoMoney.FieldByName("FieldProMainName");

            // The note fields are looked up under the same names on both templates, which lets the
            // two sheets share these members.
            this.FieldOrderSendCode = this.ReportOrderNoMoney.FieldByName("FieldOrderSendCode");
            this.FieldOrderSendUser= this.ReportOrderNoMoney.FieldByName("FieldOrderSendUser");
            this.FieldSendAddress= this.ReportOrderNoMoney.FieldByName("FieldSendAddress");
            this.FieldSendCarCode= this.ReportOrderNoMoney.FieldByName("FieldSendCarCode");
            this.FieldSendDriverName= this.ReportOrderNoMoney.FieldByName("FieldSendDriverName");
            this.FieldReceivePeople= this.ReportOrderNoMoney.FieldByName("FieldReceivePeople");
            this.FieldReceiveTel= this.ReportOrderNoMoney.FieldByName("FieldReceiveTel");
            this.FieldXuHao = this.ReportOrderNoMoney.FieldByName("FieldXuHao");
            this.FieldReportName = this.ReportOrderNoMoney.FieldByName("FieldReportName");

            // FieldContractCode receives ContractCode, which comes from VIEW_Order in the print
            // query.
            this.FieldContractCode = this.ReportOrderNoMoney.FieldByName("FieldContractCode");
            this.FieldOrderSendDate = this.ReportOrderNoMoney.FieldByName("FieldOrderSendDate");
            this.FieldFuLiao = this.ReportOrderNoMoney.FieldByName("FieldFuLiao");
        }
        /// <summary>
        /// Fills the no-price delivery sheet with one record per note line whose OrderSendNumber is
        /// not zero. Lines are ordered by order code, then OrderBuNumber. The header fields take
        /// row 0 on every record because all lines share one note. The item fields take row i.
        /// </summary>
        private void ReportFetchOrderNoMoney()
        {
            // dsOrder starts empty and is replaced only inside the branch below.
            DataSet dsOrder = new DataSet();
            // No records are appended while no note code is set.
            if (strOrderSendCode != "")
            {
                // The service is disposed as soon as the query returns. The loop below works only
                // on the returned DataSet.
                using (SysDataService.SysDataService SysDSPre = new SysDataService.SysDataService())
                {
                    // IN with one quoted code matches a single note code. The left joins keep note
                    // lines that have no VIEW_Order row, and the order columns of those lines come
                    // back as null, which ToString prints as empty text.
                    string strSqldsOrder = string.Format(@"SELECT TSS_OrderSendChild.*, TSS_OrderSendMain.*, VIEW_Order.*
                                                    FROM TSS_OrderSendChild LEFT OUTER JOIN
                                                          VIEW_Order ON 
                                                          TSS_OrderSendChild.OrderSendOrderChildID = VIEW_Order.OrderChildID LEFT OUTER
                                                           JOIN
                                                          TSS_OrderSendMain ON 
                                                          TSS_OrderSendChild.OrderSendMainID = TSS_OrderSendMain.OrderSendMainID
                                                    WHERE (TSS_OrderSendChild.OrderSendNumber <> 0) AND 
                                                          (TSS_OrderSendMain.OrderSendCode IN ('{0}'))
                                                        order by VIEW_Order.OrderMainCode ,VIEW_Order.OrderBuNumber", EscapeQuotes(strOrderSendCode));

                    // The table name T_PrintData is a local name for the DataSet table only.
                    dsOrder = SysDSPre.GetDataSet(strSqldsOrder, "T_PrintData");
                }

                // An empty result appends no records, so the preview shows no lines.
                for (int i = 0; i < dsOrder.Tables[0].Rows.Count; i++)
                {

                    // Fields are written between Append and Post. Each Post closes one detail
                    // record.
                    this.ReportOrderNoMoney.DetailGrid.Recordset.Append();

                    // The company name and title come from ClsSys settings and are written on
                    // every record.
                    this.FieldCompanyName.AsString = ClsSys.strCompanyName;//***公司名称
                    this.FieldReportName.AsString = ClsSys.strSendReportName;//***报表头



                    this.FieldOrderSendCode.AsString = dsOrder.Tables[0].Rows[0]["OrderSendCode"].ToString();//***发货单号
                    this.FieldOrderSendUser.AsString = dsOrder.Tables[0].Rows[0]["OrderSendUser"].ToString();//***开单人
                    
                    // The order code is taken per line, since one note can carry lines from
                    // several orders. Sorting by OrderMainCode keeps each order's lines together.
                    this.FieldOrderCode.AsString = dsOrder.Tables[0].Rows [i]["OrderMainCode"].ToString();//***订单编号
                    this.FieldCustomerName.AsString = dsOrder.Tables[0].Rows[0]["OrderSendCustomerName"].ToString();//***客户单位
                    this.FieldBussinessUser.AsString = dsOrder.Tables[0].Rows[0]["OrderSendBussinessUser"].ToString();//***业务员
                    this.FieldContractName.AsString = dsOrder.Tables[0].Rows[0]["OrderSendContractName"].ToString();//***项目名称
                    this.FieldSendAddress.AsString = dsOrder.Tables[0].Rows[0]["OrderSendAddress"].ToString();//***送货地址
                    // Car, driver, receiver and phone are read from row i, but they come from the
                    // note's main row through the join, so every line carries the same values.
                    this.FieldSendCarCode.AsString = dsOrder.Tables[0].Rows[i]["OrderSendCarCode"].ToString();//***车号
                    this.FieldSendDriverName.AsString = dsOrder.Tables[0].Rows[i]["OrderSendDriverName"].ToString();//***司机
                    this.FieldReceivePeople.AsString = dsOrder.Tables[0].Rows[i]["OrderSendReceivePeople"].ToString();//***送货人
                    this.FieldReceiveTel.AsString = dsOrder.Tables[0].Rows[i]["OrderSendReceiveTel"].ToString();//***送货人电话
                    // The sequence number prints as stored, so its text depends on the
                    // OrderBuNumber column.
                    this.FieldXuHao.AsString = dsOrder.Tables[0].Rows[i]["OrderBuNumber"].ToString();//***序号
                    
                    this.FieldProMainName.AsString = dsOrder.Tables[0].Rows[i]["ProMainName"].ToString();//产品名称
                    this.FieldOrderChildBuildLayer.AsString = dsOrder.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString();//楼号
                    this.FieldOrderChildShape.AsString = dsOrder.Tables[0].Rows[i]["OrderChildShape"].ToString();//窗号
                    // Dimensions print as width×height text, for example 1200×800.
                    this.FieldChildWideAndHight.AsString = dsOrder.Tables[0].Rows[i]["OrderSendWide"].ToString() + '×' + dsOrder.Tables[0].Rows[i]["OrderSendHight"].ToString();//长×宽
                    // The quantity printed is the sent quantity, not the order quantity.
                    this.FieldOrNumber.AsString = dsOrder.Tables[0].Rows[i]["OrderSendNumber"].ToString();//数量
                    this.FieldContractCode.AsString = dsOrder.Tables[0].Rows [i]["ContractCode"].ToString();
                    // The printed area is OrderChildMoneyAllArea, the same column the priced sheet
                    // multiplies by price.
                    this.FieldOrderChildRealAllArea.AsString = dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"].ToString();//面积
                    this.FieldFuLiao.AsString = dsOrder.Tables[0].Rows[i]["OrderSendContractID"].ToString();
                    // Removes a midnight time from the date text so a date-only value prints
                    // without 00:00:00.
                    this.FieldOrderSendDate.AsString = dsOrder.Tables[0].Rows[i]["OrderSendDate"].ToString().Replace("00:00:00","");
                    // If Post is left out, the fields written since Append do not become a
                    // finished record.
                    this.ReportOrderNoMoney.DetailGrid.Recordset.Post();
                }                
            }

            
        }

        //***打印发货单---有金额
        private void 打印发货单有金额ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the first selected note, as in the no-price handler.
            int[] rowhandle = this.gridView1.GetSelectedRows();
            if (rowhandle != null && rowhandle.Length > 0 && rowhandle[0] >= 0)//选中状态下***
            {
                // Column 1 is OrderSendCode, the value the priced fetch queries the note lines by.
                strOrderSendCode = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[1]).ToString().Trim();
                // The priced sheet also reads the order's extra charges, which are found through
                // this order code.
                strOrderCode = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[2]).ToString().Trim();
                // strOrderSendCode and strOrderCode are both set before this call, and the priced
                // fetch reads both.
                ReportPrint.Preview(ReportOrderMoney, "发货单有金额", ReportInitializeOrderMoney, ReportFetchOrderMoney);
            }
            else
            {
                // Without a selected data row, no report is opened.
                MessageBox.Show("请选择您要打印的发货单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Five groups of four fields follow, one group for each extra-charge slot on the priced
        /// template.
        /// </summary>
        grproLib.IGRField FieldOtherMoneyName1;
        grproLib.IGRField FieldOtherMoneyNumber1;
        grproLib.IGRField FieldOtherMoneyPrice1;
        grproLib.IGRField FieldOtherMoney1;
        grproLib.IGRField FieldOtherMoneyName2;
        grproLib.IGRField FieldOtherMoneyNumber2;
        grproLib.IGRField FieldOtherMoneyPrice2;
        grproLib.IGRField FieldOtherMoney2;
        grproLib.IGRField FieldOtherMoneyName3;
        grproLib.IGRField FieldOtherMoneyNumber3;
        grproLib.IGRField FieldOtherMoneyPrice3;
        grproLib.IGRField FieldOtherMoney3;
        grproLib.IGRField FieldOtherMoneyName4;
        grproLib.IGRField FieldOtherMoneyNumber4;
        grproLib.IGRField FieldOtherMoneyPrice4;
        grproLib.IGRField FieldOtherMoney4;
        grproLib.IGRField FieldOtherMoneyName5;
        grproLib.IGRField FieldOtherMoneyNumber5;
        grproLib.IGRField FieldOtherMoneyPrice5;
        grproLib.IGRField FieldOtherMoney5;
        /// <summary>
        /// FieldOrderMainAddDate receives the order's OrderMainAddDate as plain text.
        /// </summary>
        grproLib.IGRField FieldOrderMainAddDate;
        /// <summary>
        /// Looks up every field the no-price initializer looks up, plus price, amount, amount text,
        /// the five charge slots and the order add date. The no-price lookups are therefore a
        /// subset of these.
        /// </summary>
        private void ReportInitializeOrderMoney()
        {
            //主表
            this.FieldCompanyName = this.ReportOrderMoney.FieldByName("FieldCompanyName");
            this.FieldOrderCode = this.ReportOrderMoney.FieldByName("FieldOrderCode");
            this.FieldCustomerName = this.ReportOrderMoney.FieldByName("FieldCustomerName");
            this.FieldBussinessUser = this.ReportOrderMoney.FieldByName("FieldBussinessUser");
            this.FieldContractName = this.ReportOrderMoney.FieldByName("FieldContractName");
            this.FieldOrderMainType = this.ReportOrderMoney.FieldByName("FieldOrderMainType");
            this.FieldGiveGoodsDate = this.ReportOrderMoney.FieldByName("FieldGiveGoodsDate");
            this.FieldOrderChildBuildLayer = this.ReportOrderMoney.FieldByName("FieldOrderChildBuildLayer");
            this.FieldOrderChildShape = this.ReportOrderMoney.FieldByName("FieldOrderChildShape");
            this.FieldChildWideAndHight = this.ReportOrderMoney.FieldByName("FieldChildWideAndHight");
            this.FieldOrNumber = this.ReportOrderMoney.FieldByName("FieldOrNumber");
            this.FieldOrderChildRealAllArea = this.ReportOrderMoney.FieldByName("FieldOrderChildRealAllArea");
            this.FieldOrderChildGirth = this.ReportOrderMoney.FieldByName("FieldOrderChildGirth");
            this.FieldOrderChildRemark = this.ReportOrderMoney.FieldByName("FieldOrderChildRemark");
            this.FieldOrderMainRemark = this.ReportOrderMoney.FieldByName("FieldOrderMainRemark");
            this.FieldOrderMainAllMonty = this.ReportOrderMoney.FieldByName("FieldOrderMainAllMonty");
            this.FieldProMainName = this.ReportOrderMoney.FieldByName("FieldProMainName");
            // Price and amount fields exist only on the priced template.
            this.FieldOrderChildPrice = this.ReportOrderMoney.FieldByName("FieldOrderChildPrice");
            this.FieldOrderChildMoney = this.ReportOrderMoney.FieldByName("FieldOrderChildMoney");

            this.FieldOrderSendCode = this.ReportOrderMoney.FieldByName("FieldOrderSendCode");
            this.FieldOrderSendUser = this.ReportOrderMoney.FieldByName("FieldOrderSendUser");
            this.FieldSendAddress = this.ReportOrderMoney.FieldByName("FieldSendAddress");
            this.FieldSendCarCode = this.ReportOrderMoney.FieldByName("FieldSendCarCode");
            this.FieldSendDriverName = this.ReportOrderMoney.FieldByName("FieldSendDriverName");
            this.FieldReceivePeople = this.ReportOrderMoney.FieldByName("FieldReceivePeople");
            this.FieldReceiveTel = this.ReportOrderMoney.FieldByName("FieldReceiveTel");
            this.FieldXuHao = this.ReportOrderMoney.FieldByName("FieldXuHao");
            this.FieldReportName = this.ReportOrderMoney.FieldByName("FieldReportName");

            // The two money-text fields both receive output of ClsSys.GetDollorStr.
            this.FieldMoneyStr = this.ReportOrderMoney.FieldByName("FieldMoneyStr");
            this.FieldOrderAllMoneyStr = this.ReportOrderMoney.FieldByName("FieldOrderAllMoneyStr");
            this.FieldContractCode = this.ReportOrderMoney.FieldByName("FieldContractCode");
            this.FieldOrderSendDate = this.ReportOrderMoney.FieldByName("FieldOrderSendDate");
            this.FieldFuLiao = this.ReportOrderMoney.FieldByName("FieldFuLiao");

            // Slot fields are looked up by number suffix from 1 to 5, matching charge rows 0 to 4.
            this.FieldOtherMoneyName1 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyName1");
            this.FieldOtherMoneyNumber1 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyNumber1");
            this.FieldOtherMoneyPrice1 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyPrice1");
            this.FieldOtherMoney1 = this.ReportOrderMoney.FieldByName("FieldOtherMoney1");
            this.FieldOtherMoneyName2 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyName2");
            this.FieldOtherMoneyNumber2 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyNumber2");
            this.FieldOtherMoneyPrice2 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyPrice2");
            this.FieldOtherMoney2 = this.ReportOrderMoney.FieldByName("FieldOtherMoney2");
            this.FieldOtherMoneyName3 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyName3");
            this.FieldOtherMoneyNumber3 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyNumber3");
            this.FieldOtherMoneyPrice3 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyPrice3");
            this.FieldOtherMoney3 = this.ReportOrderMoney.FieldByName("FieldOtherMoney3");
            this.FieldOtherMoneyName4 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyName4");
            this.FieldOtherMoneyNumber4 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyNumber4");
            this.FieldOtherMoneyPrice4 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyPrice4");
            this.FieldOtherMoney4 = this.ReportOrderMoney.FieldByName("FieldOtherMoney4");
            this.FieldOtherMoneyName5 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyName5");
            this.FieldOtherMoneyNumber5 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyNumber5");
            this.FieldOtherMoneyPrice5 = this.ReportOrderMoney.FieldByName("FieldOtherMoneyPrice5");
            this.FieldOtherMoney5 = this.ReportOrderMoney.FieldByName("FieldOtherMoney5");
            this.FieldOrderMainAddDate = this.ReportOrderMoney.FieldByName("FieldOrderMainAddDate");
        }
        /// <summary>
        /// Fills the priced delivery sheet. It needs both strOrderSendCode and strOrderCode, which
        /// the priced print handler sets from columns 1 and 2 of the selected note.
        /// </summary>
        private void ReportFetchOrderMoney()
        {
            // Both DataSets start empty and are replaced inside the branch.
            DataSet dsOrder = new DataSet();
            DataSet dsOrderMoney = new DataSet();
            // When the code is empty, no query runs and no record is appended.
            if (strOrderSendCode != "")
            {
                using (SysDataService.SysDataService SysDSPre = new SysDataService.SysDataService())
                {
                    // Same line query as the no-price sheet, so the lines and their order match on
                    // both sheets.
                    string strSqldsOrder = string.Format(@"SELECT TSS_OrderSendChild.*, TSS_OrderSendMain.*, VIEW_Order.*
                                                    FROM TSS_OrderSendChild LEFT OUTER JOIN
                                                          VIEW_Order ON 
                                                          TSS_OrderSendChild.OrderSendOrderChildID = VIEW_Order.OrderChildID LEFT OUTER
                                                           JOIN
                                                          TSS_OrderSendMain ON 
                                                          TSS_OrderSendChild.OrderSendMainID = TSS_OrderSendMain.OrderSendMainID
                                                    WHERE (TSS_OrderSendChild.OrderSendNumber <> 0) AND 
                                                          (TSS_OrderSendMain.OrderSendCode IN ('{0}'))
                                                        order by VIEW_Order.OrderMainCode ,VIEW_Order.OrderBuNumber", EscapeQuotes(strOrderSendCode));

                    dsOrder = SysDSPre.GetDataSet(strSqldsOrder, "T_PrintData");


                    // Charges are looked up by order code through TSS_OrderMain. Only the order
                    // from column 2 of the selected note is used, even when note lines belong to
                    // other orders.
                    string strSqldsOrderMoney = string.Format(@"SELECT  TSS_OrderMoney.*
                                                            FROM TSS_OrderMoney LEFT OUTER JOIN
                                                            TSS_OrderMain ON TSS_OrderMoney.OrderMainID = TSS_OrderMain.OrderMainID
                                                            where TSS_OrderMain.OrderMainCode in ('{0}')", EscapeQuotes(strOrderCode));
                    // The charges for that order land in dsOrderMoney's first table. The padding
                    // loop below then tops that table up to five rows.
                    dsOrderMoney = SysDSPre.GetDataSet(strSqldsOrderMoney , "TSS_OrderMoney");

                    // The sheet has exactly five extra-charge slots, and the code below reads
                    // Rows[0] to Rows[4] unconditionally. Fewer rows are padded with blanks: 2
                    // stored charges get 3 blank rows, with IDs "0", "1" and "2". With more than 5
                    // stored rows the count is negative, the loop does not run, and only the first
                    // five print.
                    int CountMonRow = 5 - dsOrderMoney.Tables[0].Rows.Count;
                    // A count of zero or less skips the loop, so five or more stored charges get
                    // no padding rows.
                    for (int j = 0; j < CountMonRow; j++)
                    {
                        DataRow drSendTable = dsOrderMoney.Tables[0].NewRow();
                        // Padding IDs are the loop index as text, "0" upward.
                        drSendTable["OrderMoneyID"] = j.ToString();
                        // Padding rows exist only in this local DataSet for printing. Nothing in
                        // this method saves dsOrderMoney.
                        drSendTable["OrderMainID"] = "strOrderMainCode";
                        // A blank name and zero number, price and amount make each slot test below
                        // leave these rows out.
                        drSendTable["OrderMoneyName"] = "";
                        drSendTable["OrderMoneyNumber"] = 0;
                        drSendTable["OrderMoneyPrice"] = 0;
                        drSendTable["OrderMoney"] = 0;

                        // Rows are appended after the stored charges, so the stored charges fill
                        // the first slots.
                        dsOrderMoney.Tables[0].Rows.Add(drSendTable);
                    }

                }


                // Each line's amount is area times price. For example, 2.345 m² at 120 gives
                // 281.400, stored as text with three decimals and printed below with two as
                // 281.40. allMoney adds the unrounded products.
                decimal allMoney=new decimal(0);

                // This first loop computes every line's amount before any record is appended, and
                // it accumulates allMoney as it goes.
                for (int i = 0; i < dsOrder.Tables[0].Rows.Count;i++ )
                {
                    // Convert.ToDecimal throws on a null area or price. A line without a
                    // VIEW_Order row brings nulls through the left join.
                    decimal decArea=Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"]);
                    decimal decPrice = Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildPrice"]);
                    decimal decMoney = decArea * decPrice;
                    allMoney += decMoney;
                    // The amount is stored as text in OrderChildMoney and read back with
                    // Convert.ToDecimal in the record loop.
                    dsOrder.Tables[0].Rows[i]["OrderChildMoney"] = decMoney.ToString("f3");
                }

                object objAll = dsOrder.Tables[0].Compute("Sum(OrderChildMoney)", "1=1");


                // With no note lines, no record is appended, so the charge slots never print
                // either.
                for (int i = 0; i < dsOrder.Tables[0].Rows.Count; i++)
                {

                    // Each record gets the header, totals and charge slots again, along with its
                    // own line fields.
                    this.ReportOrderMoney.DetailGrid.Recordset.Append();
                    this.FieldCompanyName.AsString = ClsSys.strCompanyName;//***公司名称
                    this.FieldReportName.AsString = ClsSys.strSendReportName;//***报表头

                    // The header fields read row 0 because every line belongs to the same note.
                    this.FieldOrderSendCode.AsString = dsOrder.Tables[0].Rows[0]["OrderSendCode"].ToString();//***发货单号
                    this.FieldOrderSendUser.AsString = dsOrder.Tables[0].Rows[0]["OrderSendUser"].ToString();//***开单人
                    
                    // The order code is taken per line, as on the no-price sheet.
                    this.FieldOrderCode.AsString = dsOrder.Tables[0].Rows[i]["OrderMainCode"].ToString();//***订单编号
                    this.FieldCustomerName.AsString = dsOrder.Tables[0].Rows[0]["OrderSendCustomerName"].ToString();//***客户单位
                    this.FieldBussinessUser.AsString = dsOrder.Tables[0].Rows[0]["OrderSendBussinessUser"].ToString();//***业务员
                    this.FieldContractName.AsString = dsOrder.Tables[0].Rows[0]["OrderSendContractName"].ToString();//***项目名称
                    this.FieldSendAddress.AsString = dsOrder.Tables[0].Rows[0]["OrderSendAddress"].ToString();//***送货地址
                    // The order total printed comes from row 0, the first line's order.
                    this.FieldOrderMainAllMonty.AsString = dsOrder.Tables[0].Rows[0]["OrderMainAllMonty"].ToString();//***总价
                    // Receiver, phone and the date field on this sheet come from the order's
                    // columns (OrderMainReceivePeople, OrderMainCustomerTel,
                    // OrderMainGiveGoodsDate). The no-price sheet takes the note's own columns
                    // instead.
                    this.FieldReceivePeople.AsString = dsOrder.Tables[0].Rows[i]["OrderMainReceivePeople"].ToString();//***送货人
                    // The phone printed is the order's customer phone, read per line.
                    this.FieldReceiveTel.AsString = dsOrder.Tables[0].Rows[i]["OrderMainCustomerTel"].ToString();//***送货人电话
                    // Car code and driver still come from the note columns, as on the no-price
                    // sheet.
                    this.FieldSendCarCode.AsString = dsOrder.Tables[0].Rows[i]["OrderSendCarCode"].ToString();//***车号
                    this.FieldSendDriverName.AsString = dsOrder.Tables[0].Rows[i]["OrderSendDriverName"].ToString();//***司机

                    // The total handed to GetDollorStr is the unrounded sum of the line amounts,
                    // converted to double.
                    this.FieldMoneyStr.AsString = ClsSys.GetDollorStr(Convert.ToDouble(allMoney));
                    // The order's stored total is converted to double and passed through the same
                    // ClsSys.GetDollorStr call as the computed sum.
                    this.FieldOrderAllMoneyStr.AsString = ClsSys.GetDollorStr(Convert.ToDouble(dsOrder.Tables[0].Rows[0]["OrderMainAllMonty"]));

                    // Order type, delivery date and remark come from row 0, which is the first
                    // line's order after sorting by order code.
                    this.FieldOrderMainType.AsString = dsOrder.Tables[0].Rows[0]["OrderMainType"].ToString();//***订单类型
                    this.FieldGiveGoodsDate.AsString = dsOrder.Tables[0].Rows[0]["OrderMainGiveGoodsDate"].ToString() ;//***交货日期
                    this.FieldOrderMainRemark.AsString = dsOrder.Tables[0].Rows[0]["OrderMainRemark"].ToString();//***备注
                    this.FieldOrderMainAllMonty.AsString = dsOrder.Tables[0].Rows[0]["OrderMainAllMonty"].ToString();//***总额
                    
                    // Sequence, product, size, quantity and area follow the no-price sheet. Girth,
                    // remark, price and amount are added only here.
                    this.FieldXuHao.AsString = dsOrder.Tables[0].Rows[i]["OrderBuNumber"].ToString();
                    this.FieldProMainName.AsString = dsOrder.Tables[0].Rows[i]["ProMainName"].ToString();//产品名称
                    this.FieldOrderChildBuildLayer.AsString = dsOrder.Tables[0].Rows[i]["OrderChildBuildLayer"].ToString();//楼号
                    this.FieldOrderChildShape.AsString = dsOrder.Tables[0].Rows[i]["OrderChildShape"].ToString();//窗号
                    this.FieldChildWideAndHight.AsString = dsOrder.Tables[0].Rows[i]["OrderSendWide"].ToString() + '×' + dsOrder.Tables[0].Rows[i]["OrderSendHight"].ToString();//长×宽
                    this.FieldOrNumber.AsString = dsOrder.Tables[0].Rows[i]["OrderSendNumber"].ToString();//数量
                    // Girth is printed only on the priced sheet.
                    this.FieldOrderChildGirth.AsString = dsOrder.Tables[0].Rows[i]["OrderChildGirth"].ToString();//周长
                    this.FieldOrderChildRemark.AsString = dsOrder.Tables[0].Rows[i]["OrderChildRemark"].ToString();
                    this.FieldProMainName.AsString = dsOrder.Tables[0].Rows[i]["ProMainName"].ToString();
                    this.FieldOrderChildPrice.AsString = dsOrder.Tables[0].Rows[i]["OrderChildPrice"].ToString();
                    // Reads back the three-decimal text written in the first loop and formats it
                    // with two decimals for printing.
                    this.FieldOrderChildMoney.AsString = Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildMoney"]).ToString("f2");
                    this.FieldOrderChildRealAllArea.AsString = dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"].ToString();//面积
                    this.FieldContractCode.AsString = dsOrder.Tables[0].Rows[i]["ContractCode"].ToString();
                    this.FieldFuLiao.AsString = dsOrder.Tables[0].Rows[i]["OrderSendContractID"].ToString();

                    this.FieldOrderSendDate.AsString = dsOrder.Tables[0].Rows[i]["OrderMainGiveGoodsDate"].ToString().Replace("00:00:00", "");
                    // The order add date prints with its time part, since no midnight text is
                    // removed here.
                    this.FieldOrderMainAddDate.AsString = dsOrder.Tables[0].Rows[i]["OrderMainAddDate"].ToString();
                    // A slot is filled only when its name is not empty or its number is not "0".
                    // The blank padding rows therefore leave their slots untouched. The test
                    // compares text, so a stored zero whose text is not exactly "0", such as
                    // "0.00", still prints.
                    if (dsOrderMoney.Tables[0].Rows[0]["OrderMoneyName"].ToString() != "") this.FieldOtherMoneyName1.AsString = dsOrderMoney.Tables[0].Rows[0]["OrderMoneyName"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[0]["OrderMoneyNumber"].ToString() != "0") this.FieldOtherMoneyNumber1.AsString = dsOrderMoney.Tables[0].Rows[0]["OrderMoneyNumber"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[0]["OrderMoneyPrice"].ToString() != "0") this.FieldOtherMoneyPrice1.AsString = dsOrderMoney.Tables[0].Rows[0]["OrderMoneyPrice"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[0]["OrderMoney"].ToString() != "0") this.FieldOtherMoney1.AsString = dsOrderMoney.Tables[0].Rows[0]["OrderMoney"].ToString();
                    // Slot n reads charge row n-1, and the same text tests apply to every slot.
                    if (dsOrderMoney.Tables[0].Rows[1]["OrderMoneyName"].ToString() != "") this.FieldOtherMoneyName2.AsString = dsOrderMoney.Tables[0].Rows[1]["OrderMoneyName"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[1]["OrderMoneyNumber"].ToString() != "0") this.FieldOtherMoneyNumber2.AsString = dsOrderMoney.Tables[0].Rows[1]["OrderMoneyNumber"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[1]["OrderMoneyPrice"].ToString() != "0") this.FieldOtherMoneyPrice2.AsString = dsOrderMoney.Tables[0].Rows[1]["OrderMoneyPrice"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[1]["OrderMoney"].ToString() != "0") this.FieldOtherMoney2.AsString = dsOrderMoney.Tables[0].Rows[1]["OrderMoney"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[2]["OrderMoneyName"].ToString() != "") this.FieldOtherMoneyName3.AsString = dsOrderMoney.Tables[0].Rows[2]["OrderMoneyName"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[2]["OrderMoneyNumber"].ToString() != "0") this.FieldOtherMoneyNumber3.AsString = dsOrderMoney.Tables[0].Rows[2]["OrderMoneyNumber"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[2]["OrderMoneyPrice"].ToString() != "0") this.FieldOtherMoneyPrice3.AsString = dsOrderMoney.Tables[0].Rows[2]["OrderMoneyPrice"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[2]["OrderMoney"].ToString() != "0") this.FieldOtherMoney3.AsString = dsOrderMoney.Tables[0].Rows[2]["OrderMoney"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[3]["OrderMoneyName"].ToString() != "") this.FieldOtherMoneyName4.AsString = dsOrderMoney.Tables[0].Rows[3]["OrderMoneyName"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[3]["OrderMoneyNumber"].ToString() != "0") this.FieldOtherMoneyNumber4.AsString = dsOrderMoney.Tables[0].Rows[3]["OrderMoneyNumber"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[3]["OrderMoneyPrice"].ToString() != "0") this.FieldOtherMoneyPrice4.AsString = dsOrderMoney.Tables[0].Rows[3]["OrderMoneyPrice"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[3]["OrderMoney"].ToString() != "0") this.FieldOtherMoney4.AsString = dsOrderMoney.Tables[0].Rows[3]["OrderMoney"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[4]["OrderMoneyName"].ToString() != "") this.FieldOtherMoneyName5.AsString = dsOrderMoney.Tables[0].Rows[4]["OrderMoneyName"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[4]["OrderMoneyNumber"].ToString() != "0") this.FieldOtherMoneyNumber5.AsString = dsOrderMoney.Tables[0].Rows[4]["OrderMoneyNumber"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[4]["OrderMoneyPrice"].ToString() != "0") this.FieldOtherMoneyPrice5.AsString = dsOrderMoney.Tables[0].Rows[4]["OrderMoneyPrice"].ToString();
                    if (dsOrderMoney.Tables[0].Rows[4]["OrderMoney"].ToString() != "0") this.FieldOtherMoney5.AsString = dsOrderMoney.Tables[0].Rows[4]["OrderMoney"].ToString();
                    
                    // Each Post completes one record carrying this line plus the repeated header,
                    // totals and charges.
                    this.ReportOrderMoney.DetailGrid.Recordset.Post();
                }
            }
        }

        private void chkCum_CheckedChanged(object sender, EventArgs e)
        {
            
            
        }

        /// <summary>
        /// The name box counts only while the checkbox is ticked. Unticking clears and locks it.
        /// </summary>
        private void chkCum_CheckedChanged_1(object sender, EventArgs e)
        {
            // Ticking the box enables the name box, and the next query adds the LIKE condition.
            if (chkCum.Checked)
            {
                txtCustomer.Enabled = true;
            }
            else 
            {
                // Clearing the text means that re-ticking starts with an empty filter. That gives
                // LIKE '%%', which matches every non-null customer name.
                txtCustomer.Text = "";
                txtCustomer.Enabled = false; ;
            }
        }

        //单击显示明细 不需要单击显示
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
        }


        //  ***导出发货单
        private void toolSbtnToExcel_Click(object sender, EventArgs e)
        {
            // Every exception raised inside the block is reported with the same fixed message.
            try
            {
                // Exports every selected note, not just the first, through the hidden gridExcel
                // grid.
                int[] rowhandle = this.gridView1.GetSelectedRows();
                // When no data row is selected, the handler stops before building anything.
                if (rowhandle == null || rowhandle.Length == 0 || rowhandle[0] < 0)
                {
                    MessageBox.Show("请选择您要导出尺寸的发货单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // strIds is built as a quoted, comma-separated list, like the ID list in LoadData.
                string strIds=string.Empty ;
                for(int i=0;i<rowhandle.Length ;i++)
                {
                    if (string.IsNullOrEmpty(strIds))
                    {
                        // Column 0 is OrderSendMainID, hidden but readable.
                        strIds = "'" + EscapeQuotes(this.gridView1.GetRowCellValue(rowhandle[i], this.gridView1.Columns[0]).ToString()) + "'";
                    }
                    else 
                    {
                        // Each further selected note adds a comma and its escaped ID.
                        strIds += ",'" + EscapeQuotes(this.gridView1.GetRowCellValue(rowhandle[i], this.gridView1.Columns[0]).ToString()) + "'";
                    }
                }

                // Clone copies the schema only. The selected rows are then added by value, so the
                // export holds the translated states and totals without touching the bound grid.
                DataTable dt = this.dsSendGoods.Tables[0].Clone();

                // Select with IN picks the rows from dsSendGoods, the table the last LoadData call
                // filled. A selected ID that is missing there matches nothing.
                DataRow[] drs = this.dsSendGoods.Tables[0].Select("OrderSendMainID in (" + strIds + ") ");
                foreach (DataRow dr in drs)
                {
                    // ItemArray copies values in column order, which lines up because dt is a
                    // clone of the same table.
                    dt.Rows.Add(dr.ItemArray);
                }

                // Binding the copy to the hidden grid gives gridView6 columns in the same SELECT
                // order as gridView1.
                this.gridExcel.DataSource = dt;


                // gridView6 gets the same layout as gridView1 because its columns follow the same
                // SELECT order.
                this.gridView6.Columns[0].Visible = false;
                // Hiding the same indexes as gridView1 keeps the exported columns the same as on
                // screen.
                this.gridView6.Columns[2].Visible = false;
                this.gridView6.Columns[4].Visible = false;
                this.gridView6.Columns[6].Visible = false;
                this.gridView6.Columns[12].Visible = false;
                this.gridView6.Columns[16].Visible = false;
                this.gridView6.Columns[21].Visible = false;
                this.gridView6.Columns[23].Visible = false;
                this.gridView6.Columns[24].Visible = false;
                this.gridView6.Columns[25].Visible = false;

                // Captions and widths repeat gridView1's layout, so the exported headers match the
                // list.
                this.gridView6.Columns[1].Caption = "发货单号";
                this.gridView6.Columns[1].Width = 100;
                this.gridView6.Columns[2].Caption = "订单编号";
                this.gridView6.Columns[3].Caption = "发货日期";
                this.gridView6.Columns[5].Caption = "客户名称";
                this.gridView6.Columns[5].Width = 160;
                this.gridView6.Columns[7].Caption = "项目名称";
                this.gridView6.Columns[7].Width = 160;
                this.gridView6.Columns[8].Caption = "收货人";
                this.gridView6.Columns[9].Caption = "联系电话";
                this.gridView6.Columns[10].Caption = "收货地址";
                this.gridView6.Columns[10].Width = 130;
                this.gridView6.Columns[11].Caption = "发货人";
                this.gridView6.Columns[13].Caption = "业务员";
                this.gridView6.Columns[14].Caption = "车号";
                this.gridView6.Columns[15].Caption = "司机";

                this.gridView6.Columns[17].Caption = "订单数量";
                this.gridView6.Columns[19].Caption = "订单面积";
                this.gridView6.Columns[18].Caption = "发货数量";
                this.gridView6.Columns[20].Caption = "发货面积";
                this.gridView6.Columns[22].Caption = "总金额";
                this.gridView6.Columns[26].Caption = "备注";
                this.gridView6.Columns[26].Width = 60;

                // The footer counts notes and sums quantities, areas and amount, as on the screen.
                this.gridView6.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                this.gridView6.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                this.gridView6.Columns[17].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView6.Columns[18].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView6.Columns[19].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView6.Columns[20].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gridView6.Columns[22].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;  

                // The dialog opens with this form as its owner.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = "导出Excel";
                // The filter offers only the .xls extension.
                sfd.Filter = "Excel文件(*.xls)|*.xls";
                DialogResult result = sfd.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    // Exports gridView6 with the layout set above.
                    this.gridView6.ExportToExcel(sfd.FileName);
                    XtraMessageBox.Show("保存成功！", "恒信提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {

                // This message is shown for any failure in the block, whatever its cause.
                MessageBox.Show("Excel 已经打开!!");
            }
            
        }


        //****导出发货单明细
        private void tsbtnToExcelMingXi_Click(object sender, EventArgs e)
        {
            // A new service instance is created for each export. The bounds are taken from the
            // pickers as whole days.
            SysDataService.SysDataService dsSer = new SysDataService.SysDataService();
            // Exports every note line in the picked date range with a non-zero quantity,
            // independent of the grid selection and the customer filter. Result columns by index
            // are: 0 发货单号, 1 发货日期, 2 客户名称, 3 联系电话, 4 送货地址, 5 订单编号, 6 长, 7 宽, 8 发货数量, 9 发货面积, 10
            // 发货金额.
            string strSql = string.Format(@"SELECT TSS_OrderSendMain.OrderSendCode AS 发货单号, 
                                                      TSS_OrderSendMain.OrderSendDate AS 发货日期, 
                                                      TSS_OrderSendMain.OrderSendCustomerName AS 客户名称, 
                                                      TSS_OrderSendMain.OrderSendReceiveTel as 联系电话, TSS_OrderSendMain.OrderSendAddress as 送货地址, 
                                                      TSS_OrderSendChild.OrderSendOrderCode as 订单编号, TSS_OrderSendChild.OrderSendWide as 长, 
                                                      TSS_OrderSendChild.OrderSendHight as 宽, TSS_OrderSendChild.OrderSendNumber as 发货数量, 
                                                      TSS_OrderSendChild.OrderChildMoneyArea as 发货面积, 
                                                      TSS_OrderSendChild.OrderSendChildRemark1 as 发货金额
                                                FROM TSS_OrderSendMain RIGHT OUTER JOIN
                                                      TSS_OrderSendChild ON 
                                                      TSS_OrderSendMain.OrderSendMainID = TSS_OrderSendChild.OrderSendMainID 
                                                where TSS_OrderSendChild.OrderSendNumber!=0 and  TSS_OrderSendMain.OrderSendDate between '{0}' and  '{1}' order by TSS_OrderSendMain.OrderSendDate desc", DateTime.Parse(this.dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(this.dtpEnd.Value.ToShortDateString() + " 23:59:59"));
            // A line whose note row is missing gets a null OrderSendDate from the right join and
            // fails the between test, so every exported line has its note.
            DataTable dt = dsSer.GetDataSet(strSql, "ToExcel").Tables[0];
            // The grid is rebound to the line result, replacing any note rows left by the other
            // export.
            this.gridExcel.DataSource = dt;

            // The column widths here match the alias order of the line query.
            this.gridView6.Columns[0].Width = 90;
            this.gridView6.Columns[2].Width = 140;
            this.gridView6.Columns[3].Width = 100;
            this.gridView6.Columns[4].Width = 200;
            this.gridView6.Columns[5].Width = 80;
            this.gridView6.Columns[10].Width = 80;

            // Footer sums cover quantity, area and amount, columns 8 to 10 of the detail export.
            this.gridView6.Columns[8].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridView6.Columns[9].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridView6.Columns[10].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Same save dialog and .xls filter as the note export.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "导出Excel";
            sfd.Filter = "Excel文件(*.xls)|*.xls";
            DialogResult result = sfd.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // The line export writes whatever gridView6 holds after this rebinding.
                this.gridView6.ExportToExcel(sfd.FileName);
                XtraMessageBox.Show("保存成功！", "恒信提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //设置单元格合并
        private void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {

        }


        /// <summary>
        /// Each group of six fields covers one row of the five-row template, followed by date,
        /// number and total fields.
        /// </summary>
        grproLib.IGRField Field客户名称;
        grproLib.IGRField Field加工单号;
        grproLib.IGRField Field地址;
        grproLib.IGRField FieldTEL;
        grproLib.IGRField FieldFAX;
        grproLib.IGRField Field品名1;
        grproLib.IGRField Field长1;
        grproLib.IGRField Field宽1;
        grproLib.IGRField Field块数1;
        grproLib.IGRField Field平方米1;
        grproLib.IGRField Field单价1;
        grproLib.IGRField Field金额1;
        grproLib.IGRField Field品名2;
        grproLib.IGRField Field长2;
        grproLib.IGRField Field宽2;
        grproLib.IGRField Field块数2;
        grproLib.IGRField Field平方米2;
        grproLib.IGRField Field单价2;
        grproLib.IGRField Field金额2;
        grproLib.IGRField Field品名3;
        grproLib.IGRField Field长3;
        grproLib.IGRField Field宽3;
        grproLib.IGRField Field块数3;
        grproLib.IGRField Field平方米3;
        grproLib.IGRField Field单价3;
        grproLib.IGRField Field金额3;
        grproLib.IGRField Field品名4;
        grproLib.IGRField Field长4;
        grproLib.IGRField Field宽4;
        grproLib.IGRField Field块数4;
        grproLib.IGRField Field平方米4;
        grproLib.IGRField Field单价4;
        grproLib.IGRField Field金额4;
        grproLib.IGRField Field品名5;
        grproLib.IGRField Field长5;
        grproLib.IGRField Field宽5;
        grproLib.IGRField Field块数5;
        grproLib.IGRField Field平方米5;
        grproLib.IGRField Field单价5;
        grproLib.IGRField Field金额5;
        /// <summary>
        /// The year, month and day fields receive the local clock's date parts.
        /// </summary>
        grproLib.IGRField Field年;
        grproLib.IGRField Field月;
        grproLib.IGRField Field日;
        /// <summary>
        /// FieldNO receives part of the order ID, set in the fetch method.
        /// </summary>
        grproLib.IGRField FieldNO;
        /// <summary>
        /// Field总金额大写 receives a two-decimal total of the line amounts.
        /// </summary>
        grproLib.IGRField Field总金额大写;

        /// <summary>
        /// strCustName fills the customer field on the five-row sheet and the first column of each
        /// of its rows.
        /// </summary>
        private string strCustName ;//通用字段***
        private string strAllMoney;
        private string strOrderSendMainID;
        /// <summary>
        /// strOrderCode is set by the priced print handler from column 2. It is read by the charge
        /// query and by the five-row sheet.
        /// </summary>
        private string strOrderCode;      

        /// <summary>
        /// Looks up every field of the five-row template by exact name into the members declared
        /// above.
        /// </summary>
        private void ReportInitializeShell()
        {
            // Each lookup returns the template field named in the string, and the fetch method
            // writes into it.
            this.Field客户名称 = this.ReportOrderShell.FieldByName("Field客户名称");
            this.Field加工单号 = this.ReportOrderShell.FieldByName("Field加工单号");
            this.Field地址 = this.ReportOrderShell.FieldByName("Field地址");
            this.FieldTEL = this.ReportOrderShell.FieldByName("FieldTEL");
            this.FieldFAX = this.ReportOrderShell.FieldByName("FieldFAX");
            this.Field品名1 = this.ReportOrderShell.FieldByName("Field品名1");
            this.Field长1 = this.ReportOrderShell.FieldByName("Field长1");
            this.Field宽1 = this.ReportOrderShell.FieldByName("Field宽1");
            this.Field块数1 = this.ReportOrderShell.FieldByName("Field块数1");
            this.Field平方米1 = this.ReportOrderShell.FieldByName("Field平方米1");
            this.Field单价1 = this.ReportOrderShell.FieldByName("Field单价1");
            this.Field金额1 = this.ReportOrderShell.FieldByName("Field金额1");
            this.Field品名2 = this.ReportOrderShell.FieldByName("Field品名2");
            this.Field长2 = this.ReportOrderShell.FieldByName("Field长2");
            this.Field宽2 = this.ReportOrderShell.FieldByName("Field宽2");
            this.Field块数2 = this.ReportOrderShell.FieldByName("Field块数2");
            this.Field平方米2 = this.ReportOrderShell.FieldByName("Field平方米2");
            this.Field单价2 = this.ReportOrderShell.FieldByName("Field单价2");
            this.Field金额2 = this.ReportOrderShell.FieldByName("Field金额2");
            this.Field品名3 = this.ReportOrderShell.FieldByName("Field品名3");
            this.Field长3 = this.ReportOrderShell.FieldByName("Field长3");
            this.Field宽3 = this.ReportOrderShell.FieldByName("Field宽3");
            this.Field块数3 = this.ReportOrderShell.FieldByName("Field块数3");
            this.Field平方米3 = this.ReportOrderShell.FieldByName("Field平方米3");
            this.Field单价3 = this.ReportOrderShell.FieldByName("Field单价3");
            this.Field金额3 = this.ReportOrderShell.FieldByName("Field金额3");
            this.Field品名4 = this.ReportOrderShell.FieldByName("Field品名4");
            this.Field长4 = this.ReportOrderShell.FieldByName("Field长4");
            this.Field宽4 = this.ReportOrderShell.FieldByName("Field宽4");
            this.Field块数4 = this.ReportOrderShell.FieldByName("Field块数4");
            this.Field平方米4 = this.ReportOrderShell.FieldByName("Field平方米4");
            this.Field单价4 = this.ReportOrderShell.FieldByName("Field单价4");
            this.Field金额4 = this.ReportOrderShell.FieldByName("Field金额4");
            this.Field品名5 = this.ReportOrderShell.FieldByName("Field品名5");
            this.Field长5 = this.ReportOrderShell.FieldByName("Field长5");
            this.Field宽5 = this.ReportOrderShell.FieldByName("Field宽5");
            this.Field块数5 = this.ReportOrderShell.FieldByName("Field块数5");
            this.Field平方米5 = this.ReportOrderShell.FieldByName("Field平方米5");
            this.Field单价5 = this.ReportOrderShell.FieldByName("Field单价5");
            this.Field金额5 = this.ReportOrderShell.FieldByName("Field金额5");
            this.Field年 = this.ReportOrderShell.FieldByName("Field年");
            this.Field月 = this.ReportOrderShell.FieldByName("Field月");
            this.Field日 = this.ReportOrderShell.FieldByName("Field日");
            this.FieldNO = this.ReportOrderShell.FieldByName("FieldNO");
            this.Field总金额大写 = this.ReportOrderShell.FieldByName("Field总金额大写");
        }

        /// <summary>
        /// Builds the five-row sheet for the selected note. Lines with the same product name merge
        /// into one row, the order's extra charges are appended, and the result is padded to five
        /// rows.
        /// </summary>
        private void ReportFetchOrderShell()
        {
            // This method creates its own service instance and uses it for both of its queries.
            SysDataService.SysDataService SysDSPre = new SysDataService.SysDataService();
            string strSqldsOrder = string.Format(@"SELECT TSS_OrderSendChild.*, TSS_OrderSendMain.*, VIEW_Order.*
                                                    FROM TSS_OrderSendChild LEFT OUTER JOIN
                                                          VIEW_Order ON 
                                                          TSS_OrderSendChild.OrderSendOrderChildID = VIEW_Order.OrderChildID LEFT OUTER
                                                           JOIN
                                                          TSS_OrderSendMain ON 
                                                          TSS_OrderSendChild.OrderSendMainID = TSS_OrderSendMain.OrderSendMainID
                                                    WHERE (TSS_OrderSendChild.OrderSendNumber <> 0) AND 
                                                          (TSS_OrderSendMain.OrderSendCode IN ('{0}'))
                                                        order by VIEW_Order.OrderMainCode ,VIEW_Order.OrderBuNumber", EscapeQuotes(strOrderSendCode));


            // Same line query and sort order as the other two sheets.
            DataSet dsOrder = SysDSPre.GetDataSet(strSqldsOrder, "T_PrintData");

            // Reads row 0, so the note must have at least one line with a non-zero quantity before
            // this runs.
            string strMainIDCode = dsOrder.Tables[0].Rows[0]["OrderMainID"].ToString();


            // ds stays without tables if the branch below is skipped.
            DataSet ds = new DataSet();
            // An empty OrderMainID, which is the text a line with no order row gives, skips the
            // whole sheet without appending a record.
            if (strMainIDCode != "")
            {

                #region 合并明细
                // ds gets a single table that holds the merged rows printed on the sheet.
                ds.Tables.Add();//添加一个表

                ds.Tables[0].TableName = "PrintData";//******表名称

                // Columns.Add with only a name creates string columns. Merged sums are therefore
                // stored back as text and parsed again for the next merge.
                ds.Tables[0].Columns.Add("单位名称");
                ds.Tables[0].Columns.Add("加工单号");
                ds.Tables[0].Columns.Add("地址");
                ds.Tables[0].Columns.Add("电话");
                ds.Tables[0].Columns.Add("传真");
                ds.Tables[0].Columns.Add("品名");
                ds.Tables[0].Columns.Add("长");
                ds.Tables[0].Columns.Add("宽");
                ds.Tables[0].Columns.Add("数量");
                ds.Tables[0].Columns.Add("面积");
                ds.Tables[0].Columns.Add("单价");
                ds.Tables[0].Columns.Add("金额");
                ds.Tables[0].Columns.Add("备注");
                ds.Tables[0].Columns.Add("金额合计大写");
                // allMoney starts at zero and collects area times price over all lines.
                decimal allMoney = new decimal(0);
                #endregion

                //循环查询明细中的名称
                for (int i = 0; i < dsOrder.Tables[0].Rows.Count; i++)
                {
                    // allMoney adds area times price for every note line before merging and
                    // without rounding. It can differ from the sum of the rounded 金额 cells. For
                    // example, 1.333 × 3 = 3.999 adds 3.999, while its cell shows 4.00.
                    allMoney = allMoney + Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"]) * Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildPrice"]);
                    // The first line always starts a new row, so later lines have a row to match
                    // against.
                    if (i == 0)
                    {
                        #region
                        DataRow drSendTable = ds.Tables[0].NewRow();

                        // Every row repeats the customer, work-order code and company contact
                        // values, although only the slot columns reach the sheet.
                        drSendTable[0] = strCustName;//单位名称
                        drSendTable[1] = strOrderCode;//加工单号
                        drSendTable[2] = ClsSys.strCompanyAddress;
                        drSendTable[3] = ClsSys.strCompanyTel;
                        drSendTable[4] = ClsSys.strCompanyFax;
                        // The size here comes from the order line's OrderChildWide and
                        // OrderChildHight, not from the note's OrderSendWide and OrderSendHight
                        // that the other sheets print.
                        drSendTable["长"] = dsOrder.Tables[0].Rows[i]["OrderChildWide"].ToString();//长
                        drSendTable["宽"] = dsOrder.Tables[0].Rows[i]["OrderChildHight"].ToString();
                        drSendTable["品名"] = dsOrder.Tables[0].Rows[i]["ProMainName"].ToString();//品名
                        drSendTable["数量"] = dsOrder.Tables[0].Rows[i]["OrderSendNumber"].ToString();//数量
                        drSendTable["面积"] = dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"].ToString();//面积
                        drSendTable["单价"] = dsOrder.Tables[0].Rows[i]["OrderChildPrice"].ToString();//单价
                        // Math.Round with two places uses banker's rounding by default, so 2.345
                        // becomes 2.34 and 2.355 becomes 2.36.
                        drSendTable["金额"] = Math.Round(Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"]) * Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildPrice"]), 2);//金额
                        drSendTable["金额合计大写"] = "";
                        ds.Tables[0].Rows.Add(drSendTable);
                        #endregion
                        // continue skips the merge branch for the first line.
                        continue;
                    }
                    else
                    {
                        //复制
                        DataRow[] drs = ds.Tables[0].Select("品名='" + EscapeQuotes(dsOrder.Tables[0].Rows[i]["ProMainName"].ToString()) + "'");
                        // Matching is by product name alone, so the first row with that name takes
                        // the added quantities.
                        if (drs.Length > 0)
                        {
                            // A merged row covers pieces of different sizes, so its width and
                            // height are cleared. For example, two lines of one product with areas
                            // 1.2 and 0.8 become one row with blank size and area 2.0.
                            drs[0]["长"] = "";
                            drs[0]["宽"] = "";
                            // 数量 is parsed from its text, added, and stored back as text through
                            // the string column. For example, 3 and 2 become "5".
                            drs[0]["数量"] = Convert.ToInt32(drs[0]["数量"]) + Convert.ToInt32(dsOrder.Tables[0].Rows[i]["OrderSendNumber"]);
                            // Areas add as decimal and are stored back as text.
                            drs[0]["面积"] = Convert.ToDecimal(drs[0]["面积"]) + Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"]);
                            // Each line's amount is rounded before it is added, so the merged 金额
                            // is a sum of rounded amounts.
                            drs[0]["金额"] = Convert.ToDecimal(drs[0]["金额"]) + Math.Round(Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"]) * Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildPrice"]), 2);
                        }
                        else
                        {

                            // A product name not seen before starts a new row built the same way
                            // as the first one.
                            DataRow drSendTable = ds.Tables[0].NewRow();
                            drSendTable[0] = strCustName;
                            drSendTable[1] = strOrderCode;
                            drSendTable[2] = ClsSys.strCompanyAddress;
                            drSendTable[3] = ClsSys.strCompanyTel;
                            drSendTable[4] = ClsSys.strCompanyFax;
                            drSendTable["长"] = dsOrder.Tables[0].Rows[i]["OrderChildWide"].ToString();//长
                            drSendTable["宽"] = dsOrder.Tables[0].Rows[i]["OrderChildHight"].ToString();
                            drSendTable["品名"] = dsOrder.Tables[0].Rows[i]["ProMainName"].ToString();//品名
                            drSendTable["数量"] = dsOrder.Tables[0].Rows[i]["OrderSendNumber"].ToString();//数量
                            drSendTable["面积"] = dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"].ToString();//面积
                            drSendTable["单价"] = dsOrder.Tables[0].Rows[i]["OrderChildPrice"].ToString();//单价
                            drSendTable["金额"] = Math.Round(Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildMoneyAllArea"]) * Convert.ToDecimal(dsOrder.Tables[0].Rows[i]["OrderChildPrice"]), 2);//金额
                            drSendTable["金额合计大写"] = "";
                            ds.Tables[0].Rows.Add(drSendTable);
                        }
                    }
                }

                // Charges are looked up by the OrderMainID of the first line's order.
                string strSql = string.Format("select * from TSS_OrderMoney where OrderMainID='{0}'", EscapeQuotes(strMainIDCode));
                DataSet dsOrderMoney = SysDSPre.GetDataSet(strSql, "TSS_OrderMoney");
                // Without charges, only the merged product rows count toward the five-row limit.
                if (dsOrderMoney.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsOrderMoney.Tables[0].Rows.Count; i++)
                    {
                        // Each charge becomes its own row after the products and is never merged.
                        DataRow drSendTable = ds.Tables[0].NewRow();
                        drSendTable[0] = strCustName;
                        drSendTable[1] = strOrderCode;
                        drSendTable[2] = ClsSys.strCompanyAddress;
                        drSendTable[3] = ClsSys.strCompanyTel;
                        drSendTable[4] = ClsSys.strCompanyFax;
                        // Charge rows leave 长 and 宽 unset, take their number, price and amount
                        // from the charge, and leave the area blank.
                        drSendTable["品名"] = dsOrderMoney.Tables[0].Rows[i]["OrderMoneyName"].ToString();//品名
                        drSendTable["数量"] = dsOrderMoney.Tables[0].Rows[i]["OrderMoneyNumber"].ToString();//数量
                        drSendTable["面积"] = ""; //面积							
                        drSendTable["单价"] = dsOrderMoney.Tables[0].Rows[i]["OrderMoneyPrice"].ToString();//单价
                        drSendTable["金额"] = dsOrderMoney.Tables[0].Rows[i]["OrderMoney"].ToString();//金额							
                        drSendTable["金额合计大写"] = "";
                        ds.Tables[0].Rows.Add(drSendTable);
                    }
                }

                // The template has five product slots. Merged products plus charge rows above five
                // cannot be printed in this format. For example, 4 products and 2 charges make 6
                // and stop here.
                if (ds.Tables[0].Rows.Count > 5)
                {
                    // The message asks the user to pick another print format, and the sheet is not
                    // filled.
                    MessageBox.Show("您选择的发货单数据超出打印格式数据行数，请选择其他格式进行打印！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ReportOrderShell.DetailGrid.Recordset.Post();
                    // Returning here appends no filled record for this note.
                    return;
                }
                else
                {
                    // Padding to five rows lets the slot assignments read Rows[0] to Rows[4]
                    // without a bounds check. For example, 3 products and 1 charge get 1 blank
                    // row.
                    int intBlankRow = 5 - ds.Tables[0].Rows.Count;

                    // The blank rows fill the remaining slots with empty text.
                    for (int i = 0; i < intBlankRow; i++)
                    {
                        DataRow drNew = ds.Tables[0].NewRow();
                        drNew[0] = "";
                        drNew[1] = "";
                        drNew[2] = "";
                        drNew[3] = "";
                        drNew[4] = "";
                        drNew["品名"] = "";
                        drNew["数量"] = "";
                        drNew["面积"] = "";
                        drNew["单价"] = "";
                        drNew["金额"] = "";
                        drNew["金额合计大写"] = "";
                        ds.Tables[0].Rows.Add(drNew);
                    }
                    // The whole sheet is one record: all five slots and the header go on a single
                    // Append and Post.
                    this.ReportOrderShell.DetailGrid.Recordset.Append();
                    this.Field客户名称.AsString = strCustName;
                    this.Field加工单号.AsString = strOrderCode;
                    this.Field地址.AsString = ClsSys.strCompanyAddress;
                    this.FieldTEL.AsString = ClsSys.strCompanyTel;
                    this.FieldFAX.AsString = ClsSys.strCompanyFax;
                    // Each slot prints name, count, area, price and amount. 长 and 宽 are never
                    // written, so Field长n and Field宽n stay unset.
                    this.Field品名1.AsString = ds.Tables[0].Rows[0]["品名"].ToString();
                    this.Field块数1.AsString = ds.Tables[0].Rows[0]["数量"].ToString();
                    this.Field平方米1.AsString = ds.Tables[0].Rows[0]["面积"].ToString();
                    this.Field单价1.AsString = ds.Tables[0].Rows[0]["单价"].ToString();
                    this.Field金额1.AsString = ds.Tables[0].Rows[0]["金额"].ToString();
                    this.Field品名2.AsString = ds.Tables[0].Rows[1]["品名"].ToString();
                    this.Field块数2.AsString = ds.Tables[0].Rows[1]["数量"].ToString();
                    this.Field平方米2.AsString = ds.Tables[0].Rows[1]["面积"].ToString();
                    this.Field单价2.AsString = ds.Tables[0].Rows[1]["单价"].ToString();
                    this.Field金额2.AsString = ds.Tables[0].Rows[1]["金额"].ToString();
                    this.Field品名3.AsString = ds.Tables[0].Rows[2]["品名"].ToString();
                    this.Field块数3.AsString = ds.Tables[0].Rows[2]["数量"].ToString();
                    this.Field平方米3.AsString = ds.Tables[0].Rows[2]["面积"].ToString();
                    this.Field单价3.AsString = ds.Tables[0].Rows[2]["单价"].ToString();
                    this.Field金额3.AsString = ds.Tables[0].Rows[2]["金额"].ToString();
                    this.Field品名4.AsString = ds.Tables[0].Rows[3]["品名"].ToString();
                    this.Field块数4.AsString = ds.Tables[0].Rows[3]["数量"].ToString();
                    this.Field平方米4.AsString = ds.Tables[0].Rows[3]["面积"].ToString();
                    this.Field单价4.AsString = ds.Tables[0].Rows[3]["单价"].ToString();
                    this.Field金额4.AsString = ds.Tables[0].Rows[3]["金额"].ToString();
                    this.Field品名5.AsString = ds.Tables[0].Rows[4]["品名"].ToString();
                    this.Field块数5.AsString = ds.Tables[0].Rows[4]["数量"].ToString();
                    this.Field平方米5.AsString = ds.Tables[0].Rows[4]["面积"].ToString();
                    this.Field单价5.AsString = ds.Tables[0].Rows[4]["单价"].ToString();
                    this.Field金额5.AsString = ds.Tables[0].Rows[4]["金额"].ToString();
                    // The year, month and day printed are today's date when the sheet is filled,
                    // not the note's date.
                    this.Field年.AsString = DateTime.Now.Year.ToString();
                    // Month and day print without leading zeros. For example, March prints as 3.
                    this.Field月.AsString = DateTime.Now.Month.ToString();
                    // The day prints as a plain number, such as 7.
                    this.Field日.AsString = DateTime.Now.Day.ToString();
                    // FieldNO shows OrderMainID without its first two characters. An ID shorter
                    // than two characters throws here.
                    this.FieldNO.AsString = strMainIDCode.Substring(2, strMainIDCode.Length - 2);
                    // This field receives allMoney as text with two decimals. Charge rows are not
                    // included in that sum.
                    this.Field总金额大写.AsString = allMoney.ToString("f2");
                    // Post finishes the single record written after Append above.
                    this.ReportOrderShell.DetailGrid.Recordset.Post();
                }




            }

        }

        //调用接收页面
        private void tsbtnReceive_Click(object sender, EventArgs e)
        {
            // Opens the receive dialog for the first selected note, then reloads with the picker
            // values as they stand.
            int[] rowhandle = this.gridView1.GetSelectedRows();
            // The receive dialog opens only for a selected data row.
            if (rowhandle != null && rowhandle.Length > 0 && rowhandle[0] >= 0)
            {
                // A new receive dialog is created on every click, and its note ID is set before it
                // is shown.
                FrmSendGoodsReceive f = new FrmSendGoodsReceive();
                // Column 0 is OrderSendMainID, the key the receive dialog gets.
                f.strSendGoodsMainId = this.gridView1.GetRowCellValue(rowhandle[0], this.gridView1.Columns[0]).ToString().Trim();
                if (!string.IsNullOrEmpty(f.strSendGoodsMainId))
                {
                    // ShowDialog blocks, so the reload below sees any quantities confirmed in the
                    // dialog.
                    f.ShowDialog();
                    this.LoadData(DateTime.Parse(this.dtpStart.Value.ToShortDateString() + " 00:00:00"), DateTime.Parse(this.dtpEnd.Value.ToShortDateString() + " 23:59:59"));
                }
            }
            else 
            {
                // Without a selection, a prompt is shown and no dialog opens.
                MessageBox.Show("请先选择发货单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

      
    }
}
