namespace SylaDex
{
    partial class FrmSysSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSysSetID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysSetTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysSetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysSetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysSetRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnSave,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(640, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnSave
            // 
            this.toolbtnSave.Image = global::SylaDex.Properties.Resources.保存1;
            this.toolbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSave.Name = "toolbtnSave";
            this.toolbtnSave.Size = new System.Drawing.Size(57, 32);
            this.toolbtnSave.Text = "  保存  ";
            this.toolbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnSave.Click += new System.EventHandler(this.toolbtnSave_Click);
            // 
            // toolbtnReback
            // 
            this.toolbtnReback.Image = global::SylaDex.Properties.Resources.返回;
            this.toolbtnReback.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnReback.Name = "toolbtnReback";
            this.toolbtnReback.Size = new System.Drawing.Size(57, 32);
            this.toolbtnReback.Text = "  退出  ";
            this.toolbtnReback.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnReback.Click += new System.EventHandler(this.toolbtnReback_Click);
            // 
            // gridMain
            // 
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.TabIndex = 2;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSysSetID,
            this.colSysSetTag,
            this.colSysSetName,
            this.colSysSetValue,
            this.colSysSetRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowHeight = 25;
            // 
            // colSysSetID
            // 
            this.colSysSetID.Caption = "";
            this.colSysSetID.FieldName = "SysSetID";
            this.colSysSetID.Name = "colSysSetID";
            // 
            // colSysSetTag
            // 
            this.colSysSetTag.Caption = "";
            this.colSysSetTag.FieldName = "SysSetTag";
            this.colSysSetTag.Name = "colSysSetTag";
            // 
            // colSysSetName
            // 
            this.colSysSetName.Caption = "参数名称";
            this.colSysSetName.FieldName = "SysSetName";
            this.colSysSetName.Name = "colSysSetName";
            this.colSysSetName.OptionsColumn.AllowEdit = false;
            this.colSysSetName.Visible = true;
            this.colSysSetName.VisibleIndex = 0;
            this.colSysSetName.Width = 220;
            // 
            // colSysSetValue
            // 
            this.colSysSetValue.Caption = "参数值";
            this.colSysSetValue.FieldName = "SysSetValue";
            this.colSysSetValue.Name = "colSysSetValue";
            this.colSysSetValue.Visible = true;
            this.colSysSetValue.VisibleIndex = 1;
            this.colSysSetValue.Width = 220;
            // 
            // colSysSetRemark
            // 
            this.colSysSetRemark.Caption = "备注";
            this.colSysSetRemark.FieldName = "SysSetRemark";
            this.colSysSetRemark.Name = "colSysSetRemark";
            this.colSysSetRemark.OptionsColumn.AllowEdit = false;
            this.colSysSetRemark.Visible = true;
            this.colSysSetRemark.VisibleIndex = 2;
            this.colSysSetRemark.Width = 150;
            // 
            // FrmSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSysSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统参数";
            this.Load += new System.EventHandler(this.FrmSysSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSysSetID;
        private DevExpress.XtraGrid.Columns.GridColumn colSysSetTag;
        private DevExpress.XtraGrid.Columns.GridColumn colSysSetName;
        private DevExpress.XtraGrid.Columns.GridColumn colSysSetValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSysSetRemark;
    }
}
