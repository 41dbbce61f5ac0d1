/*
 * Creates a new goods-return record, or edits an existing one, for one or more orders. Before
 * showing the form, the caller sets strFlag and either strOrderMainCode (add) or strTuiHuoMainID
 * (update); FrmTuiHuoEdit_Load reads them to fill the header fields and to load order lines into
 * dS_TSS_OrderChild1.TSS_OrderChild, which gridMain shows through bindingSource1. In that grid
 * table, SendGoodsNumber holds the return quantity and OrderChildVacancyNumber holds the quantity
 * already shipped. gridView1_CellValueChanged recomputes area, girth and money whenever a return
 * quantity changes, and btnSendAll_Click drives it for every row. tsbtnSave_Click checks the grid,
 * rebuilds header and line rows in dsTuiHuoMain and dsTuiHuoChild, and saves the header before the
 * lines.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using SylaDex.Entity;
using Zendatro.Tools;
using SylaDex.SysDataService;

namespace SylaDex
{
    public partial class FrmTuiHuoEdit : Form
    {
        /// <summary>
        /// Selects the mode: "AddTuiHuo" or "UpdateTuiHuo". Load and Save act only on these two
        /// values, so any other value leaves the form without data.
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// Read only by FrmTuiHuoEdit_Load in add mode. It may hold several order codes separated
        /// by "\r\n", the format BuildOrderCodeList splits.
        /// </summary>
        public string strOrderMainID = string.Empty;
        public string strOrderMainCode = string.Empty;
        /// <summary>
        /// Read only by FrmTuiHuoEdit_Load in update mode, to find the header row and its line
        /// rows.
        /// </summary>
        public string strTuiHuoMainID = string.Empty;
        /// <summary>
        /// Line rows of the return. In update mode it holds the rows Load read from the database;
        /// Save deletes those rows and adds new ones. In add mode Save replaces it with an empty
        /// result that supplies the table schema.
        /// </summary>
        private DataSet dsTuiHuoChild = new DataSet();
        /// <summary>
        /// Header row of the return. Load fills it in update mode, and Save's update branch edits
        /// the row it finds there. In add mode Save replaces it with an empty result and adds a new
        /// row.
        /// </summary>
        private DataSet dsTuiHuoMain = new DataSet();
        private int intMingXcount = 0;
        /// <summary>
        /// State of the toggle button: false means the next press of btnSendAll sets every return
        /// quantity to its order quantity; true means the next press resets them to 0.
        /// </summary>
        private bool blAllSendType = false;

        public FrmTuiHuoEdit()
        {
            // Builds the controls and binds gridMain to bindingSource1 over dS_TSS_OrderChild1.
            // The public fields must be set after construction and before the form loads.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens and branches on strFlag. Add mode fetches a fresh return
        /// code and pulls the order lines. Update mode rebuilds the grid from the current order
        /// lines and overlays the quantities saved with the return.
        /// </summary>
        private void FrmTuiHuoEdit_Load(object sender, EventArgs e)
        {
            SysDataService.SysDataService sysMethod = new SysDataService.SysDataService();
            if (this.strFlag == "AddTuiHuo")
            {
                // Only the displayed return code comes from this call; Save's add branch asks
                // GetID again for the row key, so TuiHuoMainID and TuiHuoCode come from separate
                // calls.
                txtTuiHuoCode.Text = sysMethod.GetID("TuiHuoMainID", "TSS_OrderTuiHuoMain", "TH");
                // GetOrderChild reads the order codes from this box, so the text must be set
                // before the call on the next line.
                txtOrderCode.Text= strOrderMainCode;
                GetOrderChild();
                txtTuiHuoUser.Text = ClsSys.strLoginUserName;
            }
            else if (this.strFlag == "UpdateTuiHuo")
            {
                // A null ID is treated as empty, and single quotes are doubled because the value
                // is placed inside a quoted SQL literal in the two queries below.
                string strSafeTuiHuoMainID = (strTuiHuoMainID ?? string.Empty).Replace("'", "''");
                //找退货主表
                string strOrderMain = string.Format("select * from TSS_OrderTuiHuoMain where TuiHuoMainID='{0}'", strSafeTuiHuoMainID);
                // Clear empties the old DataSet object; the next line replaces the reference with
                // the DataSet returned by GetDataSet.
                dsTuiHuoMain.Clear();
                dsTuiHuoMain = sysMethod.GetDataSet(strOrderMain, "TSS_OrderTuiHuoMain");
                // When no header row matches, the header fields stay blank and txtTuiHuoCode.Tag
                // is not set, but the line queries below still run.
                if (dsTuiHuoMain.Tables[0].Rows.Count > 0)
                {
                    // Tag keeps the row key that Save's update branch uses to select this header
                    // row and to label the rebuilt line rows; Text keeps the code shown to the
                    // user.
                    txtTuiHuoCode.Tag = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoMainID"].ToString();
                    txtTuiHuoCode.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoCode"].ToString();
                    dtpSendGoodsDate.Value =Convert.ToDateTime( dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoDate"]);
                    txtTuiHuoUser.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoUser"].ToString();
                    txtBussinessUser.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoBussinessUser"].ToString();
                    // Save stores the order codes joined by "','". Turning that separator back
                    // into line breaks restores one code per line for BuildOrderCodeList; for
                    // example "A1','A2" becomes "A1\r\nA2".
                    txtOrderCode.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoOrderCode"].ToString().Replace("','", "\r\n");
                    txtContrName.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoContractName"].ToString();
                    if (dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoCustomerID"] != null)
                    {
                        // Save writes this Tag back to TuiHuoCustomerID. btnCustomer_Click and
                        // btnControntName_Click replace it when the user picks another customer or
                        // project.
                        txtCustomerName.Tag = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoCustomerID"].ToString();
                    }
                    txtCustomerName.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoCustomerName"].ToString();
                    txtTuiHuoPeople.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoPeople"].ToString();
                    txtTuiHuoTel.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoTel"].ToString();
                    txtRemark.Text = dsTuiHuoMain.Tables[0].Rows[0]["TuiHuoRemark"].ToString();
                }
                //找退货子表
                string strOrderChild = string.Format("select * from TSS_OrderTuiHuoChild where TuiHuoMainID = '{0}'", strSafeTuiHuoMainID);
                dsTuiHuoChild.Clear();
                dsTuiHuoChild = sysMethod.GetDataSet(strOrderChild, "TSS_OrderTuiHuoChild");
                //找订单子表带出限定条件
                string strOrderCodeZhuan = BuildOrderCodeList(txtOrderCode.Text);
                // Matches the query in GetOrderChild. The order code is aliased as OrderMainID, so
                // the grid's order-number column shows the code and not the key, and Save copies
                // that code into TuiHuoOrderMainID.
                string strOrderChildInfo = string.Format(@"SELECT TSS_OrderChild.OrderChildID, TSS_OrderChild.OrderChildCode, 
                                                                  TSS_OrderMain.OrderMainCode AS OrderMainID, 
                                                                  TSS_OrderChild.OrderChildBuildLayer, TSS_OrderChild.ProMainCode, 
                                                                  TSS_OrderChild.ProMainName, TSS_OrderChild.OrderChildWide, 
                                                                  TSS_OrderChild.OrderChildHight, TSS_OrderChild.OrderChildNumber, 
                                                                  TSS_OrderChild.SendGoodsNumber, TSS_OrderChild.OrderOKNumber, 
                                                                  TSS_OrderChild.OrderPoNumber, TSS_OrderChild.OrderBuNumber, 
                                                                  TSS_OrderChild.OrderChildPrice, TSS_OrderChild.OrderChildR, 
                                                                  TSS_OrderChild.OrderChildPictureID, TSS_OrderChild.OrderChildShape, 
                                                                  TSS_OrderChild.OrderChildIrregular, TSS_OrderChild.OrderChildRealArea, 
                                                                  TSS_OrderChild.OrderChildRealAllArea, TSS_OrderChild.OrderChildMoneyArea, 
                                                                  TSS_OrderChild.OrderChildMoneyAllArea, TSS_OrderChild.OrderChildMoney, 
                                                                  TSS_OrderChild.OrderChildGlueDeep, TSS_OrderChild.OrderChildPolishType, 
                                                                  TSS_OrderChild.OrderChildPolishGrade, TSS_OrderChild.OrderChildPolishShape, 
                                                                  TSS_OrderChild.OrderChildPolishLength, TSS_OrderChild.OrderChildGirth, 
                                                                  TSS_OrderChild.OrderChildHoleType, TSS_OrderChild.OrderChildHoleNumber, 
                                                                  TSS_OrderChild.OrderChildVacancyType, TSS_OrderChild.OrderChildVacancyNumber, 
                                                                  TSS_OrderChild.OrderChildIsChecked, TSS_OrderChild.OrderChildRemark
                                                            FROM TSS_OrderChild LEFT OUTER JOIN
                                                                  TSS_OrderMain ON TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID
                                                                where TSS_OrderMain.OrderMainCode in ({0}) ", strOrderCodeZhuan);

                DataSet dsOrderChild = sysMethod.GetDataSet(strOrderChildInfo, "TSS_OrderChild");
                // Old rows are cleared first so lines from an earlier load do not stay in the
                // grid.
                dS_TSS_OrderChild1.TSS_OrderChild.Clear();
                DataManager.ImpDataSet(dsOrderChild.Tables[0], dS_TSS_OrderChild1.TSS_OrderChild);
                // Same reset as in GetOrderChild. The shipped total moves into
                // OrderChildVacancyNumber (empty becomes 0), and the return quantity and money
                // start at 0. For example, SendGoodsNumber 8 gives VacancyNumber 8 and
                // SendGoodsNumber 0.
                foreach (DataRow drReset in dS_TSS_OrderChild1.TSS_OrderChild.Rows)
                {
                    drReset["OrderChildVacancyNumber"] = string.IsNullOrEmpty(drReset["SendGoodsNumber"].ToString()) ? (object)0 : drReset["SendGoodsNumber"];
                    drReset["SendGoodsNumber"] = 0;
                    drReset["OrderChildMoney"] = 0;
                }

                string strOrderChildID = string.Empty;
                // Each saved line finds its order line by OrderChildID and restores three values:
                // the shipped count recorded when the return was saved, the return quantity and
                // the return money. Order lines that are not in the return keep the zeros set
                // above.
                for (int i = 0; i < dsTuiHuoChild.Tables[0].Rows.Count; i++)
                {
                    DataRow[] dr = dS_TSS_OrderChild1.TSS_OrderChild.Select("OrderChildID='" 
                                    + dsTuiHuoChild.Tables[0].Rows[i]["TuiHuoOrderChildID"].ToString() + "'");
                    // A saved line whose order line is no longer returned by the query is skipped
                    // without a message.
                    if (dr.Length>0)
                    {
                        dr[0]["OrderChildVacancyNumber"] = Convert.ToInt32(dsTuiHuoChild.Tables[0].Rows[i]["OrderSendNumber"]);
                        dr[0]["SendGoodsNumber"] = dsTuiHuoChild.Tables[0].Rows[i]["TuiHuoNumber"];
                        dr[0]["OrderChildMoney"] = dsTuiHuoChild.Tables[0].Rows[i]["TuiHuoMoney"];
                    }
                    if (string.IsNullOrEmpty(strOrderChildID))
                    {
                        strOrderChildID = strOrderChildID + "'" + dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString() + "'";
                    }
                    else
                    {
                        strOrderChildID = strOrderChildID + ",'" + dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString() + "'";
                    }
                }
            }
        }

        /// <summary>
        /// 选择业务员
        /// </summary>
        private void btnBussinessUser_Click(object sender, EventArgs e)
        {
            // The picker is modal. Its name and code are copied even when nothing was chosen, so
            // closing it may replace the field with whatever the picker holds.
            FrmUserFind frmUser = new FrmUserFind();
            frmUser.ShowDialog();
            txtBussinessUser.Text = frmUser.strUserName;
            txtBussinessUser.Tag = frmUser.strUserCode;
        }

        /// <summary>
        /// 客户
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerFind frm = new FrmCustomerFind();
            // This flag is passed to FrmCustomerFind before it opens.
            frm.strFrmFlag = "Cust";
            frm.ShowDialog();
            // The old customer is kept unless the picker returned a code.
            if (!string.IsNullOrEmpty(frm.strCustCode))
            {
                txtCustomerName.Tag = frm.strCustCode;
                txtCustomerName.Text = frm.strCustName;
            }
        }
        //项目
        private void btnControntName_Click(object sender, EventArgs e)
        {
            // Choosing a project also replaces the customer name and Tag with the project's
            // customer, overwriting an earlier btnCustomer_Click choice.
            FrmContractFind frm = new FrmContractFind();
            frm.ShowDialog();
            if (!string.IsNullOrEmpty(frm.strContractName))
            {
                txtContrName.Tag = frm.strContractID;
                txtContrName.Text = frm.strContractName;
                txtCustomerName.Tag = frm.strCustID;
                txtCustomerName.Text = frm.strCustName;
            }
        }

        //选择经手人
        private void button1_Click(object sender, EventArgs e)
        {
            // Works like btnBussinessUser_Click. Save writes only the Text of txtTuiHuoUser, so
            // the Tag set here is not stored.
            FrmUserFind frmUser = new FrmUserFind();
            frmUser.ShowDialog();
            txtTuiHuoUser.Text = frmUser.strUserName;
            txtTuiHuoUser.Tag = frmUser.strUserCode;
        }

        /// <summary>
        /// 带出订单的明细
        /// </summary>
        private void GetOrderChild()
        {
            //先判断订单编号是否存在
            try
            {
                // Header and line queries share the same quoted IN list built from the lines of
                // txtOrderCode.
                string strOrderCodeZhuan = BuildOrderCodeList(txtOrderCode.Text);
                // The using block disposes the service object when the queries finish, including
                // when they throw.
                using (SysDataService.SysDataService sysMethod = new SysDataService.SysDataService())
                {
                    string strSql = string.Format("select * from TSS_OrderMain where OrderMainCode in ({0})", strOrderCodeZhuan);
                    DataSet dsMain = sysMethod.GetDataSet(strSql, "TSS_OrderMain");
                    if (dsMain != null && dsMain.Tables.Count > 0 && dsMain.Tables[0].Rows.Count > 0)
                    {
                        // When several orders are listed, the header fields come from the first
                        // row the query returns.
                        txtBussinessUser.Text = dsMain.Tables[0].Rows[0]["OrderMainBussinessUser"].ToString();
                        txtTuiHuoPeople.Text = dsMain.Tables[0].Rows[0]["OrderMainReceivePeople"].ToString();
                        txtTuiHuoTel.Text = dsMain.Tables[0].Rows[0]["OrderMainCustomerTel"].ToString();
                        txtContrName.Text = dsMain.Tables[0].Rows[0]["OrderMainContractName"].ToString();
                        txtCustomerName.Text = dsMain.Tables[0].Rows[0]["OrderMainCustomerName"].ToString();
                        // The order's add date is kept in the date picker's Tag; Save's add branch
                        // writes it to TuiHuoType and TuiHuoRemark1.
                        dtpSendGoodsDate.Tag = dsMain.Tables[0].Rows[0]["OrderMainAddDate"].ToString();

                    }
                    //找订单子表带出限定条件
                    string strOrderChildInfo = string.Format(@"SELECT TSS_OrderChild.OrderChildID, TSS_OrderChild.OrderChildCode, 
                                                                  TSS_OrderMain.OrderMainCode AS OrderMainID, 
                                                                  TSS_OrderChild.OrderChildBuildLayer, TSS_OrderChild.ProMainCode, 
                                                                  TSS_OrderChild.ProMainName, TSS_OrderChild.OrderChildWide, 
                                                                  TSS_OrderChild.OrderChildHight, TSS_OrderChild.OrderChildNumber, 
                                                                  TSS_OrderChild.SendGoodsNumber, TSS_OrderChild.OrderOKNumber, 
                                                                  TSS_OrderChild.OrderPoNumber, TSS_OrderChild.OrderBuNumber, 
                                                                  TSS_OrderChild.OrderChildPrice, TSS_OrderChild.OrderChildR, 
                                                                  TSS_OrderChild.OrderChildPictureID, TSS_OrderChild.OrderChildShape, 
                                                                  TSS_OrderChild.OrderChildIrregular, TSS_OrderChild.OrderChildRealArea, 
                                                                  TSS_OrderChild.OrderChildRealAllArea, TSS_OrderChild.OrderChildMoneyArea, 
                                                                  TSS_OrderChild.OrderChildMoneyAllArea, TSS_OrderChild.OrderChildMoney, 
                                                                  TSS_OrderChild.OrderChildGlueDeep, TSS_OrderChild.OrderChildPolishType, 
                                                                  TSS_OrderChild.OrderChildPolishGrade, TSS_OrderChild.OrderChildPolishShape, 
                                                                  TSS_OrderChild.OrderChildPolishLength, TSS_OrderChild.OrderChildGirth, 
                                                                  TSS_OrderChild.OrderChildHoleType, TSS_OrderChild.OrderChildHoleNumber, 
                                                                  TSS_OrderChild.OrderChildVacancyType, TSS_OrderChild.OrderChildVacancyNumber, 
                                                                  TSS_OrderChild.OrderChildIsChecked, TSS_OrderChild.OrderChildRemark
                                                            FROM TSS_OrderChild LEFT OUTER JOIN
                                                                  TSS_OrderMain ON TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID
                                                            where TSS_OrderMain.OrderMainCode in ({0})", strOrderCodeZhuan);

                    DataSet ds = sysMethod.GetDataSet(strOrderChildInfo, "TS_SendOrder");
                    // When no lines are found, the method returns before the grid is cleared, so
                    // rows from an earlier load remain.
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("没有该订单的明细，请检查您填写的单号格式是否正确！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtOrderCode.Focus();
                        return;
                    }
                    dS_TSS_OrderChild1.TSS_OrderChild.Clear();
                    DataManager.ImpDataSet(ds.Tables[0], dS_TSS_OrderChild1.TSS_OrderChild);
                    //找出现在总的已发货数量
                    string strOrderChildID =string.Empty;
                    string strAlreadySend = string.Format(@"select OrderSendOrderChildID, sum(OrderSendNumber) as AlreadyNumber 
                                                                from TSS_OrderSendChild  
                                                                where OrderSendOrderCode in ({0}) group by OrderSendOrderChildID", strOrderCodeZhuan);
                    DataSet dsAlreadySend = sysMethod.GetDataSet(strAlreadySend, "TableAlreadySend");
                    // Prepares every row for entry. Area and money start at 0, the shipped total
                    // moves into OrderChildVacancyNumber, and the return quantity starts at 0. For
                    // example, a line with SendGoodsNumber empty ends with VacancyNumber 0 and
                    // SendGoodsNumber 0.
                    for (int intNum = 0; intNum < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; intNum++)
                    {
                        dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["OrderChildMoneyAllArea"] = 0;
                        dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["OrderChildMoney"] = 0;
                        dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["OrderChildVacancyNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["SendGoodsNumber"];
                        if (string.IsNullOrEmpty(dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["OrderChildVacancyNumber"].ToString()))
                        {
                            dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["OrderChildVacancyNumber"] = 0;
                        }
                        dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["SendGoodsNumber"] = 0;
                        if (strOrderChildID.IndexOf(dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["OrderChildID"].ToString()) == -1)
                        {
                            if (string.IsNullOrEmpty(strOrderChildID))
                            {
                                strOrderChildID = strOrderChildID + "'" + dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["OrderChildID"].ToString() + "'";
                            }
                            else
                            {
                                strOrderChildID = strOrderChildID + ",'" + dS_TSS_OrderChild1.TSS_OrderChild.Rows[intNum]["OrderChildID"].ToString() + "'";
                            }
                        }
                    }
                }
            }
            catch (Exception) ///出现异常说明输入单号有误
            {
                // Any exception from the queries or the row updates, not only a badly formed code,
                // shows this same message.
                MessageBox.Show("您填写的单号格式有错误！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtOrderCode.Focus();
                return;
            }
            
        }

        /// <summary>
        /// 将多行订单编号转换为 IN 条件中的字符串列表
        /// </summary>
        private static string BuildOrderCodeList(string strOrderCodes)
        {
            string[] arrCodes = (strOrderCodes ?? string.Empty).Trim().Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int i = 0; i < arrCodes.Length; i++)
            {
                arrCodes[i] = "'" + arrCodes[i].Replace("'", "''") + "'";
            }
            return string.Join(",", arrCodes);
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void tsbReturn_Click(object sender, EventArgs e)
        {
            // Closes without saving and without asking; edits in the grid are lost.
            this.Close();
        }

        /// <summary>
        /// 全部退货与取消退货设置
        /// </summary>
        private void btnSendAll_Click(object sender, EventArgs e)
        {
            // Does nothing to the rows when the grid table is empty, but the toggle below still
            // flips.
            if (dS_TSS_OrderChild1 != null && dS_TSS_OrderChild1.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dS_TSS_OrderChild1.TSS_OrderChild.Rows)
                {
                    if (!blAllSendType)
                    {
                        if (string.IsNullOrEmpty(dr["OrderChildNumber"].ToString()))
                        {
                            dr["OrderChildNumber"] = 0;
                        }
                        // Setting row values directly does not raise the grid's CellValueChanged,
                        // so its handler is called for each row below to recalculate areas and values.
                        dr["SendGoodsNumber"] = dr["OrderChildNumber"];
                    }
                    else
                    {
                        dr["SendGoodsNumber"] = 0;
                    }
                }
                // gridView1_CellValueChanged reads values through the focused row, so each row is
                // focused before the handler is called for it.
                for (int h = 0; h < gridView1.RowCount; h++)
                {
                    gridView1.FocusedRowHandle = h;
                    gridView1_CellValueChanged(gridView1, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(h, colSendGoodsNumber, gridView1.GetRowCellValue(h, colSendGoodsNumber)));
                }
            }
            // The toggle flips after every press, so presses alternate between filling and
            // clearing.
            blAllSendType = !blAllSendType;
        }

        /// <summary>
        /// 送货数量改变后，计算面积和
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "SendGoodsNumber")
            {
                //计算送货面积和
                int width = 0; //宽
                int hight = 0;//高
                int sendNumber = 0;
                int orderNumber = 0;
                decimal jianhou = new decimal(0);
                // An empty unit price leaves the price at 0, so the money for the line becomes 0.
                if (!string.IsNullOrEmpty(gridView1.GetFocusedRowCellValue(colOrderChildPrice).ToString()))
                {
                    jianhou = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colOrderChildPrice));
                }
                string strW = gridView1.GetFocusedRowCellValue(colOrderChildWide).ToString();
                string strH = gridView1.GetFocusedRowCellValue(colOrderChildHight).ToString();
                string strSendNumber = gridView1.GetFocusedRowCellValue(colSendGoodsNumber).ToString();
                string strorderChildNumber = gridView1.GetFocusedRowCellValue(colOrderChildNumber).ToString();
                if (strW != "0" && ClsSys.IsNumber(strW))
                {
                    width = Convert.ToInt32(strW);
                }
                if (strH != "0" && ClsSys.IsNumber(strH))
                {
                    hight = Convert.ToInt32(strH);
                }
                if (strSendNumber != "0" && ClsSys.IsNumber(strSendNumber))
                {
                    sendNumber = Convert.ToInt32(strSendNumber);
                }
                if (strSendNumber != "0" && ClsSys.IsNumber(strorderChildNumber))
                {
                    orderNumber = Convert.ToInt32(strorderChildNumber);
                }
                // Empty width, height or quantity cells are written back as "0" so later reads in
                // Save find a number.
                if (string.IsNullOrEmpty(strW))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildWide, "0");
                }
                if (string.IsNullOrEmpty(strH))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildHight, "0");
                }
                if (string.IsNullOrEmpty(strSendNumber))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colSendGoodsNumber, "0");
                }

                // Width times height is scaled by 0.000001; for example 1200 and 800 give 0.96.
                decimal realArea = Convert.ToDecimal((width * hight) * 0.000001);//实际单片面积
                // Continuing the example, 0.96 per piece times a return quantity of 5 gives 4.8.
                decimal realAllArea = realArea * sendNumber;//实际面积

                // Uses the same formula as realArea, so the billing area per piece always equals
                // the actual area per piece here.
                decimal moneyArea = Convert.ToDecimal((width * hight) * 0.000001);//结算单片面积
                decimal moneyAllArea = moneyArea * sendNumber;//结算面积
                // Perimeter times quantity, scaled by 0.001; for 1200 by 800 and 5 pieces, (2400 +
                // 1600) × 5 × 0.001 = 20.
                decimal girth = Convert.ToDecimal(((width * 2) + (hight * 2)) * sendNumber * 0.001); //周长


                // Money uses the unrounded area, so it can differ from the displayed area times
                // price; in the example, 4.8 × 50 = 240.
                decimal moneyJine = moneyAllArea * jianhou;//金额

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildRealArea, realArea.ToString());
                // Only the two total-area values are rounded, to ClsSys.intAreaLenth decimal
                // places; the per-piece areas, girth and money are stored unrounded.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildRealAllArea, Math.Round(realAllArea, ClsSys.intAreaLenth).ToString());

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoneyArea, moneyArea.ToString());
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoneyAllArea, Math.Round(moneyAllArea, ClsSys.intAreaLenth).ToString());
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildGirth, girth.ToString());
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colOrderChildMoney, moneyJine.ToString());
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            decimal decMoneyAll = new decimal(0);
            // Ends any open cell edit and pushes it into the bound row, so the checks below see
            // the value just typed.
            this.gridView1.CloseEditor();//让focus从编辑模式中转到选取模式
            this.gridView1.UpdateCurrentRow();
            if (txtTuiHuoCode.Text.Trim() == "")
            {
                MessageBox.Show("退货单号必须填写！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtTuiHuoCode.Focus();
                return;
            }
            if (txtTuiHuoUser.Text.Trim() == "")
            {
                MessageBox.Show("经手人不能为空，请选择或填写！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtTuiHuoUser.Focus();
                return;
            }
            if (gridView1.RowCount <= 0)
            {
                MessageBox.Show("没有明细不能保存发货单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            bool tag = true;//标记数量是否全为0
            // Rows marked Deleted are skipped because their values can no longer be read through
            // the indexer. The row number in the prompt counts from 1 over all rows, deleted ones
            // included.
            for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
            {
                if (dS_TSS_OrderChild1.TSS_OrderChild.Rows[i].RowState.ToString() == "Deleted")
                {
                    continue;
                }
                int orderNumber = Convert.ToInt32(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"]);
                int thNumber;
                if (string.IsNullOrEmpty(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"].ToString()))
                {
                    thNumber = 0;
                }
                else
                {
                    thNumber = Convert.ToInt32(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"]);
                }
                int VacancyNumber;
                if (string.IsNullOrEmpty(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"].ToString()))
                {
                    VacancyNumber = 0;
                }
                else
                {
                    VacancyNumber = Convert.ToInt32(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"]);
                }
                // A return larger than the order quantity needs confirmation for each such line;
                // answering No on any line cancels the whole save.
                if (thNumber > orderNumber)
                {
                    DialogResult result = MessageBox.Show("第" + Convert.ToString(i + 1) + "条明细中，退货数量大于订单数量，是否确认退货？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.No)
                    {
                        return;
                    }// if
                }
                // The save is allowed only if at least one line has a return quantity above 0.
                if (thNumber > 0)
                {
                    tag = false;
                }
            }
            if (tag)
            {
                MessageBox.Show("本次退货数量全部是“0”，不能保存！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SysDataService.SysDataService sysMethod = new SysDataService.SysDataService();
            if (this.strFlag == "AddTuiHuo")
            {
                //增加
                string strSql = string.Format("select * from  TSS_OrderTuiHuoMain where 1=2");
                dsTuiHuoMain.Clear();
                dsTuiHuoMain = sysMethod.GetDataSet(strSql, "TSS_OrderTuiHuoMain");
                // The row key comes from a second GetID call, separate from the code shown in
                // txtTuiHuoCode.
                string strMainID = sysMethod.GetID("TuiHuoMainID", "TSS_OrderTuiHuoMain", "TH");

                DataRow drMain = dsTuiHuoMain.Tables[0].NewRow();
                drMain["TuiHuoMainID"] = strMainID;
                drMain["TuiHuoCode"] = txtTuiHuoCode.Text.Trim();
                drMain["TuiHuoDate"] = dtpSendGoodsDate.Value.ToShortDateString();
                drMain["TuiHuoUser"] = txtTuiHuoUser.Text.Trim();
                // Line breaks between order codes become "','", which FrmTuiHuoEdit_Load turns
                // back into lines; for example "A1\r\nA2" becomes "A1','A2".
                drMain["TuiHuoOrderCode"] = txtOrderCode.Text.Trim().Replace("\r\n", "','");
                drMain["TuiHuoBussinessUser"] = txtBussinessUser.Text.Trim();
                // The ID columns are filled only when a picker has set a Tag; typed names alone
                // leave them unset.
                if (txtContrName.Tag != null)
                {
                    drMain["TuiHuoContractID"] = txtContrName.Tag.ToString();
                }
                drMain["TuiHuoContractName"] = txtContrName.Text.Trim();
                if (txtCustomerName.Tag != null)
                {
                    drMain["TuiHuoCustomerID"] = txtCustomerName.Tag.ToString();
                }
                drMain["TuiHuoCustomerName"] = txtCustomerName.Text.Trim();
                drMain["TuiHuoAddress"] = "";
                drMain["TuiHuoPeople"] = txtTuiHuoPeople.Text.Trim();
                drMain["TuiHuoTel"] = txtTuiHuoTel.Text.Trim();
                drMain["TuiHuoAddUser"] = ClsSys.strLoginUserID;
                drMain["TuiHuoAddDate"] = DateTime.Now.ToString();
                drMain["TuiHuoRemark"] = txtRemark.Text.Trim();
                if (dtpSendGoodsDate.Tag != null)
                {
                    drMain["TuiHuoType"] = dtpSendGoodsDate.Tag.ToString();
                    drMain["TuiHuoRemark1"] = dtpSendGoodsDate.Tag.ToString();
                }
                dsTuiHuoMain.Tables[0].Rows.Add(drMain);

                //子表
                string strSqlChild = string.Format("select * from TSS_OrderTuiHuoChild where 1=2");
                dsTuiHuoChild.Clear();
                dsTuiHuoChild = sysMethod.GetDataSet(strSqlChild, "TSS_OrderTuiHuoChild");
                // Adds one line row for every non-deleted grid row, including rows whose return
                // quantity is 0.
                for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
                {
                    if (dS_TSS_OrderChild1.TSS_OrderChild.Rows[i].RowState.ToString() == "Deleted")
                    {
                        continue;
                    }
                    DataRow drChild = dsTuiHuoChild.Tables[0].NewRow();
                    drChild["TuiHuoChildID"] = System.Guid.NewGuid();
                    // The line code is the header key followed by the 1-based row position; for
                    // example key K and the third row give K3.
                    drChild["TuiHuoChildCode"] = strMainID + Convert.ToString(i + 1);
                    drChild["TuiHuoMainID"] = strMainID;
                    drChild["TuiHuoOrderMainID"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderMainID"].ToString();
                    drChild["TuiHuoOrderChildID"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString();
                    drChild["TuiHuoWide"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildWide"];
                    drChild["TuiHuoHight"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildHight"];
                    drChild["OrderChildNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"].ToString();
                    // Stores the shipped count shown in the grid so FrmTuiHuoEdit_Load can restore
                    // it when this return is edited.
                    drChild["OrderSendNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"].ToString();
                    drChild["TuiHuoNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"].ToString();
                    drChild["TuiHuoMoneyArea"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyArea"].ToString();
                    // Recomputed as return quantity times billing area per piece, without the
                    // rounding the grid applies to its own total.
                    decimal decMoneyAllChild = Convert.ToDecimal(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"])*
                                               Convert.ToDecimal(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyArea"]);
                    drChild["TuiHuoMoneyAllArea"] = decMoneyAllChild;
                    drChild["TuiHuoPrice"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"];
                    drChild["TuiHuoMoney"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"].ToString();
                  
                    dsTuiHuoChild.Tables[0].Rows.Add(drChild);
                    // Adds up the line money, which becomes TuiHuoAllMoney on the header.
                    decMoneyAll = decMoneyAll + Convert.ToDecimal(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"]);
                }//for
                DataRow[] drAllM = dsTuiHuoMain.Tables[0].Select("TuiHuoMainID='" + strMainID + "'");
                if (drAllM.Length > 0)
                {
                    drAllM[0]["TuiHuoAllMoney"] = decMoneyAll;
                }
            }//if
            else if (this.strFlag == "UpdateTuiHuo")
            {
                // Uses the key that FrmTuiHuoEdit_Load stored in txtTuiHuoCode.Tag.
                DataRow[] drMmain = dsTuiHuoMain.Tables[0].Select("TuiHuoMainID='" + txtTuiHuoCode.Tag.ToString() + "'");
                if (drMmain.Length > 0)
                {
                    drMmain[0]["TuiHuoCode"] = txtTuiHuoCode.Text.Trim();
                    drMmain[0]["TuiHuoDate"] = dtpSendGoodsDate.Value.ToShortDateString();
                    drMmain[0]["TuiHuoUser"] = txtTuiHuoUser.Text.Trim();
                    drMmain[0]["TuiHuoOrderCode"] = txtOrderCode.Text.Trim().Replace("\r\n", "','");
                    drMmain[0]["TuiHuoBussinessUser"] = txtBussinessUser.Text.Trim();
                    if (txtContrName.Tag != null)
                    {
                        drMmain[0]["TuiHuoContractID"] = txtContrName.Tag.ToString();
                    }
                    drMmain[0]["TuiHuoContractName"] = txtContrName.Text.Trim();
                    if (txtCustomerName.Tag != null)
                    {
                        drMmain[0]["TuiHuoCustomerID"] = txtCustomerName.Tag.ToString();
                    }
                    drMmain[0]["TuiHuoCustomerName"] = txtCustomerName.Text.Trim();
                    drMmain[0]["TuiHuoAddress"] = "";
                    drMmain[0]["TuiHuoPeople"] = txtTuiHuoPeople.Text.Trim();
                    drMmain[0]["TuiHuoTel"] = txtTuiHuoTel.Text.Trim();
                    // Editing replaces the recorded add user and add time with the current user
                    // and time. TuiHuoType and TuiHuoRemark1 are not changed in this branch.
                    drMmain[0]["TuiHuoAddUser"] = ClsSys.strLoginUserID;
                    drMmain[0]["TuiHuoAddDate"] = DateTime.Now.ToString();
                    drMmain[0]["TuiHuoRemark"] = txtRemark.Text.Trim();
                }
                //还有子表需要更新
                foreach (DataRow drOld in this.dsTuiHuoChild.Tables[0].Rows)
                {
                    drOld.Delete();
                }
                for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
                {
                    if (dS_TSS_OrderChild1.TSS_OrderChild.Rows[i].RowState.ToString() == "Deleted")
                    {
                        continue;
                    }
                    DataRow drChild = dsTuiHuoChild.Tables[0].NewRow();
                    drChild["TuiHuoChildID"] = System.Guid.NewGuid();
                    drChild["TuiHuoChildCode"] = txtTuiHuoCode.Tag.ToString() + Convert.ToString(i + 1);
                    drChild["TuiHuoMainID"] = txtTuiHuoCode.Tag.ToString();
                    drChild["TuiHuoOrderMainID"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderMainID"].ToString();
                    drChild["TuiHuoOrderChildID"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString();
                    drChild["TuiHuoWide"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildWide"];
                    drChild["TuiHuoHight"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildHight"];
                    drChild["OrderChildNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"].ToString();
                    drChild["OrderSendNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"].ToString();
                    drChild["TuiHuoNumber"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"].ToString();
                    drChild["TuiHuoMoneyArea"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyArea"].ToString();
                    decimal decMoneyAllChild = Convert.ToDecimal(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"]) *
                                               Convert.ToDecimal(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoneyArea"]);
                    drChild["TuiHuoMoneyAllArea"] = decMoneyAllChild;
                    drChild["TuiHuoPrice"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"];
                    drChild["TuiHuoMoney"] = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"].ToString();
                    dsTuiHuoChild.Tables[0].Rows.Add(drChild);
                    decMoneyAll = decMoneyAll + Convert.ToDecimal(dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"]);
                }//for
                DataRow[] drAllM = dsTuiHuoMain.Tables[0].Select("TuiHuoMainID='" + txtTuiHuoCode.Tag.ToString() + "'");
                if (drAllM.Length > 0)
                {
                    drAllM[0]["TuiHuoAllMoney"] = decMoneyAll;
                }
            }
            // The header is saved before the lines. These are separate calls, so if the line save
            // throws, the header changes have already been sent.
            sysMethod.SaveDataSet(dsTuiHuoMain);
            // AcceptChanges follows each save so the same rows are not sent again as changes.
            dsTuiHuoMain.Tables[0].AcceptChanges();
            sysMethod.SaveDataSet(dsTuiHuoChild);
            dsTuiHuoChild.Tables[0].AcceptChanges();
            MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.Close();
        }
    }
}
