/*
 * Hosts the application's main MDI window: the designer code builds the menus, toolbars, status
 * bar and the navigation panel, and the handlers open child screens inside it. Load runs in a
 * fixed order. GetSysSet first copies the TS_SysSet rows into ClsSys. The user's role rows then
 * enable or disable each navigation item and set the role flags. Unless the order edition is
 * configured, a background thread is started to listen for barcode terminals over TCP. Each
 * accepted terminal is stored by IP in ClientSocket and served on a pool thread, which checks the
 * CRCs of each frame and passes it to the current Window screen object; that screen's Hanld may
 * return the next screen. Closing asks for confirmation, resets the user's login flag in TS_User,
 * and closes the listener and client sockets before the application exits.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SylaDex.Class;
using System.Data.SqlClient;
using System.Threading;
using System.Net.Sockets;
using System.Data;
using System.Net;

namespace SylaDex
{
    /// <summary>
    /// Summary description for FrmMain.
    /// </summary>
    public class FrmMain : System.Windows.Forms.Form
    {
        #region//扫描枪

        /// <summary>
        /// Role flags written in FrmMain_Load while matching navigation captions against the user's
        /// roles. lblOrder_Click, lblComsot_Click and lboProducts_Click return without opening
        /// anything while their flag is false.
        /// </summary>
        private bool orderMainIsShow = false;
        private bool ProOkIsShow = false;
        private bool MoneyIsShow = false;
        private bool CusManageIsShow = false;
        private bool ProductsIsShow = false;
        private bool SendOrderIsShow = false;
        /// <summary>
        /// Set in ClientThreadProc from the first four bytes of a valid frame, joined by hyphens.
        /// For example, ID bytes 10, 0, 0, 5 give "10-0-0-5".
        /// </summary>
        private string strGunMac = string.Empty;
       
        #endregion

        #region//通信变量
        /// <summary>
        /// Built in RecieveAccept from the ServerIP and ServerPort app settings. Its text is
        /// appended to the status caption once the bind succeeds.
        /// </summary>
        IPEndPoint ServerInfo;
        /// <summary>
        /// Listening socket. It stays null until RecieveAccept runs, which is why
        /// FrmMain_FormClosed checks it before closing. Both Dispose and FrmMain_FormClosed close
        /// it, and closing it makes the pending Poll or Accept throw so the listener thread ends.
        /// </summary>
        Socket ServerSocket;
        /// <summary>
        /// Maps a remote IP string to that terminal's Socket. RecieveAccept writes it on the
        /// listener thread, each ClientThreadProc reads its own entry, and FrmMain_FormClosed
        /// closes every entry and clears the table.
        /// </summary>
        Hashtable ClientSocket = new Hashtable();//客户端的套接字表
        /// <summary>
        /// Thread running RecieveAccept. It is created only when ClsSys.blIsOrder is false, so it
        /// stays null in the order edition.
        /// </summary>
        Thread ServerThread;
        /// <summary>
        /// Loop condition of the accept loop in RecieveAccept. The listener also stops when its
        /// socket is closed or the thread is aborted, because the resulting exception leaves the
        /// loop.
        /// </summary>
        private bool flag = true;
        #endregion

        #region//技术指标计算
        System.Data.DataSet dsScanGunSet = new System.Data.DataSet();
        #endregion

        /// <summary>
        /// One report object for the life of the form. navBarItemReport_LinkClicked passes this
        /// same instance to FrmSetPrint each time.
        /// </summary>
        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barbtnitemHelp;
        private DevExpress.XtraBars.BarButtonItem barbtnitemAbout;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem baritemDept;
        /// <summary>
        /// Hosts dockPanelMain, the left panel that holds the navigation bar.
        /// barButtonItemSysShow_ItemClick shows the panel again after the user closes it.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManagerMain;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.ImageList imageListMain;
        private DevExpress.XtraBars.BarButtonItem barbtnEnd;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelMain;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        /// <summary>
        /// Its caption is set in FrmMain_Load, and RecieveAccept later appends the listening
        /// address to it from the listener thread.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem baritemUser;
        private DevExpress.XtraBars.BarStaticItem baritemRight;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSysShow;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemMainPage;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMainPage;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnOrderManage;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnSendGoods;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnOverPro;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloseChild;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAppClose;
        private DevExpress.XtraBars.Bar 系统控制;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBthCloseChild;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnClose;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAssignment;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.Bar 模块导航;
        private DevExpress.XtraBars.BarSubItem barSubItemStatyle;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOffice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonStyle;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeelStyle;
        private DevExpress.XtraBars.BarCheckItem barCheckItemOffice;
        private DevExpress.XtraBars.BarCheckItem barCheckItemWindows;
        private DevExpress.XtraBars.BarCheckItem barCheckItemCoffee;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSky;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataRevert;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUserNotLogin;
        /// <summary>
        /// FrmMain_Load walks every item in this control, including items not linked to any group,
        /// and compares each Caption with the user's role names.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFou;
        private DevExpress.XtraNavBar.NavBarItem navBarUserManage;
        private DevExpress.XtraNavBar.NavBarItem navBarCusManage;
        private DevExpress.XtraNavBar.NavBarItem navBarSupplier;
        private DevExpress.XtraNavBar.NavBarItem navBarHelpPartner;
        private DevExpress.XtraNavBar.NavBarItem navBarProducts;
        private DevExpress.XtraNavBar.NavBarItem navBarTechnology;
        private DevExpress.XtraNavBar.NavBarItem navBarCar;
        private DevExpress.XtraNavBar.NavBarItem navBarShelf;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupSale;
        private DevExpress.XtraNavBar.NavBarItem navBarContract;
        private DevExpress.XtraNavBar.NavBarItem navBarOrder;
        private DevExpress.XtraNavBar.NavBarItem navBarSendGoods;
        private DevExpress.XtraNavBar.NavBarItem navBarReceiveGoods;
        private DevExpress.XtraNavBar.NavBarItem navBarItemOrderReport;
        private DevExpress.XtraNavBar.NavBarItem navBarAssignment;
        private DevExpress.XtraNavBar.NavBarItem navOverPro;
        private DevExpress.XtraNavBar.NavBarItem navBarItemProBuPian;
        private DevExpress.XtraNavBar.NavBarItem navBarItemProKuFang;
        private DevExpress.XtraNavBar.NavBarItem navBarItemProJinDu;
        private DevExpress.XtraNavBar.NavBarItem navBarItemmFoundationKuCun;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFoundationIn;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFoundationLingYong;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFoundationTuiHuo;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFoundationTuiLiao;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFoundationBaoSun;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFoundationXiaoShou;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupMon;
        private DevExpress.XtraNavBar.NavBarItem navBarItemOrderPay;
        private DevExpress.XtraNavBar.NavBarItem navBarItemOtherPay;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRepory;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssistKuCun;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssistIn;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssistLingYong;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssistTuiHuo;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssistLingLiao;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssistBaoSun;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssistXiaoShou;
        private DevExpress.XtraNavBar.NavBarItem navBarOrderReport;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSysSet;
        private DevExpress.XtraNavBar.NavBarItem navBarItemDic;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPower;
        private DevExpress.XtraNavBar.NavBarItem navBarItemReport;
        private DevExpress.XtraNavBar.NavBarItem navBarItemSys;
        private DevExpress.XtraNavBar.NavBarItem navBarItemZd;
        private DevExpress.XtraNavBar.NavBarItem navBarItemRole;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        /// <summary>
        /// In the order edition FrmMain_Load hides this button by clearing its caption and image,
        /// setting its width to 0 and disabling it.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonMainPage;
        private DevExpress.XtraNavBar.NavBarItem navBarItemScanSet;
        private DevExpress.XtraNavBar.NavBarItem navBarFoundation;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupFoundation;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFoundationLingYongBaoBiao;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnTuiHuo;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAssist;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssKuCun;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssIn;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssLingYong;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssTui;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssTuiIn;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssPo;
        private DevExpress.XtraNavBar.NavBarItem navBarItemAssXiao;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        /// <summary>
        /// Owns the ImageList and look-and-feel components created with it in InitializeComponent,
        /// and Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only the designer code runs here. The database and network work is done in FrmMain_Load,
        /// so creating the form without showing it does not touch either one.
        /// </summary>
        public FrmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit Dispose. On the finalizer path control goes
            // straight to base.Dispose.
            if (disposing )
            {
                // A main window disposed at the next log-in closes its terminal listener (its
                // thread ends), so that the new main window can listen on the same port.
                if (ServerSocket != null) ServerSocket.Close();
                if (components != null) 
                {
                    // Disposes the image list and the look-and-feel components created in
                    // InitializeComponent.
                    components.Dispose();
                }
            }
            // Runs on both paths, so the base Form always releases its window handle and child
            // controls.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.barManagerMain = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDataSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDataRevert = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloseChild = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUserNotLogin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAppClose = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSysShow = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemStatyle = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemOffice = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemWindows = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemCoffee = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemSky = new DevExpress.XtraBars.BarCheckItem();
            this.barbtnitemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnitemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.baritemDept = new DevExpress.XtraBars.BarStaticItem();
            this.baritemUser = new DevExpress.XtraBars.BarStaticItem();
            this.baritemRight = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.模块导航 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnOrderManage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnSendGoods = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnTuiHuo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.系统控制 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonMainPage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBthCloseChild = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManagerMain = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelMain = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupFou = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemSys = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemZd = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRole = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarUserManage = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarCusManage = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSupplier = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarHelpPartner = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarProducts = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarFoundation = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarTechnology = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarCar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarShelf = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemScanSet = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupSale = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarContract = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarOrder = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSendGoods = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarReceiveGoods = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemOrderReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupMon = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemOrderPay = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemOtherPay = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemRepory = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupFoundation = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemmFoundationKuCun = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFoundationIn = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFoundationLingYong = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFoundationTuiHuo = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFoundationTuiLiao = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFoundationBaoSun = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFoundationXiaoShou = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFoundationLingYongBaoBiao = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupAssist = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemAssKuCun = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssIn = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssLingYong = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssTui = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssTuiIn = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssPo = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssXiao = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemSysSet = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDic = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarAssignment = new DevExpress.XtraNavBar.NavBarItem();
            this.navOverPro = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemProBuPian = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssistIn = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssistKuCun = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssistLingYong = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssistTuiHuo = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssistLingLiao = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssistBaoSun = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemAssistXiaoShou = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemProKuFang = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemProJinDu = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarOrderReport = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemPower = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemReport = new DevExpress.XtraNavBar.NavBarItem();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barbtnEnd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItemMainPage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItemPage = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemMainPage = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeBtnOverPro = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItemAssignment = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonStyle = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOffice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.defaultLookAndFeelStyle = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerMain)).BeginInit();
            this.dockPanelMain.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerMain
            // 
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3,
            this.模块导航,
            this.系统控制});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.DockManager = this.dockManagerMain;
            this.barManagerMain.Form = this;
            this.barManagerMain.Images = this.imageListMain;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.baritemDept,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barbtnitemHelp,
            this.barbtnitemAbout,
            this.barCheckItem1,
            this.barbtnEnd,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItem4,
            this.baritemUser,
            this.baritemRight,
            this.barSubItem1,
            this.barButtonItemSysShow,
            this.barLargeButtonItemMainPage,
            this.barButtonItem8,
            this.barButtonItem12,
            this.barLargeButtonItemPage,
            this.barButtonItemMainPage,
            this.barLargeButtonItem1,
            this.barButtonItem6,
            this.barLargeBtnOrderManage,
            this.barLargeBtnSendGoods,
            this.barLargeBtnOverPro,
            this.barSubItem2,
            this.barButtonItem7,
            this.barButtonItem13,
            this.barButtonItemCloseChild,
            this.barButtonItemAppClose,
            this.barButtonItem14,
            this.barButtonItem16,
            this.barLargeBthCloseChild,
            this.barLargeBtnClose,
            this.barButtonItem15,
            this.barLargeButtonItemAssignment,
            this.barButtonItem17,
            this.barButtonStyle,
            this.barSubItemStatyle,
            this.barButtonItemOffice,
            this.barCheckItemOffice,
            this.barCheckItemWindows,
            this.barCheckItemCoffee,
            this.barCheckItemSky,
            this.barButtonItemDataSave,
            this.barButtonItemDataRevert,
            this.barButtonItemUserNotLogin,
            this.barButtonItem18,
            this.barLargeButtonPrint,
            this.barLargeButtonMainPage,
            this.barLargeBtnTuiHuo});
            this.barManagerMain.LargeImages = this.imageListMain;
            this.barManagerMain.MainMenu = this.bar1;
            this.barManagerMain.MaxItemId = 59;
            this.barManagerMain.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "系统菜单";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnitemHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnitemAbout)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "系统菜单";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "系统";
            this.barSubItem2.Id = 32;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDataSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDataRevert),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCloseChild, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUserNotLogin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAppClose)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "注销";
            this.barButtonItem7.Id = 33;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick_1);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "更改密码";
            this.barButtonItem13.Id = 34;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // barButtonItemDataSave
            // 
            this.barButtonItemDataSave.Caption = "数据备份";
            this.barButtonItemDataSave.Id = 52;
            this.barButtonItemDataSave.Name = "barButtonItemDataSave";
            this.barButtonItemDataSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDataSave_ItemClick);
            // 
            // barButtonItemDataRevert
            // 
            this.barButtonItemDataRevert.Caption = "数据还原";
            this.barButtonItemDataRevert.Id = 53;
            this.barButtonItemDataRevert.Name = "barButtonItemDataRevert";
            this.barButtonItemDataRevert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemDataRevert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDataRevert_ItemClick);
            // 
            // barButtonItemCloseChild
            // 
            this.barButtonItemCloseChild.Caption = "关闭当前窗体";
            this.barButtonItemCloseChild.Id = 35;
            this.barButtonItemCloseChild.Name = "barButtonItemCloseChild";
            this.barButtonItemCloseChild.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloseChild_ItemClick);
            // 
            // barButtonItemUserNotLogin
            // 
            this.barButtonItemUserNotLogin.Caption = "取消用户登录状态";
            this.barButtonItemUserNotLogin.Id = 54;
            this.barButtonItemUserNotLogin.Name = "barButtonItemUserNotLogin";
            this.barButtonItemUserNotLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUserNotLogin_ItemClick);
            // 
            // barButtonItemAppClose
            // 
            this.barButtonItemAppClose.Caption = "退出系统";
            this.barButtonItemAppClose.Id = 36;
            this.barButtonItemAppClose.Name = "barButtonItemAppClose";
            this.barButtonItemAppClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAppClose_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "视图";
            this.barSubItem1.Id = 18;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSysShow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemStatyle)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItemSysShow
            // 
            this.barButtonItemSysShow.Caption = "系统导航";
            this.barButtonItemSysShow.Id = 19;
            this.barButtonItemSysShow.Name = "barButtonItemSysShow";
            this.barButtonItemSysShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSysShow_ItemClick);
            // 
            // barSubItemStatyle
            // 
            this.barSubItemStatyle.Caption = "样式选择";
            this.barSubItemStatyle.Id = 46;
            this.barSubItemStatyle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemOffice),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItemWindows, "Windows系统样式"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItemCoffee, "咖啡色"),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItemSky, "天空色")});
            this.barSubItemStatyle.Name = "barSubItemStatyle";
            // 
            // barCheckItemOffice
            // 
            this.barCheckItemOffice.Caption = "Office 2003";
            this.barCheckItemOffice.Id = 48;
            this.barCheckItemOffice.Name = "barCheckItemOffice";
            this.barCheckItemOffice.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemOffice_CheckedChanged);
            // 
            // barCheckItemWindows
            // 
            this.barCheckItemWindows.Caption = "barCheckItem2";
            this.barCheckItemWindows.Id = 49;
            this.barCheckItemWindows.Name = "barCheckItemWindows";
            this.barCheckItemWindows.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemWindows_CheckedChanged);
            // 
            // barCheckItemCoffee
            // 
            this.barCheckItemCoffee.Caption = "barCheckItem3";
            this.barCheckItemCoffee.Id = 50;
            this.barCheckItemCoffee.Name = "barCheckItemCoffee";
            this.barCheckItemCoffee.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemCoffee_CheckedChanged);
            // 
            // barCheckItemSky
            // 
            this.barCheckItemSky.Caption = "barCheckItem4";
            this.barCheckItemSky.Id = 51;
            this.barCheckItemSky.Name = "barCheckItemSky";
            this.barCheckItemSky.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSky_CheckedChanged);
            // 
            // barbtnitemHelp
            // 
            this.barbtnitemHelp.Caption = "帮助";
            this.barbtnitemHelp.Id = 6;
            this.barbtnitemHelp.Name = "barbtnitemHelp";
            // 
            // barbtnitemAbout
            // 
            this.barbtnitemAbout.Caption = "关于";
            this.barbtnitemAbout.Id = 7;
            this.barbtnitemAbout.Name = "barbtnitemAbout";
            this.barbtnitemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "系统状态";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.baritemDept),
            new DevExpress.XtraBars.LinkPersistInfo(this.baritemUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.baritemRight),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barStaticItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barStaticItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.barStaticItem4, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "系统状态";
            // 
            // baritemDept
            // 
            this.baritemDept.Caption = "部门：";
            this.baritemDept.Id = 1;
            this.baritemDept.Name = "baritemDept";
            this.baritemDept.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // baritemUser
            // 
            this.baritemUser.Caption = "员工：";
            this.baritemUser.Id = 16;
            this.baritemUser.Name = "baritemUser";
            this.baritemUser.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // baritemRight
            // 
            this.baritemRight.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.baritemRight.Id = 17;
            this.baritemRight.Name = "baritemRight";
            this.baritemRight.TextAlignment = System.Drawing.StringAlignment.Center;
            this.baritemRight.Width = 32;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = " www.vendor.example ";
            this.barStaticItem2.Id = 13;
            this.barStaticItem2.ImageIndex = 12;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = " 010-55501000 ";
            this.barStaticItem3.Id = 14;
            this.barStaticItem3.ImageIndex = 13;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = " 400-5550199 ";
            this.barStaticItem4.Id = 15;
            this.barStaticItem4.ImageIndex = 29;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // 模块导航
            // 
            this.模块导航.BarName = "模块导航";
            this.模块导航.DockCol = 1;
            this.模块导航.DockRow = 1;
            this.模块导航.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.模块导航.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtnOrderManage, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtnSendGoods),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtnTuiHuo)});
            this.模块导航.Text = "模块导航";
            // 
            // barLargeButtonPrint
            // 
            this.barLargeButtonPrint.Caption = "打印箱号(条码)";
            this.barLargeButtonPrint.Id = 56;
            this.barLargeButtonPrint.LargeImageIndex = 30;
            this.barLargeButtonPrint.Name = "barLargeButtonPrint";
            this.barLargeButtonPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonPrint_ItemClick);
            // 
            // barLargeBtnOrderManage
            // 
            this.barLargeBtnOrderManage.Caption = " 订单管理 ";
            this.barLargeBtnOrderManage.Hint = "订单管理";
            this.barLargeBtnOrderManage.Id = 28;
            this.barLargeBtnOrderManage.LargeImageIndex = 6;
            this.barLargeBtnOrderManage.Name = "barLargeBtnOrderManage";
            this.barLargeBtnOrderManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtnOrderManage_ItemClick);
            // 
            // barLargeBtnSendGoods
            // 
            this.barLargeBtnSendGoods.Caption = " 销售发货 ";
            this.barLargeBtnSendGoods.Hint = "销售发货";
            this.barLargeBtnSendGoods.Id = 29;
            this.barLargeBtnSendGoods.LargeImageIndex = 17;
            this.barLargeBtnSendGoods.Name = "barLargeBtnSendGoods";
            this.barLargeBtnSendGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtnSendGoods_ItemClick);
            // 
            // barLargeBtnTuiHuo
            // 
            this.barLargeBtnTuiHuo.Caption = "销售退货";
            this.barLargeBtnTuiHuo.Id = 58;
            this.barLargeBtnTuiHuo.LargeImageIndex = 35;
            this.barLargeBtnTuiHuo.Name = "barLargeBtnTuiHuo";
            this.barLargeBtnTuiHuo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtnTuiHuo_ItemClick);
            // 
            // 系统控制
            // 
            this.系统控制.BarName = "系统控制";
            this.系统控制.DockCol = 0;
            this.系统控制.DockRow = 1;
            this.系统控制.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.系统控制.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonMainPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBthCloseChild),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtnClose)});
            this.系统控制.Text = "系统控制";
            // 
            // barLargeButtonMainPage
            // 
            this.barLargeButtonMainPage.Caption = "   系统主页   ";
            this.barLargeButtonMainPage.Id = 57;
            this.barLargeButtonMainPage.LargeImageIndex = 0;
            this.barLargeButtonMainPage.Name = "barLargeButtonMainPage";
            this.barLargeButtonMainPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonMainPage_ItemClick);
            // 
            // barLargeBthCloseChild
            // 
            this.barLargeBthCloseChild.Caption = " 关闭当前画面 ";
            this.barLargeBthCloseChild.Hint = "关闭当前画面";
            this.barLargeBthCloseChild.Id = 39;
            this.barLargeBthCloseChild.LargeImageIndex = 18;
            this.barLargeBthCloseChild.Name = "barLargeBthCloseChild";
            this.barLargeBthCloseChild.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBthCloseChild_ItemClick);
            // 
            // barLargeBtnClose
            // 
            this.barLargeBtnClose.Caption = "  退出系统  ";
            this.barLargeBtnClose.Hint = "退出系统";
            this.barLargeBtnClose.Id = 40;
            this.barLargeBtnClose.LargeImageIndex = 19;
            this.barLargeBtnClose.Name = "barLargeBtnClose";
            this.barLargeBtnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtnClose_ItemClick);
            // 
            // dockManagerMain
            // 
            this.dockManagerMain.Form = this;
            this.dockManagerMain.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelMain});
            this.dockManagerMain.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            // 
            // dockPanelMain
            // 
            this.dockPanelMain.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dockPanelMain.Controls.Add(this.dockPanel1_Container);
            this.dockPanelMain.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelMain.ID = new System.Guid("bd623acd-3db5-4fe4-bea1-159977725d94");
            this.dockPanelMain.Location = new System.Drawing.Point(0, 61);
            this.dockPanelMain.Name = "dockPanelMain";
            this.dockPanelMain.Size = new System.Drawing.Size(175, 570);
            this.dockPanelMain.Text = "系统导航";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.navBarControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 21);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(169, 546);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroupFou;
            this.navBarControl1.BackColor = System.Drawing.SystemColors.Control;
            this.navBarControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupFou,
            this.navBarGroupSale,
            this.navBarGroupMon,
            this.navBarGroupFoundation,
            this.navBarGroupAssist});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemSysSet,
            this.navBarItemDic,
            this.navBarUserManage,
            this.navBarCusManage,
            this.navBarSupplier,
            this.navBarHelpPartner,
            this.navBarProducts,
            this.navBarTechnology,
            this.navBarCar,
            this.navBarContract,
            this.navBarOrder,
            this.navBarSendGoods,
            this.navBarReceiveGoods,
            this.navBarAssignment,
            this.navOverPro,
            this.navBarItemProBuPian,
            this.navBarItemFoundationIn,
            this.navBarItemFoundationLingYong,
            this.navBarItemFoundationTuiHuo,
            this.navBarItemFoundationTuiLiao,
            this.navBarItemFoundationBaoSun,
            this.navBarItemFoundationXiaoShou,
            this.navBarItemmFoundationKuCun,
            this.navBarItemAssistIn,
            this.navBarItemAssistKuCun,
            this.navBarItemAssistLingYong,
            this.navBarItemAssistTuiHuo,
            this.navBarItemAssistLingLiao,
            this.navBarItemAssistBaoSun,
            this.navBarItemAssistXiaoShou,
            this.navBarItemProKuFang,
            this.navBarItemProJinDu,
            this.navBarOrderReport,
            this.navBarItemOrderReport,
            this.navBarItemOrderPay,
            this.navBarItemOtherPay,
            this.navBarItemRepory,
            this.navBarShelf,
            this.navBarItemPower,
            this.navBarItemReport,
            this.navBarItemSys,
            this.navBarItemZd,
            this.navBarItemRole,
            this.navBarItemScanSet,
            this.navBarFoundation,
            this.navBarItemFoundationLingYongBaoBiao,
            this.navBarItemAssKuCun,
            this.navBarItemAssIn,
            this.navBarItemAssLingYong,
            this.navBarItemAssTui,
            this.navBarItemAssTuiIn,
            this.navBarItemAssPo,
            this.navBarItemAssXiao,
            this.navBarItem1});
            this.navBarControl1.LargeImages = this.imageListMain;
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Size = new System.Drawing.Size(169, 546);
            this.navBarControl1.SmallImages = this.imageListMain;
            this.navBarControl1.StoreDefaultPaintStyleName = true;
            this.navBarControl1.TabIndex = 5;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroupFou
            // 
            this.navBarGroupFou.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroupFou.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.navBarGroupFou.Appearance.Options.UseFont = true;
            this.navBarGroupFou.Appearance.Options.UseForeColor = true;
            this.navBarGroupFou.Caption = "基础信息维护";
            this.navBarGroupFou.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroupFou.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSys),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemZd),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRole),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarUserManage),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarCusManage),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSupplier),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarHelpPartner),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarProducts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarFoundation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarTechnology),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarCar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarShelf),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemScanSet),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.navBarGroupFou.LargeImageIndex = 6;
            this.navBarGroupFou.Name = "navBarGroupFou";
            // 
            // navBarItemSys
            // 
            this.navBarItemSys.Caption = "系统参数";
            this.navBarItemSys.Name = "navBarItemSys";
            this.navBarItemSys.SmallImageIndex = 20;
            this.navBarItemSys.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSys_LinkClicked);
            // 
            // navBarItemZd
            // 
            this.navBarItemZd.Caption = "系统字典";
            this.navBarItemZd.Name = "navBarItemZd";
            this.navBarItemZd.SmallImageIndex = 20;
            this.navBarItemZd.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemZd_LinkClicked);
            // 
            // navBarItemRole
            // 
            this.navBarItemRole.Caption = "权限分配";
            this.navBarItemRole.Name = "navBarItemRole";
            this.navBarItemRole.SmallImageIndex = 20;
            this.navBarItemRole.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRole_LinkClicked);
            // 
            // navBarUserManage
            // 
            this.navBarUserManage.Caption = "部门/职员管理";
            this.navBarUserManage.Name = "navBarUserManage";
            this.navBarUserManage.SmallImageIndex = 26;
            this.navBarUserManage.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem8_LinkClicked);
            // 
            // navBarCusManage
            // 
            this.navBarCusManage.Caption = "客户管理";
            this.navBarCusManage.Name = "navBarCusManage";
            this.navBarCusManage.SmallImageIndex = 26;
            this.navBarCusManage.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem9_LinkClicked);
            // 
            // navBarSupplier
            // 
            this.navBarSupplier.Caption = "供应商管理";
            this.navBarSupplier.Name = "navBarSupplier";
            this.navBarSupplier.SmallImageIndex = 26;
            this.navBarSupplier.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarSupplier_LinkClicked);
            // 
            // navBarHelpPartner
            // 
            this.navBarHelpPartner.Caption = "外协单位管理";
            this.navBarHelpPartner.Name = "navBarHelpPartner";
            this.navBarHelpPartner.SmallImageIndex = 26;
            this.navBarHelpPartner.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarHelpPartner_LinkClicked);
            // 
            // navBarProducts
            // 
            this.navBarProducts.Caption = "产品档案";
            this.navBarProducts.Name = "navBarProducts";
            this.navBarProducts.SmallImageIndex = 26;
            this.navBarProducts.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarProducts_LinkClicked);
            // 
            // navBarFoundation
            // 
            this.navBarFoundation.Caption = "原片档案";
            this.navBarFoundation.Name = "navBarFoundation";
            this.navBarFoundation.SmallImageIndex = 26;
            this.navBarFoundation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarFoundation_LinkClicked);
            // 
            // navBarTechnology
            // 
            this.navBarTechnology.Caption = "流程/设备管理";
            this.navBarTechnology.Name = "navBarTechnology";
            this.navBarTechnology.SmallImageIndex = 26;
            this.navBarTechnology.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarTechnology_LinkClicked);
            // 
            // navBarCar
            // 
            this.navBarCar.Caption = "车辆/运输单位管理";
            this.navBarCar.Name = "navBarCar";
            this.navBarCar.SmallImageIndex = 26;
            this.navBarCar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarCar_LinkClicked);
            // 
            // navBarShelf
            // 
            this.navBarShelf.Caption = "玻璃架管理";
            this.navBarShelf.Name = "navBarShelf";
            this.navBarShelf.SmallImageIndex = 26;
            this.navBarShelf.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarShelf_LinkClicked);
            // 
            // navBarItemScanSet
            // 
            this.navBarItemScanSet.Caption = "扫描枪登录设置";
            this.navBarItemScanSet.Name = "navBarItemScanSet";
            this.navBarItemScanSet.SmallImageIndex = 26;
            this.navBarItemScanSet.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemScanSet_LinkClicked);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "辅料档案";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.SmallImageIndex = 26;
            this.navBarItem1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem1_LinkClicked);
            // 
            // navBarGroupSale
            // 
            this.navBarGroupSale.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroupSale.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.navBarGroupSale.Appearance.Options.UseFont = true;
            this.navBarGroupSale.Appearance.Options.UseForeColor = true;
            this.navBarGroupSale.Caption = "销售管理";
            this.navBarGroupSale.Expanded = true;
            this.navBarGroupSale.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroupSale.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarContract),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarOrder),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarSendGoods),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarReceiveGoods),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOrderReport)});
            this.navBarGroupSale.LargeImageIndex = 8;
            this.navBarGroupSale.Name = "navBarGroupSale";
            // 
            // navBarContract
            // 
            this.navBarContract.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.navBarContract.AppearancePressed.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.navBarContract.AppearancePressed.BorderColor = System.Drawing.Color.Yellow;
            this.navBarContract.AppearancePressed.Options.UseBackColor = true;
            this.navBarContract.AppearancePressed.Options.UseBorderColor = true;
            this.navBarContract.Caption = "合同管理";
            this.navBarContract.LargeImage = global::SylaDex.Properties.Resources.合同管理;
            this.navBarContract.Name = "navBarContract";
            this.navBarContract.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarContract_LinkClicked);
            // 
            // navBarOrder
            // 
            this.navBarOrder.Caption = "订单管理";
            this.navBarOrder.LargeImage = global::SylaDex.Properties.Resources.订单管理;
            this.navBarOrder.Name = "navBarOrder";
            this.navBarOrder.SmallImageIndex = 26;
            this.navBarOrder.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarOrder_LinkClicked);
            // 
            // navBarSendGoods
            // 
            this.navBarSendGoods.Caption = "销售发货";
            this.navBarSendGoods.LargeImage = global::SylaDex.Properties.Resources.销售发货;
            this.navBarSendGoods.Name = "navBarSendGoods";
            this.navBarSendGoods.SmallImageIndex = 26;
            this.navBarSendGoods.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarSendGoods_LinkClicked);
            // 
            // navBarReceiveGoods
            // 
            this.navBarReceiveGoods.Caption = "销售退货";
            this.navBarReceiveGoods.Name = "navBarReceiveGoods";
            this.navBarReceiveGoods.SmallImageIndex = 26;
            this.navBarReceiveGoods.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarReceiveGoods_LinkClicked);
            // 
            // navBarItemOrderReport
            // 
            this.navBarItemOrderReport.Caption = "销售报表";
            this.navBarItemOrderReport.LargeImage = global::SylaDex.Properties.Resources.销售报表;
            this.navBarItemOrderReport.Name = "navBarItemOrderReport";
            this.navBarItemOrderReport.SmallImageIndex = 26;
            this.navBarItemOrderReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemOrderReport_LinkClicked);
            // 
            // navBarGroupMon
            // 
            this.navBarGroupMon.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroupMon.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.navBarGroupMon.Appearance.Options.UseFont = true;
            this.navBarGroupMon.Appearance.Options.UseForeColor = true;
            this.navBarGroupMon.Caption = "财务管理";
            this.navBarGroupMon.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroupMon.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOrderPay),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOtherPay),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRepory)});
            this.navBarGroupMon.LargeImageIndex = 9;
            this.navBarGroupMon.Name = "navBarGroupMon";
            // 
            // navBarItemOrderPay
            // 
            this.navBarItemOrderPay.Caption = "订单收款";
            this.navBarItemOrderPay.LargeImage = global::SylaDex.Properties.Resources.订单管理;
            this.navBarItemOrderPay.Name = "navBarItemOrderPay";
            this.navBarItemOrderPay.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemOrderPay_LinkClicked);
            // 
            // navBarItemOtherPay
            // 
            this.navBarItemOtherPay.Caption = "客户往来帐";
            this.navBarItemOtherPay.LargeImage = global::SylaDex.Properties.Resources.销售报表;
            this.navBarItemOtherPay.Name = "navBarItemOtherPay";
            this.navBarItemOtherPay.SmallImageIndex = 26;
            this.navBarItemOtherPay.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemOtherPay_LinkClicked);
            // 
            // navBarItemRepory
            // 
            this.navBarItemRepory.Caption = "财务报表";
            this.navBarItemRepory.Name = "navBarItemRepory";
            this.navBarItemRepory.SmallImageIndex = 26;
            // 
            // navBarGroupFoundation
            // 
            this.navBarGroupFoundation.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroupFoundation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.navBarGroupFoundation.Appearance.Options.UseFont = true;
            this.navBarGroupFoundation.Appearance.Options.UseForeColor = true;
            this.navBarGroupFoundation.Caption = "原片库管理";
            this.navBarGroupFoundation.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroupFoundation.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemmFoundationKuCun),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFoundationIn),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFoundationLingYong),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFoundationTuiHuo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFoundationTuiLiao),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFoundationBaoSun),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFoundationXiaoShou),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFoundationLingYongBaoBiao)});
            this.navBarGroupFoundation.LargeImageIndex = 7;
            this.navBarGroupFoundation.Name = "navBarGroupFoundation";
            // 
            // navBarItemmFoundationKuCun
            // 
            this.navBarItemmFoundationKuCun.Caption = "原片库存";
            this.navBarItemmFoundationKuCun.Name = "navBarItemmFoundationKuCun";
            this.navBarItemmFoundationKuCun.SmallImageIndex = 26;
            this.navBarItemmFoundationKuCun.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemmFoundationKuCun_LinkClicked);
            // 
            // navBarItemFoundationIn
            // 
            this.navBarItemFoundationIn.Caption = "原片入库";
            this.navBarItemFoundationIn.Name = "navBarItemFoundationIn";
            this.navBarItemFoundationIn.SmallImageIndex = 26;
            this.navBarItemFoundationIn.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFoundationIn_LinkClicked);
            // 
            // navBarItemFoundationLingYong
            // 
            this.navBarItemFoundationLingYong.Caption = "生产领用";
            this.navBarItemFoundationLingYong.Name = "navBarItemFoundationLingYong";
            this.navBarItemFoundationLingYong.SmallImageIndex = 26;
            this.navBarItemFoundationLingYong.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFoundationLingYong_LinkClicked);
            // 
            // navBarItemFoundationTuiHuo
            // 
            this.navBarItemFoundationTuiHuo.Caption = "原片入库退货";
            this.navBarItemFoundationTuiHuo.Name = "navBarItemFoundationTuiHuo";
            this.navBarItemFoundationTuiHuo.SmallImageIndex = 26;
            this.navBarItemFoundationTuiHuo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFoundationTuiHuo_LinkClicked);
            // 
            // navBarItemFoundationTuiLiao
            // 
            this.navBarItemFoundationTuiLiao.Caption = "原片领用退料";
            this.navBarItemFoundationTuiLiao.Name = "navBarItemFoundationTuiLiao";
            this.navBarItemFoundationTuiLiao.SmallImageIndex = 26;
            this.navBarItemFoundationTuiLiao.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFoundationTuiLiao_LinkClicked);
            // 
            // navBarItemFoundationBaoSun
            // 
            this.navBarItemFoundationBaoSun.Caption = "原片破损";
            this.navBarItemFoundationBaoSun.Name = "navBarItemFoundationBaoSun";
            this.navBarItemFoundationBaoSun.SmallImageIndex = 26;
            this.navBarItemFoundationBaoSun.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFoundationBaoSun_LinkClicked);
            // 
            // navBarItemFoundationXiaoShou
            // 
            this.navBarItemFoundationXiaoShou.Caption = "原片销售";
            this.navBarItemFoundationXiaoShou.Name = "navBarItemFoundationXiaoShou";
            this.navBarItemFoundationXiaoShou.SmallImageIndex = 26;
            this.navBarItemFoundationXiaoShou.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFoundationXiaoShou_LinkClicked);
            // 
            // navBarItemFoundationLingYongBaoBiao
            // 
            this.navBarItemFoundationLingYongBaoBiao.Caption = "原片领用报表";
            this.navBarItemFoundationLingYongBaoBiao.LargeImage = global::SylaDex.Properties.Resources.销售报表;
            this.navBarItemFoundationLingYongBaoBiao.Name = "navBarItemFoundationLingYongBaoBiao";
            this.navBarItemFoundationLingYongBaoBiao.SmallImageIndex = 26;
            this.navBarItemFoundationLingYongBaoBiao.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFoundationLingYongBaoBiao_LinkClicked);
            // 
            // navBarGroupAssist
            // 
            this.navBarGroupAssist.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarGroupAssist.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.navBarGroupAssist.Appearance.Options.UseFont = true;
            this.navBarGroupAssist.Appearance.Options.UseForeColor = true;
            this.navBarGroupAssist.Caption = "辅料库存管理";
            this.navBarGroupAssist.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAssKuCun),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAssIn),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAssLingYong),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAssTui),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAssTuiIn),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAssPo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAssXiao)});
            this.navBarGroupAssist.LargeImageIndex = 0;
            this.navBarGroupAssist.Name = "navBarGroupAssist";
            // 
            // navBarItemAssKuCun
            // 
            this.navBarItemAssKuCun.Caption = "辅料库存";
            this.navBarItemAssKuCun.Name = "navBarItemAssKuCun";
            this.navBarItemAssKuCun.SmallImageIndex = 26;
            this.navBarItemAssKuCun.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAssKuCun_LinkClicked);
            // 
            // navBarItemAssIn
            // 
            this.navBarItemAssIn.Caption = "辅料入库";
            this.navBarItemAssIn.Name = "navBarItemAssIn";
            this.navBarItemAssIn.SmallImageIndex = 26;
            this.navBarItemAssIn.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAssIn_LinkClicked);
            // 
            // navBarItemAssLingYong
            // 
            this.navBarItemAssLingYong.Caption = "辅料生产领用";
            this.navBarItemAssLingYong.Name = "navBarItemAssLingYong";
            this.navBarItemAssLingYong.SmallImageIndex = 26;
            this.navBarItemAssLingYong.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAssLingYong_LinkClicked);
            // 
            // navBarItemAssTui
            // 
            this.navBarItemAssTui.Caption = "辅料入库退货";
            this.navBarItemAssTui.Name = "navBarItemAssTui";
            this.navBarItemAssTui.SmallImageIndex = 26;
            this.navBarItemAssTui.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAssTui_LinkClicked);
            // 
            // navBarItemAssTuiIn
            // 
            this.navBarItemAssTuiIn.Caption = "辅料领用退料";
            this.navBarItemAssTuiIn.Name = "navBarItemAssTuiIn";
            this.navBarItemAssTuiIn.SmallImageIndex = 26;
            this.navBarItemAssTuiIn.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAssTuiIn_LinkClicked);
            // 
            // navBarItemAssPo
            // 
            this.navBarItemAssPo.Caption = "辅料报损";
            this.navBarItemAssPo.Name = "navBarItemAssPo";
            this.navBarItemAssPo.SmallImageIndex = 26;
            this.navBarItemAssPo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAssPo_LinkClicked);
            // 
            // navBarItemAssXiao
            // 
            this.navBarItemAssXiao.Caption = "辅料销售";
            this.navBarItemAssXiao.Name = "navBarItemAssXiao";
            this.navBarItemAssXiao.SmallImageIndex = 26;
            this.navBarItemAssXiao.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAssXiao_LinkClicked);
            // 
            // navBarItemSysSet
            // 
            this.navBarItemSysSet.Caption = "系统参数";
            this.navBarItemSysSet.Name = "navBarItemSysSet";
            this.navBarItemSysSet.SmallImageIndex = 20;
            // 
            // navBarItemDic
            // 
            this.navBarItemDic.Caption = "系统字典";
            this.navBarItemDic.Name = "navBarItemDic";
            this.navBarItemDic.SmallImageIndex = 20;
            // 
            // navBarAssignment
            // 
            this.navBarAssignment.Caption = "任务单管理";
            this.navBarAssignment.Name = "navBarAssignment";
            this.navBarAssignment.SmallImageIndex = 26;
            // 
            // navOverPro
            // 
            this.navOverPro.Caption = "完工管理";
            this.navOverPro.Name = "navOverPro";
            this.navOverPro.SmallImageIndex = 26;
            // 
            // navBarItemProBuPian
            // 
            this.navBarItemProBuPian.Caption = "破损管理";
            this.navBarItemProBuPian.Name = "navBarItemProBuPian";
            this.navBarItemProBuPian.SmallImageIndex = 26;
            // 
            // navBarItemAssistIn
            // 
            this.navBarItemAssistIn.Caption = "辅料入库";
            this.navBarItemAssistIn.Name = "navBarItemAssistIn";
            this.navBarItemAssistIn.SmallImageIndex = 26;
            // 
            // navBarItemAssistKuCun
            // 
            this.navBarItemAssistKuCun.Caption = "辅料库存";
            this.navBarItemAssistKuCun.Name = "navBarItemAssistKuCun";
            this.navBarItemAssistKuCun.SmallImageIndex = 26;
            // 
            // navBarItemAssistLingYong
            // 
            this.navBarItemAssistLingYong.Caption = "辅料生产领用";
            this.navBarItemAssistLingYong.Name = "navBarItemAssistLingYong";
            this.navBarItemAssistLingYong.SmallImageIndex = 26;
            // 
            // navBarItemAssistTuiHuo
            // 
            this.navBarItemAssistTuiHuo.Caption = "辅料入库退货";
            this.navBarItemAssistTuiHuo.Name = "navBarItemAssistTuiHuo";
            this.navBarItemAssistTuiHuo.SmallImageIndex = 26;
            // 
            // navBarItemAssistLingLiao
            // 
            this.navBarItemAssistLingLiao.Caption = "辅料领用退料";
            this.navBarItemAssistLingLiao.Name = "navBarItemAssistLingLiao";
            this.navBarItemAssistLingLiao.SmallImageIndex = 26;
            // 
            // navBarItemAssistBaoSun
            // 
            this.navBarItemAssistBaoSun.Caption = "辅料报损";
            this.navBarItemAssistBaoSun.Name = "navBarItemAssistBaoSun";
            this.navBarItemAssistBaoSun.SmallImageIndex = 26;
            // 
            // navBarItemAssistXiaoShou
            // 
            this.navBarItemAssistXiaoShou.Caption = "辅料销售";
            this.navBarItemAssistXiaoShou.Name = "navBarItemAssistXiaoShou";
            this.navBarItemAssistXiaoShou.SmallImageIndex = 26;
            // 
            // navBarItemProKuFang
            // 
            this.navBarItemProKuFang.Caption = "成品库房管理";
            this.navBarItemProKuFang.Name = "navBarItemProKuFang";
            this.navBarItemProKuFang.SmallImageIndex = 26;
            // 
            // navBarItemProJinDu
            // 
            this.navBarItemProJinDu.Caption = "生产报表";
            this.navBarItemProJinDu.Name = "navBarItemProJinDu";
            this.navBarItemProJinDu.SmallImageIndex = 26;
            // 
            // navBarOrderReport
            // 
            this.navBarOrderReport.Caption = "订单统计";
            this.navBarOrderReport.Name = "navBarOrderReport";
            // 
            // navBarItemPower
            // 
            this.navBarItemPower.Caption = "权限分配";
            this.navBarItemPower.Name = "navBarItemPower";
            this.navBarItemPower.SmallImageIndex = 20;
            // 
            // navBarItemReport
            // 
            this.navBarItemReport.Caption = "报表设置";
            this.navBarItemReport.Name = "navBarItemReport";
            this.navBarItemReport.SmallImageIndex = 20;
            this.navBarItemReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemReport_LinkClicked);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "09664.ico");
            this.imageListMain.Images.SetKeyName(1, "GRAPH07.ICO");
            this.imageListMain.Images.SetKeyName(2, "Shell32 166.ico");
            this.imageListMain.Images.SetKeyName(3, "00017.ico");
            this.imageListMain.Images.SetKeyName(4, "00264.ico");
            this.imageListMain.Images.SetKeyName(5, "00429.ico");
            this.imageListMain.Images.SetKeyName(6, "00800.ico");
            this.imageListMain.Images.SetKeyName(7, "01016.ico");
            this.imageListMain.Images.SetKeyName(8, "07002.ico");
            this.imageListMain.Images.SetKeyName(9, "512Yen.ico");
            this.imageListMain.Images.SetKeyName(10, "WebQQ.ico");
            this.imageListMain.Images.SetKeyName(11, "Shell32 197.ico");
            this.imageListMain.Images.SetKeyName(12, "Shell32 221.ico");
            this.imageListMain.Images.SetKeyName(13, "Shell32 201.ico");
            this.imageListMain.Images.SetKeyName(14, "02082.ico");
            this.imageListMain.Images.SetKeyName(15, "00198.ico");
            this.imageListMain.Images.SetKeyName(16, "00212.ico");
            this.imageListMain.Images.SetKeyName(17, "00239.ico");
            this.imageListMain.Images.SetKeyName(18, "返回.ico");
            this.imageListMain.Images.SetKeyName(19, "close.ico");
            this.imageListMain.Images.SetKeyName(20, "Shell32 091.ico");
            this.imageListMain.Images.SetKeyName(21, "Screenshots.ico");
            this.imageListMain.Images.SetKeyName(22, "forward.ico");
            this.imageListMain.Images.SetKeyName(23, "last.ico");
            this.imageListMain.Images.SetKeyName(24, "play.ico");
            this.imageListMain.Images.SetKeyName(25, "Shell32 138.ico");
            this.imageListMain.Images.SetKeyName(26, "Shell32 044.ico");
            this.imageListMain.Images.SetKeyName(27, "Shell32 067.ico");
            this.imageListMain.Images.SetKeyName(28, "chinaz8.ico");
            this.imageListMain.Images.SetKeyName(29, "QQ.ico");
            this.imageListMain.Images.SetKeyName(30, "条码打印.ico");
            this.imageListMain.Images.SetKeyName(31, "订单管理.png");
            this.imageListMain.Images.SetKeyName(32, "合同管理.png");
            this.imageListMain.Images.SetKeyName(33, "销售报表.png");
            this.imageListMain.Images.SetKeyName(34, "销售发货.png");
            this.imageListMain.Images.SetKeyName(35, "00128.ico");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "bumen";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "系统";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "数据";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "工具";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "视图";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 8;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barbtnEnd
            // 
            this.barbtnEnd.Caption = "退出系统";
            this.barbtnEnd.Id = 9;
            this.barbtnEnd.Name = "barbtnEnd";
            this.barbtnEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnEnd_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "销售管理";
            this.barButtonItem9.Id = 10;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "生产作业控制";
            this.barButtonItem10.Id = 11;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "财务管理";
            this.barButtonItem11.Id = 12;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barLargeButtonItemMainPage
            // 
            this.barLargeButtonItemMainPage.Caption = "主页";
            this.barLargeButtonItemMainPage.Id = 20;
            this.barLargeButtonItemMainPage.ImageIndex = 0;
            this.barLargeButtonItemMainPage.Name = "barLargeButtonItemMainPage";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "主页";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "barButtonItem12";
            this.barButtonItem12.Id = 23;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barLargeButtonItemPage
            // 
            this.barLargeButtonItemPage.Caption = "系统主页";
            this.barLargeButtonItemPage.Id = 24;
            this.barLargeButtonItemPage.ImageIndex = 0;
            this.barLargeButtonItemPage.Name = "barLargeButtonItemPage";
            // 
            // barButtonItemMainPage
            // 
            this.barButtonItemMainPage.Caption = "系统主页";
            this.barButtonItemMainPage.Id = 25;
            this.barButtonItemMainPage.ImageIndex = 0;
            this.barButtonItemMainPage.Name = "barButtonItemMainPage";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "系统主页";
            this.barLargeButtonItem1.Hint = "系统主页";
            this.barLargeButtonItem1.Id = 26;
            this.barLargeButtonItem1.LargeImageIndex = 0;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "订单管理";
            this.barButtonItem6.Id = 27;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barLargeBtnOverPro
            // 
            this.barLargeBtnOverPro.Caption = "生产完工管理";
            this.barLargeBtnOverPro.Hint = "生产完工管理";
            this.barLargeBtnOverPro.Id = 30;
            this.barLargeBtnOverPro.LargeImageIndex = 16;
            this.barLargeBtnOverPro.Name = "barLargeBtnOverPro";
            this.barLargeBtnOverPro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeBtnOverPro_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "关闭当前窗体";
            this.barButtonItem14.Id = 37;
            this.barButtonItem14.ImageIndex = 18;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "退出系统";
            this.barButtonItem16.Id = 38;
            this.barButtonItem16.ImageIndex = 19;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barButtonItemAssignment";
            this.barButtonItem15.Id = 41;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barLargeButtonItemAssignment
            // 
            this.barLargeButtonItemAssignment.Caption = "任务单管理";
            this.barLargeButtonItemAssignment.Hint = "任务单管理";
            this.barLargeButtonItemAssignment.Id = 42;
            this.barLargeButtonItemAssignment.ImageIndex = 20;
            this.barLargeButtonItemAssignment.Name = "barLargeButtonItemAssignment";
            this.barLargeButtonItemAssignment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAssignment_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "barButtonItem17";
            this.barButtonItem17.Id = 44;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonStyle
            // 
            this.barButtonStyle.Caption = "barButtonItem18";
            this.barButtonStyle.Id = 45;
            this.barButtonStyle.Name = "barButtonStyle";
            // 
            // barButtonItemOffice
            // 
            this.barButtonItemOffice.Caption = "Office 2003";
            this.barButtonItemOffice.Id = 47;
            this.barButtonItemOffice.Name = "barButtonItemOffice";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "打印箱号(条码)";
            this.barButtonItem18.Id = 55;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1193, 655);
            this.Controls.Add(this.dockPanelMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.MdiChildActivate += new System.EventHandler(this.FrmMain_MdiChildActivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerMain)).EndInit();
            this.dockPanelMain.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region  ReceiveMessage

        /// <summary>
        /// This method is the barcode-terminal listener. It binds to ServerIP:ServerPort from the
        /// app settings, allows a backlog of 20, and polls every 100 microseconds until flag is
        /// cleared. Any error, such as bad settings or a port already in use, is swallowed and the
        /// listener simply stops.
        /// </summary>
        private void RecieveAccept()
        {
            // Everything from socket creation to the accept loop shares one try. When Bind or
            // Listen fails, the line that appends the address to the status caption is never
            // reached, so the address shows only after a successful bind.
            try
            {
                // The socket is stored in the field before Bind, so Dispose and FrmMain_FormClosed
                // can close it even while this thread is still waiting in Poll.
                ServerSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // IPAddress.Parse and int.Parse throw on a missing or invalid setting, and the
                // empty catch below absorbs that.
                IPAddress ip = IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["ServerIP"]);
                // IPEndPoint also throws when the port number lies outside 0 to 65535, and the
                // same empty catch absorbs it.
                ServerInfo = new IPEndPoint(ip, int.Parse(System.Configuration.ConfigurationManager.AppSettings["ServerPort"]));
                // Binding to the configured address, rather than to any address, means terminals
                // must connect to that exact interface.
                ServerSocket.Bind(ServerInfo);
                ServerSocket.Listen(20);
                // baritemRight is updated here from the listener's thread, outside the UI thread.
                baritemRight.Caption = baritemRight.Caption + "  (" + ServerInfo.ToString() + ")";
                while (flag)
                {
                    // Poll lets the loop re-check flag about every 100 microseconds instead of
                    // blocking in Accept.
                    if (ServerSocket.Poll(100, SelectMode.SelectRead))
                    {
                        // Poll has just reported the socket readable, so Accept returns a pending
                        // connection at once instead of blocking.
                        Socket ClientThread = ServerSocket.Accept();
                        // Clients are keyed by remote IP only. A new connection from the same IP
                        // replaces the old socket in the table and closes it, which ends the old
                        // connection's thread.
                        string ip_get = ((IPEndPoint)ClientThread.RemoteEndPoint).Address.ToString();
                        // Hashtable.Add throws on a duplicate key, so an existing entry for this
                        // IP must be removed before the new socket is added.
                        if (ClientSocket.Contains(ip_get))
                        {
                            ((Socket)ClientSocket[ip_get]).Close();
                            ClientSocket.Remove(ip_get);
                        }
                        // The entry is added before the work item is queued, so the pool thread
                        // always finds a socket under this key when it starts.
                        ClientSocket.Add(ip_get, ClientThread);
                        // Each client gets a pool thread that takes its socket from ClientSocket
                        // by IP when it starts.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(ClientThreadProc), ip_get);

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This is the per-terminal loop. It keeps the current screen object and the entered values
        /// (name[]) between packets, and each valid frame is sent to that screen's Hanld.
        /// </summary>
        private void ClientThreadProc(object obj)
        {
            try
            {
                // Every new connection starts on a fresh LoginWindow, whatever screen an earlier
                // connection from the same terminal had reached.
                object CurrentWindow = new Window.LoginWindow();
                // Values typed on the login screen are kept here across packets. All three slots
                // start as "", so the first kind-4 entry goes into name[0].
                string[] name = new string[3] { "", "", "" };
                string ip = "";
                ip = obj.ToString();
                // The socket is fetched from the table by the IP key that RecieveAccept passed in,
                // not handed over directly.
                Socket socket = (Socket)ClientSocket[ip];
                // The technology code and name of this terminal's login, for its scan screens.
                string strUserTechnology = string.Empty;
                string strUserTechnologyName = string.Empty;
                // Byte count returned by the latest Receive. Only the 0 case is tested, because
                // the frame fields are read at fixed offsets.
                int len = 0;

                // Each pass reuses one 5000-byte buffer. The frame is read at fixed offsets: bytes
                // 0-3 identify the terminal, byte 4 is the message kind, byte 6 is the data
                // length, bytes 8-11 hold the header and data CRCs, and the data starts at byte
                // 12.
                byte[] RecSocket = new byte[5000];
                // The loop ends only on a 0-byte Receive or a kind-2 frame. Any exception leaves
                // it through the catch at the end of the method.
                while (true)//如果需要断开时就跳出循环,这里使用while(true)循环是因为一个socket可以接收连续的数据
                {
                    // The buffer is zeroed before each receive, so bytes past a short packet read
                    // as 0 rather than as leftovers from the previous packet. The zero checks on
                    // the data bytes further down depend on this.
                    Array.Clear(RecSocket, 0, RecSocket.Length);
                    // Receive blocks this pool thread until data arrives or the peer closes. A
                    // return of 0 means the peer closed the connection.
                    len = socket.Receive(RecSocket);//同步接收数据(在有数据传来,或发送端关闭,或Socket关闭等情况下才会返回，否则一直等待)			
                    if (len == 0) break;
                    //　　接收到一个完整的PLC数据包后，先校验包头校验，并计算出数据域的校验码来校验数据域中的数据，
                    //      若与包中所包含的相同，则说明该数据是正确的，否则做相应处理（如不予执行）

                    byte[] RecHeader = { RecSocket[0], RecSocket[1], RecSocket[2], RecSocket[3], RecSocket[4], RecSocket[5], RecSocket[6], RecSocket[7] };
                    //取包头数据
                    UInt16 crc;
                    // The header CRC covers only bytes 0-7. It is split into a low byte (crc %
                    // 0x100) and a high byte (crc / 0x100) and compared with bytes 8 and 9. For
                    // example, crc 0x1234 gives low 0x34 and high 0x12.
                    crc = Common.Command.glbVariable_CalculateCRC(RecHeader, 8);
                    //计算包头CRC

                    //获取包头CRC
                    byte Get_CRC_Header_LowByte = (byte)(crc % 0x100);
                    //获取低位
                    byte Get_CRC_Header_HighByte = (byte)(crc / 0x100);
                    //获取高位

                    int Len_Data = System.Convert.ToInt32(RecSocket[6]);

                    // Byte 6 gives a data length of 0 to 255, and the data is copied from offset
                    // 12. With a 5000-byte buffer, 12 + 255 always stays inside the array.
                    byte[] RecData = new byte[Len_Data];
                    for (int i = 0; i < Len_Data; i++)
                    {
                        RecData[i] = RecSocket[12 + i];
                    }
                    //取数据领域数据

                    crc = Common.Command.glbVariable_CalculateCRC(RecData, Len_Data);
                    //计算数据领域CRC

                    //获取数据领域CRC
                    byte Get_CRC_Data_LowByte = (byte)(crc % 0x100);
                    //获取低位
                    byte Get_CRC_Data_HighByte = (byte)(crc / 0x100);
                    //获取高位

                    if ((Get_CRC_Header_LowByte != RecSocket[8]) || (Get_CRC_Header_HighByte != RecSocket[9]) || (Get_CRC_Data_LowByte != RecSocket[10]) || (Get_CRC_Data_HighByte != RecSocket[11]))
                    {
                        // A frame whose header or data CRC does not match is dropped without a
                        // reply, and the loop waits for the next packet.
                        continue;
                    }

                    //响应信息
                    byte[] SendHead1 = new byte[10] { RecSocket[0], RecSocket[1], RecSocket[2], RecSocket[3], 0, 100, 0, 0, 0, 0 };

                    string mac = SendHead1[0].ToString() + "." + SendHead1[1].ToString() + "." + SendHead1[2].ToString() + "." + SendHead1[3].ToString();

                    // A closed connection has already left the loop right after Receive, so this
                    // test does not match.
                    if (len == 0)//没的数据直接返回
                    {
                        continue;
                    }

                    // Branch selection compares text, not numbers. Byte 4 becomes its decimal
                    // string, so a kind byte of 3 is matched as "3".
                    string ip_login;
                    string start;
                    string command;
                    ip_login = RecSocket[4].ToString();
                    // Byte 12 is turned into its decimal text for the key switch. For example, a
                    // byte of 0x10 gives "16", which maps to "C".
                    command = RecSocket[12].ToString();
                    // "login" is the default key text. A kind-3 command with no matching case
                    // keeps it, and kind 1 sends it to the current screen unchanged.
                    start = "login";

                    // strGunMac is a single form-wide field written by every client thread, so it
                    // holds the last terminal that sent a valid frame.
                    strGunMac = SendHead1[0].ToString() + "-" + SendHead1[1].ToString() + "-" + SendHead1[2].ToString() + "-" + SendHead1[3].ToString();

                    // Kind 1 changes nothing. Kinds other than 1 to 4 also fall through to the
                    // screen dispatch with start still "login".
                    if (ip_login == "1")
                    {


                    }
                    else if (ip_login == "2")
                    {
                        //之前的登录信息倍挤掉
                        socket.Close();
                        // Kind 2 closes this client's socket and leaves the loop, which ends this
                        // thread for the terminal.
                        CurrentWindow = null;
                        // break skips the screen dispatch below, so no Hanld call and no reply
                        // follow a kind-2 frame.
                        break;
                    }
                    else if (ip_login == "3")//显示信息
                    {

                        // Kind 3 maps the key code in byte 12 to the key text passed on to the
                        // screen. For example, codes 2-11 map to the digits "0"-"9", and 16 maps
                        // to "C".
                        switch (command)
                        {
                            // Codes 16 to 20 are the clear key and the four arrow keys. The
                            // screens receive the arrow characters as key text.
                            case "16":
                                start = "C";
                                break;
                            case "17":
                                start = "↑";
                                break;
                            case "18":
                                start = "↓";
                                break;
                            // Codes 14 and 15 become the Chinese words for confirm and back, so
                            // the screens must compare against those exact strings.
                            case "14":
                                start = "确认";
                                break;
                            case "15":
                                start = "返回";
                                break;
                            case "19":
                                start = "←";
                                break;
                            case "20":
                                start = "→";
                                break;
                            case "2":
                                start = "0";
                                break;
                            case "3":
                                start = "1";
                                break;
                            case "4":
                                start = "2";
                                break;
                            case "5":
                                start = "3";
                                break;
                            case "6":
                                start = "4";
                                break;
                            case "7":
                                start = "5";
                                break;
                            case "8":
                                start = "6";
                                break;
                            case "9":
                                start = "7";
                                break;
                            case "10":
                                start = "8";
                                break;
                            case "11":
                                start = "9";
                                break;
                            // Codes 12 and 13 give "*" and "#", and codes 24 and 25 give "F1" and
                            // "F2".
                            case "12":
                                start = "*";
                                break;
                            case "13":
                                start = "#";
                                break;
                            case "24":
                                start = "F1";
                                break;
                            case "25":
                                start = "F2";
                                break;
                        }
                    }
                    else if (ip_login == "4")
                    {
                        // start is cleared so that typed text on non-login screens is built up
                        // from an empty string.
                        start = "";
                        // Kind 4 carries typed text. On the p100 screen the first entry fills
                        // name[0] and a later one fills name[1]. Only bytes 12-22 are read, and
                        // non-zero bytes go through GoToTen.
                        if (CurrentWindow.GetType().ToString().Replace("Window.", "") == "LoginWindow")
                        {
                            if (name[0] == "")
                            {
                                // Bytes 12-22 cover at most 11 characters. GoToTen turns ASCII
                                // digits into "0"-"9" and returns "" for any other byte, so
                                // non-digit characters are dropped.
                                for (int i = 12; i < 23; i++)
                                {
                                    // Zero bytes are skipped rather than ending the read. For
                                    // example, bytes 49, 50, 0, 51 produce "123".
                                    if (RecSocket[i].ToString() != "0") name[0] += GoToTen(RecSocket[i].ToString());
                                }
                            }
                            else
                            {
                                for (int i = 12; i < 23; i++)
                                {
                                    // Text is appended to name[1], so a further entry extends it.
                                    // It is reset only when LoginWindow's own name[1] is copied
                                    // back empty after Hanld.
                                    if (RecSocket[i].ToString() != "0") name[1] += GoToTen(RecSocket[i].ToString());
                                }
                            }
                            // The login screen always receives the key text "login", and the newly
                            // entered value travels in name[0] or name[1].
                            start = "login";
                        }
                        else
                        {
                            // On other screens the data is read as single-byte characters up to
                            // the length in byte 6 or the first 0 byte, whichever comes first.
                            for (int i = 0; i < RecSocket[6]; i++)
                            {
                                // For example, with byte 6 equal to 5 and data bytes 'A', 'B', 0,
                                // the text is "AB", because the zero byte stops the read early.
                                if (RecSocket[12 + i] != 0x00)
                                    start += (char)RecSocket[12 + i];
                                else
                                    break;
                            }
                            start = start.Substring(0, start.Length);
                        }
                    }
                    // Stays null unless a Hanld call returns a screen. A null value leaves
                    // CurrentWindow unchanged for the next packet.
                    object WindowType = null;

                    // The screen name comes from the runtime type name with "Window." removed. For
                    // example, Window.LoginWindow becomes "LoginWindow".
                    string SName = CurrentWindow.GetType().ToString().Replace("Window.", "");

                    if (CurrentWindow != null)
                    {
                        // A new screen class must get its own case here. Otherwise it falls to
                        // default and each of its packets is handled by a fresh LoginWindow.
                        switch (SName)
                        {
                            case "LoginWindow":
                                Window.LoginWindow cWindow = (Window.LoginWindow)CurrentWindow;
                                // The p100 screen receives the key text and the two entered
                                // values. Afterwards its name array is copied back: name[0..2] to
                                // this thread, and name[3] and name[4] to this thread's values for
                                // the p1-p4 screens.
                                WindowType = cWindow.Hanld(socket, SendHead1, new string[] { start, name[0], name[1] });

                                name[0] = ((Window.LoginWindow)CurrentWindow).name[0];
                                name[1] = ((Window.LoginWindow)CurrentWindow).name[1];
                                name[2] = ((Window.LoginWindow)CurrentWindow).name[2];
                                strUserTechnology = ((Window.LoginWindow)CurrentWindow).name[3];
                                strUserTechnologyName = ((Window.LoginWindow)CurrentWindow).name[4];
                                break;
                            case "MainMenuWindow":
                                Window.MainMenuWindow dWindow = (Window.MainMenuWindow)CurrentWindow;
                                // The main menu screen receives only the key text and name[0], not
                                // the technology values.
                                WindowType = dWindow.Hanld(socket, SendHead1, new string[] { start, name[0] });
                                break;
                            case "BarcodeScanPage":
                                Window.BarcodeScanPage p1Window = (Window.BarcodeScanPage)CurrentWindow;
                                // The p1-p4 screens also get the technology code and name this
                                // terminal's p100 gave.
                                WindowType = p1Window.Hanld(socket, SendHead1, new string[] { start, name[0], strUserTechnology, name[2], strUserTechnologyName });
                                break;
                            case "GlassPackingScanWindow":
                                Window.GlassPackingScanWindow p2Window = (Window.GlassPackingScanWindow)CurrentWindow;
                                WindowType = p2Window.Hanld(socket, SendHead1, new string[] { start, name[0], strUserTechnology, name[2], strUserTechnologyName });
                                break;
                            // The p3 and p4 cases pass the same five values as p1 and p2, in the
                            // same order.
                            case "ScanCancelWindow":
                                Window.ScanCancelWindow p3Window = (Window.ScanCancelWindow)CurrentWindow;
                                WindowType = p3Window.Hanld(socket, SendHead1, new string[] { start, name[0], strUserTechnology, name[2], strUserTechnologyName });
                                break;
                            case "GlassFinishScanWindow":
                                Window.GlassFinishScanWindow p4Window = (Window.GlassFinishScanWindow)CurrentWindow;
                                WindowType = p4Window.Hanld(socket, SendHead1, new string[] { start, name[0], strUserTechnology, name[2], strUserTechnologyName });
                                break;
                            default:
                                // An unknown screen name falls back to a fresh p100.
                                Window.LoginWindow lWindow = new Window.LoginWindow();
                                // This temporary LoginWindow handles the packet. If its Hanld
                                // returns null, CurrentWindow keeps the unknown screen, and the
                                // next packet takes this default again.
                                WindowType = lWindow.Hanld(socket, SendHead1, new string[] { start, name[0] });
                                break;
                        }

                    }
                    else
                    {
                        // With no current screen, a fresh login screen handles the packet with
                        // only the key text and name[0].
                        Window.LoginWindow LWindows = new Window.LoginWindow();
                        WindowType = LWindows.Hanld(socket, SendHead1, new string[] { start, name[0] });
                    }
                    // A non-null return from Hanld becomes the current screen for the next packet.
                    // A null return keeps the same screen.
                    if (WindowType != null)
                    {
                        // The returned screen object handles the next packet from this terminal,
                        // with any state it carries.
                        CurrentWindow = WindowType;
                        WindowType = null;
                    }
                }
                // The terminal closed the connection (or sent kind 2): its socket is released.
                socket.Close();
            }
            catch (Exception err)
            {
                // Any failure in this thread, including a socket error after a disconnect, ends
                // the loop and shows a message box from this pool thread.
                MessageBox.Show(err.ToString());
            }
        }
        /// <summary>
        /// This maps the decimal text of an ASCII digit byte ("48"-"57") to the digit "0"-"9". Any
        /// other value returns "".
        /// </summary>
        private string GoToTen(string strGet)
        {
            // Comparisons are made on the byte's decimal text, so callers pass
            // RecSocket[i].ToString(). For example, 0x35 arrives as "53" and returns "5".
            if (strGet == "49")
            {
                return "1";
            }
            else if (strGet == "50")
            {
                return "2";
            }
            else if (strGet == "51")
            {
                return "3";
            }
            else if (strGet == "52")
            {
                return "4";
            }
            else if (strGet == "53")
            {
                return "5";
            }
            else if (strGet == "54")
            {
                return "6";
            }
            else if (strGet == "55")
            {
                return "7";
            }
            else if (strGet == "56")
            {
                return "8";
            }
            else if (strGet == "57")
            {
                return "9";
            }
            else if (strGet == "48")
            {
                return "0";
            }
            else
                return "";
        }

        #endregion
        /// <summary>
        /// Load order matters. GetSysSet must run first, because ClsSys.blIsOrder and
        /// ClsSys.blIsScan set there decide the window title, whether the print button is hidden,
        /// and whether the send warning dialog opens.
        /// </summary>
        private void FrmMain_Load(object sender, System.EventArgs e)
        {
            // The designer already sets this item to Visibility Never. Here it is also given zero
            // width and disabled.
            barButtonItemDataRevert.Width = 0;
            barButtonItemDataRevert.Enabled = false;
            // These two items are hidden whatever the roles say. The role loop below changes only
            // Enabled, never Visible, so they stay hidden.
            navBarItemRepory.Visible = false;
            navBarReceiveGoods.Visible = false;
            GetSysSet();
            // Template path for printing, read from app settings into ClsSys. The value is null
            // when the key is missing.
            ClsSys.strPrintModePath = System.Configuration.ConfigurationManager.AppSettings["PrintPathString"];

            // strCompanyName is filled from tag 1 in GetSysSet. When tag 1 is absent, ClsSys keeps
            // whatever value it held before.
            baritemRight.Caption = "星河科技    授权给：" + ClsSys.strCompanyName;
            // The department and user names are read from ClsSys; this form does not set them.
            baritemDept.Caption = "部门：" + ClsSys.strLoginUserDeptName;
            baritemUser.Caption = "员工：" + ClsSys.strLoginUserName;
            // Outside the order edition the terminal server runs; it adds its address to
            // baritemRight, so it starts once that caption is set.
            if (!ClsSys.blIsOrder)
            {
                // RecieveAccept loops until flag is cleared, so it runs on its own thread to keep
                // the UI thread free.
                ServerThread = new Thread(RecieveAccept);
                // A background thread does not keep the process alive once the forms have closed.
                ServerThread.IsBackground = true;
                ServerThread.Start();
            }
            if (ClsSys.blIsOrder)
            {
                // The title text depends on the edition chosen by tag 20 and includes
                // ClsSys.strVersion and the user name.
                this.Text = "星河订单管理系统试用版" + ClsSys.strVersion + "---" + ClsSys.strLoginUserName;
            }
            else
            {
                this.Text = "星河订单装箱管理系统" + ClsSys.strVersion + "---" + ClsSys.strLoginUserName;
            }

            #region//功能模块权限控制

            // The using block disposes the data service once the role query and the item loop
            // finish.
            using (SysDataService.SysDataService sds = new SylaDex.SysDataService.SysDataService())
            {

                // The user ID has single quotes doubled before it goes into the SQL text. A null
                // ID becomes "".
                string sql = string.Format(@"SELECT TS_UserRole.UserID, 
                                                                TS_UserRole.RoleID,
                                                                TS_Role.RoleApplicationID, 
                                                                TS_Role.RoleApplicationName 
                                                            FROM TS_UserRole 
                                                            LEFT OUTER JOIN TS_Role ON TS_UserRole.RoleID = TS_Role.RoleID 
                                                            where TS_UserRole.UserID='{0}'", (ClsSys.strLoginUserID ?? "").Replace("'", "''"));
                // ds.Tables[0] is used without a null check, unlike in GetSysSet.
                DataSet ds = sds.GetDataSet(sql, "TS_UserRole");

                for (int i = 0; i < this.navBarControl1.Items.Count; i++)
                {

                    // A nav item is enabled only when one of the user's roles has a
                    // RoleApplicationName equal to the item's Caption. Renaming a caption
                    // therefore removes access until the role data is changed to match.
                    DataRow[] SelNumber = ds.Tables[0].Select("RoleApplicationName='" + this.navBarControl1.Items[i].Caption + "'");
                    // For example, a role row whose RoleApplicationName is 客户管理 matches
                    // navBarCusManage, which enables that item and sets CusManageIsShow to true.
                    if (SelNumber.Length > 0)
                    {
                        this.navBarControl1.Items[i].Enabled = true;
                        // Toolbar buttons follow the role of the matching navigation item, so the
                        // order and send-goods buttons are enabled or disabled together with their
                        // items.
                        if (this.navBarControl1.Items[i].Name == "navBarOrder")
                        {
                            orderMainIsShow = true;
                            this.barLargeBtnOrderManage.Enabled = true;
                        }
                        // navOverPro is not linked to any nav group, so this flag only follows the
                        // role match.
                        if (this.navBarControl1.Items[i].Name == "navOverPro")
                        {
                            ProOkIsShow = true;
                            this.barLargeBtnOverPro.Enabled = true;
                        }
                        if (this.navBarControl1.Items[i].Name == "navBarSendGoods")
                        {
                            SendOrderIsShow = true;
                            this.barLargeBtnSendGoods.Enabled = true;
                        }
                        if (this.navBarControl1.Items[i].Name == "navBarItemOrderPay")
                        {
                            MoneyIsShow = true;
                        }
                        if (this.navBarControl1.Items[i].Name == "navBarCusManage")
                        {
                            CusManageIsShow = true;
                        }
                        if (this.navBarControl1.Items[i].Name == "navBarProducts")
                        {
                            ProductsIsShow = true;
                        }



                    }
                    else
                    {
                        // The else branch has no case for navOverPro, so ProOkIsShow and
                        // barLargeBtnOverPro keep their earlier state when that role is missing.
                        this.navBarControl1.Items[i].Enabled = false;
                        if (this.navBarControl1.Items[i].Name == "navBarOrder")
                        {
                            orderMainIsShow = false;
                            this.barLargeBtnOrderManage.Enabled = false;
                        }
                        if (this.navBarControl1.Items[i].Name == "navBarSendGoods")
                        {
                            SendOrderIsShow = false;
                            this.barLargeBtnSendGoods.Enabled = false;
                        }
                        if (this.navBarControl1.Items[i].Name == "navBarItemOrderPay")
                        {
                            MoneyIsShow = false;
                        }
                        if (this.navBarControl1.Items[i].Name == "navBarCusManage")
                        {
                            CusManageIsShow = false;
                        }
                        if (this.navBarControl1.Items[i].Name == "navBarProducts")
                        {
                            ProductsIsShow = false;
                        }


                    }
                }


                // The report-settings item is shown only for this fixed user ID, whatever the role
                // table says.
                if (ClsSys.strLoginUserID == "YG000000001")//超级管理员才能访问
                {
                    // Visible and Enabled are set together, because the role loop above has
                    // disabled this item when no role matched its caption.
                    navBarItemReport.Visible = true;
                    navBarItemReport.Enabled = true;
                }
                else
                {
                    navBarItemReport.Visible = false;
                }


            }

            #endregion

            // The cursor is saved here and restored in finally, even when applying the skin
            // throws.
            Cursor cur = Cursor.Current;
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                //--设置初始皮肤
                this.defaultLookAndFeelStyle.LookAndFeel.UseWindowsXPTheme = false;
                this.defaultLookAndFeelStyle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                // The initial skin is the same "Caramel" skin as the coffee menu choice, yet the
                // coffee check item is not ticked here.
                this.defaultLookAndFeelStyle.LookAndFeel.SetSkinStyle("Caramel");
                // Setting these to false raises their CheckedChanged handlers, which do nothing
                // for an unchecked item.
                this.barCheckItemOffice.Checked = false;
                this.barCheckItemSky.Checked = false;
                this.barCheckItemWindows.Checked = false;
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. Load then goes on with the rest of its
                // steps.
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
            finally
            {
                Cursor.Current = cur;
            }

            // In order mode the barcode print button, scanner login settings and shelf management
            // are hidden.
            if (ClsSys.blIsOrder)
            {
                // The button is hidden by a blank caption, no image and zero width rather than by
                // visibility, and is also disabled so it cannot be clicked.
                this.barLargeButtonPrint.Caption = "";
                this.barLargeButtonPrint.LargeImageIndex = -1;
                this.barLargeButtonPrint.Width = 0;
                this.barLargeButtonPrint.Enabled = false;
                this.navBarItemScanSet.Visible = false;
                this.navBarShelf.Visible = false;
            }
            // The order main screen always opens as the first MDI child. The close-child commands
            // refuse to close a form named FrmOrderMain.
            FrmOrderMain frm = new FrmOrderMain();
            // MdiParent is set before Show, so the form opens inside this window rather than as a
            // separate top-level window.
            frm.MdiParent = this;
            frm.Show();

            if (ClsSys.blIsScan)
            {
                // ShowDialog blocks until the warning form closes, so the code after it, and
                // Load's return, wait on it.
                FrmSendWarn fsend = new FrmSendWarn();
                fsend.ShowDialog();
            }


        }
        /// <summary>
        /// Most open handlers follow one pattern. ISFormShow activates an existing child with the
        /// same Name and restores it to normal; otherwise the new form is shown as an MDI child. In
        /// the first case the new instance is only maximized and never shown.
        /// </summary>
        private void navBarItem8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The Name given to ISFormShow must match the Name that the child form sets for
            // itself, or every click opens another copy.
            FrmUserManage frm = new FrmUserManage();

            if (ISFormShow("FrmUserManage"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The customer, supplier and partner screens share FrmCustomerManage and differ only by
        /// strFrmFlag. These handlers do not check for an open instance, so each click opens
        /// another window.
        /// </summary>
        private void navBarItem9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // strFrmFlag is set before Show, so the form's own load code already sees which list
            // to open.
            FrmCustomerManage frm = new FrmCustomerManage();
            frm.MdiParent = this;
            //--2008/4/1--客户管理
            frm.strFrmFlag = "Cust";
            frm.Show();
        }

        /// <summary>
        /// lblComsot_Click and the other label handlers check the role flags set in Load before
        /// opening their screen.
        /// </summary>
        private void lblComsot_Click(object sender, System.EventArgs e)
        {
            // The flag comes from the role match for navBarCusManage in FrmMain_Load.
            if (CusManageIsShow == false)
            {
                return;
            }
            FrmCustomerManage frm = new FrmCustomerManage();
            frm.MdiParent = this;
            frm.strFrmFlag = "Cust";
            frm.Show();
        }

        /// <summary>
        /// Same form as customer management, opened in the supplier variant.
        /// </summary>
        private void navBarSupplier_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrmCustomerManage frm = new FrmCustomerManage();
            frm.MdiParent = this;
            //--2008/4/1--供应商管理
            frm.strFrmFlag = "Supplier";
            frm.Show();
        }

        /// <summary>
        /// Same form again, opened in the partner-unit variant.
        /// </summary>
        private void navBarHelpPartner_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrmCustomerManage frm = new FrmCustomerManage();
            frm.MdiParent = this;
            //--2008/4/1--协作单位管理
            frm.strFrmFlag = "Help";
            frm.Show();
        }

        /// <summary>
        /// The product archive opens as a single MDI child, and a second click reactivates the open
        /// one.
        /// </summary>
        private void navBarProducts_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrmProducts frm = new FrmProducts();
            if (ISFormShow("FrmProducts"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void lboProducts_Click(object sender, System.EventArgs e)
        {
            // The flag comes from the role match for navBarProducts in FrmMain_Load.
            if (ProductsIsShow == false)
            {
                return;
            }
            FrmProducts frm = new FrmProducts();
            if (ISFormShow("FrmProducts"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The raw-glass archive navigation item opens FrmFoundationKu.
        /// </summary>
        private void navBarFoundation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrmFoundationKu frm = new FrmFoundationKu();
            if (ISFormShow("FrmFoundationKu"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Process and equipment management opens as a single child.
        /// </summary>
        private void navBarTechnology_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrmTechnology frm = new FrmTechnology();
            if (ISFormShow("FrmTechnology"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Vehicle and transport-unit management opens as a single child.
        /// </summary>
        private void navBarCar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrmCar frm = new FrmCar();
            if (ISFormShow("FrmCar"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Shelf management. FrmMain_Load hides its navigation item in the order edition.
        /// </summary>
        private void navBarShelf_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrmShelf frm = new FrmShelf();
            if (ISFormShow("FrmShelf"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarContract_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Contract management opens as a single child.
            FrmContract frm = new FrmContract();
            if (ISFormShow("FrmContract"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarOrder_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This handler, lblOrder_Click, barLargeBtnOrderManage_ItemClick and
            // barLargeButtonMainPage_ItemClick all open FrmOrderMain. Load already shows it, so
            // they usually just reactivate it.
            FrmOrderMain frm = new FrmOrderMain();            
            if (ISFormShow("FrmOrderMain"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void lblOrder_Click(object sender, System.EventArgs e)
        {
            // The flag comes from the role match for navBarOrder in FrmMain_Load.
            if (orderMainIsShow == false)
            {
                return;
            }
            FrmOrderMain frm = new FrmOrderMain();            
            if (ISFormShow("FrmOrderMain"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarSendGoods_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The navigation item and barLargeBtnSendGoods share this same open-or-reuse code for
            // FrmSendGoodsMain.
            FrmSendGoodsMain frm = new FrmSendGoodsMain();
            if (ISFormShow("FrmSendGoodsMain"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void lblSendOrder_Click(object sender, System.EventArgs e)
        {
          
        }

        private void navBarReceiveGoods_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This item is hidden in Load, so this handler runs only if the item is made visible
            // elsewhere.
            FrmRebackGoods frm = new FrmRebackGoods();  
            if (ISFormShow("FrmRebackGoods"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemOrderReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Sales report screen, opened as a single child.
            FrmOrderReport frm = new FrmOrderReport();
            if (ISFormShow("FrmOrderReport"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemOrderPay_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Order receipts screen, opened as a single child.
            FrmOrderPayManage frm = new FrmOrderPayManage();
            if (ISFormShow("FrmOrderPayManage"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemOtherPay_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The customer accounts item opens FrmCustGOTO.
            FrmCustGOTO frm = new FrmCustGOTO();
            if (this.ISFormShow("FrmCustGOTO"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// Despite its name, this is wired to the About item (barbtnitemAbout). barButtonItem7's
        /// own click goes to barButtonItem7_ItemClick_1, which logs out.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAbout ContrrFun = new FrmAbout();
            ContrrFun.ShowDialog();
        }

        private void barLargeBtnOrderManage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar button is enabled or disabled in Load according to the role for
            // navBarOrder.
            FrmOrderMain frm = new FrmOrderMain();


            if (ISFormShow("FrmOrderMain"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barLargeBtnSendGoods_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar button is enabled or disabled in Load according to the role for
            // navBarSendGoods.
            FrmSendGoodsMain frm = new FrmSendGoodsMain();
            if (ISFormShow("FrmSendGoodsMain"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barLargeBtnOverPro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void barLargeButtonItemAssignment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }

        private void navBarItemSys_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Shown modally. This handler does not call GetSysSet after the dialog closes, so
            // ClsSys keeps the values loaded in FrmMain_Load.
            FrmSysSet frm = new FrmSysSet();
            frm.ShowDialog();
        }

        /// <summary>
        /// GetSysSet copies TS_SysSet rows into ClsSys by SysSetTag. A missing tag leaves the
        /// earlier ClsSys value unchanged, and an empty or null result returns with nothing
        /// changed.
        /// </summary>
        private void GetSysSet()
        {
            using (SylaDex.SysDataService.SysDataService sds = new SylaDex.SysDataService.SysDataService())        
            {
                // Reads the whole settings table once. Each tag below is then picked out with an
                // in-memory filter.
                string sql = string.Format(@"select * from TS_SysSet");
                DataSet ds = sds.GetDataSet(sql, "TS_SysSet");

                // With no rows, every ClsSys setting keeps its value from before this call.
                if (ds == null || ds.Tables[0].Rows.Count <= 0)
                {
                    return;
                }
                // When a tag appears in more than one row, only the first matching row is used.
                DataRow[] SelNumber = ds.Tables[0].Select("SysSetTag='1'");
                if (SelNumber.Length > 0)
                {
                    // ToString on a DBNull value gives "", so a null setting is stored as an empty
                    // string.
                    ClsSys.strCompanyName = SelNumber[0]["SysSetValue"].ToString(); ;
                }

                DataRow[] SelNumber1 = ds.Tables[0].Select("SysSetTag='2'");
                if (SelNumber1.Length > 0)
                {
                    ClsSys.strLongName = SelNumber1[0]["SysSetValue"].ToString(); ;
                }
                DataRow[] SelNumber2 = ds.Tables[0].Select("SysSetTag='3'");
                if (SelNumber2.Length > 0)
                {
                    ClsSys.strWithName = SelNumber2[0]["SysSetValue"].ToString(); ;
                }

                DataRow[] SelNumber3 = ds.Tables[0].Select("SysSetTag='4'");
                if (SelNumber3.Length > 0)
                {
                    ClsSys.strHighName = SelNumber3[0]["SysSetValue"].ToString(); ;
                }
                DataRow[] SelNumber4 = ds.Tables[0].Select("SysSetTag='5'");
                if (SelNumber4.Length > 0)
                {
                    // Convert.ToInt32 throws on non-numeric text, which stops loading of all later
                    // tags.
                    ClsSys.intAreaLenth = System.Convert.ToInt32(SelNumber4[0]["SysSetValue"].ToString());
                }
                DataRow[] SelNumber5 = ds.Tables[0].Select("SysSetTag='6'");
                if (SelNumber5.Length > 0)
                {
                    // Tag 6 is converted in the same way as tag 5 and throws on non-numeric text
                    // just like it.
                    ClsSys.intMoneyLenth = System.Convert.ToInt32(SelNumber5[0]["SysSetValue"].ToString());
                }
                DataRow[] SelNumber6 = ds.Tables[0].Select("SysSetTag='7'");
                if (SelNumber6.Length > 0)
                {
                    // Tags 7-11 and 16 are true unless the stored text is exactly "False". Tags
                    // 12, 20 and 22 are false unless it is exactly "True".
                    if (SelNumber6[0]["SysSetValue"].ToString() == "False")
                    {
                        ClsSys.blTechExamine = false;
                    }
                    else
                    {
                        ClsSys.blTechExamine = true;
                    }
                }
                DataRow[] SelNumber7 = ds.Tables[0].Select("SysSetTag='8'");
                if (SelNumber7.Length > 0)
                {
                    if (SelNumber7[0]["SysSetValue"].ToString() == "False")
                    {
                        ClsSys.blOrderExamine = false;
                    }
                    else
                    {
                        ClsSys.blOrderExamine = true;
                    }
                }

                DataRow[] SelNumber8 = ds.Tables[0].Select("SysSetTag='9'");
                if (SelNumber8.Length > 0)
                {
                    if (SelNumber8[0]["SysSetValue"].ToString() == "False")
                    {
                        ClsSys.blOSetTech = false;
                    }
                    else
                    {
                        ClsSys.blOSetTech = true;
                    }
                }
                DataRow[] SelNumber9 = ds.Tables[0].Select("SysSetTag='10'");
                if (SelNumber9.Length > 0)
                {
                    if (SelNumber9[0]["SysSetValue"].ToString() == "False")
                    {
                        ClsSys.blTaskExamine = false;
                    }
                    else
                    {
                        ClsSys.blTaskExamine = true;
                    }
                }
                DataRow[] SelNumber10 = ds.Tables[0].Select("SysSetTag='11'");
                if (SelNumber10.Length > 0)
                {
                    if (SelNumber10[0]["SysSetValue"].ToString() == "False")
                    {
                        ClsSys.blSellToAssignment = false;
                    }
                    else
                    {
                        ClsSys.blSellToAssignment = true;
                    }
                }
                DataRow[] SelNumber11 = ds.Tables[0].Select("SysSetTag='12'");
                if (SelNumber11.Length > 0)
                {
                    if (SelNumber11[0]["SysSetValue"].ToString() == "True")
                    {
                        ClsSys.blIsScan = true;
                    }
                    else
                    {
                        ClsSys.blIsScan = false;
                    }
                }
                DataRow[] SelNumber12 = ds.Tables[0].Select("SysSetTag='15'");
                if (SelNumber12.Length > 0)
                {
                    // Tag 15 is copied as text. Tags 13, 14 and 21 are not read here.
                    ClsSys.strOrderCodeFirst = SelNumber12[0]["SysSetValue"].ToString();
                }

                DataRow[] SelNumber13 = ds.Tables[0].Select("SysSetTag='16'");
                if (SelNumber13.Length > 0)
                {
                    if (SelNumber13[0]["SysSetValue"].ToString() == "False")
                    {
                        ClsSys.blAssignmentIsAB = false;
                    }
                    else
                    {
                        ClsSys.blAssignmentIsAB = true;
                    }
                }

                //--打印箱号条码地址
                DataRow[] SelNumber14 = ds.Tables[0].Select("SysSetTag='17'");
                if (SelNumber14.Length > 0)
                {
                    // Tags 17 to 19 are copied as text into the company address, telephone and fax
                    // fields.
                    ClsSys.strCompanyAddress = SelNumber14[0]["SysSetValue"].ToString();
                }
                DataRow[] SelNumber15 = ds.Tables[0].Select("SysSetTag='18'");
                if (SelNumber15.Length > 0)
                {
                    ClsSys.strCompanyTel = SelNumber15[0]["SysSetValue"].ToString();
                }
                DataRow[] SelNumber16 = ds.Tables[0].Select("SysSetTag='19'");
                if (SelNumber16.Length > 0)
                {
                    ClsSys.strCompanyFax = SelNumber16[0]["SysSetValue"].ToString();
                }
                DataRow[] SelNumber17 = ds.Tables[0].Select("SysSetTag='20'");
                if (SelNumber17.Length > 0)
                {
                    // Tag 20 sets blIsOrder, which FrmMain_Load then uses to choose the title,
                    // hide the print button and decide whether to start the terminal listener.
                    if (SelNumber17[0]["SysSetValue"].ToString() == "True")
                    {
                        ClsSys.blIsOrder = true;
                    }
                    else
                    {
                        ClsSys.blIsOrder = false;
                    }
                }
                DataRow[] SelNumber18 = ds.Tables[0].Select("SysSetTag='22'");
                if (SelNumber18.Length > 0)
                {
                    if (SelNumber18[0]["SysSetValue"].ToString() == "True")
                    {
                        // Tag 22 is true only when the stored text is exactly "True".
                        ClsSys.blIsShowOrderAll = true;
                    }
                    else
                    {
                        ClsSys.blIsShowOrderAll = false;
                    }
                }
                DataRow[] SelNumber19 = ds.Tables[0].Select("SysSetTag='23'");
                if (SelNumber19.Length > 0)
                {
                    // Tags 23 and 24 are copied as text into two column-name settings.
                    ClsSys.strOkNumberColumnName = SelNumber19[0]["SysSetValue"].ToString();
                }
                DataRow[] SelNumber200 = ds.Tables[0].Select("SysSetTag='24'");
                if (SelNumber200.Length > 0)
                {
                    ClsSys.strOkAreaColumnName = SelNumber200[0]["SysSetValue"].ToString();
                }
                DataRow[] SelNumber201 = ds.Tables[0].Select("SysSetTag='25'");
                if (SelNumber201.Length > 0)
                {
                    // Convert.ToBoolean accepts "True" or "False" in any letter case and throws on
                    // other text.
                    ClsSys.blWithAndHightCheck = Convert.ToBoolean(SelNumber201[0]["SysSetValue"]);
                }
                DataRow[] SelNumber202 = ds.Tables[0].Select("SysSetTag='26'");
                if (SelNumber202.Length > 0)
                {
                    // Convert.ToBoolean throws InvalidCastException on a DBNull value, so an empty
                    // tag 26 stops the method here.
                    ClsSys.blIsUserUpdateDel = Convert.ToBoolean(SelNumber202[0]["SysSetValue"]);
                }
            }

        }

        private void navBarItemZd_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The system dictionary opens as a single child.
            FrmSysDictionary frm = new FrmSysDictionary();
            if (ISFormShow("FrmSysDictionary"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemRole_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The permission assignment screen opens as a single child.
            FrmUserPower frm = new FrmUserPower();
            if (ISFormShow("FrmUserPower"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            FrmSetPrint fsp = new FrmSetPrint();
            // The same Report instance is attached on every open of the dialog.
            fsp.AttachReport(Report);
            fsp.ShowDialog();
        }

        private void barLargeBtnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close goes through FrmMain_FormClosing, so the exit confirmation still applies.
            this.Close();
        }
        private void barButtonItemAppClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is the menu version of the toolbar exit. It also passes through the
            // confirmation.
            this.Close();
        }

        /// <summary>
        /// Every close, whether from the menu, the toolbar or the window frame, passes through this
        /// confirmation. Answering No cancels it.
        /// </summary>
        private void FrmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            DialogResult result;
	        result =MessageBox.Show("您确定结束当前所有操作,退出系统吗？", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
	        if( result == System.Windows.Forms.DialogResult.No )
            {
                // Cancelling leaves the form, the listener and the client connections running,
                // with nothing changed.
                e.Cancel = true;
            }
           
        }

        /// <summary>
        /// After closing, the user's login flag (ApplicationName) is reset to 'False' and the
        /// listener and client sockets are shut down before the application exits.
        /// </summary>
        private void FrmMain_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            #region//修改登录状态为否
            // The login flag is reset before the sockets are handled, whether or not the listener
            // ever started.
            SylaDex.SysDataService.SysDataService sds = new SylaDex.SysDataService.SysDataService();
            // Single quotes in the user ID are doubled before it goes into the SQL text. A null ID
            // becomes "".
            string sql = string.Format(@"update TS_User set ApplicationName='False' where UserID='{0}'", (ClsSys.strLoginUserID ?? "").Replace("'", "''"));
            sds.ExeSQL(sql);
            #endregion


            #region//断开连接
            // When the listener was never started, the application exits right away.
            if (ServerThread == null || ServerSocket == null)
                System.Windows.Forms.Application.Exit();
            else
            {
                // Thread.Abort throws inside the listener thread, where its catch swallows it. The
                // listening socket is closed next, which ends any pending Poll or Accept.
                ServerThread.Abort();

                // Closing the listening socket makes any call still waiting on it throw, which
                // ends RecieveAccept even if Abort has not yet taken effect.
                ServerSocket.Close();

                try
                {
                    // Closing each client socket makes that terminal's blocked Receive throw, and
                    // its thread then leaves through its catch.
                    foreach (DictionaryEntry myde in ClientSocket)
                    {
                        if (myde.Value != null)
                        {
                            if (((System.Net.Sockets.Socket)myde.Value) != null)
                                ((System.Net.Sockets.Socket)myde.Value).Close();

                        }
                    }
                }
                catch (Exception err)
                {
                    string strErr = err.ToString();
                }
                // The table is cleared only after every socket in it has been closed.
                ClientSocket.Clear();
                // Application.Exit closes every remaining form, including a login form opened by
                // logout.
                Application.Exit();
            }
            #endregion
        }

        private void barLargeBthCloseChild_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any exception while closing the child, such as from its own closing code, is shown
            // as text in a message box.
            try
            {
                // FrmOrderMain counts as "nothing open". The main order screen can never be closed
                // from here.
                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name != "FrmOrderMain")
                {
                    this.ActiveMdiChild.Close();
                }
                else
                {
                    // This message also appears when the active child is FrmOrderMain, not only
                    // when no child is open.
                    MessageBox.Show("您当前没有打开任何画面！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.ToString()), SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void FrmMain_MdiChildActivate(object sender, System.EventArgs e)
        {
            if (this.ActiveMdiChild == null)
            {
             
            }
        }

        /// <summary>
        /// Logging out hides this form, resets this user's login flag and shows the login form. The
        /// main form stays loaded and hidden.
        /// </summary>
        private void barButtonItem7_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show("您确定要退出当前系统重新登录吗？", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.YesNo);
            // Only a Yes answer logs out. Any other answer leaves everything as it is.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // The login form is created before this form is hidden. The listener and terminal
                // threads keep running while the form is hidden.
                FrmLogion fl = new FrmLogion();
                this.Hide();
                #region//修改登录状态为否
                SylaDex.SysDataService.SysDataService sds = new SylaDex.SysDataService.SysDataService();
                // Only the current user's row is updated, with the same quote doubling as on
                // close.
                string sql = string.Format(@"update TS_User set ApplicationName='False' where UserID='{0}'", (ClsSys.strLoginUserID ?? "").Replace("'", "''"));
                sds.ExeSQL(sql);
                #endregion
                // Show is non-modal, so this handler returns at once and the hidden main form
                // stays in memory.
                fl.Show();
            }
        }

        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The password dialog is modal. The main form waits until it closes.
            FrmPwdUpdate Frm = new FrmPwdUpdate();
            Frm.ShowDialog();
        }

        private void barButtonItemCloseChild_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same rule as the toolbar button: the order main screen is treated as nothing
                // open and is never closed here.
                if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name != "FrmOrderMain")
                {
                    this.ActiveMdiChild.Close();
                }
                else
                {
                    MessageBox.Show("您当前没有打开任何画面！", SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.ToString()), SylaDex.Class.ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void barButtonItemSysShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the navigation panel again after the user has closed it.
            this.dockPanelMain.Show();
        }

        private void barbtnEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Ends the message loop directly rather than calling this form's Close.
            System.Windows.Forms.Application.Exit();
        }

        #region 子窗体是否存在
        /// <summary>
        /// 判断某个窗口是否被打开
        /// </summary>
        /// <param name="formName"></param>
        /// <returns></returns>
        private bool ISFormShow(string formName)
        {
            // Matching is by Form.Name. Callers must pass the same string the child form sets as
            // its Name.
            foreach (Form frm in this.MdiChildren)
            {
                //检查和输入的窗体名相同的已经打开窗体  
                if (frm.Name.Equals(formName))
                {
                    // Normal state and Activate bring a minimized or maximized child back into
                    // view. The first child whose Name matches wins.
                    frm.WindowState = FormWindowState.Normal;
                    frm.Activate();
                    return true;
                }
            }
            // false tells the caller to show its new instance as an MDI child.
            return false;
        }
        #endregion

        /// <summary>
        /// Each skin item applies its style only when it becomes checked, and then unchecks the
        /// other three. Unchecking an item changes nothing.
        /// </summary>
        private void barCheckItemOffice_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A handler runs both when the item is checked and when it is unchecked. Only the
                // checked case changes the style.
                if (barCheckItemOffice.Checked)
                {
                    this.defaultLookAndFeelStyle.LookAndFeel.UseWindowsXPTheme = false;
                    this.defaultLookAndFeelStyle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                    // The Office 2003 paint style is applied with the XP theme turned off.
                    this.defaultLookAndFeelStyle.LookAndFeel.SetOffice2003Style();
                    // Unchecking the other items raises their handlers, but those do nothing
                    // because their items are now unchecked.
                    this.barCheckItemWindows.Checked = false;
                    this.barCheckItemSky.Checked = false;
                    this.barCheckItemCoffee.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
            finally
            {
                Cursor.Current = cur;
            }
        }

        private void barCheckItemWindows_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (barCheckItemWindows.Checked)
                {
                    // The Windows choice turns the XP theme on and sets the flat style instead of
                    // a skin.
                    this.defaultLookAndFeelStyle.LookAndFeel.UseWindowsXPTheme = true;
                    this.defaultLookAndFeelStyle.LookAndFeel.SetFlatStyle();
                    this.barCheckItemOffice.Checked = false;
                    this.barCheckItemSky.Checked = false;
                    this.barCheckItemCoffee.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
            finally
            {
                Cursor.Current = cur;
            }
        }

        private void barCheckItemCoffee_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (barCheckItemCoffee.Checked)
                {
                    this.defaultLookAndFeelStyle.LookAndFeel.UseWindowsXPTheme = false;
                    this.defaultLookAndFeelStyle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                    // The same skin as the initial one set in FrmMain_Load.
                    this.defaultLookAndFeelStyle.LookAndFeel.SetSkinStyle("Caramel");
                    this.barCheckItemOffice.Checked = false;
                    this.barCheckItemSky.Checked = false;
                    this.barCheckItemWindows.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
            finally
            {
                Cursor.Current = cur;
            }
        }

        private void barCheckItemSky_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (barCheckItemSky.Checked)
                {
                    // The XP theme is turned off so the skin below takes effect.
                    this.defaultLookAndFeelStyle.LookAndFeel.UseWindowsXPTheme = false;
                    this.defaultLookAndFeelStyle.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                    // The sky item applies the "The Asphalt World" skin.
                    this.defaultLookAndFeelStyle.LookAndFeel.SetSkinStyle("The Asphalt World");
                    this.barCheckItemOffice.Checked = false;
                    this.barCheckItemCoffee.Checked = false;
                    this.barCheckItemWindows.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Zendatro.Tools.UserMessages.ShowErrorBox(ex.Message);
            }
            finally
            {
                Cursor.Current = cur;
            }
        }

        private void barButtonItemDataSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The data backup dialog is shown modally.
            frmDataStore frm = new frmDataStore();
            frm.ShowDialog();
        }

        private void barButtonItemDataRevert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The data restore item is hidden and disabled in FrmMain_Load, so this handler is
            // reached only if the item is shown again.
            frmDataRevert frm = new frmDataRevert();
            frm.ShowDialog();
        }

        private void barLargeButtonMainPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmOrderMain frm = new FrmOrderMain();
            if (ISFormShow("FrmOrderMain"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void barLargeButtonPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The box barcode printing dialog is modal. In the order edition this button is hidden
            // and disabled.
            FrmBoxBarPrint frm = new FrmBoxBarPrint();
            frm.ShowDialog();
        }

        private void navBarItemScanSet_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The scanner login settings dialog is modal. Its navigation item is hidden in the
            // order edition.
            FrmTechLogionSet frm = new FrmTechLogionSet();
            frm.ShowDialog();
        }

        /// <summary>
        /// This resets ApplicationName to 'False' for every row in TS_User, not just the current
        /// user.
        /// </summary>
        private void barButtonItemUserNotLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SylaDex.SysDataService.SysDataService sds = new SylaDex.SysDataService.SysDataService()) 
            {
                string sql = string.Format(@"update TS_User set ApplicationName = 'False'");
                sds.ExeSQL(sql);
                // The confirmation appears after ExeSQL returns. Any exception from ExeSQL skips
                // it.
                MessageBox.Show("已取消登录状态！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void navBarItemmFoundationKuCun_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Raw-glass stock screen. Each raw-glass item below opens its own form as a single MDI
            // child.
            FrmFoundationKuCunInformation frm = new FrmFoundationKuCunInformation();
            if (ISFormShow("FrmFoundationKuCunInformation"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemFoundationIn_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Raw-glass stock-in screen.
            FrmFoundationIn frm = new FrmFoundationIn();
            if (ISFormShow("FrmFoundationIn"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemFoundationLingYong_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Production issue of raw glass.
            FrmFoundationLingYong frm = new FrmFoundationLingYong();
            if (ISFormShow("FrmFoundationLingYong"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            } 
        }

        private void navBarItemFoundationTuiHuo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Returns of raw-glass stock-in.
            FrmFoundationTuiHuo frm = new FrmFoundationTuiHuo();
            if (ISFormShow("FrmFoundationTuiHuo"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemFoundationTuiLiao_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Material returned from raw-glass issues.
            FrmFoundationTuiLiao frm = new FrmFoundationTuiLiao();
            if (ISFormShow("FrmFoundationTuiLiao"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemFoundationBaoSun_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Raw-glass breakage screen.
            FrmFoundationBaoSun frm = new FrmFoundationBaoSun();
            if (ISFormShow("FrmFoundationBaoSun"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemFoundationXiaoShou_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Raw-glass sales screen.
            FrmFoundationXiaoShou frm = new FrmFoundationXiaoShou();
            if (ISFormShow("FrmFoundationXiaoShou"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemFoundationLingYongBaoBiao_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Report of raw-glass issues, opened as a single child.
            FrmFoundationLingYongBaoBiao frm = new FrmFoundationLingYongBaoBiao();
            if (ISFormShow("FrmFoundationLingYongBaoBiao"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// The returns toolbar button opens FrmTuiHuoMain, while the matching nav item uses
        /// FrmRebackGoods and is hidden in Load.
        /// </summary>
        private void barLargeBtnTuiHuo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened by the returns toolbar button, as a single child.
            FrmTuiHuoMain frm = new FrmTuiHuoMain();
            if (ISFormShow("FrmTuiHuoMain"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        #region//辅料

        private void navBarItemAssKuCun_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Auxiliary-material stock. Each auxiliary-material item below follows the same
            // open-or-reuse pattern as the raw-glass group.
            FrmAssistKuCun frm = new FrmAssistKuCun();
            if (ISFormShow("FrmAssistKuCun"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemAssIn_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Auxiliary-material stock-in.
            FrmAssistIn frm = new FrmAssistIn();
            if (ISFormShow("FrmAssistIn"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemAssLingYong_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Production issue of auxiliary material.
            FrmAssistLingYong frm = new FrmAssistLingYong();
            if (ISFormShow("FrmAssistLingYong"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemAssTui_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Returns of auxiliary-material stock-in.
            FrmAssistTuiHuo frm = new FrmAssistTuiHuo();
            if (ISFormShow("FrmAssistTuiHuo"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemAssTuiIn_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Material returned from auxiliary-material issues.
            FrmAssistTuiLiao frm = new FrmAssistTuiLiao();
            if (ISFormShow("FrmAssistTuiLiao"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemAssPo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Auxiliary-material breakage.
            FrmAssistBaoSun frm = new FrmAssistBaoSun();
            if (ISFormShow("FrmAssistBaoSun"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void navBarItemAssXiao_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Auxiliary-material sales.
            FrmAssistXiaoShou frm = new FrmAssistXiaoShou();
            if (ISFormShow("FrmAssistXiaoShou"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }


        #endregion

        private void navBarItem1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The auxiliary-material archive item in the basic-information group opens FrmAssist.
            FrmAssist frm = new FrmAssist();
            if (ISFormShow("FrmAssist"))
            {
                frm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                frm.MdiParent = this;
                frm.Show();
            }
        }




    }
}
