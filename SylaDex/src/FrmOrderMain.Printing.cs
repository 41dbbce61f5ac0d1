/*
 * Turns orders chosen in gridView1 into Grid++ report records: order sheets with and without
 * prices, a delivery note, and product or piece labels. The click handlers first call
 * GetSelectOrders or GetFocusedOrder, which set the shared fields strOrderMainID,
 * strOrderMainIDList and blIsMorePrint. Then they pass a report with its initialize and fetch
 * methods to ReportPrint.Preview. Each initialize method binds the shared Field* members to one
 * report's fields by name. The matching fetch method then appends one detail record per order
 * line, writes those fields and posts it. Because every report reuses the same Field* members, a
 * fetch writes into whichever report was bound last, so it must run after its own report's
 * initialize. The selection fields must also be set before the fetch reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Web;
using SylaDex.SysDataService;
using SylaDex.Class;
using grproLib;//报表
using SylaDex.Entity;//数据集
using System.Xml;//解析报表文档结构最重要的类
using DevExpress.XtraGrid.Columns;
namespace SylaDex
{
    /// <summary>
    /// 订单打印
    /// </summary>
    public partial class FrmOrderMain : Form
    {
        #region 订单报表－无价格
        /// <summary>
        /// 无价格报表数据提取
        /// </summary>
        void ReportFetchOrderNoMoney()
        {
            DataSet dstemp = new DataSet();
            // The test is on strOrderMainID, but the rows are filtered by strOrderMainIDList. Both
            // are set together by GetSelectOrders, so an empty ID means no records are appended.
            if (strOrderMainID != "")
            {
                // strOrderMainIDList is already a quoted list such as '5','7', so it drops
                // straight into the DataTable.Select IN filter. Header values below are taken from
                // the first matching order row only.
                DataRow[] drsOrderMain = dS_TSS_OrderMain1.TSS_OrderMain.Select("OrderMainID in (" + strOrderMainIDList + ")");
                // Lines for the no-price sheet come from dsOrderChild, not from
                // dS_TSS_OrderChild1. They are copied into a clone of the TSS_OrderChild schema,
                // and Rows.Add(ItemArray) relies on the columns lining up by position.
                DataRow[] drsOrderChild = dsOrderChild.Tables[0].Select("OrderMainID in (" + strOrderMainIDList + ")");
                DataTable dtOrderChild = dS_TSS_OrderChild1.TSS_OrderChild.Clone();
                foreach (DataRow dr in drsOrderChild)
                {
                    // Looks up the parent order of each line. If no parent row exists in
                    // TSS_OrderMain, drsOrder[0] throws IndexOutOfRangeException.
                    DataRow[] drsOrder = dS_TSS_OrderMain1.TSS_OrderMain.Select("OrderMainID = '"+dr["OrderMainID"].ToString()+"'");
                    // Stores the parent order code in the OrderChildPolishShape column so the
                    // lines can be sorted and labelled by order. dr belongs to dsOrderChild, so
                    // this also overwrites that column in the source table, not just in the copy.
                    dr["OrderChildPolishShape"] =drsOrder[0]["OrderMainCode"].ToString(); 
                    dtOrderChild.Rows.Add(dr.ItemArray);
                }
                //按不并号排序
                if(blIsMorePrint)
                {
                    // With several orders, sorting on the borrowed order code keeps each order's
                    // lines together. For example, lines of orders B2, A1, B2 come out as A1, B2,
                    // B2.
                    dtOrderChild.DefaultView.Sort = "OrderChildPolishShape";
                }
                else
                {
                    // A single order is listed in OrderBuNumber order.
                    dtOrderChild.DefaultView.Sort = "OrderBuNumber";
                }

                // ToTable materialises the sorted view, so index i below follows the sort and not
                // the insertion order.
                DataTable dtbrdr = dtOrderChild.DefaultView.ToTable();
                for (int i = 0; i < dtbrdr.Rows.Count; i++)
                {
                    // Append opens a new detail record. Every field set until Post belongs to that
                    // record.
                    ReportOrderNoMoney.DetailGrid.Recordset.Append();

                    FieldCompanyName.AsString = ClsSys.strCompanyName;
                    // With one order, the order code comes from the header row. With several, it
                    // is set per line further down.
                    if (!blIsMorePrint)
                    {
                        FieldOrderCode.AsString = drsOrderMain[0]["OrderMainCode"].ToString();
                    }
                    // Customer, contract and other header fields come from drsOrderMain[0] even
                    // when several orders are printed.
                    FieldCustomerName.AsString = drsOrderMain[0]["OrderMainCustomerName"].ToString();

                    FieldBussinessUser.AsString = drsOrderMain[0]["OrderMainBussinessUser"].ToString();
                    FieldContractName.AsString = drsOrderMain[0]["OrderMainContractName"].ToString();
                    FieldOrderMainType.AsString = drsOrderMain[0]["OrderMainType"].ToString();
                    FieldGiveGoodsDate.AsString = drsOrderMain[0]["OrderMainGiveGoodsDate"].ToString();
                    FieldOrderMainRemark.AsString = drsOrderMain[0]["OrderMainRemark"].ToString();
                    FieldSendAddress.AsString = drsOrderMain[0]["OrderMainSendAddress"].ToString();

                    FieldOrderMainAllMonty.AsString = drsOrderMain[0]["OrderMainAllMonty"].ToString();
                    if (blIsMorePrint)
                    {
                        // In multi-order mode each record shows its own line's order code, taken
                        // from the column filled in the copy loop.
                        FieldOrderCode.AsString = dtbrdr.Rows[i]["OrderChildPolishShape"].ToString();
                    }
                    FieldProMainName.AsString = dtbrdr.Rows[i]["ProMainName"].ToString();

                    FieldOrderChildBuildLayer.AsString = dtbrdr.Rows[i]["OrderChildBuildLayer"].ToString();
                    FieldOrderChildShape.AsString = dtbrdr.Rows[i]["OrderChildShape"].ToString();
                    // Joins width and height with a multiplication sign. For example, width 1200
                    // and height 800 print as 1200×800.
                    FieldChildWideAndHight.AsString = dtbrdr.Rows[i]["OrderChildWide"].ToString() + "×" + dtbrdr.Rows[i]["OrderChildHight"].ToString();
                    FieldOrNumber.AsString = dtbrdr.Rows[i]["OrderChildNumber"].ToString();
                    FieldOrderChildRealAllArea.AsString = dtbrdr.Rows[i]["OrderChildRealAllArea"].ToString();
                    FieldOrderChildGirth.AsString = dtbrdr.Rows[i]["OrderChildGirth"].ToString();
                    FieldOrderChildRemark.AsString = dtbrdr.Rows[i]["OrderChildRemark"].ToString();
                    FieldProMainName.AsString = dtbrdr.Rows[i]["ProMainName"].ToString();
                    FieldOrderChildPrice.AsString = dtbrdr.Rows[i]["OrderChildPrice"].ToString();
                    FieldOrderChildMoney.AsString = dtbrdr.Rows[i]["OrderChildMoney"].ToString();

                    // The row number is 1-based and follows the sorted order, so the first record
                    // printed is 1.
                    FieldRowsCount.AsString = Convert.ToString(i + 1);

                    ReportOrderNoMoney.DetailGrid.Recordset.Post();
                }
            }


        }
        #endregion.
        #region 订单报表－有价格
        /// <summary>
        /// 报表环境
        /// </summary>
        void ReportInitializeOrderMoney()
        {
            // Binds the shared Field* members to ReportOrderMoney by name. Each name must match a
            // field in the loaded template, and after this call ReportFetchOrderMoney writes into
            // this report.
            FieldCompanyName = ReportOrderMoney.FieldByName("FieldCompanyName");
            FieldOrderCode = ReportOrderMoney.FieldByName("FieldOrderCode");
            FieldCustomerName = ReportOrderMoney.FieldByName("FieldCustomerName");
            FieldBussinessUser = ReportOrderMoney.FieldByName("FieldBussinessUser");
            FieldContractName = ReportOrderMoney.FieldByName("FieldContractName");
            FieldOrderMainType = ReportOrderMoney.FieldByName("FieldOrderMainType");
            FieldGiveGoodsDate = ReportOrderMoney.FieldByName("FieldGiveGoodsDate");
            FieldOrderChildBuildLayer = ReportOrderMoney.FieldByName("FieldOrderChildBuildLayer");
            FieldOrderChildShape = ReportOrderMoney.FieldByName("FieldOrderChildShape");
            FieldChildWideAndHight = ReportOrderMoney.FieldByName("FieldChildWideAndHight");
            FieldOrNumber = ReportOrderMoney.FieldByName("FieldOrNumber");
            FieldOrderChildRealAllArea = ReportOrderMoney.FieldByName("FieldOrderChildRealAllArea");
            FieldOrderChildGirth = ReportOrderMoney.FieldByName("FieldOrderChildGirth");
            FieldOrderChildRemark = ReportOrderMoney.FieldByName("FieldOrderChildRemark");
            FieldOrderMainRemark = ReportOrderMoney.FieldByName("FieldOrderMainRemark");
            FieldOrderMainAllMonty = ReportOrderMoney.FieldByName("FieldOrderMainAllMonty");
            FieldProMainName = ReportOrderMoney.FieldByName("FieldProMainName");
            FieldOrderChildPrice = ReportOrderMoney.FieldByName("FieldOrderChildPrice");
            FieldOrderChildMoney = ReportOrderMoney.FieldByName("FieldOrderChildMoney");
            FieldOrderChildMoneyAllArea = ReportOrderMoney.FieldByName("FieldOrderChildMoneyAllArea");
            FieldRowsCount = ReportOrderMoney.FieldByName("FieldRowsCount");
            FieldSendAddress = ReportOrderMoney.FieldByName("FieldSendAddress");


            // Four fields per extra-charge slot, in five numbered slots, matching the five charge
            // rows that ReportFetchOrderMoney pads to.
            FieldOtherMoneyName1 = ReportOrderMoney.FieldByName("FieldOtherMoneyName1");
            FieldOtherMoneyNumber1 = ReportOrderMoney.FieldByName("FieldOtherMoneyNumber1");
            FieldOtherMoneyPrice1 = ReportOrderMoney.FieldByName("FieldOtherMoneyPrice1");
            FieldOtherMoney1 = ReportOrderMoney.FieldByName("FieldOtherMoney1");

            FieldOtherMoneyName2 = ReportOrderMoney.FieldByName("FieldOtherMoneyName2");
            FieldOtherMoneyNumber2 = ReportOrderMoney.FieldByName("FieldOtherMoneyNumber2");
            FieldOtherMoneyPrice2 = ReportOrderMoney.FieldByName("FieldOtherMoneyPrice2");
            FieldOtherMoney2 = ReportOrderMoney.FieldByName("FieldOtherMoney2");

            FieldOtherMoneyName3 = ReportOrderMoney.FieldByName("FieldOtherMoneyName3");
            FieldOtherMoneyNumber3 = ReportOrderMoney.FieldByName("FieldOtherMoneyNumber3");
            FieldOtherMoneyPrice3 = ReportOrderMoney.FieldByName("FieldOtherMoneyPrice3");
            FieldOtherMoney3 = ReportOrderMoney.FieldByName("FieldOtherMoney3");

            FieldOtherMoneyName4 = ReportOrderMoney.FieldByName("FieldOtherMoneyName4");
            FieldOtherMoneyNumber4 = ReportOrderMoney.FieldByName("FieldOtherMoneyNumber4");
            FieldOtherMoneyPrice4 = ReportOrderMoney.FieldByName("FieldOtherMoneyPrice4");
            FieldOtherMoney4 = ReportOrderMoney.FieldByName("FieldOtherMoney4");

            FieldOtherMoneyName5 = ReportOrderMoney.FieldByName("FieldOtherMoneyName5");
            FieldOtherMoneyNumber5 = ReportOrderMoney.FieldByName("FieldOtherMoneyNumber5");
            FieldOtherMoneyPrice5 = ReportOrderMoney.FieldByName("FieldOtherMoneyPrice5");
            FieldOtherMoney5 = ReportOrderMoney.FieldByName("FieldOtherMoney5");
            // FieldCustomerTel and FieldOrderMainAddData are bound only here, for the priced order
            // sheet.
            FieldCustomerTel = ReportOrderMoney.FieldByName("FieldCustomerTel");
            FieldOrderMainAddData = ReportOrderMoney.FieldByName("FieldOrderMainAddData");
            
        }

        /// <summary>
        /// 有价格无价格报表数据提取
        /// </summary>
        void ReportFetchOrderMoney()
        {
            // dstemp holds the extra-charge rows of TSS_OrderMoney for the order being printed.
            DataSet dstemp = new DataSet();
            // Guards on strOrderMainCode, which toolbtnPrintOrder_Click sets to the focused
            // order's ID just before the preview.
            if (strOrderMainCode != "")
            {
                // Converts the raw value into IN-list literals. For example, 12 stays 12 and abc
                // becomes 'abc'.
                string strOrderMainCodeList = ToInListLiterals(strOrderMainCode);
                //订单其它金额额外定义。
                using (SysDataService.SysDataService ser = new SysDataService.SysDataService())
                {
                    // The query result feeds the five extra-charge slots written into every detail
                    // record below.
                    dstemp = ser.GetDataSet("select * from TSS_OrderMoney where OrderMainID in (" + strOrderMainCodeList + ")", "TSS_OrderMoney");//> 弄到数据集里面
                    //不足5 行要补齐
                    int iCountTemp = 5 - dstemp.Tables[0].Rows.Count;
                    // Pads the charge table to exactly five rows so that Rows[0] to Rows[4] below
                    // always exist. For example, 2 stored rows get 3 blank ones with OrderMoneyID
                    // 0, 1 and 2. With more than five stored rows the count is negative, nothing
                    // is added, and only the first five are printed.
                    for (int i = 0; i < iCountTemp; i++)
                    {
                        DataRow dradd = dstemp.Tables[0].NewRow();
                        dradd["OrderMoneyID"] = i.ToString();
                        // Padding rows carry the raw strOrderMainCode value as their OrderMainID.
                        dradd["OrderMainID"] = strOrderMainCode;
                        dradd["OrderMoneyName"] = "";
                        // Zeros and an empty name make the padding rows fail the blank/zero tests
                        // below, so their slots are never written.
                        dradd["OrderMoneyNumber"] = 0;
                        dradd["OrderMoneyPrice"] = 0;
                        dradd["OrderMoney"] = 0;
                        dstemp.Tables[0].Rows.Add(dradd);
                    }
                }

                // This sheet takes its lines from dS_TSS_OrderChild1, which holds the focused
                // order's lines. Its header comes from the first matching order row.
                DataRow[] drsOrderMain = dS_TSS_OrderMain1.TSS_OrderMain.Select("OrderMainID in (" + strOrderMainCodeList + ")");
                DataRow[] drsOrderChild = dS_TSS_OrderChild1.TSS_OrderChild.Select("OrderMainID in (" + strOrderMainCodeList + ")");
                DataTable dtOrderChild = dS_TSS_OrderChild1.TSS_OrderChild.Clone();
                foreach (DataRow dr in drsOrderChild)
                {
                    // Copies the selected lines into a detached table of the same schema so they
                    // can be sorted without touching the bound data.
                    dtOrderChild.Rows.Add(dr.ItemArray);
                }
                //按不并号排序
                dtOrderChild.DefaultView.Sort = "OrderBuNumber";
                // ToTable freezes the OrderBuNumber sort, so the index i below walks the lines in
                // that order.
                DataTable dtbrdr = dtOrderChild.DefaultView.ToTable();


                for (int i = 0; i < dtbrdr.Rows.Count; i++)
                {
                    // Opens one detail record per order line. Header and charge fields are
                    // repeated on every record.
                    ReportOrderMoney.DetailGrid.Recordset.Append();

                    FieldCompanyName.AsString = ClsSys.strCompanyName;
                    // Unlike the no-price sheet, the order code always comes from the header row
                    // here.
                    FieldOrderCode.AsString = drsOrderMain[0]["OrderMainCode"].ToString();

                    FieldCustomerName.AsString = drsOrderMain[0]["OrderMainCustomerName"].ToString();
                    FieldBussinessUser.AsString = drsOrderMain[0]["OrderMainBussinessUser"].ToString();
                    FieldContractName.AsString = drsOrderMain[0]["OrderMainContractName"].ToString();
                    FieldOrderMainType.AsString = drsOrderMain[0]["OrderMainType"].ToString();
                    FieldGiveGoodsDate.AsString = drsOrderMain[0]["OrderMainGiveGoodsDate"].ToString();
                    FieldOrderMainRemark.AsString = drsOrderMain[0]["OrderMainRemark"].ToString();
                    FieldOrderMainAllMonty.AsString = drsOrderMain[0]["OrderMainAllMonty"].ToString();
                    FieldSendAddress.AsString = drsOrderMain[0]["OrderMainSendAddress"].ToString();
                    FieldOrderMainAddData.AsString= drsOrderMain[0]["OrderMainAddDate"].ToString();

                    // Removes every slash from the phone text. For example, a stored 12/34 prints
                    // as 1234.
                    FieldCustomerTel.AsString = drsOrderMain[0]["OrderMainCustomerTel"].ToString().Replace("/", "");

                    FieldProMainName.AsString = dtbrdr.Rows[i]["ProMainName"].ToString();
                    FieldOrderChildBuildLayer.AsString = dtbrdr.Rows[i]["OrderChildBuildLayer"].ToString();
                    FieldOrderChildShape.AsString = dtbrdr.Rows[i]["OrderChildShape"].ToString();
                    FieldChildWideAndHight.AsString = dtbrdr.Rows[i]["OrderChildWide"].ToString() + "×" + dtbrdr.Rows[i]["OrderChildHight"].ToString();
                    FieldOrNumber.AsString = dtbrdr.Rows[i]["OrderChildNumber"].ToString();
                    FieldOrderChildRealAllArea.AsString = dtbrdr.Rows[i]["OrderChildRealAllArea"].ToString();
                    FieldOrderChildGirth.AsString = dtbrdr.Rows[i]["OrderChildGirth"].ToString();
                    FieldOrderChildRemark.AsString = dtbrdr.Rows[i]["OrderChildRemark"].ToString();
                    FieldProMainName.AsString = dtbrdr.Rows[i]["ProMainName"].ToString();
                    FieldOrderChildPrice.AsString = dtbrdr.Rows[i]["OrderChildPrice"].ToString();
                    FieldOrderChildMoney.AsString = dtbrdr.Rows[i]["OrderChildMoney"].ToString();
                    // The priced sheet also carries the billing-area value per line.
                    FieldOrderChildMoneyAllArea.AsString = dtbrdr.Rows[i]["OrderChildMoneyAllArea"].ToString();

                    FieldRowsCount.AsString = Convert.ToString(i + 1);
                    //订单其它金额额外定义。
                    if (dstemp.Tables[0].Rows[0]["OrderMoneyName"].ToString() != "") FieldOtherMoneyName1.AsString = dstemp.Tables[0].Rows[0]["OrderMoneyName"].ToString();
                    // Each charge slot is written only when its name is non-empty or its number,
                    // price or amount text is not exactly "0". The test compares strings, so a
                    // zero stored as text such as 0.00 is still written.
                    if (dstemp.Tables[0].Rows[0]["OrderMoneyNumber"].ToString() != "0") FieldOtherMoneyNumber1.AsString = dstemp.Tables[0].Rows[0]["OrderMoneyNumber"].ToString();
                    if (dstemp.Tables[0].Rows[0]["OrderMoneyPrice"].ToString() != "0") FieldOtherMoneyPrice1.AsString = dstemp.Tables[0].Rows[0]["OrderMoneyPrice"].ToString();
                    if (dstemp.Tables[0].Rows[0]["OrderMoney"].ToString() != "0") FieldOtherMoney1.AsString = dstemp.Tables[0].Rows[0]["OrderMoney"].ToString();

                    if (dstemp.Tables[0].Rows[1]["OrderMoneyName"].ToString() != "") FieldOtherMoneyName2.AsString = dstemp.Tables[0].Rows[1]["OrderMoneyName"].ToString();
                    if (dstemp.Tables[0].Rows[1]["OrderMoneyNumber"].ToString() != "0") FieldOtherMoneyNumber2.AsString = dstemp.Tables[0].Rows[1]["OrderMoneyNumber"].ToString();
                    if (dstemp.Tables[0].Rows[1]["OrderMoneyPrice"].ToString() != "0") FieldOtherMoneyPrice2.AsString = dstemp.Tables[0].Rows[1]["OrderMoneyPrice"].ToString();
                    if (dstemp.Tables[0].Rows[1]["OrderMoney"].ToString() != "0") FieldOtherMoney2.AsString = dstemp.Tables[0].Rows[1]["OrderMoney"].ToString();

                    if (dstemp.Tables[0].Rows[2]["OrderMoneyName"].ToString() != "") FieldOtherMoneyName3.AsString = dstemp.Tables[0].Rows[2]["OrderMoneyName"].ToString();
                    if (dstemp.Tables[0].Rows[2]["OrderMoneyNumber"].ToString() != "0") FieldOtherMoneyNumber3.AsString = dstemp.Tables[0].Rows[2]["OrderMoneyNumber"].ToString();
                    if (dstemp.Tables[0].Rows[2]["OrderMoneyPrice"].ToString() != "0") FieldOtherMoneyPrice3.AsString = dstemp.Tables[0].Rows[2]["OrderMoneyPrice"].ToString();
                    if (dstemp.Tables[0].Rows[2]["OrderMoney"].ToString() != "0") FieldOtherMoney3.AsString = dstemp.Tables[0].Rows[2]["OrderMoney"].ToString();

                    if (dstemp.Tables[0].Rows[3]["OrderMoneyName"].ToString() != "") FieldOtherMoneyName4.AsString = dstemp.Tables[0].Rows[3]["OrderMoneyName"].ToString();
                    if (dstemp.Tables[0].Rows[3]["OrderMoneyNumber"].ToString() != "0") FieldOtherMoneyNumber4.AsString = dstemp.Tables[0].Rows[3]["OrderMoneyNumber"].ToString();
                    if (dstemp.Tables[0].Rows[3]["OrderMoneyPrice"].ToString() != "0") FieldOtherMoneyPrice4.AsString = dstemp.Tables[0].Rows[3]["OrderMoneyPrice"].ToString();
                    if (dstemp.Tables[0].Rows[3]["OrderMoney"].ToString() != "0") FieldOtherMoney4.AsString = dstemp.Tables[0].Rows[3]["OrderMoney"].ToString();

                    if (dstemp.Tables[0].Rows[4]["OrderMoneyName"].ToString() != "") FieldOtherMoneyName5.AsString = dstemp.Tables[0].Rows[4]["OrderMoneyName"].ToString();
                    if (dstemp.Tables[0].Rows[4]["OrderMoneyNumber"].ToString() != "0") FieldOtherMoneyNumber5.AsString = dstemp.Tables[0].Rows[4]["OrderMoneyNumber"].ToString();
                    if (dstemp.Tables[0].Rows[4]["OrderMoneyPrice"].ToString() != "0") FieldOtherMoneyPrice5.AsString = dstemp.Tables[0].Rows[4]["OrderMoneyPrice"].ToString();
                    if (dstemp.Tables[0].Rows[4]["OrderMoney"].ToString() != "0") FieldOtherMoney5.AsString = dstemp.Tables[0].Rows[4]["OrderMoney"].ToString();

                    // Post commits the record, including the five charge slots, before the next
                    // line starts a new one.
                    ReportOrderMoney.DetailGrid.Recordset.Post();
                }
            }

        }

        /// <summary>
        /// 将逗号分隔的编号列表转换为 IN 子句中的字面量列表
        /// </summary>
        private static string ToInListLiterals(string list)
        {
            // Splits a comma-separated list and rebuilds each item as either a bare integer or a
            // single-quoted string. An empty input yields one empty item, which becomes ''.
            string[] parts = list.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                string p = parts[i].Trim();
                long n;
                // Items that parse as long, including a leading minus sign, are emitted unquoted
                // as trimmed. For example, 007 stays 007. Numbers beyond the long range fall
                // through and get quoted.
                if (long.TryParse(p, out n))
                {
                    parts[i] = p;
                    continue;
                }
                // An item already wrapped in single quotes is unwrapped, and its doubled quotes
                // are undone, so it is not quoted twice.
                if (p.Length >= 2 && p[0] == '\'' && p[p.Length - 1] == '\'')
                {
                    p = p.Substring(1, p.Length - 2).Replace("''", "'");
                }
                // Quotes every non-numeric item and doubles any inner quote. For example, the
                // input 12, 'a''b', c becomes 12,'a''b','c'.
                parts[i] = "'" + p.Replace("'", "''") + "'";
            }
            return string.Join(",", parts);
        }

        #endregion.
        #region 送货报表
        /// <summary>
        /// 报表环境
        /// </summary>
        void ReportInitializeSendNoMoney()
        {
            // Binds the shared Field* members to ReportSendOrderNoMoney by name, adding the
            // delivery-specific fields such as send code, receiver, serial number and customer
            // code. ReportFetchSendNoMoney writes only through fields bound here.
            FieldCompanyName = ReportSendOrderNoMoney.FieldByName("FieldCompanyName");
            FieldOrderCode = ReportSendOrderNoMoney.FieldByName("FieldOrderCode");
            FieldCustomerName = ReportSendOrderNoMoney.FieldByName("FieldCustomerName");
            FieldBussinessUser = ReportSendOrderNoMoney.FieldByName("FieldBussinessUser");
            FieldContractName = ReportSendOrderNoMoney.FieldByName("FieldContractName");
            FieldOrderMainType = ReportSendOrderNoMoney.FieldByName("FieldOrderMainType");
            FieldGiveGoodsDate = ReportSendOrderNoMoney.FieldByName("FieldGiveGoodsDate");
            FieldOrderChildBuildLayer = ReportSendOrderNoMoney.FieldByName("FieldOrderChildBuildLayer");
            FieldOrderChildShape = ReportSendOrderNoMoney.FieldByName("FieldOrderChildShape");
            FieldChildWideAndHight = ReportSendOrderNoMoney.FieldByName("FieldChildWideAndHight");
            FieldOrNumber = ReportSendOrderNoMoney.FieldByName("FieldOrNumber");
            FieldOrderChildRealAllArea = ReportSendOrderNoMoney.FieldByName("FieldOrderChildRealAllArea");
            FieldOrderChildGirth = ReportSendOrderNoMoney.FieldByName("FieldOrderChildGirth");
            FieldOrderChildRemark = ReportSendOrderNoMoney.FieldByName("FieldOrderChildRemark");
            FieldOrderMainRemark = ReportSendOrderNoMoney.FieldByName("FieldOrderMainRemark");
            FieldOrderMainAllMonty = ReportSendOrderNoMoney.FieldByName("FieldOrderMainAllMonty");
            FieldProMainName = ReportSendOrderNoMoney.FieldByName("FieldProMainName");



            FieldOrderSendCode = ReportSendOrderNoMoney.FieldByName("FieldOrderSendCode");
            FieldOrderSendUser = ReportSendOrderNoMoney.FieldByName("FieldOrderSendUser");
            FieldSendAddress = ReportSendOrderNoMoney.FieldByName("FieldSendAddress");
            FieldSendCarCode = ReportSendOrderNoMoney.FieldByName("FieldSendCarCode");
            FieldSendDriverName = ReportSendOrderNoMoney.FieldByName("FieldSendDriverName");
            FieldReceivePeople = ReportSendOrderNoMoney.FieldByName("FieldReceivePeople");
            FieldReceiveTel = ReportSendOrderNoMoney.FieldByName("FieldReceiveTel");
            FieldXuHao = ReportSendOrderNoMoney.FieldByName("FieldXuHao");
            FieldReportName = ReportSendOrderNoMoney.FieldByName("FieldReportName");
            FieldContractCode = ReportSendOrderNoMoney.FieldByName("FieldContractCode");
            FieldOrderSendDate = ReportSendOrderNoMoney.FieldByName("FieldOrderSendDate");
            FieldFuLiao = ReportSendOrderNoMoney.FieldByName("FieldFuLiao");
            FieldOrderMainAddDate = ReportSendOrderNoMoney.FieldByName("FieldOrderMainAddDate");
            FieldCustCode= ReportSendOrderNoMoney.FieldByName("FieldCustCode");

        }
        /// <summary>
        /// 无价格报表数据提取
        /// </summary>
        void ReportFetchSendNoMoney()
        {

            // dstemp receives the rows of View_Order for the single order being delivered.
            DataSet dstemp = new DataSet();
            // Empty strOrderMainID means nothing was focused, so no records are appended.
            if (strOrderMainID != "")
            {
                using (SysDataService.SysDataService ser = new SysDataService.SysDataService())
                {
                    // Only one order is queried, with its quotes doubled. For example, O'1 becomes
                    // 'O''1'. The SQL itself returns the lines sorted by OrderBuNumber, so no
                    // local sort is needed.
                    string strSql = string.Format("select * from View_Order where OrderMainID='{0}' order by OrderBuNumber", strOrderMainID.Replace("'", "''"));
                    dstemp = ser.GetDataSet(strSql, "T_PrintData");

                }
                // Each View_Order row is one order line and becomes one detail record.
                for (int index = 0; index < dstemp.Tables[0].Rows.Count; index++)
                {

                    ReportSendOrderNoMoney.DetailGrid.Recordset.Append();

                    FieldCompanyName.AsString = ClsSys.strCompanyName;
                    FieldReportName.AsString = ClsSys.strSendReportName;
                    // The delivery note number is the order code of the current row.
                    FieldOrderSendCode.AsString = dstemp.Tables[0].Rows[index]["OrderMainCode"].ToString();
                    // The user currently logged in is recorded as the sender.
                    FieldOrderSendUser.AsString = ClsSys.strLoginUserName;

                    FieldOrderCode.AsString = dstemp.Tables[0].Rows[index]["OrderMainCode"].ToString();
                    FieldCustCode.AsString = dstemp.Tables[0].Rows[index]["ordercustcode"].ToString();
                    // Customer, salesperson, contract and address come from the first row.
                    // Receiver, phone and line data come from the current row.
                    FieldCustomerName.AsString = dstemp.Tables[0].Rows[0]["OrderMainCustomerName"].ToString();
                    FieldBussinessUser.AsString = dstemp.Tables[0].Rows[0]["OrderMainBussinessUser"].ToString();
                    FieldContractName.AsString = dstemp.Tables[0].Rows[0]["OrderMainContractName"].ToString();
                    FieldSendAddress.AsString = dstemp.Tables[0].Rows[0]["OrderMainSendAddress"].ToString();

                    // Car number and driver name are written as empty strings.
                    FieldSendCarCode.AsString = "";
                    FieldSendDriverName.AsString = "";
                    FieldReceivePeople.AsString = dstemp.Tables[0].Rows[index]["OrderMainReceivePeople"].ToString();
                    FieldReceiveTel.AsString = dstemp.Tables[0].Rows[index]["OrderMainCustomerTel"].ToString(); ;

                    FieldOrderMainType.AsString = dstemp.Tables[0].Rows[0]["OrderMainType"].ToString();
                    FieldGiveGoodsDate.AsString = dstemp.Tables[0].Rows[0]["OrderMainGiveGoodsDate"].ToString();
                    FieldOrderMainRemark.AsString = dstemp.Tables[0].Rows[0]["OrderMainRemark"].ToString();
                    // The serial number printed per line is the line's OrderBuNumber.
                    FieldXuHao.AsString = dstemp.Tables[0].Rows[index]["OrderBuNumber"].ToString();
                    FieldProMainName.AsString = dstemp.Tables[0].Rows[index]["ProMainName"].ToString();
                    FieldOrderChildBuildLayer.AsString = dstemp.Tables[0].Rows[index]["OrderChildBuildLayer"].ToString();
                    FieldOrderChildShape.AsString = dstemp.Tables[0].Rows[index]["OrderChildShape"].ToString();
                    FieldChildWideAndHight.AsString = dstemp.Tables[0].Rows[index]["OrderChildWide"].ToString() + "×" + dstemp.Tables[0].Rows[index]["OrderChildHight"].ToString();
                    FieldOrNumber.AsString = dstemp.Tables[0].Rows[index]["OrderChildNumber"].ToString();

                    // The area field on the delivery note shows the OrderChildMoneyAllArea column,
                    // not OrderChildRealAllArea.
                    FieldOrderChildRealAllArea.AsString = dstemp.Tables[0].Rows[index]["OrderChildMoneyAllArea"].ToString();

                    FieldContractCode.AsString = dstemp.Tables[0].Rows[index]["ContractCode"].ToString();
                    FieldOrderChildRemark.AsString = dstemp.Tables[0].Rows[index]["OrderChildRemark"].ToString();

                    // The delivery date shown is the order's give-goods date.
                    FieldOrderSendDate.AsString = dstemp.Tables[0].Rows[index]["OrderMainGiveGoodsDate"].ToString();

                    FieldOrderMainAddDate.AsString = dstemp.Tables[0].Rows[index]["OrderMainAddDate"].ToString(); ;

                    // Posting commits the line; the loop then opens the next record.
                    ReportSendOrderNoMoney.DetailGrid.Recordset.Post();
                }


            }
        }
        #endregion.

        #region 打印按钮
        /// <summary>
        /// 载入报表模板并挂接报表事件（不预览）。事件先摘后挂，重复打印时只取一次数据
        /// </summary>
        private void LoadOrderReport(GridppReport report, string strModeFile, _IGridppReportEvents_InitializeEventHandler init, _IGridppReportEvents_FetchRecordEventHandler fetch)
        {
            // A null strPrintModePath becomes empty, so the template name alone is used as a path
            // relative to the working directory.
            report.LoadFromFile(System.IO.Path.Combine(ClsSys.strPrintModePath ?? string.Empty, strModeFile));
            // Removing each handler before adding it keeps exactly one subscription per report.
            // Loading the same report again therefore does not run the initialize or fetch code
            // twice.
            report.Initialize -= init;
            report.Initialize += init;
            report.FetchRecord -= fetch;
            report.FetchRecord += fetch;
        }

        /// <summary>
        /// 由选中的订单生成 '1','2' 形式的ID列表，并把第一个选中订单设为当前订单；没有选中时返回false
        /// </summary>
        private bool GetSelectOrders()
        {
            // GetSelectedRows returns row handles, and DevExpress uses negative handles for group
            // rows.
            int[] intRows = gridView1.GetSelectedRows();
            // Refuses the print when nothing is selected or the first selected handle is a group
            // row, because strOrderMainID is read from that first handle below.
            if (intRows == null || intRows.Length == 0 || intRows[0] < 0)
            {
                MessageBox.Show("请选择您要打印的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            strOrderMainIDList = "";
            for (int i = 0; i < intRows.Length; i++)
            {
                // Group rows carry no order ID and are left out of the list.
                if (intRows[i] < 0)
                {
                    continue;
                }
                // Builds a quoted, escaped list. For example, IDs 5 and O'1 give '5','O''1', which
                // ReportFetchOrderNoMoney uses directly in its IN filters.
                string strID = "'" + gridView1.GetRowCellValue(intRows[i], colOrderMainID).ToString().Trim().Replace("'", "''") + "'";
                strOrderMainIDList = string.IsNullOrEmpty(strOrderMainIDList) ? strID : strOrderMainIDList + "," + strID;
            }
            // The first selected handle becomes the current order, used by the empty-selection
            // guard in the fetch methods.
            strOrderMainID = gridView1.GetRowCellValue(intRows[0], colOrderMainID).ToString().Trim();
            // Multi mode counts every returned handle, including any negative ones skipped above.
            blIsMorePrint = intRows.Length > 1;
            return true;
        }

        /// <summary>
        /// 单张单据按焦点订单打印（其明细已在dS_TSS_OrderChild1中）；没有焦点订单时返回false
        /// </summary>
        private bool GetFocusedOrder()
        {
            // Rejects a print when the focus is on a group row or the grid is empty.
            if (gridView1.FocusedRowHandle < 0 || gridView1.RowCount <= 0)
            {
                MessageBox.Show("请选择您要打印的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // One order: the list holds just its quoted, escaped ID, and multi mode is switched
            // off so the no-price sheet sorts by OrderBuNumber.
            strOrderMainID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, colOrderMainID).ToString().Trim();
            strOrderMainIDList = "'" + strOrderMainID.Replace("'", "''") + "'";
            blIsMorePrint = false;
            return true;
        }

        /// <summary>
        /// Prints the no-price order sheet for the whole multi-selection.
        /// </summary>
        private void toolStripMenuPrintOrderNoMoney_Click(object sender, EventArgs e)
        {
            // Several orders print on one sheet, grouped by order code.
            if (GetSelectOrders())
            {
                // ReportFetchOrderNoMoney reads strOrderMainIDList and blIsMorePrint, which
                // GetSelectOrders has just set.
                ReportPrint.Preview(ReportOrderNoMoney, "订单无金额", ReportInitializeOrderNoMoney, ReportFetchOrderNoMoney);
            }
        }

        private void toolbtnPrintOrder_Click(object sender, EventArgs e)
        {
            if (GetFocusedOrder())
            {
                // ReportFetchOrderMoney matches strOrderMainCode against OrderMainID.
                strOrderMainCode = strOrderMainID;
                // ToInListLiterals later quotes the ID unless it is purely numeric.
                ReportPrint.Preview(ReportOrderMoney, "订单有金额", ReportInitializeOrderMoney, ReportFetchOrderMoney);
            }
        }

        /// <summary>
        /// The production task sheet is built from the multi-selection.
        /// </summary>
        private void toolbtnPrintProduce_Click(object sender, EventArgs e)
        {
            if (GetSelectOrders())
            {
                ReportPrint.Preview(ReportAssignment, "生产任务单", ReportInitializeAssignment, ReportFetchAssignment);
            }
        }

        /// <summary>
        /// The delivery note without prices covers only the focused order, because
        /// ReportFetchSendNoMoney queries a single ID.
        /// </summary>
        private void toolStripMenuPrintSendNoMoney_Click(object sender, EventArgs e)
        {
            if (GetFocusedOrder())
            {
                ReportPrint.Preview(ReportSendOrderNoMoney, "发货单无金额", ReportInitializeSendNoMoney, ReportFetchSendNoMoney);
            }
        }

        private void toolStripMenuPrintSendMoney_Click(object sender, EventArgs e)
        {
            // Lines of all selected orders; the extra charges of the first one.
            if (GetSelectOrders())
            {
                ReportPrint.Preview(ReportSendOrderMoney, "发货单有金额", ReportInitializeSendMoney, ReportFetchSendMoney);
            }
        }

        /// <summary>
        /// The glass sales slip uses the focused order. Here strOrderMainCode is set to the order
        /// code column, not the ID, before the preview.
        /// </summary>
        private void toolStripPrintOrderS_Click(object sender, EventArgs e)
        {
            if (GetFocusedOrder())
            {
                int intRow = gridView1.FocusedRowHandle;
                strOrderMainCode = gridView1.GetRowCellValue(intRow, colOrderMainCode).ToString().Trim();
                strCustName = gridView1.GetRowCellValue(intRow, colOrderMainCustomerName).ToString().Trim();
                decimal decAllMoney = 0;
                // If the total cannot be parsed, decAllMoney stays 0, so the amount text is
                // produced from zero.
                decimal.TryParse(gridView1.GetRowCellValue(intRow, colOrderMainAllMonty).ToString(), out decAllMoney);
                // The total is converted to double and passed to ClsSys.GetDollorStr, and the
                // result is kept in strAllMoney for the slip.
                strAllMoney = ClsSys.GetDollorStr(Convert.ToDouble(decAllMoney));
                ReportPrint.Preview(ReportOrderShell, "玻璃销售单", ReportInitializeShell, ReportFetchOrderShell);
            }
        }

        /// <summary>
        /// Prints a customer order summary covering every loaded order rather than the selection.
        /// </summary>
        private void tsmainpaichan_Click(object sender, EventArgs e)
        {
            // Summarises every order listed for the chosen dates, per order and product.
            if (dsOrder == null || dsOrder.Tables.Count == 0 || dsOrder.Tables[0].Rows.Count == 0 || dsOrderChild.Tables.Count == 0)
            {
                MessageBox.Show("没有可以打印的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ReportPrint.Preview(ReportOrderReport, "客户订单汇总", ReportInitializeOrder, ReportFetchOrder);
        }

        private void btnPrintLabelType_Click(object sender, EventArgs e)
        {
            // The label-type panel is hidden first, whichever path is taken below.
            panelLabelType.Visible = false;
            // Labels from the rack split are printed by their own form.
            if (radioButtonFen.Checked)
            {
                // The rack-split choice hands off entirely to tsbtnFenResult_Click.
                tsbtnFenResult_Click(sender, e);
                return;
            }
            // Relies on strOrderMainID having been set by an earlier selection; empty means no
            // order is chosen.
            if (string.IsNullOrEmpty(strOrderMainID))
            {
                MessageBox.Show("请选择您要打印的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Template by label kind and sheet layout, e.g. 单片标签4列10行.grf.
            string strMode = strPringLabelType == "printC" ? "成品标签" : "单片标签";
            if (rabtnFourTen.Checked)
            {
                strMode += "4列10行";
            }
            else if (rabtnFiveThirteen.Checked)
            {
                strMode += "5列13行";
            }
            else
            {
                strMode += "自定义";
            }
            // Loads the label template and hooks ReportInitializeBar and ReportFetchBar once onto
            // Report, without previewing yet.
            LoadOrderReport(Report, strMode + ".grf", ReportInitializeBar, ReportFetchBar);
            // Only printD waits for panelLabel. Every other label type goes straight to the
            // preview.
            if (strPringLabelType == "printD")
            {
                // Piece labels can also come from an Excel list; btnPrintLabel_Click_1 previews.
                panelLabel.Visible = true;
                panelLabel.BringToFront();
            }
            else
            {
                // Finished-product labels, and any other non-printD type, open the preview
                // immediately.
                Report.PrintPreview(true);
            }
        }
        #endregion

    }

}
