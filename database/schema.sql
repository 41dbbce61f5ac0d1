-- Database of the program, for the SQLite stand-in of the data web service.
-- Plain SQL that SQLite accepts. Declared types are the ones Mono.Data.Sqlite maps to the
-- .NET types the code expects: varchar/nvarchar -> string, int -> Int32, decimal -> decimal,
-- datetime -> DateTime, bit -> bool. Keys are the id columns the code writes itself (GetID
-- codes or Guids), so the command builder can update and delete rows.
-- Column order follows the grids and typed DataSets: some screens copy rows by ItemArray.

---------------------------------------------------------------------------------------------
-- System: users, departments, roles (one role per main-menu caption), dictionary, settings,
-- client log, handheld-terminal logins, rack-split settings
---------------------------------------------------------------------------------------------
CREATE TABLE TS_Dept (
    DeptID          varchar(50) PRIMARY KEY,
    DeptName        nvarchar(100),
    DeptParentID    varchar(50),
    DeptRemark      nvarchar(200)
);

CREATE TABLE TS_User (
    UserID          varchar(50) PRIMARY KEY,
    UserCode        varchar(50),
    DeptID          varchar(50),
    UserName        nvarchar(50),
    UserPosition    nvarchar(50),
    UserGender      nvarchar(10),
    UserTel         varchar(50),
    UserMobileTel   varchar(50),
    UserFax         varchar(50),
    UserMail        varchar(100),
    UserQQ          varchar(50),
    UserAddress     nvarchar(200),
    UserIsSysUser   bit,
    UserLogName     nvarchar(50),
    UserLogPassword nvarchar(50),
    ApplicationName varchar(50),          -- 'True' while the user is logged in, else 'False'
    UserIDAdd       varchar(50),
    UserAddDateAdd  datetime,
    UserRemark      nvarchar(200)
);

CREATE TABLE TS_Role (
    RoleID              varchar(50) PRIMARY KEY,
    RoleApplicationID   varchar(50),
    RoleApplicationName nvarchar(100),    -- equals the caption of a main-menu item
    RoleParentID        varchar(50),
    RoleIsRoot          bit,
    RoleIsShow          bit
);

CREATE TABLE TS_UserRole (
    UserRoleID      varchar(50) PRIMARY KEY,
    UserID          varchar(50),
    RoleID          varchar(50)
);

-- A parent row per (DictFlag, DictType) and its entries under DictParentID.
-- DictFlag 2 = raw glass, 3 = auxiliary material, 4 = machines, 5 = invoices/refunds,
-- 6 = shipping; DictType 21 = grade (or state/kind), 22 = category (or kind),
-- 23 = unit, 24 = warehouse.
CREATE TABLE TS_Dictionary (
    DictID          varchar(50) PRIMARY KEY,
    DictCode        varchar(50),
    DictName        nvarchar(100),
    DictParentID    varchar(50),
    DictFlag        varchar(10),
    DictType        varchar(10),
    DictRemark      nvarchar(200)
);

-- Settings read by SysSetTag at start-up.
CREATE TABLE TS_SysSet (
    SysSetID        varchar(50) PRIMARY KEY,
    SysSetTag       varchar(10),
    SysSetName      nvarchar(100),
    SysSetValue     nvarchar(200),
    SysSetRemark    nvarchar(200)
);

-- Client computers (by MAC) and their last order/shipping use.
CREATE TABLE TS_Client (
    ClientTag       varchar(50) PRIMARY KEY,
    ClientName      nvarchar(100)
);

CREATE TABLE TS_UserUseLog (
    LogID           varchar(50) PRIMARY KEY,
    LogUser         nvarchar(100),
    LogType         nvarchar(20),
    LogMac          varchar(50),
    LogDate         datetime
);

-- Logins of the handheld scanner terminals.
CREATE TABLE TS_GunLogionUser (
    GunLogionID       varchar(50) PRIMARY KEY,
    GunLogionUserName nvarchar(50),
    GunLogionPwd      nvarchar(50),
    GunLogionMaster   nvarchar(50),
    GunLogionTechID   varchar(50),
    GunLogionReamrk1  nvarchar(200)
);

-- Rack-split settings (one row).
CREATE TABLE TS_FenSet (
    FenID              varchar(50) PRIMARY KEY,
    FenMaxNumber       int,
    FenMaxShelf        int,
    FenMaxWeight       decimal(18,3),
    FenGlassThick      int,
    FenLongSent        int,
    FenShortSent       int,
    FenBuildLayerCheck bit,
    FenWindowNoCheck   bit,
    FenTypeCheck       bit,
    FenGuiGeCheck      bit
);

