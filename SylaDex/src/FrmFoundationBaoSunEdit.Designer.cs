namespace SylaDex
{
    partial class FrmFoundationBaoSunEdit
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnDeleteCount = new System.Windows.Forms.Button();
            this.btnAddCount = new System.Windows.Forms.Button();
            this.btnSUser = new System.Windows.Forms.Button();
            this.txtBusinessUser = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbStore = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpAddDate = new System.Windows.Forms.DateTimePicker();
            this.txtPoRemark = new System.Windows.Forms.TextBox();
            this.txtPoCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TFF_FoundationStoreChild1 = new SylaDex.Entity.DS_TFF_FoundationStoreChild();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFounInChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildFounID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildFounName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFounInChildUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildRice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildLoadMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildSendMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildAllMoney1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFounInChildRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dS_TFF_FoundationStoreMain1 = new SylaDex.Entity.DS_TFF_FoundationStoreMain();
            this.dS_TFF_FounStore1 = new SylaDex.Entity.DS_TFF_FounStore();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FounStore1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tlsbtnUpdate,
            this.toolStripSeparator1,
            this.tlsbtnSave,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(839, 25);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tlsbtnUpdate
            // 
            this.tlsbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.tlsbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsbtnUpdate.Name = "tlsbtnUpdate";
            this.tlsbtnUpdate.Size = new System.Drawing.Size(49, 22);
            this.tlsbtnUpdate.Text = "修改";
            this.tlsbtnUpdate.Click += new System.EventHandler(this.tlsbtnUpdate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tlsbtnSave
            // 
            this.tlsbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.tlsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsbtnSave.Name = "tlsbtnSave";
            this.tlsbtnSave.Size = new System.Drawing.Size(49, 22);
            this.tlsbtnSave.Text = "保存";
            this.tlsbtnSave.Click += new System.EventHandler(this.tlsbtnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbReturn
            // 
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(49, 22);
            this.tsbReturn.Text = "退出";
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.btnDeleteCount);
            this.groupBox1.Controls.Add(this.btnAddCount);
            this.groupBox1.Controls.Add(this.btnSUser);
            this.groupBox1.Controls.Add(this.txtBusinessUser);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbStore);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpAddDate);
            this.groupBox1.Controls.Add(this.txtPoRemark);
            this.groupBox1.Controls.Add(this.txtPoCode);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(839, 123);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(161, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 53;
            this.label9.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(161, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(411, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 51;
            this.label14.Text = "*";
            // 
            // btnDeleteCount
            // 
            this.btnDeleteCount.Image = global::SylaDex.Properties.Resources.删除2;
            this.btnDeleteCount.Location = new System.Drawing.Point(30, 100);
            this.btnDeleteCount.Name = "btnDeleteCount";
            this.btnDeleteCount.Size = new System.Drawing.Size(28, 23);
            this.btnDeleteCount.TabIndex = 50;
            this.btnDeleteCount.UseVisualStyleBackColor = true;
            this.btnDeleteCount.Click += new System.EventHandler(this.btnDeleteCount_Click);
            // 
            // btnAddCount
            // 
            this.btnAddCount.Image = global::SylaDex.Properties.Resources.add;
            this.btnAddCount.Location = new System.Drawing.Point(-1, 100);
            this.btnAddCount.Name = "btnAddCount";
            this.btnAddCount.Size = new System.Drawing.Size(28, 23);
            this.btnAddCount.TabIndex = 49;
            this.btnAddCount.UseVisualStyleBackColor = true;
            this.btnAddCount.Click += new System.EventHandler(this.btnAddCount_Click);
            // 
            // btnSUser
            // 
            this.btnSUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSUser.Location = new System.Drawing.Point(348, 69);
            this.btnSUser.Name = "btnSUser";
            this.btnSUser.Size = new System.Drawing.Size(28, 23);
            this.btnSUser.TabIndex = 48;
            this.btnSUser.UseVisualStyleBackColor = true;
            this.btnSUser.Click += new System.EventHandler(this.btnSUser_Click);
            // 
            // txtBusinessUser
            // 
            this.txtBusinessUser.Location = new System.Drawing.Point(240, 70);
            this.txtBusinessUser.Name = "txtBusinessUser";
            this.txtBusinessUser.Size = new System.Drawing.Size(108, 21);
            this.txtBusinessUser.TabIndex = 47;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(291, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(275, 12);
            this.label6.TabIndex = 32;
            this.label6.Text = "---------------------------------------------";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.Location = new System.Drawing.Point(369, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 21);
            this.label5.TabIndex = 31;
            this.label5.Text = "原片破损单";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.FormattingEnabled = true;
            this.cmbStore.Location = new System.Drawing.Point(502, 71);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(133, 20);
            this.cmbStore.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(428, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "仓　　库：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(178, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "经手人：";
            // 
            // dtpAddDate
            // 
            this.dtpAddDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAddDate.Location = new System.Drawing.Point(502, 45);
            this.dtpAddDate.Name = "dtpAddDate";
            this.dtpAddDate.Size = new System.Drawing.Size(133, 21);
            this.dtpAddDate.TabIndex = 17;
            // 
            // txtPoRemark
            // 
            this.txtPoRemark.Location = new System.Drawing.Point(240, 95);
            this.txtPoRemark.Name = "txtPoRemark";
            this.txtPoRemark.Size = new System.Drawing.Size(395, 21);
            this.txtPoRemark.TabIndex = 11;
            // 
            // txtPoCode
            // 
            this.txtPoCode.Location = new System.Drawing.Point(240, 45);
            this.txtPoCode.Name = "txtPoCode";
            this.txtPoCode.Size = new System.Drawing.Size(135, 21);
            this.txtPoCode.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(428, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "开票日期：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "备注：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(180, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "单据号：";
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 148);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gridMain.Size = new System.Drawing.Size(839, 345);
            this.gridMain.TabIndex = 24;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TFF_FoundationStoreChild";
            this.bindingSource1.DataSource = this.dS_TFF_FoundationStoreChild1;
            // 
            // dS_TFF_FoundationStoreChild1
            // 
            this.dS_TFF_FoundationStoreChild1.DataSetName = "DS_TFF_FoundationStoreChild";
            this.dS_TFF_FoundationStoreChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFounInChildID,
            this.colFounInChildCode,
            this.colFounInMainID,
            this.colFounInChildFounID,
            this.colFounInChildFounName,
            this.colFounInChildUnit,
            this.colFounInChildNumber,
            this.colFounInChildRice,
            this.colFounInChildUnitPrice,
            this.colFounInChildLoadMoney,
            this.colFounInChildSendMoney,
            this.colFounInChildAllMoney1,
            this.colFounInChildRemark1});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            // 
            // colFounInChildID
            // 
            this.colFounInChildID.Caption = "FounInChildID";
            this.colFounInChildID.FieldName = "FounInChildID";
            this.colFounInChildID.Name = "colFounInChildID";
            // 
            // colFounInChildCode
            // 
            this.colFounInChildCode.Caption = "FounInChildCode";
            this.colFounInChildCode.FieldName = "FounInChildCode";
            this.colFounInChildCode.Name = "colFounInChildCode";
            // 
            // colFounInMainID
            // 
            this.colFounInMainID.Caption = "FounInMainID";
            this.colFounInMainID.FieldName = "FounInMainID";
            this.colFounInMainID.Name = "colFounInMainID";
            // 
            // colFounInChildFounID
            // 
            this.colFounInChildFounID.Caption = "FounInChildFounID";
            this.colFounInChildFounID.FieldName = "FounInChildFounID";
            this.colFounInChildFounID.Name = "colFounInChildFounID";
            this.colFounInChildFounID.Width = 134;
            // 
            // colFounInChildFounName
            // 
            this.colFounInChildFounName.Caption = "品名(原片名称)";
            this.colFounInChildFounName.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colFounInChildFounName.FieldName = "FounInChildFounName";
            this.colFounInChildFounName.Name = "colFounInChildFounName";
            this.colFounInChildFounName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colFounInChildFounName.Visible = true;
            this.colFounInChildFounName.VisibleIndex = 0;
            this.colFounInChildFounName.Width = 204;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colFounInChildUnit
            // 
            this.colFounInChildUnit.Caption = "单位";
            this.colFounInChildUnit.FieldName = "FounInChildUnit";
            this.colFounInChildUnit.Name = "colFounInChildUnit";
            this.colFounInChildUnit.Visible = true;
            this.colFounInChildUnit.VisibleIndex = 1;
            this.colFounInChildUnit.Width = 119;
            // 
            // colFounInChildNumber
            // 
            this.colFounInChildNumber.Caption = "数量";
            this.colFounInChildNumber.FieldName = "FounInChildNumber";
            this.colFounInChildNumber.Name = "colFounInChildNumber";
            this.colFounInChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildNumber.Visible = true;
            this.colFounInChildNumber.VisibleIndex = 2;
            this.colFounInChildNumber.Width = 119;
            // 
            // colFounInChildRice
            // 
            this.colFounInChildRice.Caption = "面积(㎡)";
            this.colFounInChildRice.FieldName = "FounInChildRice";
            this.colFounInChildRice.Name = "colFounInChildRice";
            this.colFounInChildRice.OptionsColumn.AllowEdit = false;
            this.colFounInChildRice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildRice.Visible = true;
            this.colFounInChildRice.VisibleIndex = 3;
            this.colFounInChildRice.Width = 119;
            // 
            // colFounInChildUnitPrice
            // 
            this.colFounInChildUnitPrice.Caption = "成本价";
            this.colFounInChildUnitPrice.FieldName = "FounInChildUnitPrice";
            this.colFounInChildUnitPrice.Name = "colFounInChildUnitPrice";
            this.colFounInChildUnitPrice.OptionsColumn.AllowEdit = false;
            this.colFounInChildUnitPrice.Visible = true;
            this.colFounInChildUnitPrice.VisibleIndex = 4;
            this.colFounInChildUnitPrice.Width = 119;
            // 
            // colFounInChildLoadMoney
            // 
            this.colFounInChildLoadMoney.Caption = "FounInChildLoadMoney";
            this.colFounInChildLoadMoney.FieldName = "FounInChildLoadMoney";
            this.colFounInChildLoadMoney.Name = "colFounInChildLoadMoney";
            // 
            // colFounInChildSendMoney
            // 
            this.colFounInChildSendMoney.Caption = "FounInChildSendMoney";
            this.colFounInChildSendMoney.FieldName = "FounInChildSendMoney";
            this.colFounInChildSendMoney.Name = "colFounInChildSendMoney";
            // 
            // colFounInChildAllMoney1
            // 
            this.colFounInChildAllMoney1.Caption = "金额";
            this.colFounInChildAllMoney1.FieldName = "FounInChildAllMoney";
            this.colFounInChildAllMoney1.Name = "colFounInChildAllMoney1";
            this.colFounInChildAllMoney1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFounInChildAllMoney1.Visible = true;
            this.colFounInChildAllMoney1.VisibleIndex = 5;
            this.colFounInChildAllMoney1.Width = 127;
            // 
            // colFounInChildRemark1
            // 
            this.colFounInChildRemark1.Caption = "FounInChildRemark";
            this.colFounInChildRemark1.FieldName = "FounInChildRemark";
            this.colFounInChildRemark1.Name = "colFounInChildRemark1";
            // 
            // dS_TFF_FoundationStoreMain1
            // 
            this.dS_TFF_FoundationStoreMain1.DataSetName = "DS_TFF_FoundationStoreMain";
            this.dS_TFF_FoundationStoreMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TFF_FounStore1
            // 
            this.dS_TFF_FounStore1.DataSetName = "DS_TFF_FounStore";
            this.dS_TFF_FounStore1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmFoundationBaoSunEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(839, 493);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.MaximumSize = new System.Drawing.Size(847, 527);
            this.MinimumSize = new System.Drawing.Size(847, 527);
            this.Name = "FrmFoundationBaoSunEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑原片破损单";
            this.Load += new System.EventHandler(this.FrmFoundationBaoSunEdit_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FounStore1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tlsbtnUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tlsbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpAddDate;
        private System.Windows.Forms.TextBox txtPoRemark;
        private System.Windows.Forms.TextBox txtPoCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildFounID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildFounName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildRice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildLoadMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildSendMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildAllMoney1;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInChildRemark1;
        private System.Windows.Forms.Button btnSUser;
        private System.Windows.Forms.TextBox txtBusinessUser;
        private SylaDex.Entity.DS_TFF_FoundationStoreMain dS_TFF_FoundationStoreMain1;
        private SylaDex.Entity.DS_TFF_FoundationStoreChild dS_TFF_FoundationStoreChild1;
        private System.Windows.Forms.BindingSource bindingSource1;        
        private System.Windows.Forms.Button btnDeleteCount;
        private System.Windows.Forms.Button btnAddCount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private SylaDex.Entity.DS_TFF_FounStore dS_TFF_FounStore1;


    }
}
