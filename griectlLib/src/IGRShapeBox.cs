/*
 * Declares a COM interface through which managed code drives a native shape control. Each accessor
 * and method is an InternalCall stub, so the runtime forwards every property access or call to the
 * underlying COM object. No managed code runs, and the interface holds no state of its own. The
 * members cover identity, colours, font, position and size, docking, hyperlinks, borders,
 * printing, cursor, custom drawing and conversion to other control interfaces. The shape-specific
 * pen, fill, line and corner settings come last.
 */
namespace griectlLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid lets the runtime treat a COM object as this interface by querying the
    /// object for that identifier. FDual means callers reach members either through IDispatch by
    /// DispId or directly through the vtable. Vtable slots follow the order in which members are
    /// declared here, not their DispIds. Inserting, removing or reordering a member shifts every
    /// later slot and sends early-bound calls to the wrong native entry.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("C04A6143-7500-41EF-8062-BD89A0A92D40")]
    public interface IGRShapeBox : IGRControl {
        /// <summary>
        /// Tag has DispId 1002 yet takes the first vtable slot, ahead of _ObjSave and _ObjLoad,
        /// which have lower DispIds. Slot order and DispId order are independent. The string
        /// crosses the boundary as a BSTR in both directions.
        /// </summary>
        [DispId(1002)] string Tag { [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)] [param: MarshalAs(UnmanagedType.BStr), In] set; }



        /// <summary>
        /// Assign marshals its argument as IDispatch, so the native side receives a dispatch
        /// interface pointer for the object. A managed object passed here is exposed to native code
        /// through a COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1003)]
        void Assign([MarshalAs(UnmanagedType.IDispatch), In] object Object);
        /// <summary>
        /// FHidden keeps _ObjSave and _ObjLoad out of listings built from the type library. Both
        /// still hold vtable slots, so removing either declaration would shift every member after
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1000), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void _ObjSave();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1001), MethodImpl(MethodImplOptions.InternalCall)]
        void _ObjLoad();

        /// <summary>
        /// Name uses DispId 1 and opens the run of general control members that continues down to
        /// _Draw.
        /// </summary>
        [DispId(1)] string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// OLE_COLOR is carried as a 32-bit unsigned value in COLORREF layout 0x00BBGGRR, so pure
        /// red is 0x000000FF and pure blue 0x00FF0000. A high byte of 0x80 marks a system colour
        /// index instead of an RGB value. ForeColor, BorderColor, PenColor and FillColor use the
        /// same encoding.
        /// </summary>
        [DispId(2), ComAliasName("stdole.OLE_COLOR")] uint BackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [ComAliasName("stdole.OLE_COLOR"), DispId(3)] uint ForeColor { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// Font has only a getter, so the font object cannot be replaced through this interface.
        /// The returned pointer is wrapped as IGRFont.
        /// </summary>
        [DispId(4)] IGRFont Font { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ControlType is read-only; a caller can read the kind of control but not change it here.
        /// </summary>
        [ComAliasName("griectlLib.GRControlType"), DispId(5)] GRControlType ControlType { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: ComAliasName("griectlLib.GRControlType")] get; }
        /// <summary>
        /// Parent is marshaled as a bare IUnknown wrapped in an object. Casting it to a specific
        /// interface performs QueryInterface on the native object and throws InvalidCastException
        /// if that interface is not supported.
        /// </summary>
        [DispId(6)] object Parent { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(8)] double Left { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(9)] double Top { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(10)] double Width { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(11)] double Height { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ComAliasName only records the type-library type name for tools and does not alter
        /// marshaling. Anchor, Dock, Center and the other enum members therefore cross as their
        /// underlying integer values.
        /// </summary>
        [DispId(12), ComAliasName("griectlLib.GRAnchorStyles")] GRAnchorStyles Anchor { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRAnchorStyles")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, ComAliasName("griectlLib.GRAnchorStyles")] set; }
        [ComAliasName("griectlLib.GRDockStyle"), DispId(13)] GRDockStyle Dock { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: ComAliasName("griectlLib.GRDockStyle")] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRDockStyle")] set; }
        [DispId(14), ComAliasName("griectlLib.GRCenterStyle")] GRCenterStyle Center { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRCenterStyle")] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRCenterStyle")] set; }
        [DispId(15)] string HyperlinkText { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A bool with no MarshalAs crosses a COM interface as VARIANT_BOOL. True travels as -1 and
        /// false as 0, and the marshaler converts both ways.
        /// </summary>
        [DispId(0x10)] bool HyperlinkAuto { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x11), ComAliasName("griectlLib.GRBorderStyles")] GRBorderStyles BorderStyles { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRBorderStyles")] get; [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRBorderStyles")] set; }
        /// <summary>
        /// BorderWidth and PenWidth are single-precision floats, while position and size are
        /// doubles. Assigning a double expression to either width needs an explicit cast in C#.
        /// </summary>
        [DispId(0x12)] float BorderWidth { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [ComAliasName("stdole.OLE_COLOR"), DispId(20)] uint BorderColor { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x15)] string AlignColumn { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x16)] string AlignColumnEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x17), ComAliasName("griectlLib.GRAlignColumnStyle")] GRAlignColumnStyle AlignColumnSide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [return: ComAliasName("griectlLib.GRAlignColumnStyle")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [param: In, ComAliasName("griectlLib.GRAlignColumnStyle")] set; }
        [DispId(0x19), ComAliasName("griectlLib.GRBackStyle")] GRBackStyle BackStyle { [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRBackStyle")] get; [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRBackStyle")] set; }
        [ComAliasName("griectlLib.GRPrintType"), DispId(0x1a)] GRPrintType PrintType { [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRPrintType")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [param: In, ComAliasName("griectlLib.GRPrintType")] set; }
        [DispId(0x1b)] bool Visible { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] get; [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x1c), ComAliasName("griectlLib.GRDisplayCursor")] GRDisplayCursor Cursor { [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRDisplayCursor")] get; [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRDisplayCursor")] set; }
        [DispId(0x1d)] bool CustomDraw { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [param: In] set; }
        /// <summary>
        /// Each As* member has only a getter marshaled as UnmanagedType.Interface. The runtime
        /// wraps the returned pointer in a runtime-callable wrapper typed as the named interface.
        /// </summary>
        [DispId(30)] IGRTextBox AsTextBox { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x1f)] IGRChart AsChart { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x20)] IGRStaticBox AsStaticBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// AsShapeBox is typed as this same interface, so reading it yields another IGRShapeBox
        /// reference.
        /// </summary>
        [DispId(0x21)] IGRShapeBox AsShapeBox { [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x22)] IGRSystemVarBox AsSystemVarBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x23)] IGRFieldBox AsFieldBox { [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x24)] IGRSummaryBox AsSummaryBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x25)] IGRPictureBox AsPictureBox { [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x26)] IGRRichTextBox AsRichTextBox { [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x27)] IGRMemoBox AsMemoBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(40)] IGRSubReport AsSubReport { [DispId(40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x29)] IGRLine AsLine { [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x2a)] IGRBarcode AsBarcode { [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// SetBounds takes four doubles named as edges, Right and Bottom, rather than as Width and
        /// Height like the properties above. By these declared names, the third and fourth
        /// arguments are not sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        void BringToFront();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void SendToBack();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void LoadCursorFile([In, MarshalAs(UnmanagedType.BStr)] string PathFile);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        void DrawDefault();
        /// <summary>
        /// CustomDrawScript crosses as a BSTR like the other string members. It sits at DispId 60,
        /// after a gap that follows DrawDefault at 0x36.
        /// </summary>
        [DispId(60)] string CustomDrawScript { [DispId(60), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(60), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// _RealViewBackColor and _CursorHandle are read-only. Their FHidden flag sits on the
        /// getter rather than on the property, which still hides them from type-library listings.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(70)] uint _RealViewBackColor { [DispId(70), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; }
        /// <summary>
        /// OLE_HANDLE is declared here as a 32-bit int, so the cursor handle comes back as an int
        /// rather than as an IntPtr.
        /// </summary>
        [ComAliasName("stdole.OLE_HANDLE"), DispId(0x47)] int _CursorHandle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        /// <summary>
        /// _HasCustomDrawScript returns void in this declaration, so no value reaches managed
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x48)]
        void _HasCustomDrawScript();
        /// <summary>
        /// _Draw passes its device first and its rectangle second, each as a 32-bit OLE_HANDLE int,
        /// not as a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
        void _Draw([In, ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In, ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);
        /// <summary>
        /// ShapeType and the members below follow every general control member in the vtable. Their
        /// DispIds start at 0x65 and leave gaps. The gaps do not matter, because IDispatch lookups
        /// match exact DispIds and vtable calls use declaration order.
        /// </summary>
        [ComAliasName("griectlLib.GRShapeType"), DispId(0x65)] GRShapeType ShapeType { [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRShapeType")] get; [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRShapeType")] set; }
        [DispId(0x68), ComAliasName("griectlLib.GRPenStyle")] GRPenStyle PenStyle { [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRPenStyle")] get; [DispId(0x68), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRPenStyle")] set; }
        [DispId(0x69)] float PenWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)] get; [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// PenColor and FillColor use the same OLE_COLOR encoding as BackColor, so 0x0000FF00 is
        /// pure green.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(0x6a)] uint PenColor { [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6a)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x6b), ComAliasName("stdole.OLE_COLOR")] uint FillColor { [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// FillStyle reuses the GRBackStyle enum that BackStyle uses, so any value valid for one is
        /// a value of the other's type.
        /// </summary>
        [ComAliasName("griectlLib.GRBackStyle"), DispId(0x6c)] GRBackStyle FillStyle { [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRBackStyle")] get; [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRBackStyle")] set; }
        [DispId(110), ComAliasName("griectlLib.GRLineType")] GRLineType LineType { [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("griectlLib.GRLineType")] get; [DispId(110), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("griectlLib.GRLineType")] set; }
        /// <summary>
        /// CornerDx and CornerDy are 16-bit signed shorts, so values must fit -32768 to 32767. An
        /// int needs an explicit cast, and an unchecked cast of 40000 wraps to 40000 - 65536 =
        /// -25536.
        /// </summary>
        [DispId(120)] short CornerDx { [DispId(120), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(120), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x79)] short CornerDy { [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x79), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
