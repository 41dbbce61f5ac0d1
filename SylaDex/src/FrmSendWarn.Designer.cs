namespace SylaDex
{
    partial class FrmSendWarn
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainGiveGoodsDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainBussinessUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridMain);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(730, 378);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "未发货订单";
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(3, 17);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(724, 358);
            this.gridMain.TabIndex = 0;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
                        // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderMainID,
            this.colOrderMainCode,
            this.colOrderMainCustomerName,
            this.colOrderMainContractName,
            this.colOrderMainGiveGoodsDate,
            this.colOrderMainState,
            this.colOrderMainBussinessUser});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            this.colOrderMainCode.Width = 110;
            // 
            // colOrderMainCustomerName
            // 
            this.colOrderMainCustomerName.Caption = "客户名称";
            this.colOrderMainCustomerName.FieldName = "OrderMainCustomerName";
            this.colOrderMainCustomerName.Name = "colOrderMainCustomerName";
            this.colOrderMainCustomerName.Visible = true;
            this.colOrderMainCustomerName.VisibleIndex = 1;
            this.colOrderMainCustomerName.Width = 160;
            // 
            // colOrderMainContractName
            // 
            this.colOrderMainContractName.Caption = "工程名称";
            this.colOrderMainContractName.FieldName = "OrderMainContractName";
            this.colOrderMainContractName.Name = "colOrderMainContractName";
            this.colOrderMainContractName.Visible = true;
            this.colOrderMainContractName.VisibleIndex = 2;
            this.colOrderMainContractName.Width = 160;
            // 
            // colOrderMainGiveGoodsDate
            // 
            this.colOrderMainGiveGoodsDate.Caption = "交货日期";
            this.colOrderMainGiveGoodsDate.FieldName = "OrderMainGiveGoodsDate";
            this.colOrderMainGiveGoodsDate.Name = "colOrderMainGiveGoodsDate";
            this.colOrderMainGiveGoodsDate.Visible = true;
            this.colOrderMainGiveGoodsDate.VisibleIndex = 3;
            this.colOrderMainGiveGoodsDate.Width = 90;
            // 
            // colOrderMainState
            // 
            this.colOrderMainState.Caption = "订单状态";
            this.colOrderMainState.FieldName = "OrderMainState";
            this.colOrderMainState.Name = "colOrderMainState";
            this.colOrderMainState.Visible = true;
            this.colOrderMainState.VisibleIndex = 4;
            this.colOrderMainState.Width = 80;
            // 
            // colOrderMainBussinessUser
            // 
            this.colOrderMainBussinessUser.Caption = "业务员";
            this.colOrderMainBussinessUser.FieldName = "OrderMainBussinessUser";
            this.colOrderMainBussinessUser.Name = "colOrderMainBussinessUser";
            this.colOrderMainBussinessUser.Visible = true;
            this.colOrderMainBussinessUser.VisibleIndex = 5;
            this.colOrderMainBussinessUser.Width = 70;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.Red;
            this.lblCount.Location = new System.Drawing.Point(12, 391);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 12);
            this.lblCount.TabIndex = 1;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(643, 384);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 27);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "关闭";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmSendWarn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 417);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnReturn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendWarn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发货提醒";
            this.Load += new System.EventHandler(this.FrmSendWarn_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainContractName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainGiveGoodsDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainState;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainBussinessUser;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnReturn;
    }
}
