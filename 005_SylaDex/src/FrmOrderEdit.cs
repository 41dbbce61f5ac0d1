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
        public string strUpdateFlag = string.Empty;
        public string strOrderMainId = string.Empty;
        private string strSaveOrderMainID = string.Empty;
        private DataSet dsOrderChild = new DataSet();
        private bool IsFanShen = false;

        public FrmOrderEdit()
        {
            InitializeComponent();
        }

        private void toolbtnAdd_Click(object sender, EventArgs e)
        {
            // A new order starts from a cleared, editable form in Add mode. Update is disabled
            // until it is saved.
            ClearOrder();
            ReadOnlyFalse();
            using (SylaDex.SysDataService.SysDataService ssd = new SysDataService.SysDataService())
            {
                if (string.IsNullOrEmpty(Class.ClsSys.strOrderCodeFirst))
                {
                    // The code shown and the stored ID come from separate GetID calls. The prefix
                    // is "DD" unless strOrderCodeFirst is set.
                    this.txtOrderCode.Text = ssd.GetID("OrderMainID", "TSS_OrderMain", "DD");
                    strSaveOrderMainID = ssd.GetID("OrderMainID", "TSS_OrderMain", "DD");
                }
                else
                {
                    this.txtOrderCode.Text = ssd.GetID("OrderMainID", "TSS_OrderMain", Class.ClsSys.strOrderCodeFirst);
                    strSaveOrderMainID = ssd.GetID("OrderMainID", "TSS_OrderMain", Class.ClsSys.strOrderCodeFirst);
                }
                
            }
            // Lines left over from a previous order would otherwise be saved under the new ID.
            this.dS_TSS_OrderChild1.TSS_OrderChild.Clear();
            this.gridView1.OptionsBehavior.Editable = true;
            this.txtContractCode.Focus();
            this.strFlag = "AddOrder";
            this.toolbtnUpdate.Enabled = false;
        }

        private void btnBussinessUser_Click(object sender, EventArgs e)
        {
            SylaDex.FrmUserFind uf = new SylaDex.FrmUserFind();
            uf.ShowDialog();
            // The user code is kept in Tag, and the text holds the display name.
            this.txtOrderBussinessUser.Text = uf.strUserName;
            this.txtOrderBussinessUser.Tag = uf.strUserCode;

        }

        private void btnAUser_Click(object sender, EventArgs e)
        {
            SylaDex.FrmUserFind uf = new SylaDex.FrmUserFind();
            uf.ShowDialog();
            this.txtAddUser.Text = uf.strUserName;
            this.txtAddUser.Tag = uf.strUserCode;
        }

        private void btnCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerManage dm = new FrmCustomerManage();
            dm.strFrmFlag = "Cust";
            dm.strShowFlag = "Choose";
            dm.ShowDialog();
            // The customer code goes into the name box's Tag, and the text holds the display name.
            this.txtCostomerName.Tag = dm.strCustCode;
            this.txtCostomerName.Text = dm.strCustName;
            this.txtCustomerTel.Text = dm.strCustTel;
            this.txtOrderAddress.Text = dm.strCustAddress;
            this.txtReceivePeople.Text = dm.strCustPrincipal;
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the extra-charge rows. Item lines are kept.
            dS_TSS_OrderMoney1.TSS_OrderMoney.Clear();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            FrmContractFind cf = new FrmContractFind();
            cf.ShowDialog();
            this.txtContractCode.Text = cf.strContractCode;
            this.txtContractName.Text = cf.strContractName;
            this.txtCostomerName.Tag = cf.strCustID;
            this.txtCostomerName.Text = cf.strCustName;

            // The contract picker supplies no phone or address, so values from an earlier customer
            // are cleared.
            this.txtCustomerTel.Text = "";
            this.txtOrderAddress.Text = "";
        }

        private void SaveDate()
        {
            try
            {
                // A read-only contract box means the form is in view mode, so nothing is saved.
                if (this.txtContractCode.ReadOnly)
                {
                    return;
                }
                // With no Add or Update mode set there is nothing to save.
                if (string.IsNullOrEmpty(this.strFlag))
                {
                    return;
                }
                // Pending cell edits in both grids are committed to their tables first. Otherwise
                // the checks and totals would miss the value being typed.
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
               
                // An order must have at least one line. The count includes rows marked as deleted.
                if (this.dS_TSS_OrderChild1 == null || this.dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count == 0)
                {
                    MessageBox.Show("订单没有填写明细,不能保存！请填写明细后再进行保存！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // CheckChiCun returns true when a line has a size of 0.
                if (CheckChiCun())
                {
                    MessageBox.Show("存在尺寸为“0”的数据，请检查！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.gridView1.FocusedRowHandle = 0;
                    return;
                }

                for (int j = 0; j < this.dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; j++)
                {
                    // Deleted rows are skipped, because reading their fields throws.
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

                SylaDex.SysDataService.SysDataService ssd = new SysDataService.SysDataService();
                decimal decAllMoney = 0;
                decimal decOMAllMoney = 0;
                string strSql = string.Empty;
                if (this.strFlag == "AddOrder")
                {
                    //检查OrderCode是否重复
                    DataSet dsCheck = ssd.GetIDIsBeing(this.txtOrderCode.Text.Trim(), "OrderMainCode", "TSS_OrderMain");
                    // Add mode rejects any code already in TSS_OrderMain. The message shows when
                    // the existing order was added.
                    if (dsCheck != null && dsCheck.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show("该订单编号已于" + dsCheck.Tables[0].Rows[0]["OrderMainAddDate"] + "添加，不能重复！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtOrderCode.Focus();
                        return;
                    }
                    // A fresh ID is fetched at save time, so the one fetched when Add was pressed
                    // is not the one stored.
                    if (string.IsNullOrEmpty(Class.ClsSys.strOrderCodeFirst))
                    {
                        strSaveOrderMainID = ssd.GetID("OrderMainID", "TSS_OrderMain", "DD");
                    }
                    else
                    {
                        strSaveOrderMainID = ssd.GetID("OrderMainID", "TSS_OrderMain", Class.ClsSys.strOrderCodeFirst);
                    }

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
                    drOrderMain["OrderMainGiveGoodsDate"] = this.dtpGiveGoodsDate.Value.ToShortDateString();
                    drOrderMain["OrderMainAddUser"] = SylaDex.Class.ClsSys.strLoginUserName;
                    drOrderMain["OrderMainAddDate"] = this.dtpEditOrderDate.Value.ToString();
                    // New orders start with zero prints and state "已下单". The added user is the
                    // logged-in user, not the user chosen in the form.
                    drOrderMain["OrderMainPrintNumber"] = 0;
                    drOrderMain["OrderMainState"] = "已下单";
                    drOrderMain["OrderMainRemark"] = this.txtOrderRemark.Text.Trim();
                    drOrderMain["OrderMainRemark5"] = "1";
                    drOrderMain["OrderCustCode"] = this.txtCustCode.Text.Trim();

                    int intChiCunPingFang = 0;
                    int intCount = 0;
                    int intChiCunPingFangAll = 0;
                    double doubSqNumber = 0;
                    for (int i = 0; i < this.dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
                    {
                        // The same deleted-row skip applies here. Deleted lines get no ID, code or
                        // totals.
                        if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i].RowState.ToString() == "Deleted")
                        {
                            continue;
                        }
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"] = Guid.NewGuid().ToString("N");
                        // The line code is the order ID followed by the row index plus one. For
                        // example, DD0005 at index 2 gives DD00053. Deleted rows still use up an
                        // index, so codes can skip numbers.
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildCode"] = strSaveOrderMainID + Convert.ToString(i + 1);

                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderMainID"] = strSaveOrderMainID;
                        // The grand total is the line money plus the extra charges. decOMAllMoney
                        // sums only the extra charges.
                        decAllMoney = decAllMoney + Convert.ToDecimal(this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"]);
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["SendGoodsNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderOKNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderPoNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderBuNumber"] = 0;
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildVacancyNumber"] = 0;
                        // OrderBuNumber ends up as the row position. The 0 written above is
                        // overwritten here.
                        this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderBuNumber"] = (i + 1);
                        if (string.IsNullOrEmpty(this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"].ToString()))
                        {
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildPrice"] = 0;
                        }
                    }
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
                    // Rounded to intMoneyLenth decimals. For example, 123.456 with 2 gives 123.46.
                    drOrderMain["OrderMainAllMonty"] = Math.Round(decAllMoney, Class.ClsSys.intMoneyLenth);
                    drOrderMain["OrderMainDepositReceivedMoney"] = 0;

                    this.dS_TSS_OrderMain1.TSS_OrderMain.Rows.Add(drOrderMain);

                    // The header is saved before the lines and charges that carry its OrderMainID.
                    // Each table is accepted right after its save, so a later failure does not
                    // resend it. Saves already made stay in place if a later step throws.
                    ssd.SaveDataSet(this.dS_TSS_OrderMain1);
                    this.dS_TSS_OrderMain1.TSS_OrderMain.AcceptChanges();
                    ssd.SaveDataSet(this.dS_TSS_OrderChild1);
                    this.dS_TSS_OrderChild1.TSS_OrderChild.AcceptChanges();
                    ssd.SaveDataSet(this.dS_TSS_OrderMoney1);
                    this.dS_TSS_OrderMoney1.TSS_OrderMoney.AcceptChanges();
                    ToGetBar();
                    this.strFlag = "";
                }
                else if (strFlag == "UpdateOrder")
                {
                    // Editing needs the header row for strOrderMainId in the loaded table. Without
                    // it nothing is saved, but the success message still shows.
                    DataRow[] drs = this.dS_TSS_OrderMain1.TSS_OrderMain.Select("OrderMainID='" + strOrderMainId + "'");
                    if (drs.Length > 0)
                    {
                        // Quotes are doubled before the values go into the SQL text. The order's
                        // own row is excluded so it can keep its code.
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
                        // In edit mode the added user comes from the form box, which may have been
                        // changed via btnAUser.
                        drs[0]["OrderMainAddUser"] = this.txtAddUser.Text.Trim();
                        drs[0]["OrderMainAddDate"] = this.dtpEditOrderDate.Value.ToString();
                        drs[0]["OrderMainRemark"] = this.txtOrderRemark.Text.Trim();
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

                            // Every saved line gets a new OrderChildID, so line IDs do not survive
                            // an edit.
                            this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"] = Guid.NewGuid().ToString("N");
                            // Update codes are the order ID, then the row index plus one, then
                            // "1". For example, ID DD0005 at index 2 gives DD000531, so they
                            // differ from codes made at add time.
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
                            DataRow[] drsOrderC = this.dsOrderChild.Tables[0].Select("OrderChildID='" + this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildID"].ToString() + "'");
                            // A width, height or count of 99999 is replaced with the value from
                            // the dsOrderChild row whose OrderChildID matches, when such a row is
                            // found; otherwise 99999 stays.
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
                            // blPD stays true only when every non-deleted line is checked. It
                            // decides between "下单通过" and "已下单" below.
                            if (this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildIsChecked"].ToString() != "True")
                            {
                                blPD = false;
                            }
                            decAllMoney = decAllMoney + Convert.ToDecimal(this.dS_TSS_OrderChild1.TSS_OrderChild.Rows[i]["OrderChildMoney"]);
                        }
                        for (int k = 0; k < this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows.Count; k++)
                        {
                            if (this.dS_TSS_OrderMoney1.TSS_OrderMoney.Rows[k].RowState == DataRowState.Deleted)
                            {
                                continue;
                            }
                            // A money row whose OrderMoneyID has at most one character is treated
                            // as new: it gets a GUID and is linked to this order. Existing rows
                            // keep their IDs.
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
                        // The state is left unchanged when IsFanShen is set, and is also never
                        // overwritten while the order is in "工艺设置".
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

                        drs[0]["OrderMainAllMonty"] = Math.Round(decAllMoney, SylaDex.Class.ClsSys.intMoneyLenth);
                        drs[0]["OrderMainDepositReceivedMoney"] = 0;
                        ssd.SaveDataSet(this.dS_TSS_OrderMain1);
                        this.dS_TSS_OrderMain1.TSS_OrderMain.AcceptChanges();
                        ssd.SaveDataSet(this.dS_TSS_OrderChild1);
                        this.dS_TSS_OrderChild1.TSS_OrderChild.AcceptChanges();
                        DataSet dstmp = this.dS_TSS_OrderMoney1.GetChanges();
                        ssd.SaveDataSet(this.dS_TSS_OrderMoney1);
                        this.dS_TSS_OrderMoney1.TSS_OrderMoney.AcceptChanges();
                        // Existing label rows are first tagged with build layer 999999. ToGetBar
                        // then writes the new label rows, which carry no tag. Only the tagged old
                        // rows are deleted afterwards. Keep this order, or the fresh labels would
                        // be deleted too, or the old ones kept.
                        string strDelSql = string.Format("Delete from TSS_OrderChildBar where OrderMainID='{0}' and OrderChildBuildLayer='999999'", strSaveOrderMainID);
                        string strUpdSql = string.Format("update  TSS_OrderChildBar set OrderChildBuildLayer='999999' where OrderMainID='{0}'", strSaveOrderMainID);
                        ssd.ExeSQL(strUpdSql);
                        ToGetBar();
                        ssd.ExeSQL(strDelSql);
                    }
                }
                // Both modes end by locking the grids and closing the form. A failed check returns
                // earlier and leaves it open.
                MessageBox.Show("保存成功！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ReadOnlyTrue();
                this.gridView1.OptionsBehavior.Editable = false;
                this.gridView2.OptionsBehavior.Editable = false;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception is shown in full and the form stays open.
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
            // Without a contract code there is nothing to compare, so the result is false.
            if (string.IsNullOrEmpty(ContractCode))
            {
                return false;
            }
            SysDataService.SysDataService ssd = new SysDataService.SysDataService();
            try
            {
                // This sums OrderMainAllMonty over all stored orders on the contract and joins the
                // contract amount. The left join keeps the sum even when no contract row exists.
                string strSql = string.Format(@"select A.ContractCode,OrderAllMoney,ContractMoney from 
                      (select ContractCode,sum(OrderMainAllMonty)as OrderAllMoney from dbo.TSS_OrderMain where ContractCode='{0}' group by ContractCode) as A
                           left join 
                      (select ContractCode,ContractMoney from dbo.TSS_ContractMain where ContractCode='{0}') as B 
                           on A.ContractCode=B.ContractCode", ContractCode.Replace("'", "''"));

                DataSet ds = ssd.GetDataSet(strSql, "TableContract");
                // No stored order on the contract gives no row, and the result is false even if
                // this order alone exceeds the amount.
                if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0) //若没有任何关于合同的订单，则退出
                {
                    return false;
                }
                decimal decOM = 0;
                decimal decCM = 0;
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["OrderAllMoney"].ToString()))
                {
                    // For example, stored orders of 8000 plus this order's 3000 give 11000.
                    // Against a contract of 10000 the result is true.
                    decOM = Convert.ToDecimal(ds.Tables[0].Rows[0]["OrderAllMoney"]) + thisOrderAllMoney;
                }
                else
                {
                    decOM = thisOrderAllMoney;
                }
                // A missing contract amount counts as 0, so any positive total exceeds it.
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
                // The service is disposed on every path, including the early returns.
                if (ssd != null) ssd.Dispose();
            }
        }
    }
}
