namespace SylaDex
{
    partial class FrmFenJiaXiang
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFenJiaXiang));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("所有架子", 3, 3);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnReturn = new System.Windows.Forms.Button();
            this.groupboxTongJi = new System.Windows.Forms.GroupBox();
            this.btnPrintShelf = new System.Windows.Forms.Button();
            this.lbShelfType = new System.Windows.Forms.ListBox();
            this.rabtnBar = new System.Windows.Forms.RadioButton();
            this.rabtnNotBar = new System.Windows.Forms.RadioButton();
            this.btnSaveFen = new System.Windows.Forms.Button();
            this.btnToExcel = new System.Windows.Forms.Button();
            this.lblShelfNumber = new System.Windows.Forms.Label();
            this.lblHeJi = new System.Windows.Forms.Label();
            this.gridControlDaoChuBar = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDaoChu = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderChildBar1 = new SylaDex.Entity.DS_TSS_OrderChildBar();
            this.dS_TS_FenSet1 = new SylaDex.Entity.DS_TS_FenSet();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageFenData = new System.Windows.Forms.TabPage();
            this.btnChooseOrder = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.listBoxGuiGe = new System.Windows.Forms.ListBox();
            this.lblTongJi = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gridYanSe = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.选择 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.厚度 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.类别 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnToFen = new System.Windows.Forms.Button();
            this.btnGetData = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.gridData = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbSize = new System.Windows.Forms.CheckBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.txtHeightMax = new System.Windows.Forms.TextBox();
            this.txtHeightMin = new System.Windows.Forms.TextBox();
            this.txtWidthMax = new System.Windows.Forms.TextBox();
            this.txtWidthMin = new System.Windows.Forms.TextBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderChild1 = new SylaDex.Entity.DS_TSS_OrderChild();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOrderNumberMax = new System.Windows.Forms.TextBox();
            this.txtOrderNumberMin = new System.Windows.Forms.TextBox();
            this.tabPageFenSet = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rabtnFenFromGlass = new System.Windows.Forms.RadioButton();
            this.rabtnFenFromXuHao = new System.Windows.Forms.RadioButton();
            this.rabtnFenFromLei = new System.Windows.Forms.RadioButton();
            this.rabtn12 = new System.Windows.Forms.RadioButton();
            this.rabtnAB = new System.Windows.Forms.RadioButton();
            this.lblFenName = new System.Windows.Forms.Label();
            this.btnSaveSet = new System.Windows.Forms.Button();
            this.btnFen = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grboxHole = new System.Windows.Forms.GroupBox();
            this.rabtnHoleFalse = new System.Windows.Forms.RadioButton();
            this.rabtnHoleTrue = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.groupChiC = new System.Windows.Forms.GroupBox();
            this.txtMaxGuiGe = new System.Windows.Forms.TextBox();
            this.lblMaxGuiGe2 = new System.Windows.Forms.Label();
            this.lblMaxGuiGe1 = new System.Windows.Forms.Label();
            this.rabtnGuiGeFalse = new System.Windows.Forms.RadioButton();
            this.rabtnGuiGeTrue = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.groupPinZ = new System.Windows.Forms.GroupBox();
            this.rabtnTypeFalse = new System.Windows.Forms.RadioButton();
            this.rabtnTypeTrue = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rabtnWindowNoFalse = new System.Windows.Forms.RadioButton();
            this.rabtnWindowNoTrue = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rabtnBuildLayerFalse = new System.Windows.Forms.RadioButton();
            this.rabtnBuildLayerTrue = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaxShelf = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkMaxShelf = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtShortSent = new System.Windows.Forms.TextBox();
            this.txtLongSent = new System.Windows.Forms.TextBox();
            this.txtGlassThick = new System.Windows.Forms.TextBox();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.chkNumber = new System.Windows.Forms.CheckBox();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.chkWeight = new System.Windows.Forms.CheckBox();
            this.chkShortSent = new System.Windows.Forms.CheckBox();
            this.chkGlassThick = new System.Windows.Forms.CheckBox();
            this.chkLongSent = new System.Windows.Forms.CheckBox();
            this.tabPageFenResult = new System.Windows.Forms.TabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tvShelf = new System.Windows.Forms.TreeView();
            this.gridShelf = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupboxTongJi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDaoChuBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDaoChu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChildBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_FenSet1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageFenData.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridYanSe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.tabPageFenSet.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grboxHole.SuspendLayout();
            this.groupChiC.SuspendLayout();
            this.groupPinZ.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageFenResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.imageList.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.imageList.Images.SetKeyName(2, "vista文件夹图标14.ico");
            this.imageList.Images.SetKeyName(3, "shopping cart.ico");
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(1239, 48);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 26);
            this.btnReturn.TabIndex = 1;
            this.btnReturn.Text = "退出分架";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // groupboxTongJi
            // 
            this.groupboxTongJi.BackColor = System.Drawing.Color.Transparent;
            this.groupboxTongJi.Controls.Add(this.btnPrintShelf);
            this.groupboxTongJi.Controls.Add(this.lbShelfType);
            this.groupboxTongJi.Controls.Add(this.rabtnBar);
            this.groupboxTongJi.Controls.Add(this.rabtnNotBar);
            this.groupboxTongJi.Controls.Add(this.btnSaveFen);
            this.groupboxTongJi.Controls.Add(this.btnToExcel);
            this.groupboxTongJi.Controls.Add(this.lblShelfNumber);
            this.groupboxTongJi.Controls.Add(this.lblHeJi);
            this.groupboxTongJi.Controls.Add(this.btnReturn);
            this.groupboxTongJi.Controls.Add(this.gridControlDaoChuBar);
            this.groupboxTongJi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupboxTongJi.Location = new System.Drawing.Point(0, 571);
            this.groupboxTongJi.Name = "groupboxTongJi";
            this.groupboxTongJi.Size = new System.Drawing.Size(1322, 80);
            this.groupboxTongJi.TabIndex = 3;
            this.groupboxTongJi.TabStop = false;
            // 
            // btnPrintShelf
            // 
            this.btnPrintShelf.Image = global::SylaDex.Properties.Resources.打印6;
            this.btnPrintShelf.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrintShelf.Location = new System.Drawing.Point(788, 44);
            this.btnPrintShelf.Name = "btnPrintShelf";
            this.btnPrintShelf.Size = new System.Drawing.Size(110, 30);
            this.btnPrintShelf.TabIndex = 24;
            this.btnPrintShelf.Text = "打印分架清单";
            this.btnPrintShelf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrintShelf.UseVisualStyleBackColor = true;
            this.btnPrintShelf.Visible = false;
            this.btnPrintShelf.Click += new System.EventHandler(this.btnPrintShelf_Click);
            // 
            // lbShelfType
            // 
            this.lbShelfType.FormattingEnabled = true;
            this.lbShelfType.ItemHeight = 12;
            this.lbShelfType.Location = new System.Drawing.Point(12, 34);
            this.lbShelfType.Name = "lbShelfType";
            this.lbShelfType.Size = new System.Drawing.Size(770, 40);
            this.lbShelfType.TabIndex = 23;
            // 
            // rabtnBar
            // 
            this.rabtnBar.AutoSize = true;
            this.rabtnBar.Location = new System.Drawing.Point(1095, 21);
            this.rabtnBar.Name = "rabtnBar";
            this.rabtnBar.Size = new System.Drawing.Size(83, 16);
            this.rabtnBar.TabIndex = 21;
            this.rabtnBar.TabStop = true;
            this.rabtnBar.Text = "导出带条码";
            this.rabtnBar.UseVisualStyleBackColor = true;
            // 
            // rabtnNotBar
            // 
            this.rabtnNotBar.AutoSize = true;
            this.rabtnNotBar.Location = new System.Drawing.Point(976, 21);
            this.rabtnNotBar.Name = "rabtnNotBar";
            this.rabtnNotBar.Size = new System.Drawing.Size(95, 16);
            this.rabtnNotBar.TabIndex = 20;
            this.rabtnNotBar.TabStop = true;
            this.rabtnNotBar.Text = "导出不带条码";
            this.rabtnNotBar.UseVisualStyleBackColor = true;
            // 
            // btnSaveFen
            // 
            this.btnSaveFen.Location = new System.Drawing.Point(1123, 48);
            this.btnSaveFen.Name = "btnSaveFen";
            this.btnSaveFen.Size = new System.Drawing.Size(110, 26);
            this.btnSaveFen.TabIndex = 6;
            this.btnSaveFen.Text = "保存分架结果";
            this.btnSaveFen.UseVisualStyleBackColor = true;
            this.btnSaveFen.Click += new System.EventHandler(this.btnSaveFen_Click);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Location = new System.Drawing.Point(1204, 16);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(110, 26);
            this.btnToExcel.TabIndex = 5;
            this.btnToExcel.Text = "导出Excel";
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // lblShelfNumber
            // 
            this.lblShelfNumber.AutoSize = true;
            this.lblShelfNumber.Location = new System.Drawing.Point(93, 16);
            this.lblShelfNumber.Name = "lblShelfNumber";
            this.lblShelfNumber.Size = new System.Drawing.Size(41, 12);
            this.lblShelfNumber.TabIndex = 1;
            this.lblShelfNumber.Text = "个架子";
            // 
            // lblHeJi
            // 
            this.lblHeJi.AutoSize = true;
            this.lblHeJi.Location = new System.Drawing.Point(10, 16);
            this.lblHeJi.Name = "lblHeJi";
            this.lblHeJi.Size = new System.Drawing.Size(77, 12);
            this.lblHeJi.TabIndex = 0;
            this.lblHeJi.Text = "合计共需要：";
            // 
            // gridControlDaoChuBar
            // 
            // 
            // gridControlDaoChuBar.EmbeddedNavigator
            // 
            this.gridControlDaoChuBar.EmbeddedNavigator.Name = "";
            this.gridControlDaoChuBar.Location = new System.Drawing.Point(1026, -48);
            this.gridControlDaoChuBar.MainView = this.gridView5;
            this.gridControlDaoChuBar.Name = "gridControlDaoChuBar";
            this.gridControlDaoChuBar.Size = new System.Drawing.Size(118, 106);
            this.gridControlDaoChuBar.TabIndex = 22;
            this.gridControlDaoChuBar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView5.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView5.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView5.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView5.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView5.ColumnPanelRowHeight = 35;
            this.gridView5.GridControl = this.gridControlDaoChuBar;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsSelection.MultiSelect = true;
            this.gridView5.OptionsView.ShowFooter = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlDaoChu
            // 
            // 
            // gridControlDaoChu.EmbeddedNavigator
            // 
            this.gridControlDaoChu.EmbeddedNavigator.Name = "";
            this.gridControlDaoChu.Location = new System.Drawing.Point(772, 542);
            this.gridControlDaoChu.MainView = this.gridView4;
            this.gridControlDaoChu.Name = "gridControlDaoChu";
            this.gridControlDaoChu.Size = new System.Drawing.Size(184, 151);
            this.gridControlDaoChu.TabIndex = 19;
            this.gridControlDaoChu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView4.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView4.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView4.ColumnPanelRowHeight = 35;
            this.gridView4.GridControl = this.gridControlDaoChu;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsSelection.MultiSelect = true;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TSS_OrderChildBar";
            this.bindingSource1.DataSource = this.dS_TSS_OrderChildBar1;
            // 
            // dS_TSS_OrderChildBar1
            // 
            this.dS_TSS_OrderChildBar1.DataSetName = "DS_TSS_OrderChildBar";
            this.dS_TSS_OrderChildBar1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TS_FenSet1
            // 
            this.dS_TS_FenSet1.DataSetName = "DS_TS_FenSet";
            this.dS_TS_FenSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageFenData);
            this.tabControl1.Controls.Add(this.tabPageFenSet);
            this.tabControl1.Controls.Add(this.tabPageFenResult);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1322, 571);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged_1);
            // 
            // tabPageFenData
            // 
            this.tabPageFenData.Controls.Add(this.btnChooseOrder);
            this.tabPageFenData.Controls.Add(this.groupBox10);
            this.tabPageFenData.Controls.Add(this.groupBox5);
            this.tabPageFenData.Controls.Add(this.btnToFen);
            this.tabPageFenData.Controls.Add(this.btnGetData);
            this.tabPageFenData.Controls.Add(this.groupBox4);
            this.tabPageFenData.Controls.Add(this.groupBox3);
            this.tabPageFenData.Location = new System.Drawing.Point(4, 21);
            this.tabPageFenData.Name = "tabPageFenData";
            this.tabPageFenData.Size = new System.Drawing.Size(1314, 546);
            this.tabPageFenData.TabIndex = 2;
            this.tabPageFenData.Text = "分架分箱数据";
            this.tabPageFenData.UseVisualStyleBackColor = true;
            // 
            // btnChooseOrder
            // 
            this.btnChooseOrder.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChooseOrder.Image = global::SylaDex.Properties.Resources.查询22;
            this.btnChooseOrder.Location = new System.Drawing.Point(1062, 40);
            this.btnChooseOrder.Name = "btnChooseOrder";
            this.btnChooseOrder.Size = new System.Drawing.Size(100, 40);
            this.btnChooseOrder.TabIndex = 25;
            this.btnChooseOrder.Text = "订单选择";
            this.btnChooseOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChooseOrder.UseVisualStyleBackColor = true;
            this.btnChooseOrder.Click += new System.EventHandler(this.btnChooseOrder_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.listBoxGuiGe);
            this.groupBox10.Controls.Add(this.lblTongJi);
            this.groupBox10.Location = new System.Drawing.Point(773, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(134, 162);
            this.groupBox10.TabIndex = 24;
            this.groupBox10.TabStop = false;
            // 
            // listBoxGuiGe
            // 
            this.listBoxGuiGe.FormattingEnabled = true;
            this.listBoxGuiGe.ItemHeight = 12;
            this.listBoxGuiGe.Location = new System.Drawing.Point(11, 27);
            this.listBoxGuiGe.Name = "listBoxGuiGe";
            this.listBoxGuiGe.Size = new System.Drawing.Size(114, 124);
            this.listBoxGuiGe.TabIndex = 1;
            // 
            // lblTongJi
            // 
            this.lblTongJi.AutoSize = true;
            this.lblTongJi.Location = new System.Drawing.Point(12, 14);
            this.lblTongJi.Name = "lblTongJi";
            this.lblTongJi.Size = new System.Drawing.Size(113, 12);
            this.lblTongJi.TabIndex = 0;
            this.lblTongJi.Text = "共0个品种，0个规格";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.gridYanSe);
            this.groupBox5.Location = new System.Drawing.Point(8, 171);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(183, 359);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "玻璃种类";
            // 
            // gridYanSe
            // 
            this.gridYanSe.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridYanSe.EmbeddedNavigator
            // 
            this.gridYanSe.EmbeddedNavigator.Name = "";
            this.gridYanSe.Location = new System.Drawing.Point(3, 17);
            this.gridYanSe.MainView = this.gridView3;
            this.gridYanSe.Name = "gridYanSe";
            this.gridYanSe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridYanSe.Size = new System.Drawing.Size(177, 339);
            this.gridYanSe.TabIndex = 20;
            this.gridYanSe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.Transparent;
            this.gridView3.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView3.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView3.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView3.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView3.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView3.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView3.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView3.Appearance.HorzLine.BackColor = System.Drawing.Color.Black;
            this.gridView3.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView3.ColumnPanelRowHeight = 20;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.选择,
            this.厚度,
            this.类别});
            this.gridView3.GridControl = this.gridYanSe;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowSort = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanged);
            // 
            // 选择
            // 
            this.选择.Caption = "选择";
            this.选择.ColumnEdit = this.repositoryItemCheckEdit1;
            this.选择.FieldName = "选择";
            this.选择.Name = "选择";
            this.选择.Visible = true;
            this.选择.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // 厚度
            // 
            this.厚度.AppearanceCell.Options.UseTextOptions = true;
            this.厚度.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.厚度.Caption = "厚度";
            this.厚度.FieldName = "厚度";
            this.厚度.Name = "厚度";
            this.厚度.OptionsColumn.AllowEdit = false;
            this.厚度.Visible = true;
            this.厚度.VisibleIndex = 1;
            // 
            // 类别
            // 
            this.类别.AppearanceCell.Options.UseTextOptions = true;
            this.类别.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.类别.Caption = "类别";
            this.类别.FieldName = "类别";
            this.类别.Name = "类别";
            this.类别.OptionsColumn.AllowEdit = false;
            this.类别.Visible = true;
            this.类别.VisibleIndex = 2;
            // 
            // btnToFen
            // 
            this.btnToFen.Location = new System.Drawing.Point(1121, 116);
            this.btnToFen.Name = "btnToFen";
            this.btnToFen.Size = new System.Drawing.Size(93, 30);
            this.btnToFen.TabIndex = 23;
            this.btnToFen.Text = "设置分架条件";
            this.btnToFen.UseVisualStyleBackColor = true;
            this.btnToFen.Click += new System.EventHandler(this.btnToFen_Click);
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(1022, 116);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(93, 30);
            this.btnGetData.TabIndex = 22;
            this.btnGetData.Text = "获取数据";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.gridData);
            this.groupBox4.Location = new System.Drawing.Point(197, 171);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1113, 359);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "数据";
            // 
            // gridData
            // 
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridData.EmbeddedNavigator
            // 
            this.gridData.EmbeddedNavigator.Name = "";
            this.gridData.Location = new System.Drawing.Point(3, 17);
            this.gridData.MainView = this.gridView2;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(1107, 339);
            this.gridData.TabIndex = 19;
            this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.Cornsilk;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView2.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView2.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView2.ColumnPanelRowHeight = 28;
            this.gridView2.GridControl = this.gridData;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbSize);
            this.groupBox3.Controls.Add(this.lblHeight);
            this.groupBox3.Controls.Add(this.lblWidth);
            this.groupBox3.Controls.Add(this.txtHeightMax);
            this.groupBox3.Controls.Add(this.txtHeightMin);
            this.groupBox3.Controls.Add(this.txtWidthMax);
            this.groupBox3.Controls.Add(this.txtWidthMin);
            this.groupBox3.Controls.Add(this.gridControl1);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.txtOrderNumberMax);
            this.groupBox3.Controls.Add(this.txtOrderNumberMin);
            this.groupBox3.Location = new System.Drawing.Point(8, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(759, 162);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "条码分架数据条件";
            // 
            // cbSize
            // 
            this.cbSize.AutoSize = true;
            this.cbSize.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSize.Location = new System.Drawing.Point(534, 140);
            this.cbSize.Name = "cbSize";
            this.cbSize.Size = new System.Drawing.Size(154, 16);
            this.cbSize.TabIndex = 33;
            this.cbSize.Text = "筛选当前尺寸额外信息";
            this.cbSize.UseVisualStyleBackColor = true;
            this.cbSize.CheckedChanged += new System.EventHandler(this.cbSize_CheckedChanged);
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(588, 113);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(65, 12);
            this.lblHeight.TabIndex = 32;
            this.lblHeight.Text = " ≤ 宽 ≤ ";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(588, 86);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(65, 12);
            this.lblWidth.TabIndex = 31;
            this.lblWidth.Text = " ≤ 长 ≤ ";
            // 
            // txtHeightMax
            // 
            this.txtHeightMax.Location = new System.Drawing.Point(659, 110);
            this.txtHeightMax.Name = "txtHeightMax";
            this.txtHeightMax.Size = new System.Drawing.Size(50, 21);
            this.txtHeightMax.TabIndex = 30;
            this.txtHeightMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHeightMin
            // 
            this.txtHeightMin.Location = new System.Drawing.Point(534, 110);
            this.txtHeightMin.Name = "txtHeightMin";
            this.txtHeightMin.Size = new System.Drawing.Size(50, 21);
            this.txtHeightMin.TabIndex = 29;
            this.txtHeightMin.Text = "1";
            this.txtHeightMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWidthMax
            // 
            this.txtWidthMax.Location = new System.Drawing.Point(659, 83);
            this.txtWidthMax.Name = "txtWidthMax";
            this.txtWidthMax.Size = new System.Drawing.Size(50, 21);
            this.txtWidthMax.TabIndex = 28;
            this.txtWidthMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWidthMin
            // 
            this.txtWidthMin.Location = new System.Drawing.Point(534, 83);
            this.txtWidthMin.Name = "txtWidthMin";
            this.txtWidthMin.Size = new System.Drawing.Size(50, 21);
            this.txtWidthMin.TabIndex = 27;
            this.txtWidthMin.Text = "1";
            this.txtWidthMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource2;
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 14);
            this.gridControl1.MainView = this.gridView6;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(521, 144);
            this.gridControl1.TabIndex = 26;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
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
            // gridView6
            // 
            this.gridView6.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView6.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridView6.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView6.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView6.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView6.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView6.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView6.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView6.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView6.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView6.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridView6.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView6.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView6.ColumnPanelRowHeight = 22;
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridView6.GridControl = this.gridControl1;
            this.gridView6.IndicatorWidth = 35;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsSelection.MultiSelect = true;
            this.gridView6.OptionsView.ShowFooter = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.RowHeight = 23;
            this.gridView6.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView6_CustomDrawRowIndicator);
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
            this.colOrderChildBuildLayer.Width = 89;
            // 
            // colOrderChildShape
            // 
            this.colOrderChildShape.Caption = "窗号";
            this.colOrderChildShape.FieldName = "OrderChildShape";
            this.colOrderChildShape.Name = "colOrderChildShape";
            this.colOrderChildShape.Width = 61;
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
            this.colProMainName.SummaryItem.DisplayFormat = "共{0}条";
            this.colProMainName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colProMainName.Visible = true;
            this.colProMainName.VisibleIndex = 1;
            this.colProMainName.Width = 167;
            // 
            // colOrderChildWide
            // 
            this.colOrderChildWide.Caption = "宽";
            this.colOrderChildWide.FieldName = "OrderChildWide";
            this.colOrderChildWide.Name = "colOrderChildWide";
            this.colOrderChildWide.Visible = true;
            this.colOrderChildWide.VisibleIndex = 2;
            this.colOrderChildWide.Width = 54;
            // 
            // colOrderChildHight
            // 
            this.colOrderChildHight.Caption = "高";
            this.colOrderChildHight.FieldName = "OrderChildHight";
            this.colOrderChildHight.Name = "colOrderChildHight";
            this.colOrderChildHight.Visible = true;
            this.colOrderChildHight.VisibleIndex = 3;
            this.colOrderChildHight.Width = 58;
            // 
            // colOrderChildNumber
            // 
            this.colOrderChildNumber.Caption = "数量";
            this.colOrderChildNumber.FieldName = "OrderChildNumber";
            this.colOrderChildNumber.Name = "colOrderChildNumber";
            this.colOrderChildNumber.SummaryItem.DisplayFormat = "{0} 片";
            this.colOrderChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildNumber.Visible = true;
            this.colOrderChildNumber.VisibleIndex = 4;
            this.colOrderChildNumber.Width = 59;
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
            this.colOrderChildPrice.Width = 45;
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
            this.colOrderChildRealArea.Width = 84;
            // 
            // colOrderChildRealAllArea
            // 
            this.colOrderChildRealAllArea.Caption = "实际面积";
            this.colOrderChildRealAllArea.FieldName = "OrderChildRealAllArea";
            this.colOrderChildRealAllArea.Name = "colOrderChildRealAllArea";
            this.colOrderChildRealAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildRealAllArea.Width = 61;
            // 
            // colOrderChildMoneyArea
            // 
            this.colOrderChildMoneyArea.Caption = "结算单片面积";
            this.colOrderChildMoneyArea.FieldName = "OrderChildMoneyArea";
            this.colOrderChildMoneyArea.Name = "colOrderChildMoneyArea";
            this.colOrderChildMoneyArea.Width = 86;
            // 
            // colOrderChildMoneyAllArea
            // 
            this.colOrderChildMoneyAllArea.Caption = "结算面积";
            this.colOrderChildMoneyAllArea.FieldName = "OrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.Name = "colOrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoneyAllArea.Width = 62;
            // 
            // colOrderChildMoney
            // 
            this.colOrderChildMoney.Caption = "金额";
            this.colOrderChildMoney.FieldName = "OrderChildMoney";
            this.colOrderChildMoney.Name = "colOrderChildMoney";
            this.colOrderChildMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoney.Width = 44;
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
            this.colOrderChildPolishGrade.Width = 50;
            // 
            // colOrderChildPolishShape
            // 
            this.colOrderChildPolishShape.Caption = "磨边量";
            this.colOrderChildPolishShape.FieldName = "OrderChildPolishShape";
            this.colOrderChildPolishShape.Name = "colOrderChildPolishShape";
            this.colOrderChildPolishShape.Width = 63;
            // 
            // colOrderChildPolishLength
            // 
            this.colOrderChildPolishLength.Caption = "磨边长度";
            this.colOrderChildPolishLength.FieldName = "OrderChildPolishLength";
            this.colOrderChildPolishLength.Name = "colOrderChildPolishLength";
            this.colOrderChildPolishLength.Width = 53;
            // 
            // colOrderChildGirth
            // 
            this.colOrderChildGirth.Caption = "周长(延长米)";
            this.colOrderChildGirth.FieldName = "OrderChildGirth";
            this.colOrderChildGirth.Name = "colOrderChildGirth";
            this.colOrderChildGirth.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildGirth.Width = 64;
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
            this.colOrderChildVacancyType.Caption = "订单编号";
            this.colOrderChildVacancyType.FieldName = "OrderChildVacancyType";
            this.colOrderChildVacancyType.Name = "colOrderChildVacancyType";
            this.colOrderChildVacancyType.Visible = true;
            this.colOrderChildVacancyType.VisibleIndex = 0;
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
            this.colOrderChildRemark.Width = 107;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(590, 57);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = " ≤ 订单数量 ≤ ";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(532, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(162, 36);
            this.label11.TabIndex = 23;
            this.label11.Text = "*订单数量条件必须选择\r\n*如果要选择全部的订单数量 *默认条件即可(条件必须≥1)";
            // 
            // txtOrderNumberMax
            // 
            this.txtOrderNumberMax.Location = new System.Drawing.Point(697, 54);
            this.txtOrderNumberMax.Name = "txtOrderNumberMax";
            this.txtOrderNumberMax.Size = new System.Drawing.Size(50, 21);
            this.txtOrderNumberMax.TabIndex = 19;
            this.txtOrderNumberMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOrderNumberMin
            // 
            this.txtOrderNumberMin.Location = new System.Drawing.Point(534, 54);
            this.txtOrderNumberMin.Name = "txtOrderNumberMin";
            this.txtOrderNumberMin.Size = new System.Drawing.Size(50, 21);
            this.txtOrderNumberMin.TabIndex = 16;
            this.txtOrderNumberMin.Text = "1";
            this.txtOrderNumberMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPageFenSet
            // 
            this.tabPageFenSet.Controls.Add(this.groupBox11);
            this.tabPageFenSet.Controls.Add(this.rabtn12);
            this.tabPageFenSet.Controls.Add(this.rabtnAB);
            this.tabPageFenSet.Controls.Add(this.lblFenName);
            this.tabPageFenSet.Controls.Add(this.btnSaveSet);
            this.tabPageFenSet.Controls.Add(this.btnFen);
            this.tabPageFenSet.Controls.Add(this.groupBox1);
            this.tabPageFenSet.Location = new System.Drawing.Point(4, 21);
            this.tabPageFenSet.Name = "tabPageFenSet";
            this.tabPageFenSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFenSet.Size = new System.Drawing.Size(1314, 546);
            this.tabPageFenSet.TabIndex = 0;
            this.tabPageFenSet.Text = "分架分箱条件设置";
            this.tabPageFenSet.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rabtnFenFromGlass);
            this.groupBox11.Controls.Add(this.rabtnFenFromXuHao);
            this.groupBox11.Controls.Add(this.rabtnFenFromLei);
            this.groupBox11.Location = new System.Drawing.Point(364, 63);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(527, 37);
            this.groupBox11.TabIndex = 29;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "分架方式";
            // 
            // rabtnFenFromGlass
            // 
            this.rabtnFenFromGlass.AutoSize = true;
            this.rabtnFenFromGlass.Location = new System.Drawing.Point(345, 15);
            this.rabtnFenFromGlass.Name = "rabtnFenFromGlass";
            this.rabtnFenFromGlass.Size = new System.Drawing.Size(107, 16);
            this.rabtnFenFromGlass.TabIndex = 29;
            this.rabtnFenFromGlass.Text = "按玻璃序号分架";
            this.rabtnFenFromGlass.UseVisualStyleBackColor = true;
            this.rabtnFenFromGlass.CheckedChanged += new System.EventHandler(this.rabtnFenFromXuHao_CheckedChanged);
            // 
            // rabtnFenFromXuHao
            // 
            this.rabtnFenFromXuHao.AutoSize = true;
            this.rabtnFenFromXuHao.Location = new System.Drawing.Point(219, 15);
            this.rabtnFenFromXuHao.Name = "rabtnFenFromXuHao";
            this.rabtnFenFromXuHao.Size = new System.Drawing.Size(107, 16);
            this.rabtnFenFromXuHao.TabIndex = 28;
            this.rabtnFenFromXuHao.Text = "按相同尺寸分架";
            this.rabtnFenFromXuHao.UseVisualStyleBackColor = true;
            this.rabtnFenFromXuHao.CheckedChanged += new System.EventHandler(this.rabtnFenFromXuHao_CheckedChanged);
            // 
            // rabtnFenFromLei
            // 
            this.rabtnFenFromLei.AutoSize = true;
            this.rabtnFenFromLei.Checked = true;
            this.rabtnFenFromLei.Location = new System.Drawing.Point(88, 15);
            this.rabtnFenFromLei.Name = "rabtnFenFromLei";
            this.rabtnFenFromLei.Size = new System.Drawing.Size(107, 16);
            this.rabtnFenFromLei.TabIndex = 27;
            this.rabtnFenFromLei.TabStop = true;
            this.rabtnFenFromLei.Text = "按相近尺寸分架";
            this.rabtnFenFromLei.UseVisualStyleBackColor = true;
            // 
            // rabtn12
            // 
            this.rabtn12.AutoSize = true;
            this.rabtn12.Location = new System.Drawing.Point(759, 426);
            this.rabtn12.Name = "rabtn12";
            this.rabtn12.Size = new System.Drawing.Size(131, 16);
            this.rabtn12.TabIndex = 26;
            this.rabtn12.Text = "以数字作为架子种类";
            this.rabtn12.UseVisualStyleBackColor = true;
            // 
            // rabtnAB
            // 
            this.rabtnAB.AutoSize = true;
            this.rabtnAB.Checked = true;
            this.rabtnAB.Location = new System.Drawing.Point(618, 426);
            this.rabtnAB.Name = "rabtnAB";
            this.rabtnAB.Size = new System.Drawing.Size(131, 16);
            this.rabtnAB.TabIndex = 25;
            this.rabtnAB.TabStop = true;
            this.rabtnAB.Text = "以字母作为架子种类";
            this.rabtnAB.UseVisualStyleBackColor = true;
            // 
            // lblFenName
            // 
            this.lblFenName.AutoSize = true;
            this.lblFenName.Location = new System.Drawing.Point(9, 6);
            this.lblFenName.Name = "lblFenName";
            this.lblFenName.Size = new System.Drawing.Size(0, 12);
            this.lblFenName.TabIndex = 16;
            // 
            // btnSaveSet
            // 
            this.btnSaveSet.Location = new System.Drawing.Point(709, 453);
            this.btnSaveSet.Name = "btnSaveSet";
            this.btnSaveSet.Size = new System.Drawing.Size(88, 31);
            this.btnSaveSet.TabIndex = 15;
            this.btnSaveSet.Text = "保存设置方案";
            this.btnSaveSet.UseVisualStyleBackColor = true;
            this.btnSaveSet.Click += new System.EventHandler(this.btnSaveSet_Click_1);
            // 
            // btnFen
            // 
            this.btnFen.Location = new System.Drawing.Point(803, 453);
            this.btnFen.Name = "btnFen";
            this.btnFen.Size = new System.Drawing.Size(88, 31);
            this.btnFen.TabIndex = 3;
            this.btnFen.Text = "开始分架";
            this.btnFen.UseVisualStyleBackColor = true;
            this.btnFen.Click += new System.EventHandler(this.btnFen_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grboxHole);
            this.groupBox1.Controls.Add(this.groupChiC);
            this.groupBox1.Controls.Add(this.groupPinZ);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtMaxShelf);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.chkMaxShelf);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtShortSent);
            this.groupBox1.Controls.Add(this.txtLongSent);
            this.groupBox1.Controls.Add(this.txtGlassThick);
            this.groupBox1.Controls.Add(this.txtWeight);
            this.groupBox1.Controls.Add(this.chkNumber);
            this.groupBox1.Controls.Add(this.txtNumber);
            this.groupBox1.Controls.Add(this.chkWeight);
            this.groupBox1.Controls.Add(this.chkShortSent);
            this.groupBox1.Controls.Add(this.chkGlassThick);
            this.groupBox1.Controls.Add(this.chkLongSent);
            this.groupBox1.Location = new System.Drawing.Point(364, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(527, 293);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分架分箱条件";
            // 
            // grboxHole
            // 
            this.grboxHole.Controls.Add(this.rabtnHoleFalse);
            this.grboxHole.Controls.Add(this.rabtnHoleTrue);
            this.grboxHole.Controls.Add(this.label8);
            this.grboxHole.Location = new System.Drawing.Point(13, 238);
            this.grboxHole.Name = "grboxHole";
            this.grboxHole.Size = new System.Drawing.Size(269, 35);
            this.grboxHole.TabIndex = 30;
            this.grboxHole.TabStop = false;
            // 
            // rabtnHoleFalse
            // 
            this.rabtnHoleFalse.AutoSize = true;
            this.rabtnHoleFalse.Location = new System.Drawing.Point(175, 14);
            this.rabtnHoleFalse.Name = "rabtnHoleFalse";
            this.rabtnHoleFalse.Size = new System.Drawing.Size(35, 16);
            this.rabtnHoleFalse.TabIndex = 24;
            this.rabtnHoleFalse.Text = "否";
            this.rabtnHoleFalse.UseVisualStyleBackColor = true;
            // 
            // rabtnHoleTrue
            // 
            this.rabtnHoleTrue.AutoSize = true;
            this.rabtnHoleTrue.Checked = true;
            this.rabtnHoleTrue.Location = new System.Drawing.Point(137, 14);
            this.rabtnHoleTrue.Name = "rabtnHoleTrue";
            this.rabtnHoleTrue.Size = new System.Drawing.Size(35, 16);
            this.rabtnHoleTrue.TabIndex = 23;
            this.rabtnHoleTrue.TabStop = true;
            this.rabtnHoleTrue.Text = "是";
            this.rabtnHoleTrue.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 12);
            this.label8.TabIndex = 19;
            this.label8.Text = "有孔无孔是否混装";
            // 
            // groupChiC
            // 
            this.groupChiC.Controls.Add(this.txtMaxGuiGe);
            this.groupChiC.Controls.Add(this.lblMaxGuiGe2);
            this.groupChiC.Controls.Add(this.lblMaxGuiGe1);
            this.groupChiC.Controls.Add(this.rabtnGuiGeFalse);
            this.groupChiC.Controls.Add(this.rabtnGuiGeTrue);
            this.groupChiC.Controls.Add(this.label19);
            this.groupChiC.Location = new System.Drawing.Point(13, 168);
            this.groupChiC.Name = "groupChiC";
            this.groupChiC.Size = new System.Drawing.Size(269, 58);
            this.groupChiC.TabIndex = 28;
            this.groupChiC.TabStop = false;
            // 
            // txtMaxGuiGe
            // 
            this.txtMaxGuiGe.Location = new System.Drawing.Point(103, 32);
            this.txtMaxGuiGe.Name = "txtMaxGuiGe";
            this.txtMaxGuiGe.Size = new System.Drawing.Size(65, 21);
            this.txtMaxGuiGe.TabIndex = 24;
            this.txtMaxGuiGe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxGuiGe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxGuiGe_KeyPress);
            // 
            // lblMaxGuiGe2
            // 
            this.lblMaxGuiGe2.AutoSize = true;
            this.lblMaxGuiGe2.Location = new System.Drawing.Point(169, 38);
            this.lblMaxGuiGe2.Name = "lblMaxGuiGe2";
            this.lblMaxGuiGe2.Size = new System.Drawing.Size(41, 12);
            this.lblMaxGuiGe2.TabIndex = 26;
            this.lblMaxGuiGe2.Text = "种尺寸";
            // 
            // lblMaxGuiGe1
            // 
            this.lblMaxGuiGe1.AutoSize = true;
            this.lblMaxGuiGe1.Location = new System.Drawing.Point(31, 37);
            this.lblMaxGuiGe1.Name = "lblMaxGuiGe1";
            this.lblMaxGuiGe1.Size = new System.Drawing.Size(65, 12);
            this.lblMaxGuiGe1.TabIndex = 25;
            this.lblMaxGuiGe1.Text = "每架最多装";
            // 
            // rabtnGuiGeFalse
            // 
            this.rabtnGuiGeFalse.AutoSize = true;
            this.rabtnGuiGeFalse.Location = new System.Drawing.Point(175, 14);
            this.rabtnGuiGeFalse.Name = "rabtnGuiGeFalse";
            this.rabtnGuiGeFalse.Size = new System.Drawing.Size(35, 16);
            this.rabtnGuiGeFalse.TabIndex = 24;
            this.rabtnGuiGeFalse.Text = "否";
            this.rabtnGuiGeFalse.UseVisualStyleBackColor = true;
            // 
            // rabtnGuiGeTrue
            // 
            this.rabtnGuiGeTrue.AutoSize = true;
            this.rabtnGuiGeTrue.Checked = true;
            this.rabtnGuiGeTrue.Location = new System.Drawing.Point(137, 14);
            this.rabtnGuiGeTrue.Name = "rabtnGuiGeTrue";
            this.rabtnGuiGeTrue.Size = new System.Drawing.Size(35, 16);
            this.rabtnGuiGeTrue.TabIndex = 23;
            this.rabtnGuiGeTrue.TabStop = true;
            this.rabtnGuiGeTrue.Text = "是";
            this.rabtnGuiGeTrue.UseVisualStyleBackColor = true;
            this.rabtnGuiGeTrue.CheckedChanged += new System.EventHandler(this.rabtnGuiGeTrue_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(31, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(101, 12);
            this.label19.TabIndex = 19;
            this.label19.Text = "不同尺寸是否混装";
            // 
            // groupPinZ
            // 
            this.groupPinZ.Controls.Add(this.rabtnTypeFalse);
            this.groupPinZ.Controls.Add(this.rabtnTypeTrue);
            this.groupPinZ.Controls.Add(this.label18);
            this.groupPinZ.Location = new System.Drawing.Point(13, 121);
            this.groupPinZ.Name = "groupPinZ";
            this.groupPinZ.Size = new System.Drawing.Size(269, 35);
            this.groupPinZ.TabIndex = 27;
            this.groupPinZ.TabStop = false;
            // 
            // rabtnTypeFalse
            // 
            this.rabtnTypeFalse.AutoSize = true;
            this.rabtnTypeFalse.Location = new System.Drawing.Point(175, 14);
            this.rabtnTypeFalse.Name = "rabtnTypeFalse";
            this.rabtnTypeFalse.Size = new System.Drawing.Size(35, 16);
            this.rabtnTypeFalse.TabIndex = 24;
            this.rabtnTypeFalse.Text = "否";
            this.rabtnTypeFalse.UseVisualStyleBackColor = true;
            // 
            // rabtnTypeTrue
            // 
            this.rabtnTypeTrue.AutoSize = true;
            this.rabtnTypeTrue.Checked = true;
            this.rabtnTypeTrue.Location = new System.Drawing.Point(137, 14);
            this.rabtnTypeTrue.Name = "rabtnTypeTrue";
            this.rabtnTypeTrue.Size = new System.Drawing.Size(35, 16);
            this.rabtnTypeTrue.TabIndex = 23;
            this.rabtnTypeTrue.TabStop = true;
            this.rabtnTypeTrue.Text = "是";
            this.rabtnTypeTrue.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(31, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 19;
            this.label18.Text = "不同品种是否混装";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rabtnWindowNoFalse);
            this.groupBox6.Controls.Add(this.rabtnWindowNoTrue);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Location = new System.Drawing.Point(13, 74);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(269, 35);
            this.groupBox6.TabIndex = 26;
            this.groupBox6.TabStop = false;
            // 
            // rabtnWindowNoFalse
            // 
            this.rabtnWindowNoFalse.AutoSize = true;
            this.rabtnWindowNoFalse.Location = new System.Drawing.Point(175, 14);
            this.rabtnWindowNoFalse.Name = "rabtnWindowNoFalse";
            this.rabtnWindowNoFalse.Size = new System.Drawing.Size(35, 16);
            this.rabtnWindowNoFalse.TabIndex = 24;
            this.rabtnWindowNoFalse.Text = "否";
            this.rabtnWindowNoFalse.UseVisualStyleBackColor = true;
            // 
            // rabtnWindowNoTrue
            // 
            this.rabtnWindowNoTrue.AutoSize = true;
            this.rabtnWindowNoTrue.Checked = true;
            this.rabtnWindowNoTrue.Location = new System.Drawing.Point(137, 14);
            this.rabtnWindowNoTrue.Name = "rabtnWindowNoTrue";
            this.rabtnWindowNoTrue.Size = new System.Drawing.Size(35, 16);
            this.rabtnWindowNoTrue.TabIndex = 23;
            this.rabtnWindowNoTrue.TabStop = true;
            this.rabtnWindowNoTrue.Text = "是";
            this.rabtnWindowNoTrue.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(31, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 12);
            this.label17.TabIndex = 19;
            this.label17.Text = "不同窗号是否混装";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rabtnBuildLayerFalse);
            this.groupBox2.Controls.Add(this.rabtnBuildLayerTrue);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Location = new System.Drawing.Point(13, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(269, 35);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            // 
            // rabtnBuildLayerFalse
            // 
            this.rabtnBuildLayerFalse.AutoSize = true;
            this.rabtnBuildLayerFalse.Location = new System.Drawing.Point(175, 14);
            this.rabtnBuildLayerFalse.Name = "rabtnBuildLayerFalse";
            this.rabtnBuildLayerFalse.Size = new System.Drawing.Size(35, 16);
            this.rabtnBuildLayerFalse.TabIndex = 24;
            this.rabtnBuildLayerFalse.Text = "否";
            this.rabtnBuildLayerFalse.UseVisualStyleBackColor = true;
            // 
            // rabtnBuildLayerTrue
            // 
            this.rabtnBuildLayerTrue.AutoSize = true;
            this.rabtnBuildLayerTrue.Checked = true;
            this.rabtnBuildLayerTrue.Location = new System.Drawing.Point(137, 14);
            this.rabtnBuildLayerTrue.Name = "rabtnBuildLayerTrue";
            this.rabtnBuildLayerTrue.Size = new System.Drawing.Size(35, 16);
            this.rabtnBuildLayerTrue.TabIndex = 23;
            this.rabtnBuildLayerTrue.TabStop = true;
            this.rabtnBuildLayerTrue.Text = "是";
            this.rabtnBuildLayerTrue.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(31, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 12);
            this.label13.TabIndex = 19;
            this.label13.Text = "不同楼号是否混装";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(465, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "个架子";
            // 
            // txtMaxShelf
            // 
            this.txtMaxShelf.Location = new System.Drawing.Point(410, 208);
            this.txtMaxShelf.Name = "txtMaxShelf";
            this.txtMaxShelf.Size = new System.Drawing.Size(54, 21);
            this.txtMaxShelf.TabIndex = 23;
            this.txtMaxShelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxShelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxShelf_KeyPress_1);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(492, 305);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "种";
            // 
            // chkMaxShelf
            // 
            this.chkMaxShelf.AutoSize = true;
            this.chkMaxShelf.Location = new System.Drawing.Point(314, 213);
            this.chkMaxShelf.Name = "chkMaxShelf";
            this.chkMaxShelf.Size = new System.Drawing.Size(96, 16);
            this.chkMaxShelf.TabIndex = 22;
            this.chkMaxShelf.Text = "现场最多能放";
            this.chkMaxShelf.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(317, 303);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(108, 16);
            this.checkBox3.TabIndex = 23;
            this.checkBox3.Text = "每架品种数量≤";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(489, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "mm";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(431, 301);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(53, 21);
            this.textBox3.TabIndex = 24;
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(489, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "mm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(489, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "mm";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(489, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "kg";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(489, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "片";
            // 
            // txtShortSent
            // 
            this.txtShortSent.Location = new System.Drawing.Point(410, 138);
            this.txtShortSent.Name = "txtShortSent";
            this.txtShortSent.Size = new System.Drawing.Size(71, 21);
            this.txtShortSent.TabIndex = 13;
            this.txtShortSent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtShortSent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShortSent_KeyPress_1);
            // 
            // txtLongSent
            // 
            this.txtLongSent.Location = new System.Drawing.Point(410, 102);
            this.txtLongSent.Name = "txtLongSent";
            this.txtLongSent.Size = new System.Drawing.Size(71, 21);
            this.txtLongSent.TabIndex = 12;
            this.txtLongSent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLongSent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLongSent_KeyPress_1);
            // 
            // txtGlassThick
            // 
            this.txtGlassThick.Location = new System.Drawing.Point(410, 173);
            this.txtGlassThick.Name = "txtGlassThick";
            this.txtGlassThick.Size = new System.Drawing.Size(71, 21);
            this.txtGlassThick.TabIndex = 11;
            this.txtGlassThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGlassThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGlassThick_KeyPress_1);
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(410, 67);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(71, 21);
            this.txtWeight.TabIndex = 10;
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkNumber
            // 
            this.chkNumber.AutoSize = true;
            this.chkNumber.Location = new System.Drawing.Point(314, 33);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.Size = new System.Drawing.Size(72, 16);
            this.chkNumber.TabIndex = 4;
            this.chkNumber.Text = "数量  ≤";
            this.chkNumber.UseVisualStyleBackColor = true;
            this.chkNumber.CheckedChanged += new System.EventHandler(this.chkNumber_CheckedChanged_1);
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(410, 31);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(71, 21);
            this.txtNumber.TabIndex = 9;
            this.txtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress_1);
            // 
            // chkWeight
            // 
            this.chkWeight.AutoSize = true;
            this.chkWeight.Location = new System.Drawing.Point(314, 69);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Size = new System.Drawing.Size(72, 16);
            this.chkWeight.TabIndex = 5;
            this.chkWeight.Text = "重量  ≤";
            this.chkWeight.UseVisualStyleBackColor = true;
            this.chkWeight.CheckedChanged += new System.EventHandler(this.chkWeight_CheckedChanged_1);
            // 
            // chkShortSent
            // 
            this.chkShortSent.AutoSize = true;
            this.chkShortSent.Location = new System.Drawing.Point(314, 141);
            this.chkShortSent.Name = "chkShortSent";
            this.chkShortSent.Size = new System.Drawing.Size(72, 16);
            this.chkShortSent.TabIndex = 8;
            this.chkShortSent.Text = "短边差≤";
            this.chkShortSent.UseVisualStyleBackColor = true;
            this.chkShortSent.CheckedChanged += new System.EventHandler(this.chkShortSent_CheckedChanged_1);
            // 
            // chkGlassThick
            // 
            this.chkGlassThick.AutoSize = true;
            this.chkGlassThick.Location = new System.Drawing.Point(314, 177);
            this.chkGlassThick.Name = "chkGlassThick";
            this.chkGlassThick.Size = new System.Drawing.Size(96, 16);
            this.chkGlassThick.TabIndex = 6;
            this.chkGlassThick.Text = "玻璃总厚度≤";
            this.chkGlassThick.UseVisualStyleBackColor = true;
            this.chkGlassThick.CheckedChanged += new System.EventHandler(this.chkGlassThick_CheckedChanged_1);
            // 
            // chkLongSent
            // 
            this.chkLongSent.AutoSize = true;
            this.chkLongSent.Location = new System.Drawing.Point(314, 105);
            this.chkLongSent.Name = "chkLongSent";
            this.chkLongSent.Size = new System.Drawing.Size(72, 16);
            this.chkLongSent.TabIndex = 7;
            this.chkLongSent.Text = "长边差≤";
            this.chkLongSent.UseVisualStyleBackColor = true;
            this.chkLongSent.CheckedChanged += new System.EventHandler(this.chkLongSent_CheckedChanged_1);
            // 
            // tabPageFenResult
            // 
            this.tabPageFenResult.Controls.Add(this.splitContainerControl1);
            this.tabPageFenResult.Location = new System.Drawing.Point(4, 21);
            this.tabPageFenResult.Name = "tabPageFenResult";
            this.tabPageFenResult.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFenResult.Size = new System.Drawing.Size(1314, 546);
            this.tabPageFenResult.TabIndex = 1;
            this.tabPageFenResult.Text = "  分架结果  ";
            this.tabPageFenResult.UseVisualStyleBackColor = true;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 3);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.groupBox9);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridMain);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1308, 540);
            this.splitContainerControl1.SplitterPosition = 270;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tvShelf);
            this.groupBox9.Controls.Add(this.gridShelf);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(262, 532);
            this.groupBox9.TabIndex = 19;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "架号规则：订单编号-分架次数-种类架号";
            // 
            // tvShelf
            // 
            this.tvShelf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvShelf.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvShelf.FullRowSelect = true;
            this.tvShelf.HideSelection = false;
            this.tvShelf.ImageIndex = 3;
            this.tvShelf.ImageList = this.imageList;
            this.tvShelf.Location = new System.Drawing.Point(3, 17);
            this.tvShelf.Name = "tvShelf";
            treeNode1.ImageIndex = 3;
            treeNode1.Name = "NodeRoot";
            treeNode1.SelectedImageIndex = 3;
            treeNode1.Text = "所有架子";
            this.tvShelf.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvShelf.SelectedImageIndex = 3;
            this.tvShelf.ShowNodeToolTips = true;
            this.tvShelf.Size = new System.Drawing.Size(256, 512);
            this.tvShelf.TabIndex = 2;
            this.tvShelf.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvShelf_AfterSelect);
            this.tvShelf.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvShelf_NodeMouseClick);
            // 
            // gridShelf
            // 
            this.gridShelf.AllowDrop = true;
            // 
            // gridShelf.EmbeddedNavigator
            // 
            this.gridShelf.EmbeddedNavigator.Name = "";
            this.gridShelf.Location = new System.Drawing.Point(3, 10);
            this.gridShelf.MainView = this.gridView7;
            this.gridShelf.Name = "gridShelf";
            this.gridShelf.Size = new System.Drawing.Size(256, 441);
            this.gridShelf.TabIndex = 19;
            this.gridShelf.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            this.gridShelf.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridShelf_DragDrop);
            this.gridShelf.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridShelf_DragEnter);
            // 
            // gridView7
            // 
            this.gridView7.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView7.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView7.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView7.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView7.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView7.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView7.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView7.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView7.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView7.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView7.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView7.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView7.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView7.Appearance.Row.Options.UseForeColor = true;
            this.gridView7.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView7.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView7.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView7.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView7.ColumnPanelRowHeight = 35;
            this.gridView7.GridControl = this.gridShelf;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView7.OptionsSelection.MultiSelect = true;
            this.gridView7.OptionsView.ShowFooter = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gridMain
            // 
            this.gridMain.ContextMenuStrip = this.ContextMenuStrip;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridMain.EmbeddedNavigator
            // 
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(1026, 532);
            this.gridMain.TabIndex = 18;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseMove);
            this.gridMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridMain_MouseDown);
            // 
            // ContextMenuStrip
            // 
            this.ContextMenuStrip.Name = "ContextMenuStrip";
            this.ContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseUp);
            this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            // 
            // FrmFenJiaXiang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 651);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupboxTongJi);
            this.Controls.Add(this.gridControlDaoChu);
            this.MaximizeBox = false;
            this.Name = "FrmFenJiaXiang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分架分箱";
            this.Load += new System.EventHandler(this.FrmFenJiaXiang_Load);
            this.groupboxTongJi.ResumeLayout(false);
            this.groupboxTongJi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDaoChuBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDaoChu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChildBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_FenSet1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageFenData.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridYanSe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.tabPageFenSet.ResumeLayout(false);
            this.tabPageFenSet.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grboxHole.ResumeLayout(false);
            this.grboxHole.PerformLayout();
            this.groupChiC.ResumeLayout(false);
            this.groupChiC.PerformLayout();
            this.groupPinZ.ResumeLayout(false);
            this.groupPinZ.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageFenResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridShelf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.GroupBox groupboxTongJi;
        private System.Windows.Forms.Button btnPrintShelf;
        private System.Windows.Forms.ListBox lbShelfType;
        private System.Windows.Forms.RadioButton rabtnBar;
        private System.Windows.Forms.RadioButton rabtnNotBar;
        private System.Windows.Forms.Button btnSaveFen;
        private System.Windows.Forms.Button btnToExcel;
        private System.Windows.Forms.Label lblShelfNumber;
        private System.Windows.Forms.Label lblHeJi;
        private DevExpress.XtraGrid.GridControl gridControlDaoChuBar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.GridControl gridControlDaoChu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TSS_OrderChildBar dS_TSS_OrderChildBar1;
        private SylaDex.Entity.DS_TS_FenSet dS_TS_FenSet1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageFenData;
        private System.Windows.Forms.Button btnChooseOrder;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ListBox listBoxGuiGe;
        private System.Windows.Forms.Label lblTongJi;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraGrid.GridControl gridYanSe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn 选择;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn 厚度;
        private DevExpress.XtraGrid.Columns.GridColumn 类别;
        private System.Windows.Forms.Button btnToFen;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbSize;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.TextBox txtHeightMax;
        private System.Windows.Forms.TextBox txtHeightMin;
        private System.Windows.Forms.TextBox txtWidthMax;
        private System.Windows.Forms.TextBox txtWidthMin;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private SylaDex.Entity.DS_TSS_OrderChild dS_TSS_OrderChild1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtOrderNumberMax;
        private System.Windows.Forms.TextBox txtOrderNumberMin;
        private System.Windows.Forms.TabPage tabPageFenSet;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rabtnFenFromGlass;
        private System.Windows.Forms.RadioButton rabtnFenFromXuHao;
        private System.Windows.Forms.RadioButton rabtnFenFromLei;
        private System.Windows.Forms.RadioButton rabtn12;
        private System.Windows.Forms.RadioButton rabtnAB;
        private System.Windows.Forms.Label lblFenName;
        private System.Windows.Forms.Button btnSaveSet;
        private System.Windows.Forms.Button btnFen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grboxHole;
        private System.Windows.Forms.RadioButton rabtnHoleFalse;
        private System.Windows.Forms.RadioButton rabtnHoleTrue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupChiC;
        private System.Windows.Forms.TextBox txtMaxGuiGe;
        private System.Windows.Forms.Label lblMaxGuiGe2;
        private System.Windows.Forms.Label lblMaxGuiGe1;
        private System.Windows.Forms.RadioButton rabtnGuiGeFalse;
        private System.Windows.Forms.RadioButton rabtnGuiGeTrue;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupPinZ;
        private System.Windows.Forms.RadioButton rabtnTypeFalse;
        private System.Windows.Forms.RadioButton rabtnTypeTrue;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rabtnWindowNoFalse;
        private System.Windows.Forms.RadioButton rabtnWindowNoTrue;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rabtnBuildLayerFalse;
        private System.Windows.Forms.RadioButton rabtnBuildLayerTrue;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMaxShelf;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkMaxShelf;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtShortSent;
        private System.Windows.Forms.TextBox txtLongSent;
        private System.Windows.Forms.TextBox txtGlassThick;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.CheckBox chkNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.CheckBox chkWeight;
        private System.Windows.Forms.CheckBox chkShortSent;
        private System.Windows.Forms.CheckBox chkGlassThick;
        private System.Windows.Forms.CheckBox chkLongSent;
        private System.Windows.Forms.TabPage tabPageFenResult;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TreeView tvShelf;
        private DevExpress.XtraGrid.GridControl gridShelf;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.GridControl gridMain;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStrip;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
