namespace griedesLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///设计器动作
    ///</summary>
    public enum tagGRDesignerAction {
        
        /// <summary>
        ///((Ctrl+Z) 取消 
        ///AL: Ctrl+Z)
        ///</summary>
        grdaEditUndo = 101,
        
        /// <summary>
        ///((Ctrl+Y) 恢复 
        ///AL: Ctrl+Y)
        ///</summary>
        grdaEditRedo = 102,
        
        /// <summary>
        ///((Ctrl+X) 剪切 
        ///AL: Ctrl+X)
        ///</summary>
        grdaEditCut = 103,
        
        /// <summary>
        ///((Ctrl+V) 粘贴 
        ///AL: Ctrl+V)
        ///</summary>
        grdaEditPaste = 104,
        
        /// <summary>
        ///((Ctrl+C) 复制 
        ///AL: Ctrl+C)
        ///</summary>
        grdaEditCopy = 105,
        
        /// <summary>
        ///((Delete) 删除 
        ///AL: Delete)
        ///</summary>
        grdaEditDelete = 106,
        
        /// <summary>
        ///((Ctrl+A) 全选 
        ///AL: Ctrl+A)
        ///</summary>
        grdaEditSelectAll = 107,
        
        /// <summary>
        ///自动调整尺寸
        ///</summary>
        grdaAutoSizeControl = 201,
        
        /// <summary>
        ///自动生成详细表的所有列
        ///</summary>
        grdaAutoGenColumn = 202,
        
        /// <summary>
        ///自动生成子组或表的字段
        ///</summary>
        grdaAutoGenField = 203,
        
        /// <summary>
        ///section上移
        ///</summary>
        grdaSectionMoveUp = 204,
        
        /// <summary>
        ///section下移
        ///</summary>
        grdaSectionMoveDown = 205,
        
        /// <summary>
        ///自动生成参数
        ///</summary>
        grdaAutoGenParameter = 206,
        
        /// <summary>
        ///设置报表纸张
        ///</summary>
        grdaReportPaperSetting = 301,
        
        /// <summary>
        ///设置报表数据源
        ///</summary>
        grdaSetupDBQuery = 302,
        
        /// <summary>
        ///设置报表参数
        ///</summary>
        grdaReportParameterCollection = 303,
        
        /// <summary>
        ///设置报表组
        ///</summary>
        grdaReportGroupCollection = 304,
        
        /// <summary>
        ///设置报表列
        ///</summary>
        grdaReportColumnCollection = 305,
        
        /// <summary>
        ///设置报表字段
        ///</summary>
        grdaReportFieldCollection = 306,
        
        /// <summary>
        ///调整列标题布局
        ///</summary>
        grdaReportColumnTitleLayout = 307,
        
        /// <summary>
        ///查看或编辑Script程序
        ///</summary>
        grdaBrowseScriptCode = 308,
        
        /// <summary>
        ///退出子报表设计界面
        ///</summary>
        grdaExitSubReportDesign = 309,
        
        /// <summary>
        ///设置参数的数据源
        ///</summary>
        grdaSetupParamDBQuery = 310,
        
        /// <summary>
        ///插入报表标题
        ///</summary>
        grdaInsertReportHeader = 401,
        
        /// <summary>
        ///插入报表脚注
        ///</summary>
        grdaInsertReportFooter = 402,
        
        /// <summary>
        ///插入页标题
        ///</summary>
        grdaInsertPageHeader = 403,
        
        /// <summary>
        ///插入页脚
        ///</summary>
        grdaInsertPageFooter = 404,
        
        /// <summary>
        ///插入详细表
        ///</summary>
        grdaInsertDetailGrid = 405,
        
        /// <summary>
        ///插入组
        ///</summary>
        grdaInsertGroup = 406,
        
        /// <summary>
        ///插入字段
        ///</summary>
        grdaInsertField = 407,
        
        /// <summary>
        ///插入列
        ///</summary>
        grdaInsertColumn = 408,
        
        /// <summary>
        ///插入参数
        ///</summary>
        grdaInsertParameter = 409,
        
        /// <summary>
        ///左对齐
        ///</summary>
        grdaFormatAlignLeft = 501,
        
        /// <summary>
        ///右对齐
        ///</summary>
        grdaFormatAlignRight = 502,
        
        /// <summary>
        ///水平中间对齐
        ///</summary>
        grdaFormatAlignCenter = 503,
        
        /// <summary>
        ///上对齐
        ///</summary>
        grdaFormatAlignTop = 504,
        
        /// <summary>
        ///垂直中间对齐
        ///</summary>
        grdaFormatAlignMiddle = 505,
        
        /// <summary>
        ///下对齐
        ///</summary>
        grdaFormatAlignBottom = 506,
        
        /// <summary>
        ///与网格对齐
        ///</summary>
        grdaFormatAlignToGrid = 507,
        
        /// <summary>
        ///相同宽度
        ///</summary>
        grdaFormatSizeSameWidth = 508,
        
        /// <summary>
        ///相同高度
        ///</summary>
        grdaFormatSizeSameHeight = 509,
        
        /// <summary>
        ///相同宽度 &amp; 相同高度
        ///</summary>
        grdaFormatSizeSameBoth = 510,
        
        /// <summary>
        ///尺寸与网格匹配
        ///</summary>
        grdaFormatSizeToGrid = 511,
        
        /// <summary>
        ///垂直等间距
        ///</summary>
        grdaFormatSpaceEquallyVertical = 512,
        
        /// <summary>
        ///垂直增加间距
        ///</summary>
        grdaFormatSpaceIncreaseVertical = 513,
        
        /// <summary>
        ///垂直减少间距
        ///</summary>
        grdaFormatSpaceDecreaseVertical = 514,
        
        /// <summary>
        ///水平等间距
        ///</summary>
        grdaFormatSpaceEquallyHorizontal = 515,
        
        /// <summary>
        ///水平增加间距
        ///</summary>
        grdaFormatSpaceIncreaseHorizontal = 516,
        
        /// <summary>
        ///水平减少间距
        ///</summary>
        grdaFormatSpaceDecreaseHorizontal = 517,
        
        /// <summary>
        ///删除水平间距
        ///</summary>
        grdaFormatSpaceRemoveHorizontal = 518,
        
        /// <summary>
        ///删除垂直间距
        ///</summary>
        grdaFormatSpaceRemoveVertical = 519,
        
        /// <summary>
        ///调整匹配次序 
        ///带到前面
        ///</summary>
        grdaFormatOrderBringToFront = 520,
        
        /// <summary>
        ///调整匹配次序 
        ///降到后面
        ///</summary>
        grdaFormatOrderSendToBack = 521,
        
        /// <summary>
        ///字体删除线
        ///</summary>
        grdaFormatFontStrikethrough = 600,
        
        /// <summary>
        ///((Ctrl+B) 粗体 
        ///AL: Ctrl+B)
        ///</summary>
        grdaFormatFontBold = 601,
        
        /// <summary>
        ///((Ctrl+I) 倾斜体 
        ///AL: Ctrl+I)
        ///</summary>
        grdaFormatFontItalic = 602,
        
        /// <summary>
        ///((Ctrl+U) 下划线 
        ///AL: Ctrl+U)
        ///</summary>
        grdaFormatFontUnderline = 603,
        
        /// <summary>
        ///文字对齐风格 
        ///左上角点对齐
        ///</summary>
        grdaFormatTextAlignTopLeft = 604,
        
        /// <summary>
        ///文字对齐风格 
        ///顶部水平中间对齐
        ///</summary>
        grdaFormatTextAlignTopCenter = 605,
        
        /// <summary>
        ///文字对齐风格 
        ///右上角点对齐
        ///</summary>
        grdaFormatTextAlignTopRight = 606,
        
        /// <summary>
        ///文字对齐风格 
        ///左视中间对齐
        ///</summary>
        grdaFormatTextAlignMiddleLeft = 607,
        
        /// <summary>
        ///文字对齐风格 
        ///居中对齐
        ///</summary>
        grdaFormatTextAlignMiddleCenter = 608,
        
        /// <summary>
        ///文字对齐风格 
        ///右视中间对齐
        ///</summary>
        grdaFormatTextAlignMiddleRight = 609,
        
        /// <summary>
        ///文字对齐风格 
        ///左下角点对齐
        ///</summary>
        grdaFormatTextAlignBottomLeft = 610,
        
        /// <summary>
        ///文字对齐风格 
        ///底部水平中间对齐
        ///</summary>
        grdaFormatTextAlignBottomCenter = 611,
        
        /// <summary>
        ///文字对齐风格 
        ///右下角点对齐
        ///</summary>
        grdaFormatTextAlignBottomRight = 612,
        
        /// <summary>
        ///文本方向 
        ///正常
        ///</summary>
        grdaFormatTextOrientationDefault = 613,
        
        /// <summary>
        ///文本方向 
        ///上到下/左到右
        ///</summary>
        grdaFormatTextOrientationU2DL2R0 = 614,
        
        /// <summary>
        ///文本方向 
        ///下到上/左到右
        ///</summary>
        grdaFormatTextOrientationD2UL2R1 = 615,
        
        /// <summary>
        ///文本方向 
        ///上到下/右到左
        ///</summary>
        grdaFormatTextOrientationU2DR2L0 = 616,
        
        /// <summary>
        ///文本方向 
        ///上到下/右到左
        ///</summary>
        grdaFormatTextOrientationU2DR2L1 = 617,
        
        /// <summary>
        ///文本方向 
        ///反向
        ///</summary>
        grdaFormatTextOrientationInvert = 618,
        
        /// <summary>
        ///文本方向 
        ///左到右/下到上
        ///</summary>
        grdaFormatTextOrientationL2RD2U0 = 619,
        
        /// <summary>
        ///文本方向 
        ///左到右/下到上
        ///</summary>
        grdaFormatTextOrientationL2RD2U1 = 620,
    }
    
    /// <summary>
    ///_IGRDesignerEvents 的事件处理程序。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGRDesignerEvents_LayoutPanelContextMenuEventHandler();
    
    /// <summary>
    ///_IGRDesignerEvents 的事件处理程序。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGRDesignerEvents_InspectorContextMenuEventHandler();
    
    /// <summary>
    ///_IGRDesignerEvents 的事件处理程序。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGRDesignerEvents_ExplorerContextMenuEventHandler();
    
    /// <summary>
    ///_IGRDesignerEvents 的事件处理程序。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGRDesignerEvents_InspectorChangeEventHandler();
    
    /// <summary>
    ///_IGRDesignerEvents 的事件处理程序。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGRDesignerEvents_DataChangeEventHandler();
    
    /// <summary>
    ///_IGRDesignerEvents 的事件处理程序。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGRDesignerEvents_OpenReportEventHandler();
    
    /// <summary>
    ///_IGRDesignerEvents 的事件处理程序。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGRDesignerEvents_SaveReportEventHandler();
    
    /// <summary>
    ///_IGRDesignerEvents 的事件处理程序。
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IGRDesignerEvents_BeforeDoActionEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerAction")] GRDesignerAction Action);
    
    /// <summary>
    ///GRIEDesigner 事件接口
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("B89F92F4-5E58-413E-8E73-4A0B28B9E9BF")]
    public interface _IGRDesignerEvents {
        
        /// <summary>
        /// LayoutPanelContextMenu has DispId 1, the first of the consecutive ids 1 to 8 in this
        /// event interface. The interface is declared dispatch-based, so the event source calls a
        /// sink by these ids, not by method name or declaration order. Renumbering one of them
        /// would stop that event from reaching its managed handler without any error. PreserveSig
        /// keeps the signature exactly as declared rather than a form with an HRESULT return. The
        /// method takes no arguments, like _IGRDesignerEvents_LayoutPanelContextMenuEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void LayoutPanelContextMenu();
        
        /// <summary>
        /// InspectorContextMenu is bound to DispId 2 and carries no data. A handler learns only
        /// that the event fired and must query the designer for any detail it needs. Its
        /// parameterless shape matches _IGRDesignerEvents_InspectorContextMenuEventHandler, and the
        /// two must change together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void InspectorContextMenu();
        
        /// <summary>
        /// ExplorerContextMenu is bound to DispId 3, the last of the three context-menu events (ids
        /// 1 to 3). Like the other two, it passes no arguments, so it cannot say which item was
        /// under the pointer. Its delegate, _IGRDesignerEvents_ExplorerContextMenuEventHandler, is
        /// equally parameterless.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ExplorerContextMenu();
        
        /// <summary>
        /// InspectorChange is bound to DispId 4 and passes nothing. A handler that needs to know
        /// what is now selected has to ask the designer, for example through GetObjectCount,
        /// GetObjectType and GetObjectName on IGRDesigner. Those calls are index-based, so
        /// GetObjectName takes an int position within the current selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void InspectorChange();
        
        /// <summary>
        /// DataChange is bound to DispId 5 and passes no arguments. A handler gets no description
        /// of what changed and has to read any state it needs back from the designer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void DataChange();
        
        /// <summary>
        /// OpenReport is bound to DispId 6. It has no parameters, so it carries no report name or
        /// handle, only the fact that the event fired. It pairs with
        /// _IGRDesignerEvents_OpenReportEventHandler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OpenReport();
        
        /// <summary>
        /// SaveReport is bound to DispId 7, takes no arguments and pairs with
        /// _IGRDesignerEvents_SaveReportEventHandler. It uses the same PreserveSig and InternalCall
        /// flags as every other member of this interface, so the dispatch binding stays uniform
        /// across all eight events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void SaveReport();
        
        /// <summary>
        /// BeforeDoAction is bound to DispId 8 and is the only event in this interface with a
        /// parameter. The parameter is a GRDesignerAction value, the same type that DoAction and
        /// IsActionEnabled take on the designer. InAttribute marks it as input only, so a handler
        /// cannot pass a changed value back through it. ComAliasNameAttribute records the
        /// type-library name griedesLib.GRDesignerAction for the parameter.
        /// _IGRDesignerEvents_BeforeDoActionEventHandler declares the identical parameter and
        /// attributes, and it must be edited in step with this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void BeforeDoAction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerAction")] GRDesignerAction Action);
    }
    
    /// <summary>
    ///GRIEDesigner Class
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("76AB1C26-34A0-4898-A90B-74CCFF435C43")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("griedesLib._IGRDesignerEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class GRIEDesignerClass : IGRDesigner, GRIEDesigner, _IGRDesignerEvents_Event {
        
        /// <summary>
        ///Post([]) - 将数据库事务保存
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void Post();
        
        /// <summary>
        ///Reload([]) - 重新打开数据集
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void Reload();
        
        /// <summary>
        ///PrepareInsertControl([In]) - 准备插入报表控件
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void PrepareInsertControl([System.Runtime.InteropServices.InAttribute()] short ControlType);
        
        /// <summary>
        ///CancelInsertControl([]) - 取消插入报表控件
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void CancelInsertControl();
        
        /// <summary>
        ///DoAction([In]) - 执行设计器动作
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void DoAction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerAction")] GRDesignerAction Action);
        
        /// <summary>
        ///IsActionEnabled([In]) - 判断设计器动作是否可用
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool IsActionEnabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerAction")] GRDesignerAction Action);
        
        /// <summary>
        ///IsInsertControlEnabled() - 是否允许插入控件
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern bool IsInsertControlEnabled();
        
        /// <summary>
        ///UpdateLanguage() - 更新当前语言设定
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void UpdateLanguage();
        
        /// <summary>
        ///GetOptionValue([In]) - 获取选项开关指定当前值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern bool GetOptionValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerOption")] GRDesignerOption Option);
        
        /// <summary>
        ///SetOptionValue([In],[In]) - 设置选项开关指定的值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern void SetOptionValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerOption")] GRDesignerOption Option, [System.Runtime.InteropServices.InAttribute()] bool newVal);
        
        /// <summary>
        ///EnableAllOptions() - 使能所有选项开关
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern void EnableAllOptions();
        
        /// <summary>
        ///DisableAllOptions() - 禁用所有选项开关
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern void DisableAllOptions();
        
        /// <summary>
        ///GetPublishedValue([In]) - 获取分类开关指定当前值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern bool GetPublishedValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRPropertyCategory")] GRPropertyCategory PropertyCategory);
        
        /// <summary>
        ///SetPublishedValue([In],[In]) - 设置分类开关指定的值,当为TRUE时在属性编辑窗口中发布此分类中的属性,反之则隐藏此分类中的属性
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern void SetPublishedValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRPropertyCategory")] GRPropertyCategory PropertyCategory, [System.Runtime.InteropServices.InAttribute()] bool newVal);
        
        /// <summary>
        ///EnableAllPublished() - 使能所有分类开关
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern void EnableAllPublished();
        
        /// <summary>
        ///DisableAllPublished() - 禁用所有分类开关
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern void DisableAllPublished();
        
        /// <summary>
        ///ShowClassProperty([In],[In]) - 设置指定class的属性在属性编辑窗口中是发布或隐藏
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern void ShowClassProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClassName, [System.Runtime.InteropServices.InAttribute()] bool IsShow);
        
        /// <summary>
        ///ShowOneProperty([In],[In],[In]) - 设置指定class的指定属性在属性编辑窗口中是发布或隐藏
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern void ShowOneProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClassName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName, [System.Runtime.InteropServices.InAttribute()] bool IsShow);
        
        /// <summary>
        ///GetObjectFontName() - 所选对象的字体名称
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetObjectFontName();
        
        /// <summary>
        ///SetObjectFontName([In]) - 设置所选对象的字体名称
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern void SetObjectFontName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName);
        
        /// <summary>
        ///GetObjectFontPoint() - 所选对象的字体大小(磅)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern float GetObjectFontPoint();
        
        /// <summary>
        ///SetObjectFontPoint([In]) - 设置所选对象的字体大小(磅)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern void SetObjectFontPoint([System.Runtime.InteropServices.InAttribute()] float FontPoint);
        
        /// <summary>
        ///GetObjectFontBold() - 所选对象的字体粗体
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern bool GetObjectFontBold();
        
        /// <summary>
        ///GetObjectFontItalic() - 所选对象的字体斜体
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern bool GetObjectFontItalic();
        
        /// <summary>
        ///GetObjectFontUnderline() - 所选对象的字体下线
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern bool GetObjectFontUnderline();
        
        /// <summary>
        ///GetObjectFontStrikethrough() - 所选对象的字体删除线
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern bool GetObjectFontStrikethrough();
        
        /// <summary>
        ///IsSetObjectFontEnabled() - 是否支持设置对象的字体相关属性
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern bool IsSetObjectFontEnabled();
        
        /// <summary>
        ///SetObjectForeColor([In]) - 设置所选对象的文字颜色值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern void SetObjectForeColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint FontColor);
        
        /// <summary>
        ///SetObjectBackColor([In]) - 设置所选对象的背景颜色值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern void SetObjectBackColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BackColor);
        
        /// <summary>
        ///IsSetObjectForeColorEnabled() - 是否支持设置对象的文字颜色
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern bool IsSetObjectForeColorEnabled();
        
        /// <summary>
        ///IsSetObjectBackColorEnabled() - 是否支持设置对象的背景颜色
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern bool IsSetObjectBackColorEnabled();
        
        /// <summary>
        ///GetObjectTextAlign() - 所选对象的文本对齐风格
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern int GetObjectTextAlign();
        
        /// <summary>
        ///GetObjectTextOrientation() - 所选对象的文本对齐方向
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern int GetObjectTextOrientation();
        
        /// <summary>
        ///GetObjectCount() - 所选对象总数
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern int GetObjectCount();
        
        /// <summary>
        ///GetObjectType() - 所选对象类型
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRSelectionObjectType")]
        public virtual extern GRSelectionObjectType GetObjectType();
        
        /// <summary>
        ///GetObjectName([In]) - 所选对象名称
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetObjectName([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    ///IGRDesigner Interface
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("283CDC73-0D7C-4CD9-9FE1-75B7919EF89A")]
    public interface IGRDesigner {
        
        /// <summary>
        ///Post([]) - 将数据库事务保存
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void Post();
        
        /// <summary>
        ///Reload([]) - 重新打开数据集
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void Reload();
        
        /// <summary>
        ///PrepareInsertControl([In]) - 准备插入报表控件
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void PrepareInsertControl([System.Runtime.InteropServices.InAttribute()] short ControlType);
        
        /// <summary>
        ///CancelInsertControl([]) - 取消插入报表控件
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void CancelInsertControl();
        
        /// <summary>
        ///DoAction([In]) - 执行设计器动作
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void DoAction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerAction")] GRDesignerAction Action);
        
        /// <summary>
        ///IsActionEnabled([In]) - 判断设计器动作是否可用
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        bool IsActionEnabled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerAction")] GRDesignerAction Action);
        
        /// <summary>
        ///IsInsertControlEnabled() - 是否允许插入控件
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool IsInsertControlEnabled();
        
        /// <summary>
        ///UpdateLanguage() - 更新当前语言设定
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void UpdateLanguage();
        
        /// <summary>
        ///GetOptionValue([In]) - 获取选项开关指定当前值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        bool GetOptionValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerOption")] GRDesignerOption Option);
        
        /// <summary>
        ///SetOptionValue([In],[In]) - 设置选项开关指定的值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        void SetOptionValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRDesignerOption")] GRDesignerOption Option, [System.Runtime.InteropServices.InAttribute()] bool newVal);
        
        /// <summary>
        ///EnableAllOptions() - 使能所有选项开关
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        void EnableAllOptions();
        
        /// <summary>
        ///DisableAllOptions() - 禁用所有选项开关
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        void DisableAllOptions();
        
        /// <summary>
        ///GetPublishedValue([In]) - 获取分类开关指定当前值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        bool GetPublishedValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRPropertyCategory")] GRPropertyCategory PropertyCategory);
        
        /// <summary>
        ///SetPublishedValue([In],[In]) - 设置分类开关指定的值,当为TRUE时在属性编辑窗口中发布此分类中的属性,反之则隐藏此分类中的属性
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        void SetPublishedValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRPropertyCategory")] GRPropertyCategory PropertyCategory, [System.Runtime.InteropServices.InAttribute()] bool newVal);
        
        /// <summary>
        ///EnableAllPublished() - 使能所有分类开关
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        void EnableAllPublished();
        
        /// <summary>
        ///DisableAllPublished() - 禁用所有分类开关
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        void DisableAllPublished();
        
        /// <summary>
        ///ShowClassProperty([In],[In]) - 设置指定class的属性在属性编辑窗口中是发布或隐藏
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        void ShowClassProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClassName, [System.Runtime.InteropServices.InAttribute()] bool IsShow);
        
        /// <summary>
        ///ShowOneProperty([In],[In],[In]) - 设置指定class的指定属性在属性编辑窗口中是发布或隐藏
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        void ShowOneProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ClassName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PropertyName, [System.Runtime.InteropServices.InAttribute()] bool IsShow);
        
        /// <summary>
        ///GetObjectFontName() - 所选对象的字体名称
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetObjectFontName();
        
        /// <summary>
        ///SetObjectFontName([In]) - 设置所选对象的字体名称
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        void SetObjectFontName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName);
        
        /// <summary>
        ///GetObjectFontPoint() - 所选对象的字体大小(磅)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        float GetObjectFontPoint();
        
        /// <summary>
        ///SetObjectFontPoint([In]) - 设置所选对象的字体大小(磅)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        void SetObjectFontPoint([System.Runtime.InteropServices.InAttribute()] float FontPoint);
        
        /// <summary>
        ///GetObjectFontBold() - 所选对象的字体粗体
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        bool GetObjectFontBold();
        
        /// <summary>
        ///GetObjectFontItalic() - 所选对象的字体斜体
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        bool GetObjectFontItalic();
        
        /// <summary>
        ///GetObjectFontUnderline() - 所选对象的字体下线
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        bool GetObjectFontUnderline();
        
        /// <summary>
        ///GetObjectFontStrikethrough() - 所选对象的字体删除线
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        bool GetObjectFontStrikethrough();
        
        /// <summary>
        ///IsSetObjectFontEnabled() - 是否支持设置对象的字体相关属性
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        bool IsSetObjectFontEnabled();
        
        /// <summary>
        ///SetObjectForeColor([In]) - 设置所选对象的文字颜色值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void SetObjectForeColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint FontColor);
        
        /// <summary>
        ///SetObjectBackColor([In]) - 设置所选对象的背景颜色值
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        void SetObjectBackColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint BackColor);
        
        /// <summary>
        ///IsSetObjectForeColorEnabled() - 是否支持设置对象的文字颜色
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        bool IsSetObjectForeColorEnabled();
        
        /// <summary>
        ///IsSetObjectBackColorEnabled() - 是否支持设置对象的背景颜色
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        bool IsSetObjectBackColorEnabled();
        
        /// <summary>
        ///GetObjectTextAlign() - 所选对象的文本对齐风格
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        int GetObjectTextAlign();
        
        /// <summary>
        ///GetObjectTextOrientation() - 所选对象的文本对齐方向
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        int GetObjectTextOrientation();
        
        /// <summary>
        ///GetObjectCount() - 所选对象总数
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        int GetObjectCount();
        
        /// <summary>
        ///GetObjectType() - 所选对象类型
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("griedesLib.GRSelectionObjectType")]
        GRSelectionObjectType GetObjectType();
        
        /// <summary>
        ///GetObjectName([In]) - 所选对象名称
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetObjectName([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    ///Options type constant
    ///</summary>
    public enum tagGRDesignerOption {
        
        /// <summary>
        ///显示标尺
        ///</summary>
        grdoShowRuler = 1,
        
        /// <summary>
        ///是否弹出右键菜单
        ///</summary>
        grdoCanPopupMenu = 2,
        
        /// <summary>
        ///显示属性编辑窗
        ///</summary>
        grdoShowInspector = 4,
        
        /// <summary>
        ///显示属性编辑窗的工具条
        ///</summary>
        grdoShowInspectorObjectPicker = 8,
        
        /// <summary>
        ///显示报表树型结构管理窗
        ///</summary>
        grdoShowExplorer = 16,
        
        /// <summary>
        ///显示工具条
        ///</summary>
        grdoShowToolbar = 32,
        
        /// <summary>
        ///显示Section分隔线
        ///</summary>
        grdoShowSectionLine = 256,
        
        /// <summary>
        ///显示纸张边界线
        ///</summary>
        grdoShowMarginLine = 512,
        
        /// <summary>
        ///是否允许调整Section的上/下边界线
        ///</summary>
        grdoCanResizeSection = 1024,
        
        /// <summary>
        ///是否允许调整纸张的左/右边界线
        ///</summary>
        grdoCanChangeMargin = 2048,
        
        /// <summary>
        ///是否允许删除对象
        ///</summary>
        grdoCanDeleteObject = 4096,
        
        /// <summary>
        ///是否允许双击对象弹出编辑框属性编辑器
        ///</summary>
        grdoEnableQuickEdit = 8192,
        
        /// <summary>
        ///是否显示详细表控件布局设计界面中的工具条
        ///</summary>
        grdoShowDetailGridToolbar = 16777216,
        
        /// <summary>
        ///是否显示详细表控件布局设计界面中的标尺
        ///</summary>
        grdoShowDetailGridColumnRuler = 33554432,
        
        /// <summary>
        ///是否允许调整报表数据集及其参数的SQL语句
        ///</summary>
        grdoCanModifyDBSettings = 67108864,
        
        /// <summary>
        ///子报表/字段窗口中是否显示添加/删除子报表/字段的工具条
        ///</summary>
        grdoShowDTCollectionBtns = 1048576,
        
        /// <summary>
        ///允许设计时候自动生成Fields
        ///</summary>
        grdoCanAutoGenFields = 2097152,
        
        /// <summary>
        ///允许设计时候自动生成Columns
        ///</summary>
        grdoCanAutoGenColumns = 4194304,
        
        /// <summary>
        ///允许设计时候自动生成Parameters
        ///</summary>
        grdoCanAutoGenParameters = 8388608,
    }
    
    /// <summary>
    ///Property category constant
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("CE585731-1D82-42EF-9CB4-9B7D5A101FEA")]
    public enum GRPropertyCategory {
        
        /// <summary>
        ///设计属性
        ///</summary>
        grpcDesign = 1,
        
        /// <summary>
        ///布局属性
        ///</summary>
        grpcLayout = 2,
        
        /// <summary>
        ///显示属性
        ///</summary>
        grpcAppearance = 4,
        
        /// <summary>
        ///数据属性
        ///</summary>
        grpcData = 8,
        
        /// <summary>
        ///执行操作属性
        ///</summary>
        grpcAction = 16,
        
        /// <summary>
        ///触发事件的脚本
        ///</summary>
        grpcEvent = 32,
        
        /// <summary>
        ///其他属性
        ///</summary>
        grpcMisc = 2048,
    }
    
    /// <summary>
    ///所选对象类型
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("0BD4E8A8-2507-4A82-856A-3A8A536232CB")]
    public enum GRSelectionObjectType {
        
        /// <summary>
        ///报告
        ///</summary>
        grdssReport = 1,
        
        /// <summary>
        ///页标题
        ///</summary>
        grdssPageHeader = 2,
        
        /// <summary>
        ///页脚
        ///</summary>
        grdssPageFooter = 3,
        
        /// <summary>
        ///报表标题
        ///</summary>
        grdssReportHeader = 4,
        
        /// <summary>
        ///报表脚注
        ///</summary>
        grdssReportFooter = 5,
        
        /// <summary>
        ///控件
        ///</summary>
        grdssControlSingle = 6,
        
        /// <summary>
        ///控件集
        ///</summary>
        grdssControlMulti = 7,
        
        /// <summary>
        ///详细表
        ///</summary>
        grdssDetailGrid = 8,
        
        /// <summary>
        ///详细表列
        ///</summary>
        grdssColumn = 9,
        
        /// <summary>
        ///列内容单元格
        ///</summary>
        grdssColumnContentCell = 10,
        
        /// <summary>
        ///列标题单元格
        ///</summary>
        grdssColumnTitleCell = 11,
        
        /// <summary>
        ///列内容区
        ///</summary>
        grdssColumnContent = 12,
        
        /// <summary>
        ///标题区
        ///</summary>
        grdssColumnTitle = 13,
        
        /// <summary>
        ///组
        ///</summary>
        grdssGroup = 14,
        
        /// <summary>
        ///组标题
        ///</summary>
        grdssGroupHeader = 15,
        
        /// <summary>
        ///组脚注
        ///</summary>
        grdssGroupFooter = 16,
        
        /// <summary>
        ///数据集
        ///</summary>
        grdssRecordset = 17,
        
        /// <summary>
        ///字段
        ///</summary>
        grdssField = 18,
        
        /// <summary>
        ///参数
        ///</summary>
        grdssParameter = 19,
        
        /// <summary>
        ///交叉表
        ///</summary>
        grdssCrossTab = 20,
    }
}
