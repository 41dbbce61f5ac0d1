/*
 * Edits a single order: its header fields, its detail lines in gridView1 (bound to
 * dS_TSS_OrderChild1) and its extra money rows in dS_TSS_OrderMoney1. The caller sets strFlag,
 * strOrderMainId and strUpdateFlag before showing the form. On load, "AddOrder" starts a blank
 * order with a code from GetID. Otherwise the stored order is read into the three typed tables and
 * into the dsOrderChild snapshot, and the form opens read-only or editable. SaveDate validates the
 * entries, stamps IDs, positions and totals onto the rows, and writes header, lines and money
 * through SysDataService in that order. The grid tools (copy, arithmetic, insert, delete, Excel
 * import, polish panel) change lines through SetLineValue, which focuses each row before setting
 * its cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SylaDex
{
    /// <summary>
    /// 修改、添加或复制订单
    /// </summary>
    public partial class FrmOrderEdit : Form
    {
        /// <summary>
        /// AddOrder、UpdateOrder（由订单主界面设置）
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// A non-empty value makes IsFanShen true on load. "UpdatePart" also locks a stored line's
        /// product, size and quantity and blocks deleting stored lines.
        /// </summary>
        public string strUpdateFlag = string.Empty;
        /// <summary>
        /// ID of the order to show or update. It is matched against OrderMainID in
        /// dS_TSS_OrderMain1 by LoadOrder, toolbtnUpdate_Click, tsbtnTechnology_Click and the
        /// update branch of SaveDate.
        /// </summary>
        public string strOrderMainId = string.Empty;
        /// <summary>
        /// On a new order this is the ID written to the header, line and money rows, and it is
        /// fetched again at save time. On a stored order LoadOrder sets it to strOrderMainId, and
        /// it selects the bar rows that SaveDate tags and deletes.
        /// </summary>
        private string strSaveOrderMainID = string.Empty;
        /// <summary>
        /// Lines as read from the database in OrderBuNumber order. It is empty after ClearOrder, so
        /// IsStoredLine then treats every line as new.
        /// </summary>
        private DataSet dsOrderChild = new DataSet();
        /// <summary>
        /// Set on load from strUpdateFlag. When it is true, the update branch of SaveDate leaves
        /// OrderMainState as it was.
        /// </summary>
        private bool IsFanShen = false;

        public FrmOrderEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the form to a blank, editable new order. The code prefix is
        /// ClsSys.strOrderCodeFirst, or "DD" when that setting is empty. strFlag is set to
        /// "AddOrder" only after ReadOnlyFalse has run, and the update button is switched off so
        /// the new order cannot be edited as a stored one.
        /// </summary>
        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            ClearOrder();
            ReadOnlyFalse();
            using (SylaDex.SysDataService.SysDataService ssd = new SysDataService.SysDataService())
            {
                if (string.IsNullOrEmpty(Class.ClsSys.strOrderCodeFirst))
                {
                    this.txtOrderCode.Text = ssd.GetID("OrderMainID", "TSS_OrderMain", "DD");
                    strSaveOrderMainID = ssd.GetID("OrderMainID", "TSS_OrderMain", "DD");
                }
                else
                {
                    this.txtOrderCode.Text = ssd.GetID("OrderMainID", "TSS_OrderMain", Class.ClsSys.strOrderCodeFirst);
                    strSaveOrderMainID = ssd.GetID("OrderMainID", "TSS_OrderMain", Class.ClsSys.strOrderCodeFirst);
                }
                
            }
            // ClearOrder already emptied this table. Clearing it again here keeps the grid empty
            // whatever ReadOnlyFalse did in between.
            this.dS_TSS_OrderChild1.TSS_OrderChild.Clear();
            this.gridView1.OptionsBehavior.Editable = true;
            this.txtContractCode.Focus();
            this.strFlag = "AddOrder";
            this.toolbtnUpdate.Enabled = false;
        }

        /// <summary>
        /// The finder is modal. Its name and code are copied whatever way it was closed, so the box
        /// takes whatever values the finder holds at that point.
        /// </summary>
        private void btnBussinessUser_Click(object sender, EventArgs e)
        {
            SylaDex.FrmUserFind uf = new SylaDex.FrmUserFind();
            uf.ShowDialog();
            this.txtOrderBussinessUser.Text = uf.strUserName;
            this.txtOrderBussinessUser.Tag = uf.strUserCode;

        }

        /// <summary>
        /// Only the update branch of SaveDate stores this box, as OrderMainAddUser. A new order
        /// records ClsSys.strLoginUserName instead.
        /// </summary>
        private void btnAUser_Click(object sender, EventArgs e)
        {
            SylaDex.FrmUserFind uf = new SylaDex.FrmUserFind();
            uf.ShowDialog();
            this.txtAddUser.Text = uf.strUserName;
            this.txtAddUser.Tag = uf.strUserCode;
        }

        /// <summary>
        /// Opens customer management in choose mode. The chosen customer's code goes to the name
        /// box's Tag, and the principal becomes the receiving person. txtCustCode, which SaveDate
        /// stores as OrderCustCode, is not changed here.
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerManage dm = new FrmCustomerManage();
            dm.strFrmFlag = "Cust";
            dm.strShowFlag = "Choose";
            dm.ShowDialog();
            this.txtCostomerName.Tag = dm.strCustCode;
            this.txtCostomerName.Text = dm.strCustName;
            this.txtCustomerTel.Text = dm.strCustTel;
            this.txtOrderAddress.Text = dm.strCustAddress;
            this.txtReceivePeople.Text = dm.strCustPrincipal;
        }
        /// <summary>
        /// DataTable.Clear removes the extra money rows outright rather than marking them Deleted.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            dS_TSS_OrderMoney1.TSS_OrderMoney.Clear();
        }

        /// <summary>
        /// The contract finder supplies a contract and its customer, but no phone or address. Those
        /// two boxes are blanked so they do not keep the previous customer's details.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FrmContractFind cf = new FrmContractFind();
            cf.ShowDialog();
            this.txtContractCode.Text = cf.strContractCode;
            this.txtContractName.Text = cf.strContractName;
            this.txtCostomerName.Tag = cf.strCustID;
            this.txtCostomerName.Text = cf.strCustName;

            this.txtCustomerTel.Text = "";
            this.txtOrderAddress.Text = "";
        }

        /// <summary>
        /// Saves the order shown on the form. It returns quietly in view mode or when no mode is
        /// set. It then commits open grid edits and runs the checks, each of which shows a message
        /// and returns before anything is written. After that it runs the add or update branch,
        /// confirms, locks the form and closes it. Any exception is shown in full and leaves the
        /// form open in its current mode. Tables saved before the exception stay saved.
        /// </summary>
        private void SaveDate()
        {
            try
            {
                // ReadOnlyTrue makes the contract box read-only, so this test means the form is
                // only displaying the order.
                if (this.txtContractCode.ReadOnly)
                {
                    return;
                }
                if (string.IsNullOrEmpty(this.strFlag))
                {
                    return;
                }
                // CloseEditor and UpdateCurrentRow push the value still in a cell editor into its
                // DataRow. Without them, the last typed cell would be missing from the checks and
                // from the saved rows.
                this.gridView1.CloseEditor();
                this.gridView1.UpdateCurrentRow();
                this.gridView2.CloseEditor();
                this.gridView2.UpdateCurrentRow();
                //基本信息检查
                if (string.IsNullOrEmpty(txtOrderCode.Text.Trim()))
                {
                    MessageBox.Show("订单编号不可以是空值，必须填写！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtOrderCode.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.cmbOrderType.Text))
                {
                    MessageBox.Show("请选择订单类型！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cmbOrderType.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtCostomerName.Text.Trim()))
                {
                    MessageBox.Show("请选择或填写客户信息！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtCostomerName.Focus();
                    return;
                }
               
                // The null test on the typed dataset comes before its table is read.
                if (this.dS_TSS_OrderChild1 == null || this.dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count == 0)
                {
                    MessageBox.Show("订单没有填写明细,不能保存！请填写明细后再进行保存！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // CheckChiCun returning true means a line has a zero size, as the message says.
                // Focus moves to the first line so the user starts looking from the top.
                if (CheckChiCun())
                {
                    MessageBox.Show("存在尺寸为“0”的数据，请检查！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.gridView1.FocusedRowHandle = 0;
                    return;
                }

                // Deleted rows are skipped because reading a field of a row in Deleted state
                // throws DeletedRowInaccessibleException.
                for (int j = 0; j < this.dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; j++)
                {
                    if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[j].RowState.ToString() == "Deleted")
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[j]["ProMainName"].ToString()))
                    {
                        MessageBox.Show("订单明细中存在名称为空的数据，请检查！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // decAllMoney collects the line money plus the extra money and becomes the order
                // total. decOMAllMoney collects the extra money only.
                SylaDex.SysDataService.SysDataService ssd = new SysDataService.SysDataService();
                decimal decAllMoney = 0;
                decimal decOMAllMoney = 0;
                string strSql = string.Empty;
                if (this.strFlag == "AddOrder")
                {
                    //检查OrderCode是否重复
                    DataSet dsCheck = ssd.GetIDIsBeing(this.txtOrderCode.Text.Trim(), "OrderMainCode", "TSS_OrderMain");
                    // GetIDIsBeing returns the stored orders that already use this code. The first
                    // one's add date is named in the message.
                    if (dsCheck != null && dsCheck.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("该订单编号已于" + dsCheck.Tables[0].Rows[0]["OrderMainAddDate"] + "添加，不能重复！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtOrderCode.Focus();
                        return;
                    }
                    // The ID is taken again here instead of reusing the one fetched in
                    // toolbtnAdd_Click, so the saved ID is what GetID returns at save time.
                    if (string.IsNullOrEmpty(Class.ClsSys.strOrderCodeFirst))
                    {
                        strSaveOrderMainID = ssd.GetID("OrderMainID", "TSS_OrderMain", "DD");
                    }
                    else
                    {
                        strSaveOrderMainID = ssd.GetID("OrderMainID", "TSS_OrderMain", Class.ClsSys.strOrderCodeFirst);
                    }

                    // The header row for a new order is built from the controls. The maker is the
                    // logged-in user name, the print count starts at 0, the state starts as "已下单"
                    // and OrderMainRemark5 is set to "1".
                    DataRow drOrderMain = this.dS_TSS_OrderMain1.TSS_OrderMain.NewRow();
                    drOrderMain["OrderMainID"] = strSaveOrderMainID;
                    drOrderMain["OrderMainCode"] = txtOrderCode.Text.Trim();
                    drOrderMain["ContractCode"] = this.txtContractCode.Text.Trim();

                    drOrderMain["OrderMainType"] = this.cmbOrderType.Text;
                    drOrderMain["OrderMainCustomerName"] = this.txtCostomerName.Text.Trim();
                    drOrderMain["OrderMainContractName"] = this.txtContractName.Text.Trim();
                    drOrderMain["OrderMainReceivePeople"] = this.txtReceivePeople.Text.Trim();
                    drOrderMain["OrderMainCustomerTel"] = this.txtCustomerTel.Text.Trim();
                    drOrderMain["OrderMainSendAddress"] = this.txtOrderAddress.Text.Trim();
                    drOrderMain["OrderMainBussinessUser"] = this.txtOrderBussinessUser.Text.Trim();
                    drOrderMain["OrderMainPayMent"] = this.cmbPayment.Text;
                    // The delivery date is stored as a short date string and the add date as a
                    // full date-time string, both in the current culture's format.
                    drOrderMain["OrderMainGiveGoodsDate"] = this.dtpGiveGoodsDate.Value.ToShortDateString();
                    drOrderMain["OrderMainAddUser"] = SylaDex.Class.ClsSys.strLoginUserName;
                    drOrderMain["OrderMainAddDate"] = this.dtpEditOrderDate.Value.ToString();
                    drOrderMain["OrderMainPrintNumber"] = 0;
                    drOrderMain["OrderMainState"] = "已下单";
                    drOrderMain["OrderMainRemark"] = this.txtOrderRemark.Text.Trim();
                    drOrderMain["OrderMainRemark5"] = "1";
                    drOrderMain["OrderCustCode"] = this.txtCustCode.Text.Trim();

                    int intChiCunPingFang = 0;
                    int intCount = 0;
                    int intChiCunPingFangAll = 0;
                    double doubSqNumber = 0;
                    // Each live line gets a new 32-digit GUID (format "N") and a code made of the
                    // order ID plus its 1-based table index: for ID X, index 2 gives "X3". The
                    // index counts deleted rows as well. The progress counts start at zero.
                    // OrderBuNumber ends as the 1-based position, which LoadOrder later sorts by.
                    for (int i = 0; i < this.dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
                    {
                        if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i].RowState.ToString() == "Deleted")
                        {
                            continue;
                        }
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"] = Guid.NewGuid().ToString("N");
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildCode"] = strSaveOrderMainID + Convert.ToString(i + 1);

                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderMainID"] = strSaveOrderMainID;
                        decAllMoney = decAllMoney + Convert.ToDecimal(this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"]);
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderOKNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderPoNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderBuNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderBuNumber"] = (i + 1);
                        // A missing price reads as an empty string, so it is stored as 0 instead
                        // of a null.
                        if (string.IsNullOrEmpty(this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"].ToString()))
                        {
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"] = 0;
                        }
                    }
                    // Each extra money row is tied to the new order with a fresh GUID. Its amount
                    // goes into both totals.
                    for (int k = 0; k < this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows.Count; k++)
                    {
                        this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMoneyID"] = Guid.NewGuid().ToString("N");
                        this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMainID"] = strSaveOrderMainID;
                        decAllMoney = decAllMoney + Convert.ToDecimal(this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMoney"]);
                        decOMAllMoney = decOMAllMoney + Convert.ToDecimal(this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMoney"]);

                    }

                    if (MoneyIsOutContract(this.txtContractCode.Text.Trim(), decAllMoney))
                    {

                    }
                    // The total is rounded to ClsSys.intMoneyLenth decimals, using
                    // round-half-to-even. With 2 decimals, 1234.567 becomes 1234.57 and 1234.565
                    // becomes 1234.56.
                    drOrderMain["OrderMainAllMonty"] = Math.Round(decAllMoney, Class.ClsSys.intMoneyLenth);
                    drOrderMain["OrderMainDepositReceivedMoney"] = 0;

                    // The header row only joins the table here, after the lines have been stamped,
                    // so the header row is added only when all totals are known.
                    this.dS_TSS_OrderMain1.TSS_OrderMain.Rows.Add(drOrderMain);

                    // The header is saved first, then the lines, then the money. AcceptChanges
                    // after each save marks that table's rows Unchanged, so a later save will not
                    // send them again.
                    ssd.SaveDataSet(this.dS_TSS_OrderMain1);
                    this.dS_TSS_OrderMain1.TSS_OrderMain.AcceptChanges();
                    ssd.SaveDataSet(this.dS_TSS_OrderChild1);
                    this.dS_TSS_OrderChild1.TSS_OrderChild.AcceptChanges();
                    ssd.SaveDataSet(this.dS_TSS_OrderMoney1);
                    this.dS_TSS_OrderMoney1.TSS_OrderMoney.AcceptChanges();
                    // ToGetBar runs only after all three tables are stored. Clearing strFlag
                    // afterwards makes a further SaveDate call return at once.
                    ToGetBar();
                    this.strFlag = "";
                }
                else if (strFlag == "UpdateOrder")
                {
                    // The header row must already be in dS_TSS_OrderMain1, which LoadOrder or
                    // LoadOrderMain put there. Without it this branch writes nothing.
                    DataRow[] drs = this.dS_TSS_OrderMain1.TSS_OrderMain.Select("OrderMainID='" + strOrderMainId + "'");
                    if (drs.Length > 0)
                    {
                        // The order's own ID is excluded from the duplicate check, so keeping the
                        // same code passes. Single quotes are doubled before the values are placed
                        // in the SQL text.
                        string strTestCode = string.Format(
                            "select * from TSS_OrderMain where OrderMainCode='{0}' and OrderMainID!='{1}'",
                            this.txtOrderCode.Text.Trim().Replace("'", "''"), drs[0]["OrderMainID"].ToString().Replace("'", "''"));

                        DataSet dsCheck = ssd.GetDataSet(strTestCode, "OrderCheck");
                        if (dsCheck != null && dsCheck.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("该订单编号已于" + dsCheck.Tables[0].Rows[0]["OrderMainAddDate"] + "添加，不能重复！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtOrderCode.Focus();
                            return;
                        }
                        // Unlike the add branch, the maker here comes from txtAddUser, so it can
                        // be changed on a stored order.
                        drs[0]["OrderMainCode"] = this.txtOrderCode.Text.Trim();

                        drs[0]["ContractCode"] = this.txtContractCode.Text.Trim();

                        drs[0]["OrderMainCustomerName"] = this.txtCostomerName.Text.Trim();
                        drs[0]["OrderMainContractName"] = this.txtContractName.Text.Trim();
                        drs[0]["OrderMainType"] = this.cmbOrderType.Text;
                        drs[0]["OrderMainReceivePeople"] = this.txtReceivePeople.Text.Trim();
                        drs[0]["OrderCustCode"] = this.txtCustCode.Text.Trim();
                        drs[0]["OrderMainCustomerTel"] = this.txtCustomerTel.Text.Trim();
                        drs[0]["OrderMainSendAddress"] = this.txtOrderAddress.Text.Trim();
                        drs[0]["OrderMainBussinessUser"] = this.txtOrderBussinessUser.Text.Trim();
                        drs[0]["OrderMainPayMent"] = this.cmbPayment.Text;
                        drs[0]["OrderMainGiveGoodsDate"] = this.dtpGiveGoodsDate.Value.ToShortDateString();
                        drs[0]["OrderMainAddUser"] = this.txtAddUser.Text.Trim();
                        drs[0]["OrderMainAddDate"] = this.dtpEditOrderDate.Value.ToString();
                        drs[0]["OrderMainRemark"] = this.txtOrderRemark.Text.Trim();
                        // blPD stays true only if every live line is marked checked. A null flag
                        // reads as "" and counts as unchecked.
                        bool blPD = true;

                        int intChiCunPingFang = 0;
                        int intCount = 0;
                        int intChiCunPingFangAll = 0;
                        double doubSqNumber = 0;
                        for (int i = 0; i < this.dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
                        {
                            if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i].RowState.ToString() == "Deleted")
                            {
                                continue;
                            }

                            // The old ID is kept before the row gets a new GUID, because only the
                            // old ID can find the stored copy in dsOrderChild.
                            string strOldOrderChildID = this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString();
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"] = Guid.NewGuid().ToString("N");
                            // A stored order's line codes end with an extra "1": for ID X, index 0
                            // gives "X11".
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildCode"] = drs[0]["OrderMainID"].ToString() + Convert.ToString(i + 1) + "1"; ;

                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderMainID"] = drs[0]["OrderMainID"].ToString();
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"] = 0;
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderOKNumber"] = 0;
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderPoNumber"] = 0;
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderBuNumber"] = 0;
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"] = 0;
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderBuNumber"] = (i + 1);
                            if (string.IsNullOrEmpty(this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"].ToString()))
                            {
                                this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"] = 0;
                            }
                            // No match means the line is new, and its values are left as entered.
                            DataRow[] drsOrderC = this.dsOrderChild.Tables[0].Select("OrderChildID='" + strOldOrderChildID + "'");
                            // A width, height or quantity cell that holds 99999 takes the stored
                            // copy's value. On a new line the 99999 stays.
                            if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildWide"].ToString() == "99999")
                            {
                                if (drsOrderC.Length > 0)
                                {
                                    this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildWide"] = drsOrderC[0]["OrderChildWide"];
                                }
                            }
                            if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildHight"].ToString() == "99999")
                            {
                                if (drsOrderC.Length > 0)
                                {
                                    this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildHight"] = drsOrderC[0]["OrderChildHight"];
                                }
                            }
                            if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"].ToString() == "99999")
                            {
                                if (drsOrderC.Length > 0)
                                {
                                    this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildNumber"] = drsOrderC[0]["OrderChildNumber"];
                                }
                            }
                            if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildIsChecked"].ToString() != "True")
                            {
                                blPD = false;
                            }
                            decAllMoney = decAllMoney + Convert.ToDecimal(this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"]);
                        }
                        // Rows read from the database keep their IDs. Rows whose ID is empty or
                        // one character long are new; they get a GUID and this order's ID.
                        for (int k = 0; k < this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows.Count; k++)
                        {
                            if (this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k].RowState == DataRowState.Deleted)
                            {
                                continue;
                            }
                            if (this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMoneyID"].ToString().Length <= 1)
                            {
                                this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMoneyID"] = Guid.NewGuid();
                                this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMainID"] = drs[0]["OrderMainID"].ToString();
                            }
                            decAllMoney = decAllMoney + Convert.ToDecimal(this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMoney"]);
                            decOMAllMoney = decOMAllMoney + Convert.ToDecimal(this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k]["OrderMoney"]);
                        }
                        if (MoneyIsOutContract(this.txtContractCode.Text.Trim(), decAllMoney))
                        {

                        }
                        // Unless IsFanShen is set, the state follows the check flags: all lines
                        // checked gives "下单通过", otherwise "已下单". An order in "工艺设置" keeps its
                        // state either way.
                        if (!IsFanShen)
                        {
                            if (blPD)
                            {
                                if (drs[0]["OrderMainState"].ToString() != "工艺设置")
                                {
                                    drs[0]["OrderMainState"] = "下单通过";
                                }
                            }
                            else
                            {
                                if (drs[0]["OrderMainState"].ToString() != "工艺设置")
                                {
                                    drs[0]["OrderMainState"] = "已下单";
                                }
                            }
                        }

                        // The total is rounded as in the add branch. The received deposit is reset
                        // to 0.
                        drs[0]["OrderMainAllMonty"] = Math.Round(decAllMoney, SylaDex.Class.ClsSys.intMoneyLenth);
                        drs[0]["OrderMainDepositReceivedMoney"] = 0;
                        ssd.SaveDataSet(this.dS_TSS_OrderMain1);
                        this.dS_TSS_OrderMain1.TSS_OrderMain.AcceptChanges();
                        ssd.SaveDataSet(this.dS_TSS_OrderChild1);
                        this.dS_TSS_OrderChild1.TSS_OrderChild.AcceptChanges();
                        DataSet dstmp = this.dS_TSS_OrderMoney1.GetChanges();
                        ssd.SaveDataSet(this.dS_TSS_OrderMoney1);
                        this.dS_TSS_OrderMoney1.TSS_OrderMoney.AcceptChanges();
                        // The calls must run in this order. Existing bar rows of the order are
                        // first tagged with OrderChildBuildLayer '999999', then ToGetBar runs, and
                        // only rows that still carry the tag afterwards are deleted.
                        string strDelSql = string.Format("Delete from TSS_OrderChildBar where OrderMainID='{0}' and OrderChildBuildLayer='999999'", strSaveOrderMainID);
                        string strUpdSql = string.Format("update  TSS_OrderChildBar set OrderChildBuildLayer='999999' where OrderMainID='{0}'", strSaveOrderMainID);
                        ssd.ExeSQL(strUpdSql);
                        ToGetBar();
                        ssd.ExeSQL(strDelSql);
                    }
                }
                // The form is locked before it closes, so the controls are read-only while the
                // form is closing.
                MessageBox.Show("保存成功！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReadOnlyTrue();
                this.gridView1.OptionsBehavior.Editable = false;
                this.gridView2.OptionsBehavior.Editable = false;
                Close();
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the stack trace. strFlag is unchanged, so the user can
                // correct the entries and save again.
                MessageBox.Show(ex.ToString(), SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }




        /// <summary>
        /// 如果合同编号不为空，则检查订单金额是否大于合同金额
        /// </summary>
        /// <param name="ContractCode"></param>
        /// <param name="thisOrderAllMoney"></param>
        /// <returns></returns>
        private bool MoneyIsOutContract(string ContractCode, decimal thisOrderAllMoney)
        {
            // With no contract code there is nothing to compare against, and no query is made.
            if (string.IsNullOrEmpty(ContractCode))
            {
                return false;
            }
            SysDataService.SysDataService ssd = new SysDataService.SysDataService();
            try
            {
                // The query sums OrderMainAllMonty over all stored orders with this contract code
                // and joins the contract's amount. Quotes in the code are doubled.
                string strSql = string.Format(@"select A.ContractCode,OrderAllMoney,ContractMoney from 
                      (select ContractCode,sum(OrderMainAllMonty)as OrderAllMoney from dbo.TSS_OrderMain where ContractCode='{0}' group by ContractCode) as A
                           left join 
                      (select ContractCode,ContractMoney from dbo.TSS_ContractMain where ContractCode='{0}') as B 
                           on A.ContractCode=B.ContractCode", ContractCode.Replace("'", "''"));

                DataSet ds = ssd.GetDataSet(strSql, "TableContract");
                if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) //若没有任何关于合同的订单，则退出
                {
                    return false;
                }
                decimal decOM = 0;
                decimal decCM = 0;
                // A null sum counts as nothing stored, so the comparison uses this order's money
                // alone.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["OrderAllMoney"].ToString()))
                {
                    decOM = Convert.ToDecimal(ds.Tables[0].Rows[0]["OrderAllMoney"]) + thisOrderAllMoney;
                }
                else
                {
                    decOM = thisOrderAllMoney;
                }
                // If the contract row is missing, the left join gives a null amount and decCM
                // stays 0, so any positive total counts as over. Example: stored 800 plus this 300
                // makes 1100, which is over a contract of 1000.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["ContractMoney"].ToString()))
                {
                    decCM = Convert.ToDecimal(ds.Tables[0].Rows[0]["ContractMoney"]);
                }
                if (decOM > decCM)
                {
                    return true;
                }
                return false;
            }
            finally
            {
                // The service is disposed on both the return and the exception paths.
                if (ssd != null) ssd.Dispose();
            }
        }

        /// <summary>
        /// 本列应用数学计算时所针对的列
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colJiSuan = null;
        /// <summary>
        /// 鼠标拖动选择的起始行和当前行
        /// </summary>
        private int StartRowHandle = -1;
        /// <summary>
        /// Both handles are -1 when no drag is in progress. CurrentRowHandle lets MouseMove skip
        /// redrawing the selection while the pointer stays on one row.
        /// </summary>
        private int CurrentRowHandle = -1;

        /// <summary>
        /// The dictionaries are loaded before ClearOrder and LoadOrder run. ClearOrder picks the
        /// first item only when items exist, and SetComboText looks the stored text up in the
        /// loaded list.
        /// </summary>
        private void FrmOrderEdit_Load(object sender, EventArgs e)
        {
            panelJiSuan.Visible = false;
            panelsetTech.Visible = false;
            // The width and height captions come from system settings, as in the order list.
            colOrderChildWide.Caption = Class.ClsSys.strLongName;
            colOrderChildHight.Caption = Class.ClsSys.strWithName;
            // An order past the ordering stage keeps its state when it is saved again.
            IsFanShen = !string.IsNullOrEmpty(strUpdateFlag);
            using (SysDataService.SysDataService ssd = new SysDataService.SysDataService())
            {
                // Order types and payment kinds are kept in the system dictionary.
                FillDictionary(ssd, cmbOrderType, "21");
                FillDictionary(ssd, cmbPayment, "22");
            }
            // Add mode reuses the add button's handler, which clears the form and fetches a new
            // code, and nothing else runs.
            if (strFlag == "AddOrder")
            {
                toolbtnAdd_Click(sender, e);
                return;
            }
            // The form is cleared first so that nothing from a previous use remains when LoadOrder
            // fills it, or when no ID is given.
            ClearOrder();
            if (!string.IsNullOrEmpty(strOrderMainId))
            {
                LoadOrder();
            }
            // In update mode the add and update buttons are off, because the form is already
            // editing this order.
            if (strFlag == "UpdateOrder")
            {
                ReadOnlyFalse();
                toolbtnAdd.Enabled = false;
                toolbtnUpdate.Enabled = false;
            }
            else
            {
                // Without a mode the order is only shown; the edit button unlocks it.
                ReadOnlyTrue();
                toolbtnUpdate.Enabled = !string.IsNullOrEmpty(strOrderMainId);
            }
        }

        /// <summary>
        /// 从系统字典载入下拉项（订单类型21、收款方式22）
        /// </summary>
        private void FillDictionary(SysDataService.SysDataService ssd, ComboBox cmb, string strDictType)
        {
            // Reads the child entries of the dictionary entry with DictFlag '1' and the given
            // DictType, ordered by DictID. Only the names go into the list. With no result the
            // list stays empty.
            DataSet ds = ssd.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='1' and DictType='" + strDictType + "') order by DictID", "TS_Dictionary");
            cmb.Items.Clear();
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    cmb.Items.Add(dr["DictName"].ToString());
                }
            }
        }

        /// <summary>
        /// 选中下拉项，不在列表中的旧值先加入列表
        /// </summary>
        private void SetComboText(ComboBox cmb, string strText)
        {
            // A stored value that is no longer in the dictionary is added, so a loaded order still
            // shows it. An empty value is not added; the lookup then finds no item and the
            // selection is cleared.
            if (!string.IsNullOrEmpty(strText) && cmb.FindStringExact(strText) < 0)
            {
                cmb.Items.Add(strText);
            }
            cmb.SelectedIndex = cmb.FindStringExact(strText);
        }

        /// <summary>
        /// 载入订单主表、明细和其它金额
        /// </summary>
        private void LoadOrder()
        {
            // Single quotes in the ID are doubled before the ID is placed in each query and
            // filter.
            string strSafeID = strOrderMainId.Replace("'", "''");
            using (SysDataService.SysDataService ssd = new SysDataService.SysDataService())
            {
                LoadOrderMain(ssd);
                // dsOrderChild keeps the lines as stored, in the same order as the grid, for the
                // size check and the 99999 restore on save.
                dsOrderChild = ssd.GetDataSet("select * from TSS_OrderChild where OrderMainID='" + strSafeID + "' order by OrderBuNumber", "TSS_OrderChild");
                // Each typed table is cleared before ImpDataSet fills it, so rows from an earlier
                // load do not remain.
                this.dS_TSS_OrderChild1.TSS_OrderChild.Clear();
                Zendatro.Tools.DataManager.ImpDataSet(dsOrderChild.Tables[0], this.dS_TSS_OrderChild1.TSS_OrderChild);
                DataSet dsMoney = ssd.GetDataSet("select * from TSS_OrderMoney where OrderMainID='" + strSafeID + "'", "TSS_OrderMoney");
                this.dS_TSS_OrderMoney1.TSS_OrderMoney.Clear();
                Zendatro.Tools.DataManager.ImpDataSet(dsMoney.Tables[0], this.dS_TSS_OrderMoney1.TSS_OrderMoney);
            }
            // If the header is not found, the boxes stay as ClearOrder left them, but the lines
            // and money rows loaded above remain in the grids.
            DataRow[] drs = this.dS_TSS_OrderMain1.TSS_OrderMain.Select("OrderMainID='" + strSafeID + "'");
            if (drs.Length == 0)
            {
                return;
            }
            DataRow dr = drs[0];
            // Bar rows of this order are tagged and replaced under this ID when it is saved.
            strSaveOrderMainID = strOrderMainId;
            txtOrderCode.Text = dr["OrderMainCode"].ToString();
            txtContractCode.Text = dr["ContractCode"].ToString();
            txtContractName.Text = dr["OrderMainContractName"].ToString();
            SetComboText(cmbOrderType, dr["OrderMainType"].ToString());
            txtCostomerName.Text = dr["OrderMainCustomerName"].ToString();
            txtReceivePeople.Text = dr["OrderMainReceivePeople"].ToString();
            txtCustomerTel.Text = dr["OrderMainCustomerTel"].ToString();
            txtOrderAddress.Text = dr["OrderMainSendAddress"].ToString();
            txtOrderBussinessUser.Text = dr["OrderMainBussinessUser"].ToString();
            SetComboText(cmbPayment, dr["OrderMainPayMent"].ToString());
            txtAddUser.Text = dr["OrderMainAddUser"].ToString();
            txtOrderRemark.Text = dr["OrderMainRemark"].ToString();
            txtCustCode.Text = dr["OrderCustCode"].ToString();
            DateTime dt;
            // A date that does not parse leaves the picker at today, as ClearOrder set it.
            if (DateTime.TryParse(dr["OrderMainGiveGoodsDate"].ToString(), out dt))
            {
                dtpGiveGoodsDate.Value = dt;
            }
            if (DateTime.TryParse(dr["OrderMainAddDate"].ToString(), out dt))
            {
                dtpEditOrderDate.Value = dt;
            }
        }

        /// <summary>
        /// 重新读取订单主表行（保存时以它为原值）
        /// </summary>
        private void LoadOrderMain(SysDataService.SysDataService ssd)
        {
            // Replaces the header row with the stored one. SaveDate then starts from the current
            // state, which tsbtnTechnology_Click depends on after the route dialog.
            DataSet dsMain = ssd.GetDataSet("select * from TSS_OrderMain where OrderMainID='" + strOrderMainId.Replace("'", "''") + "'", "TSS_OrderMain");
            this.dS_TSS_OrderMain1.TSS_OrderMain.Clear();
            Zendatro.Tools.DataManager.ImpDataSet(dsMain.Tables[0], this.dS_TSS_OrderMain1.TSS_OrderMain);
        }

        /// <summary>
        /// 清空订单界面
        /// </summary>
        private void ClearOrder()
        {
            // Resets every box, the three typed tables and the dsOrderChild snapshot. After this,
            // IsStoredLine treats every line as new until LoadOrder runs.
            txtOrderCode.Text = "";
            txtContractCode.Text = "";
            txtContractName.Text = "";
            txtCostomerName.Text = "";
            txtCostomerName.Tag = null;
            txtCustCode.Text = "";
            txtReceivePeople.Text = "";
            txtCustomerTel.Text = "";
            txtOrderAddress.Text = "";
            txtOrderBussinessUser.Text = "";
            txtOrderBussinessUser.Tag = null;
            txtOrderRemark.Text = "";
            // The maker defaults to the logged-in user and both dates to today.
            txtAddUser.Text = Class.ClsSys.strLoginUserName;
            txtAddUser.Tag = Class.ClsSys.strLoginUserID;
            // The first dictionary item is chosen when the list has items. Otherwise nothing is
            // selected.
            cmbOrderType.SelectedIndex = cmbOrderType.Items.Count > 0 ? 0 : -1;
            cmbPayment.SelectedIndex = cmbPayment.Items.Count > 0 ? 0 : -1;
            dtpEditOrderDate.Value = DateTime.Now;
            dtpGiveGoodsDate.Value = DateTime.Now;
            chkAreaCheck.Checked = false;
            this.dS_TSS_OrderMain1.TSS_OrderMain.Clear();
            this.dS_TSS_OrderChild1.TSS_OrderChild.Clear();
            this.dS_TSS_OrderMoney1.TSS_OrderMoney.Clear();
            dsOrderChild = new DataSet();
        }

        /// <summary>
        /// 订单界面只读
        /// </summary>
        private void ReadOnlyTrue()
        {
            // SaveDate takes a read-only contract box as view mode.
            txtOrderCode.ReadOnly = true;
            txtContractCode.ReadOnly = true;
            txtContractName.ReadOnly = true;
            txtCostomerName.ReadOnly = true;
            txtCustCode.ReadOnly = true;
            txtReceivePeople.ReadOnly = true;
            txtCustomerTel.ReadOnly = true;
            txtOrderAddress.ReadOnly = true;
            txtOrderBussinessUser.ReadOnly = true;
            txtAddUser.ReadOnly = true;
            txtOrderRemark.ReadOnly = true;
            // Lists, dates, pickers, import and save are disabled together. A control added to the
            // form must be added both here and in ReadOnlyFalse.
            cmbOrderType.Enabled = false;
            cmbPayment.Enabled = false;
            dtpEditOrderDate.Enabled = false;
            dtpGiveGoodsDate.Enabled = false;
            chkAreaCheck.Enabled = false;
            button1.Enabled = false;
            btnCustomer.Enabled = false;
            btnBussinessUser.Enabled = false;
            btnAUser.Enabled = false;
            btnClear.Enabled = false;
            toolFromExcel.Enabled = false;
            toolbtnCheck.Enabled = false;
            // With save disabled and the contract box read-only, the user cannot start a save from
            // this form.
            toolbtnSave.Enabled = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// 订单界面可编辑
        /// </summary>
        private void ReadOnlyFalse()
        {
            // The mirror of ReadOnlyTrue; the two must switch the same controls.
            txtOrderCode.ReadOnly = false;
            txtContractCode.ReadOnly = false;
            txtContractName.ReadOnly = false;
            txtCostomerName.ReadOnly = false;
            txtCustCode.ReadOnly = false;
            txtReceivePeople.ReadOnly = false;
            txtCustomerTel.ReadOnly = false;
            txtOrderAddress.ReadOnly = false;
            txtOrderBussinessUser.ReadOnly = false;
            txtAddUser.ReadOnly = false;
            txtOrderRemark.ReadOnly = false;
            cmbOrderType.Enabled = true;
            cmbPayment.Enabled = true;
            dtpEditOrderDate.Enabled = true;
            dtpGiveGoodsDate.Enabled = true;
            chkAreaCheck.Enabled = true;
            button1.Enabled = true;
            btnCustomer.Enabled = true;
            btnBussinessUser.Enabled = true;
            btnAUser.Enabled = true;
            btnClear.Enabled = true;
            toolFromExcel.Enabled = true;
            // Size checking only makes sense on a stored order.
            toolbtnCheck.Enabled = strFlag == "UpdateOrder";
            toolbtnSave.Enabled = true;
            this.gridView1.OptionsBehavior.Editable = true;
            this.gridView2.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// 取本订单第一个条码：现有最大条码加一，没有条码时从TM0000000001开始
        /// </summary>
        private string GetMaxBarCode(string strColumn, string strTable)
        {
            // The column and table names are placed into the SQL text as given.
            using (SysDataService.SysDataService ssd = new SysDataService.SysDataService())
            {
                // Codes are two letters and ten digits, so the text maximum is the numeric one.
                DataSet ds = ssd.ExeSelectSQL(string.Format("select max({0}) from {1} where {0} like 'TM%'", strColumn, strTable));
                // No code yet, or a maximum of two characters or fewer, starts the series at
                // TM0000000001.
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0].ToString().Length <= 2)
                {
                    return "TM0000000001";
                }
                // The next code keeps the width of the current maximum, so TM0000000123 gives
                // TM0000000124. TM9999999999 gives an eleven-digit number, because PadLeft does
                // not shorten.
                return GetSaveBarCode(ds.Tables[0].Rows[0][0].ToString(), 1, "TM");
            }
        }

        /// <summary>
        /// 由起始条码和序号得到条码：前缀 + (起始号 + 序号)，位数不变
        /// 例：TM0000000100、序号3、前缀TM 得 TM0000000103
        /// </summary>
        private string GetSaveBarCode(string strFirstBarCode, int intIndex, string strHead)
        {
            // The first two characters are always dropped, whatever the length of strHead. A
            // remainder that is not a number parses as 0, so "TMABC" with index 2 and head "TM"
            // gives "TM002".
            string strNumber = strFirstBarCode.Substring(2);
            long lngNumber = 0;
            long.TryParse(strNumber, out lngNumber);
            return strHead + (lngNumber + intIndex).ToString().PadLeft(strNumber.Length, '0');
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // Editing is only allowed on an order whose header row is loaded.
            if (this.dS_TSS_OrderMain1.TSS_OrderMain.Select("OrderMainID='" + strOrderMainId.Replace("'", "''") + "'").Length == 0)
            {
                MessageBox.Show("没有可以修改的订单！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // strFlag is set before ReadOnlyFalse, so the size-check button is enabled in this
            // mode.
            strFlag = "UpdateOrder";
            ReadOnlyFalse();
            toolbtnUpdate.Enabled = false;
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            // SaveDate is not called here, so unsaved changes are dropped when the form closes.
            this.Close();
        }

        private void tsbtnTechnology_Click(object sender, EventArgs e)
        {
            // The route is set on the stored label rows, so a new order must be saved first.
            DataRow[] drs = this.dS_TSS_OrderMain1.TSS_OrderMain.Select("OrderMainID='" + strOrderMainId.Replace("'", "''") + "'");
            // "AddOrder" is still set while a new order is unsaved, and SaveDate clears it after
            // saving.
            if (strFlag == "AddOrder" || drs.Length == 0)
            {
                MessageBox.Show("请先保存订单，再设置工艺流程！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string strOrderState = drs[0]["OrderMainState"].ToString().Trim();
            // When ClsSys.blWithAndHightCheck is on, an order still in "已下单" must have its sizes
            // checked before the route can be set.
            if (strOrderState == "已下单" && Class.ClsSys.blWithAndHightCheck)
            {
                MessageBox.Show("该订单还没有进行尺寸校对,不能设置工艺流程！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmSetTechnology frmSetTec = new FrmSetTechnology();
            frmSetTec.strOrderMainId = strOrderMainId;
            // An order already in "流程设置" opens the route form to update it; any other state opens
            // it to add a route.
            frmSetTec.strFlag = strOrderState == "流程设置" ? "Update" : "Add";
            frmSetTec.strOrderState = strOrderState;
            frmSetTec.ShowDialog();
            // The route form may change the state, so the header is read again before a save.
            using (SysDataService.SysDataService ssd = new SysDataService.SysDataService())
            {
                LoadOrderMain(ssd);
            }
        }

        private void txtCustomerTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '-', '/' between several numbers, and Backspace (8).
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '/')
            {
                // Marking the key as handled drops it from the box. The check runs on keystrokes,
                // not on text pasted in.
                e.Handled = true;
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Rows are numbered from 1. Negative handles, used for rows that are not data rows,
            // get no number.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
            }
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Once production has started (UpdatePart) a stored line keeps its product, size and
            // quantity; price and remarks stay editable.
            if (strUpdateFlag != "UpdatePart" || gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            DevExpress.XtraGrid.Columns.GridColumn col = gridView1.FocusedColumn;
            if (col == colProMainName || col == colOrderChildWide || col == colOrderChildHight || col == colOrderChildNumber)
            {
                // Only lines found in the snapshot are locked. Lines added in this session stay
                // fully editable.
                e.Cancel = IsStoredLine(gridView1.GetDataRow(gridView1.FocusedRowHandle));
            }
        }

        /// <summary>
        /// 明细行是否为已保存的行
        /// </summary>
        private bool IsStoredLine(DataRow dr)
        {
            // Matches on OrderChildID against the snapshot, after doubling quotes. With no
            // snapshot loaded, every line counts as new.
            if (dr == null || dsOrderChild.Tables.Count == 0)
            {
                return false;
            }
            return dsOrderChild.Tables[0].Select("OrderChildID='" + dr["OrderChildID"].ToString().Replace("'", "''") + "'").Length > 0;
        }

        private void gridView1_Click(object sender, EventArgs e)
        {
            // A click on 加工要求 of an editable line opens the polishing panel for the selected
            // lines; any other click closes the open panels.
            if (gridView1.OptionsBehavior.Editable && gridView1.FocusedRowHandle >= 0 && gridView1.FocusedColumn == colOrderChildRemark)
            {
                // Making the panel visible raises panelsetTech_VisibleChanged, which loads the
                // focused line's amounts. A click while the panel is already shown does not reload
                // them.
                panelsetTech.Visible = true;
                panelsetTech.BringToFront();
            }
            else
            {
                panelsetTech.Visible = false;
                panelJiSuan.Visible = false;
            }
        }

        private void gridView1_MouseDown_1(object sender, MouseEventArgs e)
        {
            // A click outside the rows gives a negative handle, so MouseMove selects nothing for
            // that drag.
            StartRowHandle = gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y)).RowHandle;
        }

        private void gridView1_MouseMove_1(object sender, MouseEventArgs e)
        {
            // Dragging with the left button selects the rows passed over.
            if (Control.MouseButtons != MouseButtons.Left)
            {
                return;
            }
            int rh = gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y)).RowHandle;
            if (CurrentRowHandle == rh)
            {
                return;
            }
            CurrentRowHandle = rh;
            // SelectRange works in either direction, so dragging upward selects the same rows as
            // dragging downward.
            if (StartRowHandle > -1 && CurrentRowHandle > -1)
            {
                gridView1.BeginSelection();
                gridView1.ClearSelection();
                gridView1.SelectRange(StartRowHandle, CurrentRowHandle);
                gridView1.EndSelection();
            }
        }

        private void gridView1_MouseUp_1(object sender, MouseEventArgs e)
        {
            // Resetting both handles ends the drag, so moving with the left button later does not
            // extend an old selection.
            StartRowHandle = -1;
            CurrentRowHandle = -1;
        }

        private void gridView1_ShowGridMenu(object sender, DevExpress.XtraGrid.Views.Grid.GridMenuEventArgs e)
        {
            // Editing items only work on an editable order; the export always does.
            toolStripMenuItemLike.Enabled = gridView1.OptionsBehavior.Editable;
            toolStripMenuItemJiSuan.Enabled = gridView1.OptionsBehavior.Editable;
            toolStripMenuItemAddRow.Enabled = gridView1.OptionsBehavior.Editable;
            toolStripMenuItemClear.Enabled = gridView1.OptionsBehavior.Editable;
            // The grid's own menu is replaced by contextMenuStrip1, shown at the mouse position
            // converted to gridMain's coordinates.
            contextMenuStrip1.Show(gridMain, gridMain.PointToClient(Control.MousePosition));
        }

        /// <summary>
        /// 选中的行，没有选中时为焦点行
        /// </summary>
        private int[] GetWorkRows()
        {
            // Several callers skip negative handles from this list. With no selection and no
            // focused row, the result is an empty array.
            int[] rows = gridView1.GetSelectedRows();
            if (rows == null || rows.Length == 0)
            {
                rows = gridView1.FocusedRowHandle >= 0 ? new int[] { gridView1.FocusedRowHandle } : new int[0];
            }
            return rows;
        }

        /// <summary>
        /// 设置单元格：先聚焦该行，使CellValueChanged按该行重算面积与金额
        /// </summary>
        private void SetLineValue(int intRowHandle, DevExpress.XtraGrid.Columns.GridColumn col, object value)
        {
            // The row is focused before its cell is set, so the change is applied with that row
            // focused.
            gridView1.FocusedRowHandle = intRowHandle;
            gridView1.SetRowCellValue(intRowHandle, col, value);
        }

        /// <summary>
        /// 逐行设置后恢复原焦点行和选中行
        /// </summary>
        private void RestoreSelection(int[] rows, int intFocused)
        {
            // Focus goes back to the original row first, and then the saved selection is rebuilt
            // in one batch.
            gridView1.FocusedRowHandle = intFocused;
            gridView1.BeginSelection();
            gridView1.ClearSelection();
            foreach (int g in rows)
            {
                gridView1.SelectRow(g);
            }
            gridView1.EndSelection();
        }

        private void toolStripMenuItemLike_Click(object sender, EventArgs e)
        {
            // Copies the focused cell to the same column of every selected line.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            DevExpress.XtraGrid.Columns.GridColumn col = gridView1.FocusedColumn;
            int intFocused = gridView1.FocusedRowHandle;
            // The source must be a focused data row in a column that allows editing. Otherwise
            // nothing is copied.
            if (col == null || intFocused < 0 || !col.OptionsColumn.AllowEdit)
            {
                return;
            }
            // The value and product code are read once, before any row changes.
            object value = gridView1.GetRowCellValue(intFocused, col);
            object code = gridView1.GetRowCellValue(intFocused, colProMainCode);
            int[] rows = GetWorkRows();
            foreach (int g in rows)
            {
                // The source row itself and negative handles are skipped.
                if (g < 0 || g == intFocused)
                {
                    continue;
                }
                // The product name travels with its code.
                if (col == colProMainName)
                {
                    // The code is set directly and before the name, so both cells of the target
                    // line belong to the same product.
                    gridView1.SetRowCellValue(g, colProMainCode, code);
                }
                SetLineValue(g, col, value);
            }
            RestoreSelection(rows, intFocused);
        }

        private void toolStripMenuItemJiSuan_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // The column is kept in colJiSuan because btnJiSuanOK_Click runs later, when focus may
            // have moved.
            colJiSuan = gridView1.FocusedColumn;
            if (colJiSuan == null || !colJiSuan.OptionsColumn.AllowEdit)
            {
                MessageBox.Show("请选择一个可以编辑的数字列！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The panel opens set to addition with an empty input.
            rabtnAdd.Checked = true;
            txtJiSuan.Text = "";
            panelJiSuan.Visible = true;
            panelJiSuan.BringToFront();
            txtJiSuan.Focus();
        }

        private void btnJiSuanOK_Click(object sender, EventArgs e)
        {
            decimal decValue;
            // A missing column or text that is not a number stops the calculation before any line
            // changes.
            if (colJiSuan == null || !decimal.TryParse(txtJiSuan.Text.Trim(), out decValue))
            {
                MessageBox.Show("请输入要计算的数字！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtJiSuan.Focus();
                return;
            }
            // Division by zero would throw DivideByZeroException, so it is refused here.
            if (radioChu.Checked && decValue == 0)
            {
                MessageBox.Show("除数不能为0！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int intFocused = gridView1.FocusedRowHandle;
            // Each selected line's value in the chosen column is combined with the number, e.g.
            // 0.2 × 1.5 = 0.3; cells that hold no number count as 0.
            int[] rows = GetWorkRows();
            foreach (int g in rows)
            {
                decimal decOld = 0;
                decimal.TryParse(Convert.ToString(gridView1.GetRowCellValue(g, colJiSuan)), out decOld);
                // Multiply, divide and subtract follow their radio buttons. When none of them is
                // checked, the number is added.
                decimal decNew = rabtnCheng.Checked ? decOld * decValue
                    : radioChu.Checked ? decOld / decValue
                    : radioJian.Checked ? decOld - decValue
                    : decOld + decValue;
                // Whole-number columns (sizes, quantities) stay whole.
                if (colJiSuan == colOrderChildWide || colJiSuan == colOrderChildHight || colJiSuan == colOrderChildNumber)
                {
                    // Rounding is half-to-even: 1005 / 2 = 502.5 becomes 502, while 503.5 would
                    // become 504.
                    decNew = Math.Round(decNew, 0);
                }
                SetLineValue(g, colJiSuan, decNew);
            }
            RestoreSelection(rows, intFocused);
            panelJiSuan.Visible = false;
        }

        private void btnJiSuanCancel_Click(object sender, EventArgs e)
        {
            panelJiSuan.Visible = false;
        }

        private void txtJiSuan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same checks and calculation as the OK button.
                btnJiSuanOK_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                panelJiSuan.Visible = false;
            }
        }

        private void toolStripMenuItemAddRow_Click(object sender, EventArgs e)
        {
            // Inserts an empty line above the focused one, or at the end.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // The new line's ID is a GUID with dashes. It is not in the snapshot, so IsStoredLine
            // treats it as new.
            DataRow drNew = dS_TSS_OrderChild1.TSS_OrderChild.NewRow();
            drNew["OrderChildID"] = Guid.NewGuid().ToString();
            DataRow drFocused = gridView1.FocusedRowHandle >= 0 ? gridView1.GetDataRow(gridView1.FocusedRowHandle) : null;
            // The focused row's position in the table decides where the new row goes. If there is
            // no focused row, the new row is added at the end.
            int intPos = drFocused == null ? -1 : dS_TSS_OrderChild1.TSS_OrderChild.Rows.IndexOf(drFocused);
            if (intPos < 0)
            {
                dS_TSS_OrderChild1.TSS_OrderChild.Rows.Add(drNew);
            }
            else
            {
                dS_TSS_OrderChild1.TSS_OrderChild.Rows.InsertAt(drNew, intPos);
            }
        }

        private void toolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            int[] rows = GetWorkRows();
            if (rows.Length == 0)
            {
                MessageBox.Show("请选择您要删除的行！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("您确定要删除选中的明细吗？", Class.ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Rows are collected first, because deleting shifts the row handles.
            System.Collections.Generic.List<DataRow> drs = new System.Collections.Generic.List<DataRow>();
            foreach (int g in rows)
            {
                DataRow dr = gridView1.GetDataRow(g);
                if (dr == null)
                {
                    continue;
                }
                // One stored line in the selection under "UpdatePart" cancels the whole delete,
                // before any row is removed.
                if (strUpdateFlag == "UpdatePart" && IsStoredLine(dr))
                {
                    MessageBox.Show("订单已经开始生产，不能删除已保存的明细！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                drs.Add(dr);
            }
            // Stored lines become deletes on save; new lines simply go away.
            foreach (DataRow dr in drs)
            {
                dr.Delete();
            }
        }

        private void ToolStripMenuItemToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported when the grid has no rows.
                if (this.gridView1.RowCount <= 0)
                {
                    MessageBox.Show("没有数据可以导出!", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "导出Excel";
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The grid view is exported as shown, with its columns and filtering, rather
                    // than the whole table.
                    this.gridView1.ExportToExcel(saveFileDialog.FileName);
                    MessageBox.Show("已成功导出Excel！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown, and no data changes.
                MessageBox.Show(ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Excel文件的连接串（与订单列表的Excel导入相同）
        /// </summary>
        private static string ExcelConnString(string strPath)
        {
            // Jet 4.0 reads .xls files. HDR=YES takes the first row as column names, and IMEX=1
            // reads columns with mixed content as text.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + strPath + ";Extended Properties ='Excel 8.0;HDR=YES;IMEX=1'";
        }

        private void toolGetExcelmode_Click(object sender, EventArgs e)
        {
            // Writes an empty sheet whose header row names the columns the import reads.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "保存Excel模板";
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.FileName = "订单尺寸模板.xls";
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // An existing file is deleted first, so the workbook is created new with only the
                // template sheet.
                if (System.IO.File.Exists(dlg.FileName))
                {
                    System.IO.File.Delete(dlg.FileName);
                }
                // IMEX=1 is removed here because this connection writes the file rather than only
                // reading it.
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(ExcelConnString(dlg.FileName).Replace(";IMEX=1", "")))
                {
                    conn.Open();
                    System.Data.OleDb.OleDbCommand cmd = conn.CreateCommand();
                    // The sheet holds building number, window number, length, width and quantity
                    // columns, which the user maps in the chooser when importing.
                    cmd.CommandText = "CREATE TABLE [尺寸] ([楼号] char(50), [窗号] char(50), [长] int, [宽] int, [数量] int)";
                    cmd.ExecuteNonQuery();
                }
                MessageBox.Show("Excel模板已保存！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法生成Excel模板：" + ex.Message, Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void toolFromExcel_Click(object sender, EventArgs e)
        {
            // Import only adds lines while the grid is editable, that is, in add or update mode.
            if (!gridView1.OptionsBehavior.Editable)
            {
                MessageBox.Show("请先新增或修改订单，再导入尺寸！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Excel文件";
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.CheckFileExists = true;
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            DataTable dtSize = null;
            try
            {
                // Every sheet is read so the chooser can show them; the chooser renames the
                // columns the user maps to OrderChildWide, OrderChildHight, OrderChildNumber,
                // OrderChildBuildLayer and OrderChildShape.
                using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(ExcelConnString(dlg.FileName)))
                {
                    conn.Open();
                    // The schema lists only tables of type "Table", which are the workbook's
                    // sheets.
                    DataTable dtSheetName = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                    DataSet dsSheets = new DataSet();
                    for (int i = 0; i < dtSheetName.Rows.Count; i++)
                    {
                        DataTable dt = new DataTable();
                        // Each sheet is read in full into its own DataTable, in the same order as
                        // dtSheetName.
                        new System.Data.OleDb.OleDbDataAdapter("select * from [" + dtSheetName.Rows[i]["TABLE_NAME"].ToString() + "]", conn).Fill(dt);
                        dsSheets.Tables.Add(dt);
                    }
                    FrmExcelChoose frmChoose = new FrmExcelChoose();
                    frmChoose.strFileParth = dlg.FileName;
                    frmChoose.dtSheetName = dtSheetName;
                    frmChoose.dsDate = dsSheets;
                    frmChoose.ShowDialog();
                    // The chosen index is used only while it is below the number of sheets read.
                    if (dsSheets.Tables.Count > frmChoose.intChooseSheet)
                    {
                        dtSize = dsSheets.Tables[frmChoose.intChooseSheet];
                    }
                }
            }
            catch (Exception)
            {
                // Any failure to open or read the file ends the import with this one message, and
                // no lines are added.
                MessageBox.Show("您选择的Excel已锁定或格式不正确，请检查！", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Without the three required columns the chooser was closed without OK.
            if (dtSize == null || !dtSize.Columns.Contains("OrderChildWide") || !dtSize.Columns.Contains("OrderChildHight") || !dtSize.Columns.Contains("OrderChildNumber"))
            {
                return;
            }
            // The chosen sheet is now known to contain the three required columns.
            AddExcelLines(dtSize);
        }

        /// <summary>
        /// 把Excel中的尺寸加为订单明细，面积和金额由CellValueChanged计算
        /// </summary>
        private void AddExcelLines(DataTable dtSize)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Each new row is mapped to its quantity, which is set later through the grid once the
            // row is visible there.
            System.Collections.Generic.Dictionary<DataRow, int> dicNumber = new System.Collections.Generic.Dictionary<DataRow, int>();
            foreach (DataRow drExcel in dtSize.Rows)
            {
                string strWide = drExcel["OrderChildWide"].ToString().Trim();
                string strHight = drExcel["OrderChildHight"].ToString().Trim();
                string strNumber = drExcel["OrderChildNumber"].ToString().Trim();
                // Rows without a numeric size and quantity (blank or text lines) are skipped.
                if (!Class.ClsSys.IsNumber(strWide) || !Class.ClsSys.IsNumber(strHight) || !Class.ClsSys.IsNumber(strNumber))
                {
                    continue;
                }
                DataRow dr = dS_TSS_OrderChild1.TSS_OrderChild.NewRow();
                dr["OrderChildID"] = Guid.NewGuid().ToString();
                if (dtSize.Columns.Contains("OrderChildBuildLayer"))
                {
                    dr["OrderChildBuildLayer"] = drExcel["OrderChildBuildLayer"].ToString().Trim();
                }
                if (dtSize.Columns.Contains("OrderChildShape"))
                {
                    dr["OrderChildShape"] = drExcel["OrderChildShape"].ToString().Trim();
                }
                // Sizes are rounded to whole numbers half-to-even, so 1200.5 becomes 1200. The
                // cast then stores an int.
                dr["OrderChildWide"] = (int)Math.Round(Convert.ToDecimal(strWide));
                dr["OrderChildHight"] = (int)Math.Round(Convert.ToDecimal(strHight));
                dS_TSS_OrderChild1.TSS_OrderChild.Rows.Add(dr);
                // Quantities are not written into the row here. The loop below sets each one
                // through SetLineValue.
                dicNumber[dr] = (int)Math.Round(Convert.ToDecimal(strNumber));
            }
            // Setting the quantity through the grid computes areas, girth and money.
            for (int g = 0; g < gridView1.RowCount; g++)
            {
                // New grid rows are found by DataRow reference, so lines that were already present
                // are not touched.
                DataRow dr = gridView1.GetDataRow(g);
                if (dr != null && dicNumber.ContainsKey(dr))
                {
                    SetLineValue(g, colOrderChildNumber, dicNumber[dr]);
                }
            }
            // The count is the number of rows actually added; skipped rows are not counted.
            MessageBox.Show("共导入" + dicNumber.Count + "条尺寸，请选择产品名称后保存。", Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // 附图: the line keeps the file name of the chosen drawing.
            if (!gridView1.OptionsBehavior.Editable || gridView1.FocusedRowHandle < 0)
            {
                // The picker only opens on an editable order with a focused line.
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "选择附图";
            dlg.Filter = "图片文件(*.jpg;*.bmp;*.png;*.gif)|*.jpg;*.bmp;*.png;*.gif|所有文件(*.*)|*.*";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                string strName = System.IO.Path.GetFileName(dlg.FileName);
                // Only the file name is stored, cut to its first 50 characters. The path and the
                // file itself are not kept.
                gridView1.SetFocusedRowCellValue(colOrderChildPictureID, strName.Length > 50 ? strName.Substring(0, 50) : strName);
                gridView1.CloseEditor();
                gridView1.UpdateCurrentRow();
            }
        }

        #region 磨边设置
        private void panelsetTech_VisibleChanged(object sender, EventArgs e)
        {
            // Only showing the panel loads values; hiding it changes nothing.
            if (!panelsetTech.Visible)
            {
                return;
            }
            // Opens with the focused line's stored amounts (left,right,top,bottom) or zeros.
            cmbYuShe.SelectedIndex = 0;
            UpDownAll.Value = 0;
            decimal[] decSides = new decimal[4];
            DataRow dr = gridView1.FocusedRowHandle >= 0 ? gridView1.GetDataRow(gridView1.FocusedRowHandle) : null;
            if (dr != null)
            {
                // The stored text "1.5,0,2,0" gives left 1.5, right 0, top 2 and bottom 0. Missing
                // or unparsable parts stay 0.
                string[] strSides = dr["OrderChildPolishShape"].ToString().Split(',');
                for (int i = 0; i < strSides.Length && i < 4; i++)
                {
                    decimal.TryParse(strSides[i], out decSides[i]);
                }
            }
            SetPolish(decSides[0], decSides[1], decSides[2], decSides[3]);
        }

        /// <summary>
        /// 设置左、右、上、下磨边量
        /// </summary>
        private void SetPolish(decimal decLeft, decimal decRight, decimal decUp, decimal decDown)
        {
            // Each value is clamped to its control's range, because setting NumericUpDown.Value
            // outside Minimum..Maximum throws ArgumentOutOfRangeException.
            UpDownLeft.Value = Math.Min(Math.Max(decLeft, UpDownLeft.Minimum), UpDownLeft.Maximum);
            UpDownRight.Value = Math.Min(Math.Max(decRight, UpDownRight.Minimum), UpDownRight.Maximum);
            UpDownUp.Value = Math.Min(Math.Max(decUp, UpDownUp.Minimum), UpDownUp.Maximum);
            UpDownDown.Value = Math.Min(Math.Max(decDown, UpDownDown.Minimum), UpDownDown.Maximum);
        }

        private void cmbYuShe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A preset is "<edges><amount>", e.g. 二短一长1.5: both short edges and one long
            // edge polished 1.5. The long edges of the focused line are top and bottom when it
            // is at least as wide as high, otherwise left and right.
            string strYuShe = cmbYuShe.Text.Trim();
            if (strYuShe == "")
            {
                return;
            }
            // No digit (-1), or a digit in first place (0), means there is no edge text or no
            // amount, and nothing changes.
            int intCut = strYuShe.IndexOfAny("0123456789".ToCharArray());
            if (intCut <= 0)
            {
                return;
            }
            decimal decAmount = 0;
            decimal.TryParse(strYuShe.Substring(intCut), out decAmount);
            string strEdges = strYuShe.Substring(0, intCut);
            // "磨四边" counts as two long and two short edges. Otherwise the text is searched for
            // "二长"/"一长" and "二短"/"一短".
            int intLong = strEdges == "磨四边" || strEdges.Contains("二长") ? 2 : strEdges.Contains("一长") ? 1 : 0;
            int intShort = strEdges == "磨四边" || strEdges.Contains("二短") ? 2 : strEdges.Contains("一短") ? 1 : 0;
            bool blWideLong = true;
            DataRow dr = gridView1.FocusedRowHandle >= 0 ? gridView1.GetDataRow(gridView1.FocusedRowHandle) : null;
            if (dr != null && dr["OrderChildWide"] != DBNull.Value && dr["OrderChildHight"] != DBNull.Value)
            {
                // A line with equal width and height counts as having its long edges on top and
                // bottom.
                blWideLong = Convert.ToInt32(dr["OrderChildWide"]) >= Convert.ToInt32(dr["OrderChildHight"]);
            }
            decimal[] decLong = { intLong >= 1 ? decAmount : 0, intLong >= 2 ? decAmount : 0 };
            decimal[] decShort = { intShort >= 1 ? decAmount : 0, intShort >= 2 ? decAmount : 0 };
            if (blWideLong)
            {
                SetPolish(decShort[0], decShort[1], decLong[0], decLong[1]);
            }
            else
            {
                SetPolish(decLong[0], decLong[1], decShort[0], decShort[1]);
            }
        }

        private void UpDownAll_ValueChanged(object sender, EventArgs e)
        {
            // The same amount is set on all four sides, replacing any preset values.
            SetPolish(UpDownAll.Value, UpDownAll.Value, UpDownAll.Value, UpDownAll.Value);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Resetting the preset and the all-sides box first means their change handlers cannot
            // put amounts back after the zeros.
            cmbYuShe.SelectedIndex = 0;
            UpDownAll.Value = 0;
            SetPolish(0, 0, 0, 0);
        }

        private void btnSetClose_Click(object sender, EventArgs e)
        {
            // Closing the panel without OK leaves the lines unchanged.
            panelsetTech.Visible = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Writes the amounts as "left,right,top,bottom" to every selected line, and the
            // polished length in metres: each polished side counts its edge length times the
            // quantity. E.g. 1000 × 600, 2 pieces, top and bottom polished: 2 × 1000 × 2 / 1000 = 4.
            decimal decLeft = UpDownLeft.Value, decRight = UpDownRight.Value, decUp = UpDownUp.Value, decDown = UpDownDown.Value;
            string strShape = decLeft + "," + decRight + "," + decUp + "," + decDown;
            // All four sides at zero stores an empty shape, meaning the line has no polishing.
            if (decLeft == 0 && decRight == 0 && decUp == 0 && decDown == 0)
            {
                strShape = "";
            }
            // The amounts go to every selected line, or to the focused line when nothing is
            // selected, and not only to the line that opened the panel.
            foreach (int g in GetWorkRows())
            {
                DataRow dr = gridView1.GetDataRow(g);
                if (dr == null)
                {
                    continue;
                }
                decimal decWide = dr["OrderChildWide"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["OrderChildWide"]);
                decimal decHight = dr["OrderChildHight"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["OrderChildHight"]);
                decimal decNumber = dr["OrderChildNumber"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["OrderChildNumber"]);
                // Left and right sides count the height, top and bottom count the width. Empty
                // size or quantity cells count as 0.
                decimal decLength = ((decLeft > 0 ? decHight : 0) + (decRight > 0 ? decHight : 0) + (decUp > 0 ? decWide : 0) + (decDown > 0 ? decWide : 0)) * decNumber / 1000;
                dr["OrderChildPolishShape"] = strShape;
                // The length is rounded to ClsSys.intAreaLenth decimals.
                dr["OrderChildPolishLength"] = Math.Round(decLength, Class.ClsSys.intAreaLenth);
            }
            panelsetTech.Visible = false;
        }
        #endregion
    }
}