---------------------------------------------------------------------------------------------
-- Customers, suppliers and partners (CustType holds '1' customer, '2' supplier, '3' partner),
-- areas, contracts, carriers and cars
---------------------------------------------------------------------------------------------
CREATE TABLE TF_Area (
    AreaID          varchar(50) PRIMARY KEY,
    AreaName        nvarchar(100)
);

CREATE TABLE TF_Customer (
    CustID          varchar(50) PRIMARY KEY,
    CustCode        varchar(50),
    CustArea        varchar(50),
    CustName        nvarchar(100),
    CustPrincipal   nvarchar(50),
    CustTel         varchar(50),
    CustMobileTel   varchar(50),
    CustFax         varchar(50),
    CustMail        varchar(100),
    CustZip         varchar(20),
    CustManager     nvarchar(50),
    CustFaRen       nvarchar(50),
    CustAccounts    varchar(100),
    CustTax         varchar(100),
    CustWebSite     varchar(100),
    CustCredit      decimal(18,3),
    CustAddress     nvarchar(200),
    CustAddUser     varchar(50),
    CustAddDate     datetime,
    CustRemark      nvarchar(200),
    CustType        varchar(20)
);

CREATE TABLE TSS_ContractMain (
    ContractID      varchar(50) PRIMARY KEY,
    ContractCode    varchar(50),
    ContractName    nvarchar(100),
    ContractCustomerID   varchar(50),
    ContractCustomerName nvarchar(100),
    ContractMoney   decimal(18,3),
    ContractAddUser varchar(50),
    ContractAddDate datetime,
    ContractRemark  nvarchar(200)
);

CREATE TABLE TF_Transport (
    TransID         varchar(50) PRIMARY KEY,
    TransName       nvarchar(100)
);

CREATE TABLE TF_Car (
    CarID           varchar(50) PRIMARY KEY,
    CarCode         varchar(50),
    CarNumberPlate  nvarchar(50),
    CarMotorCode    varchar(50),
    CarInsurance    nvarchar(100),
    CarDriver       nvarchar(50),
    CarDriverTel1   varchar(50),
    CarDriverTel2   varchar(50),
    CarTransID      varchar(50),
    CarAddUser      varchar(50),
    CarAddDate      datetime,
    CarRemark       nvarchar(200)
);

---------------------------------------------------------------------------------------------
-- Products: category tree, products and their glass layers; process steps and machines
---------------------------------------------------------------------------------------------
CREATE TABLE TF_ProductType (
    ProTypeID       varchar(50) PRIMARY KEY,
    ProTypeCode     varchar(50),
    ProTypeName     nvarchar(100),
    ProTypeParentID varchar(50),          -- '0' for a first-level category
    ProTypeAddUser  varchar(50),
    ProTypeAddDate  datetime,
    ProTypeRemark   nvarchar(200)
);

CREATE TABLE TF_ProductsMain (
    ProMainID       varchar(50) PRIMARY KEY,
    ProMainCode     varchar(50),
    ProMainCoding   varchar(50),
    ProMainName     nvarchar(100),
    ProMainTypeID   varchar(50),
    ProMainLayer    int,
    ProMainTrait    nvarchar(200),
    ProMainAddUser  varchar(50),
    ProMainAddDate  datetime,
    ProMainRemark   nvarchar(200)
);

CREATE TABLE TF_ProductsChild (
    ProChildID            varchar(50) PRIMARY KEY,
    ProMainID             varchar(50),
    ProChildLayer         varchar(20),
    ProChildType          nvarchar(50),
    ProChildDepth         varchar(20),
    ProChildSort          nvarchar(50),
    ProChildColor         nvarchar(50),
    ProChildOther         nvarchar(100),
    ProChildStrengthen    nvarchar(50),
    ProChildFirstCY       bit,
    ProChildFirstCYRemark nvarchar(100),
    ProChildFirstDM       bit,
    ProChildFirstDMRemark nvarchar(100),
    ProChildFirstPS       bit,
    ProChildFirstPSRemark nvarchar(100),
    ProChildFirstMS       bit,
    ProChildFirstMSRemark nvarchar(100),
    ProChildFirstTM       bit,
    ProChildFirstTMRemark nvarchar(100),
    ProChildSecondCY       bit,
    ProChildSecondCYRemark nvarchar(100),
    ProChildSecondDM       bit,
    ProChildSecondDMRemark nvarchar(100),
    ProChildSecondPS       bit,
    ProChildSecondPSRemark nvarchar(100),
    ProChildSecondMS       bit,
    ProChildSecondMSRemark nvarchar(100),
    ProChildSecondTM       bit,
    ProChildSecondTMRemark nvarchar(100),
    ProChildTechnology    nvarchar(500),
    ProChildWeight        decimal(18,3),
    ProAllWeight          decimal(18,3),
    ProChildRemark        nvarchar(200)
);

