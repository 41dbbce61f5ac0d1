/*
 * Edits a material-return slip: a header row plus detail lines, and on save the returned area of
 * each new line is added to stock rows of the chosen warehouse. The caller sets strFlag ("Add" or
 * "Update") and, for an update, strFounInMainID before the form loads. Load fills the warehouse
 * list and the unit lookup, then either prepares a new slip with a generated code and blank lines
 * or loads the existing header and lines. Grid events fill a line from a sheet picker and
 * recompute its area and amount when the quantity column is left. Save checks the header, stamps
 * IDs on new lines, folds their area into TFF_FounStore rows, and writes the three datasets
 * through SysDataService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using SylaDex.SysDataService;
using Zendatro.Tools;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace SylaDex
{
    public partial class FrmFoundationTuiLiaoEdit : Form
    {
        /// <summary>
        /// Mode switch read by Load and Save: "Add" builds a new slip and "Update" edits the slip
        /// named by strFounInMainID; tlsbtnUpdate_Click also sets it to "Update".
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// Slip ID; the caller supplies it for an update, while an add save takes it from the code
        /// box and may replace it if that ID is already in the table.
        /// </summary>
        public string strFounInMainID = string.Empty;
        /// <summary>
        /// Comma-separated list of quoted line IDs for a SQL IN clause, filled by
        /// btnDeleteCount_Click; the starting value "'0'" means nothing was deleted, and the update
        /// save only runs the delete when the value differs from it.
        /// </summary>
        public string strChildID = "'0'";
        /// <summary>
        /// All rows of TF_Foundation, loaded once in Load, so the quantity handler can look up a
        /// sheet's FounHigh, FounLong and FounWide without another query.
        /// </summary>
        DataSet dsFounAll = new DataSet();
        public FrmFoundationTuiLiaoEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL or DataTable filter literal by doubling each
        /// quote, so "a'b" becomes "a''b"; null gives an empty string.
        /// </summary>
        private static string SqlQuote(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Locks every control first, then unlocks only in Add mode; in Update mode the form stays
        /// read-only until tlsbtnUpdate_Click. The service is disposed at the end of the using
        /// block, so all lookups happen here.
        /// </summary>
        private void FrmFoundationTuiLiaoEdit_Load(object sender, EventArgs e)
        {
            ReadOnlyTrue();

            using (SysDataService.SysDataService SysDataService1 = new SysDataService.SysDataService()) {

                // Warehouses are the child entries of the dictionary row with DictFlag '2' and
                // DictType '24'; DictID is bound as the value and DictName as the text.
                DataSet dsUnit = SysDataService1.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='24')", "Unit");
                // An extra row with ID "0" and an empty name lets the combo show no warehouse; the
                // save check on cmbTuiStore.Text rejects that empty choice.
                dsUnit.Tables[0].Rows.Add(new object[] { "0", "" });
                // Sorting the default view by DictID, which the bound table shows, puts the rows
                // in ID order for the combo.
                dsUnit.Tables[0].DefaultView.Sort = "DictID asc";
                this.cmbTuiStore.DataSource = dsUnit.Tables[0];
                this.cmbTuiStore.DisplayMember = "DictName";
                this.cmbTuiStore.ValueMember = "DictID";

                // Cached for the life of the form; changes made to TF_Foundation after this point
                // are not seen by the quantity handler.
                dsFounAll = SysDataService1.GetDataSet("select * from TF_Foundation", "TF_Foundation");

                if (strFlag == "Add") {
                    tlsbtnUpdate.Visible = false;
                    Clear();
                    ReadOnlyFalse();
                    dtpAddDate.Focus();
                    // The new slip code is generated now and shown in the read-only code box; Save
                    // later reads it back as the slip ID.
                    txtFounTuiCode.Text = SysDataService1.GetID("FounInMainID", "TFF_FoundationStoreMain", "TL");
                    // Fifty blank lines with temporary IDs "0" to "49" give the user rows to type
                    // into; Save drops every line whose sheet name is still empty.
                    for (int i = 0; i < 50; i++) {
                        DataRow dr = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
                        dr["FounInChildID"] = i.ToString();
                        dr["FounInChildCode"] = i.ToString();
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(dr);
                    }
                } else if (strFlag == "Update") {
                    // Loads the single header row of the slip; the lines below read Rows[0]
                    // directly, so the ID must exist in TFF_FoundationStoreMain.
                    DataSet dsV = SysDataService1.GetDataSet("select * from TFF_FoundationStoreMain where FounInMainID='" + SqlQuote(strFounInMainID) + "'", "TFF_FoundationStoreMain");
                    this.dS_TFF_FoundationStoreMain1.Clear();
                    DataManager.ImpDataSet(dsV.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
                    // Header fields are copied into the controls; the warehouse is chosen by
                    // SelectedValue, so it must match a DictID loaded above.
                    txtFounTuiCode.Text = dsV.Tables[0].Rows[0]["FounInMainCode"].ToString();
                    dtpAddDate.Value = Convert.ToDateTime(dsV.Tables[0].Rows[0]["FounInMainDate"].ToString());
                    this.txtOrderCode.Text = dsV.Tables[0].Rows[0]["FounInMainOrderCode"].ToString();
                    this.cmbTuiStore.SelectedValue = dsV.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString();
                    this.txtBusinessUser.Text = dsV.Tables[0].Rows[0]["FounInMainHandPersion"].ToString();
                    this.txtTuiRemark.Text = dsV.Tables[0].Rows[0]["FounInMainRemark"].ToString();

                    DataSet dsV1 = SysDataService1.GetDataSet("select * from TFF_FoundationStoreChild where FounInMainID='" + SqlQuote(strFounInMainID) + "'", "TFF_FoundationStoreChild");
                    this.dS_TFF_FoundationStoreChild1.Clear();
                    DataManager.ImpDataSet(dsV1.Tables[0], dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild);
                }

                // Column index 5 of gridView1 gets a drop-down of unit names; the index depends on
                // the grid's column order set in the designer.
                RepositoryItemLookUpEdit repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
                this.gridView1.Columns[5].ColumnEdit = repositoryItemLookUpEdit1;
                // Units are the child entries of the dictionary row with DictFlag '2' and DictType
                // '23', aliased as 单位 so the same column serves as text and stored value.
                DataSet dsUnit1 = SysDataService1.GetDataSet("SELECT DictName as 单位  FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='23') ", "TF_Unit");
                repositoryItemLookUpEdit1.DataSource = dsUnit1.Tables[0];
                repositoryItemLookUpEdit1.DisplayMember = "单位";
                repositoryItemLookUpEdit1.ValueMember = "单位";
                repositoryItemLookUpEdit1.NullText = "";
            }
        }
        /// <summary>
        /// Empties the header text boxes; Load calls it in Add mode before the generated code is
        /// written back into txtFounTuiCode.
        /// </summary>
        private void Clear()
        {
            txtFounTuiCode.Text = "";
            cmbTuiStore.Text = "";
            txtBusinessUser.Text = "";
            txtOrderCode.Text = "";
            txtTuiRemark.Text = "";
        }
        /// <summary>
        /// Puts the form in view mode: header inputs, line buttons, picker buttons, date and grid
        /// editing are all turned off.
        /// </summary>
        private void ReadOnlyTrue()
        {
            txtFounTuiCode.ReadOnly = true;
            cmbTuiStore.Enabled = false;
            txtBusinessUser.ReadOnly = true;
            txtOrderCode.ReadOnly = true;
            txtTuiRemark.ReadOnly = true;
            btnAddCount.Enabled = false;
            btnDeleteCount.Enabled = false;
            btnSUser.Enabled = false;
            btnOrder.Enabled = false;
            this.dtpAddDate.Enabled = false;
            this.gridView1.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// Reverses ReadOnlyTrue except for txtFounTuiCode, which stays read-only so the generated
        /// slip code cannot be typed over.
        /// </summary>
        private void ReadOnlyFalse()
        {
            cmbTuiStore.Enabled = true;
            txtBusinessUser.ReadOnly = false;
            txtOrderCode.ReadOnly = false;
            txtTuiRemark.ReadOnly = false;
            btnAddCount.Enabled = true;
            btnDeleteCount.Enabled = true;
            btnSUser.Enabled = true;
            btnOrder.Enabled = true;
            this.dtpAddDate.Enabled = true;
            this.gridView1.OptionsBehavior.Editable = true;
        }

        /// <summary>
        /// Unlocks an opened slip for editing and makes Save take the update branch.
        /// </summary>
        private void tlsbtnUpdate_Click(object sender, EventArgs e)
        {
            ReadOnlyFalse();
            strFlag = "Update";
        }

        /// <summary>
        /// Runs the header checks, then one of two branches by strFlag, then saves header, lines
        /// and stock in that order; any exception is shown and the form stays open.
        /// </summary>
        private void tlsbtnSave_Click(object sender, EventArgs e)
        {
            try {
                if (cmbTuiStore.Text == "") {
                    MessageBox.Show("请选择退料仓库！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cmbTuiStore.Focus();
                    return;
                }
                if (txtBusinessUser.Text == "") {
                    MessageBox.Show("请选择或填写退料人！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtBusinessUser.Focus();
                    return;
                }
                // Only the first line is checked: if its sheet name is empty the save stops, even
                // when later lines are filled.
                if (this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[0]["FounInChildFounName"].ToString() == "") {
                    MessageBox.Show("请填写退料明细信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtBusinessUser.Focus();
                    return;
                }

                SysDataService.SysDataService sys = new SylaDex.SysDataService.SysDataService();
                // The stock table is emptied so it holds only rows loaded or added during this
                // save, all for the chosen warehouse; this is why the in-memory lookups below
                // filter by FounID alone.
                this.dS_TFF_FounStore1.TFF_FounStore.Clear();
                if (strFlag == "Add") {
                    // The slip ID is the code generated on load; it may be replaced after the loop
                    // if already taken.
                    strFounInMainID = txtFounTuiCode.Text.Trim();

                    string strDetailID;
                    // Line IDs use the "TC" prefix here; each kept line takes the current value
                    // and then the next one from ClsSys.GetIDAddOne.
                    strDetailID = sys.GetID("FounInChildID", "TFF_FoundationStoreChild", "TC");

                    int intRowCount = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                    // Rows are walked from last to first so RemoveAt never shifts a row still to
                    // be visited; with kept rows 0 to 2, row 2 gets the ID from GetID, row 1 the
                    // next and row 0 the one after.
                    for (int i = 0; i < intRowCount; i++) {
                        string strFounIDS = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildFounName"].ToString();
                        if (strFounIDS == "") {
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(intRowCount - 1 - i);
                        } else {
                            // Temporary IDs from Load or btnAddCount are replaced with the real ID
                            // and the line is tied to the slip.
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildID"] = strDetailID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildCode"] = strDetailID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInMainID"] = strFounInMainID;
                            strDetailID = ClsSys.GetIDAddOne(strDetailID);

                            string strKu;
                            DataSet dsStore;
                            string id;

                            decimal OriginalGuiGe;
                            DataRow newOriginalRow;

                            // Returned area is added to the stock row for this sheet in the chosen
                            // warehouse, so the warehouse must be selected before this loop runs.
                            // A sheet met on an earlier line keeps the row that line changed.
                            string strStoreFilter = "FounID='" + SqlQuote(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildFounID"]) + "'";
                            DataRow[] drStore = this.dS_TFF_FounStore1.TFF_FounStore.Select(strStoreFilter);
                            if (drStore.Length == 0) {
                                strKu = string.Format("select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'", SqlQuote(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildFounID"]), SqlQuote(cmbTuiStore.SelectedValue));
                                dsStore = sys.GetDataSet(strKu, "TFF_UpdateStore");
                                DataManager.ImpDataSet(dsStore.Tables[0], dS_TFF_FounStore1.TFF_FounStore);
                                drStore = this.dS_TFF_FounStore1.TFF_FounStore.Select(strStoreFilter);
                            }
                            // When the warehouse has no stock row for this sheet, a new one is
                            // built whose FounStoreRice is this line's area and whose
                            // FounStoreWeightBox is 0.
                            if (drStore.Length == 0) {
                                id = sys.GetID("FounStoreID", "TFF_FounStore", "YC");
                                OriginalGuiGe = 0;
                                newOriginalRow = this.dS_TFF_FounStore1.TFF_FounStore.NewRow();
                                newOriginalRow["FounStoreID"] = id;
                                newOriginalRow["FounStoreCode"] = id;
                                newOriginalRow["FounID"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildFounID"];
                                newOriginalRow["FounName"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildFounName"];
                                newOriginalRow["FounStoreRice"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildRice"];
                                newOriginalRow["FounStoreHourse"] = cmbTuiStore.SelectedValue;
                                newOriginalRow["FounStoreWeightBox"] =  OriginalGuiGe;
                                this.dS_TFF_FounStore1.TFF_FounStore.Rows.Add(newOriginalRow);
                            } else {
                                // An existing stock row gets this line's area added; in this
                                // branch FounStoreRice must already hold a number.
                                decimal newOriginalGuiGe = Convert.ToDecimal(drStore[0]["FounStoreRice"]);
                                newOriginalGuiGe += Convert.ToDecimal(this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRowCount - 1 - i]["FounInChildRice"]);
                                drStore[0]["FounStoreRice"] = newOriginalGuiGe;
                            }
                        }
                    }

                    string strSQL;
                    strSQL =string.Format( "select * from TFF_FoundationStoreMain where FounInMainID='{0}'", SqlQuote(strFounInMainID));
                    DataSet dsCheck = sys.ExeSelectSQL(strSQL);
                    // If the slip ID was already used, a fresh ID is taken. Lines above are
                    // restamped with the new strFounInMainID.
                    if (dsCheck != null && dsCheck.Tables[0].Rows.Count > 0) {
                        strFounInMainID = sys.GetID("FounInMainID", "TFF_FoundationStoreMain", "TL");
                        foreach (DataRow drChild in this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows) {
                            drChild["FounInMainID"] = strFounInMainID;
                        }
                    }

                    DataRow newrow = this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.NewRow();
                    newrow["FounInMainID"] = strFounInMainID;
                    newrow["FounInMainCode"] = strFounInMainID;
                    // A return slip is stored with type "3"; invoice type, money and send address
                    // are written as empty strings.
                    newrow["FounInMainType"] = "3";
                    newrow["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();
                    newrow["FounInMainInvoiceType"] =  "";
                    newrow["FounInMainStoreHouse"] = cmbTuiStore.SelectedValue;
                    newrow["FounInMainMoney"] = "";
                    newrow["FounInMainOrderCode"] = txtOrderCode.Text.Trim();
                    newrow["FounInMainSendAddress"] = "";
                    newrow["FounInMainDate"] = this.dtpAddDate.Value.ToShortDateString();
                    newrow["FounInMainAdduser"] = ClsSys.strLoginUserID;
                    newrow["FounInMainRemark"] = txtTuiRemark.Text.Trim();
                    this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Rows.Add(newrow);

                    // The update button is shown again after an add; the form closes right after a
                    // successful save.
                    tlsbtnUpdate.Visible = true;
                } else if (strFlag == "Update") {
                    // The header row is the one loaded in Load, found by slip ID in the local
                    // dataset; the edited header fields are written onto it.
                    DataRow[] drM = this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Select("FounInMainID='" + strFounInMainID + "'");
                    drM[0]["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();
                    drM[0]["FounInMainDate"] = this.dtpAddDate.Value.ToShortDateString();
                    drM[0]["FounInMainStoreHouse"] = cmbTuiStore.SelectedValue;
                    drM[0]["FounInMainOrderCode"] = this.txtOrderCode.Text;
                    drM[0]["FounInMainRemark"] = this.txtTuiRemark.Text;
                    // Commits the cell being edited so its value is in the line table before the
                    // loop reads it.
                    this.gridView1.CloseEditor();
                    this.gridView1.UpdateCurrentRow();

                    string strDetailID;
                    // Line IDs for lines added during an update use the "LC" prefix.
                    strDetailID = sys.GetID("FounInChildID", "TFF_FoundationStoreChild", "LC");
                    int intRowCount = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                    // This loop walks forward; after a RemoveAt it steps i and the count back one
                    // so the row that slid into place is not skipped.
                    for (int i = 0; i < intRowCount; i++) {
                        string strFounIDS = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"].ToString();
                        string strMainIDS = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"].ToString();
                        if (strFounIDS == "") {
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(i);
                            i--;
                            intRowCount--;
                        } else if (strMainIDS == "") {
                            // Only lines with no slip ID, that is lines added in this session, get
                            // IDs and change stock; lines loaded from the database keep their IDs
                            // and leave stock as it is.
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildID"] = strDetailID;
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildCode"] = strDetailID;
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"] = strFounInMainID;
                            strDetailID = ClsSys.GetIDAddOne(strDetailID);

                            string strKu;
                            DataSet dsStore;
                            string id;

                            decimal OriginalGuiGe;
                            DataRow newOriginalRow;

                            string strStoreFilter = "FounID='" + SqlQuote(this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounID"]) + "'";
                            DataRow[] drStore = this.dS_TFF_FounStore1.TFF_FounStore.Select(strStoreFilter);
                            if (drStore.Length == 0) {
                                strKu = string.Format("select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'", SqlQuote(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounID"]), SqlQuote(this.cmbTuiStore.SelectedValue));
                                dsStore = sys.GetDataSet(strKu, "TFF_UpdateStore");
                                DataManager.ImpDataSet(dsStore.Tables[0], this.dS_TFF_FounStore1.TFF_FounStore);
                                drStore = this.dS_TFF_FounStore1.TFF_FounStore.Select(strStoreFilter);
                            }
                            if (drStore.Length == 0) {
                                id = sys.GetID("FounStoreID", "TFF_FounStore", "YC");
                                OriginalGuiGe = 0;
                                newOriginalRow = this.dS_TFF_FounStore1.TFF_FounStore.NewRow();
                                newOriginalRow["FounStoreID"] = id;
                                newOriginalRow["FounStoreCode"] = id;
                                newOriginalRow["FounID"] = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounID"];
                                newOriginalRow["FounName"] = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"];
                                newOriginalRow["FounStoreRice"] = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRice"];
                                newOriginalRow["FounStoreHourse"] = this.cmbTuiStore.SelectedValue;
                                newOriginalRow["FounStoreWeightBox"] = OriginalGuiGe;
                                this.dS_TFF_FounStore1.TFF_FounStore.Rows.Add(newOriginalRow);
                            } else {
                                decimal newOriginalGuiGe = new decimal();
                                // Here an empty FounStoreRice on the stock row counts as 0, so the
                                // line's area becomes the new value.
                                if (drStore[0]["FounStoreRice"] == null || drStore[0]["FounStoreRice"].ToString() == "") {
                                    newOriginalGuiGe += Convert.ToDecimal(this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRice"]);
                                } else {
                                    newOriginalGuiGe = Convert.ToDecimal(drStore[0]["FounStoreRice"]);
                                    newOriginalGuiGe += Convert.ToDecimal(this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRice"]);
                                }
                                drStore[0]["FounStoreRice"] = newOriginalGuiGe;
                            }
                        }
                    }
                    // Lines removed with the delete button are deleted by ID in SQL, for example
                    // "in ('0','L1')" when one line was removed; this runs before the datasets are
                    // saved.
                    if (strChildID != "'0'") {
                        string strSQL1 = string.Format("delete TFF_FoundationStoreChild where FounInChildID in ({0})", strChildID);
                        sys.ExeSQL(strSQL1);
                    }
                }

                // The header is saved before the lines, and the stock after them, so a line or a
                // slip that fails leaves the stock as it was. AcceptChanges afterwards marks both
                // tables unchanged.
                sys.SaveDataSet(this.dS_TFF_FoundationStoreMain1);
                sys.SaveDataSet(this.dS_TFF_FoundationStoreChild1);
                sys.SaveDataSet(this.dS_TFF_FounStore1);
                this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.AcceptChanges();
                this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.AcceptChanges();
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form is locked and closed only after all three saves succeed.
                ReadOnlyTrue();
                this.Close();
            } catch (System.Exception err) {
                // Shows the full exception text; no row states are reset, so the datasets keep
                // whatever changes were made before the failure.
                MessageBox.Show(err.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Copies the picked user's name into the text box and the user code into its Tag, with no
        /// check for an empty pick.
        /// </summary>
        private void btnSUser_Click(object sender, EventArgs e)
        {
            FrmUserFind f = new FrmUserFind();
            f.ShowDialog();
            this.txtBusinessUser.Text = f.strUserName;
            this.txtBusinessUser.Tag = f.strUserCode;
        }

        /// <summary>
        /// The order code is overwritten only when the order dialog returns a non-empty code.
        /// </summary>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            FrmOrderFind fountainOrderFind = new FrmOrderFind();
            fountainOrderFind.ShowDialog();
            if (!string.IsNullOrEmpty(fountainOrderFind.strOrderCoder)) {
                this.txtOrderCode.Text = fountainOrderFind.strOrderCoder;
            }
        }

        /// <summary>
        /// Adds one blank line to the grid's table; it stays blank until the sheet picker fills it.
        /// </summary>
        private void btnAddCount_Click(object sender, EventArgs e)
        {
            DataRow dr = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
            // The new row's temporary ID starts at the current row count and is raised until it
            // is not in use; the temporary ID is replaced on save.
            int intNewID = ClsSys.GetUnusedRowNumber(this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild, "FounInChildID");
            dr["FounInChildID"] = intNewID.ToString();
            dr["FounInChildCode"] = intNewID.ToString();
            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(dr);
        }

        /// <summary>
        /// Commits the pending edit, asks for confirmation, and removes the focused line; any
        /// answer other than No goes ahead.
        /// </summary>
        private void btnDeleteCount_Click(object sender, EventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (System.Windows.Forms.MessageBox.Show("您确定要删除选中的明细单信息吗？", ClsSys.strMessage, (System.Windows.Forms.MessageBoxButtons.YesNo)) != System.Windows.Forms.DialogResult.No) {
                // The focused row's ID decides the path: an empty ID deletes the grid row
                // directly, otherwise the matching table row is removed and its ID queued in
                // strChildID.
                string Count = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.colFounInChildID).ToString().Trim();
                if (Count == null || Count == "") {
                    this.gridView1.DeleteRow(gridView1.FocusedRowHandle);
                } else {
                    int[] intHandle = this.gridView1.GetSelectedRows();
                    if (intHandle != null && intHandle[0] >= 0) {
                        DataRow[] drRemove = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Select("FounInChildID='" + Count + "'");
                        if (drRemove.Length > 0) {
                            this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Remove(drRemove[0]);
                        }
                        // strChildID starts as "'0'", so IDs are normally appended after it,
                        // giving for example "'0','5'".
                        if (strChildID == "") {
                            strChildID = "'" + SqlQuote(Count) + "'";
                        } else {
                            strChildID = strChildID + ",'" + SqlQuote(Count) + "'";
                        }
                    } else {
                        MessageBox.Show("请选择您要删除的行！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Numbers data rows from 1 in the row indicator; negative handles, used for rows that are
        /// not data rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
        }
        /// <summary>
        /// Fills the focused line from the sheet picker when a sheet is chosen; nothing changes
        /// when the dialog returns no name.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FrmFoundationFind f = new FrmFoundationFind();
            f.ShowDialog();
            if (!string.IsNullOrEmpty(f.strFounName)) {
                // The line's name is the sheet name and its spec joined by a space, and the sheet
                // ID is stored alongside for stock lookups at save.
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildFounName, f.strFounName + " " + f.strFounGuige);
                gridView1.SetFocusedRowCellValue(this.colFounInChildFounID, f.strFounID);
                if (!string.IsNullOrEmpty(f.strFounUnit)) {
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildUnit, f.strFounUnit);
                } else {
                    // A sheet with no unit defaults to 平方米, so its area will equal the quantity.
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildUnit, "平方米");
                }
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildUnitPrice, f.FounAveragePrice);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildNumber, 0);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildRice, 0);
                this.gridView1.SetFocusedRowCellValue(this.colFounInChildAllMoney1, 0);
            }
        }

        /// <summary>
        /// Recomputes the focused line's area and amount when focus leaves the quantity column; for
        /// other columns it only commits the current edit.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // No previous column means focus entered the grid without leaving a column, so there
            // is nothing to recompute.
            if (e.PrevFocusedColumn == null) return;
            decimal FounHigh = 0;
            int FounLong = 0;
            int FounWide = 0;
            string intFounID = string.Empty;
            int intNumber = 0;
            string strUnit = string.Empty;
            int intRow = -1;
            decimal UnitPrice = 0;
            // All values are read from the focused grid row, while results are written to the line
            // table by the same index, so the two must stay in the same order.
            intRow = this.gridView1.FocusedRowHandle;
            // The sheet's size is looked up only when a quantity is present; FounHigh, FounLong
            // and FounWide stay 0 when the sheet is not in dsFounAll.
            if (this.gridView1.GetRowCellValue(intRow, this.colFounInChildNumber).ToString() != "") {
                intFounID = this.gridView1.GetRowCellValue(intRow, this.colFounInChildFounID).ToString();
                if (!string.IsNullOrEmpty(intFounID)) {
                    DataRow[] drA = dsFounAll.Tables[0].Select("FounID='" + intFounID + "'");
                    if (drA.Length > 0) {
                        // The height is read through Convert.ToInt32, so a fractional value is
                        // rounded before it is used in the box conversion.
                        FounHigh = Convert.ToInt32(drA[0]["FounHigh"]);
                        FounLong = Convert.ToInt32(drA[0]["FounLong"]);
                        FounWide = Convert.ToInt32(drA[0]["FounWide"]);
                    }
                }
            }

            if (this.gridView1.GetRowCellValue(intRow, this.colFounInChildNumber).ToString() != "") {
                intNumber = Convert.ToInt32(this.gridView1.GetRowCellValue(intRow, this.colFounInChildNumber).ToString());
            }
            if (!string.IsNullOrEmpty(this.gridView1.GetRowCellValue(intRow, this.colFounInChildUnitPrice).ToString())) {
                UnitPrice = Convert.ToDecimal(this.gridView1.GetRowCellValue(intRow, this.colFounInChildUnitPrice).ToString());
            }
            // Only leaving the quantity column triggers the recalculation; the unit then picks one
            // of three area rules, and an unknown unit leaves the area as it was.
            if (e.PrevFocusedColumn.Name == "colFounInChildNumber") {
                strUnit = this.gridView1.GetRowCellValue(intRow, this.colFounInChildUnit).ToString();
                if (strUnit == "重量箱" || strUnit == "重箱") {
                    // Weight-box units convert at 20 / FounHigh square metres per box. Example:
                    // FounHigh 5 and 3 boxes give 20/5*3 = 12 ㎡. FounHigh stays 0 when the sheet
                    // isn't found in dsFounAll, and then the area is set to 0.
                    this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRow]["FounInChildRice"] = FounHigh == 0 ? 0 : (new decimal(20) / FounHigh) * intNumber;
                } else if (strUnit == "平方米" || strUnit == "平方") {
                    // For square-metre units the quantity already is the area: 12 gives 12 ㎡.
                    this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRow]["FounInChildRice"] = intNumber;
                } else if (strUnit == "片" || strUnit == "张" || strUnit == "个") {
                    // For piece units area is long*wide in mm² times 0.000001 per piece: 2000*1000
                    // mm and 3 pieces give 6 ㎡.
                    this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRow]["FounInChildRice"] =  FounLong * FounWide * 0.000001 * intNumber;
                }
                // The amount uses the line's area column; when it is empty it falls back to the
                // sheet's long*wide area (mm² * 0.000001 = ㎡). Example: 2000*1000
                // mm, 3 pieces, price 10 gives 2*3*10 = 60.
                object lineRice = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRow]["FounInChildRice"];
                this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[intRow]["FounInChildAllMoney"] = UnitPrice * (lineRice.ToString() == "" ? Convert.ToDecimal(FounLong * FounWide * 0.000001 * intNumber) : Convert.ToDecimal(lineRice));
            }
            // Commits the edit so the recomputed values are shown in the grid row.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
        }
    }
}
