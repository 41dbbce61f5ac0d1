/*
 * Lists stock slips whose FounInMainType is '3' for a date range in a DevExpress grid, and lets
 * the user add, edit, delete and print them. LoadData is the single method that fills the typed
 * dataset behind the grid. The form's load, the search button, and the add, edit and delete
 * actions all end by calling it. Add and double-click open FrmFoundationTuiLiaoEdit modally, in
 * Add or Update mode. Delete changes warehouse stock rows from the slip's detail lines and then
 * removes the slip. Printing stores the selected slip's ID in FounInMainID and passes
 * ReportInitialize and ReportFetch to ReportPrint.Preview, which fill the grproLib report from a
 * main/detail query.
 */
namespace SylaDex
{
    using DevExpress.Data;
    using DevExpress.XtraGrid.Views.Base;
    using Zendatro.Tools;
    using grproLib;
    using SylaDex.Class;
    using SylaDex.Entity;
    using SylaDex.SysDataService;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmFoundationTuiLiao : Form
    {
        private ToolStripSeparator toolStripSeparator3;
        private GroupBox groupBox1;
        private Label label7;
        private Button btnSearch;
        private Label label1;
        private DateTimePicker dtpEnd;
        private DateTimePicker dtpStart;
        private Label label8;
        private ToolStripButton tlsbtnNew;
        private ToolStrip toolStrip1;
        private ToolStripButton tolsbtnDelete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbReturn;
        private DS_TFF_FoundationStoreMain dS_TFF_FoundationStoreMain1;
        private BindingSource bindingSource1;
        private IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Holds the ID of the slip being printed. Only the print button writes it, and only
        /// ReportFetch reads it, so it keeps the last printed ID between prints.
        /// </summary>
        private string FounInMainID = null;
        /// <summary>
        /// One report object is created with the form and reused for every print, so each preview
        /// works on the same Report instance and its fields.
        /// </summary>
        private GridppReport Report = new GridppReportClass();
        /// <summary>
        /// Each Field member stands for the template field of the same name. ReportFetch writes one
        /// string into each of them for every record it appends.
        /// </summary>
        private IGRField Field公司名称 = null;
        private IGRField Field单据号 = null;
        private IGRField Field出入库类型 = null;
        private IGRField Field经手人和业务员和领料人和退料人 = null;
        private IGRField Field供应商和客户 = null;
        private IGRField Field发票类型 = null;
        private IGRField Field付款方式和退货方式 = null;
        private IGRField Field仓库 = null;
        private IGRField Field产生金额 = null;
        private IGRField Field领料工序 = null;
        private IGRField Field订单编号 = null;
        private IGRField Field是否是补片 = null;
        private IGRField Field销售发货地址 = null;
        private IGRField Field车号 = null;
        private IGRField Field司机 = null;
        private IGRField Field开票日期 = null;
        private IGRField Field添加人 = null;
        private IGRField Field主表备注 = null;
        private IGRField Field原片名称 = null;
        private IGRField Field单位 = null;
        private IGRField Field数量 = null;
        private IGRField Field面积 = null;
        private IGRField Field单价 = null;
        private IGRField Field吊装费 = null;
        private IGRField Field运杂费 = null;
        private IGRField Field仓库费 = null;
        private IGRField Field总金额 = null;
        private IGRField Field子表备注 = null;
        private IGRField Field成本价 = null;
        /// <summary>
        /// colFounInMainID is bound but never made visible, so the ID can be read with
        /// GetRowCellValue without being shown. The print, edit and delete handlers depend on this.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainType;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainHandPersion;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainCustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainInvoiceType;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainPayType;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainStoreHouse;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainTechnology;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainOrderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainBuPian;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainSendAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainAdduser;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainRemark;
        private ToolStripButton toolStripButtonPrint;

        /// <summary>
        /// InitializeComponent has to run before any control is used, because it creates the
        /// controls, binds the grid and hooks up the Load and click handlers.
        /// </summary>
        public FrmFoundationTuiLiao()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only the designer's components container is disposed here. Controls added to the form
        /// are released by the base Form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Searches on both picker values, turned into short-date strings in the current culture,
        /// which is the same format LoadData puts into its query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
        }

