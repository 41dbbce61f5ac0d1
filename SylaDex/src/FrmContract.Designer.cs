namespace SylaDex
{
    partial class FrmContract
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
            this.toolbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContractID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.txtContractCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContractName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtContractMoney = new System.Windows.Forms.TextBox();
            this.btnCust = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtContractRemark = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbtnAdd
            // 
            this.toolbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAdd.Name = "toolbtnAdd";
            this.toolbtnAdd.Size = new System.Drawing.Size(33, 22);
            this.toolbtnAdd.Text = "新增";
            this.toolbtnAdd.Click += new System.EventHandler(this.toolbtnAdd_Click);
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(33, 22);
            this.toolbtnUpdate.Text = "修改";
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolbtnDel
            // 
            this.toolbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDel.Name = "toolbtnDel";
            this.toolbtnDel.Size = new System.Drawing.Size(33, 22);
            this.toolbtnDel.Text = "删除";
            this.toolbtnDel.Click += new System.EventHandler(this.toolbtnDel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnSave
            // 
            this.toolbtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSave.Name = "toolbtnSave";
            this.toolbtnSave.Size = new System.Drawing.Size(33, 22);
            this.toolbtnSave.Text = "保存";
            this.toolbtnSave.Click += new System.EventHandler(this.toolbtnSave_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnReback
            // 
            this.toolbtnReback.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtnReback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnReback.Name = "toolbtnReback";
            this.toolbtnReback.Size = new System.Drawing.Size(33, 22);
            this.toolbtnReback.Text = "退出";
            this.toolbtnReback.Click += new System.EventHandler(this.toolbtnReback_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAdd,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolStripSeparator3,
            this.toolbtnSave,
            this.toolStripSeparator5,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.TabIndex = 1;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.colContractAddDate,
            this.colContractRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
            this.colContractCode.Width = 120;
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
            this.colContractMoney.Width = 100;
            // 
            // colContractAddDate
            // 
            this.colContractAddDate.Caption = "录入日期";
            this.colContractAddDate.FieldName = "ContractAddDate";
            this.colContractAddDate.Name = "colContractAddDate";
            this.colContractAddDate.Visible = true;
            this.colContractAddDate.VisibleIndex = 4;
            this.colContractAddDate.Width = 90;
            // 
            // colContractRemark
            // 
            this.colContractRemark.Caption = "备注";
            this.colContractRemark.FieldName = "ContractRemark";
            this.colContractRemark.Name = "colContractRemark";
            this.colContractRemark.Visible = true;
            this.colContractRemark.VisibleIndex = 5;
            this.colContractRemark.Width = 180;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "合同编号：";
            // 
            // txtContractCode
            // 
            this.txtContractCode.Location = new System.Drawing.Point(90, 26);
            this.txtContractCode.Name = "txtContractCode";
            this.txtContractCode.ReadOnly = true;
            this.txtContractCode.Size = new System.Drawing.Size(150, 21);
            this.txtContractCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "工程名称：";
            // 
            // txtContractName
            // 
            this.txtContractName.Location = new System.Drawing.Point(345, 26);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Size = new System.Drawing.Size(290, 21);
            this.txtContractName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "客户名称：";
            // 
            // txtCustName
            // 
            this.txtCustName.Location = new System.Drawing.Point(90, 60);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.ReadOnly = true;
            this.txtCustName.Size = new System.Drawing.Size(230, 21);
            this.txtCustName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(590, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "合同金额：";
            // 
            // txtContractMoney
            // 
            this.txtContractMoney.Location = new System.Drawing.Point(665, 60);
            this.txtContractMoney.Name = "txtContractMoney";
            this.txtContractMoney.Size = new System.Drawing.Size(150, 21);
            this.txtContractMoney.TabIndex = 7;
            // 
            // btnCust
            // 
            this.btnCust.Location = new System.Drawing.Point(325, 57);
            this.btnCust.Name = "btnCust";
            this.btnCust.Size = new System.Drawing.Size(75, 27);
            this.btnCust.TabIndex = 8;
            this.btnCust.Text = "选择客户";
            this.btnCust.UseVisualStyleBackColor = true;
            this.btnCust.Click += new System.EventHandler(this.btnCust_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "备注：";
            // 
            // txtContractRemark
            // 
            this.txtContractRemark.Location = new System.Drawing.Point(90, 94);
            this.txtContractRemark.Name = "txtContractRemark";
            this.txtContractRemark.Size = new System.Drawing.Size(650, 21);
            this.txtContractRemark.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtContractCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtContractName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCustName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtContractMoney);
            this.groupBox1.Controls.Add(this.btnCust);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtContractRemark);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 430);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(900, 130);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "合同信息";
            // 
            // FrmContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmContract";
            this.Text = "合同管理";
            this.Load += new System.EventHandler(this.FrmContract_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton toolbtnAdd;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colContractID;
        private DevExpress.XtraGrid.Columns.GridColumn colContractCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContractName;
        private DevExpress.XtraGrid.Columns.GridColumn colContractCustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn colContractCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colContractMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colContractAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContractRemark;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtContractCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContractName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCustName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtContractMoney;
        private System.Windows.Forms.Button btnCust;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtContractRemark;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
