namespace SylaDex
{
    partial class FrmOrderPayManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolbtnAddZhi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnOrderFen = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCustGoto = new System.Windows.Forms.ToolStripButton();
            this.tsbtnToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.打印收据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印付款凭证ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TX_PayMoneyMain1 = new SylaDex.Entity.DS_TX_PayMoneyMain();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayMoneyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyZhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderBussinessUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyRemark5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridControlExcel = new DevExpress.XtraGrid.GridControl();
            this.GridViewExcel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TX_PayMoneyChild1 = new SylaDex.Entity.DS_TX_PayMoneyChild();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayMoneyChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMoneyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMoneyOther = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendGoodsMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildAreadyPay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildZhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildRemark5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TX_PayMoneyMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TX_PayMoneyChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource4)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAdd,
            this.toolbtnAddZhi,
            this.toolStripSeparator3,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolStripSeparator2,
            this.tsbtnOrderFen,
            this.tsbtnCustGoto,
            this.tsbtnToExcel,
            this.toolStripSeparator1,
            this.tsbtnPrint,
            this.toolStripSeparator4,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1158, 35);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnAdd
            // 
            this.toolbtnAdd.Image = global::SylaDex.Properties.Resources.新增2;
            this.toolbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAdd.Name = "toolbtnAdd";
            this.toolbtnAdd.Size = new System.Drawing.Size(57, 32);
            this.toolbtnAdd.Text = "新建收款";
            this.toolbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnAdd.Click += new System.EventHandler(this.toolbtnAdd_Click);
            // 
            // toolbtnAddZhi
            // 
            this.toolbtnAddZhi.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnAddZhi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAddZhi.Name = "toolbtnAddZhi";
            this.toolbtnAddZhi.Size = new System.Drawing.Size(57, 32);
            this.toolbtnAddZhi.Text = "新建支出";
            this.toolbtnAddZhi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnAddZhi.Click += new System.EventHandler(this.toolbtnAddZhi_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(45, 32);
            this.toolbtnUpdate.Text = " 修改 ";
            this.toolbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolbtnDel
            // 
            this.toolbtnDel.Image = global::SylaDex.Properties.Resources.删除1;
            this.toolbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDel.Name = "toolbtnDel";
            this.toolbtnDel.Size = new System.Drawing.Size(45, 32);
            this.toolbtnDel.Text = " 删除 ";
            this.toolbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnDel.Click += new System.EventHandler(this.toolbtnDel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnOrderFen
            // 
            this.tsbtnOrderFen.Image = global::SylaDex.Properties.Resources.fenjiaxiang;
            this.tsbtnOrderFen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOrderFen.Name = "tsbtnOrderFen";
            this.tsbtnOrderFen.Size = new System.Drawing.Size(57, 32);
            this.tsbtnOrderFen.Text = "订单分摊";
            this.tsbtnOrderFen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnOrderFen.Click += new System.EventHandler(this.tsbtnOrderFen_Click);
            // 
            // tsbtnCustGoto
            // 
            this.tsbtnCustGoto.Image = global::SylaDex.Properties.Resources._07002;
            this.tsbtnCustGoto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCustGoto.Name = "tsbtnCustGoto";
            this.tsbtnCustGoto.Size = new System.Drawing.Size(81, 32);
            this.tsbtnCustGoto.Text = " 客户往来帐 ";
            this.tsbtnCustGoto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnCustGoto.Click += new System.EventHandler(this.tsbtnCustGoto_Click);
            // 
            // tsbtnToExcel
            // 
            this.tsbtnToExcel.Image = global::SylaDex.Properties.Resources._00263;
            this.tsbtnToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnToExcel.Name = "tsbtnToExcel";
            this.tsbtnToExcel.Size = new System.Drawing.Size(75, 32);
            this.tsbtnToExcel.Text = "导出到Excel";
            this.tsbtnToExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnToExcel.Click += new System.EventHandler(this.tsbtnToExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印收据ToolStripMenuItem,
            this.打印付款凭证ToolStripMenuItem});
            this.tsbtnPrint.Image = global::SylaDex.Properties.Resources.打印3;
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(90, 32);
            this.tsbtnPrint.Text = " 打印收支单 ";
            this.tsbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
            // 
            // 打印收据ToolStripMenuItem
            // 
            this.打印收据ToolStripMenuItem.Image = global::SylaDex.Properties.Resources.打印1;
            this.打印收据ToolStripMenuItem.Name = "打印收据ToolStripMenuItem";
            this.打印收据ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.打印收据ToolStripMenuItem.Text = "打印收据";
            this.打印收据ToolStripMenuItem.Click += new System.EventHandler(this.打印收据ToolStripMenuItem_Click);
            // 
            // 打印付款凭证ToolStripMenuItem
            // 
            this.打印付款凭证ToolStripMenuItem.Image = global::SylaDex.Properties.Resources.打印5;
            this.打印付款凭证ToolStripMenuItem.Name = "打印付款凭证ToolStripMenuItem";
            this.打印付款凭证ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.打印付款凭证ToolStripMenuItem.Text = "打印付款凭证";
            this.打印付款凭证ToolStripMenuItem.Click += new System.EventHandler(this.打印付款凭证ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnReback
            // 
            this.toolbtnReback.Image = global::SylaDex.Properties.Resources.返回;
            this.toolbtnReback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnReback.Name = "toolbtnReback";
            this.toolbtnReback.Size = new System.Drawing.Size(45, 32);
            this.toolbtnReback.Text = " 退出 ";
            this.toolbtnReback.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnReback.Click += new System.EventHandler(this.toolbtnReback_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSearch);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.dtpEnd);
            this.groupBox2.Controls.Add(this.dtpStart);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1158, 33);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(338, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(81, 26);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(188, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 19;
            this.label12.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(218, 10);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(90, 21);
            this.dtpEnd.TabIndex = 18;
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(80, 10);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(92, 21);
            this.dtpStart.TabIndex = 16;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 17;
            this.label15.Text = "收款日期：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 68);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridMain);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.GridControlExcel);
            this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1158, 517);
            this.splitContainer1.SplitterDistance = 346;
            this.splitContainer1.TabIndex = 58;
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // gridMain.EmbeddedNavigator
            //
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(1158, 346);
            this.gridMain.TabIndex = 16;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TX_PayMoneyMain";
            this.bindingSource1.DataSource = this.dS_TX_PayMoneyMain1;
            // 
            // dS_TX_PayMoneyMain1
            // 
            this.dS_TX_PayMoneyMain1.DataSetName = "DS_TX_PayMoneyMain";
            this.dS_TX_PayMoneyMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Cornsilk;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayMoneyID,
            this.colPayMoneyCode,
            this.colPayMoneyDate,
            this.colPayMoneyType,
            this.colCustID,
            this.colCustName,
            this.colContractID,
            this.colContractName,
            this.colPayMoneyNumber,
            this.colCustTel,
            this.colCustPrincipal,
            this.colPayMoneyZhe,
            this.colOrderBussinessUser,
            this.colPayMoneyAddUser,
            this.colPayMoneyAddDate,
            this.colPayMoneyRemark,
            this.colPayMoneyRemark1,
            this.colPayMoneyRemark2,
            this.colPayMoneyRemark3,
            this.colPayMoneyRemark4,
            this.colPayMoneyRemark5});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colPayMoneyID
            // 
            this.colPayMoneyID.Caption = "PayMoneyID";
            this.colPayMoneyID.FieldName = "PayMoneyID";
            this.colPayMoneyID.Name = "colPayMoneyID";
            // 
            // colPayMoneyCode
            // 
            this.colPayMoneyCode.Caption = "收款单号";
            this.colPayMoneyCode.FieldName = "PayMoneyCode";
            this.colPayMoneyCode.Name = "colPayMoneyCode";
            this.colPayMoneyCode.Visible = true;
            this.colPayMoneyCode.VisibleIndex = 0;
            this.colPayMoneyCode.Width = 87;
            // 
            // colPayMoneyDate
            // 
            this.colPayMoneyDate.Caption = "收款日期";
            this.colPayMoneyDate.FieldName = "PayMoneyDate";
            this.colPayMoneyDate.Name = "colPayMoneyDate";
            this.colPayMoneyDate.Visible = true;
            this.colPayMoneyDate.VisibleIndex = 1;
            this.colPayMoneyDate.Width = 76;
            // 
            // colPayMoneyType
            // 
            this.colPayMoneyType.Caption = "收款方式";
            this.colPayMoneyType.FieldName = "PayMoneyType";
            this.colPayMoneyType.Name = "colPayMoneyType";
            this.colPayMoneyType.Visible = true;
            this.colPayMoneyType.VisibleIndex = 2;
            this.colPayMoneyType.Width = 61;
            // 
            // colCustID
            // 
            this.colCustID.Caption = "CustID";
            this.colCustID.FieldName = "CustID";
            this.colCustID.Name = "colCustID";
            // 
            // colCustName
            // 
            this.colCustName.Caption = "客户名称/付款单位";
            this.colCustName.FieldName = "CustName";
            this.colCustName.Name = "colCustName";
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 3;
            this.colCustName.Width = 163;
            // 
            // colContractID
            // 
            this.colContractID.Caption = "ContractID";
            this.colContractID.FieldName = "ContractID";
            this.colContractID.Name = "colContractID";
            // 
            // colContractName
            // 
            this.colContractName.Caption = "项目名称";
            this.colContractName.FieldName = "ContractName";
            this.colContractName.Name = "colContractName";
            this.colContractName.Visible = true;
            this.colContractName.VisibleIndex = 4;
            this.colContractName.Width = 132;
            // 
            // colPayMoneyNumber
            // 
            this.colPayMoneyNumber.Caption = "产生金额";
            this.colPayMoneyNumber.FieldName = "PayMoneyNumber";
            this.colPayMoneyNumber.Name = "colPayMoneyNumber";
            this.colPayMoneyNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPayMoneyNumber.Visible = true;
            this.colPayMoneyNumber.VisibleIndex = 7;
            this.colPayMoneyNumber.Width = 69;
            // 
            // colCustTel
            // 
            this.colCustTel.Caption = "联系电话";
            this.colCustTel.FieldName = "CustTel";
            this.colCustTel.Name = "colCustTel";
            this.colCustTel.Visible = true;
            this.colCustTel.VisibleIndex = 6;
            this.colCustTel.Width = 74;
            // 
            // colCustPrincipal
            // 
            this.colCustPrincipal.Caption = "联系人";
            this.colCustPrincipal.FieldName = "CustPrincipal";
            this.colCustPrincipal.Name = "colCustPrincipal";
            this.colCustPrincipal.Visible = true;
            this.colCustPrincipal.VisibleIndex = 5;
            this.colCustPrincipal.Width = 58;
            // 
            // colPayMoneyZhe
            // 
            this.colPayMoneyZhe.Caption = "PayMoneyZhe";
            this.colPayMoneyZhe.FieldName = "PayMoneyZhe";
            this.colPayMoneyZhe.Name = "colPayMoneyZhe";
            // 
            // colOrderBussinessUser
            // 
            this.colOrderBussinessUser.Caption = "业务员";
            this.colOrderBussinessUser.FieldName = "OrderBussinessUser";
            this.colOrderBussinessUser.Name = "colOrderBussinessUser";
            this.colOrderBussinessUser.Visible = true;
            this.colOrderBussinessUser.VisibleIndex = 8;
            this.colOrderBussinessUser.Width = 52;
            // 
            // colPayMoneyAddUser
            // 
            this.colPayMoneyAddUser.Caption = "收款人/付款人";
            this.colPayMoneyAddUser.FieldName = "PayMoneyAddUser";
            this.colPayMoneyAddUser.Name = "colPayMoneyAddUser";
            this.colPayMoneyAddUser.Visible = true;
            this.colPayMoneyAddUser.VisibleIndex = 9;
            this.colPayMoneyAddUser.Width = 49;
            // 
            // colPayMoneyAddDate
            // 
            this.colPayMoneyAddDate.Caption = "PayMoneyAddDate";
            this.colPayMoneyAddDate.FieldName = "PayMoneyAddDate";
            this.colPayMoneyAddDate.Name = "colPayMoneyAddDate";
            // 
            // colPayMoneyRemark
            // 
            this.colPayMoneyRemark.Caption = "摘要";
            this.colPayMoneyRemark.FieldName = "PayMoneyRemark";
            this.colPayMoneyRemark.Name = "colPayMoneyRemark";
            this.colPayMoneyRemark.Visible = true;
            this.colPayMoneyRemark.VisibleIndex = 10;
            this.colPayMoneyRemark.Width = 174;
            // 
            // colPayMoneyRemark1
            // 
            this.colPayMoneyRemark1.Caption = "收款类型";
            this.colPayMoneyRemark1.FieldName = "PayMoneyRemark1";
            this.colPayMoneyRemark1.Name = "colPayMoneyRemark1";
            this.colPayMoneyRemark1.Visible = true;
            this.colPayMoneyRemark1.VisibleIndex = 11;
            this.colPayMoneyRemark1.Width = 77;
            // 
            // colPayMoneyRemark2
            // 
            this.colPayMoneyRemark2.Caption = "单据类型";
            this.colPayMoneyRemark2.FieldName = "PayMoneyRemark2";
            this.colPayMoneyRemark2.Name = "colPayMoneyRemark2";
            this.colPayMoneyRemark2.Visible = true;
            this.colPayMoneyRemark2.VisibleIndex = 12;
            this.colPayMoneyRemark2.Width = 72;
            // 
            // colPayMoneyRemark3
            // 
            this.colPayMoneyRemark3.Caption = "PayMoneyRemark3";
            this.colPayMoneyRemark3.FieldName = "PayMoneyRemark3";
            this.colPayMoneyRemark3.Name = "colPayMoneyRemark3";
            // 
            // colPayMoneyRemark4
            // 
            this.colPayMoneyRemark4.Caption = "PayMoneyRemark4";
            this.colPayMoneyRemark4.FieldName = "PayMoneyRemark4";
            this.colPayMoneyRemark4.Name = "colPayMoneyRemark4";
            // 
            // colPayMoneyRemark5
            // 
            this.colPayMoneyRemark5.Caption = "PayMoneyRemark5";
            this.colPayMoneyRemark5.FieldName = "PayMoneyRemark5";
            this.colPayMoneyRemark5.Name = "colPayMoneyRemark5";
            // 
            // GridControlExcel
            // 
            //
            // GridControlExcel.EmbeddedNavigator
            //
            this.GridControlExcel.EmbeddedNavigator.Name = "";
            this.GridControlExcel.Location = new System.Drawing.Point(-207, 125);
            this.GridControlExcel.MainView = this.GridViewExcel;
            this.GridControlExcel.Name = "GridControlExcel";
            this.GridControlExcel.Size = new System.Drawing.Size(1572, 141);
            this.GridControlExcel.TabIndex = 21;
            this.GridControlExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewExcel});
            this.GridControlExcel.Visible = false;
            // 
            // GridViewExcel
            // 
            this.GridViewExcel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.GridViewExcel.GridControl = this.GridControlExcel;
            this.GridViewExcel.IndicatorWidth = 35;
            this.GridViewExcel.Name = "GridViewExcel";
            this.GridViewExcel.OptionsBehavior.Editable = false;
            this.GridViewExcel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridViewExcel.OptionsSelection.MultiSelect = true;
            this.GridViewExcel.OptionsView.ShowFooter = true;
            this.GridViewExcel.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource2;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // gridControl1.EmbeddedNavigator
            //
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1158, 167);
            this.gridControl1.TabIndex = 19;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataMember = "TX_PayMoneyChild";
            this.bindingSource2.DataSource = this.dS_TX_PayMoneyChild1;
            // 
            // dS_TX_PayMoneyChild1
            // 
            this.dS_TX_PayMoneyChild1.DataSetName = "DS_TX_PayMoneyChild";
            this.dS_TX_PayMoneyChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView2
            // 
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayMoneyChildID,
            this.colPayMoneyMainID,
            this.colOrderMainID,
            this.colOrderMainCode,
            this.colOrderMoneyArea,
            this.colOrderMoneyOther,
            this.colSendGoodsMoney,
            this.colPayMoneyChildAreadyPay,
            this.colPayMoneyChildMoney,
            this.colPayMoneyChildZhe,
            this.colPayMoneyChildRemark1,
            this.colPayMoneyChildRemark2,
            this.colPayMoneyChildRemark3,
            this.colPayMoneyChildRemark4,
            this.colPayMoneyChildRemark5});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colPayMoneyChildID
            // 
            this.colPayMoneyChildID.Caption = "PayMoneyChildID";
            this.colPayMoneyChildID.FieldName = "PayMoneyChildID";
            this.colPayMoneyChildID.Name = "colPayMoneyChildID";
            // 
            // colPayMoneyMainID
            // 
            this.colPayMoneyMainID.Caption = "PayMoneyMainID";
            this.colPayMoneyMainID.FieldName = "PayMoneyMainID";
            this.colPayMoneyMainID.Name = "colPayMoneyMainID";
            // 
            // colOrderMainID
            // 
            this.colOrderMainID.Caption = "OrderMainID";
            this.colOrderMainID.FieldName = "OrderMainID";
            this.colOrderMainID.Name = "colOrderMainID";
            // 
            // colOrderMainCode
            // 
            this.colOrderMainCode.Caption = "订单编号";
            this.colOrderMainCode.FieldName = "OrderMainCode";
            this.colOrderMainCode.Name = "colOrderMainCode";
            this.colOrderMainCode.Visible = true;
            this.colOrderMainCode.VisibleIndex = 0;
            // 
            // colOrderMoneyArea
            // 
            this.colOrderMoneyArea.Caption = "订单金额";
            this.colOrderMoneyArea.FieldName = "OrderMoneyArea";
            this.colOrderMoneyArea.Name = "colOrderMoneyArea";
            this.colOrderMoneyArea.Visible = true;
            this.colOrderMoneyArea.VisibleIndex = 1;
            // 
            // colOrderMoneyOther
            // 
            this.colOrderMoneyOther.Caption = "其他金额";
            this.colOrderMoneyOther.FieldName = "OrderMoneyOther";
            this.colOrderMoneyOther.Name = "colOrderMoneyOther";
            // 
            // colSendGoodsMoney
            // 
            this.colSendGoodsMoney.Caption = "运费";
            this.colSendGoodsMoney.FieldName = "SendGoodsMoney";
            this.colSendGoodsMoney.Name = "colSendGoodsMoney";
            // 
            // colPayMoneyChildAreadyPay
            // 
            this.colPayMoneyChildAreadyPay.Caption = "已收金额";
            this.colPayMoneyChildAreadyPay.FieldName = "PayMoneyChildAreadyPay";
            this.colPayMoneyChildAreadyPay.Name = "colPayMoneyChildAreadyPay";
            this.colPayMoneyChildAreadyPay.Visible = true;
            this.colPayMoneyChildAreadyPay.VisibleIndex = 2;
            // 
            // colPayMoneyChildMoney
            // 
            this.colPayMoneyChildMoney.Caption = "本次收款";
            this.colPayMoneyChildMoney.FieldName = "PayMoneyChildMoney";
            this.colPayMoneyChildMoney.Name = "colPayMoneyChildMoney";
            this.colPayMoneyChildMoney.Visible = true;
            this.colPayMoneyChildMoney.VisibleIndex = 3;
            // 
            // colPayMoneyChildZhe
            // 
            this.colPayMoneyChildZhe.Caption = "折扣";
            this.colPayMoneyChildZhe.FieldName = "PayMoneyChildZhe";
            this.colPayMoneyChildZhe.Name = "colPayMoneyChildZhe";
            // 
            // colPayMoneyChildRemark1
            // 
            this.colPayMoneyChildRemark1.Caption = "备注";
            this.colPayMoneyChildRemark1.FieldName = "PayMoneyChildRemark1";
            this.colPayMoneyChildRemark1.Name = "colPayMoneyChildRemark1";
            this.colPayMoneyChildRemark1.Visible = true;
            this.colPayMoneyChildRemark1.VisibleIndex = 4;
            // 
            // colPayMoneyChildRemark2
            // 
            this.colPayMoneyChildRemark2.Caption = "PayMoneyChildRemark2";
            this.colPayMoneyChildRemark2.FieldName = "PayMoneyChildRemark2";
            this.colPayMoneyChildRemark2.Name = "colPayMoneyChildRemark2";
            // 
            // colPayMoneyChildRemark3
            // 
            this.colPayMoneyChildRemark3.Caption = "PayMoneyChildRemark3";
            this.colPayMoneyChildRemark3.FieldName = "PayMoneyChildRemark3";
            this.colPayMoneyChildRemark3.Name = "colPayMoneyChildRemark3";
            // 
            // colPayMoneyChildRemark4
            // 
            this.colPayMoneyChildRemark4.Caption = "PayMoneyChildRemark4";
            this.colPayMoneyChildRemark4.FieldName = "PayMoneyChildRemark4";
            this.colPayMoneyChildRemark4.Name = "colPayMoneyChildRemark4";
            // 
            // colPayMoneyChildRemark5
            // 
            this.colPayMoneyChildRemark5.Caption = "PayMoneyChildRemark5";
            this.colPayMoneyChildRemark5.FieldName = "PayMoneyChildRemark5";
            this.colPayMoneyChildRemark5.Name = "colPayMoneyChildRemark5";
            // 
            // bindingSource3
            // 
            this.bindingSource3.DataMember = "TX_PayMoneyChild";
            this.bindingSource3.DataSource = this.dS_TX_PayMoneyChild1;
            // 
            // bindingSource4
            // 
            this.bindingSource4.DataMember = "TX_PayMoneyChild";
            this.bindingSource4.DataSource = this.dS_TX_PayMoneyChild1;
            // 
            // FrmOrderPayManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1158, 585);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOrderPayManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "财务管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmOrderPayManage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TX_PayMoneyMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TX_PayMoneyChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion        
        
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TX_PayMoneyMain dS_TX_PayMoneyMain1;
        private SylaDex.Entity.DS_TX_PayMoneyChild dS_TX_PayMoneyChild1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.BindingSource bindingSource3;
        private System.Windows.Forms.BindingSource bindingSource4;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoneyArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoneyOther;
        private DevExpress.XtraGrid.Columns.GridColumn colSendGoodsMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildAreadyPay;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildZhe;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildRemark4;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildRemark5;
        private System.Windows.Forms.ToolStripButton toolbtnAddZhi;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyID;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyType;
        private DevExpress.XtraGrid.Columns.GridColumn colCustID;
        private DevExpress.XtraGrid.Columns.GridColumn colCustName;
        private DevExpress.XtraGrid.Columns.GridColumn colContractID;
        private DevExpress.XtraGrid.Columns.GridColumn colContractName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustTel;
        private DevExpress.XtraGrid.Columns.GridColumn colCustPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyZhe;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderBussinessUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyRemark4;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyRemark5;
        private System.Windows.Forms.ToolStripButton tsbtnOrderFen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnPrint;
        private System.Windows.Forms.ToolStripMenuItem 打印收据ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印付款凭证ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnCustGoto;
        private System.Windows.Forms.ToolStripButton tsbtnToExcel;
        private DevExpress.XtraGrid.GridControl GridControlExcel;
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewExcel;
    }
}
