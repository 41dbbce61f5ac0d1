-- Starting data: the admin user with every right, the dictionary entries and the system
-- settings the screens read when they open, and a few base rows (department, process steps,
-- rack-split settings, a handheld login) so the first screens have something to show.

-- Department and the admin user. UserID 1001 is the program's default login ID; the login
-- checks UserLogName and UserLogPassword as plain text.
INSERT INTO TS_Dept (DeptID, DeptName, DeptParentID, DeptRemark) VALUES ('DP01', '管理部', '0', '');

INSERT INTO TS_User (UserID, UserCode, DeptID, UserName, UserPosition, UserGender, UserTel,
    UserMobileTel, UserFax, UserMail, UserQQ, UserAddress, UserIsSysUser, UserLogName,
    UserLogPassword, ApplicationName, UserIDAdd, UserAddDateAdd, UserRemark)
VALUES ('1001', '1001', 'DP01', 'admin', '管理员', '男', '', '', '', '', '', '', 1, 'admin',
    'admin', 'False', '1001', '2024-01-01 00:00:00', '');

-- Roles: a root role per menu group and a child role per menu item. The main window enables
-- an item when one of the user's roles has RoleApplicationName equal to the item's caption.
INSERT INTO TS_Role (RoleID, RoleApplicationID, RoleApplicationName, RoleParentID, RoleIsRoot, RoleIsShow) VALUES
    ('R01',   'navBarGroupFou',        '基础信息维护',     '0',   1, 1),
    ('R0101', 'navBarItemSys',         '系统参数',         'R01', 0, 1),
    ('R0102', 'navBarItemZd',          '系统字典',         'R01', 0, 1),
    ('R0103', 'navBarItemRole',        '权限分配',         'R01', 0, 1),
    ('R0104', 'navBarUserManage',      '部门/职员管理',    'R01', 0, 1),
    ('R0105', 'navBarCusManage',       '客户管理',         'R01', 0, 1),
    ('R0106', 'navBarSupplier',        '供应商管理',       'R01', 0, 1),
    ('R0107', 'navBarHelpPartner',     '外协单位管理',     'R01', 0, 1),
    ('R0108', 'navBarProducts',        '产品档案',         'R01', 0, 1),
    ('R0109', 'navBarFoundation',      '原片档案',         'R01', 0, 1),
    ('R0110', 'navBarTechnology',      '流程/设备管理',    'R01', 0, 1),
    ('R0111', 'navBarCar',             '车辆/运输单位管理', 'R01', 0, 1),
    ('R0112', 'navBarShelf',           '玻璃架管理',       'R01', 0, 1),
    ('R0113', 'navBarItemScanSet',     '扫描枪登录设置',   'R01', 0, 1),
    ('R0114', 'navBarItem1',           '辅料档案',         'R01', 0, 1),
    ('R02',   'navBarGroupSale',       '销售管理',         '0',   1, 1),
    ('R0201', 'navBarContract',        '合同管理',         'R02', 0, 1),
    ('R0202', 'navBarOrder',           '订单管理',         'R02', 0, 1),
    ('R0203', 'navBarSendGoods',       '销售发货',         'R02', 0, 1),
    ('R0204', 'navBarReceiveGoods',    '销售退货',         'R02', 0, 1),
    ('R0205', 'navBarItemOrderReport', '销售报表',         'R02', 0, 1),
    ('R03',   'navBarGroupMon',        '财务管理',         '0',   1, 1),
    ('R0301', 'navBarItemOrderPay',    '订单收款',         'R03', 0, 1),
    ('R0302', 'navBarItemOtherPay',    '客户往来帐',       'R03', 0, 1),
    ('R0303', 'navBarItemRepory',      '财务报表',         'R03', 0, 1),
    ('R04',   'navBarGroupFoundation', '原片库管理',       '0',   1, 1),
    ('R0401', 'navBarItemmFoundationKuCun', '原片库存',    'R04', 0, 1),
    ('R0402', 'navBarItemFoundationIn',     '原片入库',    'R04', 0, 1),
    ('R0403', 'navBarItemFoundationLingYong', '生产领用',  'R04', 0, 1),
    ('R0404', 'navBarItemFoundationTuiHuo', '原片入库退货', 'R04', 0, 1),
    ('R0405', 'navBarItemFoundationTuiLiao', '原片领用退料', 'R04', 0, 1),
    ('R0406', 'navBarItemFoundationBaoSun', '原片破损',    'R04', 0, 1),
    ('R0407', 'navBarItemFoundationXiaoShou', '原片销售',  'R04', 0, 1),
    ('R0408', 'navBarItemFoundationLingYongBaoBiao', '原片领用报表', 'R04', 0, 1),
    ('R05',   'navBarGroupAssist',     '辅料库存管理',     '0',   1, 1),
    ('R0501', 'navBarItemAssKuCun',    '辅料库存',         'R05', 0, 1),
    ('R0502', 'navBarItemAssIn',       '辅料入库',         'R05', 0, 1),
    ('R0503', 'navBarItemAssLingYong', '辅料生产领用',     'R05', 0, 1),
    ('R0504', 'navBarItemAssTui',      '辅料入库退货',     'R05', 0, 1),
    ('R0505', 'navBarItemAssTuiIn',    '辅料领用退料',     'R05', 0, 1),
    ('R0506', 'navBarItemAssPo',       '辅料报损',         'R05', 0, 1),
    ('R0507', 'navBarItemAssXiao',     '辅料销售',         'R05', 0, 1),
    ('R06',   'navBarGroupPro',        '生产管理',         '0',   1, 1),
    ('R0601', 'navBarAssignment',      '任务单管理',       'R06', 0, 1),
    ('R0602', 'navOverPro',            '完工管理',         'R06', 0, 1),
    ('R0603', 'navBarItemProBuPian',   '破损管理',         'R06', 0, 1),
    ('R0604', 'navBarItemProKuFang',   '成品库房管理',     'R06', 0, 1),
    ('R0605', 'navBarItemProJinDu',    '生产报表',         'R06', 0, 1),
    ('R0606', 'navBarOrderReport',     '订单统计',         'R06', 0, 1),
    ('R0607', 'navBarItemReport',      '报表设置',         'R06', 0, 1);