CREATE TABLE TF_Technology (
    TechnologyID      varchar(50) PRIMARY KEY,
    TechnologyCode    varchar(50),
    TechnologyName    nvarchar(100),
    TechnologyNumber  varchar(50),
    TechnologyState   bit,
    TechnologyAddUser varchar(50),
    TechnologyAddDate datetime,
    TechnologyRemark  nvarchar(200)
);

CREATE TABLE TF_Machine (
    MachineID       varchar(50) PRIMARY KEY,
    MachineCode     varchar(50),
    MachineName     nvarchar(100),
    MachineNumber   varchar(50),
    MachineTecID    varchar(50),      -- TF_Technology.TechnologyID
    MachineStateS   varchar(50),      -- TS_Dictionary.DictCode (DictFlag 4, DictType 21)
    MachineProperty nvarchar(100),
    MachineState    bit,
    MachineAddUser  varchar(50),
    MachineAddDate  datetime,
    MachineRemark   nvarchar(200)
);

---------------------------------------------------------------------------------------------
-- Orders: header, glass lines, extra charges, one bar code row per piece and layer
---------------------------------------------------------------------------------------------
CREATE TABLE TSS_OrderMain (
    OrderMainID                   varchar(50) PRIMARY KEY,
    OrderMainCode                 varchar(50),
    OrderCustCode                 varchar(50),
    ContractCode                  varchar(50),
    OrderMainCustomerName         nvarchar(100),
    OrderMainContractName         nvarchar(100),
    OrderMainCustomerTel          varchar(50),
    OrderMainSendAddress          nvarchar(200),
    OrderMainState                nvarchar(20),
    OrderMainType                 nvarchar(20),
    OrderMainAddDate              datetime,
    OrderMainGiveGoodsDate        datetime,
    OrderMainAllMonty             decimal(18,3),
    OrderMainPayMent              nvarchar(50),
    OrderMainDepositReceivedMoney decimal(18,3),
    OrderMainBussinessUser        nvarchar(50),
    OrderMainAddUser              nvarchar(50),
    OrderMainPrintNumber          int,
    OrderMainRemark               nvarchar(500),
    OrderMainReceivePeople        nvarchar(50),
    OrderMainRemark1              nvarchar(200),
    OrderMainRemark2              nvarchar(200),
    OrderMainRemark3              nvarchar(200),
    OrderMainRemark4              nvarchar(200),
    OrderMainRemark5              nvarchar(200)
);

CREATE TABLE TSS_OrderChild (
    OrderChildID            varchar(50) PRIMARY KEY,
    OrderChildCode          varchar(50),
    OrderMainID             varchar(50),
    OrderChildBuildLayer    nvarchar(50),
    ProMainCode             varchar(50),
    ProMainName             nvarchar(100),
    OrderChildWide          int,
    OrderChildHight         int,
    OrderChildNumber        int,
    SendGoodsNumber         int,
    OrderOKNumber           int,
    OrderPoNumber           int,
    OrderBuNumber           int,
    OrderChildPrice         decimal(18,3),
    OrderChildR             decimal(18,3),
    OrderChildPictureID     varchar(50),
    OrderChildShape         nvarchar(50),
    OrderChildIrregular     nvarchar(50),
    OrderChildRealArea      decimal(18,3),
    OrderChildRealAllArea   decimal(18,3),
    OrderChildMoneyArea     decimal(18,3),
    OrderChildMoneyAllArea  decimal(18,3),
    OrderChildMoney         decimal(18,3),
    OrderChildGlueDeep      decimal(18,3),
    OrderChildPolishType    nvarchar(50),
    OrderChildPolishGrade   nvarchar(50),
    OrderChildPolishShape   nvarchar(50),
    OrderChildPolishLength  decimal(18,3),
    OrderChildGirth         decimal(18,3),
    OrderChildHoleType      nvarchar(50),
    OrderChildHoleNumber    int,
    OrderChildVacancyType   nvarchar(50),
    OrderChildVacancyNumber int,
    OrderChildIsChecked     bit,
    OrderChildRemark        nvarchar(500)
);

CREATE TABLE TSS_OrderMoney (
    OrderMoneyID     varchar(50) PRIMARY KEY,
    OrderMainID      varchar(50),
    OrderMoneyName   nvarchar(100),
    OrderMoneyPrice  decimal(18,3),
    OrderMoneyNumber decimal(18,3),
    OrderMoney       decimal(18,3)
);

