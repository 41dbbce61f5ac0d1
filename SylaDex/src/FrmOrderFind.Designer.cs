namespace SylaDex
{
    partial class FrmOrderFind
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnChoose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChoose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainSendAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainBussinessUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainPayMent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainGiveGoodsDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainAllMonty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainDepositReceivedMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainPrintNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderChild1 = new SylaDex.Entity.DS_TSS_OrderChild();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildBuildLayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildWide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendGoodsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOKNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPictureID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildIrregular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRealArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRealAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildGlueDeep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildGirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHoleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHoleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderMain1 = new SylaDex.Entity.DS_TSS_OrderMain();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderMain1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tsbtnChoose,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(985, 35);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnChoose
            // 
            this.tsbtnChoose.Image = global::SylaDex.Properties.Resources.新增2;
            this.tsbtnChoose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnChoose.Name = "tsbtnChoose";
            this.tsbtnChoose.Size = new System.Drawing.Size(57, 32);
            this.tsbtnChoose.Text = "选择订单";
            this.tsbtnChoose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnChoose.Click += new System.EventHandler(this.tsbtnChoose_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbReturn
            // 
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(33, 32);
            this.tsbReturn.Text = "退出";
            this.tsbReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 89);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridMain);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer1.Size = new System.Drawing.Size(985, 531);
            this.splitContainer1.SplitterDistance = 276;
            this.splitContainer1.TabIndex = 10;
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(985, 276);
            this.gridMain.TabIndex = 7;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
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
            this.colChoose,
            this.colOrderMainID,
            this.colOrderMainCode,
            this.colContractCode,
            this.colOrderMainCustomerName,
            this.colOrderMainContractName,
            this.colOrderMainCustomerTel,
            this.colOrderMainSendAddress,
            this.colOrderMainType,
            this.colOrderMainBussinessUser,
            this.colOrderMainPayMent,
            this.colOrderMainGiveGoodsDate,
            this.colOrderMainAllMonty,
            this.colOrderMainDepositReceivedMoney,
            this.colOrderMainAddUser,
            this.colOrderMainAddDate,
            this.colOrderMainPrintNumber,
            this.colOrderMainState,
            this.colOrderMainRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick_1);
            // 
            // colChoose
            // 
            this.colChoose.AppearanceCell.Options.UseTextOptions = true;
            this.colChoose.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChoose.AppearanceHeader.Options.UseTextOptions = true;
            this.colChoose.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChoose.Caption = "选择";
            this.colChoose.FieldName = "Choose";
            this.colChoose.Name = "colChoose";
            this.colChoose.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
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
            this.colOrderMainCode.Width = 121;
            // 
            // colContractCode
            // 
            this.colContractCode.Caption = "合同编号";
            this.colContractCode.FieldName = "ContractCode";
            this.colContractCode.Name = "colContractCode";
            this.colContractCode.Visible = true;
            this.colContractCode.VisibleIndex = 1;
            this.colContractCode.Width = 120;
            // 
            // colOrderMainCustomerName
            // 
            this.colOrderMainCustomerName.Caption = "客户名称";
            this.colOrderMainCustomerName.FieldName = "OrderMainCustomerName";
            this.colOrderMainCustomerName.Name = "colOrderMainCustomerName";
            this.colOrderMainCustomerName.Visible = true;
            this.colOrderMainCustomerName.VisibleIndex = 2;
            this.colOrderMainCustomerName.Width = 127;
            // 
            // colOrderMainContractName
            // 
            this.colOrderMainContractName.Caption = "项目名称";
            this.colOrderMainContractName.FieldName = "OrderMainContractName";
            this.colOrderMainContractName.Name = "colOrderMainContractName";
            this.colOrderMainContractName.Visible = true;
            this.colOrderMainContractName.VisibleIndex = 3;
            this.colOrderMainContractName.Width = 131;
            // 
            // colOrderMainCustomerTel
            // 
            this.colOrderMainCustomerTel.Caption = "联系电话";
            this.colOrderMainCustomerTel.FieldName = "OrderMainCustomerTel";
            this.colOrderMainCustomerTel.Name = "colOrderMainCustomerTel";
            this.colOrderMainCustomerTel.Visible = true;
            this.colOrderMainCustomerTel.VisibleIndex = 4;
            this.colOrderMainCustomerTel.Width = 100;
            // 
            // colOrderMainSendAddress
            // 
            this.colOrderMainSendAddress.Caption = "送货地址";
            this.colOrderMainSendAddress.FieldName = "OrderMainSendAddress";
            this.colOrderMainSendAddress.Name = "colOrderMainSendAddress";
            this.colOrderMainSendAddress.Visible = true;
            this.colOrderMainSendAddress.VisibleIndex = 5;
            this.colOrderMainSendAddress.Width = 144;
            // 
            // colOrderMainType
            // 
            this.colOrderMainType.Caption = "订单类型";
            this.colOrderMainType.FieldName = "OrderMainType";
            this.colOrderMainType.Name = "colOrderMainType";
            this.colOrderMainType.Visible = true;
            this.colOrderMainType.VisibleIndex = 6;
            // 
            // colOrderMainBussinessUser
            // 
            this.colOrderMainBussinessUser.Caption = "业务员";
            this.colOrderMainBussinessUser.FieldName = "OrderMainBussinessUser";
            this.colOrderMainBussinessUser.Name = "colOrderMainBussinessUser";
            this.colOrderMainBussinessUser.Visible = true;
            this.colOrderMainBussinessUser.VisibleIndex = 9;
            // 
            // colOrderMainPayMent
            // 
            this.colOrderMainPayMent.Caption = "收款方式";
            this.colOrderMainPayMent.FieldName = "OrderMainPayMent";
            this.colOrderMainPayMent.Name = "colOrderMainPayMent";
            this.colOrderMainPayMent.Visible = true;
            this.colOrderMainPayMent.VisibleIndex = 7;
            // 
            // colOrderMainGiveGoodsDate
            // 
            this.colOrderMainGiveGoodsDate.Caption = "交货日期";
            this.colOrderMainGiveGoodsDate.FieldName = "OrderMainGiveGoodsDate";
            this.colOrderMainGiveGoodsDate.Name = "colOrderMainGiveGoodsDate";
            this.colOrderMainGiveGoodsDate.Visible = true;
            this.colOrderMainGiveGoodsDate.VisibleIndex = 12;
            // 
            // colOrderMainAllMonty
            // 
            this.colOrderMainAllMonty.Caption = "订单金额";
            this.colOrderMainAllMonty.FieldName = "OrderMainAllMonty";
            this.colOrderMainAllMonty.Name = "colOrderMainAllMonty";
            this.colOrderMainAllMonty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderMainAllMonty.Visible = true;
            this.colOrderMainAllMonty.VisibleIndex = 8;
            // 
            // colOrderMainDepositReceivedMoney
            // 
            this.colOrderMainDepositReceivedMoney.Caption = "预付款";
            this.colOrderMainDepositReceivedMoney.FieldName = "OrderMainDepositReceivedMoney";
            this.colOrderMainDepositReceivedMoney.Name = "colOrderMainDepositReceivedMoney";
            // 
            // colOrderMainAddUser
            // 
            this.colOrderMainAddUser.Caption = "制单人";
            this.colOrderMainAddUser.FieldName = "OrderMainAddUser";
            this.colOrderMainAddUser.Name = "colOrderMainAddUser";
            this.colOrderMainAddUser.Visible = true;
            this.colOrderMainAddUser.VisibleIndex = 10;
            // 
            // colOrderMainAddDate
            // 
            this.colOrderMainAddDate.Caption = "下单日期";
            this.colOrderMainAddDate.FieldName = "OrderMainAddDate";
            this.colOrderMainAddDate.Name = "colOrderMainAddDate";
            this.colOrderMainAddDate.Visible = true;
            this.colOrderMainAddDate.VisibleIndex = 11;
            // 
            // colOrderMainPrintNumber
            // 
            this.colOrderMainPrintNumber.Caption = "打印次数";
            this.colOrderMainPrintNumber.FieldName = "OrderMainPrintNumber";
            this.colOrderMainPrintNumber.Name = "colOrderMainPrintNumber";
            // 
            // colOrderMainState
            // 
            this.colOrderMainState.Caption = "订单状态";
            this.colOrderMainState.FieldName = "OrderMainState";
            this.colOrderMainState.Name = "colOrderMainState";
            // 
            // colOrderMainRemark
            // 
            this.colOrderMainRemark.Caption = "备注";
            this.colOrderMainRemark.FieldName = "OrderMainRemark";
            this.colOrderMainRemark.Name = "colOrderMainRemark";
            this.colOrderMainRemark.Visible = true;
            this.colOrderMainRemark.VisibleIndex = 13;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource2;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(985, 251);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataMember = "TSS_OrderChild";
            this.bindingSource2.DataSource = this.dS_TSS_OrderChild1;
            // 
            // dS_TSS_OrderChild1
            // 
            this.dS_TSS_OrderChild1.DataSetName = "DS_TSS_OrderChild";
            this.dS_TSS_OrderChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderChildID,
            this.colOrderChildCode,
            this.colOrderMainID1,
            this.colOrderChildBuildLayer,
            this.colOrderChildShape,
            this.colProMainCode,
            this.colProMainName,
            this.colOrderChildWide,
            this.colOrderChildHight,
            this.colOrderChildNumber,
            this.colSendGoodsNumber,
            this.colOrderOKNumber,
            this.colOrderChildPrice,
            this.colOrderChildR,
            this.colOrderChildPictureID,
            this.colOrderChildIrregular,
            this.colOrderChildRealArea,
            this.colOrderChildRealAllArea,
            this.colOrderChildMoneyArea,
            this.colOrderChildMoneyAllArea,
            this.colOrderChildMoney,
            this.colOrderChildGlueDeep,
            this.colOrderChildPolishType,
            this.colOrderChildPolishGrade,
            this.colOrderChildPolishShape,
            this.colOrderChildPolishLength,
            this.colOrderChildGirth,
            this.colOrderChildHoleType,
            this.colOrderChildHoleNumber,
            this.colOrderChildVacancyType,
            this.colOrderChildVacancyNumber,
            this.colOrderChildIsChecked,
            this.colOrderChildRemark});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colOrderChildID
            // 
            this.colOrderChildID.Caption = "字表ID";
            this.colOrderChildID.FieldName = "OrderChildID";
            this.colOrderChildID.Name = "colOrderChildID";
            // 
            // colOrderChildCode
            // 
            this.colOrderChildCode.Caption = "字表编号";
            this.colOrderChildCode.FieldName = "OrderChildCode";
            this.colOrderChildCode.Name = "colOrderChildCode";
            // 
            // colOrderMainID1
            // 
            this.colOrderMainID1.Caption = "订单主表ID";
            this.colOrderMainID1.FieldName = "OrderMainID";
            this.colOrderMainID1.Name = "colOrderMainID1";
            // 
            // colOrderChildBuildLayer
            // 
            this.colOrderChildBuildLayer.Caption = "楼号";
            this.colOrderChildBuildLayer.FieldName = "OrderChildBuildLayer";
            this.colOrderChildBuildLayer.Name = "colOrderChildBuildLayer";
            this.colOrderChildBuildLayer.SummaryItem.DisplayFormat = "共{0}条明细";
            this.colOrderChildBuildLayer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderChildBuildLayer.Visible = true;
            this.colOrderChildBuildLayer.VisibleIndex = 0;
            this.colOrderChildBuildLayer.Width = 74;
            // 
            // colOrderChildShape
            // 
            this.colOrderChildShape.Caption = "窗号";
            this.colOrderChildShape.FieldName = "OrderChildShape";
            this.colOrderChildShape.Name = "colOrderChildShape";
            this.colOrderChildShape.Visible = true;
            this.colOrderChildShape.VisibleIndex = 1;
            // 
            // colProMainCode
            // 
            this.colProMainCode.Caption = "产品编号";
            this.colProMainCode.FieldName = "ProMainCode";
            this.colProMainCode.Name = "colProMainCode";
            // 
            // colProMainName
            // 
            this.colProMainName.Caption = "产品名称";
            this.colProMainName.FieldName = "ProMainName";
            this.colProMainName.Name = "colProMainName";
            this.colProMainName.Visible = true;
            this.colProMainName.VisibleIndex = 2;
            this.colProMainName.Width = 185;
            // 
            // colOrderChildWide
            // 
            this.colOrderChildWide.Caption = "宽";
            this.colOrderChildWide.FieldName = "OrderChildWide";
            this.colOrderChildWide.Name = "colOrderChildWide";
            this.colOrderChildWide.Visible = true;
            this.colOrderChildWide.VisibleIndex = 3;
            this.colOrderChildWide.Width = 58;
            // 
            // colOrderChildHight
            // 
            this.colOrderChildHight.Caption = "高";
            this.colOrderChildHight.FieldName = "OrderChildHight";
            this.colOrderChildHight.Name = "colOrderChildHight";
            this.colOrderChildHight.Visible = true;
            this.colOrderChildHight.VisibleIndex = 4;
            this.colOrderChildHight.Width = 63;
            // 
            // colOrderChildNumber
            // 
            this.colOrderChildNumber.Caption = "数量";
            this.colOrderChildNumber.FieldName = "OrderChildNumber";
            this.colOrderChildNumber.Name = "colOrderChildNumber";
            this.colOrderChildNumber.Visible = true;
            this.colOrderChildNumber.VisibleIndex = 5;
            this.colOrderChildNumber.Width = 60;
            // 
            // colSendGoodsNumber
            // 
            this.colSendGoodsNumber.Caption = "发货数量";
            this.colSendGoodsNumber.FieldName = "SendGoodsNumber";
            this.colSendGoodsNumber.Name = "colSendGoodsNumber";
            // 
            // colOrderOKNumber
            // 
            this.colOrderOKNumber.Caption = "完工数量";
            this.colOrderOKNumber.FieldName = "OrderOKNumber";
            this.colOrderOKNumber.Name = "colOrderOKNumber";
            // 
            // colOrderChildPrice
            // 
            this.colOrderChildPrice.Caption = "单价";
            this.colOrderChildPrice.FieldName = "OrderChildPrice";
            this.colOrderChildPrice.Name = "colOrderChildPrice";
            this.colOrderChildPrice.Visible = true;
            this.colOrderChildPrice.VisibleIndex = 6;
            this.colOrderChildPrice.Width = 56;
            // 
            // colOrderChildR
            // 
            this.colOrderChildR.Caption = "半径Ｒ";
            this.colOrderChildR.FieldName = "OrderChildR";
            this.colOrderChildR.Name = "colOrderChildR";
            // 
            // colOrderChildPictureID
            // 
            this.colOrderChildPictureID.Caption = "附图ＩＤ";
            this.colOrderChildPictureID.FieldName = "OrderChildPictureID";
            this.colOrderChildPictureID.Name = "colOrderChildPictureID";
            // 
            // colOrderChildIrregular
            // 
            this.colOrderChildIrregular.Caption = "异型尺寸";
            this.colOrderChildIrregular.FieldName = "OrderChildIrregular";
            this.colOrderChildIrregular.Name = "colOrderChildIrregular";
            // 
            // colOrderChildRealArea
            // 
            this.colOrderChildRealArea.Caption = "实际单片面积";
            this.colOrderChildRealArea.FieldName = "OrderChildRealArea";
            this.colOrderChildRealArea.Name = "colOrderChildRealArea";
            this.colOrderChildRealArea.Visible = true;
            this.colOrderChildRealArea.VisibleIndex = 7;
            this.colOrderChildRealArea.Width = 103;
            // 
            // colOrderChildRealAllArea
            // 
            this.colOrderChildRealAllArea.Caption = "实际面积";
            this.colOrderChildRealAllArea.FieldName = "OrderChildRealAllArea";
            this.colOrderChildRealAllArea.Name = "colOrderChildRealAllArea";
            this.colOrderChildRealAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildRealAllArea.Visible = true;
            this.colOrderChildRealAllArea.VisibleIndex = 8;
            // 
            // colOrderChildMoneyArea
            // 
            this.colOrderChildMoneyArea.Caption = "结算单片面积";
            this.colOrderChildMoneyArea.FieldName = "OrderChildMoneyArea";
            this.colOrderChildMoneyArea.Name = "colOrderChildMoneyArea";
            this.colOrderChildMoneyArea.Visible = true;
            this.colOrderChildMoneyArea.VisibleIndex = 9;
            this.colOrderChildMoneyArea.Width = 106;
            // 
            // colOrderChildMoneyAllArea
            // 
            this.colOrderChildMoneyAllArea.Caption = "结算面积";
            this.colOrderChildMoneyAllArea.FieldName = "OrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.Name = "colOrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoneyAllArea.Visible = true;
            this.colOrderChildMoneyAllArea.VisibleIndex = 10;
            this.colOrderChildMoneyAllArea.Width = 77;
            // 
            // colOrderChildMoney
            // 
            this.colOrderChildMoney.Caption = "金额";
            this.colOrderChildMoney.FieldName = "OrderChildMoney";
            this.colOrderChildMoney.Name = "colOrderChildMoney";
            this.colOrderChildMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoney.Visible = true;
            this.colOrderChildMoney.VisibleIndex = 11;
            this.colOrderChildMoney.Width = 54;
            // 
            // colOrderChildGlueDeep
            // 
            this.colOrderChildGlueDeep.Caption = "胶深";
            this.colOrderChildGlueDeep.FieldName = "OrderChildGlueDeep";
            this.colOrderChildGlueDeep.Name = "colOrderChildGlueDeep";
            // 
            // colOrderChildPolishType
            // 
            this.colOrderChildPolishType.Caption = "磨边类型";
            this.colOrderChildPolishType.FieldName = "OrderChildPolishType";
            this.colOrderChildPolishType.Name = "colOrderChildPolishType";
            // 
            // colOrderChildPolishGrade
            // 
            this.colOrderChildPolishGrade.Caption = "磨边等级";
            this.colOrderChildPolishGrade.FieldName = "OrderChildPolishGrade";
            this.colOrderChildPolishGrade.Name = "colOrderChildPolishGrade";
            // 
            // colOrderChildPolishShape
            // 
            this.colOrderChildPolishShape.Caption = "磨边形状";
            this.colOrderChildPolishShape.FieldName = "OrderChildPolishShape";
            this.colOrderChildPolishShape.Name = "colOrderChildPolishShape";
            // 
            // colOrderChildPolishLength
            // 
            this.colOrderChildPolishLength.Caption = "磨边量";
            this.colOrderChildPolishLength.FieldName = "OrderChildPolishLength";
            this.colOrderChildPolishLength.Name = "colOrderChildPolishLength";
            // 
            // colOrderChildGirth
            // 
            this.colOrderChildGirth.Caption = "周长(延长米)";
            this.colOrderChildGirth.FieldName = "OrderChildGirth";
            this.colOrderChildGirth.Name = "colOrderChildGirth";
            this.colOrderChildGirth.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildGirth.Visible = true;
            this.colOrderChildGirth.VisibleIndex = 12;
            this.colOrderChildGirth.Width = 97;
            // 
            // colOrderChildHoleType
            // 
            this.colOrderChildHoleType.Caption = "打孔类型";
            this.colOrderChildHoleType.FieldName = "OrderChildHoleType";
            this.colOrderChildHoleType.Name = "colOrderChildHoleType";
            // 
            // colOrderChildHoleNumber
            // 
            this.colOrderChildHoleNumber.Caption = "打孔数量";
            this.colOrderChildHoleNumber.FieldName = "OrderChildHoleNumber";
            this.colOrderChildHoleNumber.Name = "colOrderChildHoleNumber";
            // 
            // colOrderChildVacancyType
            // 
            this.colOrderChildVacancyType.Caption = "挖缺类型";
            this.colOrderChildVacancyType.FieldName = "OrderChildVacancyType";
            this.colOrderChildVacancyType.Name = "colOrderChildVacancyType";
            // 
            // colOrderChildVacancyNumber
            // 
            this.colOrderChildVacancyNumber.Caption = "挖缺数量";
            this.colOrderChildVacancyNumber.FieldName = "OrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.Name = "colOrderChildVacancyNumber";
            // 
            // colOrderChildIsChecked
            // 
            this.colOrderChildIsChecked.Caption = "是否下单通过";
            this.colOrderChildIsChecked.FieldName = "OrderChildIsChecked";
            this.colOrderChildIsChecked.Name = "colOrderChildIsChecked";
            // 
            // colOrderChildRemark
            // 
            this.colOrderChildRemark.Caption = "加工要求";
            this.colOrderChildRemark.FieldName = "OrderChildRemark";
            this.colOrderChildRemark.Name = "colOrderChildRemark";
            this.colOrderChildRemark.Visible = true;
            this.colOrderChildRemark.VisibleIndex = 13;
            this.colOrderChildRemark.Width = 84;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TSS_OrderMain";
            this.bindingSource1.DataSource = this.dS_TSS_OrderMain1;
            // 
            // dS_TSS_OrderMain1
            // 
            this.dS_TSS_OrderMain1.DataSetName = "DS_TSS_OrderMain";
            this.dS_TSS_OrderMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(985, 54);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(709, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(263, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "*注：您可以按住\"Shift\",\"Ctrl\"键选中多行数据";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(369, 14);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 30);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(207, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(240, 19);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(90, 21);
            this.dtpEnd.TabIndex = 13;
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(99, 19);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(92, 21);
            this.dtpStart.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "下单日期：";
            // 
            // FrmOrderFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(985, 620);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOrderFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择订单";
            this.Load += new System.EventHandler(this.FrmOrderFind_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderMain1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnChoose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainContractName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCustomerTel;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainSendAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainBussinessUser;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainPayMent;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainGiveGoodsDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainAllMonty;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainDepositReceivedMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainPrintNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainState;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainRemark;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TSS_OrderMain dS_TSS_OrderMain1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainID1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildBuildLayer;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildShape;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildWide;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHight;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendGoodsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderOKNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildR;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPictureID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildIrregular;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRealArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRealAllArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoneyArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoneyAllArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildGlueDeep;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishGrade;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishShape;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPolishLength;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildGirth;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHoleType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHoleNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildVacancyType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildVacancyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildRemark;
        private System.Windows.Forms.BindingSource bindingSource2;
        private SylaDex.Entity.DS_TSS_OrderChild dS_TSS_OrderChild1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn colChoose;
    }
}
