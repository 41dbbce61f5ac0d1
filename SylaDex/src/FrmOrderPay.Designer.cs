namespace SylaDex
{
    partial class FrmOrderPay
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TX_PayMoneyChild1 = new SylaDex.Entity.DS_TX_PayMoneyChild();
            this.dS_TX_PayMoneyMain1 = new SylaDex.Entity.DS_TX_PayMoneyMain();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPayMoneyCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpPayMoneyDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPayMoneyType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCustName = new System.Windows.Forms.TextBox();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtContractName = new System.Windows.Forms.TextBox();
            this.btnContract = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPayMoneyNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCustTel = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCustPrincipal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPayMoneyRemark1 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBussinessUser = new System.Windows.Forms.TextBox();
            this.btnBussinessUser = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPayMoneyAddUser = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMoneyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildAreadyPay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMoneyChildMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TX_PayMoneyChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TX_PayMoneyMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TX_PayMoneyChild";
            this.bindingSource1.DataSource = this.dS_TX_PayMoneyChild1;
            // 
            // dS_TX_PayMoneyChild1
            // 
            this.dS_TX_PayMoneyChild1.DataSetName = "DS_TX_PayMoneyChild";
            this.dS_TX_PayMoneyChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TX_PayMoneyMain1
            // 
            this.dS_TX_PayMoneyMain1.DataSetName = "DS_TX_PayMoneyMain";
            this.dS_TX_PayMoneyMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tsbtnSave,
            this.toolStripSeparator2,
            this.tsbReturn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(760, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Size = new System.Drawing.Size(57, 32);
            this.tsbtnSave.Text = "  保存  ";
            this.tsbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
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
            this.groupBox1.Controls.Add(this.txtPayMoneyCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpPayMoneyDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbPayMoneyType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCustName);
            this.groupBox1.Controls.Add(this.btnCustomer);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtContractName);
            this.groupBox1.Controls.Add(this.btnContract);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtPayMoneyNumber);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtCustTel);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtCustPrincipal);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmbPayMoneyRemark1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtBussinessUser);
            this.groupBox1.Controls.Add(this.btnBussinessUser);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtPayMoneyAddUser);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(1000, 165);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "收款单";
            this.groupBox1.Name = "groupBox1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "收款单号：";
            // 
            // txtPayMoneyCode
            // 
            this.txtPayMoneyCode.Location = new System.Drawing.Point(70, 20);
            this.txtPayMoneyCode.Name = "txtPayMoneyCode";
            this.txtPayMoneyCode.Size = new System.Drawing.Size(150, 21);
            this.txtPayMoneyCode.TabIndex = 2;
            this.txtPayMoneyCode.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "收款日期：";
            // 
            // dtpPayMoneyDate
            // 
            this.dtpPayMoneyDate.Location = new System.Drawing.Point(315, 20);
            this.dtpPayMoneyDate.Name = "dtpPayMoneyDate";
            this.dtpPayMoneyDate.Size = new System.Drawing.Size(150, 21);
            this.dtpPayMoneyDate.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(495, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "收款方式：";
            // 
            // cmbPayMoneyType
            // 
            this.cmbPayMoneyType.FormattingEnabled = true;
            this.cmbPayMoneyType.Items.AddRange(new object[] {
            "现金",
            "转账",
            "支票"});
            this.cmbPayMoneyType.Location = new System.Drawing.Point(560, 20);
            this.cmbPayMoneyType.Name = "cmbPayMoneyType";
            this.cmbPayMoneyType.Size = new System.Drawing.Size(150, 20);
            this.cmbPayMoneyType.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "客户名称：";
            // 
            // txtCustName
            // 
            this.txtCustName.Location = new System.Drawing.Point(70, 47);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Size = new System.Drawing.Size(122, 21);
            this.txtCustName.TabIndex = 8;
            // 
            // btnCustomer
            // 
            this.btnCustomer.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnCustomer.Location = new System.Drawing.Point(192, 46);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(28, 23);
            this.btnCustomer.TabIndex = 9;
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "项目名称：";
            // 
            // txtContractName
            // 
            this.txtContractName.Location = new System.Drawing.Point(315, 47);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Size = new System.Drawing.Size(122, 21);
            this.txtContractName.TabIndex = 11;
            // 
            // btnContract
            // 
            this.btnContract.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnContract.Location = new System.Drawing.Point(437, 46);
            this.btnContract.Name = "btnContract";
            this.btnContract.Size = new System.Drawing.Size(28, 23);
            this.btnContract.TabIndex = 12;
            this.btnContract.UseVisualStyleBackColor = true;
            this.btnContract.Click += new System.EventHandler(this.btnContract_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(495, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "收款金额：";
            // 
            // txtPayMoneyNumber
            // 
            this.txtPayMoneyNumber.Location = new System.Drawing.Point(560, 47);
            this.txtPayMoneyNumber.Name = "txtPayMoneyNumber";
            this.txtPayMoneyNumber.Size = new System.Drawing.Size(150, 21);
            this.txtPayMoneyNumber.TabIndex = 14;
            this.txtPayMoneyNumber.Text = "0";
            this.txtPayMoneyNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "联系电话：";
            // 
            // txtCustTel
            // 
            this.txtCustTel.Location = new System.Drawing.Point(70, 74);
            this.txtCustTel.Name = "txtCustTel";
            this.txtCustTel.Size = new System.Drawing.Size(150, 21);
            this.txtCustTel.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(262, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "联系人：";
            // 
            // txtCustPrincipal
            // 
            this.txtCustPrincipal.Location = new System.Drawing.Point(315, 74);
            this.txtCustPrincipal.Name = "txtCustPrincipal";
            this.txtCustPrincipal.Size = new System.Drawing.Size(150, 21);
            this.txtCustPrincipal.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(495, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "收款类型：";
            // 
            // cmbPayMoneyRemark1
            // 
            this.cmbPayMoneyRemark1.FormattingEnabled = true;
            this.cmbPayMoneyRemark1.Items.AddRange(new object[] {
            "货款",
            "预收款"});
            this.cmbPayMoneyRemark1.Location = new System.Drawing.Point(560, 74);
            this.cmbPayMoneyRemark1.Name = "cmbPayMoneyRemark1";
            this.cmbPayMoneyRemark1.Size = new System.Drawing.Size(150, 20);
            this.cmbPayMoneyRemark1.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "业务员：";
            // 
            // txtBussinessUser
            // 
            this.txtBussinessUser.Location = new System.Drawing.Point(70, 101);
            this.txtBussinessUser.Name = "txtBussinessUser";
            this.txtBussinessUser.Size = new System.Drawing.Size(122, 21);
            this.txtBussinessUser.TabIndex = 22;
            // 
            // btnBussinessUser
            // 
            this.btnBussinessUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnBussinessUser.Location = new System.Drawing.Point(192, 100);
            this.btnBussinessUser.Name = "btnBussinessUser";
            this.btnBussinessUser.Size = new System.Drawing.Size(28, 23);
            this.btnBussinessUser.TabIndex = 23;
            this.btnBussinessUser.UseVisualStyleBackColor = true;
            this.btnBussinessUser.Click += new System.EventHandler(this.btnBussinessUser_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(262, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 24;
            this.label11.Text = "收款人：";
            // 
            // txtPayMoneyAddUser
            // 
            this.txtPayMoneyAddUser.Location = new System.Drawing.Point(315, 101);
            this.txtPayMoneyAddUser.Name = "txtPayMoneyAddUser";
            this.txtPayMoneyAddUser.Size = new System.Drawing.Size(150, 21);
            this.txtPayMoneyAddUser.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 132);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 26;
            this.label12.Text = "摘要：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(70, 128);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(640, 21);
            this.txtRemark.TabIndex = 27;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridMain);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "分摊到订单";
            this.groupBox2.Name = "groupBox2";
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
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
            this.colOrderMainCode,
            this.colOrderMoneyArea,
            this.colPayMoneyChildAreadyPay,
            this.colPayMoneyChildMoney});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.Name = "gridView1";
            // 
            // colOrderMainCode
            // 
            this.colOrderMainCode.Caption = "订单编号";
            this.colOrderMainCode.FieldName = "OrderMainCode";
            this.colOrderMainCode.Name = "colOrderMainCode";
            this.colOrderMainCode.OptionsColumn.AllowEdit = false;
            this.colOrderMainCode.Visible = true;
            this.colOrderMainCode.VisibleIndex = 0;
            this.colOrderMainCode.Width = 140;
            // 
            // colOrderMoneyArea
            // 
            this.colOrderMoneyArea.Caption = "订单金额";
            this.colOrderMoneyArea.FieldName = "OrderMoneyArea";
            this.colOrderMoneyArea.Name = "colOrderMoneyArea";
            this.colOrderMoneyArea.OptionsColumn.AllowEdit = false;
            this.colOrderMoneyArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderMoneyArea.Visible = true;
            this.colOrderMoneyArea.VisibleIndex = 1;
            this.colOrderMoneyArea.Width = 80;
            // 
            // colPayMoneyChildAreadyPay
            // 
            this.colPayMoneyChildAreadyPay.Caption = "已收金额";
            this.colPayMoneyChildAreadyPay.FieldName = "PayMoneyChildAreadyPay";
            this.colPayMoneyChildAreadyPay.Name = "colPayMoneyChildAreadyPay";
            this.colPayMoneyChildAreadyPay.OptionsColumn.AllowEdit = false;
            this.colPayMoneyChildAreadyPay.Visible = true;
            this.colPayMoneyChildAreadyPay.VisibleIndex = 2;
            this.colPayMoneyChildAreadyPay.Width = 80;
            // 
            // colPayMoneyChildMoney
            // 
            this.colPayMoneyChildMoney.Caption = "本次收款";
            this.colPayMoneyChildMoney.FieldName = "PayMoneyChildMoney";
            this.colPayMoneyChildMoney.Name = "colPayMoneyChildMoney";
            this.colPayMoneyChildMoney.OptionsColumn.AllowEdit = false;
            this.colPayMoneyChildMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPayMoneyChildMoney.Visible = true;
            this.colPayMoneyChildMoney.VisibleIndex = 3;
            this.colPayMoneyChildMoney.Width = 80;
            // 
            // FrmOrderPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOrderPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收款单";
            this.Load += new System.EventHandler(this.FrmOrderPay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TX_PayMoneyChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TX_PayMoneyMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TX_PayMoneyChild dS_TX_PayMoneyChild1;
        private SylaDex.Entity.DS_TX_PayMoneyMain dS_TX_PayMoneyMain1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPayMoneyCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpPayMoneyDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPayMoneyType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCustName;
        private System.Windows.Forms.Button btnCustomer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtContractName;
        private System.Windows.Forms.Button btnContract;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPayMoneyNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCustTel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCustPrincipal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbPayMoneyRemark1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtBussinessUser;
        private System.Windows.Forms.Button btnBussinessUser;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPayMoneyAddUser;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMoneyArea;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildAreadyPay;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMoneyChildMoney;
    }
}