-- ScanSpare1 holds the scanned code of the piece; ScanSpare5 its weight.
CREATE TABLE TSS_OrderChildBar (
    ProBarID              varchar(50) PRIMARY KEY,
    ProBarCode            varchar(50),
    ProMainID             varchar(50),
    ProChildID            varchar(50),
    OrderMainID           varchar(50),
    OrderChildID          varchar(50),
    OrderChildBuildLayer  nvarchar(50),
    OrderChildWondowNo    nvarchar(50),
    ProMainName           nvarchar(100),
    ProChildLayer         varchar(20),
    OrderWide             int,
    OrderHight            int,
    OrderChildWide        decimal(18,3),
    OrderChildHight       decimal(18,3),
    OrderChildR           decimal(18,3),
    OrderChildNumber      int,
    ProChildTechnology    nvarchar(500),
    OrderChildRemark      nvarchar(500),
    OrderChildPolishGrade nvarchar(50),
    OrderChildPolish      nvarchar(50),
    OrderChildPolishGirth decimal(18,3),
    OrderChildGirth       decimal(18,3),
    ProChildDepth         varchar(20),
    ProChildType          nvarchar(100),
    ProBarIsMerger        bit,
    ProMatchingBarCode    varchar(50),
    ScanSpare1            varchar(50),
    ScanSpare2            nvarchar(50),
    ScanSpare3            nvarchar(50),
    ScanSpare4            nvarchar(50),
    ScanSpare5            nvarchar(50)
);

-- Order header with each of its glass lines.
CREATE VIEW VIEW_Order AS
SELECT m.*,
       c.OrderChildID, c.OrderChildCode, c.OrderChildBuildLayer, c.ProMainCode, c.ProMainName,
       c.OrderChildWide, c.OrderChildHight, c.OrderChildNumber, c.SendGoodsNumber,
       c.OrderOKNumber, c.OrderPoNumber, c.OrderBuNumber, c.OrderChildPrice, c.OrderChildR,
       c.OrderChildPictureID, c.OrderChildShape, c.OrderChildIrregular, c.OrderChildRealArea,
       c.OrderChildRealAllArea, c.OrderChildMoneyArea, c.OrderChildMoneyAllArea,
       c.OrderChildMoney, c.OrderChildGlueDeep, c.OrderChildPolishType, c.OrderChildPolishGrade,
       c.OrderChildPolishShape, c.OrderChildPolishLength, c.OrderChildGirth,
       c.OrderChildHoleType, c.OrderChildHoleNumber, c.OrderChildVacancyType,
       c.OrderChildVacancyNumber, c.OrderChildIsChecked, c.OrderChildRemark
FROM TSS_OrderMain m INNER JOIN TSS_OrderChild c ON c.OrderMainID = m.OrderMainID;

---------------------------------------------------------------------------------------------
-- Production and racks: work orders, scans of the handheld terminals, rack-split results
---------------------------------------------------------------------------------------------
CREATE TABLE TP_Assignment (
    AssignmentID          varchar(50) PRIMARY KEY,
    AssignmentCode        varchar(50),
    OrderMainID           varchar(50),
    OrderNumber           int,
    AssignmentStartNumber int,
    AssignmentOkNumber    int,
    AssignmentPoNumber    int,
    AssignmentBuNumber    int,
    AssignmentStartDate   datetime,
    AssignmentOkDate      datetime,
    AssignmentType        nvarchar(50),
    AssignmentAddUser     nvarchar(50),
    AssignmentAddDate     datetime,
    AssignmentIsExceam    bit,
    AssignmentExceamUser  nvarchar(50),
    AssignmentRemark      nvarchar(200)
);

CREATE VIEW VIEW_Assignment AS
SELECT a.AssignmentID, a.AssignmentCode, a.OrderMainID, m.OrderMainCode, a.OrderNumber,
       a.AssignmentStartNumber, a.AssignmentOkNumber, a.AssignmentPoNumber,
       a.AssignmentBuNumber, a.AssignmentStartDate, a.AssignmentOkDate, a.AssignmentType,
       a.AssignmentAddUser, a.AssignmentAddDate, a.AssignmentIsExceam, a.AssignmentExceamUser,
       a.AssignmentRemark, m.OrderMainState
FROM TP_Assignment a LEFT OUTER JOIN TSS_OrderMain m ON a.OrderMainID = m.OrderMainID;