        /// <summary>
        /// Lists the current month on open. For example, when now is the 17th of March, AddDays(1 -
        /// 17) gives the 1st of March. AddMonths(1).AddDays(-1) then gives the 31st of March.
        /// ToShortDateString drops the time of day.
        /// </summary>
        private void FrmFoundationTuiLiao_Load(object sender, EventArgs e)
        {
            DateTime time;
            DateTime time2;
            // DateTime.Now is read only once, so the day that is subtracted and the month that is
            // kept come from the same instant.
            DateTime now = DateTime.Now;
            time = now.AddDays((double)(1 - now.Day));
            time2 = time.AddMonths(1).AddDays(-1.0);
            // Only dtpStart is set here. The first load uses the computed month end, while dtpEnd
            // keeps its own value for later searches.
            this.dtpStart.Value = time;
            this.LoadData(time.ToShortDateString(), time2.ToShortDateString());
        }

        /// <summary>
        /// Opens the editor in Update mode for the first selected slip, then reloads after the
        /// modal dialog closes so any changes appear.
        /// </summary>
        private void gridMain_DoubleClick_1(object sender, EventArgs e)
        {
            // GetSelectedRows returns row handles. A negative handle is not a data row, so it is
            // ignored, and only the first handle is opened.
            int[] selectedRows = this.gridView1.GetSelectedRows();
            if ((selectedRows != null) && (selectedRows.Length > 0) && (selectedRows[0] >= 0))
            {
                FrmFoundationTuiLiaoEdit edit = new FrmFoundationTuiLiaoEdit {
                    strFlag = "Update",
                    strFounInMainID = this.gridView1.GetRowCellValue(selectedRows[0], this.colFounInMainID).ToString().Trim()
                };
                // ShowDialog blocks until the editor closes. The reload then runs whatever the
                // editor's result was, so saved changes show up without a manual search.
                edit.ShowDialog();
                this.LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
            }
        }

