namespace SylaDex
{
    partial class FrmAssistTuiLiaoEdit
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
        /// 设计器支持所需的方法
        /// </summary>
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
            this.lblMust3 = new System.Windows.Forms.Label();
            this.lblMust4 = new System.Windows.Forms.Label();
            this.lblMust2 = new System.Windows.Forms.Label();
            this.lblMust1 = new System.Windows.Forms.Label();
            this.btnOrderMainCode = new System.Windows.Forms.Button();
            this.txtAssistMainYwy = new System.Windows.Forms.TextBox();
            this.cmbAssistMainCk = new System.Windows.Forms.ComboBox();
            this.lblAssistMainCk = new System.Windows.Forms.Label();
            this.lblAssistMainYwy = new System.Windows.Forms.Label();
            this.btnAssistMainYwy = new System.Windows.Forms.Button();
            this.dtpAssistMainKpDate = new System.Windows.Forms.DateTimePicker();
            this.txtOrderMianCode = new System.Windows.Forms.TextBox();
            this.txtAssistMainRemark = new System.Windows.Forms.TextBox();
            this.txtAssistMainCode = new System.Windows.Forms.TextBox();
            this.lblOrderMainCode = new System.Windows.Forms.Label();
            this.lblAssistMainKpDate = new System.Windows.Forms.Label();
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
            this.ToolStrip.TabIndex = 1;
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
            this.GroupBoxInfo.Controls.Add(this.lblMust3);
            this.GroupBoxInfo.Controls.Add(this.lblMust4);
            this.GroupBoxInfo.Controls.Add(this.lblMust2);
            this.GroupBoxInfo.Controls.Add(this.lblMust1);
            this.GroupBoxInfo.Controls.Add(this.btnOrderMainCode);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.cmbAssistMainCk);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainCk);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.btnAssistMainYwy);
            this.GroupBoxInfo.Controls.Add(this.dtpAssistMainKpDate);
            this.GroupBoxInfo.Controls.Add(this.txtOrderMianCode);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainRemark);
            this.GroupBoxInfo.Controls.Add(this.txtAssistMainCode);
            this.GroupBoxInfo.Controls.Add(this.lblOrderMainCode);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainKpDate);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainRemark);
            this.GroupBoxInfo.Controls.Add(this.lblAssistMainCode);
            this.GroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxInfo.Location = new System.Drawing.Point(0, 25);
            this.GroupBoxInfo.Name = "GroupBoxInfo";
            this.GroupBoxInfo.Size = new System.Drawing.Size(892, 127);
            this.GroupBoxInfo.TabIndex = 2;
            this.GroupBoxInfo.TabStop = false;
            this.GroupBoxInfo.Text = "辅料信息";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SylaDex.Properties.Resources.删除2;
            this.btnDelete.Location = new System.Drawing.Point(856, 96);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 25);
            this.btnDelete.TabIndex = 26;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::SylaDex.Properties.Resources.add;
            this.btnAdd.Location = new System.Drawing.Point(825, 96);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 25);
            this.btnAdd.TabIndex = 25;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblMust3
            // 
            this.lblMust3.AutoSize = true;
            this.lblMust3.ForeColor = System.Drawing.Color.Red;
            this.lblMust3.Location = new System.Drawing.Point(97, 55);
            this.lblMust3.Name = "lblMust3";
            this.lblMust3.Size = new System.Drawing.Size(11, 12);
            this.lblMust3.TabIndex = 39;
            this.lblMust3.Text = "*";
            // 
            // lblMust4
            // 
            this.lblMust4.AutoSize = true;
            this.lblMust4.ForeColor = System.Drawing.Color.Red;
            this.lblMust4.Location = new System.Drawing.Point(581, 55);
            this.lblMust4.Name = "lblMust4";
            this.lblMust4.Size = new System.Drawing.Size(11, 12);
            this.lblMust4.TabIndex = 38;
            this.lblMust4.Text = "*";
            // 
            // lblMust2
            // 
            this.lblMust2.AutoSize = true;
            this.lblMust2.ForeColor = System.Drawing.Color.Red;
            this.lblMust2.Location = new System.Drawing.Point(592, 21);
            this.lblMust2.Name = "lblMust2";
            this.lblMust2.Size = new System.Drawing.Size(11, 12);
            this.lblMust2.TabIndex = 37;
            this.lblMust2.Text = "*";
            // 
            // lblMust1
            // 
            this.lblMust1.AutoSize = true;
            this.lblMust1.ForeColor = System.Drawing.Color.Red;
            this.lblMust1.Location = new System.Drawing.Point(104, 21);
            this.lblMust1.Name = "lblMust1";
            this.lblMust1.Size = new System.Drawing.Size(11, 12);
            this.lblMust1.TabIndex = 36;
            this.lblMust1.Text = "*";
            // 
            // btnOrderMainCode
            // 
            this.btnOrderMainCode.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnOrderMainCode.Location = new System.Drawing.Point(542, 51);
            this.btnOrderMainCode.Name = "btnOrderMainCode";
            this.btnOrderMainCode.Size = new System.Drawing.Size(28, 23);
            this.btnOrderMainCode.TabIndex = 26;
            this.btnOrderMainCode.UseVisualStyleBackColor = true;
            this.btnOrderMainCode.Click += new System.EventHandler(this.btnOrderMainCode_Click);
            // 
            // txtAssistMainYwy
            // 
            this.txtAssistMainYwy.Location = new System.Drawing.Point(665, 18);
            this.txtAssistMainYwy.Name = "txtAssistMainYwy";
            this.txtAssistMainYwy.Size = new System.Drawing.Size(91, 21);
            this.txtAssistMainYwy.TabIndex = 25;
            // 
            // cmbAssistMainCk
            // 
            this.cmbAssistMainCk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssistMainCk.FormattingEnabled = true;
            this.cmbAssistMainCk.Location = new System.Drawing.Point(665, 52);
            this.cmbAssistMainCk.Name = "cmbAssistMainCk";
            this.cmbAssistMainCk.Size = new System.Drawing.Size(121, 20);
            this.cmbAssistMainCk.TabIndex = 24;
            // 
            // lblAssistMainCk
            // 
            this.lblAssistMainCk.AutoSize = true;
            this.lblAssistMainCk.Location = new System.Drawing.Point(591, 56);
            this.lblAssistMainCk.Name = "lblAssistMainCk";
            this.lblAssistMainCk.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainCk.TabIndex = 23;
            this.lblAssistMainCk.Text = "退料仓库：";
            // 
            // lblAssistMainYwy
            // 
            this.lblAssistMainYwy.AutoSize = true;
            this.lblAssistMainYwy.Location = new System.Drawing.Point(603, 22);
            this.lblAssistMainYwy.Name = "lblAssistMainYwy";
            this.lblAssistMainYwy.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainYwy.TabIndex = 21;
            this.lblAssistMainYwy.Text = "退料人：";
            // 
            // btnAssistMainYwy
            // 
            this.btnAssistMainYwy.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnAssistMainYwy.Location = new System.Drawing.Point(758, 16);
            this.btnAssistMainYwy.Name = "btnAssistMainYwy";
            this.btnAssistMainYwy.Size = new System.Drawing.Size(28, 23);
            this.btnAssistMainYwy.TabIndex = 20;
            this.btnAssistMainYwy.UseVisualStyleBackColor = true;
            this.btnAssistMainYwy.Click += new System.EventHandler(this.btnAssistMainYwy_Click);
            // 
            // dtpAssistMainKpDate
            // 
            this.dtpAssistMainKpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAssistMainKpDate.Location = new System.Drawing.Point(449, 18);
            this.dtpAssistMainKpDate.Name = "dtpAssistMainKpDate";
            this.dtpAssistMainKpDate.Size = new System.Drawing.Size(121, 21);
            this.dtpAssistMainKpDate.TabIndex = 17;
            // 
            // txtOrderMianCode
            // 
            this.txtOrderMianCode.BackColor = System.Drawing.Color.White;
            this.txtOrderMianCode.Location = new System.Drawing.Point(179, 52);
            this.txtOrderMianCode.Name = "txtOrderMianCode";
            this.txtOrderMianCode.ReadOnly = true;
            this.txtOrderMianCode.Size = new System.Drawing.Size(360, 21);
            this.txtOrderMianCode.TabIndex = 12;
            // 
            // txtAssistMainRemark
            // 
            this.txtAssistMainRemark.Location = new System.Drawing.Point(179, 89);
            this.txtAssistMainRemark.Name = "txtAssistMainRemark";
            this.txtAssistMainRemark.Size = new System.Drawing.Size(607, 21);
            this.txtAssistMainRemark.TabIndex = 11;
            // 
            // txtAssistMainCode
            // 
            this.txtAssistMainCode.Location = new System.Drawing.Point(179, 18);
            this.txtAssistMainCode.Name = "txtAssistMainCode";
            this.txtAssistMainCode.ReadOnly = true;
            this.txtAssistMainCode.Size = new System.Drawing.Size(169, 21);
            this.txtAssistMainCode.TabIndex = 10;
            // 
            // lblOrderMainCode
            // 
            this.lblOrderMainCode.AutoSize = true;
            this.lblOrderMainCode.Location = new System.Drawing.Point(107, 56);
            this.lblOrderMainCode.Name = "lblOrderMainCode";
            this.lblOrderMainCode.Size = new System.Drawing.Size(65, 12);
            this.lblOrderMainCode.TabIndex = 8;
            this.lblOrderMainCode.Text = "订单编号：";
            // 
            // lblAssistMainKpDate
            // 
            this.lblAssistMainKpDate.AutoSize = true;
            this.lblAssistMainKpDate.Location = new System.Drawing.Point(387, 22);
            this.lblAssistMainKpDate.Name = "lblAssistMainKpDate";
            this.lblAssistMainKpDate.Size = new System.Drawing.Size(65, 12);
            this.lblAssistMainKpDate.TabIndex = 7;
            this.lblAssistMainKpDate.Text = "开票日期：";
            // 
            // lblAssistMainRemark
            // 
            this.lblAssistMainRemark.AutoSize = true;
            this.lblAssistMainRemark.Location = new System.Drawing.Point(126, 92);
            this.lblAssistMainRemark.Name = "lblAssistMainRemark";
            this.lblAssistMainRemark.Size = new System.Drawing.Size(41, 12);
            this.lblAssistMainRemark.TabIndex = 1;
            this.lblAssistMainRemark.Text = "备注：";
            // 
            // lblAssistMainCode
            // 
            this.lblAssistMainCode.AutoSize = true;
            this.lblAssistMainCode.Location = new System.Drawing.Point(114, 22);
            this.lblAssistMainCode.Name = "lblAssistMainCode";
            this.lblAssistMainCode.Size = new System.Drawing.Size(53, 12);
            this.lblAssistMainCode.TabIndex = 0;
            this.lblAssistMainCode.Text = "单据号：";
            // 
            // GroupBoxMx
            // 
            this.GroupBoxMx.Controls.Add(this.GridControl);
            this.GroupBoxMx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxMx.Location = new System.Drawing.Point(0, 152);
            this.GroupBoxMx.Name = "GroupBoxMx";
            this.GroupBoxMx.Size = new System.Drawing.Size(892, 344);
            this.GroupBoxMx.TabIndex = 3;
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
            this.GridControl.Size = new System.Drawing.Size(886, 324);
            this.GridControl.TabIndex = 0;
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
            // FrmAssistTuiLiaoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 496);
            this.Controls.Add(this.GroupBoxMx);
            this.Controls.Add(this.GroupBoxInfo);
            this.Controls.Add(this.ToolStrip);
            this.Name = "FrmAssistTuiLiaoEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辅料退料";
            this.Load += new System.EventHandler(this.FrmAssistTuiLiaoEdit_Load);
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
        private System.Windows.Forms.Button btnOrderMainCode;
        private System.Windows.Forms.TextBox txtAssistMainYwy;
        private System.Windows.Forms.ComboBox cmbAssistMainCk;
        private System.Windows.Forms.Label lblAssistMainCk;
        private System.Windows.Forms.Label lblAssistMainYwy;
        private System.Windows.Forms.Button btnAssistMainYwy;
        private System.Windows.Forms.DateTimePicker dtpAssistMainKpDate;
        private System.Windows.Forms.TextBox txtOrderMianCode;
        private System.Windows.Forms.TextBox txtAssistMainRemark;
        private System.Windows.Forms.TextBox txtAssistMainCode;
        private System.Windows.Forms.Label lblOrderMainCode;
        private System.Windows.Forms.Label lblAssistMainKpDate;
        private System.Windows.Forms.Label lblAssistMainRemark;
        private System.Windows.Forms.Label lblAssistMainCode;
        private System.Windows.Forms.GroupBox GroupBoxMx;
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
        private System.Windows.Forms.Label lblMust3;
        private System.Windows.Forms.Label lblMust4;
        private System.Windows.Forms.Label lblMust2;
        private System.Windows.Forms.Label lblMust1;
        private SylaDex.Entity.DS_TFF_AssistMain DS_TFF_AssistMain;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
    }
}
