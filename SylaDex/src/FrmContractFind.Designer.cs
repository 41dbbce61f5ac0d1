namespace SylaDex
{
    partial class FrmContractFind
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
            this.colContractID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnChoose = new System.Windows.Forms.Button();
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
            this.groupBox1.Text = "可双击信息进行选择";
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
            this.gridMain.DoubleClick += new System.EventHandler(this.gridMain_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContractID,
            this.colContractCode,
            this.colContractName,
            this.colContractCustomerID,
            this.colContractCustomerName,
            this.colContractMoney,
            this.colContractRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colContractID
            // 
            this.colContractID.Caption = "ContractID";
            this.colContractID.FieldName = "ContractID";
            this.colContractID.Name = "colContractID";
            // 
            // colContractCode
            // 
            this.colContractCode.Caption = "合同编号";
            this.colContractCode.FieldName = "ContractCode";
            this.colContractCode.Name = "colContractCode";
            this.colContractCode.Visible = true;
            this.colContractCode.VisibleIndex = 0;
            this.colContractCode.Width = 100;
            // 
            // colContractName
            // 
            this.colContractName.Caption = "工程名称";
            this.colContractName.FieldName = "ContractName";
            this.colContractName.Name = "colContractName";
            this.colContractName.Visible = true;
            this.colContractName.VisibleIndex = 1;
            this.colContractName.Width = 200;
            // 
            // colContractCustomerID
            // 
            this.colContractCustomerID.Caption = "ContractCustomerID";
            this.colContractCustomerID.FieldName = "ContractCustomerID";
            this.colContractCustomerID.Name = "colContractCustomerID";
            // 
            // colContractCustomerName
            // 
            this.colContractCustomerName.Caption = "客户名称";
            this.colContractCustomerName.FieldName = "ContractCustomerName";
            this.colContractCustomerName.Name = "colContractCustomerName";
            this.colContractCustomerName.Visible = true;
            this.colContractCustomerName.VisibleIndex = 2;
            this.colContractCustomerName.Width = 180;
            // 
            // colContractMoney
            // 
            this.colContractMoney.Caption = "合同金额";
            this.colContractMoney.FieldName = "ContractMoney";
            this.colContractMoney.Name = "colContractMoney";
            this.colContractMoney.Visible = true;
            this.colContractMoney.VisibleIndex = 3;
            this.colContractMoney.Width = 90;
            // 
            // colContractRemark
            // 
            this.colContractRemark.Caption = "备注";
            this.colContractRemark.FieldName = "ContractRemark";
            this.colContractRemark.Name = "colContractRemark";
            this.colContractRemark.Visible = true;
            this.colContractRemark.VisibleIndex = 4;
            this.colContractRemark.Width = 150;
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(201, 384);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(75, 27);
            this.btnChoose.TabIndex = 1;
            this.btnChoose.Text = "选择";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(467, 384);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 27);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmContractFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 417);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnReturn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmContractFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择工程";
            this.Load += new System.EventHandler(this.FrmContractFind_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colContractID;
        private DevExpress.XtraGrid.Columns.GridColumn colContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContractName;
        private DevExpress.XtraGrid.Columns.GridColumn colContractCustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn colContractCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colContractMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colContractRemark;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Button btnReturn;
    }
}