-- The admin holds every role.
INSERT INTO TS_UserRole (UserRoleID, UserID, RoleID)
SELECT 'UR' || RoleID, '1001', RoleID FROM TS_Role;

-- Dictionary: a parent row per (DictFlag, DictType) and its entries.
INSERT INTO TS_Dictionary (DictID, DictCode, DictName, DictParentID, DictFlag, DictType, DictRemark) VALUES
    ('D1_21', 'D1_21', '订单类型', '0', '1', '21', ''),
    ('D1_21_01', 'D1_21_01', '普通订单', 'D1_21', '1', '', ''),
    ('D1_21_02', 'D1_21_02', '加急订单', 'D1_21', '1', '', ''),
    ('D1_22', 'D1_22', '收款方式', '0', '1', '22', ''),
    ('D1_22_01', 'D1_22_01', '现金', 'D1_22', '1', '', ''),
    ('D1_22_02', 'D1_22_02', '转账', 'D1_22', '1', '', ''),
    ('D1_22_03', 'D1_22_03', '月结', 'D1_22', '1', '', ''),
    ('D2_21', 'D2_21', '原片等级', '0', '2', '21', ''),
    ('D2_21_01', 'D2_21_01', '一等品', 'D2_21', '2', '', ''),
    ('D2_21_02', 'D2_21_02', '二等品', 'D2_21', '2', '', ''),
    ('D2_22', 'D2_22', '原片类别', '0', '2', '22', ''),
    ('D2_22_01', 'D2_22_01', '白玻', 'D2_22', '2', '', ''),
    ('D2_22_02', 'D2_22_02', '超白玻', 'D2_22', '2', '', ''),
    ('D2_22_03', 'D2_22_03', 'Low-E玻璃', 'D2_22', '2', '', ''),
    ('D2_23', 'D2_23', '原片单位', '0', '2', '23', ''),
    ('D2_23_01', 'D2_23_01', '平方米', 'D2_23', '2', '', ''),
    ('D2_23_02', 'D2_23_02', '片', 'D2_23', '2', '', ''),
    ('D2_23_03', 'D2_23_03', '箱', 'D2_23', '2', '', ''),
    ('D2_24', 'D2_24', '原片仓库', '0', '2', '24', ''),
    ('D2_24_01', 'D2_24_01', '原片一号库', 'D2_24', '2', '', ''),
    ('D2_24_02', 'D2_24_02', '原片二号库', 'D2_24', '2', '', ''),
    ('D3_21', 'D3_21', '辅料等级', '0', '3', '21', ''),
    ('D3_21_01', 'D3_21_01', '合格品', 'D3_21', '3', '', ''),
    ('D3_22', 'D3_22', '辅料类别', '0', '3', '22', ''),
    ('D3_22_01', 'D3_22_01', '密封胶', 'D3_22', '3', '', ''),
    ('D3_22_02', 'D3_22_02', '间隔条', 'D3_22', '3', '', ''),
    ('D3_22_03', 'D3_22_03', '包装材料', 'D3_22', '3', '', ''),
    ('D3_23', 'D3_23', '辅料单位', '0', '3', '23', ''),
    ('D3_23_01', 'D3_23_01', '支', 'D3_23', '3', '', ''),
    ('D3_23_02', 'D3_23_02', '米', 'D3_23', '3', '', ''),
    ('D3_23_03', 'D3_23_03', '千克', 'D3_23', '3', '', ''),
    ('D3_24', 'D3_24', '辅料仓库', '0', '3', '24', ''),
    ('D3_24_01', 'D3_24_01', '辅料库', 'D3_24', '3', '', ''),
    ('D4_21', 'D4_21', '设备状态', '0', '4', '21', ''),
    ('D4_21_01', '1', '正常', 'D4_21', '4', '', ''),
    ('D4_21_02', '2', '维修', 'D4_21', '4', '', ''),
    ('D4_21_03', '3', '停用', 'D4_21', '4', '', ''),
    ('D5_21', 'D5_21', '发票类型', '0', '5', '21', ''),
    ('D5_21_01', 'D5_21_01', '增值税专用发票', 'D5_21', '5', '', ''),
    ('D5_21_02', 'D5_21_02', '普通发票', 'D5_21', '5', '', ''),
    ('D5_21_03', 'D5_21_03', '无票', 'D5_21', '5', '', ''),
    ('D5_22', 'D5_22', '退款方式', '0', '5', '22', ''),
    ('D5_22_01', 'D5_22_01', '现金', 'D5_22', '5', '', ''),
    ('D5_22_02', 'D5_22_02', '转账', 'D5_22', '5', '', ''),
    ('D6_22', 'D6_22', '发货类型', '0', '6', '22', ''),
    ('D6_22_01', 'D6_22_01', '送货', 'D6_22', '6', '', ''),
    ('D6_22_02', 'D6_22_02', '自提', 'D6_22', '6', '', '');

