/*
 * Declares the managed view of a COM static text box in a report control library, so .NET code can
 * call the native object without any managed implementation. Every member forwards through COM
 * interop: strings cross as BSTR, colours as OLE_COLOR values held in uint, and handles as 32-bit
 * ints. Each member carries a DispId so late-bound IDispatch callers reach it by number rather
 * than by name. Members shared with other control kinds (position, borders, As* casts) sit beside
 * text-box members and the static-box Text and Parameter at the end, so one reference exposes the
 * whole surface.
 */
namespace griectlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to IGRStaticBox, so it must match the native type library exactly or the cast fails. Because
    /// the interface is ComImport, declaration order defines the vtable slot of each method, and
    /// inherited IGRTextBox members are redeclared here. Inserting, removing or reordering members
    /// shifts every later slot and makes calls land on the wrong native method.
    /// </summary>
    [TypeLibType(0x10c0), Guid("B4AF4881-7230-4AE0-8D3A-02F96F339454")]
    [ComImport]
    public interface IGRStaticBox : IGRTextBox
    {
        /// <summary>
        /// Getter and setter share one DispId, as on every property here, so a late-bound caller
        /// uses the same number for both directions. The string is marshalled as a BSTR both ways.
        /// </summary>
        [DispId(0x3ea)]
        string Tag { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The argument is marshalled as an IDispatch pointer, so the object passed must support
        /// IDispatch. What the native side takes from it is not visible here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
        void Assign([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        /// <summary>
        /// Unlike most members, this one and _ObjLoad carry a TypeLibFunc flag, and both take no
        /// arguments and return nothing. They still keep their vtable slots, so they cannot be
        /// dropped even if unused.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(0x3e8)]
        void _ObjSave();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(0x3e9)]
        void _ObjLoad();

        /// <summary>
        /// DispId 1 begins the common control block (Name through CustomDrawScript), numbered low
        /// and separate from the 0x3e8–0x3eb range used above.
        /// </summary>
        [DispId(1)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// OLE_COLOR crosses COM as an unsigned 32-bit value, so BackColor, ForeColor and
        /// BorderColor are uint rather than System.Drawing.Color. Any conversion to or from a
        /// managed colour is left to the caller.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(2)]
        uint BackColor { [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(3), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        /// <summary>
        /// Read-only: only a getter is declared, so callers change font settings through the
        /// returned IGRFont rather than by assigning a new one.
        /// </summary>
        [DispId(4)]
        IGRFont Font { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }

        /// <summary>
        /// Read-only, with no setter, so the control's kind cannot be changed through this
        /// interface.
        /// </summary>
        [DispId(5), ComAliasName("griectlLib.GRControlType")]
        GRControlType ControlType { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: ComAliasName("griectlLib.GRControlType")] get; }

        /// <summary>
        /// Returned as a raw IUnknown wrapped in object. Callers must cast it to a concrete
        /// interface, which triggers a QueryInterface that can fail if the parent does not support
        /// that interface.
        /// </summary>
        [DispId(6)]
        object Parent { [return: MarshalAs(UnmanagedType.IUnknown)] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Left, Top, Width and Height are separate doubles, each set through its own COM call.
        /// SetBounds below sets all four edges in one call.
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
        GRCenterStyle Center { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRCenterStyle")] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRCenterStyle")] set; }

        [DispId(15)]
        string HyperlinkText { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x10)]
        bool HyperlinkAuto { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In] set; }

        [DispId(0x11), ComAliasName("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles { [return: ComAliasName("griectlLib.GRBorderStyles")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In, ComAliasName("griectlLib.GRBorderStyles")] set; }

        [DispId(0x12)]
        float BorderWidth { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In] set; }

        [DispId(0x14), ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor { [return: ComAliasName("stdole.OLE_COLOR")] [DispId(0x14), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }

        [DispId(0x15)]
        string AlignColumn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x16)]
        string AlignColumnEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x17), ComAliasName("griectlLib.GRAlignColumnStyle")]
        GRAlignColumnStyle AlignColumnSide { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRAlignColumnStyle")] get; [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRAlignColumnStyle")] set; }

        [DispId(0x19), ComAliasName("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [return: ComAliasName("griectlLib.GRBackStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [param: In, ComAliasName("griectlLib.GRBackStyle")] set; }

        [DispId(0x1a), ComAliasName("griectlLib.GRPrintType")]
        GRPrintType PrintType { [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRPrintType")] get; [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRPrintType")] set; }

        [DispId(0x1b)]
        bool Visible { [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x1c), ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: ComAliasName("griectlLib.GRDisplayCursor")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [param: In, ComAliasName("griectlLib.GRDisplayCursor")] set; }

        [DispId(0x1d)]
        bool CustomDraw { [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Each As* getter returns the same control as a different interface, marshalled as an
        /// interface pointer. Whether a mismatched kind yields null or an error is decided
        /// natively, so checking ControlType first is the only test this interface offers.
        /// </summary>
        [DispId(30)]
        IGRTextBox AsTextBox { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x1f)]
        IGRChart AsChart { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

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
        IGRMemoBox AsMemoBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(40)]
        IGRSubReport AsSubReport { [DispId(40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x29)]
        IGRLine AsLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x2a)]
        IGRBarcode AsBarcode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// The arguments are edges, not a size: a box at Left 10, Top 20 with Right 110 and Bottom
        /// 70 is 100 wide and 50 high, so passing a width in the Right slot would misplace the box.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        void BringToFront();
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        void SendToBack();
        /// <summary>
        /// The path goes to the native side as a BSTR, and a missing or unreadable file is reported
        /// there rather than checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void LoadCursorFile([In, MarshalAs(UnmanagedType.BStr)] string PathFile);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        void DrawDefault();
        /// <summary>
        /// DispId 60 follows a gap after 0x36, so numbering is not contiguous. New members cannot
        /// be assumed to take the next free DispId.
        /// </summary>
        [DispId(60)]
        string CustomDrawScript { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Like _CursorHandle, this getter is read-only and carries the same TypeLibFunc flag as
        /// _ObjSave and _ObjLoad.
        /// </summary>
        [DispId(0x46), ComAliasName("stdole.OLE_COLOR")]
        uint _RealViewBackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x46), TypeLibFunc((short) 0x40)] [return: ComAliasName("stdole.OLE_COLOR")] get; }

        /// <summary>
        /// The OLE_HANDLE alias marshals as a 32-bit int, so the handle value is passed through
        /// unchanged as an integer.
        /// </summary>
        [DispId(0x47), ComAliasName("stdole.OLE_HANDLE")]
        int _CursorHandle { [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }

        /// <summary>
        /// Declared void with no out parameter, so from managed code this call returns no answer.
        /// Any result would show only as a COM failure surfacing as an exception.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)]
        void _HasCustomDrawScript();
        /// <summary>
        /// Both arguments are OLE_HANDLE values carried as 32-bit ints. The caller supplies a
        /// device handle and a rectangle handle, and both must be valid in the native process for
        /// the duration of the call.
        /// </summary>
        [DispId(0x49), MethodImpl(MethodImplOptions.InternalCall)]
        void _Draw([In, ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In, ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);
        /// <summary>
        /// DispId 100 starts the text-box block (WordWrap through _CalcFullViewWidth), distinct
        /// from the common control numbers below 0x50.
        /// </summary>
        [DispId(100)]
        bool WordWrap { [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(100)] [param: In] set; }

        [DispId(0x66)]
        bool EndEllipsis { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)] get; [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x67)]
        bool CanGrow { [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x68)]
        bool CanShrink { [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x69)]
        bool ShrinkFontToFit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)] get; [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6a), ComAliasName("griectlLib.GRTextAlign")]
        GRTextAlign TextAlign { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] [return: ComAliasName("griectlLib.GRTextAlign")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] [param: In, ComAliasName("griectlLib.GRTextAlign")] set; }

        [DispId(0x6b)]
        string DisplayText { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x6c)]
        bool ShowMoneyLabel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6c)] get; [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(0x6d)]
        bool ShowMoneyLine { [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6d)] [param: In] set; }

        /// <summary>
        /// Stored as a BSTR like CustomDrawScript. _HasGetDisplayTextScript at 0x79 is the matching
        /// check, but like _HasCustomDrawScript it returns nothing to managed code.
        /// </summary>
        [DispId(110)]
        string GetDisplayTextScript { [return: MarshalAs(UnmanagedType.BStr)] [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(110)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Read-only and flagged like the other underscore members. The export routine
        /// _FetchExportData at DispId 120 sits right after it.
        /// </summary>
        [DispId(0x77)]
        string _ExportXlsFormat { [TypeLibFunc((short) 0x40), DispId(0x77), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns three values through out parameters: a number, a format string and a field type.
        /// The caller needs no initial values, since the marshaller copies back whatever the native
        /// call writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120), TypeLibFunc((short) 0x40)]
        void _FetchExportData(out double pValue, [MarshalAs(UnmanagedType.BStr)] out string pFormatText, [ComAliasName("griectlLib.GRFieldType")] out GRFieldType pDataType);
        [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)]
        void _HasGetDisplayTextScript();
        /// <summary>
        /// Takes a content width in and yields a width and height through out ints. These are
        /// integers, unlike the double Left, Top, Width and Height, so callers must not mix the two
        /// without converting units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a)]
        void _HopeSize([In] int ContentWidth, out int HopeWidth, out int HopeHeight);
        /// <summary>
        /// The result comes back only through the out parameter; the method has no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        void _CalcFullViewWidth(out int NewWidth);
        /// <summary>
        /// DispId 200 opens the static-box block, the members specific to this interface after the
        /// inherited text-box ones, and Text is its first property.
        /// </summary>
        [DispId(200)]
        string Text { [return: MarshalAs(UnmanagedType.BStr)] [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Parameter is a read-write BSTR at 0xc9, next to Text. It is the last slot, so new
        /// members may be added only after it without shifting existing vtable entries.
        /// </summary>
        [DispId(0xc9)]
        string Parameter { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
