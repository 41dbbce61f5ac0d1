namespace SylaDex
{
    partial class FrmAssistIn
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
            this.components = new System.ComponentModel.Container();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.GroupBoxQuery = new System.Windows.Forms.GroupBox();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblData1 = new System.Windows.Forms.Label();
            this.DataEnd = new System.Windows.Forms.DateTimePicker();
            this.DataStart = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.GroupBoxInfo = new System.Windows.Forms.GroupBox();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_TFF_AssistMain = new SylaDex.Entity.DS_TFF_AssistMain();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssistMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainKpDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainGys = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainYwy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainFplx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainCk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainLlgx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainBpll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainTkfs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistMainRemark5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.ToolStrip.SuspendLayout();
            this.GroupBoxQuery.SuspendLayout();
            this.GroupBoxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolStrip
            // 
            this.ToolStrip.AutoSize = false;
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonAdd,
            this.ToolStripButtonDelete,
            this.toolStripButtonPrint,
            this.ToolStripSeparator1,
            this.toolStripButtonExit});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(892, 35);
            this.ToolStrip.TabIndex = 0;
            // 
            // ToolStripButtonAdd
            // 
            this.ToolStripButtonAdd.AutoSize = false;
            this.ToolStripButtonAdd.Image = global::SylaDex.Properties.Resources.新增1;
            this.ToolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonAdd.Name = "ToolStripButtonAdd";
            this.ToolStripButtonAdd.Size = new System.Drawing.Size(70, 35);
            this.ToolStripButtonAdd.Text = "新增入库单";
            this.ToolStripButtonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonAdd.Click += new System.EventHandler(this.ToolStripButtonAdd_Click);
            // 
            // ToolStripButtonDelete
            // 
            this.ToolStripButtonDelete.AutoSize = false;
            this.ToolStripButtonDelete.Image = global::SylaDex.Properties.Resources.删除1;
            this.ToolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonDelete.Name = "ToolStripButtonDelete";
            this.ToolStripButtonDelete.Size = new System.Drawing.Size(70, 35);
            this.ToolStripButtonDelete.Text = "删除入库单";
            this.ToolStripButtonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonDelete.Click += new System.EventHandler(this.ToolStripButtonDelete_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.AutoSize = false;
            this.toolStripButtonExit.Image = global::SylaDex.Properties.Resources.返回;
            this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Size = new System.Drawing.Size(50, 35);
            this.toolStripButtonExit.Text = "退出";
            this.toolStripButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonExit.Click += new System.EventHandler(this.toolStripButtonExit_Click);
            // 
            // GroupBoxQuery
            // 
            this.GroupBoxQuery.Controls.Add(this.lblTip);
            this.GroupBoxQuery.Controls.Add(this.btnQuery);
            this.GroupBoxQuery.Controls.Add(this.lblData1);
            this.GroupBoxQuery.Controls.Add(this.DataEnd);
            this.GroupBoxQuery.Controls.Add(this.DataStart);
            this.GroupBoxQuery.Controls.Add(this.lblDate);
            this.GroupBoxQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxQuery.Location = new System.Drawing.Point(0, 35);
            this.GroupBoxQuery.Name = "GroupBoxQuery";
            this.GroupBoxQuery.Size = new System.Drawing.Size(892, 70);
            this.GroupBoxQuery.TabIndex = 1;
            this.GroupBoxQuery.TabStop = false;
            this.GroupBoxQuery.Text = "查询条件";
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(3, 55);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(215, 12);
            this.lblTip.TabIndex = 5;
            this.lblTip.Text = "***修改单据信息，请双击要修改的信息";
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::SylaDex.Properties.Resources.Shell32_057;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnQuery.Location = new System.Drawing.Point(401, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 30);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblData1
            // 
            this.lblData1.AutoSize = true;
            this.lblData1.Location = new System.Drawing.Point(240, 29);
            this.lblData1.Name = "lblData1";
            this.lblData1.Size = new System.Drawing.Size(17, 12);
            this.lblData1.TabIndex = 3;
            this.lblData1.Text = "至";
            // 
            // DataEnd
            // 
            this.DataEnd.CustomFormat = "yyyy-MM-dd";
            this.DataEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DataEnd.Location = new System.Drawing.Point(275, 25);
            this.DataEnd.Name = "DataEnd";
            this.DataEnd.Size = new System.Drawing.Size(100, 21);
            this.DataEnd.TabIndex = 2;
            // 
            // DataStart
            // 
            this.DataStart.CustomFormat = "yyyy-MM-dd";
            this.DataStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DataStart.Location = new System.Drawing.Point(121, 25);
            this.DataStart.Name = "DataStart";
            this.DataStart.Size = new System.Drawing.Size(100, 21);
            this.DataStart.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(50, 29);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "入库日期：";
            // 
            // GroupBoxInfo
            // 
            this.GroupBoxInfo.Controls.Add(this.GridControl);
            this.GroupBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBoxInfo.Location = new System.Drawing.Point(0, 105);
            this.GroupBoxInfo.Name = "GroupBoxInfo";
            this.GroupBoxInfo.Size = new System.Drawing.Size(892, 361);
            this.GroupBoxInfo.TabIndex = 2;
            this.GroupBoxInfo.TabStop = false;
            this.GroupBoxInfo.Text = "查询信息";
            // 
            // GridControl
            // 
            this.GridControl.DataSource = this.BindingSource;
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.Location = new System.Drawing.Point(3, 17);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.Size = new System.Drawing.Size(886, 341);
            this.GridControl.TabIndex = 1;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            this.GridControl.DoubleClick += new System.EventHandler(this.GridControl_DoubleClick);
            // 
            // BindingSource
            // 
            this.BindingSource.DataMember = "TFF_AssistMain";
            this.BindingSource.DataSource = this.DS_TFF_AssistMain;
            // 
            // DS_TFF_AssistMain
            // 
            this.DS_TFF_AssistMain.DataSetName = "DS_TFF_AssistMain";
            this.DS_TFF_AssistMain.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssistMainID,
            this.colAssistMainCode,
            this.colOrderMainID,
            this.colOrderMainCode,
            this.colAssistMainType,
            this.colAssistMainKpDate,
            this.colAssistMainGys,
            this.colAssistMainYwy,
            this.colAssistMainFplx,
            this.colAssistMainCk,
            this.colAssistMainLlgx,
            this.colAssistMainBpll,
            this.colAssistMainTkfs,
            this.colAssistMainRemark,
            this.colCreateDate,
            this.colCreateUserCode,
            this.colCreateUserName,
            this.colAssistMainRemark1,
            this.colAssistMainRemark2,
            this.colAssistMainRemark3,
            this.colAssistMainRemark4,
            this.colAssistMainRemark5});
            this.GridView.GridControl = this.GridControl;
            this.GridView.IndicatorWidth = 35;
            this.GridView.Name = "GridView";
            this.GridView.OptionsBehavior.Editable = false;
            this.GridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsView.ShowFooter = true;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            // 
            // colAssistMainID
            // 
            this.colAssistMainID.Caption = "AssistMainID";
            this.colAssistMainID.FieldName = "AssistMainID";
            this.colAssistMainID.Name = "colAssistMainID";
            // 
            // colAssistMainCode
            // 
            this.colAssistMainCode.Caption = "编号";
            this.colAssistMainCode.FieldName = "AssistMainCode";
            this.colAssistMainCode.Name = "colAssistMainCode";
            this.colAssistMainCode.Visible = true;
            this.colAssistMainCode.VisibleIndex = 0;
            this.colAssistMainCode.Width = 100;
            // 
            // colOrderMainID
            // 
            this.colOrderMainID.Caption = "OrderMainID";
            this.colOrderMainID.FieldName = "OrderMainID";
            this.colOrderMainID.Name = "colOrderMainID";
            // 
            // colOrderMainCode
            // 
            this.colOrderMainCode.Caption = "OrderMainCode";
            this.colOrderMainCode.FieldName = "OrderMainCode";
            this.colOrderMainCode.Name = "colOrderMainCode";
            // 
            // colAssistMainType
            // 
            this.colAssistMainType.Caption = "AssistMainType";
            this.colAssistMainType.FieldName = "AssistMainType";
            this.colAssistMainType.Name = "colAssistMainType";
            // 
            // colAssistMainKpDate
            // 
            this.colAssistMainKpDate.Caption = "开票日期";
            this.colAssistMainKpDate.FieldName = "AssistMainKpDate";
            this.colAssistMainKpDate.Name = "colAssistMainKpDate";
            this.colAssistMainKpDate.Visible = true;
            this.colAssistMainKpDate.VisibleIndex = 1;
            this.colAssistMainKpDate.Width = 100;
            // 
            // colAssistMainGys
            // 
            this.colAssistMainGys.Caption = "供应商";
            this.colAssistMainGys.FieldName = "AssistMainGys";
            this.colAssistMainGys.Name = "colAssistMainGys";
            this.colAssistMainGys.Visible = true;
            this.colAssistMainGys.VisibleIndex = 2;
            this.colAssistMainGys.Width = 150;
            // 
            // colAssistMainYwy
            // 
            this.colAssistMainYwy.Caption = "业务员";
            this.colAssistMainYwy.FieldName = "AssistMainYwy";
            this.colAssistMainYwy.Name = "colAssistMainYwy";
            this.colAssistMainYwy.Visible = true;
            this.colAssistMainYwy.VisibleIndex = 3;
            this.colAssistMainYwy.Width = 100;
            // 
            // colAssistMainFplx
            // 
            this.colAssistMainFplx.Caption = "发票类型";
            this.colAssistMainFplx.FieldName = "AssistMainFplx";
            this.colAssistMainFplx.Name = "colAssistMainFplx";
            this.colAssistMainFplx.Visible = true;
            this.colAssistMainFplx.VisibleIndex = 4;
            // 
            // colAssistMainCk
            // 
            this.colAssistMainCk.Caption = "仓库";
            this.colAssistMainCk.FieldName = "AssistMainCk";
            this.colAssistMainCk.Name = "colAssistMainCk";
            this.colAssistMainCk.Visible = true;
            this.colAssistMainCk.VisibleIndex = 5;
            this.colAssistMainCk.Width = 100;
            // 
            // colAssistMainLlgx
            // 
            this.colAssistMainLlgx.Caption = "AssistMainLlgx";
            this.colAssistMainLlgx.FieldName = "AssistMainLlgx";
            this.colAssistMainLlgx.Name = "colAssistMainLlgx";
            this.colAssistMainLlgx.Width = 100;
            // 
            // colAssistMainBpll
            // 
            this.colAssistMainBpll.Caption = "AssistMainBpll";
            this.colAssistMainBpll.FieldName = "AssistMainBpll";
            this.colAssistMainBpll.Name = "colAssistMainBpll";
            this.colAssistMainBpll.Width = 100;
            // 
            // colAssistMainTkfs
            // 
            this.colAssistMainTkfs.Caption = "AssistMainTkfs";
            this.colAssistMainTkfs.FieldName = "AssistMainTkfs";
            this.colAssistMainTkfs.Name = "colAssistMainTkfs";
            // 
            // colAssistMainRemark
            // 
            this.colAssistMainRemark.Caption = "备注";
            this.colAssistMainRemark.FieldName = "AssistMainRemark";
            this.colAssistMainRemark.Name = "colAssistMainRemark";
            this.colAssistMainRemark.Visible = true;
            this.colAssistMainRemark.VisibleIndex = 6;
            this.colAssistMainRemark.Width = 122;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "CreateDate";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            // 
            // colCreateUserCode
            // 
            this.colCreateUserCode.Caption = "CreateUserCode";
            this.colCreateUserCode.FieldName = "CreateUserCode";
            this.colCreateUserCode.Name = "colCreateUserCode";
            // 
            // colCreateUserName
            // 
            this.colCreateUserName.Caption = "CreateUserName";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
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
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.AutoSize = false;
            this.toolStripButtonPrint.Image = global::SylaDex.Properties.Resources.打印2;
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = "toolStripButtonPrint";
            this.toolStripButtonPrint.Size = new System.Drawing.Size(70, 35);
            this.toolStripButtonPrint.Text = "打印入库单";
            this.toolStripButtonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // FrmAssistIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 466);
            this.Controls.Add(this.GroupBoxInfo);
            this.Controls.Add(this.GroupBoxQuery);
            this.Controls.Add(this.ToolStrip);
            this.Name = "FrmAssistIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辅料入库信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmAssistIn_Load);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.GroupBoxQuery.ResumeLayout(false);
            this.GroupBoxQuery.PerformLayout();
            this.GroupBoxInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_TFF_AssistMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton ToolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton ToolStripButtonDelete;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.GroupBox GroupBoxQuery;
        private System.Windows.Forms.GroupBox GroupBoxInfo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker DataStart;
        private System.Windows.Forms.Label lblData1;
        private System.Windows.Forms.DateTimePicker DataEnd;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label lblTip;
        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainType;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainKpDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainGys;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainYwy;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainFplx;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainCk;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainLlgx;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainBpll;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainTkfs;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark1;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark2;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark3;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark4;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistMainRemark5;
        private System.Windows.Forms.BindingSource BindingSource;
        private SylaDex.Entity.DS_TFF_AssistMain DS_TFF_AssistMain;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
    }
}