CREATE VIEW VIEW_AssignmentChildBar AS
SELECT a.AssignmentID, a.AssignmentCode, a.OrderMainID, m.OrderMainCode, a.OrderNumber,
       a.AssignmentStartNumber, a.AssignmentOkNumber, a.AssignmentPoNumber,
       a.AssignmentBuNumber, a.AssignmentStartDate, a.AssignmentOkDate, a.AssignmentType,
       a.AssignmentAddDate, a.AssignmentAddUser, a.AssignmentIsExceam, a.AssignmentExceamUser,
       a.AssignmentRemark,
       b.ProBarID, b.ProBarCode, b.ProMainID, b.ProChildID, b.OrderChildID,
       b.OrderChildBuildLayer, b.OrderChildWondowNo, b.ProMainName, b.ProChildLayer,
       b.OrderWide, b.OrderHight, b.OrderChildWide, b.OrderChildHight, b.OrderChildR,
       b.OrderChildNumber, b.ProChildTechnology, b.OrderChildRemark, b.OrderChildPolishGrade,
       b.OrderChildPolish, b.OrderChildPolishGirth, b.OrderChildGirth, b.ProChildDepth,
       b.ProChildType, b.ProBarIsMerger, b.ProMatchingBarCode, b.ScanSpare1, b.ScanSpare2,
       b.ScanSpare3, b.ScanSpare4, b.ScanSpare5
FROM TP_Assignment a
     INNER JOIN TSS_OrderChildBar b ON b.OrderMainID = a.OrderMainID
     LEFT OUTER JOIN TSS_OrderMain m ON a.OrderMainID = m.OrderMainID;

-- One row per scan. ScanRemark 'True' = packed into a box (ShelfCode), 'False' = finished;
-- ScanSpare1 = OrderMainID, ScanSpare2 = OrderChildID, ScanSpare3 = shipped ('是'/'否'),
-- ScanSpare4 = box list printed, ScanSpare5 = kind of scan.
CREATE TABLE TP_ProduceScan (
    ScanID          varchar(50) PRIMARY KEY,
    ProMainID       varchar(50),
    ProChildID      varchar(50),
    ProBarCode      varchar(50),
    ShelfCode       varchar(50),
    ScanDate        datetime,
    ScanUser        varchar(50),
    ScanRemark      varchar(10),
    ScanSpare1      varchar(50),
    ScanSpare2      nvarchar(50),
    ScanSpare3      nvarchar(50),
    ScanSpare4      nvarchar(50),
    ScanSpare5      nvarchar(50)
);

CREATE TABLE TSS_OrderFenResult (
    FenResultProBarID             varchar(100) PRIMARY KEY,
    FenResultProBarCode           varchar(50),
    FenResultProChildID           varchar(50),
    FenResultOrderMainID          varchar(50),
    FenResultOrderChildID         varchar(50),
    FenResultProMainName          nvarchar(100),
    FenResultProChildLayer        varchar(20),
    FenResultOrderWide            int,
    FenResultOrderHight           int,
    FenResultOrderChildWide       decimal(18,3),
    FenResultOrderChildHight      decimal(18,3),
    FenResultOrderChildNumber     int,
    FenResultProChildDepth        varchar(20),
    FenResultProChildSort         nvarchar(50),
    FenResultOrderChildWeight     varchar(50),
    FenResultOrderChildBuildLayer nvarchar(50),
    FenResultOrderChildWondowNo   nvarchar(50),
    FenResultShelfCode            varchar(50),
    FenResultRemark1              nvarchar(200),   -- split name
    FenResultRemark2              nvarchar(200),
    FenResultRemark3              nvarchar(200),   -- split run number
    FenResultRemark4              nvarchar(200),   -- rack type
    FenResultRemark5              nvarchar(200),
    FenResultRemark6              nvarchar(500),   -- order ids of the split
    FenResultRemark7              nvarchar(200)    -- glass code
);

---------------------------------------------------------------------------------------------
-- Shipping: delivery notes and lines, packed boxes, returns
---------------------------------------------------------------------------------------------
CREATE TABLE TSS_OrderSendMain (
    OrderSendMainID                 varchar(50) PRIMARY KEY,
    OrderSendCode                   varchar(50),
    OrderSendOrderCode              varchar(500),
    OrderSendDate                   datetime,
    OrderSendCustomerID             varchar(50),
    OrderSendCustomerName           nvarchar(100),
    OrderSendContractID             nvarchar(100),
    OrderSendContractName           nvarchar(100),
    OrderSendReceivePeople          nvarchar(50),
    OrderSendReceiveTel             varchar(50),
    OrderSendAddress                nvarchar(200),
    OrderSendUser                   nvarchar(50),
    OrderSendType                   nvarchar(50),
    OrderSendBussinessUser          nvarchar(50),
    OrderSendCarCode                nvarchar(50),
    OrderSendDriverName             nvarchar(50),
    OrderSendtransportationexpenses decimal(18,3),
    OrderSendOtherMoney             decimal(18,3),
    OrderSendAllMoney               decimal(18,3),
    OrderSendState                  nvarchar(20),
    OrderSengAddUser                varchar(50),
    OrderSengAddDate                datetime,
    OrderSengRemark                 nvarchar(500)
);

