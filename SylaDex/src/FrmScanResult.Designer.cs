namespace SylaDex
{
    partial class FrmScanResult
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSendGoods = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rabtnAll = new System.Windows.Forms.RadioButton();
            this.lblOrderCode = new System.Windows.Forms.Label();
            this.txtShelfCodeSearch = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rabtnNotSend = new System.Windows.Forms.RadioButton();
            this.rabtnAlreadySend = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridChild = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelSend = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.txtFuLiao = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtReceiveTel = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtReceivePeople = new System.Windows.Forms.TextBox();
            this.btnControntName = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSendGoodsUser = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSendGoodsUser = new System.Windows.Forms.TextBox();
            this.btnBussinessUser = new System.Windows.Forms.Button();
            this.txtContrName = new System.Windows.Forms.TextBox();
            this.txtBussinessUser = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.dtpSendGoodsDate = new System.Windows.Forms.DateTimePicker();
            this.txtOtherMoney = new System.Windows.Forms.TextBox();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.txtAllMoney = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.cmbSendGoodsTyep = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOrderSendtransportationexpenses = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSendAddress = new System.Windows.Forms.TextBox();
            this.btnSelectCarCode = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCarCode = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSendGoodsCode = new System.Windows.Forms.TextBox();
            this.dS_TSS_OrderSendMain1 = new SylaDex.Entity.DS_TSS_OrderSendMain();
            this.dS_TSS_OrderSendChild1 = new SylaDex.Entity.DS_TSS_OrderSendChild();
            this.dS_TSS_OrderChild1 = new SylaDex.Entity.DS_TSS_OrderChild();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panelSend.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.toolbtnPrint,
            this.tsbtnSendGoods,
            this.toolStripSeparator4,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1086, 35);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // toolbtnPrint
            // 
            this.toolbtnPrint.Image = global::SylaDex.Properties.Resources.打印3;
            this.toolbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnPrint.Name = "toolbtnPrint";
            this.toolbtnPrint.Size = new System.Drawing.Size(69, 32);
            this.toolbtnPrint.Text = "打印装箱单";
            this.toolbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnPrint.Click += new System.EventHandler(this.toolbtnPrint_Click);
            // 
            // tsbtnSendGoods
            // 
            this.tsbtnSendGoods.Image = global::SylaDex.Properties.Resources._01815;
            this.tsbtnSendGoods.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSendGoods.Name = "tsbtnSendGoods";
            this.tsbtnSendGoods.Size = new System.Drawing.Size(45, 32);
            this.tsbtnSendGoods.Text = " 发货 ";
            this.tsbtnSendGoods.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSendGoods.Click += new System.EventHandler(this.tsbtnSendGoods_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbReturn
            // 
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(57, 32);
            this.tsbReturn.Text = "\u3000返回\u3000";
            this.tsbReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rabtnAll);
            this.groupBox1.Controls.Add(this.lblOrderCode);
            this.groupBox1.Controls.Add(this.txtShelfCodeSearch);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.rabtnNotSend);
            this.groupBox1.Controls.Add(this.rabtnAlreadySend);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1086, 53);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // rabtnAll
            // 
            this.rabtnAll.AutoSize = true;
            this.rabtnAll.Location = new System.Drawing.Point(614, 22);
            this.rabtnAll.Name = "rabtnAll";
            this.rabtnAll.Size = new System.Drawing.Size(47, 16);
            this.rabtnAll.TabIndex = 36;
            this.rabtnAll.TabStop = true;
            this.rabtnAll.Text = "全部";
            this.rabtnAll.UseVisualStyleBackColor = true;
            // 
            // lblOrderCode
            // 
            this.lblOrderCode.AutoSize = true;
            this.lblOrderCode.Font = new System.Drawing.Font("幼圆", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrderCode.Location = new System.Drawing.Point(770, 20);
            this.lblOrderCode.Name = "lblOrderCode";
            this.lblOrderCode.Size = new System.Drawing.Size(93, 20);
            this.lblOrderCode.TabIndex = 35;
            this.lblOrderCode.Text = "订单编号";
            // 
            // txtShelfCodeSearch
            // 
            this.txtShelfCodeSearch.Location = new System.Drawing.Point(357, 20);
            this.txtShelfCodeSearch.Name = "txtShelfCodeSearch";
            this.txtShelfCodeSearch.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtShelfCodeSearch.Size = new System.Drawing.Size(111, 21);
            this.txtShelfCodeSearch.TabIndex = 34;
            this.txtShelfCodeSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 33;
            this.label5.Text = "箱号：";
            // 
            // rabtnNotSend
            // 
            this.rabtnNotSend.AutoSize = true;
            this.rabtnNotSend.Location = new System.Drawing.Point(487, 22);
            this.rabtnNotSend.Name = "rabtnNotSend";
            this.rabtnNotSend.Size = new System.Drawing.Size(59, 16);
            this.rabtnNotSend.TabIndex = 32;
            this.rabtnNotSend.TabStop = true;
            this.rabtnNotSend.Text = "未发货";
            this.rabtnNotSend.UseVisualStyleBackColor = true;
            // 
            // rabtnAlreadySend
            // 
            this.rabtnAlreadySend.AutoSize = true;
            this.rabtnAlreadySend.Location = new System.Drawing.Point(552, 22);
            this.rabtnAlreadySend.Name = "rabtnAlreadySend";
            this.rabtnAlreadySend.Size = new System.Drawing.Size(59, 16);
            this.rabtnAlreadySend.TabIndex = 31;
            this.rabtnAlreadySend.TabStop = true;
            this.rabtnAlreadySend.Text = "已发货";
            this.rabtnAlreadySend.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(667, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 30);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "查询/刷新";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(172, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(193, 20);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(90, 21);
            this.dtpEnd.TabIndex = 13;
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(74, 20);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(92, 21);
            this.dtpStart.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "扫描日期：";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 88);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridMain);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridChild);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1086, 543);
            this.splitContainerControl1.SplitterPosition = 249;
            this.splitContainerControl1.TabIndex = 25;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridMain.Size = new System.Drawing.Size(1070, 241);
            this.gridMain.TabIndex = 10;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.Gray;
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.ColumnPanelRowHeight = 32;
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.IndicatorWidth = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.RowHeight = 23;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridChild
            // 
            this.gridChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridChild.EmbeddedNavigator.Name = "";
            this.gridChild.Location = new System.Drawing.Point(0, 0);
            this.gridChild.MainView = this.gridView2;
            this.gridChild.Name = "gridChild";
            this.gridChild.Size = new System.Drawing.Size(1070, 274);
            this.gridChild.TabIndex = 10;
            this.gridChild.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FixedLine.BackColor = System.Drawing.Color.Gray;
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView2.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.Appearance.VertLine.BackColor = System.Drawing.Color.LightGray;
            this.gridView2.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView2.ColumnPanelRowHeight = 32;
            this.gridView2.GridControl = this.gridChild;
            this.gridView2.IndicatorWidth = 35;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.PaintStyleName = "Skin";
            this.gridView2.RowHeight = 23;
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView2_CustomDrawRowIndicator);
            // 
            // panelSend
            // 
            this.panelSend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSend.Controls.Add(this.groupBox2);
            this.panelSend.Location = new System.Drawing.Point(158, 163);
            this.panelSend.Name = "panelSend";
            this.panelSend.Size = new System.Drawing.Size(779, 238);
            this.panelSend.TabIndex = 26;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnReturn);
            this.groupBox2.Controls.Add(this.btnSend);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.txtFuLiao);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.txtReceiveTel);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.txtReceivePeople);
            this.groupBox2.Controls.Add(this.btnControntName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btnSendGoodsUser);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtSendGoodsUser);
            this.groupBox2.Controls.Add(this.btnBussinessUser);
            this.groupBox2.Controls.Add(this.txtContrName);
            this.groupBox2.Controls.Add(this.txtBussinessUser);
            this.groupBox2.Controls.Add(this.txtCustomerName);
            this.groupBox2.Controls.Add(this.dtpSendGoodsDate);
            this.groupBox2.Controls.Add(this.txtOtherMoney);
            this.groupBox2.Controls.Add(this.btnCustomer);
            this.groupBox2.Controls.Add(this.txtAllMoney);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtDriver);
            this.groupBox2.Controls.Add(this.cmbSendGoodsTyep);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtOrderSendtransportationexpenses);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtSendAddress);
            this.groupBox2.Controls.Add(this.btnSelectCarCode);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.txtCarCode);
            this.groupBox2.Controls.Add(this.txtRemark);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtSendGoodsCode);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(777, 236);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(689, 202);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 29);
            this.btnReturn.TabIndex = 106;
            this.btnReturn.Text = "取消";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(603, 202);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 29);
            this.btnSend.TabIndex = 105;
            this.btnSend.Text = "发货";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(37, 144);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 104;
            this.label22.Text = "辅料：";
            // 
            // txtFuLiao
            // 
            this.txtFuLiao.Location = new System.Drawing.Point(78, 141);
            this.txtFuLiao.Name = "txtFuLiao";
            this.txtFuLiao.Size = new System.Drawing.Size(495, 21);
            this.txtFuLiao.TabIndex = 103;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 120);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 101;
            this.label21.Text = "联系方式：";
            // 
            // txtReceiveTel
            // 
            this.txtReceiveTel.Location = new System.Drawing.Point(78, 117);
            this.txtReceiveTel.Name = "txtReceiveTel";
            this.txtReceiveTel.Size = new System.Drawing.Size(121, 21);
            this.txtReceiveTel.TabIndex = 102;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(25, 97);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 99;
            this.label20.Text = "收货人：";
            // 
            // txtReceivePeople
            // 
            this.txtReceivePeople.Location = new System.Drawing.Point(78, 93);
            this.txtReceivePeople.Name = "txtReceivePeople";
            this.txtReceivePeople.Size = new System.Drawing.Size(121, 21);
            this.txtReceivePeople.TabIndex = 100;
            // 
            // btnControntName
            // 
            this.btnControntName.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnControntName.Location = new System.Drawing.Point(545, 67);
            this.btnControntName.Name = "btnControntName";
            this.btnControntName.Size = new System.Drawing.Size(28, 23);
            this.btnControntName.TabIndex = 98;
            this.btnControntName.UseVisualStyleBackColor = true;
            this.btnControntName.Click += new System.EventHandler(this.btnControntName_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(208, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 67;
            this.label3.Text = "项目名称：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(1, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 92;
            this.label19.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 69;
            this.label4.Text = "发货日期：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(207, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 97;
            this.label18.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(603, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 70;
            this.label6.Text = "司机：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(219, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 71;
            this.label7.Text = "发货人：";
            // 
            // btnSendGoodsUser
            // 
            this.btnSendGoodsUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSendGoodsUser.Location = new System.Drawing.Point(348, 44);
            this.btnSendGoodsUser.Name = "btnSendGoodsUser";
            this.btnSendGoodsUser.Size = new System.Drawing.Size(28, 23);
            this.btnSendGoodsUser.TabIndex = 96;
            this.btnSendGoodsUser.UseVisualStyleBackColor = true;
            this.btnSendGoodsUser.Click += new System.EventHandler(this.btnSendGoodsUser_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(209, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 76;
            this.label10.Text = "客户名称：";
            // 
            // txtSendGoodsUser
            // 
            this.txtSendGoodsUser.Location = new System.Drawing.Point(274, 45);
            this.txtSendGoodsUser.Name = "txtSendGoodsUser";
            this.txtSendGoodsUser.Size = new System.Drawing.Size(74, 21);
            this.txtSendGoodsUser.TabIndex = 95;
            // 
            // btnBussinessUser
            // 
            this.btnBussinessUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnBussinessUser.Location = new System.Drawing.Point(172, 68);
            this.btnBussinessUser.Name = "btnBussinessUser";
            this.btnBussinessUser.Size = new System.Drawing.Size(28, 23);
            this.btnBussinessUser.TabIndex = 94;
            this.btnBussinessUser.UseVisualStyleBackColor = true;
            this.btnBussinessUser.Click += new System.EventHandler(this.btnBussinessUser_Click);
            // 
            // txtContrName
            // 
            this.txtContrName.Location = new System.Drawing.Point(274, 68);
            this.txtContrName.Name = "txtContrName";
            this.txtContrName.Size = new System.Drawing.Size(271, 21);
            this.txtContrName.TabIndex = 74;
            // 
            // txtBussinessUser
            // 
            this.txtBussinessUser.Location = new System.Drawing.Point(78, 69);
            this.txtBussinessUser.Name = "txtBussinessUser";
            this.txtBussinessUser.Size = new System.Drawing.Size(95, 21);
            this.txtBussinessUser.TabIndex = 93;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(275, 93);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(271, 21);
            this.txtCustomerName.TabIndex = 77;
            // 
            // dtpSendGoodsDate
            // 
            this.dtpSendGoodsDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSendGoodsDate.Location = new System.Drawing.Point(78, 46);
            this.dtpSendGoodsDate.Name = "dtpSendGoodsDate";
            this.dtpSendGoodsDate.Size = new System.Drawing.Size(121, 21);
            this.dtpSendGoodsDate.TabIndex = 66;
            // 
            // txtOtherMoney
            // 
            this.txtOtherMoney.Location = new System.Drawing.Point(644, 116);
            this.txtOtherMoney.Name = "txtOtherMoney";
            this.txtOtherMoney.Size = new System.Drawing.Size(92, 21);
            this.txtOtherMoney.TabIndex = 78;
            this.txtOtherMoney.Text = "0";
            this.txtOtherMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCustomer
            // 
            this.btnCustomer.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnCustomer.Location = new System.Drawing.Point(545, 92);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(28, 23);
            this.btnCustomer.TabIndex = 82;
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // txtAllMoney
            // 
            this.txtAllMoney.Location = new System.Drawing.Point(644, 140);
            this.txtAllMoney.Name = "txtAllMoney";
            this.txtAllMoney.Size = new System.Drawing.Size(92, 21);
            this.txtAllMoney.TabIndex = 80;
            this.txtAllMoney.Text = "0";
            this.txtAllMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(579, 145);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 91;
            this.label15.Text = "总计费用：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(387, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 83;
            this.label12.Text = "发货方式：";
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(644, 68);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(92, 21);
            this.txtDriver.TabIndex = 73;
            // 
            // cmbSendGoodsTyep
            // 
            this.cmbSendGoodsTyep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendGoodsTyep.FormattingEnabled = true;
            this.cmbSendGoodsTyep.Location = new System.Drawing.Point(452, 45);
            this.cmbSendGoodsTyep.Name = "cmbSendGoodsTyep";
            this.cmbSendGoodsTyep.Size = new System.Drawing.Size(121, 20);
            this.cmbSendGoodsTyep.TabIndex = 68;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(579, 120);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 90;
            this.label14.Text = "其他费用：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 74);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 84;
            this.label13.Text = "业 务 员：";
            // 
            // txtOrderSendtransportationexpenses
            // 
            this.txtOrderSendtransportationexpenses.Location = new System.Drawing.Point(644, 92);
            this.txtOrderSendtransportationexpenses.Name = "txtOrderSendtransportationexpenses";
            this.txtOrderSendtransportationexpenses.Size = new System.Drawing.Size(92, 21);
            this.txtOrderSendtransportationexpenses.TabIndex = 75;
            this.txtOrderSendtransportationexpenses.Text = "0";
            this.txtOrderSendtransportationexpenses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(208, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 85;
            this.label9.Text = "发货地址：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(603, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 89;
            this.label11.Text = "运费：";
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.Location = new System.Drawing.Point(274, 117);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Size = new System.Drawing.Size(299, 21);
            this.txtSendAddress.TabIndex = 79;
            // 
            // btnSelectCarCode
            // 
            this.btnSelectCarCode.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSelectCarCode.Location = new System.Drawing.Point(736, 43);
            this.btnSelectCarCode.Name = "btnSelectCarCode";
            this.btnSelectCarCode.Size = new System.Drawing.Size(28, 23);
            this.btnSelectCarCode.TabIndex = 88;
            this.btnSelectCarCode.UseVisualStyleBackColor = true;
            this.btnSelectCarCode.Click += new System.EventHandler(this.btnSelectCarCode_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(37, 168);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 86;
            this.label16.Text = "备注：";
            // 
            // txtCarCode
            // 
            this.txtCarCode.Location = new System.Drawing.Point(644, 44);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Size = new System.Drawing.Size(92, 21);
            this.txtCarCode.TabIndex = 72;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(78, 165);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(495, 21);
            this.txtRemark.TabIndex = 81;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(601, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 87;
            this.label17.Text = "车号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "发货单编号：";
            // 
            // txtSendGoodsCode
            // 
            this.txtSendGoodsCode.Location = new System.Drawing.Point(78, 22);
            this.txtSendGoodsCode.Name = "txtSendGoodsCode";
            this.txtSendGoodsCode.Size = new System.Drawing.Size(140, 21);
            this.txtSendGoodsCode.TabIndex = 12;
            // 
            // dS_TSS_OrderSendMain1
            // 
            this.dS_TSS_OrderSendMain1.DataSetName = "DS_TSS_OrderSendMain";
            this.dS_TSS_OrderSendMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TSS_OrderSendChild1
            // 
            this.dS_TSS_OrderSendChild1.DataSetName = "DS_TSS_OrderSendChild";
            this.dS_TSS_OrderSendChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TSS_OrderChild1
            // 
            this.dS_TSS_OrderChild1.DataSetName = "DS_TSS_OrderChild";
            this.dS_TSS_OrderChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmScanResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1086, 631);
            this.Controls.Add(this.panelSend);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmScanResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "装架扫描结果";
            this.Load += new System.EventHandler(this.FrmScanResult_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panelSend.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbtnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtShelfCodeSearch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rabtnNotSend;
        private System.Windows.Forms.RadioButton rabtnAlreadySend;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridChild;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ToolStripButton tsbtnSendGoods;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.Label lblOrderCode;
        private System.Windows.Forms.Panel panelSend;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSendGoodsCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtFuLiao;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtReceiveTel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtReceivePeople;
        private System.Windows.Forms.Button btnControntName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSendGoodsUser;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSendGoodsUser;
        private System.Windows.Forms.Button btnBussinessUser;
        private System.Windows.Forms.TextBox txtContrName;
        private System.Windows.Forms.TextBox txtBussinessUser;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.DateTimePicker dtpSendGoodsDate;
        private System.Windows.Forms.TextBox txtOtherMoney;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.TextBox txtAllMoney;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.ComboBox cmbSendGoodsTyep;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtOrderSendtransportationexpenses;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSendAddress;
        private System.Windows.Forms.Button btnSelectCarCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtCarCode;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnSend;
        private SylaDex.Entity.DS_TSS_OrderSendMain dS_TSS_OrderSendMain1;
        private SylaDex.Entity.DS_TSS_OrderSendChild dS_TSS_OrderSendChild1;
        private SylaDex.Entity.DS_TSS_OrderChild dS_TSS_OrderChild1;
        private System.Windows.Forms.RadioButton rabtnAll;
    }
}
