/*
 * Shows order headers within a date range, lets the user pick one or several, and hands the pick
 * back through public string fields before closing. LoadData runs on load and on each search. It
 * queries the headers for the range, then fetches the line items of all those headers in one query
 * and keeps them in dsOrderChild. Focusing a header copies its matching lines into the typed child
 * dataset that feeds the lower grid. The choose button and a double-click fill strOrderCoder and
 * strOrderID and close the form, so a caller reads them after the dialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using SylaDex.SysDataService;

namespace SylaDex
{
    public partial class FrmOrderFind : Form
    {
        public FrmOrderFind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read by the caller once the form closes. With several picks both fields are joined with
        /// "\r\n" in the same row order, so the Nth code belongs to the Nth ID.
        /// </summary>
        public string strOrderCoder=string.Empty;
        public string strOrderID = string.Empty;
        public string strFlag = string.Empty;

        #region  全局变量申明

        /// <summary>
        /// Latest header result, bound directly to gridMain by LoadData.
        /// </summary>
        private DataSet dsOrder = new DataSet();
        /// <summary>
        /// Line items for every header in dsOrder, filtered in memory whenever the focused header
        /// changes.
        /// </summary>
        private DataSet dsOrderChild =new DataSet();

        #endregion


        #region  事件

        private void FrmOrderFind_Load(object sender, EventArgs e)
        {
            // The range starts seven days before the end picker's value. LoadData widens both ends
            // to whole days, so an end of the 10th covers the 3rd 00:00:00 through the 10th
            // 23:59:59.
            dtpStart.Value = dtpEnd.Value.AddDays(-7);
            //初始化GridView表数据
            LoadData(dtpStart.Value, dtpEnd.Value);
        }

      
        //加载数据
        private void LoadData(DateTime dtStart, DateTime dtEnd)
        {
            string strSql = string.Empty;
            if (ClsSys.blIsShowOrderAll)
            {
                strSql = string.Format("select convert(bit,0) as Choose, TSS_OrderMain.* from TSS_OrderMain where OrderMainAddDate between '{0}' and  '{1}'  order by OrderMainAddDate desc"
                                                                        , dtStart.ToShortDateString() + " 00:00:00"
                                                                        , dtEnd.ToShortDateString() + " 23:59:59");
            }
            else
            {
                // Same query as above, but limited to orders whose OrderMainRemark5 is '1', as the
                // order list does.
                strSql = string.Format("select convert(bit,0) as Choose,TSS_OrderMain.* from TSS_OrderMain where OrderMainRemark5='1' and OrderMainAddDate between '{0}' and  '{1}'  order by OrderMainAddDate desc"
                                                                        , dtStart.ToShortDateString() + " 00:00:00"
                                                                        , dtEnd.ToShortDateString() + " 23:59:59");
            } 

                // Builds a SQL IN list from each header ID, doubling single quotes: IDs 5 and 9
                // give ('5','9'). The closing parenthesis is added only with the last row, so the
                // list is used only when at least one header was found.
                string strIDs = "(";

                using (SysDataService.SysDataService sdsService = new SysDataService.SysDataService())
                {
                    dsOrder = sdsService.GetDataSet(strSql, "TSS_OrderMain");

                    dS_TSS_OrderMain1.TSS_OrderMain.Clear();

                    // With no headers the child query is skipped, and dsOrderChild keeps the rows
                    // of the previous search.
                    if (dsOrder.Tables[0].Rows.Count != 0)//连接的订单主表
                    {
                        for (int i = 0; i < dsOrder.Tables[0].Rows.Count; i++)
                        {
                            if (i != dsOrder.Tables[0].Rows.Count - 1)
                            {
                                strIDs = strIDs + "'" + dsOrder.Tables[0].Rows[i]["OrderMainID"].ToString().Replace("'", "''") + "',";
                            }
                            else
                            {
                                strIDs = strIDs + "'" + dsOrder.Tables[0].Rows[i]["OrderMainID"].ToString().Replace("'", "''") + "')";
                            }
                        }

                        strSql = string.Format("select * from TSS_OrderChild where OrderMainID in {0}", strIDs);
                        dsOrderChild = sdsService.GetDataSet(strSql, "TSS_OrderChild");

                    }
                    // Bound once the lines are fetched, so the first order focused shows its lines.
                    gridMain.DataSource = dsOrder.Tables[0];
                }

                //GridView列设定
                for (int i = 1; i < gridView1.Columns.Count; i++)
                {
                    // Starts at 1 so that column 0, the unbound Choose checkbox, stays editable
                    // while the other columns are read-only.
                    gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                }

                //能否对选中的单元格进行高亮显示  
                gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                
                //显示自动过滤行  
                gridView1.OptionsView.ShowAutoFilterRow = true;
                gridView1.OptionsView.ShowGroupPanel = false;
                gridView1.OptionsView.ShowHorzLines = false;

                //表脚显示  
                gridView1.OptionsView.ShowFooter = true;
                // Footer count of rows, shown under the column at index 1.
                gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
                gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
                gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadData(dtpStart.Value, dtpEnd.Value);
        }

        //退出
        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //选择
        private void tsbtnChoose_Click(object sender, EventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();//选择的行
            // Negative handles are not data rows (for example the auto-filter row). In that case
            // nothing is picked, and the form closes with the fields unchanged.
            if (rows != null && rows.Length > 0 && rows[0] >= 0)
            {
                strOrderCoder = "";
                strOrderID = "";
                if (rows.Length == 1)
                {
                    // A single pick is stored as is, with no "\r\n" joining.
                    strOrderCoder = gridView1.GetRowCellValue(rows[0], colOrderMainCode).ToString().Trim();
                    strOrderID = gridView1.GetRowCellValue(rows[0], colOrderMainID).ToString().Trim();
                }
                else if (rows.Length > 1)
                {
                    // The first non-empty customer name becomes the reference, and each later row
                    // is compared with it. Answering Yes keeps the differing row in the pick.
                    string strCustomerName = string.Empty;
                    for (int i = 0; i < rows.Length; i++)
                    { 
                         if(string.IsNullOrEmpty(strCustomerName))
                         {
                             strCustomerName = gridView1.GetRowCellValue(rows[i], colOrderMainCustomerName).ToString().Trim();
                         }
                         else
                         {
                             if (strCustomerName != gridView1.GetRowCellValue(rows[i], colOrderMainCustomerName).ToString())
                             {
                                 // The question is asked for every row whose name differs.
                                 // Answering No returns without closing, so the dialog stays open
                                 // with no order chosen.
                                 if (MessageBox.Show("您当前选择的订单客户名称不同，是否继续进行收款？", ClsSys.strMessage, MessageBoxButtons.YesNo)==DialogResult.No)
                                 {
                                     strOrderCoder = strOrderID = "";
                                     return;
                                 }
                                
                             }
                         }
                        // Each pick is prefixed with "\r\n": codes A and B yield "\r\nA\r\nB", and
                        // the Substring below drops the first two characters to give "A\r\nB".
                        strOrderCoder = strOrderCoder + "\r\n" + gridView1.GetRowCellValue(rows[i], colOrderMainCode).ToString().Trim();
                        strOrderID = strOrderID + "\r\n" + gridView1.GetRowCellValue(rows[i], colOrderMainID).ToString().Trim();
                    }
                    //去除,\r\n
                    strOrderCoder = strOrderCoder.Substring(2, strOrderCoder.Length - 2);
                    strOrderID = strOrderID.Substring(2, strOrderID.Length - 2);
                }
            }
          
            // Closes whether or not anything was picked, so a caller must treat empty strings as
            // no choice.
            this.Close();
        }

        private void gridView1_DoubleClick_1(object sender, EventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();//选择的行
            if (rows != null && rows.Length > 0 && rows[0] >= 0)
            {
                // A double-click keeps only the first selected row, even under multi-select, and
                // skips the customer-name check.
                strOrderCoder = gridView1.GetRowCellValue(rows[0], colOrderMainCode).ToString().Trim();
                strOrderID = gridView1.GetRowCellValue(rows[0], colOrderMainID).ToString().Trim();
            }
            this.Close();
        }


        //刷新子表
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0 || gridView1.RowCount<=0) return;

            if (dsOrderChild != null && dsOrderChild.Tables.Count>0)
            {
                // Filters the prefetched lines by the focused header's ID, so no database query
                // runs on a focus change.
                DataRow[] drs = dsOrderChild.Tables[0].Select("OrderMainID='" + gridView1.GetRowCellValue(e.FocusedRowHandle, colOrderMainID).ToString().Trim() + "'");
                // Cleared first, so an order with no line items shows none.
                dS_TSS_OrderChild1.TSS_OrderChild.Clear();
                if(drs.Length>0)
                {
                    foreach (DataRow dr in drs)
                    {
                        // Rows.Add(object[]) places values by position, so the column order of the
                        // TSS_OrderChild query must match that of the typed table.
                        dS_TSS_OrderChild1.TSS_OrderChild.Rows.Add(dr.ItemArray);
                    }
                }
            }

       
        }

        #endregion

      

       

               
    }
}
