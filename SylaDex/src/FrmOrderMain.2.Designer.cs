using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid;
namespace SylaDex {
	public partial class FrmOrderMain : Form {
		
		#region Windows 窗体设计器生成的代码
        private DevExpress.XtraGrid.Columns.GridColumn colOrderChildMakeArea;

		
		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnUpdate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTechnology = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnFenResult = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFen = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrintLiu = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSendGoods = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnTuiHuo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnToExcel = new System.Windows.Forms.ToolStripButton();
            this.toolbtnPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripPrintOrderS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPrintOrderNoMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbtnPrintOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbtnPrintProduce = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbtnPrintLabelC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolbtnPrintLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSetPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPrintSendNoMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPrintSendMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmainpaichan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSendWarn = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rabtnDaoXu = new System.Windows.Forms.RadioButton();
            this.rabtnZhengXu = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSelectCode = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSelectCust = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSelectHeight = new System.Windows.Forms.TextBox();
            this.txtSelectWith = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rabtnNoSend = new System.Windows.Forms.RadioButton();
            this.rabtnSend = new System.Windows.Forms.RadioButton();
            this.rabtnAll = new System.Windows.Forms.RadioButton();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderMain1 = new SylaDex.Entity.DS_TSS_OrderMain();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderMainID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCustCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainContractName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainCustomerTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainSendAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainAddDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainGiveGoodsDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainAllMonty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainPayMent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainDepositReceivedMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainBussinessUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainAddUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainPrintNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainReceivePeople = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainRemark4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainRemark5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControlSend = new System.Windows.Forms.TabControl();
            this.tabPageChild = new System.Windows.Forms.TabPage();
            this.gridExcel = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dS_TSS_OrderChild1 = new SylaDex.Entity.DS_TSS_OrderChild();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderChildID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderMainID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildBuildLayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildWide = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendGoodsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOKNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPictureID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildIrregular = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRealArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRealAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoneyAllArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildGlueDeep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishShape = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildPolishLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildGirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHoleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildHoleNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildVacancyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderChildRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageTech = new System.Windows.Forms.TabPage();
            this.gridControlTech = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageSend = new System.Windows.Forms.TabPage();
            this.gridSend = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelLabelType = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBoxShuLaiyuan = new System.Windows.Forms.GroupBox();
            this.radioButtonFen = new System.Windows.Forms.RadioButton();
            this.radioButtonAllOrder = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rabtnZiDingYi = new System.Windows.Forms.RadioButton();
            this.rabtnFourTen = new System.Windows.Forms.RadioButton();
            this.rabtnFiveThirteen = new System.Windows.Forms.RadioButton();
            this.btnPrintLabelClose = new System.Windows.Forms.Button();
            this.btnPrintLabelType = new System.Windows.Forms.Button();
            this.panelLabel = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblExcelMessage = new System.Windows.Forms.Label();
            this.rabtnFromExcel = new System.Windows.Forms.RadioButton();
            this.btnShelfClose = new System.Windows.Forms.Button();
            this.rabtnFromThis = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderMain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabControlSend.SuspendLayout();
            this.tabPageChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.tabPageTech.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.tabPageSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panelLabelType.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxShuLaiyuan.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelLabel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnUpdate
            // 
            this.tsbtnUpdate.Image = global::SylaDex.Properties.Resources.修改1;
            this.tsbtnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUpdate.Name = "tsbtnUpdate";
            this.tsbtnUpdate.Size = new System.Drawing.Size(111, 32);
            this.tsbtnUpdate.Text = "尺寸校对/修改订单";
            this.tsbtnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnUpdate.Click += new System.EventHandler(this.tsbtnUpdate_Click);
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Image = global::SylaDex.Properties.Resources.新增2;
            this.tsbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new System.Drawing.Size(57, 32);
            this.tsbtnNew.Text = "新增订单";
            this.tsbtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnNew.Click += new System.EventHandler(this.tsbtnNew_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tsbtnNew,
            this.tsbtnUpdate,
            this.tsbtnDelete,
            this.tsbtnTechnology,
            this.toolStripSeparator4,
            this.tsbtnFenResult,
            this.tsbtnFen,
            this.tsbtnPrintLiu,
            this.toolStripSeparator1,
            this.tsbtnSendGoods,
            this.toolStripButton1,
            this.tsbtnTuiHuo,
            this.toolStripSeparator6,
            this.tsbtnToExcel,
            this.toolbtnPrint,
            this.toolStripSeparator5,
            this.tsbtnSendWarn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1194, 35);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.Image = global::SylaDex.Properties.Resources.删除1;
            this.tsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new System.Drawing.Size(57, 32);
            this.tsbtnDelete.Text = "删除订单";
            this.tsbtnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnDelete.Click += new System.EventHandler(this.tsbtnDelete_Click);
            // 
            // tsbtnTechnology
            // 
            this.tsbtnTechnology.Image = global::SylaDex.Properties.Resources._02082;
            this.tsbtnTechnology.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTechnology.Name = "tsbtnTechnology";
            this.tsbtnTechnology.Size = new System.Drawing.Size(57, 32);
            this.tsbtnTechnology.Text = "设置流程";
            this.tsbtnTechnology.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnTechnology.Click += new System.EventHandler(this.tsbtnTechnology_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnFenResult
            // 
            this.tsbtnFenResult.Image = global::SylaDex.Properties.Resources.Shell32_057;
            this.tsbtnFenResult.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFenResult.Name = "tsbtnFenResult";
            this.tsbtnFenResult.Size = new System.Drawing.Size(81, 32);
            this.tsbtnFenResult.Text = "查看分架结果";
            this.tsbtnFenResult.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnFenResult.Visible = false;
            this.tsbtnFenResult.Click += new System.EventHandler(this.tsbtnFenResult_Click);
            // 
            // tsbtnFen
            // 
            this.tsbtnFen.Image = global::SylaDex.Properties.Resources.fenjiaxiang;
            this.tsbtnFen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFen.Name = "tsbtnFen";
            this.tsbtnFen.Size = new System.Drawing.Size(69, 32);
            this.tsbtnFen.Text = " 分架分箱 ";
            this.tsbtnFen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnFen.Visible = false;
            this.tsbtnFen.Click += new System.EventHandler(this.tsbtnFen_Click);
            // 
            // tsbtnPrintLiu
            // 
            this.tsbtnPrintLiu.Image = global::SylaDex.Properties.Resources._00210;
            this.tsbtnPrintLiu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrintLiu.Name = "tsbtnPrintLiu";
            this.tsbtnPrintLiu.Size = new System.Drawing.Size(69, 32);
            this.tsbtnPrintLiu.Text = "打印流程卡";
            this.tsbtnPrintLiu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnPrintLiu.Click += new System.EventHandler(this.tsbtnPrintLiu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnSendGoods
            // 
            this.tsbtnSendGoods.Image = global::SylaDex.Properties.Resources.编辑3;
            this.tsbtnSendGoods.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSendGoods.Name = "tsbtnSendGoods";
            this.tsbtnSendGoods.Size = new System.Drawing.Size(99, 32);
            this.tsbtnSendGoods.Text = " 订单发货(手动)";
            this.tsbtnSendGoods.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSendGoods.Click += new System.EventHandler(this.tsbtnSendGoods_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::SylaDex.Properties.Resources.Shell32_194;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(117, 32);
            this.toolStripButton1.Text = "订单发货(装箱扫描)";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbtnTuiHuo
            // 
            this.tsbtnTuiHuo.Image = global::SylaDex.Properties.Resources._00128;
            this.tsbtnTuiHuo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTuiHuo.Name = "tsbtnTuiHuo";
            this.tsbtnTuiHuo.Size = new System.Drawing.Size(57, 32);
            this.tsbtnTuiHuo.Text = "订单退货";
            this.tsbtnTuiHuo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnTuiHuo.Click += new System.EventHandler(this.tsbtnTuiHuo_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnToExcel
            // 
            this.tsbtnToExcel.Image = global::SylaDex.Properties.Resources._09912;
            this.tsbtnToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnToExcel.Name = "tsbtnToExcel";
            this.tsbtnToExcel.Size = new System.Drawing.Size(123, 32);
            this.tsbtnToExcel.Text = "导出订单尺寸到Excel";
            this.tsbtnToExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnToExcel.Click += new System.EventHandler(this.tsbtnToExcel_Click);
            // 
            // toolbtnPrint
            // 
            this.toolbtnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripPrintOrderS,
            this.toolStripMenuPrintOrderNoMoney,
            this.toolbtnPrintOrder,
            this.toolbtnPrintProduce,
            this.toolbtnPrintLabelC,
            this.toolbtnPrintLabel,
            this.ToolStripMenuItemSetPrint,
            this.toolStripMenuPrintSendNoMoney,
            this.toolStripMenuPrintSendMoney,
            this.tsmainpaichan});
            this.toolbtnPrint.Image = global::SylaDex.Properties.Resources.打印1;
            this.toolbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnPrint.Name = "toolbtnPrint";
            this.toolbtnPrint.Size = new System.Drawing.Size(84, 32);
            this.toolbtnPrint.Text = "  打印单据 ";
            this.toolbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripPrintOrderS
            // 
            this.toolStripPrintOrderS.Image = global::SylaDex.Properties.Resources.打印4;
            this.toolStripPrintOrderS.Name = "toolStripPrintOrderS";
            this.toolStripPrintOrderS.Size = new System.Drawing.Size(178, 22);
            this.toolStripPrintOrderS.Text = "打印玻璃销售单";
            this.toolStripPrintOrderS.Visible = false;
            this.toolStripPrintOrderS.Click += new System.EventHandler(this.toolStripPrintOrderS_Click);
            // 
            // toolStripMenuPrintOrderNoMoney
            // 
            this.toolStripMenuPrintOrderNoMoney.Image = global::SylaDex.Properties.Resources.打印6;
            this.toolStripMenuPrintOrderNoMoney.Name = "toolStripMenuPrintOrderNoMoney";
            this.toolStripMenuPrintOrderNoMoney.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuPrintOrderNoMoney.Text = "打印订单(无金额)";
            this.toolStripMenuPrintOrderNoMoney.Click += new System.EventHandler(this.toolStripMenuPrintOrderNoMoney_Click);
            // 
            // toolbtnPrintOrder
            // 
            this.toolbtnPrintOrder.Image = global::SylaDex.Properties.Resources.打印3;
            this.toolbtnPrintOrder.Name = "toolbtnPrintOrder";
            this.toolbtnPrintOrder.Size = new System.Drawing.Size(178, 22);
            this.toolbtnPrintOrder.Text = "打印订单(有金额)";
            this.toolbtnPrintOrder.Click += new System.EventHandler(this.toolbtnPrintOrder_Click);
            // 
            // toolbtnPrintProduce
            // 
            this.toolbtnPrintProduce.Image = global::SylaDex.Properties.Resources.打印5;
            this.toolbtnPrintProduce.Name = "toolbtnPrintProduce";
            this.toolbtnPrintProduce.Size = new System.Drawing.Size(178, 22);
            this.toolbtnPrintProduce.Text = "打印生产任务单";
            this.toolbtnPrintProduce.Click += new System.EventHandler(this.toolbtnPrintProduce_Click);
            // 
            // toolbtnPrintLabelC
            // 
            this.toolbtnPrintLabelC.Image = global::SylaDex.Properties.Resources.打印2;
            this.toolbtnPrintLabelC.Name = "toolbtnPrintLabelC";
            this.toolbtnPrintLabelC.Size = new System.Drawing.Size(178, 22);
            this.toolbtnPrintLabelC.Text = "打印成品标签";
            this.toolbtnPrintLabelC.Click += new System.EventHandler(this.toolbtnPrintLabelC_Click);
            // 
            // toolbtnPrintLabel
            // 
            this.toolbtnPrintLabel.Image = global::SylaDex.Properties.Resources.打印1;
            this.toolbtnPrintLabel.Name = "toolbtnPrintLabel";
            this.toolbtnPrintLabel.Size = new System.Drawing.Size(178, 22);
            this.toolbtnPrintLabel.Text = "打印单片标签";
            this.toolbtnPrintLabel.Click += new System.EventHandler(this.toolbtnPrintLabel_Click);
            // 
            // ToolStripMenuItemSetPrint
            // 
            this.ToolStripMenuItemSetPrint.Image = global::SylaDex.Properties.Resources.修改2;
            this.ToolStripMenuItemSetPrint.Name = "ToolStripMenuItemSetPrint";
            this.ToolStripMenuItemSetPrint.Size = new System.Drawing.Size(178, 22);
            this.ToolStripMenuItemSetPrint.Text = "打印模板设置";
            this.ToolStripMenuItemSetPrint.Click += new System.EventHandler(this.ToolStripMenuItemSetPrint_Click);
            // 
            // toolStripMenuPrintSendNoMoney
            // 
            this.toolStripMenuPrintSendNoMoney.Image = global::SylaDex.Properties.Resources.打印6;
            this.toolStripMenuPrintSendNoMoney.Name = "toolStripMenuPrintSendNoMoney";
            this.toolStripMenuPrintSendNoMoney.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuPrintSendNoMoney.Text = "打印发货单(无金额)";
            this.toolStripMenuPrintSendNoMoney.Click += new System.EventHandler(this.toolStripMenuPrintSendNoMoney_Click);
            // 
            // toolStripMenuPrintSendMoney
            // 
            this.toolStripMenuPrintSendMoney.Image = global::SylaDex.Properties.Resources.打印3;
            this.toolStripMenuPrintSendMoney.Name = "toolStripMenuPrintSendMoney";
            this.toolStripMenuPrintSendMoney.Size = new System.Drawing.Size(178, 22);
            this.toolStripMenuPrintSendMoney.Text = "打印发货单(有金额)";
            this.toolStripMenuPrintSendMoney.Click += new System.EventHandler(this.toolStripMenuPrintSendMoney_Click);
            // 
            // tsmainpaichan
            // 
            this.tsmainpaichan.Image = global::SylaDex.Properties.Resources.打印11;
            this.tsmainpaichan.Name = "tsmainpaichan";
            this.tsmainpaichan.Size = new System.Drawing.Size(178, 22);
            this.tsmainpaichan.Text = "打印客户订单汇总";
            this.tsmainpaichan.Visible = false;
            this.tsmainpaichan.Click += new System.EventHandler(this.tsmainpaichan_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbtnSendWarn
            // 
            this.tsbtnSendWarn.Image = global::SylaDex.Properties.Resources.预览;
            this.tsbtnSendWarn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSendWarn.Name = "tsbtnSendWarn";
            this.tsbtnSendWarn.Size = new System.Drawing.Size(57, 32);
            this.tsbtnSendWarn.Text = "发货提醒";
            this.tsbtnSendWarn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSendWarn.Click += new System.EventHandler(this.tsbtnSendWarn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtMessage);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtSelectCode);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtSelectCust);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtSelectHeight);
            this.groupBox1.Controls.Add(this.txtSelectWith);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1194, 83);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "订单信息";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rabtnDaoXu);
            this.groupBox5.Controls.Add(this.rabtnZhengXu);
            this.groupBox5.Location = new System.Drawing.Point(530, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(156, 35);
            this.groupBox5.TabIndex = 50;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "订单排序";
            // 
            // rabtnDaoXu
            // 
            this.rabtnDaoXu.AutoSize = true;
            this.rabtnDaoXu.Location = new System.Drawing.Point(81, 13);
            this.rabtnDaoXu.Name = "rabtnDaoXu";
            this.rabtnDaoXu.Size = new System.Drawing.Size(71, 16);
            this.rabtnDaoXu.TabIndex = 1;
            this.rabtnDaoXu.Text = "新单在后";
            this.rabtnDaoXu.UseVisualStyleBackColor = true;
            // 
            // rabtnZhengXu
            // 
            this.rabtnZhengXu.AutoSize = true;
            this.rabtnZhengXu.Checked = true;
            this.rabtnZhengXu.Location = new System.Drawing.Point(6, 13);
            this.rabtnZhengXu.Name = "rabtnZhengXu";
            this.rabtnZhengXu.Size = new System.Drawing.Size(71, 16);
            this.rabtnZhengXu.TabIndex = 0;
            this.rabtnZhengXu.TabStop = true;
            this.rabtnZhengXu.Text = "新单在前";
            this.rabtnZhengXu.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(716, 48);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 30);
            this.btnSearch.TabIndex = 15;
            this.btnSearch.Text = "查询/刷新";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(202, 20);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(84, 21);
            this.dtpEnd.TabIndex = 13;
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(99, 20);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(84, 21);
            this.dtpStart.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "下单日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(429, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 49;
            this.label3.Text = "宽：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(327, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 48;
            this.label5.Text = "长：";
            // 
            // txtSelectCode
            // 
            this.txtSelectCode.Location = new System.Drawing.Point(99, 54);
            this.txtSelectCode.Name = "txtSelectCode";
            this.txtSelectCode.Size = new System.Drawing.Size(187, 21);
            this.txtSelectCode.TabIndex = 47;
            this.txtSelectCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(25, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 46;
            this.label12.Text = "订单编号：";
            // 
            // txtSelectCust
            // 
            this.txtSelectCust.Location = new System.Drawing.Point(359, 54);
            this.txtSelectCust.Name = "txtSelectCust";
            this.txtSelectCust.Size = new System.Drawing.Size(163, 21);
            this.txtSelectCust.TabIndex = 45;
            this.txtSelectCust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(291, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 44;
            this.label11.Text = "客户名称：";
            // 
            // txtSelectHeight
            // 
            this.txtSelectHeight.Location = new System.Drawing.Point(459, 20);
            this.txtSelectHeight.Name = "txtSelectHeight";
            this.txtSelectHeight.Size = new System.Drawing.Size(63, 21);
            this.txtSelectHeight.TabIndex = 43;
            this.txtSelectHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSelectWith
            // 
            this.txtSelectWith.Location = new System.Drawing.Point(359, 20);
            this.txtSelectWith.Name = "txtSelectWith";
            this.txtSelectWith.Size = new System.Drawing.Size(63, 21);
            this.txtSelectWith.TabIndex = 42;
            this.txtSelectWith.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.rabtnNoSend);
            this.groupBox6.Controls.Add(this.rabtnSend);
            this.groupBox6.Controls.Add(this.rabtnAll);
            this.groupBox6.Location = new System.Drawing.Point(528, 43);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(182, 35);
            this.groupBox6.TabIndex = 51;
            this.groupBox6.TabStop = false;
            // 
            // rabtnNoSend
            // 
            this.rabtnNoSend.AutoSize = true;
            this.rabtnNoSend.Location = new System.Drawing.Point(105, 13);
            this.rabtnNoSend.Name = "rabtnNoSend";
            this.rabtnNoSend.Size = new System.Drawing.Size(59, 16);
            this.rabtnNoSend.TabIndex = 2;
            this.rabtnNoSend.Text = "未发货";
            this.rabtnNoSend.UseVisualStyleBackColor = true;
            // 
            // rabtnSend
            // 
            this.rabtnSend.AutoSize = true;
            this.rabtnSend.Location = new System.Drawing.Point(49, 13);
            this.rabtnSend.Name = "rabtnSend";
            this.rabtnSend.Size = new System.Drawing.Size(59, 16);
            this.rabtnSend.TabIndex = 1;
            this.rabtnSend.Text = "已发货";
            this.rabtnSend.UseVisualStyleBackColor = true;
            // 
            // rabtnAll
            // 
            this.rabtnAll.AutoSize = true;
            this.rabtnAll.Checked = true;
            this.rabtnAll.Location = new System.Drawing.Point(6, 13);
            this.rabtnAll.Name = "rabtnAll";
            this.rabtnAll.Size = new System.Drawing.Size(47, 16);
            this.rabtnAll.TabIndex = 0;
            this.rabtnAll.TabStop = true;
            this.rabtnAll.Text = "全部";
            this.rabtnAll.UseVisualStyleBackColor = true;
            // 
            // txtMessage
            // 
            this.txtMessage.BackColor = System.Drawing.SystemColors.Control;
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMessage.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMessage.ForeColor = System.Drawing.Color.Red;
            this.txtMessage.Location = new System.Drawing.Point(716, 8);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(466, 38);
            this.txtMessage.TabIndex = 52;
            this.txtMessage.Text = "注意：试用版数据是多客户共享，其他客户可以更改或删除数据，无法作为正式版使用！！！";
            // 
            // gridMain
            // 
            this.gridMain.DataSource = this.bindingSource1;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.EmbeddedNavigator.Name = "";
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.MainView = this.gridView1;
            this.gridMain.Name = "gridMain";
            this.gridMain.Size = new System.Drawing.Size(1186, 328);
            this.gridMain.TabIndex = 7;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "TSS_OrderMain";
            this.bindingSource1.DataSource = this.dS_TSS_OrderMain1;
            // 
            // dS_TSS_OrderMain1
            // 
            this.dS_TSS_OrderMain1.DataSetName = "DS_TSS_OrderMain";
            this.dS_TSS_OrderMain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FilterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Yellow;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderMainID,
            this.colOrderMainCode,
            this.colOrderCustCode,
            this.colContractCode,
            this.colOrderMainCustomerName,
            this.colOrderMainContractName,
            this.colOrderMainCustomerTel,
            this.colOrderMainSendAddress,
            this.colOrderMainState,
            this.colOrderMainType,
            this.colOrderMainAddDate,
            this.colOrderMainGiveGoodsDate,
            this.colOrderMainAllMonty,
            this.colOrderMainPayMent,
            this.colOrderMainDepositReceivedMoney,
            this.colOrderMainBussinessUser,
            this.colOrderMainAddUser,
            this.colOrderMainPrintNumber,
            this.colOrderMainRemark,
            this.colOrderMainReceivePeople,
            this.colOrderMainRemark1,
            this.colOrderMainRemark2,
            this.colOrderMainRemark3,
            this.colOrderMainRemark4,
            this.colOrderMainRemark5});
            this.gridView1.GridControl = this.gridMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PaintStyleName = "Skin";
            this.gridView1.RowHeight = 24;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseUp);
            this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            // 
            // colOrderMainID
            // 
            this.colOrderMainID.Caption = "OrderMainID";
            this.colOrderMainID.FieldName = "OrderMainID";
            this.colOrderMainID.Name = "colOrderMainID";
            // 
            // colOrderMainCode
            // 
            this.colOrderMainCode.Caption = "订单编号";
            this.colOrderMainCode.FieldName = "OrderMainCode";
            this.colOrderMainCode.Name = "colOrderMainCode";
            this.colOrderMainCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            this.colOrderMainCode.Visible = true;
            this.colOrderMainCode.VisibleIndex = 0;
            this.colOrderMainCode.Width = 122;
            // 
            // colOrderCustCode
            // 
            this.colOrderCustCode.Caption = "客户单号";
            this.colOrderCustCode.FieldName = "OrderCustCode";
            this.colOrderCustCode.Name = "colOrderCustCode";
            this.colOrderCustCode.Visible = true;
            this.colOrderCustCode.VisibleIndex = 1;
            this.colOrderCustCode.Width = 97;
            // 
            // colContractCode
            // 
            this.colContractCode.Caption = "合同编号";
            this.colContractCode.FieldName = "ContractCode";
            this.colContractCode.Name = "colContractCode";
            this.colContractCode.Visible = true;
            this.colContractCode.VisibleIndex = 2;
            this.colContractCode.Width = 103;
            // 
            // colOrderMainCustomerName
            // 
            this.colOrderMainCustomerName.Caption = "客户名称";
            this.colOrderMainCustomerName.FieldName = "OrderMainCustomerName";
            this.colOrderMainCustomerName.Name = "colOrderMainCustomerName";
            this.colOrderMainCustomerName.Visible = true;
            this.colOrderMainCustomerName.VisibleIndex = 4;
            this.colOrderMainCustomerName.Width = 87;
            // 
            // colOrderMainContractName
            // 
            this.colOrderMainContractName.Caption = "项目名称";
            this.colOrderMainContractName.FieldName = "OrderMainContractName";
            this.colOrderMainContractName.Name = "colOrderMainContractName";
            this.colOrderMainContractName.Visible = true;
            this.colOrderMainContractName.VisibleIndex = 3;
            this.colOrderMainContractName.Width = 86;
            // 
            // colOrderMainCustomerTel
            // 
            this.colOrderMainCustomerTel.Caption = "联系电话";
            this.colOrderMainCustomerTel.FieldName = "OrderMainCustomerTel";
            this.colOrderMainCustomerTel.Name = "colOrderMainCustomerTel";
            this.colOrderMainCustomerTel.Visible = true;
            this.colOrderMainCustomerTel.VisibleIndex = 5;
            this.colOrderMainCustomerTel.Width = 82;
            // 
            // colOrderMainSendAddress
            // 
            this.colOrderMainSendAddress.Caption = "送货地址";
            this.colOrderMainSendAddress.FieldName = "OrderMainSendAddress";
            this.colOrderMainSendAddress.Name = "colOrderMainSendAddress";
            // 
            // colOrderMainState
            // 
            this.colOrderMainState.Caption = "状态";
            this.colOrderMainState.FieldName = "OrderMainState";
            this.colOrderMainState.Name = "colOrderMainState";
            this.colOrderMainState.Visible = true;
            this.colOrderMainState.VisibleIndex = 6;
            this.colOrderMainState.Width = 65;
            // 
            // colOrderMainType
            // 
            this.colOrderMainType.Caption = "订单类型";
            this.colOrderMainType.FieldName = "OrderMainType";
            this.colOrderMainType.Name = "colOrderMainType";
            this.colOrderMainType.Visible = true;
            this.colOrderMainType.VisibleIndex = 7;
            this.colOrderMainType.Width = 73;
            // 
            // colOrderMainAddDate
            // 
            this.colOrderMainAddDate.Caption = "下单日期";
            this.colOrderMainAddDate.FieldName = "OrderMainAddDate";
            this.colOrderMainAddDate.Name = "colOrderMainAddDate";
            this.colOrderMainAddDate.Visible = true;
            this.colOrderMainAddDate.VisibleIndex = 8;
            this.colOrderMainAddDate.Width = 74;
            // 
            // colOrderMainGiveGoodsDate
            // 
            this.colOrderMainGiveGoodsDate.Caption = "交货日期";
            this.colOrderMainGiveGoodsDate.FieldName = "OrderMainGiveGoodsDate";
            this.colOrderMainGiveGoodsDate.Name = "colOrderMainGiveGoodsDate";
            this.colOrderMainGiveGoodsDate.Visible = true;
            this.colOrderMainGiveGoodsDate.VisibleIndex = 10;
            this.colOrderMainGiveGoodsDate.Width = 83;
            // 
            // colOrderMainAllMonty
            // 
            this.colOrderMainAllMonty.Caption = "总金额";
            this.colOrderMainAllMonty.DisplayFormat.FormatString = "￥{0}";
            this.colOrderMainAllMonty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOrderMainAllMonty.FieldName = "OrderMainAllMonty";
            this.colOrderMainAllMonty.Name = "colOrderMainAllMonty";
            this.colOrderMainAllMonty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderMainAllMonty.Visible = true;
            this.colOrderMainAllMonty.VisibleIndex = 11;
            this.colOrderMainAllMonty.Width = 61;
            // 
            // colOrderMainPayMent
            // 
            this.colOrderMainPayMent.Caption = "收款方式";
            this.colOrderMainPayMent.FieldName = "OrderMainPayMent";
            this.colOrderMainPayMent.Name = "colOrderMainPayMent";
            this.colOrderMainPayMent.Visible = true;
            this.colOrderMainPayMent.VisibleIndex = 12;
            this.colOrderMainPayMent.Width = 77;
            // 
            // colOrderMainDepositReceivedMoney
            // 
            this.colOrderMainDepositReceivedMoney.Caption = "已收款";
            this.colOrderMainDepositReceivedMoney.FieldName = "OrderMainDepositReceivedMoney";
            this.colOrderMainDepositReceivedMoney.Name = "colOrderMainDepositReceivedMoney";
            this.colOrderMainDepositReceivedMoney.Visible = true;
            this.colOrderMainDepositReceivedMoney.VisibleIndex = 14;
            // 
            // colOrderMainBussinessUser
            // 
            this.colOrderMainBussinessUser.Caption = "业务员";
            this.colOrderMainBussinessUser.FieldName = "OrderMainBussinessUser";
            this.colOrderMainBussinessUser.Name = "colOrderMainBussinessUser";
            this.colOrderMainBussinessUser.Visible = true;
            this.colOrderMainBussinessUser.VisibleIndex = 13;
            this.colOrderMainBussinessUser.Width = 70;
            // 
            // colOrderMainAddUser
            // 
            this.colOrderMainAddUser.Caption = "下单人";
            this.colOrderMainAddUser.FieldName = "OrderMainAddUser";
            this.colOrderMainAddUser.Name = "colOrderMainAddUser";
            this.colOrderMainAddUser.Visible = true;
            this.colOrderMainAddUser.VisibleIndex = 9;
            // 
            // colOrderMainPrintNumber
            // 
            this.colOrderMainPrintNumber.Caption = "打印次数";
            this.colOrderMainPrintNumber.FieldName = "OrderMainPrintNumber";
            this.colOrderMainPrintNumber.Name = "colOrderMainPrintNumber";
            // 
            // colOrderMainRemark
            // 
            this.colOrderMainRemark.Caption = "备注";
            this.colOrderMainRemark.FieldName = "OrderMainRemark";
            this.colOrderMainRemark.Name = "colOrderMainRemark";
            this.colOrderMainRemark.Visible = true;
            this.colOrderMainRemark.VisibleIndex = 15;
            this.colOrderMainRemark.Width = 93;
            // 
            // colOrderMainReceivePeople
            // 
            this.colOrderMainReceivePeople.Caption = "OrderMainReceivePeople";
            this.colOrderMainReceivePeople.FieldName = "OrderMainReceivePeople";
            this.colOrderMainReceivePeople.Name = "colOrderMainReceivePeople";
            // 
            // colOrderMainRemark1
            // 
            this.colOrderMainRemark1.Caption = "OrderMainRemark1";
            this.colOrderMainRemark1.FieldName = "OrderMainRemark1";
            this.colOrderMainRemark1.Name = "colOrderMainRemark1";
            // 
            // colOrderMainRemark2
            // 
            this.colOrderMainRemark2.Caption = "OrderMainRemark2";
            this.colOrderMainRemark2.FieldName = "OrderMainRemark2";
            this.colOrderMainRemark2.Name = "colOrderMainRemark2";
            // 
            // colOrderMainRemark3
            // 
            this.colOrderMainRemark3.Caption = "OrderMainRemark3";
            this.colOrderMainRemark3.FieldName = "OrderMainRemark3";
            this.colOrderMainRemark3.Name = "colOrderMainRemark3";
            // 
            // colOrderMainRemark4
            // 
            this.colOrderMainRemark4.Caption = "OrderMainRemark4";
            this.colOrderMainRemark4.FieldName = "OrderMainRemark4";
            this.colOrderMainRemark4.Name = "colOrderMainRemark4";
            // 
            // colOrderMainRemark5
            // 
            this.colOrderMainRemark5.Caption = "OrderMainRemark5";
            this.colOrderMainRemark5.FieldName = "OrderMainRemark5";
            this.colOrderMainRemark5.Name = "colOrderMainRemark5";
            // 
            // tabControlSend
            // 
            this.tabControlSend.Controls.Add(this.tabPageChild);
            this.tabControlSend.Controls.Add(this.tabPageTech);
            this.tabControlSend.Controls.Add(this.tabPageSend);
            this.tabControlSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSend.Location = new System.Drawing.Point(0, 0);
            this.tabControlSend.Name = "tabControlSend";
            this.tabControlSend.SelectedIndex = 0;
            this.tabControlSend.Size = new System.Drawing.Size(1186, 156);
            this.tabControlSend.TabIndex = 6;
            // 
            // tabPageChild
            // 
            this.tabPageChild.Controls.Add(this.gridExcel);
            this.tabPageChild.Controls.Add(this.gridControl1);
            this.tabPageChild.Location = new System.Drawing.Point(4, 21);
            this.tabPageChild.Name = "tabPageChild";
            this.tabPageChild.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChild.Size = new System.Drawing.Size(1178, 131);
            this.tabPageChild.TabIndex = 0;
            this.tabPageChild.Text = "-----【订单明细】-----";
            this.tabPageChild.UseVisualStyleBackColor = true;
            // 
            // gridExcel
            // 
            this.gridExcel.EmbeddedNavigator.Name = "";
            this.gridExcel.Location = new System.Drawing.Point(-63, 118);
            this.gridExcel.MainView = this.gridView6;
            this.gridExcel.Name = "gridExcel";
            this.gridExcel.Size = new System.Drawing.Size(1445, 84);
            this.gridExcel.TabIndex = 14;
            this.gridExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            this.gridExcel.Visible = false;
            // 
            // gridView6
            // 
            this.gridView6.Appearance.FixedLine.BackColor = System.Drawing.Color.Silver;
            this.gridView6.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView6.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView6.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView6.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView6.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.gridView6.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView6.ColumnPanelRowHeight = 35;
            this.gridView6.GridControl = this.gridExcel;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsCustomization.AllowFilter = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView6.OptionsView.AllowCellMerge = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.RowHeight = 30;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource2;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1172, 125);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataMember = "TSS_OrderChild";
            this.bindingSource2.DataSource = this.dS_TSS_OrderChild1;
            // 
            // dS_TSS_OrderChild1
            // 
            this.dS_TSS_OrderChild1.DataSetName = "DS_TSS_OrderChild";
            this.dS_TSS_OrderChild1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView2.ColumnPanelRowHeight = 35;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderChildID,
            this.colOrderChildCode,
            this.colOrderMainID1,
            this.colOrderChildBuildLayer,
            this.colOrderChildShape,
            this.colProMainCode,
            this.colProMainName,
            this.colOrderChildWide,
            this.colOrderChildHight,
            this.colOrderChildNumber,
            this.colSendGoodsNumber,
            this.colOrderOKNumber,
            this.colOrderChildPrice,
            this.colOrderChildR,
            this.colOrderChildPictureID,
            this.colOrderChildIrregular,
            this.colOrderChildRealArea,
            this.colOrderChildRealAllArea,
            this.colOrderChildMoneyArea,
            this.colOrderChildMoneyAllArea,
            this.colOrderChildMoney,
            this.colOrderChildGlueDeep,
            this.colOrderChildPolishType,
            this.colOrderChildPolishGrade,
            this.colOrderChildPolishShape,
            this.colOrderChildPolishLength,
            this.colOrderChildGirth,
            this.colOrderChildHoleType,
            this.colOrderChildHoleNumber,
            this.colOrderChildVacancyType,
            this.colOrderChildVacancyNumber,
            this.colOrderChildIsChecked,
            this.colOrderChildRemark});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.IndicatorWidth = 35;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 23;
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView2_CustomDrawRowIndicator);
            // 
            // colOrderChildID
            // 
            this.colOrderChildID.Caption = "字表ID";
            this.colOrderChildID.FieldName = "OrderChildID";
            this.colOrderChildID.Name = "colOrderChildID";
            // 
            // colOrderChildCode
            // 
            this.colOrderChildCode.Caption = "字表编号";
            this.colOrderChildCode.FieldName = "OrderChildCode";
            this.colOrderChildCode.Name = "colOrderChildCode";
            // 
            // colOrderMainID1
            // 
            this.colOrderMainID1.Caption = "订单主表ID";
            this.colOrderMainID1.FieldName = "OrderMainID";
            this.colOrderMainID1.Name = "colOrderMainID1";
            // 
            // colOrderChildBuildLayer
            // 
            this.colOrderChildBuildLayer.Caption = "楼号";
            this.colOrderChildBuildLayer.FieldName = "OrderChildBuildLayer";
            this.colOrderChildBuildLayer.Name = "colOrderChildBuildLayer";
            this.colOrderChildBuildLayer.SummaryItem.DisplayFormat = "共{0}条明细";
            this.colOrderChildBuildLayer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colOrderChildBuildLayer.Visible = true;
            this.colOrderChildBuildLayer.VisibleIndex = 0;
            this.colOrderChildBuildLayer.Width = 89;
            // 
            // colOrderChildShape
            // 
            this.colOrderChildShape.Caption = "窗号";
            this.colOrderChildShape.FieldName = "OrderChildShape";
            this.colOrderChildShape.Name = "colOrderChildShape";
            this.colOrderChildShape.Visible = true;
            this.colOrderChildShape.VisibleIndex = 1;
            this.colOrderChildShape.Width = 61;
            // 
            // colProMainCode
            // 
            this.colProMainCode.Caption = "产品编号";
            this.colProMainCode.FieldName = "ProMainCode";
            this.colProMainCode.Name = "colProMainCode";
            // 
            // colProMainName
            // 
            this.colProMainName.Caption = "产品名称";
            this.colProMainName.FieldName = "ProMainName";
            this.colProMainName.Name = "colProMainName";
            this.colProMainName.Visible = true;
            this.colProMainName.VisibleIndex = 2;
            this.colProMainName.Width = 151;
            // 
            // colOrderChildWide
            // 
            this.colOrderChildWide.Caption = "宽";
            this.colOrderChildWide.FieldName = "OrderChildWide";
            this.colOrderChildWide.Name = "colOrderChildWide";
            this.colOrderChildWide.Visible = true;
            this.colOrderChildWide.VisibleIndex = 3;
            this.colOrderChildWide.Width = 47;
            // 
            // colOrderChildHight
            // 
            this.colOrderChildHight.Caption = "高";
            this.colOrderChildHight.FieldName = "OrderChildHight";
            this.colOrderChildHight.Name = "colOrderChildHight";
            this.colOrderChildHight.Visible = true;
            this.colOrderChildHight.VisibleIndex = 4;
            this.colOrderChildHight.Width = 51;
            // 
            // colOrderChildNumber
            // 
            this.colOrderChildNumber.Caption = "数量";
            this.colOrderChildNumber.FieldName = "OrderChildNumber";
            this.colOrderChildNumber.Name = "colOrderChildNumber";
            this.colOrderChildNumber.SummaryItem.DisplayFormat = "{0} 片";
            this.colOrderChildNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildNumber.Visible = true;
            this.colOrderChildNumber.VisibleIndex = 5;
            this.colOrderChildNumber.Width = 48;
            // 
            // colSendGoodsNumber
            // 
            this.colSendGoodsNumber.Caption = "发货数量";
            this.colSendGoodsNumber.FieldName = "SendGoodsNumber";
            this.colSendGoodsNumber.Name = "colSendGoodsNumber";
            // 
            // colOrderOKNumber
            // 
            this.colOrderOKNumber.Caption = "完工数量";
            this.colOrderOKNumber.FieldName = "OrderOKNumber";
            this.colOrderOKNumber.Name = "colOrderOKNumber";
            // 
            // colOrderChildPrice
            // 
            this.colOrderChildPrice.Caption = "单价";
            this.colOrderChildPrice.FieldName = "OrderChildPrice";
            this.colOrderChildPrice.Name = "colOrderChildPrice";
            this.colOrderChildPrice.Visible = true;
            this.colOrderChildPrice.VisibleIndex = 6;
            this.colOrderChildPrice.Width = 45;
            // 
            // colOrderChildR
            // 
            this.colOrderChildR.Caption = "半径Ｒ";
            this.colOrderChildR.FieldName = "OrderChildR";
            this.colOrderChildR.Name = "colOrderChildR";
            // 
            // colOrderChildPictureID
            // 
            this.colOrderChildPictureID.Caption = "附图ＩＤ";
            this.colOrderChildPictureID.FieldName = "OrderChildPictureID";
            this.colOrderChildPictureID.Name = "colOrderChildPictureID";
            // 
            // colOrderChildIrregular
            // 
            this.colOrderChildIrregular.Caption = "异型尺寸";
            this.colOrderChildIrregular.FieldName = "OrderChildIrregular";
            this.colOrderChildIrregular.Name = "colOrderChildIrregular";
            // 
            // colOrderChildRealArea
            // 
            this.colOrderChildRealArea.Caption = "实际单片面积";
            this.colOrderChildRealArea.FieldName = "OrderChildRealArea";
            this.colOrderChildRealArea.Name = "colOrderChildRealArea";
            this.colOrderChildRealArea.Width = 84;
            // 
            // colOrderChildRealAllArea
            // 
            this.colOrderChildRealAllArea.Caption = "实际面积";
            this.colOrderChildRealAllArea.FieldName = "OrderChildRealAllArea";
            this.colOrderChildRealAllArea.Name = "colOrderChildRealAllArea";
            this.colOrderChildRealAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildRealAllArea.Width = 61;
            // 
            // colOrderChildMoneyArea
            // 
            this.colOrderChildMoneyArea.Caption = "单片面积";
            this.colOrderChildMoneyArea.FieldName = "OrderChildMoneyArea";
            this.colOrderChildMoneyArea.Name = "colOrderChildMoneyArea";
            this.colOrderChildMoneyArea.Visible = true;
            this.colOrderChildMoneyArea.VisibleIndex = 7;
            this.colOrderChildMoneyArea.Width = 86;
            // 
            // colOrderChildMoneyAllArea
            // 
            this.colOrderChildMoneyAllArea.Caption = "总面积";
            this.colOrderChildMoneyAllArea.FieldName = "OrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.Name = "colOrderChildMoneyAllArea";
            this.colOrderChildMoneyAllArea.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoneyAllArea.Visible = true;
            this.colOrderChildMoneyAllArea.VisibleIndex = 8;
            this.colOrderChildMoneyAllArea.Width = 62;
            // 
            // colOrderChildMoney
            // 
            this.colOrderChildMoney.Caption = "金额";
            this.colOrderChildMoney.FieldName = "OrderChildMoney";
            this.colOrderChildMoney.Name = "colOrderChildMoney";
            this.colOrderChildMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildMoney.Visible = true;
            this.colOrderChildMoney.VisibleIndex = 9;
            this.colOrderChildMoney.Width = 44;
            // 
            // colOrderChildGlueDeep
            // 
            this.colOrderChildGlueDeep.Caption = "胶深";
            this.colOrderChildGlueDeep.FieldName = "OrderChildGlueDeep";
            this.colOrderChildGlueDeep.Name = "colOrderChildGlueDeep";
            // 
            // colOrderChildPolishType
            // 
            this.colOrderChildPolishType.Caption = "磨边类型";
            this.colOrderChildPolishType.FieldName = "OrderChildPolishType";
            this.colOrderChildPolishType.Name = "colOrderChildPolishType";
            // 
            // colOrderChildPolishGrade
            // 
            this.colOrderChildPolishGrade.Caption = "磨边等级";
            this.colOrderChildPolishGrade.FieldName = "OrderChildPolishGrade";
            this.colOrderChildPolishGrade.Name = "colOrderChildPolishGrade";
            this.colOrderChildPolishGrade.Visible = true;
            this.colOrderChildPolishGrade.VisibleIndex = 10;
            this.colOrderChildPolishGrade.Width = 50;
            // 
            // colOrderChildPolishShape
            // 
            this.colOrderChildPolishShape.Caption = "磨边量";
            this.colOrderChildPolishShape.FieldName = "OrderChildPolishShape";
            this.colOrderChildPolishShape.Name = "colOrderChildPolishShape";
            this.colOrderChildPolishShape.Visible = true;
            this.colOrderChildPolishShape.VisibleIndex = 11;
            this.colOrderChildPolishShape.Width = 63;
            // 
            // colOrderChildPolishLength
            // 
            this.colOrderChildPolishLength.Caption = "磨边长度";
            this.colOrderChildPolishLength.FieldName = "OrderChildPolishLength";
            this.colOrderChildPolishLength.Name = "colOrderChildPolishLength";
            this.colOrderChildPolishLength.Visible = true;
            this.colOrderChildPolishLength.VisibleIndex = 12;
            this.colOrderChildPolishLength.Width = 53;
            // 
            // colOrderChildGirth
            // 
            this.colOrderChildGirth.Caption = "周长(延长米)";
            this.colOrderChildGirth.FieldName = "OrderChildGirth";
            this.colOrderChildGirth.Name = "colOrderChildGirth";
            this.colOrderChildGirth.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOrderChildGirth.Visible = true;
            this.colOrderChildGirth.VisibleIndex = 13;
            this.colOrderChildGirth.Width = 64;
            // 
            // colOrderChildHoleType
            // 
            this.colOrderChildHoleType.Caption = "打孔类型";
            this.colOrderChildHoleType.FieldName = "OrderChildHoleType";
            this.colOrderChildHoleType.Name = "colOrderChildHoleType";
            // 
            // colOrderChildHoleNumber
            // 
            this.colOrderChildHoleNumber.Caption = "打孔数量";
            this.colOrderChildHoleNumber.FieldName = "OrderChildHoleNumber";
            this.colOrderChildHoleNumber.Name = "colOrderChildHoleNumber";
            // 
            // colOrderChildVacancyType
            // 
            this.colOrderChildVacancyType.Caption = "挖缺类型";
            this.colOrderChildVacancyType.FieldName = "OrderChildVacancyType";
            this.colOrderChildVacancyType.Name = "colOrderChildVacancyType";
            // 
            // colOrderChildVacancyNumber
            // 
            this.colOrderChildVacancyNumber.Caption = "挖缺数量";
            this.colOrderChildVacancyNumber.FieldName = "OrderChildVacancyNumber";
            this.colOrderChildVacancyNumber.Name = "colOrderChildVacancyNumber";
            // 
            // colOrderChildIsChecked
            // 
            this.colOrderChildIsChecked.Caption = "是否下单通过";
            this.colOrderChildIsChecked.FieldName = "OrderChildIsChecked";
            this.colOrderChildIsChecked.Name = "colOrderChildIsChecked";
            // 
            // colOrderChildRemark
            // 
            this.colOrderChildRemark.Caption = "加工要求";
            this.colOrderChildRemark.FieldName = "OrderChildRemark";
            this.colOrderChildRemark.Name = "colOrderChildRemark";
            this.colOrderChildRemark.Visible = true;
            this.colOrderChildRemark.VisibleIndex = 14;
            this.colOrderChildRemark.Width = 107;
            // 
            // tabPageTech
            // 
            this.tabPageTech.Controls.Add(this.gridControlTech);
            this.tabPageTech.Location = new System.Drawing.Point(4, 21);
            this.tabPageTech.Name = "tabPageTech";
            this.tabPageTech.Size = new System.Drawing.Size(1178, 131);
            this.tabPageTech.TabIndex = 2;
            this.tabPageTech.Text = "-----【订单工艺流程】-----";
            this.tabPageTech.UseVisualStyleBackColor = true;
            // 
            // gridControlTech
            // 
            this.gridControlTech.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTech.EmbeddedNavigator.Name = "";
            this.gridControlTech.Location = new System.Drawing.Point(0, 0);
            this.gridControlTech.MainView = this.gridView5;
            this.gridControlTech.Name = "gridControlTech";
            this.gridControlTech.Size = new System.Drawing.Size(1178, 131);
            this.gridControlTech.TabIndex = 8;
            this.gridControlTech.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.FixedLine.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView5.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView5.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView5.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView5.ColumnPanelRowHeight = 35;
            this.gridView5.GridControl = this.gridControlTech;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView5.OptionsView.AllowCellMerge = true;
            this.gridView5.OptionsView.EnableAppearanceOddRow = true;
            this.gridView5.OptionsView.ShowFooter = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowHeight = 23;
            this.gridView5.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridView5_CellMerge);
            // 
            // tabPageSend
            // 
            this.tabPageSend.Controls.Add(this.gridSend);
            this.tabPageSend.Location = new System.Drawing.Point(4, 21);
            this.tabPageSend.Name = "tabPageSend";
            this.tabPageSend.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSend.Size = new System.Drawing.Size(1178, 131);
            this.tabPageSend.TabIndex = 3;
            this.tabPageSend.Text = "-----【订单完工发货进度】-----";
            this.tabPageSend.UseVisualStyleBackColor = true;
            // 
            // gridSend
            // 
            this.gridSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSend.EmbeddedNavigator.Name = "";
            this.gridSend.Location = new System.Drawing.Point(3, 3);
            this.gridSend.MainView = this.gridView3;
            this.gridSend.Name = "gridSend";
            this.gridSend.Size = new System.Drawing.Size(1172, 125);
            this.gridSend.TabIndex = 8;
            this.gridSend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView3.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView3.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView3.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView3.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gridView3.ColumnPanelRowHeight = 35;
            this.gridView3.GridControl = this.gridSend;
            this.gridView3.IndicatorWidth = 35;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView3.OptionsView.AllowCellMerge = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowHeight = 23;
            this.gridView3.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView3_RowCellStyle);
            this.gridView3.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridView3_CellMerge);
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            // 
            // panelLabelType
            // 
            this.panelLabelType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLabelType.Controls.Add(this.groupBox3);
            this.panelLabelType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelLabelType.Location = new System.Drawing.Point(481, 74);
            this.panelLabelType.Name = "panelLabelType";
            this.panelLabelType.Size = new System.Drawing.Size(225, 150);
            this.panelLabelType.TabIndex = 19;
            this.panelLabelType.VisibleChanged += new System.EventHandler(this.panelLabelType_VisibleChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBoxShuLaiyuan);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.btnPrintLabelClose);
            this.groupBox3.Controls.Add(this.btnPrintLabelType);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(217, 140);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            // 
            // groupBoxShuLaiyuan
            // 
            this.groupBoxShuLaiyuan.Controls.Add(this.radioButtonFen);
            this.groupBoxShuLaiyuan.Controls.Add(this.radioButtonAllOrder);
            this.groupBoxShuLaiyuan.Location = new System.Drawing.Point(11, 16);
            this.groupBoxShuLaiyuan.Name = "groupBoxShuLaiyuan";
            this.groupBoxShuLaiyuan.Size = new System.Drawing.Size(200, 10);
            this.groupBoxShuLaiyuan.TabIndex = 23;
            this.groupBoxShuLaiyuan.TabStop = false;
            this.groupBoxShuLaiyuan.Text = "数据来源";
            // 
            // radioButtonFen
            // 
            this.radioButtonFen.AutoSize = true;
            this.radioButtonFen.Location = new System.Drawing.Point(113, 14);
            this.radioButtonFen.Name = "radioButtonFen";
            this.radioButtonFen.Size = new System.Drawing.Size(81, 18);
            this.radioButtonFen.TabIndex = 1;
            this.radioButtonFen.TabStop = true;
            this.radioButtonFen.Text = "分架结果";
            this.radioButtonFen.UseVisualStyleBackColor = true;
            // 
            // radioButtonAllOrder
            // 
            this.radioButtonAllOrder.AutoSize = true;
            this.radioButtonAllOrder.Location = new System.Drawing.Point(6, 14);
            this.radioButtonAllOrder.Name = "radioButtonAllOrder";
            this.radioButtonAllOrder.Size = new System.Drawing.Size(81, 18);
            this.radioButtonAllOrder.TabIndex = 0;
            this.radioButtonAllOrder.TabStop = true;
            this.radioButtonAllOrder.Text = "整单标签";
            this.radioButtonAllOrder.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.rabtnZiDingYi);
            this.groupBox4.Controls.Add(this.rabtnFourTen);
            this.groupBox4.Controls.Add(this.rabtnFiveThirteen);
            this.groupBox4.Location = new System.Drawing.Point(8, 31);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(203, 68);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "标签规格";
            // 
            // rabtnZiDingYi
            // 
            this.rabtnZiDingYi.AutoSize = true;
            this.rabtnZiDingYi.Location = new System.Drawing.Point(68, 40);
            this.rabtnZiDingYi.Name = "rabtnZiDingYi";
            this.rabtnZiDingYi.Size = new System.Drawing.Size(67, 18);
            this.rabtnZiDingYi.TabIndex = 22;
            this.rabtnZiDingYi.TabStop = true;
            this.rabtnZiDingYi.Text = "自定义";
            this.rabtnZiDingYi.UseVisualStyleBackColor = true;
            // 
            // rabtnFourTen
            // 
            this.rabtnFourTen.AutoSize = true;
            this.rabtnFourTen.Location = new System.Drawing.Point(27, 20);
            this.rabtnFourTen.Name = "rabtnFourTen";
            this.rabtnFourTen.Size = new System.Drawing.Size(74, 18);
            this.rabtnFourTen.TabIndex = 20;
            this.rabtnFourTen.TabStop = true;
            this.rabtnFourTen.Text = "4列10行";
            this.rabtnFourTen.UseVisualStyleBackColor = true;
            // 
            // rabtnFiveThirteen
            // 
            this.rabtnFiveThirteen.AutoSize = true;
            this.rabtnFiveThirteen.Location = new System.Drawing.Point(115, 20);
            this.rabtnFiveThirteen.Name = "rabtnFiveThirteen";
            this.rabtnFiveThirteen.Size = new System.Drawing.Size(74, 18);
            this.rabtnFiveThirteen.TabIndex = 21;
            this.rabtnFiveThirteen.TabStop = true;
            this.rabtnFiveThirteen.Text = "5列13行";
            this.rabtnFiveThirteen.UseVisualStyleBackColor = true;
            // 
            // btnPrintLabelClose
            // 
            this.btnPrintLabelClose.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnPrintLabelClose.ForeColor = System.Drawing.Color.Black;
            this.btnPrintLabelClose.Location = new System.Drawing.Point(128, 103);
            this.btnPrintLabelClose.Name = "btnPrintLabelClose";
            this.btnPrintLabelClose.Size = new System.Drawing.Size(74, 27);
            this.btnPrintLabelClose.TabIndex = 15;
            this.btnPrintLabelClose.Text = "取消";
            this.btnPrintLabelClose.UseVisualStyleBackColor = true;
            this.btnPrintLabelClose.Click += new System.EventHandler(this.btnPrintLabelClose_Click);
            // 
            // btnPrintLabelType
            // 
            this.btnPrintLabelType.Location = new System.Drawing.Point(22, 103);
            this.btnPrintLabelType.Name = "btnPrintLabelType";
            this.btnPrintLabelType.Size = new System.Drawing.Size(75, 27);
            this.btnPrintLabelType.TabIndex = 18;
            this.btnPrintLabelType.Text = "确定";
            this.btnPrintLabelType.UseVisualStyleBackColor = true;
            this.btnPrintLabelType.Click += new System.EventHandler(this.btnPrintLabelType_Click);
            // 
            // panelLabel
            // 
            this.panelLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLabel.Controls.Add(this.groupBox2);
            this.panelLabel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelLabel.Location = new System.Drawing.Point(36, 44);
            this.panelLabel.Name = "panelLabel";
            this.panelLabel.Size = new System.Drawing.Size(342, 169);
            this.panelLabel.TabIndex = 18;
            this.panelLabel.VisibleChanged += new System.EventHandler(this.panelLabel_VisibleChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblExcelMessage);
            this.groupBox2.Controls.Add(this.rabtnFromExcel);
            this.groupBox2.Controls.Add(this.btnShelfClose);
            this.groupBox2.Controls.Add(this.rabtnFromThis);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnPrintLabel);
            this.groupBox2.Location = new System.Drawing.Point(7, -2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 162);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // lblExcelMessage
            // 
            this.lblExcelMessage.AutoSize = true;
            this.lblExcelMessage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExcelMessage.ForeColor = System.Drawing.Color.Red;
            this.lblExcelMessage.Location = new System.Drawing.Point(44, 102);
            this.lblExcelMessage.Name = "lblExcelMessage";
            this.lblExcelMessage.Size = new System.Drawing.Size(245, 12);
            this.lblExcelMessage.TabIndex = 22;
            this.lblExcelMessage.Text = "请确保您选择的订单与导入的订单数据一致！";
            // 
            // rabtnFromExcel
            // 
            this.rabtnFromExcel.AutoSize = true;
            this.rabtnFromExcel.Location = new System.Drawing.Point(204, 72);
            this.rabtnFromExcel.Name = "rabtnFromExcel";
            this.rabtnFromExcel.Size = new System.Drawing.Size(88, 18);
            this.rabtnFromExcel.TabIndex = 21;
            this.rabtnFromExcel.TabStop = true;
            this.rabtnFromExcel.Text = "Excel导入";
            this.rabtnFromExcel.UseVisualStyleBackColor = true;
            this.rabtnFromExcel.CheckedChanged += new System.EventHandler(this.rabtnFromExcel_CheckedChanged);
            // 
            // btnShelfClose
            // 
            this.btnShelfClose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnShelfClose.ForeColor = System.Drawing.Color.Black;
            this.btnShelfClose.Image = global::SylaDex.Properties.Resources.close;
            this.btnShelfClose.Location = new System.Drawing.Point(311, 7);
            this.btnShelfClose.Name = "btnShelfClose";
            this.btnShelfClose.Size = new System.Drawing.Size(17, 18);
            this.btnShelfClose.TabIndex = 15;
            this.btnShelfClose.UseVisualStyleBackColor = true;
            this.btnShelfClose.Click += new System.EventHandler(this.btnShelfClose_Click);
            // 
            // rabtnFromThis
            // 
            this.rabtnFromThis.AutoSize = true;
            this.rabtnFromThis.Location = new System.Drawing.Point(37, 72);
            this.rabtnFromThis.Name = "rabtnFromThis";
            this.rabtnFromThis.Size = new System.Drawing.Size(123, 18);
            this.rabtnFromThis.TabIndex = 20;
            this.rabtnFromThis.TabStop = true;
            this.rabtnFromThis.Text = "本系统内部生成";
            this.rabtnFromThis.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(89, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "请选择标签数据来源：";
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(129, 117);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(75, 27);
            this.btnPrintLabel.TabIndex = 18;
            this.btnPrintLabel.Text = "确定";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click_1);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 118);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelLabelType);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelLabel);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridMain);
            this.splitContainerControl1.Panel1.Text = "splitContainerControl1_Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tabControlSend);
            this.splitContainerControl1.Panel2.Text = "splitContainerControl1_Panel2";
            this.splitContainerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerControl1.Size = new System.Drawing.Size(1194, 504);
            this.splitContainerControl1.SplitterPosition = 336;
            this.splitContainerControl1.TabIndex = 9;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // FrmOrderMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1194, 622);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOrderMain";
            this.Text = "销售订单管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmOrderMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmOrderMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOrderMain_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderMain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabControlSend.ResumeLayout(false);
            this.tabPageChild.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_TSS_OrderChild1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabPageTech.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.tabPageSend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panelLabelType.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBoxShuLaiyuan.ResumeLayout(false);
            this.groupBoxShuLaiyuan.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelLabel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
