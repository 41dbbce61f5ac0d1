/*
 * Declares a COM interface for a summary box. Managed code uses it to reach control members
 * (position, colors, borders, visibility, type views), text members (wrapping, alignment, display
 * text) and summary members (function, data field, format, value). No managed logic runs here:
 * every member is an InternalCall that the runtime forwards to the COM object. Early-bound calls
 * go through the vtable slot given by declaration order, and late-bound callers go through
 * IDispatch using each member's DispId. A failing HRESULT reaches the caller as an exception,
 * since no member sets PreserveSig.
 */
namespace griectlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID makes the runtime use the interface as a view of an existing COM
    /// interface, so casting a COM object to it runs QueryInterface for this IID. No InterfaceType
    /// attribute is given, so the interface binds as dual and its vtable slots follow declaration
    /// order after the IDispatch methods. Inserting, removing or reordering any member therefore
    /// shifts every later slot. TypeLibType records the interface's type-library flags.
    /// </summary>
    [ComImport, Guid("24DE1EBE-5D9C-40EC-A11A-21AF7D0C0D36")]
    [TypeLibType(4288)]
    public interface IGRSummaryBox : IGRTextBox
    {
        /// <summary>
        /// Members reached through IGRTextBox are declared in full here, because the vtable of a
        /// ComImport interface gets no slots from the interfaces it extends. A property's getter
        /// and setter share one DispId, such as 1002 for Tag.
        /// </summary>
        [DispId(1002)]
        string Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// 0x3eb is 1003, completing the block 1000 to 1003 with _ObjSave (0x3e8), _ObjLoad (0x3e9)
        /// and Tag. The argument is marshaled as an IDispatch pointer, so whatever is passed must
        /// be exposable through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
        void Assign([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        /// <summary>
        /// _ObjSave and _ObjLoad take no arguments and return nothing to managed code. They carry
        /// the TypeLibFunc flag 0x40, which _RealViewBackColor, _CursorHandle, _ExportXlsFormat and
        /// _FetchExportData also carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x3e8)]
        void _ObjSave();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(0x3e9)]
        void _ObjLoad();
        /// <summary>
        /// The shared control members use the DispIds from 1 to 0x36 (54) and from 60 to 0x49 (73).
        /// String properties such as Name cross as BSTRs in both directions, and the interop
        /// marshaler allocates and frees them.
        /// </summary>
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OLE_COLOR values travel as uint, so all 32 bits pass unchanged. ComAliasName only
        /// records the type-library alias and performs no conversion.
        /// </summary>
        [DispId(2), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(3), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// Font has only a getter. The returned interface pointer is wrapped in a runtime-callable
        /// wrapper typed as IGRFont.
        /// </summary>
        [DispId(4)]
        IGRFont Font { [DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ControlType is read-only and comes back as the GRControlType enum value the COM side
        /// reports.
        /// </summary>
        [DispId(5), ComAliasName("griectlLib.GRControlType")]
        GRControlType ControlType { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: ComAliasName("griectlLib.GRControlType")] get; }
        /// <summary>
        /// Parent is marshaled as a bare IUnknown and surfaces as object. Casting it to a specific
        /// interface triggers QueryInterface, which throws InvalidCastException if that interface
        /// is unsupported.
        /// </summary>
        [DispId(6)]
        object Parent { [DispId(6)] [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Left, Top, Width and Height each have their own DispId, 8 to 11. Setting all four costs
        /// four separate calls, whereas SetBounds passes the edges in one call.
        /// </summary>
        [DispId(8)]
        double Left { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }
        [DispId(9)]
        double Top { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
        [DispId(10)]
        double Width { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
        [DispId(11)]
        double Height { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
        [DispId(12), ComAliasName("griectlLib.GRAnchorStyles")]
        GRAnchorStyles Anchor { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: ComAliasName("griectlLib.GRAnchorStyles")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, ComAliasName("griectlLib.GRAnchorStyles")] set; }
        [DispId(13), ComAliasName("griectlLib.GRDockStyle")]
        GRDockStyle Dock { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: ComAliasName("griectlLib.GRDockStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In, ComAliasName("griectlLib.GRDockStyle")] set; }
        [DispId(14), ComAliasName("griectlLib.GRCenterStyle")]
        GRCenterStyle Center { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: ComAliasName("griectlLib.GRCenterStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In, ComAliasName("griectlLib.GRCenterStyle")] set; }
        [DispId(15)]
        string HyperlinkText { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// In COM interface methods a C# bool is marshaled as VARIANT_BOOL by default, so true
        /// crosses as -1 and false as 0. The same applies to every bool property below.
        /// </summary>
        [DispId(0x10)]
        bool HyperlinkAuto { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }
        [DispId(0x11), ComAliasName("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: ComAliasName("griectlLib.GRBorderStyles")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In, ComAliasName("griectlLib.GRBorderStyles")] set; }
        /// <summary>
        /// BorderWidth is the only single-precision float member; the position members use double.
        /// </summary>
        [DispId(0x12)]
        float BorderWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In] set; }
        [DispId(20), ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// AlignColumn and AlignColumnEx are independent BSTR properties with DispIds 0x15 (21) and
        /// 0x16 (22).
        /// </summary>
        [DispId(0x15)]
        string AlignColumn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x16)]
        string AlignColumnEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x17), ComAliasName("griectlLib.GRAlignColumnStyle")]
        GRAlignColumnStyle AlignColumnSide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [return: ComAliasName("griectlLib.GRAlignColumnStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [param: In, ComAliasName("griectlLib.GRAlignColumnStyle")] set; }
        [DispId(0x19), ComAliasName("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [return: ComAliasName("griectlLib.GRBackStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [param: In, ComAliasName("griectlLib.GRBackStyle")] set; }
        [DispId(0x1a), ComAliasName("griectlLib.GRPrintType")]
        GRPrintType PrintType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [return: ComAliasName("griectlLib.GRPrintType")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [param: In, ComAliasName("griectlLib.GRPrintType")] set; }
        [DispId(0x1b)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [param: In] set; }
        [DispId(0x1c), ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: ComAliasName("griectlLib.GRDisplayCursor")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [param: In, ComAliasName("griectlLib.GRDisplayCursor")] set; }
        [DispId(0x1d)]
        bool CustomDraw { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [param: In] set; }
        /// <summary>
        /// The As… getters, DispIds 30 to 0x2a (42), each return a read-only interface pointer of
        /// one control interface type. AsSummaryBox returns this same interface type.
        /// </summary>
        [DispId(30)]
        IGRTextBox AsTextBox { [DispId(30)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1f)]
        IGRChart AsChart { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x20)]
        IGRStaticBox AsStaticBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x21)]
        IGRShapeBox AsShapeBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x22)]
        IGRSystemVarBox AsSystemVarBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x23)]
        IGRFieldBox AsFieldBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x24)]
        IGRSummaryBox AsSummaryBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x25)]
        IGRPictureBox AsPictureBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x26)]
        IGRRichTextBox AsRichTextBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x27)]
        IGRMemoBox AsMemoBox { [DispId(0x27)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(40)]
        IGRSubReport AsSubReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(40)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x29)]
        IGRLine AsLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x2a)]
        IGRBarcode AsBarcode { [DispId(0x2a)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Parameter names give right and bottom edges, not a width and height. A caller holding a
        /// size adds it first: Left 1 with Width 4 passes Right 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        void BringToFront();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void SendToBack();
        /// <summary>
        /// The path crosses as a BSTR; nothing on the managed side checks it before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void LoadCursorFile([In, MarshalAs(UnmanagedType.BStr)] string PathFile);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        void DrawDefault();
        /// <summary>
        /// CustomDrawScript (DispId 60) is a plain BSTR property, separate from the CustomDraw flag
        /// at 0x1d (29).
        /// </summary>
        [DispId(60)]
        string CustomDrawScript { [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// _RealViewBackColor is read-only and has its own DispId 70, distinct from BackColor at 2.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(70)]
        uint _RealViewBackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(70), TypeLibFunc(0x40)] [return: ComAliasName("stdole.OLE_COLOR")] get; }
        /// <summary>
        /// _CursorHandle is read-only and returned as a 32-bit int under the OLE_HANDLE alias.
        /// </summary>
        [DispId(0x47), ComAliasName("stdole.OLE_HANDLE")]
        int _CursorHandle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47), TypeLibFunc(0x40)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        /// <summary>
        /// _HasCustomDrawScript and _HasGetDisplayTextScript are declared void, so managed callers
        /// receive no return value from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)]
        void _HasCustomDrawScript();
        /// <summary>
        /// Both handle arguments are passed as 32-bit ints under the OLE_HANDLE alias, in the order
        /// device, then rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
        void _Draw([In, ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In, ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);
        /// <summary>
        /// The text members use DispIds 100 to 0x7b (123).
        /// </summary>
        [DispId(100)]
        bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] [param: In] set; }
        [DispId(0x66)]
        bool EndEllipsis { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)] [param: In] set; }
        [DispId(0x67)]
        bool CanGrow { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)] [param: In] set; }
        [DispId(0x68)]
        bool CanShrink { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)] [param: In] set; }
        [DispId(0x69)]
        bool ShrinkFontToFit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)] [param: In] set; }
        /// <summary>
        /// TextAlign, together with WordWrap, EndEllipsis, CanGrow, CanShrink and ShrinkFontToFit,
        /// is set through individual property calls with no combined setter.
        /// </summary>
        [DispId(0x6a), ComAliasName("griectlLib.GRTextAlign")]
        GRTextAlign TextAlign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] [return: ComAliasName("griectlLib.GRTextAlign")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] [param: In, ComAliasName("griectlLib.GRTextAlign")] set; }
        /// <summary>
        /// DisplayText is read-write as a BSTR, with DispId 0x6b (107).
        /// </summary>
        [DispId(0x6b)]
        string DisplayText { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6c)]
        bool ShowMoneyLabel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)] [param: In] set; }
        [DispId(0x6d)]
        bool ShowMoneyLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)] [param: In] set; }
        /// <summary>
        /// GetDisplayTextScript is a BSTR property with DispId 110.
        /// </summary>
        [DispId(110)]
        string GetDisplayTextScript { [MethodImpl(MethodImplOptions.InternalCall), DispId(110)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(110)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// _ExportXlsFormat is read-only; the marshaler converts the returned BSTR to a string and
        /// frees the native copy.
        /// </summary>
        [DispId(0x77)]
        string _ExportXlsFormat { [DispId(0x77), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// All three results come back through out parameters, so the caller's starting values are
        /// never sent. The number arrives as a double, the format text as a BSTR converted to
        /// string, and the data type as a GRFieldType enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40), DispId(120)]
        void _FetchExportData(out double pValue, [MarshalAs(UnmanagedType.BStr)] out string pFormatText, [ComAliasName("griectlLib.GRFieldType")] out GRFieldType pDataType);
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)]
        void _HasGetDisplayTextScript();
        /// <summary>
        /// ContentWidth goes in and HopeWidth and HopeHeight come back, all as 32-bit ints rather
        /// than the doubles used by Width and Height.
        /// </summary>
        [DispId(0x7a), MethodImpl(MethodImplOptions.InternalCall)]
        void _HopeSize([In] int ContentWidth, out int HopeWidth, out int HopeHeight);
        /// <summary>
        /// The single result is returned through an out int, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        void _CalcFullViewWidth(out int NewWidth);
        /// <summary>
        /// SummaryFun 200, DataField 0xc9 (201), Format 0xca (202), Value 0xcb (203), RankNo 0xcc
        /// (204) and ConditionScript 0xcd (205) form one contiguous block. Late-bound callers
        /// resolve them by these numbers, so changing a DispId breaks them.
        /// </summary>
        [DispId(200), ComAliasName("griectlLib.GRSummaryFun")]
        GRSummaryFun SummaryFun { [MethodImpl(MethodImplOptions.InternalCall), DispId(200)] [return: ComAliasName("griectlLib.GRSummaryFun")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(200)] [param: In, ComAliasName("griectlLib.GRSummaryFun")] set; }
        [DispId(0xc9)]
        string DataField { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Format is a BSTR property, independent of DataField.
        /// </summary>
        [DispId(0xca)]
        string Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Value is a read-write double with DispId 0xcb (203).
        /// </summary>
        [DispId(0xcb)]
        double Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] [param: In] set; }
        /// <summary>
        /// RankNo is a 16-bit short. An int outside -32768 to 32767 needs an explicit cast, and in
        /// an unchecked context it wraps: 40000 becomes 40000 − 65536 = −25536.
        /// </summary>
        [DispId(0xcc)]
        short RankNo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] [param: In] set; }
        /// <summary>
        /// ConditionScript is the last declared member, so it occupies the final vtable slot; new
        /// members must go after it to keep earlier slots unchanged.
        /// </summary>
        [DispId(0xcd)]
        string ConditionScript { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
