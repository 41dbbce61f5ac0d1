namespace SylaDex
{
    partial class FrmOrderFenTan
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
            this.GroupBoxFenTan = new System.Windows.Forms.GroupBox();
            this.lblData1 = new System.Windows.Forms.Label();
            this.DataEnd = new System.Windows.Forms.DateTimePicker();
            this.DataStart = new System.Windows.Forms.DateTimePicker();
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtContractName = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtCostomerName = new System.Windows.Forms.TextBox();
            this.lblCostomerName = new System.Windows.Forms.Label();
            this.lblContractName = new System.Windows.Forms.Label();
            this.GroupBoxShouKuan = new System.Windows.Forms.GroupBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.txtContract = new System.Windows.Forms.TextBox();
            this.txtCostomer = new System.Windows.Forms.TextBox();
            this.txtPayType = new System.Windows.Forms.TextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblContract = new System.Windows.Forms.Label();
            this.lblCostomer = new System.Windows.Forms.Label();
            this.lblPayType = new System.Windows.Forms.Label();
            this.txtMoneyCode = new System.Windows.Forms.TextBox();
            this.lblMoneyCode = new System.Windows.Forms.Label();
            this.lblShareMoney = new System.Windows.Forms.Label();
            this.txtShareMoney = new System.Windows.Forms.TextBox();
            this.btnShare = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblShareMoneys = new System.Windows.Forms.Label();
            this.GroupBoxFenTan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            this.GroupBoxShouKuan.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBoxFenTan
            // 
            this.GroupBoxFenTan.Controls.Add(this.lblData1);
            this.GroupBoxFenTan.Controls.Add(this.DataEnd);
            this.GroupBoxFenTan.Controls.Add(this.DataStart);
            this.GroupBoxFenTan.Controls.Add(this.GridControl);
            this.GroupBoxFenTan.Controls.Add(this.txtContractName);
            this.GroupBoxFenTan.Controls.Add(this.btnQuery);
            this.GroupBoxFenTan.Controls.Add(this.lblDate);
            this.GroupBoxFenTan.Controls.Add(this.txtCostomerName);
            this.GroupBoxFenTan.Controls.Add(this.lblCostomerName);
            this.GroupBoxFenTan.Controls.Add(this.lblContractName);
            this.GroupBoxFenTan.Dock = System.Windows.Forms.DockStyle.Left;
            this.GroupBoxFenTan.Location = new System.Drawing.Point(0, 0);
            this.GroupBoxFenTan.Name = "GroupBoxFenTan";
            this.GroupBoxFenTan.Size = new System.Drawing.Size(700, 518);
            this.GroupBoxFenTan.TabIndex = 0;
            this.GroupBoxFenTan.TabStop = false;
            this.GroupBoxFenTan.Text = "待分摊订单";
            // 
            // lblData1
            // 
            this.lblData1.AutoSize = true;
            this.lblData1.Location = new System.Drawing.Point(258, 27);
            this.lblData1.Name = "lblData1";
            this.lblData1.Size = new System.Drawing.Size(17, 12);
            this.lblData1.TabIndex = 30;
            this.lblData1.Text = "至";
            // 
            // DataEnd
            // 
            this.DataEnd.CustomFormat = "yyyy-MM-dd";
            this.DataEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DataEnd.Location = new System.Drawing.Point(291, 23);
            this.DataEnd.Name = "DataEnd";
            this.DataEnd.Size = new System.Drawing.Size(100, 21);
            this.DataEnd.TabIndex = 29;
            // 
            // DataStart
            // 
            this.DataStart.CustomFormat = "yyyy-MM-dd";
            this.DataStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DataStart.Location = new System.Drawing.Point(143, 23);
            this.DataStart.Name = "DataStart";
            this.DataStart.Size = new System.Drawing.Size(100, 21);
            this.DataStart.TabIndex = 28;
            // 
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.Location = new System.Drawing.Point(3, 153);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.Size = new System.Drawing.Size(694, 362);
            this.GridControl.TabIndex = 27;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.GridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.GridView.ColumnPanelRowHeight = 35;
            this.GridView.GridControl = this.GridControl;
            this.GridView.IndicatorWidth = 35;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowFilter = false;
            this.GridView.OptionsCustomization.AllowSort = false;
            this.GridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GridView.OptionsSelection.MultiSelect = true;
            this.GridView.OptionsView.EnableAppearanceOddRow = true;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsView.ShowFooter = true;
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.RowHeight = 25;
            this.GridView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView_CustomDrawRowIndicator);
            this.GridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseDown);
            this.GridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseMove);
            this.GridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseUp);
            // 
            // txtContractName
            // 
            this.txtContractName.Location = new System.Drawing.Point(143, 92);
            this.txtContractName.Name = "txtContractName";
            this.txtContractName.Size = new System.Drawing.Size(248, 21);
            this.txtContractName.TabIndex = 26;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(427, 73);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(78, 30);
            this.btnQuery.TabIndex = 24;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(72, 27);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "下单日期：";
            // 
            // txtCostomerName
            // 
            this.txtCostomerName.Location = new System.Drawing.Point(143, 58);
            this.txtCostomerName.Name = "txtCostomerName";
            this.txtCostomerName.Size = new System.Drawing.Size(248, 21);
            this.txtCostomerName.TabIndex = 25;
            // 
            // lblCostomerName
            // 
            this.lblCostomerName.AutoSize = true;
            this.lblCostomerName.Location = new System.Drawing.Point(72, 61);
            this.lblCostomerName.Name = "lblCostomerName";
            this.lblCostomerName.Size = new System.Drawing.Size(65, 12);
            this.lblCostomerName.TabIndex = 1;
            this.lblCostomerName.Text = "客户名称：";
            // 
            // lblContractName
            // 
            this.lblContractName.AutoSize = true;
            this.lblContractName.Location = new System.Drawing.Point(72, 95);
            this.lblContractName.Name = "lblContractName";
            this.lblContractName.Size = new System.Drawing.Size(65, 12);
            this.lblContractName.TabIndex = 2;
            this.lblContractName.Text = "项目名称：";
            // 
            // GroupBoxShouKuan
            // 
            this.GroupBoxShouKuan.Controls.Add(this.txtRemark);
            this.GroupBoxShouKuan.Controls.Add(this.txtMoney);
            this.GroupBoxShouKuan.Controls.Add(this.txtContract);
            this.GroupBoxShouKuan.Controls.Add(this.txtCostomer);
            this.GroupBoxShouKuan.Controls.Add(this.txtPayType);
            this.GroupBoxShouKuan.Controls.Add(this.lblRemark);
            this.GroupBoxShouKuan.Controls.Add(this.lblMoney);
            this.GroupBoxShouKuan.Controls.Add(this.lblContract);
            this.GroupBoxShouKuan.Controls.Add(this.lblCostomer);
            this.GroupBoxShouKuan.Controls.Add(this.lblPayType);
            this.GroupBoxShouKuan.Controls.Add(this.txtMoneyCode);
            this.GroupBoxShouKuan.Controls.Add(this.lblMoneyCode);
            this.GroupBoxShouKuan.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupBoxShouKuan.Location = new System.Drawing.Point(700, 0);
            this.GroupBoxShouKuan.Name = "GroupBoxShouKuan";
            this.GroupBoxShouKuan.Size = new System.Drawing.Size(292, 215);
            this.GroupBoxShouKuan.TabIndex = 1;
            this.GroupBoxShouKuan.TabStop = false;
            this.GroupBoxShouKuan.Text = "收款单信息";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(101, 152);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(161, 50);
            this.txtRemark.TabIndex = 58;
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(101, 124);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(161, 21);
            this.txtMoney.TabIndex = 57;
            // 
            // txtContract
            // 
            this.txtContract.Location = new System.Drawing.Point(101, 96);
            this.txtContract.Name = "txtContract";
            this.txtContract.ReadOnly = true;
            this.txtContract.Size = new System.Drawing.Size(161, 21);
            this.txtContract.TabIndex = 56;
            // 
            // txtCostomer
            // 
            this.txtCostomer.Location = new System.Drawing.Point(101, 68);
            this.txtCostomer.Name = "txtCostomer";
            this.txtCostomer.ReadOnly = true;
            this.txtCostomer.Size = new System.Drawing.Size(161, 21);
            this.txtCostomer.TabIndex = 55;
            // 
            // txtPayType
            // 
            this.txtPayType.Location = new System.Drawing.Point(101, 40);
            this.txtPayType.Name = "txtPayType";
            this.txtPayType.ReadOnly = true;
            this.txtPayType.Size = new System.Drawing.Size(161, 21);
            this.txtPayType.TabIndex = 54;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(54, 157);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(41, 12);
            this.lblRemark.TabIndex = 53;
            this.lblRemark.Text = "摘要：";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(30, 129);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(65, 12);
            this.lblMoney.TabIndex = 52;
            this.lblMoney.Text = "收款金额：";
            // 
            // lblContract
            // 
            this.lblContract.AutoSize = true;
            this.lblContract.Location = new System.Drawing.Point(30, 101);
            this.lblContract.Name = "lblContract";
            this.lblContract.Size = new System.Drawing.Size(65, 12);
            this.lblContract.TabIndex = 50;
            this.lblContract.Text = "项目名称：";
            // 
            // lblCostomer
            // 
            this.lblCostomer.AutoSize = true;
            this.lblCostomer.Location = new System.Drawing.Point(30, 73);
            this.lblCostomer.Name = "lblCostomer";
            this.lblCostomer.Size = new System.Drawing.Size(65, 12);
            this.lblCostomer.TabIndex = 49;
            this.lblCostomer.Text = "客户名称：";
            // 
            // lblPayType
            // 
            this.lblPayType.AutoSize = true;
            this.lblPayType.Location = new System.Drawing.Point(30, 45);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(65, 12);
            this.lblPayType.TabIndex = 48;
            this.lblPayType.Text = "收款方式：";
            // 
            // txtMoneyCode
            // 
            this.txtMoneyCode.Location = new System.Drawing.Point(101, 12);
            this.txtMoneyCode.Name = "txtMoneyCode";
            this.txtMoneyCode.ReadOnly = true;
            this.txtMoneyCode.Size = new System.Drawing.Size(161, 21);
            this.txtMoneyCode.TabIndex = 47;
            // 
            // lblMoneyCode
            // 
            this.lblMoneyCode.AutoSize = true;
            this.lblMoneyCode.Location = new System.Drawing.Point(30, 17);
            this.lblMoneyCode.Name = "lblMoneyCode";
            this.lblMoneyCode.Size = new System.Drawing.Size(65, 12);
            this.lblMoneyCode.TabIndex = 46;
            this.lblMoneyCode.Text = "单据编号：";
            // 
            // lblShareMoney
            // 
            this.lblShareMoney.AutoSize = true;
            this.lblShareMoney.Location = new System.Drawing.Point(765, 266);
            this.lblShareMoney.Name = "lblShareMoney";
            this.lblShareMoney.Size = new System.Drawing.Size(77, 12);
            this.lblShareMoney.TabIndex = 53;
            this.lblShareMoney.Text = "可分摊金额：";
            // 
            // txtShareMoney
            // 
            this.txtShareMoney.BackColor = System.Drawing.Color.White;
            this.txtShareMoney.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShareMoney.Location = new System.Drawing.Point(767, 281);
            this.txtShareMoney.Multiline = true;
            this.txtShareMoney.Name = "txtShareMoney";
            this.txtShareMoney.ReadOnly = true;
            this.txtShareMoney.Size = new System.Drawing.Size(145, 30);
            this.txtShareMoney.TabIndex = 58;
            this.txtShareMoney.Text = "0";
            this.txtShareMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnShare
            // 
            this.btnShare.Location = new System.Drawing.Point(767, 351);
            this.btnShare.Name = "btnShare";
            this.btnShare.Size = new System.Drawing.Size(180, 30);
            this.btnShare.TabIndex = 59;
            this.btnShare.Text = "分摊";
            this.btnShare.UseVisualStyleBackColor = true;
            this.btnShare.Click += new System.EventHandler(this.btnShare_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(767, 423);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(76, 34);
            this.btnSure.TabIndex = 60;
            this.btnSure.Text = "确定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(876, 423);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(76, 34);
            this.btnExit.TabIndex = 61;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblShareMoneys
            // 
            this.lblShareMoneys.AutoSize = true;
            this.lblShareMoneys.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShareMoneys.Location = new System.Drawing.Point(915, 284);
            this.lblShareMoneys.Name = "lblShareMoneys";
            this.lblShareMoneys.Size = new System.Drawing.Size(32, 21);
            this.lblShareMoneys.TabIndex = 62;
            this.lblShareMoneys.Text = "元";
            // 
            // FrmOrderFenTan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 518);
            this.Controls.Add(this.lblShareMoneys);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnShare);
            this.Controls.Add(this.txtShareMoney);
            this.Controls.Add(this.lblShareMoney);
            this.Controls.Add(this.GroupBoxShouKuan);
            this.Controls.Add(this.GroupBoxFenTan);
            this.Name = "FrmOrderFenTan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订单分摊";
            this.Load += new System.EventHandler(this.FrmOrderFenTan_Load);
            this.GroupBoxFenTan.ResumeLayout(false);
            this.GroupBoxFenTan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            this.GroupBoxShouKuan.ResumeLayout(false);
            this.GroupBoxShouKuan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupBoxFenTan;
        private System.Windows.Forms.GroupBox GroupBoxShouKuan;
        private System.Windows.Forms.Label lblContractName;
        private System.Windows.Forms.Label lblCostomerName;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtCostomerName;
        private System.Windows.Forms.TextBox txtContractName;
        private System.Windows.Forms.TextBox txtMoneyCode;
        private System.Windows.Forms.Label lblMoneyCode;
        private System.Windows.Forms.Label lblPayType;
        private System.Windows.Forms.Label lblContract;
        private System.Windows.Forms.Label lblCostomer;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.TextBox txtContract;
        private System.Windows.Forms.TextBox txtCostomer;
        private System.Windows.Forms.TextBox txtPayType;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblShareMoney;
        private System.Windows.Forms.TextBox txtShareMoney;
        private System.Windows.Forms.Button btnShare;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnExit;
        private DevExpress.XtraGrid.GridControl GridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private System.Windows.Forms.Label lblData1;
        private System.Windows.Forms.DateTimePicker DataEnd;
        private System.Windows.Forms.DateTimePicker DataStart;
        private System.Windows.Forms.Label lblShareMoneys;



    }
}
