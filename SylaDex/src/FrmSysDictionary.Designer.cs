namespace SylaDex
{
    partial class FrmSysDictionary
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("字典类别");
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolbtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolbtnReback = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvDict = new System.Windows.Forms.TreeView();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TS_Dictionary1 = new SylaDex.Entity.DS_TS_Dictionary();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDictID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDictCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDictName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDictRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDictCode = new System.Windows.Forms.TextBox();
            this.lblDictCode = new System.Windows.Forms.Label();
            this.txtDictName = new System.Windows.Forms.TextBox();
            this.lblDictName = new System.Windows.Forms.Label();
            this.txtDictRemark = new System.Windows.Forms.TextBox();
            this.lblDictRemark = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Dictionary1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnAdd,
            this.toolbtnUpdate,
            this.toolbtnDel,
            this.toolbtnSave,
            this.toolbtnReback});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolbtnAdd
            // 
            this.toolbtnAdd.Image = global::SylaDex.Properties.Resources.add;
            this.toolbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnAdd.Name = "toolbtnAdd";
            this.toolbtnAdd.Size = new System.Drawing.Size(57, 32);
            this.toolbtnAdd.Text = "  新增  ";
            this.toolbtnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnAdd.Click += new System.EventHandler(this.toolbtnAdd_Click);
            // 
            // toolbtnUpdate
            // 
            this.toolbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.toolbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnUpdate.Name = "toolbtnUpdate";
            this.toolbtnUpdate.Size = new System.Drawing.Size(57, 32);
            this.toolbtnUpdate.Text = "  修改  ";
            this.toolbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnUpdate.Click += new System.EventHandler(this.toolbtnUpdate_Click);
            // 
            // toolbtnDel
            // 
            this.toolbtnDel.Image = global::SylaDex.Properties.Resources.删除;
            this.toolbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnDel.Name = "toolbtnDel";
            this.toolbtnDel.Size = new System.Drawing.Size(57, 32);
            this.toolbtnDel.Text = "  删除  ";
            this.toolbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolbtnDel.Click += new System.EventHandler(this.toolbtnDel_Click);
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
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvDict);
            this.splitContainer1.Panel2.Controls.Add(this.gridMain);
            this.splitContainer1.Panel2.Controls.Add(this.panelEdit);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 565);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvDict
            // 
            this.tvDict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDict.HideSelection = false;
            this.tvDict.Location = new System.Drawing.Point(0, 0);
            this.tvDict.Name = "tvDict";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "字典类别";
            this.tvDict.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvDict.Size = new System.Drawing.Size(200, 565);
            this.tvDict.TabIndex = 0;
            this.tvDict.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDict_AfterSelect);
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.lblDictCode);
            this.panelEdit.Controls.Add(this.txtDictCode);
            this.panelEdit.Controls.Add(this.lblDictName);
            this.panelEdit.Controls.Add(this.txtDictName);
            this.panelEdit.Controls.Add(this.lblDictRemark);
            this.panelEdit.Controls.Add(this.txtDictRemark);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEdit.Location = new System.Drawing.Point(0, 0);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(795, 45);
            this.panelEdit.TabIndex = 0;
            // 
            // lblDictCode
            // 
            this.lblDictCode.AutoSize = true;
            this.lblDictCode.Location = new System.Drawing.Point(10, 16);
            this.lblDictCode.Name = "lblDictCode";
            this.lblDictCode.Text = "编号：";
            // 
            // txtDictCode
            // 
            this.txtDictCode.Location = new System.Drawing.Point(95, 12);
            this.txtDictCode.Name = "txtDictCode";
            this.txtDictCode.Size = new System.Drawing.Size(160, 21);
            this.txtDictCode.TabIndex = 1;
            // 
            // lblDictName
            // 
            this.lblDictName.AutoSize = true;
            this.lblDictName.Location = new System.Drawing.Point(270, 16);
            this.lblDictName.Name = "lblDictName";
            this.lblDictName.Text = "名称：";
            // 
            // txtDictName
            // 
            this.txtDictName.Location = new System.Drawing.Point(355, 12);
            this.txtDictName.Name = "txtDictName";
            this.txtDictName.Size = new System.Drawing.Size(160, 21);
            this.txtDictName.TabIndex = 2;
            // 
            // lblDictRemark
            // 
            this.lblDictRemark.AutoSize = true;
            this.lblDictRemark.Location = new System.Drawing.Point(530, 16);
            this.lblDictRemark.Name = "lblDictRemark";
            this.lblDictRemark.Text = "备注：";
            // 
            // txtDictRemark
            // 
            this.txtDictRemark.Location = new System.Drawing.Point(615, 12);
            this.txtDictRemark.Name = "txtDictRemark";
            this.txtDictRemark.Size = new System.Drawing.Size(160, 21);
            this.txtDictRemark.TabIndex = 3;
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.TabIndex = 2;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TS_Dictionary";
            this.bindingSource1.DataSource = this.dS_TS_Dictionary1;
            // 
            // dS_TS_Dictionary1
            // 
            this.dS_TS_Dictionary1.DataSetName = "DS_TS_Dictionary";
            this.dS_TS_Dictionary1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDictID,
            this.colDictCode,
            this.colDictName,
            this.colDictRemark});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowHeight = 25;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colDictID
            // 
            this.colDictID.Caption = "";
            this.colDictID.FieldName = "DictID";
            this.colDictID.Name = "colDictID";
            // 
            // colDictCode
            // 
            this.colDictCode.Caption = "编号";
            this.colDictCode.FieldName = "DictCode";
            this.colDictCode.Name = "colDictCode";
            this.colDictCode.Visible = true;
            this.colDictCode.VisibleIndex = 0;
            this.colDictCode.Width = 150;
            // 
            // colDictName
            // 
            this.colDictName.Caption = "名称";
            this.colDictName.FieldName = "DictName";
            this.colDictName.Name = "colDictName";
            this.colDictName.Visible = true;
            this.colDictName.VisibleIndex = 1;
            this.colDictName.Width = 200;
            // 
            // colDictRemark
            // 
            this.colDictRemark.Caption = "备注";
            this.colDictRemark.FieldName = "DictRemark";
            this.colDictRemark.Name = "colDictRemark";
            this.colDictRemark.Visible = true;
            this.colDictRemark.VisibleIndex = 2;
            this.colDictRemark.Width = 250;
            // 
            // FrmSysDictionary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmSysDictionary";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统字典";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmSysDictionary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TS_Dictionary1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolbtnAdd;
        private System.Windows.Forms.ToolStripButton toolbtnUpdate;
        private System.Windows.Forms.ToolStripButton toolbtnDel;
        private System.Windows.Forms.ToolStripButton toolbtnSave;
        private System.Windows.Forms.ToolStripButton toolbtnReback;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvDict;
        private System.Windows.Forms.Panel panelEdit;
        private DevExpress.XtraGrid.GridControl gridMain;
        private System.Windows.Forms.BindingSource bindingSource1;
        private SylaDex.Entity.DS_TS_Dictionary dS_TS_Dictionary1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDictID;
        private DevExpress.XtraGrid.Columns.GridColumn colDictCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDictName;
        private DevExpress.XtraGrid.Columns.GridColumn colDictRemark;
        private System.Windows.Forms.TextBox txtDictCode;
        private System.Windows.Forms.Label lblDictCode;
        private System.Windows.Forms.TextBox txtDictName;
        private System.Windows.Forms.Label lblDictName;
        private System.Windows.Forms.TextBox txtDictRemark;
        private System.Windows.Forms.Label lblDictRemark;
    }
}
