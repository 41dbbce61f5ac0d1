namespace SylaDex
{
    partial class FrmFoundationIn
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TFF_FoundationStoreMain1 = new SylaDex.Entity.DS_TFF_FoundationStoreMain();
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
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.toolbtnNew,
            this.toolbtnDelete,
            this.toolStripButtonPrint,
            this.toolStripSeparator1,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(979, 38);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // toolbtnNew
            // 
            this.toolbtnNew.Image = global::SylaDex.Properties.Resources.新增1;
            this.toolbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnNew.Name = "toolbtnNew";
            this.toolbtnNew.Size = new System.Drawing.Size(69, 35);
            this.toolbtnNew.Text = "新增入库单";
            this.toolbtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnNew.Click += new System.EventHandler(this.toolbtnNew_Click);
            // 
            // toolbtnDelete
            // 
            this.toolbtnDelete.Image = global::SylaDex.Properties.Resources.删除1;
            this.toolbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDelete.Name = "toolbtnDelete";
            this.toolbtnDelete.Size = new System.Drawing.Size(69, 35);
            this.toolbtnDelete.Text = "删除入库单";
            this.toolbtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnDelete.Click += new System.EventHandler(this.toolbtnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // tsbReturn
            // 
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Size = new System.Drawing.Size(33, 35);
            this.tsbReturn.Text = "退出";
            this.tsbReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(979, 65);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(-1, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(215, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "***修改单据信息，请双击要修改的信息";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(359, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 30);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(197, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(232, 20);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(90, 21);
            this.dtpEnd.TabIndex = 8;
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(79, 20);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(92, 21);
            this.dtpStart.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 7;
            this.label8.Text = "入库日期：";
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 103);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(979, 377);
            this.gridMain.TabIndex = 10;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TFF_FoundationStoreMain";
            this.bindingSource1.DataSource = this.dS_TFF_FoundationStoreMain1;
            // 
            // dS_TFF_FoundationStoreMain1
            // 
            this.dS_TFF_FoundationStoreMain1.DataSetName = "DS_TFF_FoundationStoreMain";
            this.dS_TFF_FoundationStoreMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // 
            // colFounInMainID
            // 
            this.colFounInMainID.Caption = "FounInMainID";
            this.colFounInMainID.FieldName = "FounInMainID";
            this.colFounInMainID.Name = "colFounInMainID";
            // 
            // colFounInMainCode
            // 
            this.colFounInMainCode.Caption = "编号";
            this.colFounInMainCode.FieldName = "FounInMainCode";
            this.colFounInMainCode.Name = "colFounInMainCode";
            this.colFounInMainCode.Visible = true;
            this.colFounInMainCode.VisibleIndex = 0;
            this.colFounInMainCode.Width = 86;
            // 
            // colFounInMainType
            // 
            this.colFounInMainType.Caption = "FounInMainType";
            this.colFounInMainType.FieldName = "FounInMainType";
            this.colFounInMainType.Name = "colFounInMainType";
            // 
            // colFounInMainDate
            // 
            this.colFounInMainDate.Caption = "开票日期";
            this.colFounInMainDate.FieldName = "FounInMainDate";
            this.colFounInMainDate.Name = "colFounInMainDate";
            this.colFounInMainDate.Visible = true;
            this.colFounInMainDate.VisibleIndex = 1;
            this.colFounInMainDate.Width = 87;
            // 
            // colFounInMainHandPersion
            // 
            this.colFounInMainHandPersion.Caption = "业务员";
            this.colFounInMainHandPersion.FieldName = "FounInMainHandPersion";
            this.colFounInMainHandPersion.Name = "colFounInMainHandPersion";
            this.colFounInMainHandPersion.Visible = true;
            this.colFounInMainHandPersion.VisibleIndex = 3;
            this.colFounInMainHandPersion.Width = 63;
            // 
            // colFounInMainCustomerID
            // 
            this.colFounInMainCustomerID.Caption = "FounInMainCustomerID";
            this.colFounInMainCustomerID.FieldName = "FounInMainCustomerID";
            this.colFounInMainCustomerID.Name = "colFounInMainCustomerID";
            // 
            // colFounInMainCustomerName
            // 
            this.colFounInMainCustomerName.Caption = "供应商";
            this.colFounInMainCustomerName.FieldName = "FounInMainCustomerName";
            this.colFounInMainCustomerName.Name = "colFounInMainCustomerName";
            this.colFounInMainCustomerName.Visible = true;
            this.colFounInMainCustomerName.VisibleIndex = 2;
            this.colFounInMainCustomerName.Width = 179;
            // 
            // colFounInMainInvoiceType
            // 
            this.colFounInMainInvoiceType.Caption = "发票类型";
            this.colFounInMainInvoiceType.FieldName = "FounInMainInvoiceType";
            this.colFounInMainInvoiceType.Name = "colFounInMainInvoiceType";
            this.colFounInMainInvoiceType.Visible = true;
            this.colFounInMainInvoiceType.VisibleIndex = 4;
            this.colFounInMainInvoiceType.Width = 96;
            // 
            // colFounInMainPayType
            // 
            this.colFounInMainPayType.Caption = "付款方式";
            this.colFounInMainPayType.FieldName = "FounInMainPayType";
            this.colFounInMainPayType.Name = "colFounInMainPayType";
            // 
            // colFounInMainStoreHouse
            // 
            this.colFounInMainStoreHouse.Caption = "仓库";
            this.colFounInMainStoreHouse.FieldName = "FounInMainStoreHouse";
            this.colFounInMainStoreHouse.Name = "colFounInMainStoreHouse";
            this.colFounInMainStoreHouse.Visible = true;
            this.colFounInMainStoreHouse.VisibleIndex = 5;
            this.colFounInMainStoreHouse.Width = 90;
            // 
            // colFounInMainMoney
            // 
            this.colFounInMainMoney.Caption = "产生金额";
            this.colFounInMainMoney.FieldName = "FounInMainMoney";
            this.colFounInMainMoney.Name = "colFounInMainMoney";
            // 
            // colFounInMainTechnology
            // 
            this.colFounInMainTechnology.Caption = "工序";
            this.colFounInMainTechnology.FieldName = "FounInMainTechnology";
            this.colFounInMainTechnology.Name = "colFounInMainTechnology";
            // 
            // colFounInMainOrderCode
            // 
            this.colFounInMainOrderCode.Caption = "订单编号";
            this.colFounInMainOrderCode.FieldName = "FounInMainOrderCode";
            this.colFounInMainOrderCode.Name = "colFounInMainOrderCode";
            // 
            // colFounInMainBuPian
            // 
            this.colFounInMainBuPian.Caption = "是否补片";
            this.colFounInMainBuPian.FieldName = "FounInMainBuPian";
            this.colFounInMainBuPian.Name = "colFounInMainBuPian";
            // 
            // colFounInMainSendAddress
            // 
            this.colFounInMainSendAddress.Caption = "发货地址";
            this.colFounInMainSendAddress.FieldName = "FounInMainSendAddress";
            this.colFounInMainSendAddress.Name = "colFounInMainSendAddress";
            // 
            // colFounInMainAdduser
            // 
            this.colFounInMainAdduser.Caption = "FounInMainAdduser";
            this.colFounInMainAdduser.FieldName = "FounInMainAdduser";
            this.colFounInMainAdduser.Name = "colFounInMainAdduser";
            this.colFounInMainAdduser.Width = 124;
            // 
            // colFounInMainRemark
            // 
            this.colFounInMainRemark.Caption = "备注";
            this.colFounInMainRemark.FieldName = "FounInMainRemark";
            this.colFounInMainRemark.Name = "colFounInMainRemark";
            this.colFounInMainRemark.Visible = true;
            this.colFounInMainRemark.VisibleIndex = 6;
            this.colFounInMainRemark.Width = 195;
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
            // FrmFoundationIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(979, 480);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmFoundationIn";
            this.Text = "原片入库信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmFoundationIn_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TFF_FoundationStoreMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbtnNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnSearch;
        private Entity.DS_TFF_FoundationStoreMain dS_TFF_FoundationStoreMain1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainType;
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
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainAdduser;
        private DevExpress.XtraGrid.Columns.GridColumn colFounInMainRemark;
        private System.Windows.Forms.ToolStripButton toolbtnDelete;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
    }
}