-- OrderSendChildRemark1 holds the money of the line (as text) or 'True' for a damaged line.
CREATE TABLE TSS_OrderSendChild (
    OrderSendChildID       varchar(50) PRIMARY KEY,
    OrderSendChildCode     varchar(50),
    OrderSendMainID        varchar(50),
    OrderSendOrderChildID  varchar(50),
    OrderSendOrderCode     varchar(50),
    OrderSendWide          int,
    OrderSendHight         int,
    OrderMainNumber        int,
    OrderSendNumber        int,
    OrderReceiveNumber     int,
    OrderChildRealArea     decimal(18,3),
    OrderChildRealAllArea  decimal(18,3),
    OrderChildMoneyArea    decimal(18,3),
    OrderChildMoneyAllArea decimal(18,3),
    OrderSendChildRemark1  nvarchar(200)
);

-- Shipping boxes (BoxCode = scanned box code, ShelfCode of TP_ProduceScan).
CREATE TABLE TSS_SendBox (
    BoxCode         varchar(50) PRIMARY KEY,
    BoxSendCode     varchar(50),
    BoxBatchCode    varchar(50),
    BoxStandard     nvarchar(100),
    BoxInDateTime   datetime,
    BoxIsPrint      nvarchar(10),     -- '是' / '否'
    BoxIsSend       nvarchar(10)      -- '是' / '否'
);

CREATE TABLE TSS_SendBoxChild (
    SendBoxChildID       varchar(50) PRIMARY KEY,
    BoxID                varchar(50),     -- TSS_SendBox.BoxCode
    OrderMainID          varchar(50),
    OrderMainCode        varchar(50),
    OrderChildID         varchar(50),
    OrderChildBuildLayer nvarchar(50),
    OrderChildWindowNo   nvarchar(50),
    ProMainName          nvarchar(100),
    OrderChildWide       int,
    OrderChildHight      int,
    SendBoxNumber        int,
    SendBoxArea          decimal(18,3),
    SendBoxWeight        decimal(18,3),
    SendBoxChildUser     nvarchar(50)
);

CREATE TABLE TSS_OrderTuiHuoMain (
    TuiHuoMainID        varchar(50) PRIMARY KEY,
    TuiHuoCode          varchar(50),
    TuiHuoOrderCode     varchar(500),
    TuiHuoDate          datetime,
    TuiHuoCustomerID    varchar(50),
    TuiHuoCustomerName  nvarchar(100),
    TuiHuoContractID    nvarchar(100),
    TuiHuoContractName  nvarchar(100),
    TuiHuoPeople        nvarchar(50),
    TuiHuoTel           varchar(50),
    TuiHuoAddress       nvarchar(200),
    TuiHuoUser          nvarchar(50),
    TuiHuoBussinessUser nvarchar(50),
    TuiHuoType          nvarchar(50),
    TuiHuoAllMoney      decimal(18,3),
    TuiHuoAddUser       varchar(50),
    TuiHuoAddDate       datetime,
    TuiHuoRemark        nvarchar(500),
    TuiHuoRemark1       nvarchar(200)
);

CREATE TABLE TSS_OrderTuiHuoChild (
    TuiHuoChildID      varchar(50) PRIMARY KEY,
    TuiHuoChildCode    varchar(50),
    TuiHuoMainID       varchar(50),
    TuiHuoOrderMainID  varchar(50),
    TuiHuoOrderChildID varchar(50),
    TuiHuoWide         int,
    TuiHuoHight        int,
    OrderChildNumber   int,
    OrderSendNumber    int,
    TuiHuoNumber       int,
    TuiHuoPrice        decimal(18,3),
    TuiHuoMoneyArea    decimal(18,3),
    TuiHuoMoneyAllArea decimal(18,3),
    TuiHuoMoney        decimal(18,3)
);

---------------------------------------------------------------------------------------------
-- Payments: receipts and their share per order
---------------------------------------------------------------------------------------------
CREATE TABLE TX_PayMoneyMain (
    PayMoneyID         varchar(50) PRIMARY KEY,
    PayMoneyCode       varchar(50),
    PayMoneyDate       datetime,
    PayMoneyType       nvarchar(50),
    CustID             varchar(50),
    CustName           nvarchar(100),
    ContractID         varchar(50),
    ContractName       nvarchar(100),
    PayMoneyNumber     decimal(18,3),
    CustTel            varchar(50),
    CustPrincipal      nvarchar(50),
    PayMoneyZhe        decimal(18,3),
    OrderBussinessUser nvarchar(50),
    PayMoneyAddUser    nvarchar(50),
    PayMoneyAddDate    datetime,
    PayMoneyRemark     nvarchar(500),
    PayMoneyRemark1    nvarchar(200),
    PayMoneyRemark2    nvarchar(200),
    PayMoneyRemark3    nvarchar(200),
    PayMoneyRemark4    nvarchar(200),
    PayMoneyRemark5    nvarchar(200)
);