        /// <summary>
        /// Builds the form. gridMain is bound through bindingSource1 to the TFF_FoundationStoreMain
        /// table of the typed dataset, so whatever LoadData imports into that table appears in the
        /// grid. MultiSelect is on, and the visible columns in VisibleIndex order are code, date,
        /// order code, warehouse, person and remark. The other columns stay bound but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.tlsbtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tolsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.dS_TFF_FoundationStoreMain1 = new SylaDex.Entity.DS_TFF_FoundationStoreMain();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFounInMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainHandPersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainPayType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainStoreHouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainTechnology = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainOrderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainBuPian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainSendAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainAdduser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // toolStripSeparator3
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // groupBox1
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(983, 59);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // label7
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(-2, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(215, 12);
            this.label7.TabIndex = 33;
            this.label7.Text = "***修改单据信息，请双击要修改的信息";
            // btnSearch
            this.btnSearch.Location = new System.Drawing.Point(359, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 30);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(197, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "至";
            // dtpEnd
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(232, 20);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(90, 21);
            this.dtpEnd.TabIndex = 8;
            // dtpStart
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(88, 20);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(92, 21);
            this.dtpStart.TabIndex = 0;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "退料日期：";
            // tlsbtnNew
            this.tlsbtnNew.Image = global::SylaDex.Properties.Resources.新增1;
            this.tlsbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsbtnNew.Name = "tlsbtnNew";
            this.tlsbtnNew.Size = new System.Drawing.Size(69, 35);
            this.tlsbtnNew.Text = "新增退料单";
            this.tlsbtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlsbtnNew.Click += new System.EventHandler(this.tlsbtnNew_Click);
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tlsbtnNew,
            this.tolsbtnDelete,
            this.toolStripButtonPrint,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(983, 38);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // tolsbtnDelete
            this.tolsbtnDelete.Image = global::SylaDex.Properties.Resources.删除1;
            this.tolsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tolsbtnDelete.Name = "tolsbtnDelete";
            this.tolsbtnDelete.Size = new System.Drawing.Size(69, 35);
            this.tolsbtnDelete.Text = "删除退料单";
            this.tolsbtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tolsbtnDelete.Click += new System.EventHandler(this.tolsbtnDelete_Click);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // tsbReturn
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(33, 35);
            this.tsbReturn.Text = "退出";
            this.tsbReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click_1);
            // dS_TFF_FoundationStoreMain1
            this.dS_TFF_FoundationStoreMain1.DataSetName = "DS_TFF_FoundationStoreMain";
            this.dS_TFF_FoundationStoreMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // bindingSource1
            this.bindingSource1.DataMember = "TFF_FoundationStoreMain";
            this.bindingSource1.DataSource = this.dS_TFF_FoundationStoreMain1;
            // gridMain
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 97);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(983, 473);
            this.gridMain.TabIndex = 16;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick_1);
            // gridView1
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFounInMainID,
            this.colFounInMainCode,
            this.colFounInMainType,
            this.colFounInMainDate,
            this.colFounInMainHandPersion,
            this.colFounInMainCustomerID,
            this.colFounInMainCustomerName,
            this.colFounInMainInvoiceType,
            this.colFounInMainPayType,
            this.colFounInMainStoreHouse,
            this.colFounInMainMoney,
            this.colFounInMainTechnology,
            this.colFounInMainOrderCode,
            this.colFounInMainBuPian,
            this.colFounInMainSendAddress,
            this.colFounInMainAdduser,
            this.colFounInMainRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 22;
            // colFounInMainID
            this.colFounInMainID.Caption = "FounInMainID";
            this.colFounInMainID.FieldName = "FounInMainID";
            this.colFounInMainID.Name = "colFounInMainID";
            // colFounInMainCode
            this.colFounInMainCode.Caption = "编号";
            this.colFounInMainCode.FieldName = "FounInMainCode";
            this.colFounInMainCode.Name = "colFounInMainCode";
            this.colFounInMainCode.Visible = true;
            this.colFounInMainCode.VisibleIndex = 0;
            this.colFounInMainCode.Width = 93;
            // colFounInMainType
            this.colFounInMainType.Caption = "FounInMainType";
            this.colFounInMainType.FieldName = "FounInMainType";
            this.colFounInMainType.Name = "colFounInMainType";
            // colFounInMainDate
            this.colFounInMainDate.Caption = "开票日期";
            this.colFounInMainDate.FieldName = "FounInMainDate";
            this.colFounInMainDate.Name = "colFounInMainDate";
            this.colFounInMainDate.Visible = true;
            this.colFounInMainDate.VisibleIndex = 1;
            this.colFounInMainDate.Width = 94;
            // colFounInMainHandPersion
            this.colFounInMainHandPersion.Caption = "退料人";
            this.colFounInMainHandPersion.FieldName = "FounInMainHandPersion";
            this.colFounInMainHandPersion.Name = "colFounInMainHandPersion";
            this.colFounInMainHandPersion.Visible = true;
            this.colFounInMainHandPersion.VisibleIndex = 4;
            this.colFounInMainHandPersion.Width = 115;
            // colFounInMainCustomerID
            this.colFounInMainCustomerID.Caption = "FounInMainCustomerID";
            this.colFounInMainCustomerID.FieldName = "FounInMainCustomerID";
            this.colFounInMainCustomerID.Name = "colFounInMainCustomerID";
            // colFounInMainCustomerName
            this.colFounInMainCustomerName.Caption = "客户名称";
            this.colFounInMainCustomerName.FieldName = "FounInMainCustomerName";
            this.colFounInMainCustomerName.Name = "colFounInMainCustomerName";
            this.colFounInMainCustomerName.Width = 159;
            // colFounInMainInvoiceType
            this.colFounInMainInvoiceType.Caption = "发票类型";
            this.colFounInMainInvoiceType.FieldName = "FounInMainInvoiceType";
            this.colFounInMainInvoiceType.Name = "colFounInMainInvoiceType";
            this.colFounInMainInvoiceType.Width = 96;
            // colFounInMainPayType
            this.colFounInMainPayType.Caption = "付款方式";
            this.colFounInMainPayType.FieldName = "FounInMainPayType";
            this.colFounInMainPayType.Name = "colFounInMainPayType";
            // colFounInMainStoreHouse
            this.colFounInMainStoreHouse.Caption = "退料仓库";
            this.colFounInMainStoreHouse.FieldName = "FounInMainStoreHouse";
            this.colFounInMainStoreHouse.Name = "colFounInMainStoreHouse";
            this.colFounInMainStoreHouse.Visible = true;
            this.colFounInMainStoreHouse.VisibleIndex = 3;
            this.colFounInMainStoreHouse.Width = 152;
            // colFounInMainMoney
            this.colFounInMainMoney.Caption = "产生金额";
            this.colFounInMainMoney.FieldName = "FounInMainMoney";
            this.colFounInMainMoney.Name = "colFounInMainMoney";
            // colFounInMainTechnology
            this.colFounInMainTechnology.Caption = "领料工序";
            this.colFounInMainTechnology.FieldName = "FounInMainTechnology";
            this.colFounInMainTechnology.Name = "colFounInMainTechnology";
            this.colFounInMainTechnology.Width = 95;
            // colFounInMainOrderCode
            this.colFounInMainOrderCode.Caption = "订单编号";
            this.colFounInMainOrderCode.FieldName = "FounInMainOrderCode";
            this.colFounInMainOrderCode.Name = "colFounInMainOrderCode";
            this.colFounInMainOrderCode.Visible = true;
            this.colFounInMainOrderCode.VisibleIndex = 2;
            this.colFounInMainOrderCode.Width = 188;
            // colFounInMainBuPian
            this.colFounInMainBuPian.Caption = "是否补片";
            this.colFounInMainBuPian.FieldName = "FounInMainBuPian";
            this.colFounInMainBuPian.Name = "colFounInMainBuPian";
            this.colFounInMainBuPian.Width = 78;
            // colFounInMainSendAddress
            this.colFounInMainSendAddress.Caption = "发货地址";
            this.colFounInMainSendAddress.FieldName = "FounInMainSendAddress";
            this.colFounInMainSendAddress.Name = "colFounInMainSendAddress";
            // colFounInMainAdduser
            this.colFounInMainAdduser.Caption = "FounInMainAdduser";
            this.colFounInMainAdduser.FieldName = "FounInMainAdduser";
            this.colFounInMainAdduser.Name = "colFounInMainAdduser";
            this.colFounInMainAdduser.Width = 124;
            // colFounInMainRemark
            this.colFounInMainRemark.Caption = "备注";
            this.colFounInMainRemark.FieldName = "FounInMainRemark";
            this.colFounInMainRemark.Name = "colFounInMainRemark";
            this.colFounInMainRemark.Visible = true;
            this.colFounInMainRemark.VisibleIndex = 5;
            this.colFounInMainRemark.Width = 112;
            // toolStripButtonPrint
            this.toolStripButtonPrint.AutoSize = false;
            this.toolStripButtonPrint.Image = global::SylaDex.Properties.Resources.打印2;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(70, 35);
            this.toolStripButtonPrint.Text = "打印退料单";
            this.toolStripButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // FrmFoundationTuiLiao
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(983, 570);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmFoundationTuiLiao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "原片退料信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmFoundationTuiLiao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Builds the query, replaces the contents of the typed table with the result, and then
        /// sets the grid's display options. Every reload in the form goes through here.
        /// </summary>
        private void LoadData(string strStartDate, string strEndDate)
        {
            // The dates arrive as short-date strings in the current culture and are placed inside
            // quotes in the query. BETWEEN includes both end values. The left join keeps slips
            // whose warehouse has no dictionary entry, and their warehouse name comes back null.
            string cmdText = string.Format("SELECT TFF_FoundationStoreMain.FounInMainID, \r\n                                              TFF_FoundationStoreMain.FounInMainCode, \r\n                                              TFF_FoundationStoreMain.FounInMainType, \r\n                                              TFF_FoundationStoreMain.FounInMainHandPersion, \r\n                                              TFF_FoundationStoreMain.FounInMainCustomerID, \r\n                                              TFF_FoundationStoreMain.FounInMainCustomerName, \r\n                                              TFF_FoundationStoreMain.FounInMainInvoiceType, \r\n                                              TFF_FoundationStoreMain.FounInMainPayType, \r\n                                              TS_Dictionary.DictName AS FounInMainStoreHouse, \r\n                                              TFF_FoundationStoreMain.FounInMainMoney, \r\n                                              TFF_FoundationStoreMain.FounInMainTechnology, \r\n                                              TFF_FoundationStoreMain.FounInMainOrderCode, \r\n                                              TFF_FoundationStoreMain.FounInMainBuPian, \r\n                                              TFF_FoundationStoreMain.FounInMainSendAddress, \r\n                                              TFF_FoundationStoreMain.FounInMainDate, \r\n                                              TFF_FoundationStoreMain.FounInMainAdduser, \r\n                                              TFF_FoundationStoreMain.FounInMainRemark\r\n                                        FROM TFF_FoundationStoreMain LEFT OUTER JOIN\r\n                                              TS_Dictionary ON \r\n                                              TFF_FoundationStoreMain.FounInMainStoreHouse = TS_Dictionary.DictID \r\n                                        where TFF_FoundationStoreMain.FounInMainType='3' and TFF_FoundationStoreMain.FounInMainDate between '{0}' and '{1}' order by FounInMainDate desc", strStartDate, strEndDate);
            // The service is created per call and disposed when the using block ends, once the
            // rows have been imported.
            using (SysDataService.SysDataService service = new SysDataService.SysDataService())
            {
                DataSet dsStoreMain = service.GetDataSet(cmdText, "TFF_FoundationStoreMain");
                // Cleared before importing, so that each reload replaces the rows instead of
                // adding to them.
                this.dS_TFF_FoundationStoreMain1.Clear();
                // Only the first table of the returned DataSet is imported. Its rows go into the
                // typed table that the grid is bound to.
                DataManager.ImpDataSet(dsStoreMain.Tables[0], this.dS_TFF_FoundationStoreMain1.TFF_FoundationStoreMain);
            }
            // These view options are set again on every load. They make the grid read-only and add
            // an auto filter row and a footer, which holds the count summary set up below.
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorzLines = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // Columns[1] is colFounInMainCode, the second column added to the view. Its footer
            // shows the row count.
            this.gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            this.gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            this.gridView1.Columns[1].SummaryItem.SummaryType = SummaryItemType.Count;
        }

        /// <summary>
        /// Fills the report's detail recordset, one record per detail line of the selected slip.
        /// The header values are repeated on every record. This relies on ReportInitialize having
        /// looked up the Field members, which start out null.
        /// </summary>
        private void ReportFetch()
        {
            try
            {
                // A new service instance is created for each fetch and is used only for this one
                // query.
                SysDataService.SysDataService service = new SysDataService.SysDataService();
                DataTable table = null;
                string str = null;
                // The ID is copied into a local before the query is built, so the string below is
                // fixed for this fetch.
                string strFounInMainID = this.FounInMainID;
                str = "";
                str = str + "select * from";
                // Subquery a is the main slip with its warehouse dictionary name, exposed as ck.
                // The left join keeps a slip whose warehouse has no dictionary entry, and ck is
                // then null.
                str = str + " (select t.*,m.dictname as ck from tff_foundationstoremain t left outer join ts_dictionary m on t.founinmainstorehouse = m.dictid) a";
                str = str + " left outer join";
                // The left join keeps a slip that has no detail lines. It then yields one row
                // whose detail columns are null, and those print as empty strings.
                str = str + " (select t.*,m.founaverageprice as cbj from tff_foundationstorechild t left outer join tf_foundation m on t.founinchildfounid = m.founid) b";
                str = str + " on a.founinmainid = b.founinmainid";
                // A null FounInMainID becomes an empty string, which matches no slip, so the "not
                // found" message is shown.
                str = str + " where a.founinmainid = '" + (strFounInMainID ?? string.Empty).Replace("'", "''") + "'";
                str = str + " order by a.founinmaindate desc";
                // The query returns one row per detail line, sorted by slip date. Because the
                // filter is a single slip ID, all rows belong to the same slip.
                table = service.GetDataSet(str, "Table").Tables[0];
                if ((table != null) && (table.Rows.Count > 0))
                {
                    // Each row becomes one report record. Two detail lines therefore give two
                    // records, each carrying the same header values.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // Each field value must be set between Append and Post to land in the same
                        // record.
                        this.Report.DetailGrid.Recordset.Append();
                        // The company name comes from ClsSys and not from the query, so it is
                        // identical on every record.
                        this.Field公司名称.AsString = (string) (ClsSys.strCompanyName);
                        this.Field单据号.AsString = (string) (table.Rows[i]["FounInMainCode"].ToString());
                        this.Field出入库类型.AsString = (string) (table.Rows[i]["FounInMainType"].ToString());
                        this.Field经手人和业务员和领料人和退料人.AsString = (string) (table.Rows[i]["FounInMainHandPersion"].ToString());
                        this.Field供应商和客户.AsString = (string) (table.Rows[i]["FounInMainCustomerName"].ToString());
                        this.Field发票类型.AsString = (string) (table.Rows[i]["FounInMainInvoiceType"].ToString());
                        this.Field付款方式和退货方式.AsString = (string) (table.Rows[i]["FounInMainPayType"].ToString());
                        this.Field仓库.AsString = (string) (table.Rows[i]["ck"].ToString());
                        this.Field产生金额.AsString = (string) (table.Rows[i]["FounInMainMoney"].ToString());
                        this.Field领料工序.AsString = (string) (table.Rows[i]["FounInMainTechnology"].ToString());
                        // Order codes stored on several lines are joined with commas so they print
                        // on one line.
                        this.Field订单编号.AsString = (string) (table.Rows[i]["FounInMainOrderCode"].ToString().Replace("\r\n", ","));
                        // Null or DBNull prints as 否. Otherwise the column is cast to bool, so a
                        // non-bool value throws and is shown by the catch.
                        this.Field是否是补片.AsString = (string) ((((table.Rows[i]["FounInMainBuPian"] != null) && (table.Rows[i]["FounInMainBuPian"] != DBNull.Value)) && ((bool) table.Rows[i]["FounInMainBuPian"])) ? "是" : "否");
                        this.Field销售发货地址.AsString = (string) (table.Rows[i]["FounInMainSendAddress"].ToString());
                        // FounInMainCar and FounInMainDriver come from the main table through t.*
                        // in subquery a. They are not grid columns, so they appear only on the
                        // printed slip.
                        this.Field车号.AsString = (string) (table.Rows[i]["FounInMainCar"].ToString());
                        this.Field司机.AsString = (string) (table.Rows[i]["FounInMainDriver"].ToString());
                        this.Field开票日期.AsString = (string) (table.Rows[i]["FounInMainDate"].ToString());
                        this.Field添加人.AsString = (string) (table.Rows[i]["FounInMainAdduser"].ToString());
                        this.Field主表备注.AsString = (string) (table.Rows[i]["FounInMainRemark"].ToString());
                        this.Field原片名称.AsString = (string) (table.Rows[i]["FounInChildFounName"].ToString());
                        this.Field单位.AsString = (string) (table.Rows[i]["FounInChildUnit"].ToString());
                        this.Field数量.AsString = (string) (table.Rows[i]["FounInChildNumber"].ToString());
                        this.Field面积.AsString = (string) (table.Rows[i]["FounInChildRice"].ToString());
                        this.Field单价.AsString = (string) (table.Rows[i]["FounInChildUnitPrice"].ToString());
                        this.Field吊装费.AsString = (string) (table.Rows[i]["FounInChildLoadMoney"].ToString());
                        this.Field运杂费.AsString = (string) (table.Rows[i]["FounInChildSendMoney"].ToString());
                        this.Field仓库费.AsString = (string) (table.Rows[i]["FounInChildStoreMoney"].ToString());
                        this.Field总金额.AsString = (string) (table.Rows[i]["FounInChildAllMoney"].ToString());
                        this.Field子表备注.AsString = (string) (table.Rows[i]["FounInChildRemark"].ToString());
                        // cbj is the average price from tf_foundation, joined on the detail line's
                        // FounInChildFounID. A line with no matching foundation row gets null,
                        // which prints as an empty string.
                        this.Field成本价.AsString = (string) (table.Rows[i]["cbj"].ToString());
                        this.Report.DetailGrid.Recordset.Post();
                    }
                }
                else
                {
                    // Thrown only so that the catch below shows it as a message box.
                    throw new Exception("未找到打印相关数据，请查证！");
                }
            }
            catch (Exception exception)
            {
                // The query, the not-found case and every field write end up here. Records posted
                // before a failure stay in the recordset, because nothing removes them.
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 打印原片退料单：载入模板原片退料单.grf并预览
        /// </summary>
        private void Print()
        {
            // ReportInitialize and ReportFetch are passed as delegates. ReportFetch reads
            // FounInMainID, so the caller has to set it before this call.
            ReportPrint.Preview(Report, "原片退料单", ReportInitialize, ReportFetch);
        }

        /// <summary>
        /// Looks up each report field by name once. The names must match the field names in the
        /// loaded report template.
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                // The names passed to FieldByName have to match the template's field names
                // exactly, since these strings are the only link between the code and the layout.
                this.Field公司名称 = (IGRField) this.Report.FieldByName("Field公司名称");
                this.Field单据号 = (IGRField) this.Report.FieldByName("Field单据号");
                this.Field出入库类型 = (IGRField) this.Report.FieldByName("Field出入库类型");
                this.Field经手人和业务员和领料人和退料人 = (IGRField) this.Report.FieldByName("Field经手人和业务员和领料人和退料人");
                this.Field供应商和客户 = (IGRField) this.Report.FieldByName("Field供应商和客户");
                this.Field发票类型 = (IGRField) this.Report.FieldByName("Field发票类型");
                this.Field付款方式和退货方式 = (IGRField) this.Report.FieldByName("Field付款方式和退货方式");
                this.Field仓库 = (IGRField) this.Report.FieldByName("Field仓库");
                this.Field产生金额 = (IGRField) this.Report.FieldByName("Field产生金额");
                this.Field领料工序 = (IGRField) this.Report.FieldByName("Field领料工序");
                this.Field订单编号 = (IGRField) this.Report.FieldByName("Field订单编号");
                this.Field是否是补片 = (IGRField) this.Report.FieldByName("Field是否是补片");
                this.Field销售发货地址 = (IGRField) this.Report.FieldByName("Field销售发货地址");
                this.Field车号 = (IGRField) this.Report.FieldByName("Field车号");
                this.Field司机 = (IGRField) this.Report.FieldByName("Field司机");
                this.Field开票日期 = (IGRField) this.Report.FieldByName("Field开票日期");
                this.Field添加人 = (IGRField) this.Report.FieldByName("Field添加人");
                this.Field主表备注 = (IGRField) this.Report.FieldByName("Field主表备注");
                this.Field原片名称 = (IGRField) this.Report.FieldByName("Field原片名称");
                this.Field单位 = (IGRField) this.Report.FieldByName("Field单位");
                this.Field数量 = (IGRField) this.Report.FieldByName("Field数量");
                this.Field面积 = (IGRField) this.Report.FieldByName("Field面积");
                this.Field单价 = (IGRField) this.Report.FieldByName("Field单价");
                this.Field吊装费 = (IGRField) this.Report.FieldByName("Field吊装费");
                this.Field运杂费 = (IGRField) this.Report.FieldByName("Field运杂费");
                this.Field仓库费 = (IGRField) this.Report.FieldByName("Field仓库费");
                this.Field总金额 = (IGRField) this.Report.FieldByName("Field总金额");
                this.Field子表备注 = (IGRField) this.Report.FieldByName("Field子表备注");
                this.Field成本价 = (IGRField) this.Report.FieldByName("Field成本价");
            }
            catch (Exception exception)
            {
                // An exception stops the lookups at the failing field. Fields after it keep their
                // earlier values, which are null before the first successful run.
                MessageBox.Show(exception.Message, ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the editor in Add mode and reloads the current date range once the dialog closes.
        /// </summary>
        private void tlsbtnNew_Click(object sender, EventArgs e)
        {
            // Add mode passes no slip ID. The editor gets only the flag.
            FrmFoundationTuiLiaoEdit edit = new FrmFoundationTuiLiaoEdit {
                strFlag = "Add"
            };
            edit.ShowDialog();
            this.LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
        }

        /// <summary>
        /// Prints only the first selected slip. Its ID is stored in FounInMainID for ReportFetch to
        /// read.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first selected handle is used, so with several rows selected only one
                // slip is printed.
                int[] selectedRows = this.gridView1.GetSelectedRows();
                if ((selectedRows != null) && (selectedRows.Length > 0))
                {
                    int index = selectedRows[0];
                    if (index >= 0)
                    {
                        // The ID is trimmed before it is stored, the same way the edit and delete
                        // handlers treat it.
                        this.FounInMainID = this.gridView1.GetRowCellValue(index, this.colFounInMainID).ToString().Trim();
                        this.Print();
                    }
                }
            }
            catch (Exception)
            {
                // The catch rethrows the exception unchanged, so an error here passes on to
                // whatever raised the click.
                throw;
            }
        }

        /// <summary>
        /// Deletes the first selected slip. For each detail line it adds the line's area to the
        /// stock row for the same FounID in the slip's warehouse, saves the stock table, deletes
        /// the main row and reloads the grid. Any exception is shown in full, including the stack
        /// trace, through the catch at the end.
        /// </summary>
        private void tolsbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The same first-handle rule as in edit and print applies here. A negative or
                // missing handle leads to the prompt in the else branch.
                int[] selectedRows = this.gridView1.GetSelectedRows();
                if ((selectedRows != null) && (selectedRows.Length > 0) && (selectedRows[0] >= 0))
                {
                    // Only the first selected row is deleted, even though the view allows
                    // multi-select.
                    string selectStr = this.gridView1.GetRowCellValue(selectedRows[0], this.colFounInMainID).ToString().Trim();
                    using (SysDataService.SysDataService service = new SysDataService.SysDataService())
                    {
                        // The service is created before the confirmation. Answering No leaves
                        // through the using block, so it is still disposed.
                        if (MessageBox.Show("您确定要删除选中的退料单信息吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }
                        // The detail rows are read with the slip's warehouse joined on, so the
                        // stock lookup below can be limited to that one warehouse.
                        string cmdText = string.Format("\r\n                                                            SELECT TFF_FoundationStoreChild.*, \r\n                                                                  TFF_FoundationStoreMain.FounInMainStoreHouse\r\n                                                            FROM TFF_FoundationStoreChild LEFT OUTER JOIN\r\n                                                                  TFF_FoundationStoreMain ON \r\n                                                                  TFF_FoundationStoreChild.FounInMainID = TFF_FoundationStoreMain.FounInMainID \r\n                                                            where TFF_FoundationStoreChild.FounInMainID='{0}'", selectStr.Replace("'", "''"));
                        // The detail query joins the main table only to get FounInMainStoreHouse
                        // onto each detail row.
                        DataSet dsStoreChild = service.GetDataSet(cmdText, "TFF_FoundationStoreChild");
                        // Starts as an empty DataSet, and is replaced by the stock query result
                        // only when the slip has detail lines.
                        DataSet dsFounStore = new DataSet();
                        // Rows.Count >= 0 is always true, so this block runs even for a slip with
                        // no detail rows. In that case the stock update below is skipped and only
                        // the main row is deleted.
                        if (((dsStoreChild != null) && (dsStoreChild.Tables.Count >= 0)) && (dsStoreChild.Tables[0].Rows.Count >= 0))
                        {
                            string strWhere = string.Empty;
                            // Builds the quoted IN list for the stock query. Every ID except the
                            // last gets a trailing comma, so IDs A and B give 'A','B'.
                            for (int i = 0; i < dsStoreChild.Tables[0].Rows.Count; i++)
                            {
                                if (i != (dsStoreChild.Tables[0].Rows.Count - 1))
                                {
                                    strWhere = strWhere + "'" + dsStoreChild.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "',";
                                }
                                else
                                {
                                    strWhere = strWhere + "'" + dsStoreChild.Tables[0].Rows[i]["FounInChildFounID"].ToString().Replace("'", "''") + "'";
                                }
                            }
                            if (dsStoreChild.Tables[0].Rows.Count > 0)
                            {
                            // The warehouse is read from the first detail row. Every row comes
                            // from the same slip, so they all carry the same joined warehouse.
                            string cmdTextStore = string.Format("select * from TFF_FounStore where FounStoreHourse='{0}' and FounID in ({1})", dsStoreChild.Tables[0].Rows[0]["FounInMainStoreHouse"].ToString().Replace("'", "''"), strWhere);
                            // Loads only the stock rows for this warehouse whose FounID appears in
                            // the slip's detail lines. These are the rows the loop below may
                            // change.
                            dsFounStore = service.GetDataSet(cmdTextStore, "TFF_FounStore");
                            if (((dsFounStore != null) && (dsFounStore.Tables.Count >= 0)) && (dsFounStore.Tables[0].Rows.Count >= 0))
                            {
                                // Each detail row is matched to the stock row for the same FounID
                                // in this warehouse. A detail line with no stock row is skipped.
                                for (int j = 0; j < dsStoreChild.Tables[0].Rows.Count; j++)
                                {
                                    // The filter matches stock rows by FounID as text. Only the
                                    // first match, rowArray[0], is changed, even if several rows
                                    // share a FounID.
                                    DataRow[] rowArray = dsFounStore.Tables[0].Select("FounID='" + dsStoreChild.Tables[0].Rows[j]["FounInChildFounID"].ToString() + "'");
                                    if (rowArray.Length > 0)
                                    {
                                        // An empty stored area is set to 0, and the returned area
                                        // is not added to it.
                                        if ((rowArray[0]["FounStoreRice"] == null) || (rowArray[0]["FounStoreRice"].ToString() == ""))
                                        {
                                            // Setting 0 here means the check below also removes
                                            // this row from the table.
                                            rowArray[0]["FounStoreRice"] = 0;
                                        }
                                        else
                                        {
                                            // Adds the detail line's area to the stored area. For
                                            // example, a stored 12.5 plus a returned 3.0 gives
                                            // 15.5.
                                            rowArray[0]["FounStoreRice"] = Convert.ToDecimal(rowArray[0]["FounStoreRice"]) + Convert.ToDecimal(dsStoreChild.Tables[0].Rows[j]["FounInChildRice"]);
                                        }
                                        // A stock row at or below zero is taken out of the table
                                        // before it is passed to SaveDataSet.
                                        if (Convert.ToDecimal(rowArray[0]["FounStoreRice"]) <= 0M)
                                        {
                                            // Rows.Remove detaches the row from the table instead
                                            // of marking it deleted. Its changed value is
                                            // therefore not part of the table that SaveDataSet
                                            // receives.
                                            dsFounStore.Tables[0].Rows.Remove(rowArray[0]);
                                        }
                                    }
                                }
                            }
                            // Stock is saved before the main row is deleted. If the save throws,
                            // the slip stays and the catch reports it.
                            service.SaveDataSet(dsFounStore);
                            }
                            // Only the main row is deleted here; the database deletes its detail
                            // rows with it.
                            string cmdTextUpdMain = string.Format("delete TFF_FoundationStoreMain where FounInMainID='{0}' ", selectStr.Replace("'", "''"));
                            // Runs after the stock save. If the save throws, this delete does not
                            // run.
                            service.ExeSQL(cmdTextUpdMain);
                            // The reload is inside the using block, so it happens only after a
                            // confirmed delete and not after the No answer.
                            this.LoadData(this.dtpStart.Value.ToShortDateString(), this.dtpEnd.Value.ToShortDateString());
                        }
                    }
                }
                else
                {
                    // Reached when nothing usable is selected. No service is created and nothing
                    // changes.
                    MessageBox.Show("请选择您要删除的退料单信息！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                // Shows exception.ToString(), which includes the stack trace, unlike the other
                // handlers that show only the message.
                MessageBox.Show(exception.ToString());
            }
        }

        private void tsbReturn_Click_1(object sender, EventArgs e)
        {
            // Closing the form also ends it for the caller. If it was opened modally, the caller's
            // ShowDialog returns.
            this.Close();
        }
    }
}
