/*
 * Lets the user pick one vehicle, optionally narrowed by carrier, and hands the choice back
 * through public fields. On Load, carriers are read from TF_Transport into dS_TF_Trans1 and become
 * child nodes of a fixed root in tvTransport. Every TF_Car row is then fetched into dsCar and
 * imported into dS_TF_Car1, which the grid shows through bindingSourceCar. Selecting a tree node
 * refills dS_TF_Car1 with the dsCar rows that match it. Double-clicking the grid or pressing
 * Choose copies the first selected row into strCarID, strCarCode and strDriver and closes the
 * form; Return closes without touching them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SylaDex.SysDataService;
using Zendatro.Tools;

namespace SylaDex
{
    public class FrmCarFind : Form
    {
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Holds one root node made by the designer, named NodeRoot; LoadTree adds one child per
        /// carrier, using TransID as the child's key and Name.
        /// </summary>
        private System.Windows.Forms.TreeView tvTransport;
        /// <summary>
        /// Bound through bindingSourceCar to the TF_Car table of dS_TF_Car1, so clearing or
        /// refilling that table is what changes the rows on screen.
        /// </summary>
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
        private System.Windows.Forms.ImageList imageList;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCarFind));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvTransport = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.gridCar = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCar = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TF_Car1 = new SylaDex.Entity.DS_TF_Car();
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
            this.btnChoose = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.dS_TF_Trans1 = new SylaDex.Entity.DS_TF_Trans();
            this.groupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Car1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Trans1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.splitContainer1);
            this.groupBox1.Location = new System.Drawing.Point(4, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(634, 335);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "可双击信息进行选择";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 17);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvTransport);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridCar);
            this.splitContainer1.Size = new System.Drawing.Size(628, 315);
            this.splitContainer1.SplitterDistance = 130;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvTransport
            // 
            this.tvTransport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTransport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvTransport.FullRowSelect = true;
            this.tvTransport.HideSelection = false;
            this.tvTransport.ImageIndex = 2;
            this.tvTransport.ImageList = this.imageList;
            this.tvTransport.Location = new System.Drawing.Point(0, 0);
            this.tvTransport.Name = "tvTransport";
            treeNode1.Name = "NodeRoot";
            treeNode1.Text = "运输单位";
            this.tvTransport.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvTransport.SelectedImageIndex = 0;
            this.tvTransport.ShowNodeToolTips = true;
            this.tvTransport.Size = new System.Drawing.Size(130, 315);
            this.tvTransport.TabIndex = 1;
            this.tvTransport.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTransport_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "vista文件夹图标38.ico");
            this.imageList.Images.SetKeyName(1, "vista文件夹图标47.ico");
            this.imageList.Images.SetKeyName(2, "vista文件夹图标14.ico");
            // 
            // gridCar
            // 
            this.gridCar.DataSource = this.bindingSourceCar;
            this.gridCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCar.EmbeddedNavigator.Name = "";
            this.gridCar.Location = new System.Drawing.Point(0, 0);
            this.gridCar.MainView = this.gridView1;
            this.gridCar.Name = "gridCar";
            this.gridCar.Size = new System.Drawing.Size(494, 315);
            this.gridCar.TabIndex = 5;
            this.gridCar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            // gridView1
            // 
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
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
            this.gridView1.OptionsSelection.MultiSelect = true;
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
            this.colCarCode.Width = 76;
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
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(148, 347);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(93, 27);
            this.btnChoose.TabIndex = 5;
            this.btnChoose.Text = "选择";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(392, 347);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(93, 27);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // dS_TF_Trans1
            // 
            this.dS_TF_Trans1.DataSetName = "DS_TF_Trans";
            this.dS_TF_Trans1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FrmCarFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(643, 384);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.groupBox1);
            this.MaximumSize = new System.Drawing.Size(651, 418);
            this.MinimumSize = new System.Drawing.Size(651, 418);
            this.Name = "FrmCarFind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择车辆";
            this.Load += new System.EventHandler(this.FrmCarFind_Load);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Car1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TF_Trans1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Replaced by each LoadCarData call with the service's result; tvTransport_AfterSelect
        /// filters its first table.
        /// </summary>
        DataSet dsCar = new DataSet();
        /// <summary>
        /// Public results read by the calling screen; they stay empty until a row is chosen.
        /// </summary>
        public string strCarID = string.Empty;
        public string strCarCode=string.Empty;
        /// <summary>
        /// Set by DataChoose from the trimmed CarDriver cell of the first selected row.
        /// </summary>
        public string strDriver=string.Empty;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Button btnReturn;
        private SylaDex.Entity.DS_TF_Car dS_TF_Car1;
        private System.Windows.Forms.BindingSource bindingSourceCar;
        private SylaDex.Entity.DS_TF_Trans dS_TF_Trans1;
        public FrmCarFind()
        {
            InitializeComponent();
        }

        private void FrmCarFind_Load(object sender, EventArgs e)
        {
            // This service instance is used only for the carrier query; LoadCarData opens and
            // disposes its own.
            using (SysDataService.SysDataService sysDataService = new SysDataService.SysDataService())
            {
                string strSQL = string.Empty;

                strSQL = string.Format("SELECT * FROM TF_Transport");

                DataSet dsTransport = sysDataService.GetDataSet(strSQL, "TF_Transport");
                // The import must come before LoadTree, because LoadTree builds nodes only from
                // the rows of dS_TF_Trans1.TF_Transport.
                DataManager.ImpDataSet(dsTransport.Tables[0], dS_TF_Trans1.TF_Transport);

                LoadTree();
                LoadCarData();
            }
        }

        //加载树状信息
        private void LoadTree()
        {
            // Only the carrier nodes under the root are cleared; the root node from the designer
            // stays.
            tvTransport.Nodes[0].Nodes.Clear();

            // With no carrier rows the root keeps no children, and selecting it still shows every
            // vehicle.
            if (dS_TF_Trans1 != null && dS_TF_Trans1.TF_Transport.Rows.Count != 0)
            {
                foreach (DataRow dr in dS_TF_Trans1.TF_Transport.Rows)
                {
                    // A TransID equal to "NodeRoot" would take the root's key, and AfterSelect
                    // would treat that carrier as "show all", so such rows are left out.
                    if (dr["TransID"].ToString() != "NodeRoot")
                    {
                        tvTransport.Nodes[0].Nodes.Add(dr["TransID"].ToString(), dr["TransName"].ToString());
                        // Nodes[key] returns the first node with that key, so with duplicate
                        // TransIDs only the first node gets these images.
                        tvTransport.Nodes[0].Nodes[dr["TransID"].ToString()].ImageIndex = 1;
                        tvTransport.Nodes[0].Nodes[dr["TransID"].ToString()].SelectedImageIndex = 0;
                    }
                }
            }

            tvTransport.Nodes[0].ExpandAll();
        }

        private void LoadCarData()
        {
            string strSQL = string.Empty;

            strSQL = string.Format("select * from TF_Car");
            using (SysDataService.SysDataService sysDataService = new SysDataService.SysDataService())
            {
                // dsCar is replaced here rather than merged, so it always reflects the latest
                // query.
                dsCar = sysDataService.GetDataSet(strSQL, "TF_Car");
                // Clearing before import keeps a reload from appending duplicate rows.
                dS_TF_Car1.Clear();
                DataManager.ImpDataSet(dsCar.Tables[0], dS_TF_Car1.TF_Car);
            }

            gridView1.OptionsBehavior.Editable = false;//锁定
            //禁用背景色
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            // The auto-filter row lets the user narrow the shown rows further by typing per
            // column, on top of the carrier filter from the tree.
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;//是否显示用来进行分组的GroupPanel

            gridView1.OptionsView.ShowFooter = true;//显示列脚

            // Columns[1] is colCarCode, by the order of the designer's AddRange.
            gridView1.Columns[1].SummaryItem.DisplayFormat = "共{0}条信息";
            gridView1.Columns[1].SummaryItem.FieldName = "CHINA_NAME";
            // The count is shown in the footer under the code column; {0} is replaced by the
            // number of rows, so 12 rows put 12 into the text.
            gridView1.Columns[1].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
        }

        /// <summary>
        /// Closes without calling DataChoose, so the public fields keep whatever values they
        /// already held.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //向接口赋值
        private void DataChoose()
        {
            // MultiSelect is on in the designer, so several handles may come back, but only
            // intRow[0] is read; for handles [3, 5] the values come from handle 3.
            int[] intRow = gridView1.GetSelectedRows();

            // A negative handle is not a data row. With no usable selection, the public fields
            // keep their previous values, which start out empty.
            if (intRow != null && intRow.Length > 0 && intRow[0] >= 0)
            {
                strCarID = gridView1.GetRowCellValue(intRow[0], colCarID).ToString().Trim();
                // strCarCode receives the number plate, not the CarCode column.
                strCarCode = gridView1.GetRowCellValue(intRow[0], colCarNumberPlate).ToString().Trim();
                strDriver = gridView1.GetRowCellValue(intRow[0], colCarDriver).ToString().Trim();
            }
        }


        /// <summary>
        /// Follows the same path as btnChoose_Click: copy the first selected row, then close.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataChoose();
            // The caller reads strCarID, strCarCode and strDriver once the dialog has closed.
            this.Close();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            DataChoose();
            this.Close();
        }

        private void tvTransport_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string strFilter = "";

            // NodeRoot is the Name given to the root in InitializeComponent; carrier nodes never
            // carry it, because LoadTree skips that TransID.
            if (e.Node.Name == "NodeRoot")
            {
                // "1=1" matches every row, so selecting the root shows all vehicles.
                strFilter = "1=1";
            }
            else
            {
                // Single quotes are doubled so a carrier ID containing one still forms a valid
                // DataTable filter literal. The node's Name is the TransID set in LoadTree.
                strFilter = "CarTransID='" + tvTransport.SelectedNode.Name.Replace("'", "''") + "'";
            }

            // Filtering always runs against dsCar, the full unfiltered copy kept by LoadCarData,
            // so switching carriers never narrows an already filtered list. dS_TF_Car1 is only the
            // bound display table.
            DataRow[] drs = this.dsCar.Tables[0].Select(strFilter);
            // The display table is cleared even when nothing matches, so a carrier with no
            // vehicles leaves the grid empty.
            dS_TF_Car1.TF_Car.Clear();
            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    // ItemArray copies values by position, so TF_Car must keep the same column
                    // order as the table returned by the service.
                    dS_TF_Car1.TF_Car.Rows.Add(dr.ItemArray);
                }

                // Rows are marked unchanged so the display copy carries no pending additions.
                dS_TF_Car1.TF_Car.AcceptChanges();
            }
        }
    }
}
