/*
 * Edits a delivery note that ships quantities from the lines of one or more orders, then writes
 * the note and adjusts each order line's shipped total. On load, the form either starts a note
 * from the order codes in txtOrderCode or reads a saved note and its lines into dsSendGoodsChild.
 * GetOrderChild lists the order lines in the grid with the already-sent figure moved into
 * OrderChildVacancyNumber, and CalcRow keeps each line's areas and value in step with its
 * quantity. Saving checks the grid, then BuildSendChild turns the non-zero lines into note lines.
 * Each order line's stored SendGoodsNumber then moves by the difference between the old and new
 * quantity on this note.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;
using SylaDex.SysDataService;

namespace SylaDex
{
    /// <summary>
    /// Sales delivery note for the finished glass of one or more orders: a new note for the orders
    /// the order list passes in, or an existing note opened from the delivery note list.
    /// </summary>
    public partial class FrmSendGoodsEdit : Form
    {
        /// <summary>
        /// "AddSendGoods" starts a note from strOrderMainCode; "UpdateSendGoods" loads the note
        /// strSendGoodsMainId.
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// Key of the note read in update mode; it is put into SQL with each single quote doubled.
        /// </summary>
        public string strSendGoodsMainId = string.Empty;
        /// <summary>
        /// Order IDs and codes of a new note, one per line ("\r\n") when several orders ship
        /// together.
        /// </summary>
        public string strOrderMainID = string.Empty;
        public string strOrderMainCode = string.Empty;
        /// <summary>
        /// The note's lines as saved, read in update mode so that a save can take the old
        /// quantities back off the order lines before adding the new ones.
        /// </summary>
        private DataSet dsSendGoodsChild = new DataSet();
        /// <summary>
        /// True after the bulk button filled every line with its remaining quantity.
        /// </summary>
        private bool blAllSendType = false;

        /// <summary>
        /// Only builds the designer controls; strFlag and the other public fields must be set by
        /// the caller before the form is shown, because Load reads them.
        /// </summary>
        public FrmSendGoodsEdit()
        {
            InitializeComponent();
        }

        private void FrmSendGoodsEdit_Load(object sender, EventArgs e)
        {
            // One service instance serves every lookup made during load and is disposed when the
            // block ends.
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                //发货类型
                DataSet dsSendGoodsType = sds.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='6' and DictType='22')", "SendGoodsType");
                // The combo is bound to dictionary entries, but load and save use its Text, so the
                // note stores the type name rather than the DictID.
                cmbSendGoodsTyep.DataSource = dsSendGoodsType.Tables[0];
                cmbSendGoodsTyep.DisplayMember = "DictName";
                cmbSendGoodsTyep.ValueMember = "DictID";

                if (this.strFlag == "AddSendGoods")
                {
                    // The code shown is taken from the same generator the save uses for the ID.
                    txtSendGoodsCode.Text = sds.GetID("OrderSendMainID", "TSS_OrderSendMain", "FH");
                    // txtOrderCode must be filled before GetOrderChild, which builds its IN list
                    // from this text box.
                    txtOrderCode.Text = strOrderMainCode;
                    txtSendGoodsUser.Text = ClsSys.strLoginUserName;
                    GetOrderChild(sds);
                }
                else if (this.strFlag == "UpdateSendGoods")
                {
                    // Only the note's header row is read here; its lines are read separately
                    // below.
                    string strSql = string.Format("select * from TSS_OrderSendMain where OrderSendMainID='{0}'", strSendGoodsMainId.Replace("'", "''"));
                    DataSet dsMain = sds.GetDataSet(strSql, "TSS_OrderSendMain");
                    // The typed table is cleared and refilled so that Rows[0] can later be reused
                    // as the row that save edits.
                    dS_TSS_OrderSendMain1.TSS_OrderSendMain.Clear();
                    DataManager.ImpDataSet(dsMain.Tables[0], dS_TSS_OrderSendMain1.TSS_OrderSendMain);
                    if (dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows.Count == 0)
                    {
                        MessageBox.Show("该发货单不存在！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Returning here leaves the form open and empty; a later save writes
                        // nothing, because the update branch needs a header row.
                        return;
                    }
                    DataRow dr = dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows[0];
                    // The ID kept in Tag is for display only; save takes the ID from the header
                    // row itself.
                    txtSendGoodsCode.Tag = dr["OrderSendMainID"].ToString();
                    txtSendGoodsCode.Text = dr["OrderSendCode"].ToString();
                    if (dr["OrderSendDate"] != DBNull.Value)
                    {
                        dtpSendGoodsDate.Value = Convert.ToDateTime(dr["OrderSendDate"]);
                    }
                    txtSendGoodsUser.Text = dr["OrderSendUser"].ToString();
                    // Setting Text selects the list entry whose name matches the stored type.
                    cmbSendGoodsTyep.Text = dr["OrderSendType"].ToString();
                    // Several order codes are stored joined with "','" and shown one per line.
                    txtOrderCode.Text = dr["OrderSendOrderCode"].ToString().Replace("','", "\r\n");
                    txtBussinessUser.Text = dr["OrderSendBussinessUser"].ToString();
                    txtCarCode.Text = dr["OrderSendCarCode"].ToString();
                    txtDriver.Text = dr["OrderSendDriverName"].ToString();
                    txtContrName.Text = dr["OrderSendContractName"].ToString();
                    txtCustomerName.Tag = dr["OrderSendCustomerID"].ToString();
                    txtCustomerName.Text = dr["OrderSendCustomerName"].ToString();
                    txtSendAddress.Text = dr["OrderSendAddress"].ToString();
                    // The contract ID column holds the 辅料 text, as the save step mirrors.
                    txtFuLiao.Text = dr["OrderSendContractID"].ToString();
                    txtReceivePeople.Text = dr["OrderSendReceivePeople"].ToString();
                    txtReceiveTel.Text = dr["OrderSendReceiveTel"].ToString();
                    txtOrderSendtransportationexpenses.Text = dr["OrderSendtransportationexpenses"].ToString();
                    txtOtherMoney.Text = dr["OrderSendOtherMoney"].ToString();
                    txtAllMoney.Text = dr["OrderSendAllMoney"].ToString();
                    txtRemark.Text = dr["OrderSengRemark"].ToString();

                    // The saved lines are kept unchanged in dsSendGoodsChild, because
                    // BuildSendChild and the shipped-total update both need the old quantities.
                    string strSqlChild = string.Format("select * from TSS_OrderSendChild where OrderSendMainID='{0}'", strSendGoodsMainId.Replace("'", "''"));
                    dsSendGoodsChild = sds.GetDataSet(strSqlChild, "TSS_OrderSendChild");
                    // In update mode GetOrderChild skips the header fill, so the values just
                    // loaded from the note stay in place.
                    GetOrderChild(sds);
                    // The note's own quantities are laid over the order lines: the line shows what
                    // this note sends, and "already sent" keeps only what other notes sent.
                    foreach (DataRow drChild in dsSendGoodsChild.Tables[0].Rows)
                    {
                        // Note lines are matched to order lines by OrderChildID; a note line whose
                        // order line is not listed is left out of the grid.
                        DataRow[] drs = dS_TSS_OrderChild1.TSS_OrderChild.Select("OrderChildID='" + drChild["OrderSendOrderChildID"].ToString().Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {
                            int intThis = ToInt(drChild["OrderSendNumber"]);
                            // Example: an order line with 8 shipped in total, 3 of them on this
                            // note, shows 5 already sent and 3 on this note; the result is never
                            // allowed below 0.
                            drs[0]["OrderChildVacancyNumber"] = Math.Max(ToInt(drs[0]["OrderChildVacancyNumber"]) - intThis, 0);
                            drs[0]["SendGoodsNumber"] = intThis;
                            CalcRow(drs[0]);
                        }
                    }
                    // Resets the row states, so the overlay made during load is not treated as a
                    // user edit.
                    dS_TSS_OrderChild1.TSS_OrderChild.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 带出订单的明细: fills the header from the first order (new note only) and lists the
        /// lines of every order in txtOrderCode. OrderChildVacancyNumber holds the quantity
        /// already sent and SendGoodsNumber the quantity this note sends, starting at 0.
        /// </summary>
        private void GetOrderChild(SysDataService.SysDataService sds)
        {
            // Builds the quoted IN list from the codes shown one per line, for both the header
            // query and the line query.
            string strOrderCodeZhuan = BuildOrderCodeList(txtOrderCode.Text);
            if (this.strFlag == "AddSendGoods")
            {
                // The header comes from whichever order row the query returns first; the query has
                // no ORDER BY clause.
                string strSql = string.Format("select * from TSS_OrderMain where OrderMainCode in ({0})", strOrderCodeZhuan);
                DataSet dsMain = sds.GetDataSet(strSql, "TSS_OrderMain");
                if (dsMain.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsMain.Tables[0].Rows[0];
                    txtBussinessUser.Text = dr["OrderMainBussinessUser"].ToString();
                    txtReceivePeople.Text = dr["OrderMainReceivePeople"].ToString();
                    txtReceiveTel.Text = dr["OrderMainCustomerTel"].ToString();
                    txtContrName.Text = dr["OrderMainContractName"].ToString();
                    txtCustomerName.Text = dr["OrderMainCustomerName"].ToString();
                    txtSendAddress.Text = dr["OrderMainSendAddress"].ToString();
                }
            }
            // The order code is aliased as OrderMainID, so the grid's OrderMainID column carries
            // the code, which BuildSendChild later copies into OrderSendOrderCode. Lines are
            // sorted by order code and then OrderBuNumber, and this order sets the positions used
            // in line codes.
            string strOrderChildInfo = string.Format(@"SELECT TSS_OrderChild.OrderChildID, TSS_OrderChild.OrderChildCode, 
                                                              TSS_OrderMain.OrderMainCode AS OrderMainID, 
                                                              TSS_OrderChild.OrderChildBuildLayer, TSS_OrderChild.ProMainCode, 
                                                              TSS_OrderChild.ProMainName, TSS_OrderChild.OrderChildWide, 
                                                              TSS_OrderChild.OrderChildHight, TSS_OrderChild.OrderChildNumber, 
                                                              TSS_OrderChild.SendGoodsNumber, TSS_OrderChild.OrderOKNumber, 
                                                              TSS_OrderChild.OrderChildPrice, TSS_OrderChild.OrderChildShape, 
                                                              TSS_OrderChild.OrderChildRealArea, TSS_OrderChild.OrderChildRealAllArea, 
                                                              TSS_OrderChild.OrderChildMoneyArea, TSS_OrderChild.OrderChildMoneyAllArea, 
                                                              TSS_OrderChild.OrderChildMoney, TSS_OrderChild.OrderChildVacancyNumber, 
                                                              TSS_OrderChild.OrderChildRemark
                                                        FROM TSS_OrderChild LEFT OUTER JOIN
                                                              TSS_OrderMain ON TSS_OrderChild.OrderMainID = TSS_OrderMain.OrderMainID
                                                        where TSS_OrderMain.OrderMainCode in ({0}) order by TSS_OrderMain.OrderMainCode, TSS_OrderChild.OrderBuNumber", strOrderCodeZhuan);
            DataSet ds = sds.GetDataSet(strOrderChildInfo, "TSS_OrderChild");
            // Clearing before the import keeps lines from an earlier load out of the grid.
            dS_TSS_OrderChild1.TSS_OrderChild.Clear();
            DataManager.ImpDataSet(ds.Tables[0], dS_TSS_OrderChild1.TSS_OrderChild);
            foreach (DataRow dr in dS_TSS_OrderChild1.TSS_OrderChild.Rows)
            {
                // The shipped figure is copied before SendGoodsNumber is reset.
                dr["OrderChildVacancyNumber"] = ToInt(dr["SendGoodsNumber"]);
                dr["SendGoodsNumber"] = 0;
                dr["OrderChildRealAllArea"] = 0;
                dr["OrderChildMoneyAllArea"] = 0;
                dr["OrderChildMoney"] = 0;
            }
            // The form stays open after this message; save then refuses, because the grid has no
            // rows.
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有该订单的明细！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 将多行订单编号转换为 IN 条件中的字符串列表, e.g. A1 and A2 on two lines give 'A1','A2'.
        /// </summary>
        private static string BuildOrderCodeList(string strOrderCodes)
        {
            // Blank text still gives one entry, an empty quoted literal, so the IN clause is never
            // empty.
            string[] arrCodes = (strOrderCodes ?? string.Empty).Trim().Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int i = 0; i < arrCodes.Length; i++)
            {
                // Each code is trimmed and its single quotes are doubled, e.g. O'1 becomes 'O''1'.
                arrCodes[i] = "'" + arrCodes[i].Trim().Replace("'", "''") + "'";
            }
            return string.Join(",", arrCodes);
        }

        /// <summary>
        /// Null, DBNull and text that is not a whole number all give 0, e.g. "3.5" gives 0.
        /// </summary>
        private static int ToInt(object value)
        {
            int i;
            return value == null || value == DBNull.Value || !int.TryParse(value.ToString(), out i) ? 0 : i;
        }

        /// <summary>
        /// Same fallback as ToInt: null, DBNull and text that does not parse as a decimal give 0;
        /// parsing follows the current culture.
        /// </summary>
        private static decimal ToDec(object value)
        {
            decimal d;
            return value == null || value == DBNull.Value || !decimal.TryParse(value.ToString(), out d) ? 0 : d;
        }

        /// <summary>
        /// Areas and value of the quantity being sent on one line: the order's per-piece areas
        /// times the quantity, and the settlement area times the unit price. A line without stored
        /// per-piece areas uses width × height in square metres, e.g. 1000 × 2000 gives 2.
        /// </summary>
        private static void CalcRow(DataRow dr)
        {
            int intSend = ToInt(dr["SendGoodsNumber"]);
            decimal decPiece = ToDec(dr["OrderChildWide"]) * ToDec(dr["OrderChildHight"]) * 0.000001m;
            decimal decRealArea = ToDec(dr["OrderChildRealArea"]);
            decimal decMoneyArea = ToDec(dr["OrderChildMoneyArea"]);
            // A missing per-piece area is written back to the row, so BuildSendChild saves the
            // computed value.
            if (decRealArea == 0) { decRealArea = decPiece; dr["OrderChildRealArea"] = decPiece; }
            if (decMoneyArea == 0) { decMoneyArea = decPiece; dr["OrderChildMoneyArea"] = decPiece; }
            // The settlement area is rounded to ClsSys.intAreaLenth places before the price is
            // applied. Example: area 2, quantity 3 and price 50 give area 6 and money 300, rounded
            // to ClsSys.intMoneyLenth places.
            decimal decMoneyAllArea = Math.Round(decMoneyArea * intSend, ClsSys.intAreaLenth);
            dr["OrderChildRealAllArea"] = Math.Round(decRealArea * intSend, ClsSys.intAreaLenth);
            dr["OrderChildMoneyAllArea"] = decMoneyAllArea;
            dr["OrderChildMoney"] = Math.Round(decMoneyAllArea * ToDec(dr["OrderChildPrice"]), ClsSys.intMoneyLenth);
        }

        /// <summary>
        /// 发货数量改变后，计算面积和金额
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Edits to any other column leave the totals as they are.
            if (e.Column.FieldName == "SendGoodsNumber")
            {
                // GetDataRow can return null for a handle with no data row, such as a group row,
                // so the recalculation is skipped then.
                DataRow dr = gridView1.GetDataRow(e.RowHandle);
                if (dr != null)
                {
                    CalcRow(dr);
                }
            }
        }

        /// <summary>
        /// 全部发货与取消: fills every line with what is left to send (ordered − already sent, not
        /// below 0), or sets every line back to 0.
        /// </summary>
        private void btnSendAll_Click(object sender, EventArgs e)
        {
            // A value still in the editor is committed first, so it cannot overwrite the
            // quantities this loop sets.
            gridView1.CloseEditor();
            foreach (DataRow dr in dS_TSS_OrderChild1.TSS_OrderChild.Rows)
            {
                // Example: 10 ordered with 4 already sent gives 6; when the flag is set, every
                // line is set back to 0 instead.
                dr["SendGoodsNumber"] = blAllSendType ? 0 : Math.Max(ToInt(dr["OrderChildNumber"]) - ToInt(dr["OrderChildVacancyNumber"]), 0);
                CalcRow(dr);
            }
            // The flag only flips on this button, so a click after manual edits still follows the
            // last bulk action.
            blAllSendType = !blAllSendType;
        }

        //选择发货人
        private void btnSendGoodsUser_Click(object sender, EventArgs e)
        {
            // The picker's result is read after the modal dialog closes; an empty name leaves the
            // current sender unchanged.
            FrmUserFind frmUser = new FrmUserFind();
            frmUser.ShowDialog();
            if (!string.IsNullOrEmpty(frmUser.strUserName))
            {
                txtSendGoodsUser.Text = frmUser.strUserName;
            }
        }

        //选择业务员
        private void btnBussinessUser_Click(object sender, EventArgs e)
        {
            // Same picker as for the sender; an empty result keeps the current salesperson.
            FrmUserFind frmUser = new FrmUserFind();
            frmUser.ShowDialog();
            if (!string.IsNullOrEmpty(frmUser.strUserName))
            {
                txtBussinessUser.Text = frmUser.strUserName;
            }
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存: writes the note and its non-zero lines, moves each order line's sent quantity by
        /// the change on this note, and marks a new note's orders 已发货.
        /// </summary>
        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            // Pushes any pending grid edit into its DataRow before the checks read the quantities.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (txtSendGoodsCode.Text.Trim() == "")
            {
                MessageBox.Show("发货单号必须填写！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtSendGoodsUser.Text.Trim() == "")
            {
                MessageBox.Show("发货人不能为空，请选择或填写！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtSendGoodsUser.Focus();
                return;
            }
            if (dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count <= 0)
            {
                MessageBox.Show("没有明细不能保存发货单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            decimal decTrans, decOther;
            // An empty freight or other-charges field counts as 0; any other text must parse as a
            // decimal in the current culture.
            if (!decimal.TryParse(txtOrderSendtransportationexpenses.Text.Trim() == "" ? "0" : txtOrderSendtransportationexpenses.Text.Trim(), out decTrans)
                || !decimal.TryParse(txtOtherMoney.Text.Trim() == "" ? "0" : txtOtherMoney.Text.Trim(), out decOther))
            {
                MessageBox.Show("运费和其他费用必须是数字！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            bool blAllZero = true;
            decimal decMoneyAll = 0;
            for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
            {
                DataRow dr = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i];
                int intSend = ToInt(dr["SendGoodsNumber"]);
                // A negative quantity stops the save at the first offending line, numbered from 1
                // in the message.
                if (intSend < 0)
                {
                    MessageBox.Show("第" + (i + 1) + "条明细中，发货数量不能小于0！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Sending more than is left on the order line needs the user's confirmation.
                if (intSend + ToInt(dr["OrderChildVacancyNumber"]) > ToInt(dr["OrderChildNumber"]))
                {
                    // Example: 10 ordered, 6 already sent and 5 on this note gives 11, which is
                    // more than 10, so the user must confirm; choosing No cancels the whole save.
                    if (MessageBox.Show("第" + (i + 1) + "条明细中，发货数量大于未发货数量，是否确认发货？", ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                if (intSend > 0)
                {
                    blAllZero = false;
                }
                // Recalculated here so the total uses the current quantity even if the grid did
                // not raise CellValueChanged.
                CalcRow(dr);
                decMoneyAll += ToDec(dr["OrderChildMoney"]);
            }
            // A note must send at least one piece; lines at 0 are dropped later by BuildSendChild.
            if (blAllZero)
            {
                MessageBox.Show("本次发货数量全部是“0”，不能保存！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // 总计费用 = glass value of the lines + freight + other charges.
            decMoneyAll = decMoneyAll + decTrans + decOther;
            // The form shows the same total that is written to OrderSendAllMoney.
            txtAllMoney.Text = decMoneyAll.ToString();

            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                DataRow drMain;
                string strMainID;
                if (this.strFlag == "AddSendGoods")
                {
                    // The ID comes from a fresh GetID call made at save time; the code shown on
                    // the form is saved separately as OrderSendCode.
                    strMainID = sds.GetID("OrderSendMainID", "TSS_OrderSendMain", "FH");
                    drMain = dS_TSS_OrderSendMain1.TSS_OrderSendMain.NewRow();
                    drMain["OrderSendMainID"] = strMainID;
                    // A new note is written directly in state "2"; an updated note keeps its
                    // stored state.
                    drMain["OrderSendState"] = "2";//已发货
                    drMain["OrderSengAddUser"] = ClsSys.strLoginUserID;
                    drMain["OrderSengAddDate"] = DateTime.Now;
                    dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows.Add(drMain);
                }
                else if (this.strFlag == "UpdateSendGoods" && dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows.Count > 0)
                {
                    drMain = dS_TSS_OrderSendMain1.TSS_OrderSendMain.Rows[0];
                    strMainID = drMain["OrderSendMainID"].ToString();
                }
                else
                {
                    // Any other flag, or an update with no header row, ends the save without a
                    // message.
                    return;
                }
                drMain["OrderSendCode"] = txtSendGoodsCode.Text.Trim();
                drMain["OrderSendDate"] = dtpSendGoodsDate.Value.Date;
                drMain["OrderSendUser"] = txtSendGoodsUser.Text.Trim();
                drMain["OrderSendType"] = cmbSendGoodsTyep.Text.Trim();
                // Several codes are joined with "','", the reverse of how load splits them into
                // lines.
                drMain["OrderSendOrderCode"] = txtOrderCode.Text.Trim().Replace("\r\n", "','");
                drMain["OrderSendBussinessUser"] = txtBussinessUser.Text.Trim();
                drMain["OrderSendCarCode"] = txtCarCode.Text.Trim();
                drMain["OrderSendDriverName"] = txtDriver.Text.Trim();
                drMain["OrderSendContractID"] = txtFuLiao.Text.Trim();//辅料
                drMain["OrderSendContractName"] = txtContrName.Text.Trim();
                // Tag is set only when an existing note is loaded, so a new note leaves
                // OrderSendCustomerID at its default.
                if (txtCustomerName.Tag != null)
                {
                    drMain["OrderSendCustomerID"] = txtCustomerName.Tag.ToString();
                }
                drMain["OrderSendCustomerName"] = txtCustomerName.Text.Trim();
                drMain["OrderSendAddress"] = txtSendAddress.Text.Trim();
                drMain["OrderSendReceivePeople"] = txtReceivePeople.Text.Trim();
                drMain["OrderSendReceiveTel"] = txtReceiveTel.Text.Trim();
                drMain["OrderSendtransportationexpenses"] = decTrans;
                drMain["OrderSendOtherMoney"] = decOther;
                drMain["OrderSendAllMoney"] = decMoneyAll;
                drMain["OrderSengRemark"] = txtRemark.Text.Trim();

                // Must run before the shipped totals are changed, and it relies on
                // dsSendGoodsChild still holding the quantities as first loaded.
                BuildSendChild(strMainID);

                //订单子表的已发货数量 = old value − old quantity on this note + new quantity
                string strOrderChildID = string.Empty;
                foreach (DataRow dr in dS_TSS_OrderChild1.TSS_OrderChild.Rows)
                {
                    // Builds a quoted, comma-separated ID list; the earlier check guarantees at
                    // least one row.
                    strOrderChildID += (strOrderChildID == "" ? "'" : ",'") + dr["OrderChildID"].ToString().Replace("'", "''") + "'";
                }
                // The order lines are read fresh from the database, so the change is applied to
                // the stored total rather than the grid's copy.
                DataSet dsOrderChild = sds.GetDataSet(string.Format("select * from TSS_OrderChild where OrderChildID in ({0})", strOrderChildID), "TSS_OrderChild");
                foreach (DataRow drOrder in dsOrderChild.Tables[0].Rows)
                {
                    int intOld = 0;
                    // dsSendGoodsChild has a table only after an existing note is loaded, so a new
                    // note counts its old quantity as 0; with several old lines for the same order
                    // line, their quantities are summed.
                    if (dsSendGoodsChild.Tables.Count > 0)
                    {
                        foreach (DataRow drOld in dsSendGoodsChild.Tables[0].Select("OrderSendOrderChildID='" + drOrder["OrderChildID"].ToString().Replace("'", "''") + "'"))
                        {
                            intOld += ToInt(drOld["OrderSendNumber"]);
                        }
                    }
                    DataRow[] drNew = dS_TSS_OrderChild1.TSS_OrderChild.Select("OrderChildID='" + drOrder["OrderChildID"].ToString().Replace("'", "''") + "'");
                    int intNew = drNew.Length > 0 ? ToInt(drNew[0]["SendGoodsNumber"]) : 0;
                    if (intNew != intOld)
                    {
                        // Example: stored 8, 3 before on this note and 5 now gives 10; the result
                        // is never allowed below 0, and unchanged lines are left untouched.
                        drOrder["SendGoodsNumber"] = Math.Max(ToInt(drOrder["SendGoodsNumber"]) - intOld + intNew, 0);
                    }
                }

                // The header is saved before the note lines; each AcceptChanges resets row states
                // after its save.
                sds.SaveDataSet(dS_TSS_OrderSendMain1);
                dS_TSS_OrderSendMain1.AcceptChanges();
                sds.SaveDataSet(dS_TSS_OrderSendChild1);
                dS_TSS_OrderSendChild1.AcceptChanges();
                // GetChanges returns null when no order line moved, so the save call is skipped.
                DataSet dsOrderChanges = dsOrderChild.GetChanges();
                if (dsOrderChanges != null)
                {
                    sds.SaveDataSet(dsOrderChanges);
                }
                if (this.strFlag == "AddSendGoods")
                {
                    //订单状态变为已发货; a voided order (作废) keeps its state.
                    DataSet dsOrderMain = sds.GetDataSet(string.Format("select * from TSS_OrderMain where OrderMainCode in ({0})", BuildOrderCodeList(txtOrderCode.Text)), "TSS_OrderMain");
                    foreach (DataRow drOrderMain in dsOrderMain.Tables[0].Rows)
                    {
                        // ClsSys.OrderState returning -1 marks a voided order, whose state is
                        // kept.
                        if (ClsSys.OrderState(drOrderMain["OrderMainState"].ToString()) != -1)
                        {
                            drOrderMain["OrderMainState"] = "已发货";
                        }
                    }
                    DataSet dsMainChanges = dsOrderMain.GetChanges();
                    if (dsMainChanges != null)
                    {
                        sds.SaveDataSet(dsMainChanges);
                    }
                }
            }
            MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The form closes only after every save step has returned.
            this.Close();
        }

        /// <summary>
        /// Brings dS_TSS_OrderSendChild1 in line with the grid: a saved line whose quantity is now
        /// 0 is deleted, a saved line keeps its ID and received count and takes the new figures,
        /// and an order line sent for the first time on this note gets a new line. Line codes are
        /// the note ID followed by the 1-based position of the order line.
        /// </summary>
        private void BuildSendChild(string strMainID)
        {
            // The saved lines are imported again, so each order line can be matched with its
            // existing note line.
            dS_TSS_OrderSendChild1.TSS_OrderSendChild.Clear();
            if (dsSendGoodsChild.Tables.Count > 0)
            {
                DataManager.ImpDataSet(dsSendGoodsChild.Tables[0], dS_TSS_OrderSendChild1.TSS_OrderSendChild);
            }
            for (int i = 0; i < dS_TSS_OrderChild1.TSS_OrderChild.Rows.Count; i++)
            {
                DataRow dr = dS_TSS_OrderChild1.TSS_OrderChild.Rows[i];
                DataRow[] drOld = dS_TSS_OrderSendChild1.TSS_OrderSendChild.Select("OrderSendOrderChildID='" + dr["OrderChildID"].ToString().Replace("'", "''") + "'");
                // A quantity of 0 or less deletes any saved line for this order line, and no new
                // line is created.
                if (ToInt(dr["SendGoodsNumber"]) <= 0)
                {
                    foreach (DataRow drDel in drOld)
                    {
                        drDel.Delete();
                    }
                    continue;
                }
                DataRow drChild;
                if (drOld.Length > 0)
                {
                    // An existing note line is reused, keeping its ID and any other columns not
                    // written below.
                    drChild = drOld[0];
                }
                else
                {
                    drChild = dS_TSS_OrderSendChild1.TSS_OrderSendChild.NewRow();
                    drChild["OrderSendChildID"] = System.Guid.NewGuid().ToString();
                    // Example: note ID X and the third order line in grid order give the code X3.
                    drChild["OrderSendChildCode"] = strMainID + Convert.ToString(i + 1);
                    drChild["OrderSendMainID"] = strMainID;
                    drChild["OrderSendOrderChildID"] = dr["OrderChildID"].ToString();
                    dS_TSS_OrderSendChild1.TSS_OrderSendChild.Rows.Add(drChild);
                }
                // OrderMainID holds the order code because of the alias in GetOrderChild's query.
                drChild["OrderSendOrderCode"] = dr["OrderMainID"].ToString();//订单编号
                drChild["OrderSendWide"] = ToInt(dr["OrderChildWide"]);
                drChild["OrderSendHight"] = ToInt(dr["OrderChildHight"]);
                drChild["OrderMainNumber"] = ToInt(dr["OrderChildNumber"]);
                drChild["OrderSendNumber"] = ToInt(dr["SendGoodsNumber"]);
                drChild["OrderChildRealArea"] = ToDec(dr["OrderChildRealArea"]);
                drChild["OrderChildRealAllArea"] = ToDec(dr["OrderChildRealAllArea"]);
                drChild["OrderChildMoneyArea"] = ToDec(dr["OrderChildMoneyArea"]);
                drChild["OrderChildMoneyAllArea"] = ToDec(dr["OrderChildMoneyAllArea"]);
                // The line's value for this shipment is stored as text in the remark column.
                drChild["OrderSendChildRemark1"] = ToDec(dr["OrderChildMoney"]).ToString();//本次发货的钱
            }
        }
    }
}
