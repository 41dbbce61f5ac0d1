namespace SylaDex
{
    partial class FrmBoxBarPrint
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtBatchCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nudNumber = new System.Windows.Forms.NumericUpDown();
            this.btnCreate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBoxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBoxBatchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBoxStandard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBoxInDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBoxIsPrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumber)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "生产批号：";
            // 
            // txtBatchCode
            // 
            this.txtBatchCode.Location = new System.Drawing.Point(90, 26);
            this.txtBatchCode.Name = "txtBatchCode";
            this.txtBatchCode.Size = new System.Drawing.Size(150, 21);
            this.txtBatchCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "执行标准：";
            // 
            // txtStandard
            // 
            this.txtStandard.Location = new System.Drawing.Point(365, 26);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(200, 21);
            this.txtStandard.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "箱子数量：";
            // 
            // nudNumber
            // 
            this.nudNumber.Location = new System.Drawing.Point(90, 60);
            this.nudNumber.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNumber.Name = "nudNumber";
            this.nudNumber.Size = new System.Drawing.Size(80, 21);
            this.nudNumber.TabIndex = 5;
            this.nudNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(290, 57);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(100, 27);
            this.btnCreate.TabIndex = 6;
            this.btnCreate.Text = "生成并打印";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBatchCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtStandard);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nudNumber);
            this.groupBox1.Controls.Add(this.btnCreate);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "新箱号";
            // 
            // gridMain
            // 
            this.gridMain.Location = new System.Drawing.Point(4, 110);
            this.gridMain.Size = new System.Drawing.Size(592, 280);
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.TabIndex = 1;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBoxCode,
            this.colBoxBatchCode,
            this.colBoxStandard,
            this.colBoxInDateTime,
            this.colBoxIsPrint});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBoxCode
            // 
            this.colBoxCode.Caption = "箱号";
            this.colBoxCode.FieldName = "BoxCode";
            this.colBoxCode.Name = "colBoxCode";
            this.colBoxCode.Visible = true;
            this.colBoxCode.VisibleIndex = 0;
            this.colBoxCode.Width = 130;
            // 
            // colBoxBatchCode
            // 
            this.colBoxBatchCode.Caption = "生产批号";
            this.colBoxBatchCode.FieldName = "BoxBatchCode";
            this.colBoxBatchCode.Name = "colBoxBatchCode";
            this.colBoxBatchCode.Visible = true;
            this.colBoxBatchCode.VisibleIndex = 1;
            this.colBoxBatchCode.Width = 100;
            // 
            // colBoxStandard
            // 
            this.colBoxStandard.Caption = "执行标准";
            this.colBoxStandard.FieldName = "BoxStandard";
            this.colBoxStandard.Name = "colBoxStandard";
            this.colBoxStandard.Visible = true;
            this.colBoxStandard.VisibleIndex = 2;
            this.colBoxStandard.Width = 130;
            // 
            // colBoxInDateTime
            // 
            this.colBoxInDateTime.Caption = "生成时间";
            this.colBoxInDateTime.FieldName = "BoxInDateTime";
            this.colBoxInDateTime.Name = "colBoxInDateTime";
            this.colBoxInDateTime.Visible = true;
            this.colBoxInDateTime.VisibleIndex = 3;
            this.colBoxInDateTime.Width = 130;
            // 
            // colBoxIsPrint
            // 
            this.colBoxIsPrint.Caption = "打印装箱单";
            this.colBoxIsPrint.FieldName = "BoxIsPrint";
            this.colBoxIsPrint.Name = "colBoxIsPrint";
            this.colBoxIsPrint.Visible = true;
            this.colBoxIsPrint.VisibleIndex = 4;
            this.colBoxIsPrint.Width = 70;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(170, 400);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(93, 27);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "补打选中";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(340, 400);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(93, 27);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmBoxBarPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FrmBoxBarPrint";
            this.Text = "打印箱号(条码)";
            this.Load += new System.EventHandler(this.FrmBoxBarPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudNumber)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBatchCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStandard;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudNumber;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBoxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBoxBatchCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBoxStandard;
        private DevExpress.XtraGrid.Columns.GridColumn colBoxInDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colBoxIsPrint;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnReturn;
    }
}
