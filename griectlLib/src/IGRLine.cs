/*
 * Declares the managed COM view of a line control from an unmanaged report-control library, so
 * .NET code can read and set the control properties it shares with other controls, plus its own
 * pen and endpoint values. The runtime finds the interface by its Guid and builds a proxy from the
 * ComImport attribute. Every member is a bodiless InternalCall stub, and its DispId picks the
 * member when a call goes through IDispatch. The members inherited from IGRControl are repeated
 * here in slot order because managed COM interfaces do not place a base interface's members in the
 * derived vtable, so the declaration order must match the type library.
 */
namespace griectlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used by QueryInterface, so casting a COM object to IGRLine
    /// succeeds only if that object answers for this exact ID; otherwise the cast throws
    /// InvalidCastException.
    /// </summary>
    [ComImport, Guid("c4aca069-b92c-401a-b175-354e00d538d9"), TypeLibType((short) 0x10c0)]
    public interface IGRLine : IGRControl
    {
        /// <summary>
        /// Strings cross the boundary as BSTRs, so each get returns a new managed string and each
        /// set copies the managed string into a BSTR for the callee.
        /// </summary>
        [DispId(0x3ea)]
        string Tag { [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The argument is passed as an IDispatch pointer, so it must be a COM object, or a
        /// COM-visible managed object, that exposes IDispatch.
        /// </summary>
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall)]
        void Assign([In, MarshalAs(UnmanagedType.IDispatch)] object Object);
        /// <summary>
        /// No member uses PreserveSig, so a failing HRESULT from this call, or from any other
        /// member, is raised as a COMException and is not returned as a value.
        /// </summary>
        [DispId(0x3e8), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void _ObjSave();
        [TypeLibFunc((short) 0x40), DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)]
        void _ObjLoad();
        [DispId(1)]
        string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OLE_COLOR is carried as a plain uint in the 0x00BBGGRR layout, so pure red is 0x000000FF
        /// and pure blue is 0x00FF0000, not the ARGB order of System.Drawing.Color.
        /// </summary>
        [DispId(2), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [ComAliasName("stdole.OLE_COLOR"), DispId(3)]
        uint ForeColor { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// Only a getter is declared, so this interface cannot swap the font object; any change has
        /// to go through the IGRFont instance it returns.
        /// </summary>
        [DispId(4)]
        griectlLib.IGRFont Font { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [ComAliasName("griectlLib.GRControlType"), DispId(5)]
        griectlLib.GRControlType ControlType { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRControlType")] get; }
        /// <summary>
        /// The parent comes back as a bare IUnknown wrapped in object, and a cast to a specific
        /// interface performs a QueryInterface that throws if the parent lacks it.
        /// </summary>
        [DispId(6)]
        object Parent { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        /// <summary>
        /// Left, Top, Width and Height are separate properties, so moving or resizing a control
        /// through them takes one cross-boundary call per value.
        /// </summary>
        [DispId(8)]
        double Left { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(9)]
        double Top { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(10)]
        double Width { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(11)]
        double Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The enum types carry ComAliasName so the type library alias is kept, but on the wire
        /// they are the underlying integer values of the enums.
        /// </summary>
        [DispId(12), ComAliasName("griectlLib.GRAnchorStyles")]
        griectlLib.GRAnchorStyles Anchor { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: ComAliasName("griectlLib.GRAnchorStyles")] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRAnchorStyles")] set; }
        [DispId(13), ComAliasName("griectlLib.GRDockStyle")]
        griectlLib.GRDockStyle Dock { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRDockStyle")] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRDockStyle")] set; }
        [DispId(14), ComAliasName("griectlLib.GRCenterStyle")]
        griectlLib.GRCenterStyle Center { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRCenterStyle")] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRCenterStyle")] set; }
        [DispId(15)]
        string HyperlinkText { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x10)]
        bool HyperlinkAuto { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [ComAliasName("griectlLib.GRBorderStyles"), DispId(0x11)]
        griectlLib.GRBorderStyles BorderStyles { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRBorderStyles")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In, ComAliasName("griectlLib.GRBorderStyles")] set; }
        [DispId(0x12)]
        float BorderWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [ComAliasName("stdole.OLE_COLOR"), DispId(20)]
        uint BorderColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// AlignColumn and AlignColumnEx are independent BSTR properties with their own DispIds, so
        /// setting one does not set the other at this level.
        /// </summary>
        [DispId(0x15)]
        string AlignColumn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x16)]
        string AlignColumnEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x17), ComAliasName("griectlLib.GRAlignColumnStyle")]
        griectlLib.GRAlignColumnStyle AlignColumnSide { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRAlignColumnStyle")] get; [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRAlignColumnStyle")] set; }
        [DispId(0x19), ComAliasName("griectlLib.GRBackStyle")]
        griectlLib.GRBackStyle BackStyle { [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRBackStyle")] get; [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRBackStyle")] set; }
        [DispId(0x1a), ComAliasName("griectlLib.GRPrintType")]
        griectlLib.GRPrintType PrintType { [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRPrintType")] get; [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRPrintType")] set; }
        [DispId(0x1b)]
        bool Visible { [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [ComAliasName("griectlLib.GRDisplayCursor"), DispId(0x1c)]
        griectlLib.GRDisplayCursor Cursor { [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRDisplayCursor")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [param: In, ComAliasName("griectlLib.GRDisplayCursor")] set; }
        [DispId(0x1d)]
        bool CustomDraw { [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Each As* getter returns an interface pointer that the runtime wraps in a callable
        /// wrapper typed to the named interface, giving access to that interface's members from
        /// this control.
        /// </summary>
        [DispId(30)]
        griectlLib.IGRTextBox AsTextBox { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x1f)]
        griectlLib.IGRChart AsChart { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x20)]
        griectlLib.IGRStaticBox AsStaticBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x21)]
        griectlLib.IGRShapeBox AsShapeBox { [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x22)]
        griectlLib.IGRSystemVarBox AsSystemVarBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x23)]
        griectlLib.IGRFieldBox AsFieldBox { [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x24)]
        griectlLib.IGRSummaryBox AsSummaryBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x25)]
        griectlLib.IGRPictureBox AsPictureBox { [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x26)]
        griectlLib.IGRRichTextBox AsRichTextBox { [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x27)]
        griectlLib.IGRMemoBox AsMemoBox { [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(40)]
        griectlLib.IGRSubReport AsSubReport { [MethodImpl(MethodImplOptions.InternalCall), DispId(40)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// AsLine returns the same interface type that declares it, so it sits in the shared slot
        /// block alongside every other As* getter.
        /// </summary>
        [DispId(0x29)]
        griectlLib.IGRLine AsLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x2a)]
        griectlLib.IGRBarcode AsBarcode { [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The bounds are passed as four separate doubles named Right and Bottom, unlike the Width
        /// and Height properties, so callers should not pass a size here.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        void BringToFront();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void SendToBack();
        /// <summary>
        /// The path is handed to the unmanaged side as a BSTR and is not checked on the managed
        /// side.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadCursorFile([In, MarshalAs(UnmanagedType.BStr)] string PathFile);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        void DrawDefault();
        [DispId(60)]
        string CustomDrawScript { [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(60)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This property is read-only here and marked with a TypeLibFunc flag, like _ObjSave,
        /// _ObjLoad and _CursorHandle.
        /// </summary>
        [DispId(70), ComAliasName("stdole.OLE_COLOR")]
        uint _RealViewBackColor { [DispId(70), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; }
        /// <summary>
        /// OLE_HANDLE values are carried as 32-bit int, so the handle is a raw integer and is not
        /// wrapped in a SafeHandle or IntPtr.
        /// </summary>
        [ComAliasName("stdole.OLE_HANDLE"), DispId(0x47)]
        int _CursorHandle { [DispId(0x47), TypeLibFunc((short) 0x40), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)]
        void _HasCustomDrawScript();
        /// <summary>
        /// Both arguments are OLE_HANDLE values passed as int, so the caller must supply the device
        /// and rectangle as raw handle integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
        void _Draw([In, ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [ComAliasName("stdole.OLE_HANDLE"), In] int pDrawRect);
        /// <summary>
        /// The members that belong to the line start at DispId 0x65, apart from the shared block
        /// that ends at 0x49, and they sit after every inherited slot in the vtable.
        /// </summary>
        [DispId(0x65), ComAliasName("griectlLib.GRPenStyle")]
        griectlLib.GRPenStyle PenStyle { [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRPenStyle")] get; [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRPenStyle")] set; }
        /// <summary>
        /// PenWidth is a float, unlike the double coordinates, so it is marshaled as a 4-byte
        /// single.
        /// </summary>
        [DispId(0x66)]
        float PenWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)] get; [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x67), ComAliasName("stdole.OLE_COLOR")]
        uint PenColor { [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// The endpoint coordinates are doubles like Left and Top, and each of X1, Y1, X2 and Y2 is
        /// read and written through its own DispId.
        /// </summary>
        [DispId(0x68)]
        double X1 { [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x69)]
        double Y1 { [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// X2 and Y2 follow X1 and Y1 in slot order, so inserting a member between them would shift
        /// the vtable slots of every later member.
        /// </summary>
        [DispId(0x6a)]
        double X2 { [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] [param: In] set; }
        [DispId(0x6b)]
        double Y2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6b)] [param: In] set; }
    }
}
