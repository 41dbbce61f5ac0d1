namespace SylaDex
{
    partial class FrmCar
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("运输单位");
            this.toolbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvTransport = new System.Windows.Forms.TreeView();
            this.gridCar = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCarID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarNumberPlate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarMotorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarInsurance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarDriver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarDriverTel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarDriverTel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarTransID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceCar = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TF_Car1 = new SylaDex.Entity.DS_TF_Car();
            this.dS_TF_Trans1 = new SylaDex.Entity.DS_TF_Trans();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCarCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCarNumberPlate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCarMotorCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCarInsurance = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCarDriver = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCarDriverTel1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCarDriverTel2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTrans = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCarRemark = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Car1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Trans1)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvTransport);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridCar);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 535);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvTransport
            // 
            this.tvTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTransport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvTransport.FullRowSelect = true;
            this.tvTransport.HideSelection = false;
            this.tvTransport.Location = new System.Drawing.Point(0, 0);
            this.tvTransport.Name = "tvTransport";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "运输单位";
            this.tvTransport.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvTransport.Size = new System.Drawing.Size(160, 535);
            this.tvTransport.TabIndex = 0;
            this.tvTransport.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTransport_AfterSelect);
            // 
            // gridCar
            // 
            this.gridCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCar.DataSource = this.bindingSourceCar;
            this.gridCar.EmbeddedNavigator.Name = "";
            this.gridCar.Location = new System.Drawing.Point(0, 0);
            this.gridCar.MainView = this.gridView1;
            this.gridCar.Name = "gridCar";
            this.gridCar.TabIndex = 1;
            this.gridCar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCarID,
            this.colCarCode,
            this.colCarNumberPlate,
            this.colCarMotorCode,
            this.colCarInsurance,
            this.colCarDriver,
            this.colCarDriverTel1,
            this.colCarDriverTel2,
            this.colCarTransID,
            this.colCarAddUser,
            this.colCarAddDate,
            this.colCarRemark});
            this.gridView1.GridControl = this.gridCar;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colCarID
            // 
            this.colCarID.Caption = "CarID";
            this.colCarID.FieldName = "CarID";
            this.colCarID.Name = "colCarID";
            // 
            // colCarCode
            // 
            this.colCarCode.Caption = "编号";
            this.colCarCode.FieldName = "CarCode";
            this.colCarCode.Name = "colCarCode";
            this.colCarCode.Visible = true;
            this.colCarCode.VisibleIndex = 0;
            this.colCarCode.Width = 110;
            // 
            // colCarNumberPlate
            // 
            this.colCarNumberPlate.Caption = "牌照";
            this.colCarNumberPlate.FieldName = "CarNumberPlate";
            this.colCarNumberPlate.Name = "colCarNumberPlate";
            this.colCarNumberPlate.Visible = true;
            this.colCarNumberPlate.VisibleIndex = 1;
            this.colCarNumberPlate.Width = 96;
            // 
            // colCarMotorCode
            // 
            this.colCarMotorCode.Caption = "发动机号";
            this.colCarMotorCode.FieldName = "CarMotorCode";
            this.colCarMotorCode.Name = "colCarMotorCode";
            this.colCarMotorCode.Visible = true;
            this.colCarMotorCode.VisibleIndex = 2;
            this.colCarMotorCode.Width = 88;
            // 
            // colCarInsurance
            // 
            this.colCarInsurance.Caption = "保险号";
            this.colCarInsurance.FieldName = "CarInsurance";
            this.colCarInsurance.Name = "colCarInsurance";
            this.colCarInsurance.Visible = true;
            this.colCarInsurance.VisibleIndex = 3;
            this.colCarInsurance.Width = 84;
            // 
            // colCarDriver
            // 
            this.colCarDriver.Caption = "司机";
            this.colCarDriver.FieldName = "CarDriver";
            this.colCarDriver.Name = "colCarDriver";
            this.colCarDriver.Visible = true;
            this.colCarDriver.VisibleIndex = 4;
            this.colCarDriver.Width = 75;
            // 
            // colCarDriverTel1
            // 
            this.colCarDriverTel1.Caption = "司机电话1";
            this.colCarDriverTel1.FieldName = "CarDriverTel1";
            this.colCarDriverTel1.Name = "colCarDriverTel1";
            this.colCarDriverTel1.Visible = true;
            this.colCarDriverTel1.VisibleIndex = 5;
            this.colCarDriverTel1.Width = 83;
            // 
            // colCarDriverTel2
            // 
            this.colCarDriverTel2.Caption = "司机电话2";
            this.colCarDriverTel2.FieldName = "CarDriverTel2";
            this.colCarDriverTel2.Name = "colCarDriverTel2";
            this.colCarDriverTel2.Visible = true;
            this.colCarDriverTel2.VisibleIndex = 6;
            this.colCarDriverTel2.Width = 86;
            // 
            // colCarTransID
            // 
            this.colCarTransID.Caption = "CarTransID";
            this.colCarTransID.FieldName = "CarTransID";
            this.colCarTransID.Name = "colCarTransID";
            // 
            // colCarAddUser
            // 
            this.colCarAddUser.Caption = "CarAddUser";
            this.colCarAddUser.FieldName = "CarAddUser";
            this.colCarAddUser.Name = "colCarAddUser";
            // 
            // colCarAddDate
            // 
            this.colCarAddDate.Caption = "CarAddDate";
            this.colCarAddDate.FieldName = "CarAddDate";
            this.colCarAddDate.Name = "colCarAddDate";
            // 
            // colCarRemark
            // 
            this.colCarRemark.Caption = "备注";
            this.colCarRemark.FieldName = "CarRemark";
            this.colCarRemark.Name = "colCarRemark";
            this.colCarRemark.Visible = true;
            this.colCarRemark.VisibleIndex = 7;
            this.colCarRemark.Width = 173;
            // 
            // bindingSourceCar
            // 
            this.bindingSourceCar.DataMember = "TF_Car";
            this.bindingSourceCar.DataSource = this.dS_TF_Car1;
            // 
            // dS_TF_Car1
            // 
            this.dS_TF_Car1.DataSetName = "DS_TF_Car";
            this.dS_TF_Car1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dS_TF_Trans1
            // 
            this.dS_TF_Trans1.DataSetName = "DS_TF_Trans";
            this.dS_TF_Trans1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "编号：";
            // 
            // txtCarCode
            // 
            this.txtCarCode.Location = new System.Drawing.Point(90, 26);
            this.txtCarCode.Name = "txtCarCode";
            this.txtCarCode.ReadOnly = true;
            this.txtCarCode.Size = new System.Drawing.Size(120, 21);
            this.txtCarCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(220, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "牌照：";
            // 
            // txtCarNumberPlate
            // 
            this.txtCarNumberPlate.Location = new System.Drawing.Point(295, 26);
            this.txtCarNumberPlate.Name = "txtCarNumberPlate";
            this.txtCarNumberPlate.Size = new System.Drawing.Size(120, 21);
            this.txtCarNumberPlate.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(425, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "发动机号：";
            // 
            // txtCarMotorCode
            // 
            this.txtCarMotorCode.Location = new System.Drawing.Point(500, 26);
            this.txtCarMotorCode.Name = "txtCarMotorCode";
            this.txtCarMotorCode.Size = new System.Drawing.Size(120, 21);
            this.txtCarMotorCode.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(630, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "保险号：";
            // 
            // txtCarInsurance
            // 
            this.txtCarInsurance.Location = new System.Drawing.Point(705, 26);
            this.txtCarInsurance.Name = "txtCarInsurance";
            this.txtCarInsurance.Size = new System.Drawing.Size(120, 21);
            this.txtCarInsurance.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "司机：";
            // 
            // txtCarDriver
            // 
            this.txtCarDriver.Location = new System.Drawing.Point(90, 58);
            this.txtCarDriver.Name = "txtCarDriver";
            this.txtCarDriver.Size = new System.Drawing.Size(120, 21);
            this.txtCarDriver.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(220, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "司机电话1：";
            // 
            // txtCarDriverTel1
            // 
            this.txtCarDriverTel1.Location = new System.Drawing.Point(295, 58);
            this.txtCarDriverTel1.Name = "txtCarDriverTel1";
            this.txtCarDriverTel1.Size = new System.Drawing.Size(120, 21);
            this.txtCarDriverTel1.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(425, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "司机电话2：";
            // 
            // txtCarDriverTel2
            // 
            this.txtCarDriverTel2.Location = new System.Drawing.Point(500, 58);
            this.txtCarDriverTel2.Name = "txtCarDriverTel2";
            this.txtCarDriverTel2.Size = new System.Drawing.Size(120, 21);
            this.txtCarDriverTel2.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(630, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "运输单位：";
            // 
            // cmbTrans
            // 
            this.cmbTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrans.FormattingEnabled = true;
            this.cmbTrans.Location = new System.Drawing.Point(705, 58);
            this.cmbTrans.Name = "cmbTrans";
            this.cmbTrans.Size = new System.Drawing.Size(120, 20);
            this.cmbTrans.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "备注：";
            // 
            // txtCarRemark
            // 
            this.txtCarRemark.Location = new System.Drawing.Point(90, 90);
            this.txtCarRemark.Name = "txtCarRemark";
            this.txtCarRemark.Size = new System.Drawing.Size(735, 21);
            this.txtCarRemark.TabIndex = 17;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCarCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCarNumberPlate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCarMotorCode);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCarInsurance);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCarDriver);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCarDriverTel1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtCarDriverTel2);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbTrans);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtCarRemark);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(836, 125);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "车辆信息";
            // 
            // FrmCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmCar";
            this.Text = "车辆管理";
            this.Load += new System.EventHandler(this.FrmCar_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Car1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Trans1)).EndInit();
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
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvTransport;
        private DevExpress.XtraGrid.GridControl gridCar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCarID;
        private DevExpress.XtraGrid.Columns.GridColumn colCarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCarNumberPlate;
        private DevExpress.XtraGrid.Columns.GridColumn colCarMotorCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCarInsurance;
        private DevExpress.XtraGrid.Columns.GridColumn colCarDriver;
        private DevExpress.XtraGrid.Columns.GridColumn colCarDriverTel1;
        private DevExpress.XtraGrid.Columns.GridColumn colCarDriverTel2;
        private DevExpress.XtraGrid.Columns.GridColumn colCarTransID;
        private DevExpress.XtraGrid.Columns.GridColumn colCarAddUser;
        private DevExpress.XtraGrid.Columns.GridColumn colCarAddDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCarRemark;
        private System.Windows.Forms.BindingSource bindingSourceCar;
        private SylaDex.Entity.DS_TF_Car dS_TF_Car1;
        private SylaDex.Entity.DS_TF_Trans dS_TF_Trans1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCarCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCarNumberPlate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCarMotorCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCarInsurance;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCarDriver;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCarDriverTel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCarDriverTel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbTrans;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCarRemark;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