CREATE TABLE TX_PayMoneyChild (
    PayMoneyChildID        varchar(50) PRIMARY KEY,
    PayMoneyMainID         varchar(50),
    OrderMainID            varchar(50),
    OrderMainCode          varchar(50),
    OrderMoneyArea         decimal(18,3),
    OrderMoneyOther        decimal(18,3),
    SendGoodsMoney         decimal(18,3),
    PayMoneyChildAreadyPay decimal(18,3),
    PayMoneyChildMoney     decimal(18,3),
    PayMoneyChildZhe       decimal(18,3),
    PayMoneyChildRemark1   nvarchar(200),
    PayMoneyChildRemark2   nvarchar(200),
    PayMoneyChildRemark3   nvarchar(200),
    PayMoneyChildRemark4   nvarchar(200),
    PayMoneyChildRemark5   nvarchar(200)
);

---------------------------------------------------------------------------------------------
-- Raw glass stock: glass kinds, stock notes (FounInMainType 1 in, 2 production use,
-- 3 return from production, 4 return to supplier, 5 breakage, 6 sale) and their lines,
-- stock per warehouse, rack deposits of incoming notes
---------------------------------------------------------------------------------------------
CREATE TABLE TF_Foundation (
    FounID           varchar(50) PRIMARY KEY,
    FounCode         varchar(50),
    FounName         nvarchar(100),
    FounLong         decimal(18,3),
    FounWide         decimal(18,3),
    FounHigh         decimal(18,3),
    FounTypeID       varchar(50),         -- TS_Dictionary.DictID (DictFlag 2, DictType 22)
    FounGrade        nvarchar(50),
    FounUnit         nvarchar(20),
    FounAveragePrice decimal(18,3),
    FounInPrice      decimal(18,3),
    FounOutPrice     decimal(18,3),
    FounMaxStock     int,
    FounMinStock     int,
    FounAddUser      varchar(50),
    FounAddDate      datetime,
    FounRemark       nvarchar(200)
);

CREATE TABLE TFF_FoundationStoreMain (
    FounInMainID           varchar(50) PRIMARY KEY,
    FounInMainCode         varchar(50),
    FounInMainType         varchar(10),
    FounInMainDate         datetime,
    FounInMainHandPersion  nvarchar(50),
    FounInMainCustomerID   varchar(50),
    FounInMainCustomerName nvarchar(100),
    FounInMainInvoiceType  nvarchar(50),
    FounInMainPayType      nvarchar(50),
    FounInMainStoreHouse   varchar(50),   -- TS_Dictionary.DictID (DictType 24)
    FounInMainMoney        varchar(50),
    FounInMainTechnology   nvarchar(100),
    FounInMainOrderCode    varchar(50),
    FounInMainBuPian       bit,
    FounInMainSendAddress  nvarchar(200),
    FounInMainAdduser      varchar(50),
    FounInMainRemark       nvarchar(500),
    FounInMainCar          nvarchar(50),
    FounInMainDriver       nvarchar(50)
);

CREATE TABLE TFF_FoundationStoreChild (
    FounInChildID         varchar(50) PRIMARY KEY,
    FounInChildCode       varchar(50),
    FounInMainID          varchar(50),
    FounInChildFounID     varchar(50),
    FounInChildFounName   nvarchar(200),
    FounInChildUnit       nvarchar(20),
    FounInChildNumber     int,
    FounInChildRice       decimal(18,3),   -- area in m2
    FounInChildUnitPrice  decimal(18,3),
    FounInChildLoadMoney  decimal(18,3),
    FounInChildSendMoney  decimal(18,3),
    FounInChildStoreMoney decimal(18,3),
    FounInChildAllMoney   decimal(18,3),
    FounInChildRemark     nvarchar(200)
);

CREATE TABLE TFF_FounStore (
    FounStoreID        varchar(50) PRIMARY KEY,
    FounStoreCode      varchar(50),
    FounID             varchar(50),
    FounName           nvarchar(200),
    FounStoreHourse    varchar(50),        -- warehouse, TS_Dictionary.DictID
    FounStoreRice      decimal(18,3),      -- area in stock, m2
    FounStoreWeightBox decimal(18,3)
);

CREATE TABLE TFF_FoundShelfYJ (
    FoundShelfYJID          varchar(50) PRIMARY KEY,
    FounInMainID            varchar(50),
    FoundShelfYJType        varchar(10),
    FoundShelfYJShelfNumber int,
    FoundShelfYJPrice       decimal(18,3),
    FoundShelfYJAllMoney    decimal(18,3)
);

