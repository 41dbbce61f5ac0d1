/*
 * Edits one raw glass stock-in note: a main row, its detail lines in the grid and an optional
 * shelf deposit row, and keeps the per-warehouse stock area in TFF_FounStore in step with the
 * lines. The caller sets strFlag to "Add" or "Update" (and strFounInMainID for an update) before
 * the form loads. FrmFoundationIn_Load fills the lookups and then either prepares 50 blank lines
 * under a new note code or loads the saved note, with its fields locked. toolbtnUpdate_Click
 * unlocks the fields, and any later save takes the update path. toolbtnSave_Click validates the
 * input, adjusts stock line by line and removes deleted lines, then saves the main row, the lines
 * and the deposit in that order and closes the form. gridView1_FocusedColumnChanged works out each
 * line's area and amount as the user moves between columns, using glass sizes cached in dsFounAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SylaDex.SysDataService;
using SylaDex.Class;
using DevExpress.XtraEditors.Repository;

namespace SylaDex
{
    public partial class FrmFoundationInEdit : Form
    {
        #region variables

        /// <summary>
        /// Mode chosen by the caller before the form loads. "Add" starts a new note and "Update"
        /// loads strFounInMainID. Any other value leaves the form locked with no note loaded. A
        /// save in add mode switches it to "Update".
        /// </summary>
        public string strFlag = string.Empty;
        /// <summary>
        /// ID of the note to load in update mode. In add mode the save sets it to the new note's
        /// ID, and the update path then uses it to find the main row.
        /// </summary>
        public string strFounInMainID = string.Empty;
        /// <summary>
        /// Comma-separated list of quoted, quote-escaped child IDs, such as "'0','7'". It always
        /// begins with '0', so comparing it with "'0'" tells whether any line was deleted, and the
        /// list goes into an SQL IN clause as it stands.
        /// </summary>
        public string strChildID ="'0'";//用于保存删除明细ID的集合
        /// <summary>
        /// Every row of TF_Foundation, loaded once at start. gridView1_FocusedColumnChanged looks
        /// up a line's FounHigh, FounLong and FounWide here by FounID.
        /// </summary>
        DataSet dsFounAll = new DataSet();//查询所有原片数据
        /// <summary>
        /// Deposit rows of this note, read at load. The save updates, deletes or adds the first row
        /// and writes the set back.
        /// </summary>
        private DataSet dsFoundShelfYJ = new DataSet();  //查询原片架子押金
        #endregion
        #region Constructor

        public FrmFoundationInEdit()
        {
            // Creates the controls and wires every event handler used below, Load included.
            // Nothing is read from the database until the form loads.
            InitializeComponent();
        }

        #endregion
        #region Event

        //退出按钮触发的事件
        private void tsbReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Starts with everything locked by ReadOnlyTrue, fills the invoice type, warehouse and
        /// unit lookups, then prepares the note according to strFlag. In update mode the fields
        /// stay locked until toolbtnUpdate_Click. The deposit box is filled in both modes, from
        /// rows keyed by the note code.
        /// </summary>
        private void FrmFoundationIn_Load(object sender, EventArgs e)
        {
            ReadOnlyTrue();


            // One service instance serves every lookup of the load and is disposed when loading
            // ends.
            using (SysDataService.SysDataService SDS = new SysDataService.SysDataService())
            {
                // The extra row {"0", ""} gives the list an empty choice. The combo binds to the
                // table's default view, so the sort set on that view orders the items.
                DataSet ds = SDS.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='5' and DictType='21')", "AssistGrade");
                ds.Tables[0].Rows.Add(new object[] { "0", "" });
                ds.Tables[0].DefaultView.Sort = "DictID asc";
                cmbInvoiceType.DataSource = ds.Tables[0];
                cmbInvoiceType.DisplayMember = "DictName";
                cmbInvoiceType.ValueMember = "DictID";

                // Warehouse list, built the same way as the invoice types. Its DictID becomes
                // FounInMainStoreHouse and the FounStoreHourse key of the stock rows.
                DataSet ds1 = SDS.GetDataSet("SELECT DictID,DictName FROM TS_Dictionary where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='24')", "Unit");
                ds1.Tables[0].Rows.Add(new object[] { "0", "" });
                ds1.Tables[0].DefaultView.Sort = "DictID asc";
                cmbStore.DataSource = ds1.Tables[0];
                cmbStore.DisplayMember = "DictName";
                cmbStore.ValueMember = "DictID";


                //载入所有的原片信息
                dsFounAll = SDS.GetDataSet("select * from TF_Foundation", "TF_Foundation");

                if (strFlag == "Add")
                {
                    toolbtnUpdate.Visible = false;
                    Clear();
                    ReadOnlyFalse();
                    dtpFounInDate.Focus();
                    // GetID hands out the next main ID with prefix "RK". The save checks it again
                    // and takes a fresh one if a main row already has it.
                    txtFounInCode.Text = SDS.GetID("FounInMainID", "TFF_FoundationStoreMain", "RK");
                    // Fifty blank lines with placeholder IDs "0" to "49". Lines that still have no
                    // glass name are dropped on save.
                    for (int i = 0; i < 50; i++)
                    {
                        DataRow dr = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
                        dr["FounInChildID"] = i.ToString();
                        dr["FounInChildCode"] = i.ToString();
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(dr);
                    }
                }
                else if (strFlag == "Update")
                {
                    txtSupperName.Focus();
                    // These stay off until toolbtnUpdate_Click. That handler shows the row buttons
                    // again, and ReadOnlyFalse re-enables the date and, when the deposit is
                    // ticked, the three deposit boxes.
                    btnAddCount.Visible = false;
                    btnDeleteCount.Visible = false;
                    dtpFounInDate.Enabled = false;
                    txtShelfNumber.Enabled = false;
                    txtSheflDJ.Enabled = false;
                    txtShelfYJ.Enabled = false;
                    // Loads the saved main row into the typed table, where the update save finds
                    // it again by strFounInMainID. Only the first returned row is read into the
                    // fields.
                    DataSet dsFounInMain = SDS.GetDataSet("select * from TFF_FoundationStoreMain where FounInMainID='" + strFounInMainID.Replace("'", "''") + "'", "TFF_FoundationStoreMain");
                    dS_TFF_FoundationStoreMain1.Clear();
                    Zendatro.Tools.DataManager.ImpDataSet(dsFounInMain.Tables[0], dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
                    txtFounInCode.Text = dsFounInMain.Tables[0].Rows[0]["FounInMainCode"].ToString();
                    txtBusinessUser.Text = dsFounInMain.Tables[0].Rows[0]["FounInMainHandPersion"].ToString();
                    dtpFounInDate.Value = Convert.ToDateTime(dsFounInMain.Tables[0].Rows[0]["FounInMainDate"].ToString());
                    txtSupperName.Tag = dsFounInMain.Tables[0].Rows[0]["FounInMainCustomerID"].ToString();
                    txtSupperName.Text = dsFounInMain.Tables[0].Rows[0]["FounInMainCustomerName"].ToString();
                    txtFounRemark.Text = dsFounInMain.Tables[0].Rows[0]["FounInMainRemark"].ToString();
                    txtCarCode.Text = dsFounInMain.Tables[0].Rows[0]["FounInMainCar"].ToString();
                    txtDriver.Text = dsFounInMain.Tables[0].Rows[0]["FounInMainDriver"].ToString();
                    // The invoice type is stored as its display name, so it is restored through
                    // Text. The warehouse is stored as DictID, so it is restored through
                    // SelectedValue.
                    cmbInvoiceType.Text = dsFounInMain.Tables[0].Rows[0]["FounInMainInvoiceType"].ToString();
                    cmbStore.SelectedValue = dsFounInMain.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString();

                    // The update save tells these saved lines from new ones by their non-empty
                    // FounInMainID, and finds edited ones by RowState Modified.
                    DataSet dsFounInChild = SDS.GetDataSet("select * from TFF_FoundationStoreChild where FounInMainID='" + strFounInMainID.Replace("'", "''") + "'", "TFF_FoundationStoreChild");
                    dS_TFF_FoundationStoreChild1.Clear();
                    Zendatro.Tools.DataManager.ImpDataSet(dsFounInChild.Tables[0], dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild);

                }
                //单位
                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riluFoundInChildUnit=new RepositoryItemLookUpEdit();
                // Index 5 is colFounInChildUnit in the order the designer adds the columns.
                // Display and value are both the unit name, so the cell holds the names that
                // gridView1_FocusedColumnChanged compares against.
                gridView1.Columns[5].ColumnEdit = riluFoundInChildUnit;
                DataSet dsFoundInChildUnit = SDS.GetDataSet("SELECT DictName as 单位  FROM TS_Dictionary " +
                    "where DictParentID=( select DictID from TS_Dictionary where DictFlag='2' and DictType='23') ", "TF_Unit");
                riluFoundInChildUnit.DataSource = dsFoundInChildUnit.Tables[0];
                riluFoundInChildUnit.DisplayMember = "单位";
                riluFoundInChildUnit.ValueMember = "单位";
                riluFoundInChildUnit.NullText = "";


                // Looked up by the note code in the FounInMainID column. Notes saved by this form
                // get the same value for both, because the add save writes the ID as the code.
                string strFou = string.Format("select * from TFF_FoundShelfYJ where FounInMainID='{0}'", txtFounInCode.Text.Trim().Replace("'", "''"));
                dsFoundShelfYJ = SDS.GetDataSet(strFou, "TFF_FoundShelfYJ");
                // dsFoundShelfYJ is kept even when it has no rows, because the save adds a new
                // deposit row to its first table.
                if (dsFoundShelfYJ != null && dsFoundShelfYJ.Tables[0].Rows.Count > 0)
                {
                    // Setting Checked raises chkShelfYJ_CheckedChanged, which enables the box. The
                    // check below also disables the box when no deposit row exists.
                    chkShelfYJ.Checked = true;
                    txtShelfNumber.Text = dsFoundShelfYJ.Tables[0].Rows[0]["FoundShelfYJShelfNumber"].ToString();
                    txtSheflDJ.Text = dsFoundShelfYJ.Tables[0].Rows[0]["FoundShelfYJPrice"].ToString();
                    txtShelfYJ.Text = dsFoundShelfYJ.Tables[0].Rows[0]["FoundShelfYJAllMoney"].ToString();
                }
                if (chkShelfYJ.Checked)
                {
                    gbShelfYj.Enabled = true;
                }
                else
                {
                    gbShelfYj.Enabled = false;
                }

            }

            


        }
        //清除窗体上的数据
        private void Clear()
        {
            // Empties the header fields for a new note. The grid and the deposit boxes are left as
            // they are.
            txtFounInCode.Text = "";
            txtBusinessUser.Text = "";
            txtSupperName.Text = "";
            txtFounRemark.Text = "";
            cmbInvoiceType.Text = "";
            cmbStore.Text = "";
            txtCarCode.Text = "";
            txtDriver.Text = "";
        }
        //只读窗体上的数据
        private void ReadOnlyTrue()
        {
            // Locks every header field and the grid. It is used at load and after a successful
            // save. The deposit boxes are not touched here.
            txtFounInCode.ReadOnly = true;
            txtBusinessUser.ReadOnly = true;
            txtSupperName.ReadOnly = true;
            txtFounRemark.ReadOnly = true;
            txtCarCode.ReadOnly = true;
            txtDriver.ReadOnly = true;
            cmbInvoiceType.Enabled = false;
            cmbStore.Enabled = false;
            dtpFounInDate.Enabled = false;
            btnSelectCarCode.Enabled = false;
            btnSupper.Enabled = false;
            btnSUser.Enabled = false;
            this.gridView1.OptionsBehavior.Editable = false;
        }
        //设置窗体上的数据为可填写
        private void ReadOnlyFalse()
        {
            // Unlocks what ReadOnlyTrue locks, except the note code, which stays read-only because
            // it comes from GetID. The deposit boxes are enabled only when the deposit is ticked.
            txtBusinessUser.ReadOnly = false;
            txtSupperName.ReadOnly = false;
            txtFounRemark.ReadOnly = false;
            txtCarCode.ReadOnly = false;
            txtDriver.ReadOnly = false;
            cmbInvoiceType.Enabled = true;
            cmbStore.Enabled = true;
            dtpFounInDate.Enabled = true;
            btnSelectCarCode.Enabled = true;
            btnSupper.Enabled = true;
            btnSUser.Enabled = true;
            this.gridView1.OptionsBehavior.Editable = true;
            if (chkShelfYJ.Checked)
            {
                txtShelfNumber.Enabled = true;
                txtSheflDJ.Enabled = true;
                txtShelfYJ.Enabled = true;
            }
        }

        private void toolbtnUpdate_Click(object sender, EventArgs e)
        {
            // Unlocks the loaded note for editing and brings back the row buttons that Load hides
            // in update mode.
            ReadOnlyFalse();
            btnAddCount.Visible = true;
            btnDeleteCount.Visible = true;
            // After this, saving follows the update path, which adds stock for new rows and
            // changes it for saved rows changed or deleted.
            strFlag = "Update";//修改
        }

        private void toolbtnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // This one service instance is shared by every query and save below, including
                // those made in AddToStock.
                SysDataService.SysDataService SDS = new SysDataService.SysDataService();

                #region 合法  性验证
                // The checks run in this order, and the first failure returns before anything is
                // written.
                if (this.txtBusinessUser.Text == "")
                {
                    MessageBox.Show("请选择或填写业务员信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtBusinessUser.Focus();
                    return;
                }
                if (this.txtSupperName.Text == "")
                {
                    MessageBox.Show("请选择或输入供应商名称！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtSupperName.Focus();
                    return;
                }
                // Only the first grid line is checked for a glass name. With no lines at all,
                // Rows[0] throws and the catch below shows the error.
                if (this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[0]["FounInChildFounName"].ToString() == "")
                {
                    MessageBox.Show("请填写入库明细信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // SelectedValue is null while nothing is picked. The blank "0" row has a
                // SelectedValue but fails on its empty Text.
                if (this.cmbStore.SelectedValue == null || this.cmbStore.Text == "")
                {
                    MessageBox.Show("请选择入库仓库！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cmbStore.Focus();
                    return;
                }
                if (this.chkShelfYJ.Checked)
                {
                    // Only emptiness is checked here. The three values are saved as typed.
                    if (string.IsNullOrEmpty(this.txtShelfNumber.Text)
                        || string.IsNullOrEmpty(this.txtSheflDJ.Text)
                        || string.IsNullOrEmpty(this.txtShelfYJ.Text)) 
                    {
                        MessageBox.Show("请保证'架子数'、'单价'、'总押金'！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtShelfNumber.Focus();
                        return;
                    }
                }
                #endregion

                #region 保存
                #region 未选中状态下添加
                if (strFlag == "Add")//添加
                {
                    // The note ID is the code shown in the box. If a main row already has it, a
                    // fresh ID from GetID replaces it, and the code box keeps the old text.
                    strFounInMainID = txtFounInCode.Text.Trim();
                    string strm = string.Format("select * from TFF_FoundationStoreMain where FounInMainID='{0}'", strFounInMainID.Replace("'", "''"));
                    DataSet dsm = SDS.ExeSelectSQL(strm);
                    if (dsm != null && dsm.Tables[0].Rows.Count > 0)
                    {
                        strFounInMainID = SDS.GetID("FounInMainID", "TFF_FoundationStoreMain", "RK");
                    }
                    #region 添加到原片入库主表中
                    DataRow dr = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.NewRow();
                    dr["FounInMainID"] = strFounInMainID;
                    dr["FounInMainCode"] = strFounInMainID;
                    dr["FounInMainType"] = "1";
                    dr["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();
                    if (txtSupperName.Tag != null)
                    {
                        dr["FounInMainCustomerID"] = txtSupperName.Tag.ToString();
                    }
                    dr["FounInMainCustomerName"] = txtSupperName.Text;
                    dr["FounInMainInvoiceType"] = cmbInvoiceType.Text;
                    dr["FounInMainStoreHouse"] = cmbStore.SelectedValue;
                    // Columns that have no control on this form are written as empty strings, and
                    // FounInMainBuPian as false.
                    dr["FounInMainMoney"] = "";
                    dr["FounInMainTechnology"] = "";
                    dr["FounInMainOrderCode"] = "";
                    dr["FounInMainBuPian"] = false;
                    dr["FounInMainSendAddress"] = "";
                    dr["FounInMainCar"] = txtCarCode.Text.Trim();
                    dr["FounInMainDriver"] = txtDriver.Text.Trim();
                    // The date is stored as its short date string, in the format of the current
                    // culture.
                    dr["FounInMainDate"] = dtpFounInDate.Value.ToShortDateString();
                    dr["FounInMainAdduser"] = ClsSys.strLoginUserID;
                    dr["FounInMainRemark"] = txtFounRemark.Text;
                    this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Rows.Add(dr);
                    // A save that fails from here on is taken up again as an edit of this note,
                    // which neither raises the stock of its lines again nor adds its main row twice.
                    strFlag = "Update";
                    #endregion
                    #region 添加到原片入库子表中
                    // Child IDs start from one GetID call. Each kept line takes the current ID,
                    // and ClsSys.GetIDAddOne gives the next one.
                    string strFounInChildID = SDS.GetID("FounInChildID", "TFF_FoundationStoreChild", "RC");
                    int count = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                    // The loop walks from the last row to the first, so RemoveAt never shifts a
                    // row that has not been visited yet. With 50 rows of which rows 0 to 2 are
                    // filled, rows 49 down to 3 are removed, then row 2 gets the first ID, row 1
                    // the next and row 0 the last.
                    for (int i = 0; i < count; i++)
                    {
                        string strFounName = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounName"].ToString();
                        if (strFounName == "")
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(count - 1 - i);
                        }
                        else
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildID"] = strFounInChildID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildCode"] = strFounInChildID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInMainID"] = strFounInMainID;
                            strFounInChildID = ClsSys.GetIDAddOne(strFounInChildID);
                            #region 更新库存
                            // Stock is keyed by glass ID and warehouse. The query runs for each
                            // line after the previous line's stock was saved, so two lines of the
                            // same glass add up: 6 and then 4 m² on a stock of 10 give 16, then
                            // 20.
                            string sqlUpdate = string.Format("select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'", dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounID"].ToString().Replace("'", "''"), Convert.ToString(cmbStore.SelectedValue).Replace("'", "''"));
                            DataSet dsUpdate = SDS.GetDataSet(sqlUpdate, "TFF_UpdateStore");
                            
                            // The typed table is cleared first, so it holds only this query's rows
                            // when it is saved.
                            dS_TFF_FounStore1.TFF_FounStore.Clear();
                            Zendatro.Tools.DataManager.ImpDataSet(dsUpdate.Tables[0], dS_TFF_FounStore1.TFF_FounStore);
                            
                            #region 查询是否有相应的原片记录，没有就添加，有就更新
                            // With no stock row found, the typed table is empty and the new row is
                            // added to it, so the save below inserts it. Otherwise the found row's
                            // area is raised in place.
                            if (dsUpdate == null || dsUpdate.Tables.Count == 0 || dsUpdate.Tables[0].Rows.Count == 0)//没有相应原片的记录
                            {
                                // A glass with no stock row in this warehouse gets a new one, with
                                // an ID from GetID prefix "YC", the line's area as its area and
                                // FounStoreWeightBox 0.
                                string FounStoreID = SDS.GetID("FounStoreID", "TFF_FounStore", "YC");
                                decimal weightbox = 0;
                                DataRow itemrow = this.dS_TFF_FounStore1.TFF_FounStore.NewRow();
                                itemrow["FounStoreID"] = FounStoreID;
                                itemrow["FounStoreCode"] = FounStoreID;
                                itemrow["FounID"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounID"];
                                itemrow["FounName"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildFounName"];
                                itemrow["FounStoreRice"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildRice"];
                                itemrow["FounStoreHourse"] = cmbStore.SelectedValue;
                                itemrow["FounStoreWeightBox"] = weightbox;
                                this.dS_TFF_FounStore1.TFF_FounStore.Rows.Add(itemrow);
                            }
                            else
                            {
                                decimal decStoreRice=0; 
                                // An empty stored area counts as 0, so the result is just the
                                // line's area.
                                if (dS_TFF_FounStore1.TFF_FounStore.Rows[0]["FounStoreRice"] == null || dS_TFF_FounStore1.TFF_FounStore.Rows[0]["FounStoreRice"].ToString() == "")
                                {
                                    decStoreRice += Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildRice"]);//面积
                                }
                                else
                                {
                                    decStoreRice = Convert.ToDecimal(dS_TFF_FounStore1.TFF_FounStore.Rows[0]["FounStoreRice"]) + Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[count - 1 - i]["FounInChildRice"]);//面积
                                }
                                dS_TFF_FounStore1.TFF_FounStore.Rows[0]["FounStoreRice"] = decStoreRice;//更新面积
                            }
                            #endregion

                            // Stock is saved row by row inside the loop, before the note itself is
                            // saved below. An exception later in the save leaves the stock already
                            // raised, and saving again goes the edit way (see above).
                            SDS.SaveDataSet(this.dS_TFF_FounStore1);
                            #endregion
                        }
                    }
                    #endregion
                    // If a later step throws, the form stays open in update mode with this button
                    // available.
                    toolbtnUpdate.Visible = true;
                }
                #endregion
                #region 处于修改状态下保存
                else if (strFlag == "Update")//修改
                {
                    // The main row is found in the typed table. In update mode Load put it there,
                    // and after a failed add it is the row added then. Date, car and driver are
                    // not written back on this path.
                    DataRow[] drm = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Select("FounInMainID='" + strFounInMainID + "'");
                    drm[0]["FounInMainHandPersion"] = txtBusinessUser.Text.Trim();
                    if (txtSupperName.Tag != null)
                    {
                        drm[0]["FounInMainCustomerID"] = txtSupperName.Tag.ToString();
                    }
                    drm[0]["FounInMainCustomerName"] = txtSupperName.Text;
                    drm[0]["FounInMainInvoiceType"] = cmbInvoiceType.Text;
                    drm[0]["FounInMainStoreHouse"] = cmbStore.SelectedValue;
                    drm[0]["FounInMainRemark"] = txtFounRemark.Text;

                    //添加编辑信息
                    this.gridView1.CloseEditor();
                    // Together with CloseEditor above, this pushes a cell still being edited into
                    // the table before the rows are scanned.
                    this.gridView1.UpdateCurrentRow();

                    //修改子表
                    string strFounInChildID = SDS.GetID("FounInChildID", "TFF_FoundationStoreChild", "RC");
                    int count = this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Count;
                    // Rows are visited top down. After RemoveAt, the index and the count both step
                    // back so the row that moved up is not skipped. Rows with no glass name are
                    // dropped. Rows with an empty FounInMainID are lines added in this edit and
                    // get IDs and stock as in the add path. Saved rows in state Modified have
                    // their stock moved.
                    for (int i = 0; i < count; i++)
                    {
                        string strFounName = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"].ToString();
                        string tempMain = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"].ToString();
                        if (strFounName == "")
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.RemoveAt(i);
                            i--;
                            count--;
                        }
                        else if (tempMain == "")
                        {
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildID"] = strFounInChildID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildCode"] = strFounInChildID;
                            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInMainID"] = strFounInMainID;
                            strFounInChildID = ClsSys.GetIDAddOne(strFounInChildID);
                            #region 更新库存
                            string sqlUpdate = string.Format("select * from TFF_FounStore where FounID='{0}' and FounStoreHourse='{1}'", dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounID"].ToString().Replace("'", "''"), Convert.ToString(cmbStore.SelectedValue).Replace("'", "''"));
                            DataSet dsUpdate = SDS.GetDataSet(sqlUpdate, "TFF_UpdateStore");

                            dS_TFF_FounStore1.TFF_FounStore.Clear();
                            Zendatro.Tools.DataManager.ImpDataSet(dsUpdate.Tables[0], dS_TFF_FounStore1.TFF_FounStore);

                            #region 查询是否有相应的原片记录，没有就添加，有就更新
                            // Same stock step as in the add path, here for a line added during
                            // this edit.
                            if (dsUpdate == null  || dsUpdate.Tables.Count == 0 || dsUpdate.Tables[0].Rows.Count == 0)//没有相应原片的记录
                            {
                                string FounStoreID = SDS.GetID("FounStoreID", "TFF_FounStore", "YC");
                                decimal weightbox = 0;
                                DataRow itemrow = this.dS_TFF_FounStore1.TFF_FounStore.NewRow();
                                itemrow["FounStoreID"] = FounStoreID;
                                itemrow["FounStoreCode"] = FounStoreID;
                                itemrow["FounID"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounID"];
                                itemrow["FounName"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildFounName"];
                                itemrow["FounStoreRice"] = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRice"];
                                itemrow["FounStoreHourse"] = cmbStore.SelectedValue;
                                itemrow["FounStoreWeightBox"] = weightbox;
                                this.dS_TFF_FounStore1.TFF_FounStore.Rows.Add(itemrow);
                            }
                            else
                            {
                                decimal decStoreRice = 0; 
                                if (dS_TFF_FounStore1.TFF_FounStore.Rows[0]["FounStoreRice"] == null || dS_TFF_FounStore1.TFF_FounStore.Rows[0]["FounStoreRice"].ToString() == "")
                                {
                                    decStoreRice += Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRice"]);//面积
                                }
                                else
                                {
                                    decStoreRice = Convert.ToDecimal(dS_TFF_FounStore1.TFF_FounStore.Rows[0]["FounStoreRice"]) + Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i]["FounInChildRice"]);//面积
                                }
                                dS_TFF_FounStore1.TFF_FounStore.Rows[0]["FounStoreRice"] = decStoreRice;//更新面积
                            }
                            #endregion
                            SDS.SaveDataSet(this.dS_TFF_FounStore1);
                            #endregion
                        }
                        else if (dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i].RowState == DataRowState.Modified)
                        {
                            // A saved line changed in this edit: its old area leaves the stock of
                            // its old glass, and its new area joins that of its glass.
                            DataRow drLine = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[i];
                            // For a line saved as 10 m² of glass A and changed to 12 m² of glass
                            // B, A loses 10 and B gains 12. If the glass stays the same, the net
                            // change is +2.
                            AddToStock(SDS, drLine["FounInChildFounID", DataRowVersion.Original].ToString(), -Convert.ToDecimal(drLine["FounInChildRice", DataRowVersion.Original]));
                            AddToStock(SDS, drLine["FounInChildFounID"].ToString(), Convert.ToDecimal(drLine["FounInChildRice"]));
                        }
                    }
                    // Deletes the child rows that were removed in the grid during this edit. They
                    // are already gone from the local table, so SaveDataSet alone would not delete
                    // them on the server. The areas of those that were saved leave the stock first.
                    if (strChildID != "'0'")
                    {
                        // Each entry is unquoted and unescaped back to the raw ID, then looked up
                        // on the server. Only IDs found there, which are saved lines, take their
                        // area off the stock. IDs that are not found change nothing.
                        foreach (string strID in strChildID.Split(','))
                        {
                            foreach (DataRow drLine in SDS.GetIDIsBeing(strID.Trim('\'').Replace("''", "'"), "FounInChildID", "TFF_FoundationStoreChild").Tables[0].Rows)
                            {
                                AddToStock(SDS, drLine["FounInChildFounID"].ToString(), -Convert.ToDecimal(drLine["FounInChildRice"]));
                            }
                        }
                        // The quoted list, '0' included, goes into the IN clause as it stands.
                        string str=string.Format("delete TFF_FoundationStoreChild where FounInChildID in ({0})",strChildID);
                        SDS.ExeSQL(str);
                    }
                }
                #endregion


                // The main row is saved before the child rows that reference it. Each table's
                // changes are accepted once saved, so a later save does not send them again.
                SDS.SaveDataSet(this.dS_TFF_FoundationStoreMain1);
                //接受当前修改
                this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.AcceptChanges();
                // GetChanges returns null when no line changed, and the check below skips the save
                // in that case.
                DataSet ChangedcDs = dS_TFF_FoundationStoreChild1.GetChanges();
                if (ChangedcDs != null)
                {
                    SDS.SaveDataSet(ChangedcDs);
                }
                this.dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.AcceptChanges();

                // The deposit row follows the check box. An existing row is updated or deleted,
                // and a new row is added only when the box is ticked.
                if (dsFoundShelfYJ != null && dsFoundShelfYJ.Tables[0].Rows.Count > 0)
                {
                    if (chkShelfYJ.Checked)
                    {
                        dsFoundShelfYJ.Tables[0].Rows[0]["FoundShelfYJShelfNumber"] = txtShelfNumber.Text.Trim();
                        dsFoundShelfYJ.Tables[0].Rows[0]["FoundShelfYJPrice"] = txtSheflDJ.Text.Trim();
                        dsFoundShelfYJ.Tables[0].Rows[0]["FoundShelfYJAllMoney"] = txtShelfYJ.Text.Trim();
                        dsFoundShelfYJ.Tables[0].Rows[0]["FoundShelfYJType"] = "1";
                    }
                    else
                    {
                        dsFoundShelfYJ.Tables[0].Rows[0].Delete();
                    }
                }
                else
                {
                    if (chkShelfYJ.Checked)
                    {
                        DataRow row = dsFoundShelfYJ.Tables[0].NewRow();
                        row["FoundShelfYJID"] = SDS.GetID("FoundShelfYJID", "TFF_FoundShelfYJ", "YJ");
                        // The note ID is taken from the first row of the main table.
                        row["FounInMainID"] = dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain.Rows[0]["FounInMainID"].ToString();
                        row["FoundShelfYJShelfNumber"] = txtShelfNumber.Text.Trim();
                        row["FoundShelfYJPrice"] = txtSheflDJ.Text.Trim();
                        row["FoundShelfYJAllMoney"] = txtShelfYJ.Text.Trim();
                        row["FoundShelfYJType"] = "1";
                        dsFoundShelfYJ.Tables[0].Rows.Add(row);
                    }
                }
                // The deposit is saved after the main and child rows, so a failure here leaves the
                // note saved without its deposit.
                SDS.SaveDataSet(dsFoundShelfYJ);
                dsFoundShelfYJ.GetChanges();



                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ReadOnlyTrue();

                this.Close();
                #endregion
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Adds an area (a negative one takes it off) to the stock of a raw glass in the note's
        /// warehouse, for a saved line changed or deleted while editing. A glass with no stock row
        /// there is left as it is.
        /// </summary>
        private void AddToStock(SysDataService.SysDataService SDS, string strFounID, decimal decRice)
        {
            // Fetches every stock row of the glass, then narrows them to the warehouse currently
            // selected in cmbStore. Stock changes therefore go to that warehouse even if the line
            // was first stored in another. Only the first match is changed, and an empty area
            // counts as 0: a stock of 30 with -10 gives 20.
            DataSet dsStore = SDS.GetIDIsBeing(strFounID, "FounID", "TFF_FounStore");
            DataRow[] drStore = dsStore.Tables[0].Select("FounStoreHourse='" + Convert.ToString(cmbStore.SelectedValue).Replace("'", "''") + "'");
            if (drStore.Length > 0)
            {
                drStore[0]["FounStoreRice"] = (drStore[0]["FounStoreRice"].ToString() == "" ? 0 : Convert.ToDecimal(drStore[0]["FounStoreRice"])) + decRice;
                SDS.SaveDataSet(dsStore);
            }
        }

        //选择业务员
        private void btnSUser_Click(object sender, EventArgs e)
        {
            // The picked name and code are copied without checking how the dialog closed. The code
            // goes into Tag, which the save does not read.
            FrmUserFind frmUserFind = new FrmUserFind();
            frmUserFind.ShowDialog();
            txtBusinessUser.Text = frmUserFind.strUserName;
            txtBusinessUser.Tag = frmUserFind.strUserCode;
        }

        //选择供应商
        private void btnSupper_Click(object sender, EventArgs e)
        {
            // Passes mode "Supplier" to the shared customer finder. The code lands in Tag and is
            // saved as FounInMainCustomerID, and the name is saved as FounInMainCustomerName.
            FrmCustomerFind frmCustomerFind = new FrmCustomerFind();
            frmCustomerFind.strFrmFlag = "Supplier";
            frmCustomerFind.ShowDialog();
            this.txtSupperName.Tag = frmCustomerFind.strCustCode;
            this.txtSupperName.Text = frmCustomerFind.strCustName;
        }
        //选择明细单选择窗口
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
          
            // Acts only on the glass column and only while the grid is editable, so a locked note
            // cannot be changed from this button.
            if (this.gridView1.FocusedColumn.Name == "colFounInChildFounName" && this.gridView1.OptionsBehavior.Editable == true)
            {
                FrmFoundationFind frmFounFind = new FrmFoundationFind();
                frmFounFind.ShowDialog();

                if (!string.IsNullOrEmpty(frmFounFind.strFounID))
                {
                    // The shown name is the glass name, a space and the spec. FounID is what the
                    // stock steps and the size lookup use. Quantity, area and money are reset to
                    // 0, so values from an earlier choice do not stay.
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildFounName, frmFounFind.strFounName + " " + frmFounFind.strFounGuige);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildFounID, frmFounFind.strFounID);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildNumber, 0);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildUnit, frmFounFind.strFounUnit);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildRice, 0);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildUnitPrice, 0);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildLoadMoney, 0);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildSendMoney, 0);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildStoreMoney, 0);
                    this.gridView1.SetFocusedRowCellValue(this.colFounInChildAllMoney, 0);

                }
            }

        }

        //添加明细单数量
        private void btnAddCount_Click(object sender, EventArgs e)
        {
            // The row's FounInMainID stays empty, which marks it as a new line for the update
            // save.
            DataRow dr = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.NewRow();
            // A placeholder ID, the first unused number from the current row count. It is
            // replaced by a real ID on save.
            int intNewID = ClsSys.GetUnusedRowNumber(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild, "FounInChildID");
            dr["FounInChildID"] = intNewID.ToString();
            dr["FounInChildCode"] = intNewID.ToString();
            dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Add(dr);
        }

        //删除明细单数量
        private void btmDeleteCount_Click(object sender, EventArgs e)
        {
            // Pushes the cell being edited into the table first, so the ID read below is current.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            if (MessageBox.Show("您确定要删除选中的明细单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // A row with no ID is dropped from the grid at once and never recorded. Any other row
            // is removed from the table with Remove, not Delete, and its quoted ID is appended to
            // strChildID. The save then looks up each recorded ID on the server.
            string strID = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.colFounInChildID).ToString().Trim();
            if (strID == null || strID == "")
            {
                this.gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
            else
            {
                // The first selected handle must be non-negative; otherwise the user is asked to
                // select a row.
                int[] i = this.gridView1.GetSelectedRows();
                if (i != null && i[0] >= 0)
                {
                    DataRow[] drs = dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Select("FounInChildID='" + strID + "'");
                    if (drs.Length > 0)
                    {
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows.Remove(drs[0]);
                    }
                    if (strChildID == "")
                    {
                        strChildID = "'" + strID.Replace("'", "''") + "'";
                    }
                    else
                    {
                        strChildID = strChildID + ",'" + strID.Replace("'", "''") + "'";
                    }
                }
                else
                {
                    MessageBox.Show("请选择您要删除的行！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        //明细单编号
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based line numbers in the indicator column, whose width of 30 comes from the
            // designer. Negative handles belong to rows that are not data rows, and they keep
            // their own text.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = Convert.ToString(e.RowHandle + 1);
                }
            }
        }
        //Grid 上cell焦点发生改变的事件
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Runs when the focus leaves a column. The column that was left decides what is
            // recomputed, using the values of the focused row. Nothing happens on the first focus,
            // when there is no previous column.
            if (e.PrevFocusedColumn == null) return;

            decimal denHigh = 0, denRice = 0, denUnitPrice = 0, denLoadMoney = 0;
            int Long = 0, Wide = 0, num = 0;
            string strFounID = string.Empty, strFounUnit = string.Empty;
            int frowhandle = -1;
            // The row handle is used below as an index into the table's rows. This works while the
            // grid shows rows in table order, and the designer turns sorting and filtering off.
            frowhandle = gridView1.FocusedRowHandle;
           
            /*得到高度、长、宽*/
            if (this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildNumber).ToString() != "")
            {
                // Sizes are read from dsFounAll only when the quantity cell is not empty and the
                // glass is found. Otherwise height, length and width stay 0.
                strFounID = this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildFounID).ToString();
                if (!string.IsNullOrEmpty(strFounID))
                {
                    DataRow[] drFound = dsFounAll.Tables[0].Select("FounID='" + strFounID + "'");
                    if (drFound.Length > 0)
                    {
                        denHigh = (decimal)Convert.ToInt32(drFound[0]["FounHigh"]); //高度
                        Long = Convert.ToInt32(drFound[0]["FounLong"]);//长
                        Wide = Convert.ToInt32(drFound[0]["FounWide"]);//宽
                    }
                }
            }
            if (this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildNumber).ToString() != "")
            {
                // The quantity must be a whole number. Convert.ToInt32 fails on text such as 2.5.
                num = Convert.ToInt32(this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildNumber).ToString());
            }
            if (!string.IsNullOrEmpty(this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildLoadMoney).ToString()))
            {
                denLoadMoney = Convert.ToDecimal(this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildLoadMoney).ToString());
            }
            if (!string.IsNullOrEmpty(this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildUnitPrice).ToString()))
            {
                denUnitPrice = Convert.ToDecimal(this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildUnitPrice).ToString());
            }
            strFounUnit =this.gridView1.GetRowCellValue(frowhandle, this.colFounInChildUnit).ToString();
            // Leaving the quantity column sets the area according to the unit name. Units other
            // than those listed leave the area as it is.
            if (e.PrevFocusedColumn.Name == "colFounInChildNumber")
            {
                if (strFounUnit == "重量箱" || strFounUnit == "重箱")
                {
                    if (denHigh != 0)
                    {
                        // The area is 20 divided by the glass height, times the quantity: height 5
                        // and quantity 3 give 12. A height of 0 leaves the area as it is.
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildRice"] = 20 / denHigh * num;
                    }
                }
                else if (strFounUnit == "平方米" || strFounUnit == "平方")
                {
                    // For these units the quantity is used as the area.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildRice"] = num;
                }
                else if (strFounUnit == "片" || strFounUnit == "张" || strFounUnit == "个") 
                {
                    // Length times width times 0.000001 times the quantity: 2000 by 1000 with 3
                    // pieces gives 6. The amount is worked out at once here, so price 50, area 6
                    // and FounInChildLoadMoney 20 give 320. For other units the amount waits until
                    // the price or load money column is left.
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildRice"] = Long * Wide * 0.000001 * num;
                    if (!string.IsNullOrEmpty(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildRice"].ToString()))
                    {
                        denRice = Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildRice"]);
                        dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildAllMoney"] = denUnitPrice * denRice + denLoadMoney;
                    }
                }
            }

            else if (e.PrevFocusedColumn.Name == "colFounInChildUnitPrice" || e.PrevFocusedColumn.Name == "colFounInChildLoadMoney")
            {
                //计算金额(含吊装金额)
                if (!string.IsNullOrEmpty(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildRice"].ToString()))
                {
                    // Amount is unit price times area plus FounInChildLoadMoney. The send and
                    // store money of the line are not included.
                    denRice = Convert.ToDecimal(dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildRice"]);
                    dS_TFF_FoundationStoreChild1.TFF_FoundationStoreChild.Rows[frowhandle]["FounInChildAllMoney"] = denUnitPrice * denRice + denLoadMoney;
                }
            }
            // Ends any open editor so the recomputed values show and stay in the row.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
        }

        #endregion

        private void btnSelectCarCode_Click(object sender, EventArgs e)
        {
            FrmCarFind frmCarFind = new FrmCarFind();
            frmCarFind.ShowDialog();
            // Nothing changes if the finder returns no car code. Otherwise the car ID, code and
            // driver are taken over, and only the code and the driver are saved.
            if (!string.IsNullOrEmpty(frmCarFind.strCarCode))
            {
                txtCarCode.Tag = frmCarFind.strCarID;
                txtCarCode.Text = frmCarFind.strCarCode;
                txtDriver.Text = frmCarFind.strDriver;
            }
        }

        /// <summary>
        /// 验证只能输入 非负数
        /// </summary>
        private void txtShelfNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (character 8) and '.', and drops every other key.
            // Pasted text does not pass through this check. A '.' is allowed here too, but
            // txtSheflDJ_Leave reads the shelf count with int.TryParse, so a count such as 2.5
            // leaves the total as it is.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 验证只能输入 非负数
        /// </summary>
        private void txtSheflDJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the shelf count. The price is parsed as a decimal, so a '.' here
            // is used.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 验证只能输入 非负数
        /// </summary>
        private void txtShelfYJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter. The total can also be typed by hand, and the save stores whatever
            // is here.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void chkShelfYJ_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking disables and empties the three boxes. A save then deletes this note's
            // existing deposit row.
            if (chkShelfYJ.Checked)
            {
                gbShelfYj.Enabled = true;
            }
            else
            {
                gbShelfYj.Enabled = false;
                txtShelfNumber.Text = "";
                txtSheflDJ.Text = "";
                txtShelfYJ.Text = "";

            }
        }
        /// <summary>
        /// 计算  总押金
        /// </summary>
        private void txtSheflDJ_Leave(object sender, EventArgs e)
        {
            // The total is shelf count times unit price, for example 4 × 25.5 = 102.0, and it is
            // written only when both values parse. Changing the count alone does not update the
            // total until the price box is entered or left again.
            if (txtShelfNumber.Text.Trim() != "" && txtSheflDJ.Text.Trim() != "")
            {
                int shelfNumber;
                decimal shelfPrice;
                if (int.TryParse(txtShelfNumber.Text.Trim(), out shelfNumber) && decimal.TryParse(txtSheflDJ.Text.Trim(), out shelfPrice))
                {
                    txtShelfYJ.Text = Convert.ToString(shelfNumber * shelfPrice);
                }
            }
        }

        /// <summary>
        /// 计算  总押金
        /// </summary>
        private void txtSheflDJ_Enter(object sender, EventArgs e)
        {
            // The same calculation runs when the price box gets focus, so returning to it
            // refreshes the total after the count changed.
            if (txtShelfNumber.Text.Trim() != "" && txtSheflDJ.Text.Trim() != "")
            {
                int shelfNumber;
                decimal shelfPrice;
                if (int.TryParse(txtShelfNumber.Text.Trim(), out shelfNumber) && decimal.TryParse(txtSheflDJ.Text.Trim(), out shelfPrice))
                {
                    txtShelfYJ.Text = Convert.ToString(shelfNumber * shelfPrice);
                }
            }
        }

 
        /// <summary>
        /// 单元格值发生变化触发事件
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
        }




    }
}
