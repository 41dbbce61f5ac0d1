/*
 * Exposes a COM memo-box control to .NET by declaring its members for the runtime callable
 * wrapper, so each call runs in the unmanaged object and not in managed code. The interface
 * repeats every member of IGRTextBox and then adds text-layout and memo-text settings, grouped
 * into DispId ranges. Early-bound calls go through vtable slots taken from declaration order,
 * while the DispIds serve late-bound IDispatch callers. No state is kept on the managed side: each
 * property read or write is a separate round trip to the COM object.
 */
namespace griectlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// Casting a wrapped COM object to this interface issues QueryInterface for this GUID, and
    /// fails with InvalidCastException when the object does not support it. Because early-bound
    /// calls use vtable slots in declaration order, inserting, removing or reordering any member
    /// below shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [ComImport, Guid("39A2C13A-D695-44BD-8339-A94FA64CB62B"), TypeLibType((short) 0x10c0)]
    public interface IGRMemoBox : IGRTextBox
    {
        /// <summary>
        /// DispId 0x3ea is 1002, one of the 1000–1003 block holding Tag, Assign, _ObjSave and
        /// _ObjLoad. The string travels as a BSTR in both directions.
        /// </summary>
        [DispId(0x3ea)]
        string Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so whatever is passed must be
        /// exposable through IDispatch. No PreserveSig is set, so a failing HRESULT here, as on
        /// every member, surfaces as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
        void Assign([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        /// <summary>
        /// DispIds 0x3e8 and 0x3e9 are 1000 and 1001. Neither member takes or returns data, so
        /// calling them moves nothing across the interop boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8), TypeLibFunc(0x40)]
        void _ObjSave();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9), TypeLibFunc(0x40)]
        void _ObjLoad();
        /// <summary>
        /// DispId 1 opens the general control block, which runs up to 0x36 (54).
        /// </summary>
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OLE_COLOR is carried as a plain uint. ComAliasName only records the type-library alias
        /// and performs no conversion, so the raw 32-bit value passes through unchanged.
        /// </summary>
        [DispId(2), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// Only a getter is declared, so the font cannot be replaced through this property, only
        /// reached through the returned IGRFont interface.
        /// </summary>
        [DispId(4)]
        IGRFont Font { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [ComAliasName("stdole.OLE_COLOR"), DispId(3)]
        uint ForeColor { [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [ComAliasName("griectlLib.GRControlType"), DispId(5)]
        GRControlType ControlType { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: ComAliasName("griectlLib.GRControlType")] get; }
        /// <summary>
        /// Parent is marshaled as IUnknown and typed object, so callers must cast it to a specific
        /// interface, which triggers another QueryInterface.
        /// </summary>
        [DispId(6)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        /// <summary>
        /// Left, Top, Width and Height are doubles on DispIds 8 to 11, while BorderWidth below is a
        /// float.
        /// </summary>
        [DispId(8)]
        double Left { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }
        [DispId(9)]
        double Top { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
        [DispId(10)]
        double Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
        [DispId(11)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
        [ComAliasName("griectlLib.GRAnchorStyles"), DispId(12)]
        GRAnchorStyles Anchor { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: ComAliasName("griectlLib.GRAnchorStyles")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, ComAliasName("griectlLib.GRAnchorStyles")] set; }
        [ComAliasName("griectlLib.GRDockStyle"), DispId(13)]
        GRDockStyle Dock { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: ComAliasName("griectlLib.GRDockStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In, ComAliasName("griectlLib.GRDockStyle")] set; }
        [DispId(14), ComAliasName("griectlLib.GRCenterStyle")]
        GRCenterStyle Center { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: ComAliasName("griectlLib.GRCenterStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In, ComAliasName("griectlLib.GRCenterStyle")] set; }
        [DispId(15)]
        string HyperlinkText { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// With no MarshalAs attribute, a bool on a COM interface method is marshaled as
        /// VARIANT_BOOL, where true is -1 on the native side.
        /// </summary>
        [DispId(0x10)]
        bool HyperlinkAuto { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }
        [DispId(0x11), ComAliasName("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: ComAliasName("griectlLib.GRBorderStyles")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In, ComAliasName("griectlLib.GRBorderStyles")] set; }
        /// <summary>
        /// BorderWidth is a single-precision float, unlike the double position and size members.
        /// </summary>
        [DispId(0x12)]
        float BorderWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In] set; }
        [ComAliasName("stdole.OLE_COLOR"), DispId(20)]
        uint BorderColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// AlignColumn and AlignColumnEx are separate BSTR properties on DispIds 0x15 (21) and 0x16
        /// (22).
        /// </summary>
        [DispId(0x15)]
        string AlignColumn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x16)]
        string AlignColumnEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [ComAliasName("griectlLib.GRAlignColumnStyle"), DispId(0x17)]
        GRAlignColumnStyle AlignColumnSide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [return: ComAliasName("griectlLib.GRAlignColumnStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [param: In, ComAliasName("griectlLib.GRAlignColumnStyle")] set; }
        [DispId(0x19), ComAliasName("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle { [return: ComAliasName("griectlLib.GRBackStyle")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [param: In, ComAliasName("griectlLib.GRBackStyle")] set; }
        [ComAliasName("griectlLib.GRPrintType"), DispId(0x1a)]
        GRPrintType PrintType { [return: ComAliasName("griectlLib.GRPrintType")] [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [param: In, ComAliasName("griectlLib.GRPrintType")] set; }
        [DispId(0x1b)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [param: In] set; }
        [DispId(0x1c), ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor { [return: ComAliasName("griectlLib.GRDisplayCursor")] [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [param: In, ComAliasName("griectlLib.GRDisplayCursor")] set; }
        [DispId(0x1d)]
        bool CustomDraw { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [param: In] set; }
        /// <summary>
        /// The As* getters occupy DispIds 30 to 0x2a (42). Each one returns a typed interface
        /// pointer, which the marshaler wraps as the declared interface.
        /// </summary>
        [DispId(30)]
        IGRTextBox AsTextBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] [return: MarshalAs(UnmanagedType.Interface)] get; }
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
        /// <summary>
        /// DispId 0x27 is 39. This getter returns the same interface type as the one being
        /// declared.
        /// </summary>
        [DispId(0x27)]
        IGRMemoBox AsMemoBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(40)]
        IGRSubReport AsSubReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(40)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x29)]
        IGRLine AsLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x2a)]
        IGRBarcode AsBarcode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispId 50 takes four doubles in the order Left, Top, Right, Bottom, so they must be
        /// passed in that order.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        /// <summary>
        /// BringToFront and SendToBack take no arguments and return nothing, so any effect they
        /// have shows only through other members.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        void BringToFront();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void SendToBack();
        /// <summary>
        /// The path is passed as a BSTR. If the native call returns a failing HRESULT, it is thrown
        /// as a managed exception.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadCursorFile([In, MarshalAs(UnmanagedType.BStr)] string PathFile);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        void DrawDefault();
        /// <summary>
        /// DispId 60 holds the custom-draw script text as a BSTR.
        /// </summary>
        [DispId(60)]
        string CustomDrawScript { [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(60), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This getter has no setter. It carries the same TypeLibFunc flag value as _ObjSave,
        /// _ObjLoad, _CursorHandle, _ExportXlsFormat and _FetchExportData.
        /// </summary>
        [DispId(70), ComAliasName("stdole.OLE_COLOR")]
        uint _RealViewBackColor { [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(70), TypeLibFunc(0x40)] get; }
        /// <summary>
        /// OLE_HANDLE is carried as a 32-bit int, so the handle value is limited to that width on
        /// the managed side.
        /// </summary>
        [DispId(0x47), ComAliasName("stdole.OLE_HANDLE")]
        int _CursorHandle { [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        /// <summary>
        /// The method returns void, so no result value reaches managed callers, only success or an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)]
        void _HasCustomDrawScript();
        /// <summary>
        /// Both OLE_HANDLE arguments are passed in as 32-bit ints, and nothing comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
        void _Draw([In, ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In, ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);
        /// <summary>
        /// DispId 100 opens the text-box block, which runs from 100 to 0x7b (123).
        /// </summary>
        [DispId(100)]
        bool WordWrap { [DispId(100), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] [param: In] set; }
        [DispId(0x66)]
        bool EndEllipsis { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)] [param: In] set; }
        /// <summary>
        /// CanGrow and CanShrink are independent booleans on DispIds 0x67 and 0x68.
        /// </summary>
        [DispId(0x67)]
        bool CanGrow { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)] [param: In] set; }
        [DispId(0x68)]
        bool CanShrink { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)] [param: In] set; }
        [DispId(0x69)]
        bool ShrinkFontToFit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)] [param: In] set; }
        [DispId(0x6a), ComAliasName("griectlLib.GRTextAlign")]
        GRTextAlign TextAlign { [return: ComAliasName("griectlLib.GRTextAlign")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] [param: In, ComAliasName("griectlLib.GRTextAlign")] set; }
        /// <summary>
        /// DispId 0x6b is 107. DisplayText has both a getter and a setter, each passing a BSTR.
        /// </summary>
        [DispId(0x6b)]
        string DisplayText { [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6c)]
        bool ShowMoneyLabel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)] get; [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6d)]
        bool ShowMoneyLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)] get; [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// DispId 110 holds script text as a BSTR, paired with _HasGetDisplayTextScript on 0x79.
        /// </summary>
        [DispId(110)]
        string GetDisplayTextScript { [MethodImpl(MethodImplOptions.InternalCall), DispId(110)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This property is read-only and returns a BSTR.
        /// </summary>
        [DispId(0x77)]
        string _ExportXlsFormat { [TypeLibFunc(0x40), DispId(0x77), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// DispId 120 is 0x78, between 0x77 and 0x79. The caller supplies three variables, which
        /// receive a double, a string converted from a returned BSTR, and a GRFieldType. None of
        /// them has a defined value if the call throws.
        /// </summary>
        [DispId(120), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void _FetchExportData(out double pValue, [MarshalAs(UnmanagedType.BStr)] out string pFormatText, [ComAliasName("griectlLib.GRFieldType")] out GRFieldType pDataType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
        void _HasGetDisplayTextScript();
        /// <summary>
        /// ContentWidth goes in as an int, and the two int results come back through out
        /// parameters, for example HopeWidth and HopeHeight for a given ContentWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a)]
        void _HopeSize([In] int ContentWidth, out int HopeWidth, out int HopeHeight);
        /// <summary>
        /// The single result comes back through the out parameter, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        void _CalcFullViewWidth(out int NewWidth);
        /// <summary>
        /// DispId 200 opens the memo-specific block, which runs from 200 to 0xd4 (212).
        /// </summary>
        [DispId(200)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall), DispId(200)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0xc9), ComAliasName("griectlLib.GRTextOrientation")]
        GRTextOrientation TextOrientation { [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRTextOrientation")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)] [param: In, ComAliasName("griectlLib.GRTextOrientation")] set; }
        /// <summary>
        /// TextAngle, CharacterSpacing and LineSpacing are 16-bit shorts, so only values from
        /// -32768 to 32767 can be written.
        /// </summary>
        [DispId(0xca)]
        short TextAngle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)] [param: In] set; }
        [DispId(0xcb)]
        short CharacterSpacing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)] [param: In] set; }
        [DispId(0xcc)]
        short LineSpacing { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)] [param: In] set; }
        /// <summary>
        /// DispId 0xd3 is 211. FlowTo passes a BSTR in both directions.
        /// </summary>
        [DispId(0xd3)]
        string FlowTo { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DispId 0xd4 is 212, the highest in this interface. The bool is marshaled as
        /// VARIANT_BOOL, like the other bool members.
        /// </summary>
        [DispId(0xd4)]
        bool HtmlTags { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)] [param: In] set; }
    }
}