---------------------------------------------------------------------------------------------
-- Auxiliary material stock: materials, stock notes (AssistMainType 1 in, 2 production use,
-- 3 return to supplier, 4 return from production, 5 loss/breakage, 6 surplus, 7 sale; 1, 4 and 6
-- add to the stock, the others take from it) and their lines
---------------------------------------------------------------------------------------------
CREATE TABLE TF_Assist (
    AssistID           varchar(50) PRIMARY KEY,
    AssistCode         varchar(50),
    AssistName         nvarchar(100),
    AssistType         nvarchar(50),
    AssistNorms        nvarchar(100),
    AssistGrade        nvarchar(50),
    AssistUnit         nvarchar(20),
    AssistAveragePrice decimal(18,3),
    AssistInPrice      decimal(18,3),
    AssistOutPrice     decimal(18,3),
    AssistMaxStock     int,
    AssistMinStock     int,
    AssistAddUser      varchar(50),
    AssistAddDate      datetime,
    AssistRemark       nvarchar(200)
);

CREATE TABLE TFF_AssistMain (
    AssistMainID      varchar(50) PRIMARY KEY,
    AssistMainCode    varchar(50),
    OrderMainID       varchar(50),
    OrderMainCode     varchar(50),
    AssistMainType    varchar(10),
    AssistMainKpDate  datetime,
    AssistMainGys     nvarchar(100),
    AssistMainYwy     nvarchar(50),
    AssistMainFplx    nvarchar(50),
    AssistMainCk      nvarchar(50),      -- warehouse name
    AssistMainLlgx    nvarchar(100),
    AssistMainBpll    nvarchar(100),
    AssistMainTkfs    nvarchar(50),
    AssistMainRemark  nvarchar(500),
    CreateDate        datetime,
    CreateUserCode    varchar(50),
    CreateUserName    nvarchar(50),
    AssistMainRemark1 nvarchar(200),
    AssistMainRemark2 nvarchar(200),
    AssistMainRemark3 nvarchar(200),
    AssistMainRemark4 nvarchar(200),
    AssistMainRemark5 nvarchar(200)
);

CREATE TABLE TFF_AssistChild (
    AssistChildID      varchar(50) PRIMARY KEY,
    AssistMainID       varchar(50),
    AssistID           varchar(50),
    AssistChildName    nvarchar(100),
    AssistChildGg      nvarchar(100),
    AssistChildDw      nvarchar(20),
    AssistChildType    nvarchar(50),
    AssistChildLevel   nvarchar(50),
    AssistChildNumber  decimal(18,3),
    AssistChildPrice   decimal(18,3),
    AssistChildJe      decimal(18,3),
    AssistChildrRemark nvarchar(200),
    AssistMainRemark1  nvarchar(200),
    AssistMainRemark2  nvarchar(200),
    AssistMainRemark3  nvarchar(200),
    AssistMainRemark4  nvarchar(200),
    AssistMainRemark5  nvarchar(200)
);

-- Deleting an order deletes its lines, glass pieces (with their process route) and extra charges,
-- as the order list's delete tells the user.
CREATE TRIGGER TSS_OrderMain_Delete AFTER DELETE ON TSS_OrderMain
BEGIN
    DELETE FROM TSS_OrderChild WHERE OrderMainID = old.OrderMainID;
    DELETE FROM TSS_OrderChildBar WHERE OrderMainID = old.OrderMainID;
    DELETE FROM TSS_OrderMoney WHERE OrderMainID = old.OrderMainID;
END;

-- Deleting a receipt or expenditure deletes its allocations to orders (the pay list lowers each
-- order's received money by them first).
CREATE TRIGGER TX_PayMoneyMain_Delete AFTER DELETE ON TX_PayMoneyMain
BEGIN
    DELETE FROM TX_PayMoneyChild WHERE PayMoneyMainID = old.PayMoneyID;
END;

-- Deleting a raw-glass slip (goods in, issue, return, breakage, sale) deletes its lines: the slip
-- lists give the lines' area back to the stock, then delete the slip alone.
CREATE TRIGGER TFF_FoundationStoreMain_Delete AFTER DELETE ON TFF_FoundationStoreMain
BEGIN
    DELETE FROM TFF_FoundationStoreChild WHERE FounInMainID = old.FounInMainID;
END;

-- Deleting a product deletes its layers (the product list deletes the product alone; a product
-- made later under the same code would open with them).
CREATE TRIGGER TF_ProductsMain_Delete AFTER DELETE ON TF_ProductsMain
BEGIN
    DELETE FROM TF_ProductsChild WHERE ProMainID = old.ProMainID;
END;
