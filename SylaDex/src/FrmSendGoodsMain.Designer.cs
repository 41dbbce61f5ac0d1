namespace SylaDex
{
    partial class FrmSendGoodsMain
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OrderSendChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderSendMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderSendOrderChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.楼号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.窗号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.产品名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.长 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.宽 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.发货数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.订单面积 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.发货面积 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.toolbtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSbtnToExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReceive = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.打印发货单无金额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印发货单有金额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.chkCum = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridExcel = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsbtnToExcelMingXi = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OrderSendChildID,
            this.OrderSendMainID,
            this.OrderSendOrderChildID,
            this.订单编号,
            this.楼号,
            this.窗号,
            this.产品名称,
            this.长,
            this.宽,
            this.订单数量,
            this.发货数量,
            this.订单面积,
            this.发货面积});
            this.gridView3.GridControl = this.gridMain;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // OrderSendChildID
            // 
            this.OrderSendChildID.Caption = "OrderSendChildID";
            this.OrderSendChildID.FieldName = "OrderSendChildID";
            this.OrderSendChildID.Name = "OrderSendChildID";
            // 
            // OrderSendMainID
            // 
            this.OrderSendMainID.Caption = "OrderSendMainID";
            this.OrderSendMainID.FieldName = "OrderSendMainID";
            this.OrderSendMainID.Name = "OrderSendMainID";
            // 
            // OrderSendOrderChildID
            // 
            this.OrderSendOrderChildID.Caption = "OrderSendOrderChildID";
            this.OrderSendOrderChildID.FieldName = "OrderSendOrderChildID";
            this.OrderSendOrderChildID.Name = "OrderSendOrderChildID";
            // 
            // 订单编号
            // 
            this.订单编号.Caption = "订单编号";
            this.订单编号.FieldName = "订单编号";
            this.订单编号.Name = "订单编号";
            this.订单编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.订单编号.Visible = true;
            this.订单编号.VisibleIndex = 0;
            // 
            // 楼号
            // 
            this.楼号.Caption = "楼号";
            this.楼号.FieldName = "楼号";
            this.楼号.Name = "楼号";
            this.楼号.Visible = true;
            this.楼号.VisibleIndex = 1;
            // 
            // 窗号
            // 
            this.窗号.Caption = "窗号";
            this.窗号.FieldName = "窗号";
            this.窗号.Name = "窗号";
            this.窗号.Visible = true;
            this.窗号.VisibleIndex = 3;
            // 
            // 产品名称
            // 
            this.产品名称.Caption = "产品名称";
            this.产品名称.FieldName = "产品名称";
            this.产品名称.Name = "产品名称";
            this.产品名称.Visible = true;
            this.产品名称.VisibleIndex = 2;
            // 
            // 长
            // 
            this.长.Caption = "长";
            this.长.FieldName = "长";
            this.长.Name = "长";
            this.长.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.长.Visible = true;
            this.长.VisibleIndex = 4;
            // 
            // 宽
            // 
            this.宽.Caption = "宽";
            this.宽.FieldName = "宽";
            this.宽.Name = "宽";
            this.宽.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.宽.Visible = true;
            this.宽.VisibleIndex = 5;
            // 
            // 订单数量
            // 
            this.订单数量.Caption = "订单数量";
            this.订单数量.FieldName = "订单数量";
            this.订单数量.Name = "订单数量";
            this.订单数量.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.订单数量.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.订单数量.Visible = true;
            this.订单数量.VisibleIndex = 6;
            // 
            // 发货数量
            // 
            this.发货数量.Caption = "发货数量";
            this.发货数量.FieldName = "发货数量";
            this.发货数量.Name = "发货数量";
            this.发货数量.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.发货数量.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.发货数量.Visible = true;
            this.发货数量.VisibleIndex = 7;
            // 
            // 订单面积
            // 
            this.订单面积.Caption = "订单面积";
            this.订单面积.FieldName = "订单面积";
            this.订单面积.Name = "订单面积";
            this.订单面积.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.订单面积.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.订单面积.Visible = true;
            this.订单面积.VisibleIndex = 8;
            // 
            // 发货面积
            // 
            this.发货面积.Caption = "发货面积";
            this.发货面积.FieldName = "发货面积";
            this.发货面积.Name = "发货面积";
            this.发货面积.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.发货面积.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.发货面积.Visible = true;
            this.发货面积.VisibleIndex = 9;
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gridView3;
            gridLevelNode1.RelationName = "gridView3";
            this.gridMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridMain.Location = new System.Drawing.Point(3, 17);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(1261, 493);
            this.gridMain.TabIndex = 15;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2,
            this.gridView3});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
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
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick_1);
            this.gridView1.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridView1_CellMerge);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView2.ColumnPanelRowHeight = 35;
            this.gridView2.GridControl = this.gridMain;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 25;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbReturn
            // 
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(45, 32);
            this.tsbReturn.Text = " 退出 ";
            this.tsbReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // toolbtnNew
            // 
            this.toolbtnNew.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnNew.Name = "toolbtnNew";
            this.toolbtnNew.Size = new System.Drawing.Size(69, 32);
            this.toolbtnNew.Text = "新增发货单";
            this.toolbtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnNew.Click += new System.EventHandler(this.toolbtnNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(99, 32);
            this.toolbtnUpdate.Text = "查看/修改发货单";
            this.toolbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.toolbtnNew,
            this.toolbtnUpdate,
            this.toolbtnDelete,
            this.toolStripSeparator2,
            this.toolSbtnToExcel,
            this.tsbtnToExcelMingXi,
            this.tsbtnReceive,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1267, 35);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnDelete
            // 
            this.toolbtnDelete.Image = global::SylaDex.Properties.Resources.删除1;
            this.toolbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDelete.Name = "toolbtnDelete";
            this.toolbtnDelete.Size = new System.Drawing.Size(69, 32);
            this.toolbtnDelete.Text = "删除发货单";
            this.toolbtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnDelete.Click += new System.EventHandler(this.toolbtnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // toolSbtnToExcel
            // 
            this.toolSbtnToExcel.Image = global::SylaDex.Properties.Resources._00263;
            this.toolSbtnToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSbtnToExcel.Name = "toolSbtnToExcel";
            this.toolSbtnToExcel.Size = new System.Drawing.Size(75, 32);
            this.toolSbtnToExcel.Text = "导出到Excel";
            this.toolSbtnToExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolSbtnToExcel.Click += new System.EventHandler(this.toolSbtnToExcel_Click);
            // 
            // tsbtnReceive
            // 
            this.tsbtnReceive.Image = global::SylaDex.Properties.Resources.编辑3;
            this.tsbtnReceive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReceive.Name = "tsbtnReceive";
            this.tsbtnReceive.Size = new System.Drawing.Size(81, 32);
            this.tsbtnReceive.Text = "确认接收数量";
            this.tsbtnReceive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnReceive.Click += new System.EventHandler(this.tsbtnReceive_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印发货单无金额ToolStripMenuItem,
            this.打印发货单有金额ToolStripMenuItem});
            this.toolStripButton1.Image = global::SylaDex.Properties.Resources.打印3;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(78, 32);
            this.toolStripButton1.Text = "打印发货单";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // 打印发货单无金额ToolStripMenuItem
            // 
            this.打印发货单无金额ToolStripMenuItem.Name = "打印发货单无金额ToolStripMenuItem";
            this.打印发货单无金额ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.打印发货单无金额ToolStripMenuItem.Text = "打印发货单(无金额)";
            this.打印发货单无金额ToolStripMenuItem.Click += new System.EventHandler(this.打印发货单无金额ToolStripMenuItem_Click);
            // 
            // 打印发货单有金额ToolStripMenuItem
            // 
            this.打印发货单有金额ToolStripMenuItem.Name = "打印发货单有金额ToolStripMenuItem";
            this.打印发货单有金额ToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.打印发货单有金额ToolStripMenuItem.Text = "打印发货单(有金额)";
            this.打印发货单有金额ToolStripMenuItem.Click += new System.EventHandler(this.打印发货单有金额ToolStripMenuItem_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.txtCustomer);
            this.groupControl1.Controls.Add(this.chkCum);
            this.groupControl1.Controls.Add(this.btnSearch);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.dtpEnd);
            this.groupControl1.Controls.Add(this.dtpStart);
            this.groupControl1.Controls.Add(this.label8);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 35);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1267, 52);
            this.groupControl1.TabIndex = 16;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(433, 15);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(207, 21);
            this.txtCustomer.TabIndex = 19;
            this.txtCustomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkCum
            // 
            this.chkCum.AutoSize = true;
            this.chkCum.Location = new System.Drawing.Point(343, 17);
            this.chkCum.Name = "chkCum";
            this.chkCum.Size = new System.Drawing.Size(84, 16);
            this.chkCum.TabIndex = 18;
            this.chkCum.Text = "客户名称：";
            this.chkCum.UseVisualStyleBackColor = true;
            this.chkCum.CheckedChanged += new System.EventHandler(this.chkCum_CheckedChanged_1);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(668, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 30);
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(222, 15);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(90, 21);
            this.dtpEnd.TabIndex = 15;
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(84, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(92, 21);
            this.dtpStart.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "发货日期：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridExcel);
            this.groupBox1.Controls.Add(this.gridMain);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1267, 513);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // gridExcel
            // 
            this.gridExcel.EmbeddedNavigator.Name = "";
            this.gridExcel.Location = new System.Drawing.Point(10, 211);
            this.gridExcel.MainView = this.gridView6;
            this.gridExcel.Name = "gridExcel";
            this.gridExcel.Size = new System.Drawing.Size(1480, 155);
            this.gridExcel.TabIndex = 16;
            this.gridExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            this.gridExcel.Visible = false;
            // 
            // gridView6
            // 
            this.gridView6.Appearance.FixedLine.BackColor = System.Drawing.Color.Silver;
            this.gridView6.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView6.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView6.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView6.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView6.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.gridView6.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView6.ColumnPanelRowHeight = 35;
            this.gridView6.GridControl = this.gridExcel;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsCustomization.AllowFilter = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView6.OptionsView.AllowCellMerge = true;
            this.gridView6.OptionsView.ShowFooter = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.RowHeight = 30;
            // 
            // tsbtnToExcelMingXi
            // 
            this.tsbtnToExcelMingXi.Image = global::SylaDex.Properties.Resources._04165;
            this.tsbtnToExcelMingXi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnToExcelMingXi.Name = "tsbtnToExcelMingXi";
            this.tsbtnToExcelMingXi.Size = new System.Drawing.Size(99, 32);
            this.tsbtnToExcelMingXi.Text = "导出明细到Excel";
            this.tsbtnToExcelMingXi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnToExcelMingXi.Click += new System.EventHandler(this.tsbtnToExcelMingXi_Click);
            // 
            // FrmSendGoodsMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1267, 600);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmSendGoodsMain";
            this.Text = "销售发货管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmSendGoodsMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridMain; grproLib.GridppReport ReportOrderNoMoney = new grproLib.GridppReport();
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private grproLib.GridppReport ReportOrderMoney = new grproLib.GridppReport();

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolbtnNew;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDelete;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem 打印发货单无金额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印发货单有金额ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolStripButton toolSbtnToExcel;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.CheckBox chkCum;

        grproLib.GridppReport ReportOrderShell;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn OrderSendChildID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderSendMainID;
        private DevExpress.XtraGrid.Columns.GridColumn OrderSendOrderChildID;
        private DevExpress.XtraGrid.Columns.GridColumn 订单编号;
        private DevExpress.XtraGrid.Columns.GridColumn 楼号;
        private DevExpress.XtraGrid.Columns.GridColumn 窗号;
        private DevExpress.XtraGrid.Columns.GridColumn 产品名称;
        private DevExpress.XtraGrid.Columns.GridColumn 长;
        private DevExpress.XtraGrid.Columns.GridColumn 宽;
        private DevExpress.XtraGrid.Columns.GridColumn 订单数量;
        private DevExpress.XtraGrid.Columns.GridColumn 发货数量;
        private DevExpress.XtraGrid.Columns.GridColumn 订单面积;
        private DevExpress.XtraGrid.Columns.GridColumn 发货面积;
        private DevExpress.XtraGrid.GridControl gridExcel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private System.Windows.Forms.ToolStripButton tsbtnReceive;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripButton tsbtnToExcelMingXi;

    }
}
