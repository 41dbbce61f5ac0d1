namespace SylaDex
{
    partial class FrmSendGoodsEdit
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
            this.dS_TSS_OrderChild1 = new SylaDex.Entity.DS_TSS_OrderChild();
            this.dS_TSS_OrderSendMain1 = new SylaDex.Entity.DS_TSS_OrderSendMain();
            this.dS_TSS_OrderSendChild1 = new SylaDex.Entity.DS_TSS_OrderSendChild();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReturn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSendGoodsCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpSendGoodsDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSendGoodsUser = new System.Windows.Forms.TextBox();
            this.btnSendGoodsUser = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSendGoodsTyep = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtContrName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBussinessUser = new System.Windows.Forms.TextBox();
            this.btnBussinessUser = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCarCode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtReceivePeople = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtReceiveTel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtFuLiao = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSendAddress = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtOrderSendtransportationexpenses = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtOtherMoney = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAllMoney = new System.Windows.Forms.TextBox();
            this.btnSendAll = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.txtOrderCode = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildBuildLayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildWide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendGoodsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TSS_OrderChild";
            this.bindingSource1.DataSource = this.dS_TSS_OrderChild1;
            // 
            // dS_TSS_OrderChild1
            // 
            this.dS_TSS_OrderChild1.DataSetName = "DS_TSS_OrderChild";
            this.dS_TSS_OrderChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TSS_OrderSendMain1
            // 
            this.dS_TSS_OrderSendMain1.DataSetName = "DS_TSS_OrderSendMain";
            this.dS_TSS_OrderSendMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TSS_OrderSendChild1
            // 
            this.dS_TSS_OrderSendChild1.DataSetName = "DS_TSS_OrderSendChild";
            this.dS_TSS_OrderSendChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.toolStrip1.Size = new System.Drawing.Size(1092, 35);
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
            this.groupBox1.Controls.Add(this.txtSendGoodsCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpSendGoodsDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSendGoodsUser);
            this.groupBox1.Controls.Add(this.btnSendGoodsUser);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbSendGoodsTyep);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCustomerName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtContrName);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtBussinessUser);
            this.groupBox1.Controls.Add(this.btnBussinessUser);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtCarCode);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtReceivePeople);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtReceiveTel);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtDriver);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtFuLiao);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtSendAddress);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtOrderSendtransportationexpenses);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtOtherMoney);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtAllMoney);
            this.groupBox1.Controls.Add(this.btnSendAll);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtOrderCode);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Size = new System.Drawing.Size(1000, 165);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Name = "groupBox1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "发货单号：";
            // 
            // txtSendGoodsCode
            // 
            this.txtSendGoodsCode.Location = new System.Drawing.Point(70, 20);
            this.txtSendGoodsCode.Name = "txtSendGoodsCode";
            this.txtSendGoodsCode.Size = new System.Drawing.Size(130, 21);
            this.txtSendGoodsCode.TabIndex = 2;
            this.txtSendGoodsCode.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "发货日期：";
            // 
            // dtpSendGoodsDate
            // 
            this.dtpSendGoodsDate.Location = new System.Drawing.Point(280, 20);
            this.dtpSendGoodsDate.Name = "dtpSendGoodsDate";
            this.dtpSendGoodsDate.Size = new System.Drawing.Size(130, 21);
            this.dtpSendGoodsDate.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(437, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "发货人：";
            // 
            // txtSendGoodsUser
            // 
            this.txtSendGoodsUser.Location = new System.Drawing.Point(490, 20);
            this.txtSendGoodsUser.Name = "txtSendGoodsUser";
            this.txtSendGoodsUser.Size = new System.Drawing.Size(105, 21);
            this.txtSendGoodsUser.TabIndex = 6;
            // 
            // btnSendGoodsUser
            // 
            this.btnSendGoodsUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnSendGoodsUser.Location = new System.Drawing.Point(594, 19);
            this.btnSendGoodsUser.Name = "btnSendGoodsUser";
            this.btnSendGoodsUser.Size = new System.Drawing.Size(28, 23);
            this.btnSendGoodsUser.TabIndex = 7;
            this.btnSendGoodsUser.UseVisualStyleBackColor = true;
            this.btnSendGoodsUser.Click += new System.EventHandler(this.btnSendGoodsUser_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(640, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "发货类型：";
            // 
            // cmbSendGoodsTyep
            // 
            this.cmbSendGoodsTyep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendGoodsTyep.FormattingEnabled = true;
            this.cmbSendGoodsTyep.Location = new System.Drawing.Point(705, 20);
            this.cmbSendGoodsTyep.Name = "cmbSendGoodsTyep";
            this.cmbSendGoodsTyep.Size = new System.Drawing.Size(120, 20);
            this.cmbSendGoodsTyep.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "客户名称：";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(70, 47);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(130, 21);
            this.txtCustomerName.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(215, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "项目名称：";
            // 
            // txtContrName
            // 
            this.txtContrName.Location = new System.Drawing.Point(280, 47);
            this.txtContrName.Name = "txtContrName";
            this.txtContrName.Size = new System.Drawing.Size(130, 21);
            this.txtContrName.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(437, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "业务员：";
            // 
            // txtBussinessUser
            // 
            this.txtBussinessUser.Location = new System.Drawing.Point(490, 47);
            this.txtBussinessUser.Name = "txtBussinessUser";
            this.txtBussinessUser.Size = new System.Drawing.Size(105, 21);
            this.txtBussinessUser.TabIndex = 15;
            // 
            // btnBussinessUser
            // 
            this.btnBussinessUser.Image = global::SylaDex.Properties.Resources.查询2;
            this.btnBussinessUser.Location = new System.Drawing.Point(594, 46);
            this.btnBussinessUser.Name = "btnBussinessUser";
            this.btnBussinessUser.Size = new System.Drawing.Size(28, 23);
            this.btnBussinessUser.TabIndex = 16;
            this.btnBussinessUser.UseVisualStyleBackColor = true;
            this.btnBussinessUser.Click += new System.EventHandler(this.btnBussinessUser_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(661, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "车号：";
            // 
            // txtCarCode
            // 
            this.txtCarCode.Location = new System.Drawing.Point(705, 47);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.Size = new System.Drawing.Size(120, 21);
            this.txtCarCode.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "收货人：";
            // 
            // txtReceivePeople
            // 
            this.txtReceivePeople.Location = new System.Drawing.Point(70, 74);
            this.txtReceivePeople.Name = "txtReceivePeople";
            this.txtReceivePeople.Size = new System.Drawing.Size(130, 21);
            this.txtReceivePeople.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(215, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "联系电话：";
            // 
            // txtReceiveTel
            // 
            this.txtReceiveTel.Location = new System.Drawing.Point(280, 74);
            this.txtReceiveTel.Name = "txtReceiveTel";
            this.txtReceiveTel.Size = new System.Drawing.Size(130, 21);
            this.txtReceiveTel.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(449, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 23;
            this.label11.Text = "司机：";
            // 
            // txtDriver
            // 
            this.txtDriver.Location = new System.Drawing.Point(490, 74);
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.Size = new System.Drawing.Size(132, 21);
            this.txtDriver.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(661, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "辅料：";
            // 
            // txtFuLiao
            // 
            this.txtFuLiao.Location = new System.Drawing.Point(705, 74);
            this.txtFuLiao.Name = "txtFuLiao";
            this.txtFuLiao.Size = new System.Drawing.Size(120, 21);
            this.txtFuLiao.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 105);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "收货地址：";
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.Location = new System.Drawing.Point(70, 101);
            this.txtSendAddress.Name = "txtSendAddress";
            this.txtSendAddress.Size = new System.Drawing.Size(340, 21);
            this.txtSendAddress.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(449, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 29;
            this.label14.Text = "运费：";
            // 
            // txtOrderSendtransportationexpenses
            // 
            this.txtOrderSendtransportationexpenses.Location = new System.Drawing.Point(490, 101);
            this.txtOrderSendtransportationexpenses.Name = "txtOrderSendtransportationexpenses";
            this.txtOrderSendtransportationexpenses.Size = new System.Drawing.Size(132, 21);
            this.txtOrderSendtransportationexpenses.TabIndex = 30;
            this.txtOrderSendtransportationexpenses.Text = "0";
            this.txtOrderSendtransportationexpenses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(640, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 31;
            this.label15.Text = "其他费用：";
            // 
            // txtOtherMoney
            // 
            this.txtOtherMoney.Location = new System.Drawing.Point(705, 101);
            this.txtOtherMoney.Name = "txtOtherMoney";
            this.txtOtherMoney.Size = new System.Drawing.Size(120, 21);
            this.txtOtherMoney.TabIndex = 32;
            this.txtOtherMoney.Text = "0";
            this.txtOtherMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(30, 132);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 33;
            this.label16.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(70, 128);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(340, 21);
            this.txtRemark.TabIndex = 34;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(425, 132);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 35;
            this.label17.Text = "总计费用：";
            // 
            // txtAllMoney
            // 
            this.txtAllMoney.Location = new System.Drawing.Point(490, 128);
            this.txtAllMoney.Name = "txtAllMoney";
            this.txtAllMoney.Size = new System.Drawing.Size(132, 21);
            this.txtAllMoney.TabIndex = 36;
            this.txtAllMoney.ReadOnly = true;
            this.txtAllMoney.Text = "0";
            this.txtAllMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSendAll
            // 
            this.btnSendAll.Location = new System.Drawing.Point(705, 127);
            this.btnSendAll.Name = "btnSendAll";
            this.btnSendAll.Size = new System.Drawing.Size(120, 23);
            this.btnSendAll.TabIndex = 37;
            this.btnSendAll.Text = "全部发货/取消";
            this.btnSendAll.UseVisualStyleBackColor = true;
            this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(845, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 38;
            this.label18.Text = "订单编号：";
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.Location = new System.Drawing.Point(910, 20);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Size = new System.Drawing.Size(150, 21);
            this.txtOrderCode.TabIndex = 39;
            this.txtOrderCode.ReadOnly = true;
            this.txtOrderCode.Multiline = true;
            this.txtOrderCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOrderCode.Size = new System.Drawing.Size(150, 130);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridMain);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "发货明细";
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
            this.colOrderChildID,
            this.colOrderMainID,
            this.colOrderChildBuildLayer,
            this.colOrderChildShape,
            this.colProMainName,
            this.colOrderChildWide,
            this.colOrderChildHight,
            this.colOrderChildNumber,
            this.colOrderChildVacancyNumber,
            this.colSendGoodsNumber,
            this.colOrderChildMoneyAllArea,
            this.colOrderChildPrice,
            this.colOrderChildMoney});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.Name = "gridView1";
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colOrderChildID
            // 
            this.colOrderChildID.Caption = "OrderChildID";
            this.colOrderChildID.FieldName = "OrderChildID";
            this.colOrderChildID.Name = "colOrderChildID";
            this.colOrderChildID.OptionsColumn.AllowEdit = false;
            // 
            // colOrderMainID
            // 
            this.colOrderMainID.Caption = "订单编号";
            this.colOrderMainID.FieldName = "OrderMainID";
            this.colOrderMainID.Name = "colOrderMainID";
            this.colOrderMainID.OptionsColumn.AllowEdit = false;
            this.colOrderMainID.Visible = true;
            this.colOrderMainID.VisibleIndex = 0;
            this.colOrderMainID.Width = 120;
            // 
            // colOrderChildBuildLayer
            // 
            this.colOrderChildBuildLayer.Caption = "楼号";
            this.colOrderChildBuildLayer.FieldName = "OrderChildBuildLayer";
            this.colOrderChildBuildLayer.Name = "colOrderChildBuildLayer";
            this.colOrderChildBuildLayer.OptionsColumn.AllowEdit = false;
            this.colOrderChildBuildLayer.Visible = true;
            this.colOrderChildBuildLayer.VisibleIndex = 1;
            this.colOrderChildBuildLayer.Width = 80;
            // 
            // colOrderChildShape
            // 
            this.colOrderChildShape.Caption = "窗号";
            this.colOrderChildShape.FieldName = "OrderChildShape";
            this.colOrderChildShape.Name = "colOrderChildShape";
            this.colOrderChildShape.OptionsColumn.AllowEdit = false;
            this.colOrderChildShape.Visible = true;
            this.colOrderChildShape.VisibleIndex = 2;
            this.colOrderChildShape.Width = 80;
            // 
            // colProMainName
            // 
            this.colProMainName.Caption = "产品名称";
            this.colProMainName.FieldName = "ProMainName";
            this.colProMainName.Name = "colProMainName";
            this.colProMainName.OptionsColumn.AllowEdit = false;
            this.colProMainName.Visible = true;
            this.colProMainName.VisibleIndex = 3;
            this.colProMainName.Width = 160;
            // 
            // colOrderChildWide
            // 
            this.colOrderChildWide.Caption = "宽";
            this.colOrderChildWide.FieldName = "OrderChildWide";
            this.colOrderChildWide.Name = "colOrderChildWide";
            this.colOrderChildWide.OptionsColumn.AllowEdit = false;
            this.colOrderChildWide.Visible = true;
            this.colOrderChildWide.VisibleIndex = 4;
            this.colOrderChildWide.Width = 60;
            // 
            // colOrderChildHight
            // 
            this.colOrderChildHight.Caption = "高";
            this.colOrderChildHight.FieldName = "OrderChildHight";
            this.colOrderChildHight.Name = "colOrderChildHight";
            this.colOrderChildHight.OptionsColumn.AllowEdit = false;
            this.colOrderChildHight.Visible = true;
            this.colOrderChildHight.VisibleIndex = 5;
            this.colOrderChildHight.Width = 60;
            // 
            // colOrderChildNumber
            // 
            this.colOrderChildNumber.Caption = "订单数量";
            this.colOrderChildNumber.FieldName = "OrderChildNumber";
            this.colOrderChildNumber.Name = "colOrderChildNumber";
            this.colOrderChildNumber.OptionsColumn.AllowEdit = false;
            this.colOrderChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildNumber.Visible = true;
            this.colOrderChildNumber.VisibleIndex = 6;
            this.colOrderChildNumber.Width = 80;
            // 
            // colOrderChildVacancyNumber
            // 
            this.colOrderChildVacancyNumber.Caption = "已发货数量";
            this.colOrderChildVacancyNumber.FieldName = "OrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.Name = "colOrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.OptionsColumn.AllowEdit = false;
            this.colOrderChildVacancyNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildVacancyNumber.Visible = true;
            this.colOrderChildVacancyNumber.VisibleIndex = 7;
            this.colOrderChildVacancyNumber.Width = 80;
            // 
            // colSendGoodsNumber
            // 
            this.colSendGoodsNumber.Caption = "本次发货数量";
            this.colSendGoodsNumber.FieldName = "SendGoodsNumber";
            this.colSendGoodsNumber.Name = "colSendGoodsNumber";
            this.colSendGoodsNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSendGoodsNumber.Visible = true;
            this.colSendGoodsNumber.VisibleIndex = 8;
            this.colSendGoodsNumber.Width = 80;
            // 
            // colOrderChildMoneyAllArea
            // 
            this.colOrderChildMoneyAllArea.Caption = "结算面积";
            this.colOrderChildMoneyAllArea.FieldName = "OrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.Name = "colOrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.OptionsColumn.AllowEdit = false;
            this.colOrderChildMoneyAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoneyAllArea.Visible = true;
            this.colOrderChildMoneyAllArea.VisibleIndex = 9;
            this.colOrderChildMoneyAllArea.Width = 80;
            // 
            // colOrderChildPrice
            // 
            this.colOrderChildPrice.Caption = "单价";
            this.colOrderChildPrice.FieldName = "OrderChildPrice";
            this.colOrderChildPrice.Name = "colOrderChildPrice";
            this.colOrderChildPrice.OptionsColumn.AllowEdit = false;
            this.colOrderChildPrice.Visible = true;
            this.colOrderChildPrice.VisibleIndex = 10;
            this.colOrderChildPrice.Width = 80;
            // 
            // colOrderChildMoney
            // 
            this.colOrderChildMoney.Caption = "金额";
            this.colOrderChildMoney.FieldName = "OrderChildMoney";
            this.colOrderChildMoney.Name = "colOrderChildMoney";
            this.colOrderChildMoney.OptionsColumn.AllowEdit = false;
            this.colOrderChildMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoney.Visible = true;
            this.colOrderChildMoney.VisibleIndex = 11;
            this.colOrderChildMoney.Width = 80;
            // 
            // FrmSendGoodsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 573);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmSendGoodsEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "销售发货单";
            this.Load += new System.EventHandler(this.FrmSendGoodsEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderSendChild1)).EndInit();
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
        private SylaDex.Entity.DS_TSS_OrderChild dS_TSS_OrderChild1;
        private SylaDex.Entity.DS_TSS_OrderSendMain dS_TSS_OrderSendMain1;
        private SylaDex.Entity.DS_TSS_OrderSendChild dS_TSS_OrderSendChild1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbReturn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSendGoodsCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpSendGoodsDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSendGoodsUser;
        private System.Windows.Forms.Button btnSendGoodsUser;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSendGoodsTyep;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtContrName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBussinessUser;
        private System.Windows.Forms.Button btnBussinessUser;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCarCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtReceivePeople;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtReceiveTel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtFuLiao;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSendAddress;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtOrderSendtransportationexpenses;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtOtherMoney;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtAllMoney;
        private System.Windows.Forms.Button btnSendAll;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtOrderCode;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderMainID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildBuildLayer;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildShape;
        private DevExpress.XtraGrid.Columns.GridColumn colProMainName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildWide;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildHight;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildVacancyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendGoodsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoneyAllArea;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMoney;
    }
}