-- System settings, read by SysSetTag when the main window opens (tag 88: order-list message).
INSERT INTO TS_SysSet (SysSetID, SysSetTag, SysSetName, SysSetValue, SysSetRemark) VALUES
    ('S01', '1',  '公司名称',                 '示例玻璃加工有限公司', ''),
    ('S02', '2',  '玻璃长的描述文字',         '长', ''),
    ('S03', '3',  '玻璃宽的描述文字',         '宽', ''),
    ('S04', '4',  '玻璃厚的描述文字',         '厚', ''),
    ('S05', '5',  '面积小数位数',             '3', ''),
    ('S06', '6',  '金额小数位数',             '3', ''),
    ('S07', '7',  '任务单是否可以修改',       'True', ''),
    ('S08', '8',  '订单审核',                 'True', ''),
    ('S09', '9',  '工艺设置',                 'True', ''),
    ('S10', '10', '任务单审核',               'True', ''),
    ('S11', '11', '派工是否需要审核',         'True', ''),
    ('S12', '12', '扫描登记是否需要审核',     'False', ''),
    ('S15', '15', '订单编码首部分',           'DD', ''),
    ('S16', '16', '派工按A部门和非A部门选择', 'False', ''),
    ('S17', '17', '公司地址',                 '', ''),
    ('S18', '18', '公司电话',                 '4000000000', ''),
    ('S19', '19', '公司传真',                 '010-00000000', ''),
    ('S20', '20', '订单管理版本',             'True', ''),
    ('S22', '22', '入库单列出所有出货单',     'True', ''),
    ('S23', '23', '完工数量列的名称',         '完工数量', ''),
    ('S24', '24', '面积列显示名称',           '完工面积', ''),
    ('S25', '25', '长宽比检查',               'False', ''),
    ('S26', '26', '允许修改删除他人订单',     'False', ''),
    ('S88', '88', '订单列表提示信息',         '', '');

-- Rack-split settings (one row), process steps, a carrier and an area.
INSERT INTO TS_FenSet (FenID, FenMaxNumber, FenMaxShelf, FenMaxWeight, FenGlassThick, FenLongSent,
    FenShortSent, FenBuildLayerCheck, FenWindowNoCheck, FenTypeCheck, FenGuiGeCheck)
VALUES ('FS01', 50, 10, 2000, 6, 2400, 1800, 0, 0, 0, 0);

INSERT INTO TF_Technology (TechnologyID, TechnologyCode, TechnologyName, TechnologyNumber,
    TechnologyState, TechnologyAddUser, TechnologyAddDate, TechnologyRemark) VALUES
    ('GY01', 'GY01', '切割', '1', 1, '1001', '2024-01-01 00:00:00', ''),
    ('GY02', 'GY02', '磨边', '2', 1, '1001', '2024-01-01 00:00:00', ''),
    ('GY03', 'GY03', '钢化', '3', 1, '1001', '2024-01-01 00:00:00', ''),
    ('GY04', 'GY04', '中空', '4', 1, '1001', '2024-01-01 00:00:00', ''),
    ('GY05', 'GY05', '包装', '5', 1, '1001', '2024-01-01 00:00:00', '');

INSERT INTO TF_Transport (TransID, TransName) VALUES ('T01', '本厂车队');
INSERT INTO TF_Area (AreaID, AreaName) VALUES ('A01', '本地');

-- Handheld terminal login admin/admin, working at the packing step.
INSERT INTO TS_GunLogionUser (GunLogionID, GunLogionUserName, GunLogionPwd, GunLogionMaster,
    GunLogionTechID, GunLogionReamrk1)
VALUES ('G001', 'admin', 'admin', '管理员', 'GY05', '');

-- The terminal's keypad types digits only (FrmMain keeps the digits of typed text): login 1001/1001.
INSERT INTO TS_GunLogionUser (GunLogionID, GunLogionUserName, GunLogionPwd, GunLogionMaster,
    GunLogionTechID, GunLogionReamrk1)
VALUES ('G002', '1001', '1001', '管理员', 'GY05', '');
