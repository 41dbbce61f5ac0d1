#pragma warning disable 1591

namespace griectlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// 接口 IGRBarcode
    /// </summary>
    [ComImport()]
    [Guid("530A8E53-DFD5-4B95-A4F3-636E00D801D8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public  interface IGRBarcode : IGRControl
    {
        
        /// <summary>
        /// 属性 Tag
        /// </summary>
        [DispId(1002)]
        string Tag
        {
            // Tag's getter and setter both carry DispId 1002, the same as the property, so
            // late-bound callers see one property with a get and a put. On return, the marshaler
            // converts the BSTR to a managed string.
            [DispId(1002)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // [In] makes the string flow only to the COM object. The marshaler builds a BSTR for
            // the duration of the call, and a null string goes across as a null BSTR.
            [DispId(1002)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 方法 Assign
        /// </summary>
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign([In, MarshalAs(UnmanagedType.IDispatch)] object Object);

        /// <summary>
        /// 方法 _ObjSave
        /// </summary>
        [DispId(1000)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _ObjSave();

        /// <summary>
        /// 方法 _ObjLoad
        /// </summary>
        [DispId(1001)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _ObjLoad();

        /// <summary>
        /// 属性 Name
        /// </summary>
        [DispId(0x00000001)]
        string Name
        {
            // The four members above are declared in DispId order 1002, 1003, 1000, 1001. Vtable
            // slots follow declaration position, not DispId, so inserting, removing or reordering
            // any member shifts every later slot for early-bound callers, even when all DispIds
            // stay the same.
            [DispId(0x00000001)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter repeats DispId 1, so IDispatch callers reach it as the put half of Name.
            // A setter carrying a different ID would show up as a separate member.
            [DispId(0x00000001)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 BackColor
        /// </summary>
        [DispId(0x00000002)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor
        {
            // OLE_COLOR stores an RGB color with red in the lowest byte, so 0x000000FF is pure red
            // and 0x00FF0000 is pure blue. A set high bit marks a system color index instead.
            // Because the type is uint, such high-bit values stay positive rather than turning
            // negative as they would in an int.
            [DispId(0x00000002)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // ComAliasName only records the type library alias for tools and does not change
            // marshaling, so the uint passes as a plain 32-bit value in both directions.
            [DispId(0x00000002)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 ForeColor
        /// </summary>
        [DispId(0x00000003)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor
        {
            // ForeColor uses the same OLE_COLOR byte layout as BackColor, under DispId 3.
            [DispId(0x00000003)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000003)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Font
        /// </summary>
        [DispId(0x00000004)]
        IGRFont Font
        {
            // Only a getter is declared, so this interface offers no way to assign a different
            // font object. The result is marshaled as an interface pointer and wrapped as IGRFont.
            [DispId(0x00000004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 ControlType
        /// </summary>
        [DispId(0x00000005)]
        [ComAliasName("griectlLib.GRControlType")]
        GRControlType ControlType
        {
            // ControlType is read-only. The enum crosses as its underlying integer and is cast to
            // GRControlType without a range check, so a value matching no declared member still
            // arrives as-is.
            [DispId(0x00000005)]
            [return: ComAliasName("griectlLib.GRControlType")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 Parent
        /// </summary>
        [DispId(0x00000006)]
        object Parent
        {
            // Parent is marshaled as IUnknown and typed as object, so callers get an untyped COM
            // wrapper and must cast it to the interface they expect. A cast the object does not
            // support fails through QueryInterface with an InvalidCastException.
            [DispId(0x00000006)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 Left
        /// </summary>
        [DispId(0x00000008)]
        double Left
        {
            // The DispId jumps from 6 (Parent) to 8 here. IDs in this interface are not
            // contiguous, so never derive one from a member's position.
            [DispId(0x00000008)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The double passes by value, so [In] only documents direction and changes nothing in
            // marshaling.
            [DispId(0x00000008)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Top
        /// </summary>
        [DispId(0x00000009)]
        double Top
        {
            [DispId(0x00000009)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000009)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Width
        /// </summary>
        [DispId(0x0000000A)]
        double Width
        {
            // Width and Height are standalone properties. SetBounds further down names its last
            // two arguments Right and Bottom rather than Width and Height, so its arguments should
            // not be read as sizes.
            [DispId(0x0000000A)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000000A)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Height
        /// </summary>
        [DispId(0x0000000B)]
        double Height
        {
            [DispId(0x0000000B)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000000B)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Anchor
        /// </summary>
        [DispId(0x0000000C)]
        [ComAliasName("griectlLib.GRAnchorStyles")]
        GRAnchorStyles Anchor
        {
            // Anchor, Dock and Center all cross as the underlying integer of their enum types,
            // with no validation on the managed side.
            [DispId(0x0000000C)]
            [return: ComAliasName("griectlLib.GRAnchorStyles")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000000C)]
            [param: In, ComAliasName("griectlLib.GRAnchorStyles")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Dock
        /// </summary>
        [DispId(0x0000000D)]
        [ComAliasName("griectlLib.GRDockStyle")]
        GRDockStyle Dock
        {
            // Dock shares the same get/put DispId pattern as the other read-write properties, 0x0D
            // on both accessors.
            [DispId(0x0000000D)]
            [return: ComAliasName("griectlLib.GRDockStyle")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000000D)]
            [param: In, ComAliasName("griectlLib.GRDockStyle")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Center
        /// </summary>
        [DispId(0x0000000E)]
        [ComAliasName("griectlLib.GRCenterStyle")]
        GRCenterStyle Center
        {
            [DispId(0x0000000E)]
            [return: ComAliasName("griectlLib.GRCenterStyle")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000000E)]
            [param: In, ComAliasName("griectlLib.GRCenterStyle")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 HyperlinkText
        /// </summary>
        [DispId(0x0000000F)]
        string HyperlinkText
        {
            // HyperlinkText is a BSTR property under DispId 0x0F. A null assigned through the
            // setter crosses as a null BSTR.
            [DispId(0x0000000F)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000000F)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 HyperlinkAuto
        /// </summary>
        [DispId(0x00000010)]
        bool HyperlinkAuto
        {
            // In a COM interface, bool marshals by default as VARIANT_BOOL, so true travels as -1
            // and false as 0, and any nonzero value coming back reads as true.
            [DispId(0x00000010)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000010)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 BorderStyles
        /// </summary>
        [DispId(0x00000011)]
        [ComAliasName("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles
        {
            // BorderStyles, DispId 0x11, is passed as the integer value of GRBorderStyles.
            [DispId(0x00000011)]
            [return: ComAliasName("griectlLib.GRBorderStyles")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000011)]
            [param: In, ComAliasName("griectlLib.GRBorderStyles")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 BorderWidth
        /// </summary>
        [DispId(0x00000012)]
        float BorderWidth
        {
            // BorderWidth is a 4-byte float, unlike the double placement properties. Assigning a
            // double value needs an explicit cast and keeps only about seven significant digits.
            [DispId(0x00000012)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000012)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 BorderColor
        /// </summary>
        [DispId(0x00000014)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor
        {
            // DispId 0x14 follows BorderWidth's 0x12 and skips 0x13. The color uses the same
            // OLE_COLOR layout as BackColor.
            [DispId(0x00000014)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000014)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 AlignColumn
        /// </summary>
        [DispId(0x00000015)]
        string AlignColumn
        {
            // AlignColumn is a BSTR string property under DispId 0x15.
            [DispId(0x00000015)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000015)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 AlignColumnEx
        /// </summary>
        [DispId(0x00000016)]
        string AlignColumnEx
        {
            // AlignColumnEx is a separate string property with its own DispId, 0x16. Setting one
            // of the two does nothing through the marshaler to the other.
            [DispId(0x00000016)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000016)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 AlignColumnSide
        /// </summary>
        [DispId(0x00000017)]
        [ComAliasName("griectlLib.GRAlignColumnStyle")]
        GRAlignColumnStyle AlignColumnSide
        {
            // AlignColumnSide crosses as the integer value of GRAlignColumnStyle.
            [DispId(0x00000017)]
            [return: ComAliasName("griectlLib.GRAlignColumnStyle")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000017)]
            [param: In, ComAliasName("griectlLib.GRAlignColumnStyle")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 BackStyle
        /// </summary>
        [DispId(0x00000019)]
        [ComAliasName("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle
        {
            // BackStyle takes DispId 0x19, leaving 0x18 unused between AlignColumnSide and here.
            [DispId(0x00000019)]
            [return: ComAliasName("griectlLib.GRBackStyle")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000019)]
            [param: In, ComAliasName("griectlLib.GRBackStyle")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 PrintType
        /// </summary>
        [DispId(0x0000001A)]
        [ComAliasName("griectlLib.GRPrintType")]
        GRPrintType PrintType
        {
            // PrintType crosses as the integer value of GRPrintType under DispId 0x1A.
            [DispId(0x0000001A)]
            [return: ComAliasName("griectlLib.GRPrintType")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000001A)]
            [param: In, ComAliasName("griectlLib.GRPrintType")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Visible
        /// </summary>
        [DispId(0x0000001B)]
        bool Visible
        {
            // Visible crosses as a VARIANT_BOOL, like the other bool properties.
            [DispId(0x0000001B)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000001B)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Cursor
        /// </summary>
        [DispId(0x0000001C)]
        [ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor
        {
            // Cursor is a GRDisplayCursor enum. LoadCursorFile and the hidden _CursorHandle
            // further down are separate members with their own DispIds.
            [DispId(0x0000001C)]
            [return: ComAliasName("griectlLib.GRDisplayCursor")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000001C)]
            [param: In, ComAliasName("griectlLib.GRDisplayCursor")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 CustomDraw
        /// </summary>
        [DispId(0x0000001D)]
        bool CustomDraw
        {
            // CustomDraw crosses as a VARIANT_BOOL under DispId 0x1D.
            [DispId(0x0000001D)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000001D)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 AsTextBox
        /// </summary>
        [DispId(0x0000001E)]
        IGRTextBox AsTextBox
        {
            // The thirteen As getters, DispIds 0x1E through 0x2A, are all read-only. Each marshals
            // its result as an interface pointer wrapped in the declared type, and a null pointer
            // from the COM side comes back as null.
            [DispId(0x0000001E)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsChart
        /// </summary>
        [DispId(0x0000001F)]
        IGRChart AsChart
        {
            // AsChart is wrapped as IGRChart under DispId 0x1F.
            [DispId(0x0000001F)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsStaticBox
        /// </summary>
        [DispId(0x00000020)]
        IGRStaticBox AsStaticBox
        {
            // AsStaticBox is wrapped as IGRStaticBox under DispId 0x20.
            [DispId(0x00000020)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsShapeBox
        /// </summary>
        [DispId(0x00000021)]
        IGRShapeBox AsShapeBox
        {
            [DispId(0x00000021)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsSystemVarBox
        /// </summary>
        [DispId(0x00000022)]
        IGRSystemVarBox AsSystemVarBox
        {
            // AsSystemVarBox is wrapped as IGRSystemVarBox under DispId 0x22.
            [DispId(0x00000022)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsFieldBox
        /// </summary>
        [DispId(0x00000023)]
        IGRFieldBox AsFieldBox
        {
            // AsFieldBox is wrapped as IGRFieldBox under DispId 0x23.
            [DispId(0x00000023)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsSummaryBox
        /// </summary>
        [DispId(0x00000024)]
        IGRSummaryBox AsSummaryBox
        {
            [DispId(0x00000024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsPictureBox
        /// </summary>
        [DispId(0x00000025)]
        IGRPictureBox AsPictureBox
        {
            [DispId(0x00000025)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsRichTextBox
        /// </summary>
        [DispId(0x00000026)]
        IGRRichTextBox AsRichTextBox
        {
            [DispId(0x00000026)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsMemoBox
        /// </summary>
        [DispId(0x00000027)]
        IGRMemoBox AsMemoBox
        {
            [DispId(0x00000027)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsSubReport
        /// </summary>
        [DispId(0x00000028)]
        IGRSubReport AsSubReport
        {
            // AsSubReport is wrapped as IGRSubReport under DispId 0x28.
            [DispId(0x00000028)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsLine
        /// </summary>
        [DispId(0x00000029)]
        IGRLine AsLine
        {
            [DispId(0x00000029)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 AsBarcode
        /// </summary>
        [DispId(0x0000002A)]
        IGRBarcode AsBarcode
        {
            // AsBarcode returns the same interface type this file declares, under DispId 0x2A, the
            // last of the As getters.
            [DispId(0x0000002A)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 方法 SetBounds
        /// </summary>
        [DispId(0x00000032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);

        /// <summary>
        /// 方法 BringToFront
        /// </summary>
        [DispId(0x00000033)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BringToFront();

        /// <summary>
        /// 方法 SendToBack
        /// </summary>
        [DispId(0x00000034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendToBack();

        /// <summary>
        /// 方法 LoadCursorFile
        /// </summary>
        [DispId(0x00000035)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadCursorFile([In, MarshalAs(UnmanagedType.BStr)] string PathFile);

        /// <summary>
        /// 方法 DrawDefault
        /// </summary>
        [DispId(0x00000036)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawDefault();

        /// <summary>
        /// 属性 CustomDrawScript
        /// </summary>
        [DispId(0x0000003C)]
        string CustomDrawScript
        {
            // DispIds jump from 0x36 (DrawDefault) to 0x3C here. CustomDrawScript is a read-write
            // BSTR string.
            [DispId(0x0000003C)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000003C)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 _RealViewBackColor
        /// </summary>
        [DispId(0x00000046)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint _RealViewBackColor
        {
            // FHidden on this getter only hides it from type library browsers. Calls through this
            // interface still work, and the value is a read-only OLE_COLOR.
            [DispId(0x00000046)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 属性 _CursorHandle
        /// </summary>
        [DispId(0x00000047)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int _CursorHandle
        {
            // OLE_HANDLE is declared here as a 32-bit int. The property is read-only and hidden
            // like _RealViewBackColor.
            [DispId(0x00000047)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("stdole.OLE_HANDLE")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// 方法 _HasCustomDrawScript
        /// </summary>
        [DispId(0x00000048)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _HasCustomDrawScript();

        /// <summary>
        /// 方法 _Draw
        /// </summary>
        [DispId(0x00000049)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _Draw([In, ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In, ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);

        /// <summary>
        /// 属性 BarcodeType
        /// </summary>
        [DispId(0x00000065)]
        [ComAliasName("griectlLib.GRBarcodeType")]
        GRBarcodeType BarcodeType
        {
            // DispIds 0x65 through 0xCF, from here to the end, hold the barcode settings. The
            // members above cover placement, appearance, conversion to other control interfaces
            // and drawing.
            [DispId(0x00000065)]
            [return: ComAliasName("griectlLib.GRBarcodeType")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000065)]
            [param: In, ComAliasName("griectlLib.GRBarcodeType")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Alignment
        /// </summary>
        [DispId(0x00000066)]
        [ComAliasName("griectlLib.GRStringAlignment")]
        GRStringAlignment Alignment
        {
            // Alignment crosses as the integer value of GRStringAlignment under DispId 0x66.
            [DispId(0x00000066)]
            [return: ComAliasName("griectlLib.GRStringAlignment")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000066)]
            [param: In, ComAliasName("griectlLib.GRStringAlignment")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 BarRatio
        /// </summary>
        [DispId(0x00000067)]
        double BarRatio
        {
            // BarRatio is a plain double. The interface declares no range, so values such as 0 or
            // negatives pass through unchanged to the COM object.
            [DispId(0x00000067)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000067)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 BarWidth
        /// </summary>
        [DispId(0x00000068)]
        double BarWidth
        {
            // BarWidth is also an unconstrained double, under DispId 0x68.
            [DispId(0x00000068)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000068)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 CaptionPosition
        /// </summary>
        [DispId(0x00000069)]
        [ComAliasName("griectlLib.GRBarcodeCaptionPosition")]
        GRBarcodeCaptionPosition CaptionPosition
        {
            // CaptionPosition crosses as the integer value of GRBarcodeCaptionPosition.
            [DispId(0x00000069)]
            [return: ComAliasName("griectlLib.GRBarcodeCaptionPosition")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000069)]
            [param: In, ComAliasName("griectlLib.GRBarcodeCaptionPosition")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 CheckSum
        /// </summary>
        [DispId(0x0000006A)]
        bool CheckSum
        {
            // CheckSum crosses as a VARIANT_BOOL: -1 for true, 0 for false.
            [DispId(0x0000006A)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000006A)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 DataField
        /// </summary>
        [DispId(0x0000006C)]
        string DataField
        {
            // DataField takes DispId 0x6C, skipping 0x6B after CheckSum. It is a BSTR string.
            [DispId(0x0000006C)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000006C)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Direction
        /// </summary>
        [DispId(0x0000006D)]
        [ComAliasName("griectlLib.GRBarcodeDirection")]
        GRBarcodeDirection Direction
        {
            // Direction crosses as the integer value of GRBarcodeDirection.
            [DispId(0x0000006D)]
            [return: ComAliasName("griectlLib.GRBarcodeDirection")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x0000006D)]
            [param: In, ComAliasName("griectlLib.GRBarcodeDirection")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 Text
        /// </summary>
        [DispId(0x00000074)]
        string Text
        {
            // Text takes DispId 0x74, leaving 0x6E to 0x73 unused after Direction.
            [DispId(0x00000074)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x00000074)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 PDF417Rows
        /// </summary>
        [DispId(0x000000C8)]
        short PDF417Rows
        {
            // The PDF417 and QR code settings are 16-bit shorts, ranging from -32768 to 32767. An
            // int needs an explicit cast, and in an unchecked context (short)40000 wraps to
            // -25536, because 40000 minus 65536 is -25536.
            [DispId(0x000000C8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x000000C8)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 PDF417Columns
        /// </summary>
        [DispId(0x000000C9)]
        short PDF417Columns
        {
            // PDF417Columns is a short with the same range and cast rules as PDF417Rows.
            [DispId(0x000000C9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x000000C9)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 PDF417ErrorLevel
        /// </summary>
        [DispId(0x000000CA)]
        short PDF417ErrorLevel
        {
            // PDF417ErrorLevel is a short. The interface declares no range, so any 16-bit value is
            // forwarded.
            [DispId(0x000000CA)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x000000CA)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 PDF417Simple
        /// </summary>
        [DispId(0x000000CB)]
        bool PDF417Simple
        {
            // PDF417Simple crosses as a VARIANT_BOOL under DispId 0xCB.
            [DispId(0x000000CB)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x000000CB)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 QRCodeErrorLevel
        /// </summary>
        [DispId(0x000000CD)]
        short QRCodeErrorLevel
        {
            // QRCodeErrorLevel takes DispId 0xCD, leaving 0xCC unused after PDF417Simple.
            [DispId(0x000000CD)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x000000CD)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 QRCodeVersion
        /// </summary>
        [DispId(0x000000CE)]
        short QRCodeVersion
        {
            // QRCodeVersion is a short forwarded without any range check on the managed side.
            [DispId(0x000000CE)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x000000CE)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// 属性 QRCodeMask
        /// </summary>
        [DispId(0x000000CF)]
        short QRCodeMask
        {
            // QRCodeMask is the last declared member. A new member must be appended after it,
            // never inserted, so that every existing vtable slot stays where the COM object
            // expects it.
            [DispId(0x000000CF)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0x000000CF)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}

#pragma warning restore 1591
