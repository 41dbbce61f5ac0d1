namespace SylaDex
{
    partial class FrmAssistInEdit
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonModify = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.GroupBoxInfo = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblMust4 = new System.Windows.Forms.Label();
            this.lblMust3 = new System.Windows.Forms.Label();
            this.lblMust2 = new System.Windows.Forms.Label();
            this.lblMust1 = new System.Windows.Forms.Label();
            this.btnAssistMainYwy = new System.Windows.Forms.Button();
            this.txtAssistMainYwy = new System.Windows.Forms.TextBox();
            this.cmbAssistMainCk = new System.Windows.Forms.ComboBox();
            this.lblAssistMainCk = new System.Windows.Forms.Label();
            this.lblAssistMainYwy = new System.Windows.Forms.Label();
            this.btnAssistMainGys = new System.Windows.Forms.Button();
            this.dtpAssistMainKpDate = new System.Windows.Forms.DateTimePicker();
            this.cmbAssistMainFplx = new System.Windows.Forms.ComboBox();
            this.txtAssistMainGys = new System.Windows.Forms.TextBox();
            this.txtAssistMainRemark = new System.Windows.Forms.TextBox();
            this.txtAssistMainCode = new System.Windows.Forms.TextBox();
            this.lblAssistMainGys = new System.Windows.Forms.Label();
            this.lblAssistMainKpDate = new System.Windows.Forms.Label();
            this.lblAssistMainFplx = new System.Windows.Forms.Label();
            this.lblAssistMainRemark = new System.Windows.Forms.Label();
            this.lblAssistMainCode = new System.Windows.Forms.Label();
            this.GroupBoxMx = new System.Windows.Forms.GroupBox();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_TFF_AssistChild = new SylaDex.Entity.DS_TFF_AssistChild();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssistChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAssistChildGg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildDw = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildJe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistChildrRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DS_TFF_AssistMain = new SylaDex.Entity.DS_TFF_AssistMain();
            this.ToolStrip.SuspendLayout();
            this.GroupBoxInfo.SuspendLayout();
            this.GroupBoxMx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistMain)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolStrip
            // 
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonModify,
            this.ToolStripButtonSave,
            this.ToolStripSeparator1,
            this.ToolStripButtonExit});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(892, 25);
            this.ToolStrip.TabIndex = 4;
            this.ToolStrip.Text = "toolStrip1";
            // 
            // ToolStripButtonModify
            // 
            this.ToolStripButtonModify.Image = global::SylaDex.Properties.Resources.修改1;
            this.ToolStripButtonModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonModify.Name = "ToolStripButtonModify";
            this.ToolStripButtonModify.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonModify.Text = "修改";
            this.ToolStripButtonModify.Click += new System.EventHandler(this.ToolStripButtonModify_Click);
            // 
            // ToolStripButtonSave
            // 
            this.ToolStripButtonSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.ToolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSave.Name = "ToolStripButtonSave";
            this.ToolStripButtonSave.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonSave.Text = "保存";
            this.ToolStripButtonSave.Click += new System.EventHandler(this.ToolStripButtonSave_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolStripButtonExit
            // 
            this.ToolStripButtonExit.Image = global::SylaDex.Properties.Resources.返回;
            this.ToolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonExit.Name = "ToolStripButtonExit";
            this.ToolStripButtonExit.Size = new System.Drawing.Size(49, 22);
            this.ToolStripButtonExit.Text = "退出";
            this.ToolStripButtonExit.Click += new System.EventHandler(this.ToolStripButtonExit_Click);
            // 
            // GroupBoxInfo
            // 
            this.GroupBoxInfo.Controls.Add(this.btnDelete);
            this.GroupBoxInfo.Controls.Add(this.btnAdd);
            this.GroupBoxInfo.Controls.Add(this.lblMust4);
            this.GroupBoxInfo.Controls.Add(this.lblMust3);
            this.GroupBoxInfo.Controls.Add(this.lblMust2);
            this.GroupBoxInfo.Controls.Add(this.lblMust1);
            this.GroupBoxInfo.Controls.Add(this.btnAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.cmbAssistMainCk);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainCk);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.btnAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.dtpAssistMainKpDate);
            this.GroupBoxInfo.Controls.Add(this.cmbAssistMainFplx);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainRemark);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainCode);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainGys);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainKpDate);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainFplx);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainRemark);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainCode);
            this.GroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxInfo.Location = new System.Drawing.Point(0, 25);
            this.GroupBoxInfo.Name = "GroupBoxInfo";
            this.GroupBoxInfo.Size = new System.Drawing.Size(892, 136);
            this.GroupBoxInfo.TabIndex = 0;
            this.GroupBoxInfo.TabStop = false;
            this.GroupBoxInfo.Text = "辅料信息";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SylaDex.Properties.Resources.删除2;
            this.btnDelete.Location = new System.Drawing.Point(858, 107);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 25);
            this.btnDelete.TabIndex = 24;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::SylaDex.Properties.Resources.add;
            this.btnAdd.Location = new System.Drawing.Point(827, 107);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 23;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblMust4
            // 
            this.lblMust4.AutoSize = true;
            this.lblMust4.ForeColor = System.Drawing.Color.Red;
            this.lblMust4.Location = new System.Drawing.Point(591, 98);
            this.lblMust4.Name = "lblMust4";
            this.lblMust4.Size = new System.Drawing.Size(11, 12);
            this.lblMust4.TabIndex = 38;
            this.lblMust4.Text = "*";
            // 
            // lblMust3
            // 
            this.lblMust3.AutoSize = true;
            this.lblMust3.ForeColor = System.Drawing.Color.Red;
            this.lblMust3.Location = new System.Drawing.Point(102, 61);
            this.lblMust3.Name = "lblMust3";
            this.lblMust3.Size = new System.Drawing.Size(11, 12);
            this.lblMust3.TabIndex = 37;
            this.lblMust3.Text = "*";
            // 
            // lblMust2
            // 
            this.lblMust2.AutoSize = true;
            this.lblMust2.ForeColor = System.Drawing.Color.Red;
            this.lblMust2.Location = new System.Drawing.Point(579, 26);
            this.lblMust2.Name = "lblMust2";
            this.lblMust2.Size = new System.Drawing.Size(11, 12);
            this.lblMust2.TabIndex = 36;
            this.lblMust2.Text = "*";
            // 
            // lblMust1
            // 
            this.lblMust1.AutoSize = true;
            this.lblMust1.ForeColor = System.Drawing.Color.Red;
            this.lblMust1.Location = new System.Drawing.Point(102, 26);
            this.lblMust1.Name = "lblMust1";
            this.lblMust1.Size = new System.Drawing.Size(11, 12);
            this.lblMust1.TabIndex = 35;
            this.lblMust1.Text = "*";
            // 
            // btnAssistMainYwy
            // 
            this.btnAssistMainYwy.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnAssistMainYwy.Location = new System.Drawing.Point(753, 21);
            this.btnAssistMainYwy.Name = "btnAssistMainYwy";
            this.btnAssistMainYwy.Size = new System.Drawing.Size(28, 23);
            this.btnAssistMainYwy.TabIndex = 3;
            this.btnAssistMainYwy.UseVisualStyleBackColor = true;
            this.btnAssistMainYwy.Click += new System.EventHandler(this.btnAssistMainYwy_Click);
            // 
            // txtAssistMainYwy
            // 
            this.txtAssistMainYwy.Location = new System.Drawing.Point(650, 22);
            this.txtAssistMainYwy.Name = "txtAssistMainYwy";
            this.txtAssistMainYwy.Size = new System.Drawing.Size(100, 21);
            this.txtAssistMainYwy.TabIndex = 2;
            // 
            // cmbAssistMainCk
            // 
            this.cmbAssistMainCk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssistMainCk.FormattingEnabled = true;
            this.cmbAssistMainCk.Location = new System.Drawing.Point(650, 94);
            this.cmbAssistMainCk.Name = "cmbAssistMainCk";
            this.cmbAssistMainCk.Size = new System.Drawing.Size(130, 20);
            this.cmbAssistMainCk.TabIndex = 8;
            // 
            // lblAssistMainCk
            // 
            this.lblAssistMainCk.AutoSize = true;
            this.lblAssistMainCk.Location = new System.Drawing.Point(600, 98);
            this.lblAssistMainCk.Name = "lblAssistMainCk";
            this.lblAssistMainCk.Size = new System.Drawing.Size(41, 12);
            this.lblAssistMainCk.TabIndex = 15;
            this.lblAssistMainCk.Text = "仓库：";
            // 
            // lblAssistMainYwy
            // 
            this.lblAssistMainYwy.AutoSize = true;
            this.lblAssistMainYwy.Location = new System.Drawing.Point(588, 26);
            this.lblAssistMainYwy.Name = "lblAssistMainYwy";
            this.lblAssistMainYwy.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainYwy.TabIndex = 11;
            this.lblAssistMainYwy.Text = "业务员：";
            // 
            // btnAssistMainGys
            // 
            this.btnAssistMainGys.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnAssistMainGys.Location = new System.Drawing.Point(514, 57);
            this.btnAssistMainGys.Name = "btnAssistMainGys";
            this.btnAssistMainGys.Size = new System.Drawing.Size(28, 23);
            this.btnAssistMainGys.TabIndex = 5;
            this.btnAssistMainGys.UseVisualStyleBackColor = true;
            this.btnAssistMainGys.Click += new System.EventHandler(this.btnAssistMainGys_Click);
            // 
            // dtpAssistMainKpDate
            // 
            this.dtpAssistMainKpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpAssistMainKpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAssistMainKpDate.Location = new System.Drawing.Point(421, 22);
            this.dtpAssistMainKpDate.Name = "dtpAssistMainKpDate";
            this.dtpAssistMainKpDate.Size = new System.Drawing.Size(121, 21);
            this.dtpAssistMainKpDate.TabIndex = 1;
            // 
            // cmbAssistMainFplx
            // 
            this.cmbAssistMainFplx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssistMainFplx.FormattingEnabled = true;
            this.cmbAssistMainFplx.Location = new System.Drawing.Point(650, 58);
            this.cmbAssistMainFplx.Name = "cmbAssistMainFplx";
            this.cmbAssistMainFplx.Size = new System.Drawing.Size(130, 20);
            this.cmbAssistMainFplx.TabIndex = 6;
            // 
            // txtAssistMainGys
            // 
            this.txtAssistMainGys.Location = new System.Drawing.Point(183, 58);
            this.txtAssistMainGys.Name = "txtAssistMainGys";
            this.txtAssistMainGys.Size = new System.Drawing.Size(327, 21);
            this.txtAssistMainGys.TabIndex = 4;
            // 
            // txtAssistMainRemark
            // 
            this.txtAssistMainRemark.Location = new System.Drawing.Point(183, 94);
            this.txtAssistMainRemark.Name = "txtAssistMainRemark";
            this.txtAssistMainRemark.Size = new System.Drawing.Size(359, 21);
            this.txtAssistMainRemark.TabIndex = 7;
            // 
            // txtAssistMainCode
            // 
            this.txtAssistMainCode.Location = new System.Drawing.Point(183, 22);
            this.txtAssistMainCode.Name = "txtAssistMainCode";
            this.txtAssistMainCode.ReadOnly = true;
            this.txtAssistMainCode.Size = new System.Drawing.Size(135, 21);
            this.txtAssistMainCode.TabIndex = 0;
            // 
            // lblAssistMainGys
            // 
            this.lblAssistMainGys.AutoSize = true;
            this.lblAssistMainGys.Location = new System.Drawing.Point(111, 62);
            this.lblAssistMainGys.Name = "lblAssistMainGys";
            this.lblAssistMainGys.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainGys.TabIndex = 12;
            this.lblAssistMainGys.Text = "供应商：";
            // 
            // lblAssistMainKpDate
            // 
            this.lblAssistMainKpDate.AutoSize = true;
            this.lblAssistMainKpDate.Location = new System.Drawing.Point(359, 26);
            this.lblAssistMainKpDate.Name = "lblAssistMainKpDate";
            this.lblAssistMainKpDate.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainKpDate.TabIndex = 10;
            this.lblAssistMainKpDate.Text = "开票日期：";
            // 
            // lblAssistMainFplx
            // 
            this.lblAssistMainFplx.AutoSize = true;
            this.lblAssistMainFplx.Location = new System.Drawing.Point(576, 62);
            this.lblAssistMainFplx.Name = "lblAssistMainFplx";
            this.lblAssistMainFplx.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainFplx.TabIndex = 13;
            this.lblAssistMainFplx.Text = "发票类型：";
            // 
            // lblAssistMainRemark
            // 
            this.lblAssistMainRemark.AutoSize = true;
            this.lblAssistMainRemark.Location = new System.Drawing.Point(123, 98);
            this.lblAssistMainRemark.Name = "lblAssistMainRemark";
            this.lblAssistMainRemark.Size = new System.Drawing.Size(41, 12);
            this.lblAssistMainRemark.TabIndex = 14;
            this.lblAssistMainRemark.Text = "备注：";
            // 
            // lblAssistMainCode
            // 
            this.lblAssistMainCode.AutoSize = true;
            this.lblAssistMainCode.Location = new System.Drawing.Point(111, 26);
            this.lblAssistMainCode.Name = "lblAssistMainCode";
            this.lblAssistMainCode.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainCode.TabIndex = 9;
            this.lblAssistMainCode.Text = "单据号：";
            // 
            // GroupBoxMx
            // 
            this.GroupBoxMx.Controls.Add(this.GridControl);
            this.GroupBoxMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxMx.Location = new System.Drawing.Point(0, 161);
            this.GroupBoxMx.Name = "GroupBoxMx";
            this.GroupBoxMx.Size = new System.Drawing.Size(892, 335);
            this.GroupBoxMx.TabIndex = 1;
            this.GroupBoxMx.TabStop = false;
            this.GroupBoxMx.Text = "辅料明细";
            // 
            // GridControl
            // 
            this.GridControl.DataSource = this.BindingSource;
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.Location = new System.Drawing.Point(3, 17);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RepositoryItemButtonEdit});
            this.GridControl.Size = new System.Drawing.Size(886, 315);
            this.GridControl.TabIndex = 1;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // BindingSource
            // 
            this.BindingSource.DataMember = "TFF_AssistChild";
            this.BindingSource.DataSource = this.DS_TFF_AssistChild;
            // 
            // DS_TFF_AssistChild
            // 
            this.DS_TFF_AssistChild.DataSetName = "DS_TFF_AssistChild";
            this.DS_TFF_AssistChild.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssistChildID,
            this.colAssistMainID,
            this.colAssistID,
            this.colAssistChildName,
            this.colAssistChildGg,
            this.colAssistChildDw,
            this.colAssistChildType,
            this.colAssistChildLevel,
            this.colAssistChildNumber,
            this.colAssistChildPrice,
            this.colAssistChildJe,
            this.colAssistChildrRemark,
            this.colAssistMainRemark1,
            this.colAssistMainRemark2,
            this.colAssistMainRemark3,
            this.colAssistMainRemark4,
            this.colAssistMainRemark5});
            this.GridView.GridControl = this.GridControl;
            this.GridView.IndicatorWidth = 35;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowFilter = false;
            this.GridView.OptionsCustomization.AllowSort = false;
            this.GridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.GridView.OptionsView.ShowFooter = true;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView_CellValueChanged);
            this.GridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            // 
            // colAssistChildID
            // 
            this.colAssistChildID.Caption = "AssistChildID";
            this.colAssistChildID.FieldName = "AssistChildID";
            this.colAssistChildID.Name = "colAssistChildID";
            // 
            // colAssistMainID
            // 
            this.colAssistMainID.Caption = "AssistMainID";
            this.colAssistMainID.FieldName = "AssistMainID";
            this.colAssistMainID.Name = "colAssistMainID";
            // 
            // colAssistID
            // 
            this.colAssistID.Caption = "AssistID";
            this.colAssistID.FieldName = "AssistID";
            this.colAssistID.Name = "colAssistID";
            // 
            // colAssistChildName
            // 
            this.colAssistChildName.Caption = "辅料名称";
            this.colAssistChildName.ColumnEdit = this.RepositoryItemButtonEdit;
            this.colAssistChildName.FieldName = "AssistChildName";
            this.colAssistChildName.Name = "colAssistChildName";
            this.colAssistChildName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAssistChildName.Visible = true;
            this.colAssistChildName.VisibleIndex = 0;
            this.colAssistChildName.Width = 150;
            // 
            // RepositoryItemButtonEdit
            // 
            this.RepositoryItemButtonEdit.AutoHeight = false;
            this.RepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RepositoryItemButtonEdit.Name = "RepositoryItemButtonEdit";
            this.RepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.RepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonEdit_ButtonClick);
            // 
            // colAssistChildGg
            // 
            this.colAssistChildGg.Caption = "规格";
            this.colAssistChildGg.FieldName = "AssistChildGg";
            this.colAssistChildGg.Name = "colAssistChildGg";
            this.colAssistChildGg.OptionsColumn.ReadOnly = true;
            this.colAssistChildGg.Visible = true;
            this.colAssistChildGg.VisibleIndex = 1;
            this.colAssistChildGg.Width = 88;
            // 
            // colAssistChildDw
            // 
            this.colAssistChildDw.Caption = "单位";
            this.colAssistChildDw.FieldName = "AssistChildDw";
            this.colAssistChildDw.Name = "colAssistChildDw";
            this.colAssistChildDw.OptionsColumn.ReadOnly = true;
            this.colAssistChildDw.Visible = true;
            this.colAssistChildDw.VisibleIndex = 2;
            this.colAssistChildDw.Width = 88;
            // 
            // colAssistChildType
            // 
            this.colAssistChildType.Caption = "类型";
            this.colAssistChildType.FieldName = "AssistChildType";
            this.colAssistChildType.Name = "colAssistChildType";
            this.colAssistChildType.OptionsColumn.ReadOnly = true;
            this.colAssistChildType.Visible = true;
            this.colAssistChildType.VisibleIndex = 3;
            this.colAssistChildType.Width = 88;
            // 
            // colAssistChildLevel
            // 
            this.colAssistChildLevel.Caption = "等级";
            this.colAssistChildLevel.FieldName = "AssistChildLevel";
            this.colAssistChildLevel.Name = "colAssistChildLevel";
            this.colAssistChildLevel.OptionsColumn.ReadOnly = true;
            this.colAssistChildLevel.Visible = true;
            this.colAssistChildLevel.VisibleIndex = 4;
            this.colAssistChildLevel.Width = 88;
            // 
            // colAssistChildNumber
            // 
            this.colAssistChildNumber.Caption = "数量";
            this.colAssistChildNumber.FieldName = "AssistChildNumber";
            this.colAssistChildNumber.Name = "colAssistChildNumber";
            this.colAssistChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAssistChildNumber.Visible = true;
            this.colAssistChildNumber.VisibleIndex = 5;
            this.colAssistChildNumber.Width = 88;
            // 
            // colAssistChildPrice
            // 
            this.colAssistChildPrice.Caption = "单价";
            this.colAssistChildPrice.FieldName = "AssistChildPrice";
            this.colAssistChildPrice.Name = "colAssistChildPrice";
            this.colAssistChildPrice.Visible = true;
            this.colAssistChildPrice.VisibleIndex = 6;
            this.colAssistChildPrice.Width = 88;
            // 
            // colAssistChildJe
            // 
            this.colAssistChildJe.Caption = "金额";
            this.colAssistChildJe.FieldName = "AssistChildJe";
            this.colAssistChildJe.Name = "colAssistChildJe";
            this.colAssistChildJe.OptionsColumn.ReadOnly = true;
            this.colAssistChildJe.SummaryItem.DisplayFormat = "￥{0}";
            this.colAssistChildJe.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAssistChildJe.Visible = true;
            this.colAssistChildJe.VisibleIndex = 7;
            this.colAssistChildJe.Width = 88;
            // 
            // colAssistChildrRemark
            // 
            this.colAssistChildrRemark.Caption = "备注";
            this.colAssistChildrRemark.FieldName = "AssistChildrRemark";
            this.colAssistChildrRemark.Name = "colAssistChildrRemark";
            this.colAssistChildrRemark.Visible = true;
            this.colAssistChildrRemark.VisibleIndex = 8;
            this.colAssistChildrRemark.Width = 106;
            // 
            // colAssistMainRemark1
            // 
            this.colAssistMainRemark1.Caption = "AssistMainRemark1";
            this.colAssistMainRemark1.FieldName = "AssistMainRemark1";
            this.colAssistMainRemark1.Name = "colAssistMainRemark1";
            // 
            // colAssistMainRemark2
            // 
            this.colAssistMainRemark2.Caption = "AssistMainRemark2";
            this.colAssistMainRemark2.FieldName = "AssistMainRemark2";
            this.colAssistMainRemark2.Name = "colAssistMainRemark2";
            // 
            // colAssistMainRemark3
            // 
            this.colAssistMainRemark3.Caption = "AssistMainRemark3";
            this.colAssistMainRemark3.FieldName = "AssistMainRemark3";
            this.colAssistMainRemark3.Name = "colAssistMainRemark3";
            // 
            // colAssistMainRemark4
            // 
            this.colAssistMainRemark4.Caption = "AssistMainRemark4";
            this.colAssistMainRemark4.FieldName = "AssistMainRemark4";
            this.colAssistMainRemark4.Name = "colAssistMainRemark4";
            // 
            // colAssistMainRemark5
            // 
            this.colAssistMainRemark5.Caption = "AssistMainRemark5";
            this.colAssistMainRemark5.FieldName = "AssistMainRemark5";
            this.colAssistMainRemark5.Name = "colAssistMainRemark5";
            // 
            // DS_TFF_AssistMain
            // 
            this.DS_TFF_AssistMain.DataSetName = "DS_TFF_AssistMain";
            this.DS_TFF_AssistMain.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmAssistInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(892, 496);
            this.Controls.Add(this.GroupBoxMx);
            this.Controls.Add(this.GroupBoxInfo);
            this.Controls.Add(this.ToolStrip);
            this.Name = "FrmAssistInEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辅料入库";
            this.Load += new System.EventHandler(this.FrmAssistInEdit_Load);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.GroupBoxInfo.ResumeLayout(false);
            this.GroupBoxInfo.PerformLayout();
            this.GroupBoxMx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton ToolStripButtonModify;
        private System.Windows.Forms.ToolStripButton ToolStripButtonSave;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ToolStripButtonExit;
        private System.Windows.Forms.GroupBox GroupBoxInfo;
        private System.Windows.Forms.ComboBox cmbAssistMainCk;
        private System.Windows.Forms.Label lblAssistMainCk;
        private System.Windows.Forms.Label lblAssistMainYwy;
        private System.Windows.Forms.Button btnAssistMainGys;
        private System.Windows.Forms.DateTimePicker dtpAssistMainKpDate;
        private System.Windows.Forms.ComboBox cmbAssistMainFplx;
        private System.Windows.Forms.TextBox txtAssistMainGys;
        private System.Windows.Forms.TextBox txtAssistMainRemark;
        private System.Windows.Forms.TextBox txtAssistMainCode;
        private System.Windows.Forms.Label lblAssistMainGys;
        private System.Windows.Forms.Label lblAssistMainKpDate;
        private System.Windows.Forms.Label lblAssistMainFplx;
        private System.Windows.Forms.Label lblAssistMainRemark;
        private System.Windows.Forms.Label lblAssistMainCode;
        private System.Windows.Forms.GroupBox GroupBoxMx;
        private System.Windows.Forms.Button btnAssistMainYwy;
        private System.Windows.Forms.TextBox txtAssistMainYwy;
        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildGg;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildDw;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildType;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildJe;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistChildrRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark4;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark5;
        private System.Windows.Forms.BindingSource BindingSource;
        private SylaDex.Entity.DS_TFF_AssistChild DS_TFF_AssistChild;
        private System.Windows.Forms.Label lblMust2;
        private System.Windows.Forms.Label lblMust1;
        private System.Windows.Forms.Label lblMust4;
        private System.Windows.Forms.Label lblMust3;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private SylaDex.Entity.DS_TFF_AssistMain DS_TFF_AssistMain;
    }
}
