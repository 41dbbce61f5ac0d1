/*
 * Declares the managed view of a COM chart object from a report control library, so .NET code can
 * call it through either vtable slots or dispatch IDs. Every member is marked InternalCall with
 * runtime code, so the CLR supplies all bodies, and nothing here holds state of its own. The
 * interface starts with general control members for name, colors, geometry, borders, cursors,
 * drawing and type casts. It then adds chart members for axes, legends, series, groups, values and
 * fill colors. Data can be set one item at a time through the Add and Set members or in bulk
 * through the XML loaders, and the Empty members clear those lists.
 */
namespace griectlLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ComImport marks the type as implemented by an existing COM class. The Guid is the interface
    /// identifier used in QueryInterface when a runtime callable wrapper is cast to IGRChart. There
    /// is no InterfaceType attribute, so the interface is treated as dual. Early-bound calls go
    /// through vtable slots assigned in the order members are declared here, so inserting, removing
    /// or reordering a member shifts every later slot and sends calls to the wrong native function.
    /// The CLR does not place IGRControl's members into this vtable, so every slot must be declared
    /// here. TypeLibType holds the interface's type library flags as a bit set.
    /// </summary>
    [ComImport()]
    [Guid("E66EBBF5-ED8D-44E7-8A6C-E6579ADCC7D4")]
    [TypeLibType(4288)]
    public interface IGRChart : IGRControl {
        
        /// <summary>
        /// The getter and setter share DispId 1002, as every property accessor pair here does, so
        /// late-bound callers reach both through one ID plus the property-get or property-put flag.
        /// No member uses PreserveSig, so a failing HRESULT from either accessor comes back as a
        /// managed exception rather than a return code.
        /// </summary>
        [DispId(1002)]
        string Tag { [DispId(1002)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(1002)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// The argument crosses as an IDispatch pointer rather than a typed interface, so the
        /// native side receives only a dispatch interface on whatever object is passed. The
        /// declaration fixes no concrete type for it.
        /// </summary>
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Assign([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// TypeLibFunc carries the type library's function flags for this member, and the same
        /// value appears on _ObjLoad and the other underscore-prefixed members. They still occupy
        /// vtable slots in declaration order like any other member.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _ObjSave();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so whatever _ObjLoad and _ObjSave read or write
        /// stays inside the COM object and cannot be seen from this interface.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(1001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _ObjLoad();
        
        /// <summary>
        /// Both accessors marshal the name as a BSTR, so a managed string is copied into a COM
        /// string on set, and a new managed string is built from the returned BSTR on get.
        /// </summary>
        [DispId(1)]
        string Name { [DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// OLE_COLOR is a 32-bit unsigned value laid out like a COLORREF, with red in the low byte,
        /// then green, then blue. ComAliasName only records that alias; the marshaler passes a
        /// plain uint, so callers build the value themselves: pure red is 0x000000FF and pure blue
        /// is 0x00FF0000.
        /// </summary>
        [DispId(2)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [DispId(2)] [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(2)] [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Same uint OLE_COLOR encoding as BackColor, with its own DispId 3.
        /// </summary>
        [DispId(3)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor { [DispId(3)] [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(3)] [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Get-only, so the font object itself cannot be replaced through this property. The
        /// interface pointer is wrapped in a runtime callable wrapper on return.
        /// </summary>
        [DispId(4)]
        IGRFont Font { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Get-only. The enum crosses as its underlying integer, so a value the native side returns
        /// that has no named member in GRControlType still arrives, just unnamed.
        /// </summary>
        [DispId(5)]
        [ComAliasName("griectlLib.GRControlType")]
        GRControlType ControlType { [DispId(5)] [return: ComAliasName("griectlLib.GRControlType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Marshaled as IUnknown and typed as object, so callers must cast to a specific interface
        /// before using it. There is no setter, so the parent cannot be changed here.
        /// </summary>
        [DispId(6)]
        object Parent { [DispId(6)] [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Left, Top, Width and Height are independent double properties, each set by its own call.
        /// SetBounds sets the box from edge coordinates in a single call.
        /// </summary>
        [DispId(8)]
        double Left { [DispId(8)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(9)]
        double Top { [DispId(9)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(10)]
        double Width { [DispId(10)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(11)]
        double Height { [DispId(11)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Anchor, Dock and Center are enums carried as integers. Any rule for how they interact
        /// when more than one is set lives in the native object.
        /// </summary>
        [DispId(12)]
        [ComAliasName("griectlLib.GRAnchorStyles")]
        GRAnchorStyles Anchor { [DispId(12)] [param: In, ComAliasName("griectlLib.GRAnchorStyles")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(12)] [return: ComAliasName("griectlLib.GRAnchorStyles")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(13)]
        [ComAliasName("griectlLib.GRDockStyle")]
        GRDockStyle Dock { [DispId(13)] [param: In, ComAliasName("griectlLib.GRDockStyle")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(13)] [return: ComAliasName("griectlLib.GRDockStyle")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(14)]
        [ComAliasName("griectlLib.GRCenterStyle")]
        GRCenterStyle Center { [DispId(14)] [param: In, ComAliasName("griectlLib.GRCenterStyle")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(14)] [return: ComAliasName("griectlLib.GRCenterStyle")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// HyperlinkText is a BSTR string, and HyperlinkAuto is a separate bool flag set by its own
        /// call.
        /// </summary>
        [DispId(15)]
        string HyperlinkText { [DispId(15)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(16)]
        bool HyperlinkAuto { [DispId(16)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// BorderStyles is an enum type in the plural, so it may hold combined values; the native
        /// side decides which combinations it accepts.
        /// </summary>
        [DispId(17)]
        [ComAliasName("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles { [DispId(17)] [param: In, ComAliasName("griectlLib.GRBorderStyles")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(17)] [return: ComAliasName("griectlLib.GRBorderStyles")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Single-precision float, unlike the doubles used for position and size, so values with
        /// more precision than a float holds are rounded on set.
        /// </summary>
        [DispId(18)]
        float BorderWidth { [DispId(18)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(18)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Uses the same uint OLE_COLOR layout as BackColor. DispId 19 is skipped, which is
        /// harmless because dispatch IDs need not be contiguous.
        /// </summary>
        [DispId(20)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor { [DispId(20)] [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(20)] [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// AlignColumn and AlignColumnEx are two separate BSTR strings with their own DispIds.
        /// AlignColumnSide chooses the GRAlignColumnStyle that goes with them.
        /// </summary>
        [DispId(21)]
        string AlignColumn { [DispId(21)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(21)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(22)]
        string AlignColumnEx { [DispId(22)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(22)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(23)]
        [ComAliasName("griectlLib.GRAlignColumnStyle")]
        GRAlignColumnStyle AlignColumnSide { [DispId(23)] [param: In, ComAliasName("griectlLib.GRAlignColumnStyle")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(23)] [return: ComAliasName("griectlLib.GRAlignColumnStyle")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// BackStyle and PrintType are enum-valued properties carried as integers across the call.
        /// </summary>
        [DispId(25)]
        [ComAliasName("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle { [DispId(25)] [param: In, ComAliasName("griectlLib.GRBackStyle")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(25)] [return: ComAliasName("griectlLib.GRBackStyle")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(26)]
        [ComAliasName("griectlLib.GRPrintType")]
        GRPrintType PrintType { [DispId(26)] [param: In, ComAliasName("griectlLib.GRPrintType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(26)] [return: ComAliasName("griectlLib.GRPrintType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// In a COM interface signature, bool is marshaled as VARIANT_BOOL by default, where true
        /// is -1 and false is 0. This applies to every bool property, parameter and return value in
        /// this interface.
        /// </summary>
        [DispId(27)]
        bool Visible { [DispId(27)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(27)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Cursor selects a GRDisplayCursor value. LoadCursorFile and the get-only _CursorHandle
        /// are the other cursor-related members of this control.
        /// </summary>
        [DispId(28)]
        [ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor { [DispId(28)] [param: In, ComAliasName("griectlLib.GRDisplayCursor")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(28)] [return: ComAliasName("griectlLib.GRDisplayCursor")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// CustomDraw is a bool switch. CustomDrawScript, DrawDefault, _HasCustomDrawScript and
        /// _Draw are the related members further down.
        /// </summary>
        [DispId(29)]
        bool CustomDraw { [DispId(29)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(29)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// The As properties each return this same object viewed through one specific control
        /// interface, and AsChart returns IGRChart itself. What comes back for a kind that does not
        /// match is decided by the native object, so ControlType is the member to read when the
        /// kind is not known.
        /// </summary>
        [DispId(30)]
        IGRTextBox AsTextBox { [DispId(30)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(31)]
        IGRChart AsChart { [DispId(31)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(32)]
        IGRStaticBox AsStaticBox { [DispId(32)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(33)]
        IGRShapeBox AsShapeBox { [DispId(33)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(34)]
        IGRSystemVarBox AsSystemVarBox { [DispId(34)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(35)]
        IGRFieldBox AsFieldBox { [DispId(35)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(36)]
        IGRSummaryBox AsSummaryBox { [DispId(36)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(37)]
        IGRPictureBox AsPictureBox { [DispId(37)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(38)]
        IGRRichTextBox AsRichTextBox { [DispId(38)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(39)]
        IGRMemoBox AsMemoBox { [DispId(39)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(40)]
        IGRSubReport AsSubReport { [DispId(40)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(41)]
        IGRLine AsLine { [DispId(41)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(42)]
        IGRBarcode AsBarcode { [DispId(42)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Takes four edges (Left, Top, Right, Bottom) rather than the Left/Top/Width/Height shape
        /// of the separate properties. All four are doubles passed by value in that order, and
        /// swapping Right with Bottom would still compile.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any reordering happens entirely within the
        /// native object and its container.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BringToFront();
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendToBack();
        
        /// <summary>
        /// The path is passed as a BSTR and opened by native code, so a missing or unreadable file
        /// comes back as an exception from the HRESULT rather than as a return value.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadCursorFile([In, MarshalAs(UnmanagedType.BStr)] string PathFile);
        
        /// <summary>
        /// DrawDefault takes no arguments, so which device or rectangle it draws to is held by the
        /// native object.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DrawDefault();
        
        /// <summary>
        /// A plain BSTR string with both accessors under DispId 60. The shown interface does not
        /// parse or check its text.
        /// </summary>
        [DispId(60)]
        string CustomDrawScript { [DispId(60)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(60)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Get-only and underscore-prefixed with the same TypeLibFunc flags as _ObjSave. Returns a
        /// uint in the OLE_COLOR layout.
        /// </summary>
        [DispId(70)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint _RealViewBackColor { [TypeLibFunc(64)] [DispId(70)] [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// OLE_HANDLE is declared here as a 32-bit int, so the handle value crosses as a plain
        /// integer that the caller must not alter.
        /// </summary>
        [DispId(71)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int _CursorHandle { [TypeLibFunc(64)] [DispId(71)] [return: ComAliasName("stdole.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _HasCustomDrawScript();
        
        /// <summary>
        /// Both arguments are OLE_HANDLE values passed as 32-bit ints by value. The native object
        /// reads them as a drawing device and a rectangle, so the caller must pass handles that it
        /// owns and that are still valid for the length of the call.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _Draw([In, ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In, ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);
        
        /// <summary>
        /// ChartType picks a GRChartType value. The later chart members (bars, lines, points,
        /// bubbles, XY and XYZ data) each serve particular chart types, but that link is kept by
        /// the native object, not by this interface.
        /// </summary>
        [DispId(101)]
        [ComAliasName("griectlLib.GRChartType")]
        GRChartType ChartType { [DispId(101)] [param: In, ComAliasName("griectlLib.GRChartType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(101)] [return: ComAliasName("griectlLib.GRChartType")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Title is a BSTR string, and TitleFont is a get-only font interface, just as Font is for
        /// the control itself.
        /// </summary>
        [DispId(102)]
        string Title { [DispId(102)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(102)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(103)]
        IGRFont TitleFont { [DispId(103)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// MarginGap is a 16-bit signed short, so only values from -32768 to 32767 can be passed.
        /// This range holds for every short property here.
        /// </summary>
        [DispId(104)]
        short MarginGap { [DispId(104)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(104)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// CoordLineVisible is a bool flag, and CoordLineColor uses the uint OLE_COLOR layout.
        /// </summary>
        [DispId(105)]
        bool CoordLineVisible { [DispId(105)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(105)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(106)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint CoordLineColor { [DispId(106)] [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(106)] [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// X axis members run from DispId 110 to 118 and the Y axis members from 120 to 127, each
        /// with visibility, label, range, space, text format and text visibility.
        /// </summary>
        [DispId(110)]
        bool XAxisVisible { [DispId(110)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(110)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(111)]
        string XAxisLabel { [DispId(111)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(111)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// A short, so the angle is limited to whole numbers within the 16-bit range.
        /// </summary>
        [DispId(112)]
        short XAxisTextAngle { [DispId(112)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(112)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(113)]
        bool XAxisTextVisible { [DispId(113)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(113)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Get-only short count of X axis text entries. Those entries are read back by index
        /// through Get_XAxisText or get_XAxisText, whose index parameter is an int, wider than this
        /// short count.
        /// </summary>
        [DispId(114)]
        short XAxisTextCount { [DispId(114)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// XAxisMaximum, XAxisMinimum and XAxisSpace are three separate doubles set one call at a
        /// time. Any check that Minimum stays below Maximum is made, if at all, by the native
        /// object.
        /// </summary>
        [DispId(115)]
        double XAxisMaximum { [DispId(115)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(115)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(116)]
        double XAxisMinimum { [DispId(116)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(116)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(117)]
        double XAxisSpace { [DispId(117)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(117)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// XAxisTextFormat, like YAxisTextFormat, ValueFormat and ZValueFormat, is a plain BSTR.
        /// This interface does not check the format text.
        /// </summary>
        [DispId(118)]
        string XAxisTextFormat { [DispId(118)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(118)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Y axis counterpart of XAxisVisible. There is no YAxisTextAngle, so the Y axis has one
        /// member fewer than the X axis.
        /// </summary>
        [DispId(120)]
        bool YAxisVisible { [DispId(120)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(120)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(121)]
        string YAxisLabel { [DispId(121)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(121)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(122)]
        double YAxisMaximum { [DispId(122)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(122)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(123)]
        double YAxisMinimum { [DispId(123)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(123)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(124)]
        double YAxisSpace { [DispId(124)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(124)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(125)]
        string YAxisTextFormat { [DispId(125)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(125)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(126)]
        bool YAxisTextVisible { [DispId(126)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(126)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Get-only short count of Y axis text entries. Entries are read by int index through
        /// Get_YAxisText or get_YAxisText and added through AddYAxisText.
        /// </summary>
        [DispId(127)]
        short YAxisTextCount { [DispId(127)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// LegendVisible, LegendValueVisible and LegendShowSum are independent bools, each set by
        /// its own call.
        /// </summary>
        [DispId(130)]
        bool LegendVisible { [DispId(130)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(130)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(131)]
        bool LegendValueVisible { [DispId(131)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(131)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(132)]
        bool LegendShowSum { [DispId(132)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(132)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// GroupCount and SeriesCount are settable shorts. The GroupIndex and SeriesIndex
        /// parameters of the label and value members are also shorts, so indexes share the same
        /// 16-bit range.
        /// </summary>
        [DispId(140)]
        short GroupCount { [DispId(140)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(140)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(141)]
        short SeriesCount { [DispId(141)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(141)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// ValueFormat is the text format string. ValueVisible and ValueAsPercent are the bool
        /// flags that go with it.
        /// </summary>
        [DispId(142)]
        string ValueFormat { [DispId(142)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(142)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(143)]
        bool ValueVisible { [DispId(143)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(143)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(144)]
        bool ValueAsPercent { [DispId(144)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(144)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// SeriesCursor and LegendCursor use the same GRDisplayCursor enum as Cursor. Their handles
        /// are read through _SeriesCursorHandle and _LegendCursorHandle.
        /// </summary>
        [DispId(145)]
        [ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor SeriesCursor { [DispId(145)] [param: In, ComAliasName("griectlLib.GRDisplayCursor")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(145)] [return: ComAliasName("griectlLib.GRDisplayCursor")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(146)]
        [ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor LegendCursor { [DispId(146)] [param: In, ComAliasName("griectlLib.GRDisplayCursor")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(146)] [return: ComAliasName("griectlLib.GRDisplayCursor")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Get-only short count of fill colors. AddFillColor grows the list, EmptyFillColors clears
        /// it, and Get_FillColor or get_FillColor read an entry by short index.
        /// </summary>
        [DispId(147)]
        short FillColorCount { [DispId(147)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Indexed chart data is exposed twice: as ordinary Get_ and Set_ methods with DispIds 248
        /// to 259, and as parameterized properties with DispIds 148 to 156. C# allows only one
        /// indexer per type, so GroupLabel became the named indexer, and the other parameterized
        /// properties appear as SpecialName get_ and set_ methods.
        /// </summary>
        [DispId(248)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Get_GroupLabel([In] short GroupIndex);
        
        /// <summary>
        /// As an ordinary method, Set_GroupLabel has its own DispId, 249, distinct from
        /// Get_GroupLabel's 248, unlike a property whose accessors share one ID.
        /// </summary>
        [DispId(249)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_GroupLabel([In] short GroupIndex, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Get_SeriesLabel and Set_SeriesLabel, with DispIds 250 and 251, are the method forms
        /// matching the get_SeriesLabel and set_SeriesLabel property accessors at DispId 149.
        /// </summary>
        [DispId(250)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string Get_SeriesLabel([In] short SeriesIndex);
        
        [DispId(251)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_SeriesLabel([In] short SeriesIndex, [In, MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// The series index comes first and the group index second. Both are shorts, so swapping
        /// them still compiles and reads a different cell.
        /// </summary>
        [DispId(252)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double Get_Value([In] short SeriesIndex, [In] short GroupIndex);
        
        /// <summary>
        /// Same index order as Get_Value, series then group, with the new value last.
        /// </summary>
        [DispId(253)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Set_Value([In] short SeriesIndex, [In] short GroupIndex, [In] double newVal);
        
        /// <summary>
        /// Returns an int count of XY points for one series. GetXYValue takes an int Index in the
        /// same range, together with the same short SeriesIndex.
        /// </summary>
        [DispId(254)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Get_XYValueCount([In] short SeriesIndex);
        
        /// <summary>
        /// Returns an int count of XYZ points for one series, paired with GetXYZValue's int Index.
        /// </summary>
        [DispId(255)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Get_XYZValueCount([In] short SeriesIndex);
        
        /// <summary>
        /// The attributes are listed in a different order than on other members, but order has no
        /// effect. The return value is a uint in the OLE_COLOR layout.
        /// </summary>
        [DispId(257)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint Get_FillColor([In] short Index);
        
        /// <summary>
        /// Get_XAxisText takes an int index, unlike the short indexes used for series, groups and
        /// fill colors.
        /// </summary>
        [DispId(258)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Get_XAxisText([In] int Index);
        
        /// <summary>
        /// Y axis counterpart of Get_XAxisText, also indexed by int.
        /// </summary>
        [DispId(259)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Get_YAxisText([In] int Index);
        
        /// <summary>
        /// IndexerName makes this indexer compile to get_GroupLabel and set_GroupLabel. For
        /// example, chart[3] calls property DispId 148 with GroupIndex 3, and assigning it passes
        /// the BSTR value after the index.
        /// </summary>
        [IndexerName("GroupLabel")]
        [DispId(148)]
        string this[[In] short GroupIndex] { [DispId(148)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(148)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// No C# property wraps these SpecialName methods, so callers invoke get_SeriesLabel and
        /// set_SeriesLabel as methods. Both share DispId 149, the getter and setter of one
        /// parameterized property.
        /// </summary>
        [DispId(149)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName()]
        string get_SeriesLabel([In] short SeriesIndex);
        
        [DispId(149)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_SeriesLabel([In] short SeriesIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// get_Value and set_Value share DispId 150 and take the same series-then-group order as
        /// Get_Value and Set_Value.
        /// </summary>
        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        double get_Value([In] short SeriesIndex, [In] short GroupIndex);
        
        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        void set_Value([In] short SeriesIndex, [In] short GroupIndex, [In] double pVal);
        
        /// <summary>
        /// Property-accessor form of the XY count, DispId 151, separate from Get_XYValueCount at
        /// 254.
        /// </summary>
        [DispId(151)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        int get_XYValueCount([In] short SeriesIndex);
        
        /// <summary>
        /// Property-accessor form of the XYZ count, DispId 152, separate from Get_XYZValueCount at
        /// 255.
        /// </summary>
        [DispId(152)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        int get_XYZValueCount([In] short SeriesIndex);
        
        /// <summary>
        /// Property-accessor form of the fill color lookup, DispId 154, returning the same uint
        /// OLE_COLOR type as Get_FillColor.
        /// </summary>
        [DispId(154)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_FillColor([In] short Index);
        
        /// <summary>
        /// Property-accessor forms of the X and Y axis text lookups, DispIds 155 and 156, both
        /// indexed by int.
        /// </summary>
        [DispId(155)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_XAxisText([In] int Index);
        
        [DispId(156)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_YAxisText([In] int Index);
        
        /// <summary>
        /// BarWidthPercent is a short, and BarSingleSeriesColor is a bool. Any limit on the
        /// percentage is kept by the native object, not by this declaration.
        /// </summary>
        [DispId(160)]
        short BarWidthPercent { [DispId(160)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(160)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(161)]
        bool BarSingleSeriesColor { [DispId(161)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(161)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// LineWeight and PointWeight are shorts set independently of each other.
        /// </summary>
        [DispId(170)]
        short LineWeight { [DispId(170)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(170)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(171)]
        short PointWeight { [DispId(171)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(171)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// BubbleScalePerCm is a double. ZValueFormat is the BSTR format string for the third value
        /// added through AddXYZValue.
        /// </summary>
        [DispId(175)]
        double BubbleScalePerCm { [DispId(175)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(175)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        [DispId(176)]
        string ZValueFormat { [DispId(176)] [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(176)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// PrepareSnapShot and SnapShot are two separate calls with no arguments and no result. Any
        /// required order between them is enforced by native code, not here.
        /// </summary>
        [DispId(180)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrepareSnapShot();
        
        [DispId(181)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SnapShot();
        
        /// <summary>
        /// The bool result is returned separately from the HRESULT, so a call can finish without an
        /// exception and still return false; callers need to handle both outcomes. The three flags
        /// after the XML are passed as VARIANT_BOOL.
        /// </summary>
        [DispId(183)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadDataFromXML([In, MarshalAs(UnmanagedType.BStr)] string XML, [In] bool FirstSeries, [In] bool AutoSeries, [In] bool AutoGroup);
        
        /// <summary>
        /// LoadXYDataFromXML takes only the AutoSeries flag, not the FirstSeries and AutoGroup
        /// flags of LoadDataFromXML, and returns a bool in the same way.
        /// </summary>
        [DispId(184)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadXYDataFromXML([In, MarshalAs(UnmanagedType.BStr)] string XML, [In] bool AutoSeries);
        
        /// <summary>
        /// XYZ counterpart of LoadXYDataFromXML, with the same signature and the same bool return.
        /// </summary>
        [DispId(185)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadXYZDataFromXML([In, MarshalAs(UnmanagedType.BStr)] string XML, [In] bool AutoSeries);
        
        /// <summary>
        /// Adds one X axis text entry at a double position. The text is passed as a BSTR, and the
        /// count reported by XAxisTextCount is the one to compare against.
        /// </summary>
        [DispId(186)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddXAxisText([In] double PosVal, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Takes no arguments, so it clears X axis text as a whole; no single entry can be removed
        /// by this call.
        /// </summary>
        [DispId(187)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EmptyXAxisText();
        
        /// <summary>
        /// Y axis counterpart of AddXAxisText, taking a double position and a BSTR label.
        /// </summary>
        [DispId(188)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddYAxisText([In] double PosVal, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(189)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EmptyYAxisText();
        
        /// <summary>
        /// Appends one uint OLE_COLOR, so colors are added one per call in the order they should be
        /// indexed by Get_FillColor.
        /// </summary>
        [DispId(190)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddFillColor([In, ComAliasName("stdole.OLE_COLOR")] uint FillColor);
        
        /// <summary>
        /// Takes no arguments, so all fill colors are cleared together rather than one index at a
        /// time.
        /// </summary>
        [DispId(191)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EmptyFillColors();
        
        /// <summary>
        /// Appends one XY point to the series named by the short index. Both coordinates are
        /// doubles passed by value.
        /// </summary>
        [DispId(192)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddXYValue([In] short SeriesIndex, [In] double XVal, [In] double YVal);
        
        /// <summary>
        /// EmptyXYValue takes no SeriesIndex, so it cannot target a single series.
        /// </summary>
        [DispId(193)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EmptyXYValue();
        
        /// <summary>
        /// The two out parameters are marshaled as pointers to doubles that the native side fills.
        /// On an exception from a failed HRESULT, callers should not use them.
        /// </summary>
        [DispId(194)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetXYValue([In] short SeriesIndex, [In] int Index, out double pXVal, out double pYVal);
        
        /// <summary>
        /// Appends one XYZ point to a series. The third value is the one ZValueFormat formats.
        /// </summary>
        [DispId(195)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddXYZValue([In] short SeriesIndex, [In] double XVal, [In] double YVal, [In] double ZVal);
        
        /// <summary>
        /// Like EmptyXYValue, EmptyXYZValue has no series parameter, so it cannot clear just one
        /// series.
        /// </summary>
        [DispId(196)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EmptyXYZValue();
        
        /// <summary>
        /// Returns the three coordinates through out pointers. The int Index is meant to stay below
        /// Get_XYZValueCount for the same series.
        /// </summary>
        [DispId(197)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetXYZValue([In] short SeriesIndex, [In] int Index, out double pXVal, out double pYVal, out double pZVal);
        
        /// <summary>
        /// _SeriesCursorHandle is a get-only, underscore-prefixed handle carried as a 32-bit int,
        /// matching the SeriesCursor property.
        /// </summary>
        [DispId(200)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int _SeriesCursorHandle { [TypeLibFunc(64)] [DispId(200)] [return: ComAliasName("stdole.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// _LegendCursorHandle is a get-only handle for the legend cursor, with the same int
        /// OLE_HANDLE form as _SeriesCursorHandle.
        /// </summary>
        [DispId(201)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int _LegendCursorHandle { [TypeLibFunc(64)] [DispId(201)] [return: ComAliasName("stdole.OLE_HANDLE")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        
        /// <summary>
        /// Chart3D is a bool flag with the highest DispId here, and it is the last vtable slot, so
        /// any new member must be added after it to keep earlier slots in place.
        /// </summary>
        [DispId(202)]
        bool Chart3D { [DispId(202)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; [DispId(202)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
