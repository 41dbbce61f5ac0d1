namespace SylaDex
{
    partial class FrmRebackGoods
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gridChild = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTuiHuoMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoPeople = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoBussinessUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoAllMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuiHuoRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.tsbtnUpdate,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbtnUpdate
            // 
            this.tsbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.tsbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpdate.Size = new System.Drawing.Size(57, 32);
            this.tsbtnUpdate.Text = "  修改  ";
            this.tsbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnUpdate.Name = "tsbtnUpdate";
            this.tsbtnUpdate.Click += new System.EventHandler(this.tsbtnUpdate_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbReturn
            // 
            this.tsbReturn.Image = global::SylaDex.Properties.Resources.返回;
            this.tsbReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReturn.Size = new System.Drawing.Size(57, 32);
            this.tsbReturn.Text = " 退出 ";
            this.tsbReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReturn.Name = "tsbReturn";
            this.tsbReturn.Click += new System.EventHandler(this.tsbReturn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCustomer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(1000, 50);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Name = "groupBox1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "客户名称：";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(70, 18);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(170, 21);
            this.txtCustomer.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(255, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "开始日期：";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(320, 18);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(120, 21);
            this.dtpStart.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(455, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "结束日期：";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(520, 18);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(120, 21);
            this.dtpEnd.TabIndex = 6;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(655, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(60, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gridChild);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Size = new System.Drawing.Size(1000, 200);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "退货明细";
            this.groupBox3.Name = "groupBox3";
            // 
            // gridChild
            // 
            this.gridChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridChild.EmbeddedNavigator.Name = "";
            this.gridChild.MainView = this.gridView2;
            this.gridChild.TabIndex = 0;
            this.gridChild.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridChild.Name = "gridChild";
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
});
            this.gridView2.GridControl = this.gridChild;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.Name = "gridView2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridMain);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "销售退货单";
            this.groupBox2.Name = "groupBox2";
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.MainView = this.gridView1;
            this.gridMain.TabIndex = 0;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridMain.Name = "gridMain";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTuiHuoMainID,
            this.colTuiHuoCode,
            this.colTuiHuoDate,
            this.colTuiHuoCustomerName,
            this.colTuiHuoContractName,
            this.colTuiHuoPeople,
            this.colTuiHuoTel,
            this.colTuiHuoUser,
            this.colTuiHuoBussinessUser,
            this.colTuiHuoAllMoney,
            this.colTuiHuoRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colTuiHuoMainID
            // 
            this.colTuiHuoMainID.Caption = "TuiHuoMainID";
            this.colTuiHuoMainID.FieldName = "TuiHuoMainID";
            this.colTuiHuoMainID.Name = "colTuiHuoMainID";
            this.colTuiHuoMainID.OptionsColumn.AllowEdit = false;
            // 
            // colTuiHuoCode
            // 
            this.colTuiHuoCode.Caption = "退货单号";
            this.colTuiHuoCode.FieldName = "TuiHuoCode";
            this.colTuiHuoCode.Name = "colTuiHuoCode";
            this.colTuiHuoCode.OptionsColumn.AllowEdit = false;
            this.colTuiHuoCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colTuiHuoCode.Visible = true;
            this.colTuiHuoCode.VisibleIndex = 0;
            this.colTuiHuoCode.Width = 140;
            // 
            // colTuiHuoDate
            // 
            this.colTuiHuoDate.Caption = "退货日期";
            this.colTuiHuoDate.FieldName = "TuiHuoDate";
            this.colTuiHuoDate.Name = "colTuiHuoDate";
            this.colTuiHuoDate.OptionsColumn.AllowEdit = false;
            this.colTuiHuoDate.Visible = true;
            this.colTuiHuoDate.VisibleIndex = 1;
            this.colTuiHuoDate.Width = 100;
            // 
            // colTuiHuoCustomerName
            // 
            this.colTuiHuoCustomerName.Caption = "客户名称";
            this.colTuiHuoCustomerName.FieldName = "TuiHuoCustomerName";
            this.colTuiHuoCustomerName.Name = "colTuiHuoCustomerName";
            this.colTuiHuoCustomerName.OptionsColumn.AllowEdit = false;
            this.colTuiHuoCustomerName.Visible = true;
            this.colTuiHuoCustomerName.VisibleIndex = 2;
            this.colTuiHuoCustomerName.Width = 180;
            // 
            // colTuiHuoContractName
            // 
            this.colTuiHuoContractName.Caption = "项目名称";
            this.colTuiHuoContractName.FieldName = "TuiHuoContractName";
            this.colTuiHuoContractName.Name = "colTuiHuoContractName";
            this.colTuiHuoContractName.OptionsColumn.AllowEdit = false;
            this.colTuiHuoContractName.Visible = true;
            this.colTuiHuoContractName.VisibleIndex = 3;
            this.colTuiHuoContractName.Width = 180;
            // 
            // colTuiHuoPeople
            // 
            this.colTuiHuoPeople.Caption = "退货人";
            this.colTuiHuoPeople.FieldName = "TuiHuoPeople";
            this.colTuiHuoPeople.Name = "colTuiHuoPeople";
            this.colTuiHuoPeople.OptionsColumn.AllowEdit = false;
            this.colTuiHuoPeople.Visible = true;
            this.colTuiHuoPeople.VisibleIndex = 4;
            this.colTuiHuoPeople.Width = 80;
            // 
            // colTuiHuoTel
            // 
            this.colTuiHuoTel.Caption = "联系电话";
            this.colTuiHuoTel.FieldName = "TuiHuoTel";
            this.colTuiHuoTel.Name = "colTuiHuoTel";
            this.colTuiHuoTel.OptionsColumn.AllowEdit = false;
            this.colTuiHuoTel.Visible = true;
            this.colTuiHuoTel.VisibleIndex = 5;
            this.colTuiHuoTel.Width = 80;
            // 
            // colTuiHuoUser
            // 
            this.colTuiHuoUser.Caption = "经手人";
            this.colTuiHuoUser.FieldName = "TuiHuoUser";
            this.colTuiHuoUser.Name = "colTuiHuoUser";
            this.colTuiHuoUser.OptionsColumn.AllowEdit = false;
            this.colTuiHuoUser.Visible = true;
            this.colTuiHuoUser.VisibleIndex = 6;
            this.colTuiHuoUser.Width = 80;
            // 
            // colTuiHuoBussinessUser
            // 
            this.colTuiHuoBussinessUser.Caption = "业务员";
            this.colTuiHuoBussinessUser.FieldName = "TuiHuoBussinessUser";
            this.colTuiHuoBussinessUser.Name = "colTuiHuoBussinessUser";
            this.colTuiHuoBussinessUser.OptionsColumn.AllowEdit = false;
            this.colTuiHuoBussinessUser.Visible = true;
            this.colTuiHuoBussinessUser.VisibleIndex = 7;
            this.colTuiHuoBussinessUser.Width = 80;
            // 
            // colTuiHuoAllMoney
            // 
            this.colTuiHuoAllMoney.Caption = "退货金额";
            this.colTuiHuoAllMoney.FieldName = "TuiHuoAllMoney";
            this.colTuiHuoAllMoney.Name = "colTuiHuoAllMoney";
            this.colTuiHuoAllMoney.OptionsColumn.AllowEdit = false;
            this.colTuiHuoAllMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTuiHuoAllMoney.Visible = true;
            this.colTuiHuoAllMoney.VisibleIndex = 8;
            this.colTuiHuoAllMoney.Width = 80;
            // 
            // colTuiHuoRemark
            // 
            this.colTuiHuoRemark.Caption = "备注";
            this.colTuiHuoRemark.FieldName = "TuiHuoRemark";
            this.colTuiHuoRemark.Name = "colTuiHuoRemark";
            this.colTuiHuoRemark.OptionsColumn.AllowEdit = false;
            this.colTuiHuoRemark.Visible = true;
            this.colTuiHuoRemark.VisibleIndex = 9;
            this.colTuiHuoRemark.Width = 80;
            // 
            // FrmRebackGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmRebackGoods";
            this.Text = "销售退货";
            this.Load += new System.EventHandler(this.FrmRebackGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl gridChild;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoContractName;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoPeople;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoTel;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoUser;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoBussinessUser;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoAllMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colTuiHuoRemark;
    }
}
