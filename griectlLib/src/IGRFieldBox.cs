/*
 * Declares, for .NET callers, the COM interface of a text-style box bound to a data field, so
 * managed code can read and set its properties and call its methods on an object that the COM
 * runtime supplies. No member holds managed logic; each is a slot the runtime wrapper forwards to
 * the native object, marshaling strings as BSTR, colors as unsigned 32-bit OLE_COLOR values and
 * booleans as COM booleans. Members fall into DispId bands: 1000 to 1003 for Tag, Assign and two
 * underscore members, 1 to 73 for placement, appearance and the As conversions, 100 to 123 for
 * text layout, display and export, and 200 for DataField. Declaration order fixes the vtable slots
 * for early-bound calls, and DispIds fix late-bound dispatch, so both must match the registered
 * type library.
 */
namespace griectlLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means no managed class implements this interface: a cast of a runtime callable
    /// wrapper to IGRFieldBox makes the runtime call QueryInterface with the Guid below, and later
    /// calls go through that pointer. The TypeLibType value repeats the interface flags from the
    /// type library and has to stay as registered. With no InterfaceType attribute, the runtime
    /// treats the interface as dual, so both vtable order and DispIds are in use.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("FE9AA791-4C55-4E06-A592-08D8DF88A941")]
    public interface IGRFieldBox : IGRTextBox
    {
        
        /// <summary>
        /// The runtime builds a ComImport interface's vtable only from the members declared in it,
        /// placed after the IDispatch slots, so every slot the native object exposes, inherited
        /// ones included, is listed here in native order. Moving Tag below Name, or inserting a
        /// member anywhere, would shift every later slot and send early-bound calls to the wrong
        /// native function.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        string Tag
        {
            // Each accessor carries the same DispId as its property; IDispatch tells a get from a
            // put by its invoke flags, not by a separate ID, so changing the number on one of them
            // alone would break late-bound access to that property.
            [System.Runtime.InteropServices.DispIdAttribute(1002)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // InAttribute marks the value as flowing into the object only; with BStr the marshaler
            // converts the managed string to a BSTR for the call, and a null string reaches the
            // object as a null BSTR, which is distinct from an empty one.
            [System.Runtime.InteropServices.DispIdAttribute(1002)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so the object receives a dispatch
        /// interface rather than IUnknown; a managed object passed here is exposed to the native
        /// side through a COM callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// _ObjSave and _ObjLoad take no arguments and give nothing back to managed code; because
        /// no member here is marked PreserveSig, a failing HRESULT from either call is thrown as an
        /// exception. The TypeLibFunc value repeats the function flags from the type library, the
        /// same value used on the other underscore members that carry this attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void _ObjSave();
        
        [System.Runtime.InteropServices.DispIdAttribute(1001)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void _ObjLoad();
        
        /// <summary>
        /// Name has DispId 1; a late-bound caller that asks GetIDsOfNames for the name gets this
        /// number, so the numeric ID, not the C# member name, is what must agree with the library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR is an unsigned 32-bit value whose low three bytes are red, green and blue in
        /// that order from the least significant byte, so pure red is 0x000000FF and pure blue
        /// 0x00FF0000; a high byte of 0x80 selects a system color by index instead. ComAliasName
        /// only records the library type name, and the marshaler sees a plain uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BackColor
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// ForeColor uses the same encoding as BackColor; a value from ColorTranslator.ToOle, cast
        /// to uint, fits directly, while Color.ToArgb does not, since it puts alpha in the high
        /// byte and red above blue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ForeColor
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Font has only a get slot, so C# cannot assign it; the IGRFont result is marshaled as an
        /// interface pointer and comes back wrapped in its own runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IGRFont Font
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ControlType is read-only; like every enum member here it crosses the boundary as its
        /// underlying integer, and ComAliasName only names the library type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRControlType")]
        GRControlType ControlType
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRControlType")]
            get;
        }
        
        /// <summary>
        /// Parent is marshaled as an IUnknown pointer typed as object, so a caller must cast it to
        /// a specific interface, which makes the wrapper call QueryInterface; the cast throws
        /// InvalidCastException when the object lacks that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        object Parent
        {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// Left, Top, Width and Height are doubles with separate get and put slots, so setting all
        /// four costs four calls to the object, while SetBounds passes four edge values in one
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        double Left
        {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        double Top
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        double Width
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        double Height
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAnchorStyles")]
        GRAnchorStyles Anchor
        {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAnchorStyles")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAnchorStyles")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDockStyle")]
        GRDockStyle Dock
        {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDockStyle")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDockStyle")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRCenterStyle")]
        GRCenterStyle Center
        {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRCenterStyle")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRCenterStyle")]
            set;
        }
        
        /// <summary>
        /// HyperlinkText is an ordinary read-write BSTR property; the same null versus empty
        /// distinction as for Tag applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string HyperlinkText
        {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A bool without MarshalAs on a COM interface is marshaled as VARIANT_BOOL, a 2-byte value
        /// where true is -1 (0xFFFF) and false is 0; the marshaler converts in both directions, and
        /// a non-zero value read back becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool HyperlinkAuto
        {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles
        {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")]
            set;
        }
        
        /// <summary>
        /// BorderWidth is a 4-byte float, unlike the double placement properties, and the signature
        /// has to keep that width; declaring it as double would make early-bound calls pass and
        /// read the wrong number of bytes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        float BorderWidth
        {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// BorderColor uses the OLE_COLOR encoding described for BackColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BorderColor
        {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// AlignColumn and AlignColumnEx are separate BSTR properties with their own DispIds, 21
        /// and 22, and AlignColumnSide at 23 takes a GRAlignColumnStyle value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        string AlignColumn
        {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        string AlignColumnEx
        {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAlignColumnStyle")]
        GRAlignColumnStyle AlignColumnSide
        {
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAlignColumnStyle")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAlignColumnStyle")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle
        {
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBackStyle")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBackStyle")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
        GRPrintType PrintType
        {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool Visible
        {
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor
        {
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDisplayCursor")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDisplayCursor")]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool CustomDraw
        {
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The As properties, DispIds 30 through 42, are read-only and each return a different
        /// control interface, marshaled as an interface pointer and wrapped by its own runtime
        /// callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        IGRTextBox AsTextBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        IGRChart AsChart
        {
            [System.Runtime.InteropServices.DispIdAttribute(31)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        IGRStaticBox AsStaticBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(32)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        IGRShapeBox AsShapeBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(33)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        IGRSystemVarBox AsSystemVarBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(34)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// AsFieldBox returns IGRFieldBox, the interface declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        IGRFieldBox AsFieldBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(35)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        IGRSummaryBox AsSummaryBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(36)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        IGRPictureBox AsPictureBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        IGRRichTextBox AsRichTextBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        IGRMemoBox AsMemoBox
        {
            [System.Runtime.InteropServices.DispIdAttribute(39)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        IGRSubReport AsSubReport
        {
            [System.Runtime.InteropServices.DispIdAttribute(40)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        IGRLine AsLine
        {
            [System.Runtime.InteropServices.DispIdAttribute(41)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        IGRBarcode AsBarcode
        {
            [System.Runtime.InteropServices.DispIdAttribute(42)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The four arguments are named for opposite edges, not for a size as in the Width and
        /// Height properties, so a caller holding Left 1.0 and Width 3.5 passes Right as 1.0 + 3.5
        /// = 4.5. All four are in-only doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void SetBounds([System.Runtime.InteropServices.InAttribute()] double Left, [System.Runtime.InteropServices.InAttribute()] double Top, [System.Runtime.InteropServices.InAttribute()] double Right, [System.Runtime.InteropServices.InAttribute()] double Bottom);
        
        /// <summary>
        /// BringToFront and SendToBack take no arguments, so their only feedback to managed code is
        /// a thrown exception on a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void BringToFront();
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void SendToBack();
        
        /// <summary>
        /// PathFile crosses the boundary as a BSTR; the call returns nothing, and a failing HRESULT
        /// from it becomes an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void LoadCursorFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathFile);
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void DrawDefault();
        
        /// <summary>
        /// CustomDrawScript is a read-write BSTR property at DispId 60, apart from the CustomDraw
        /// flag at 29.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        string CustomDrawScript
        {
            [System.Runtime.InteropServices.DispIdAttribute(60)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(60)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// _RealViewBackColor has only a get slot and uses the OLE_COLOR encoding described for
        /// BackColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint _RealViewBackColor
        {
            [System.Runtime.InteropServices.DispIdAttribute(70)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            get;
        }
        
        /// <summary>
        /// OLE_HANDLE is marshaled here as a 32-bit int, so the handle value is carried in 4 bytes
        /// whatever the process's pointer size.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        int _CursorHandle
        {
            [System.Runtime.InteropServices.DispIdAttribute(71)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
            get;
        }
        
        /// <summary>
        /// _HasCustomDrawScript returns nothing and carries no TypeLibFunc value, unlike _ObjSave
        /// and _ObjLoad; the call yields only success or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        void _HasCustomDrawScript();
        
        /// <summary>
        /// Both arguments are OLE_HANDLE values passed as in-only 32-bit ints, so a caller hands
        /// over raw numeric handles, not wrapped objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        void _Draw([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int pDrawDevice, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int pDrawRect);
        
        /// <summary>
        /// WordWrap opens the 100 band; like the other bool properties below it is marshaled as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        bool WordWrap
        {
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        bool EndEllipsis
        {
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        bool CanGrow
        {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        bool CanShrink
        {
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(104)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        bool ShrinkFontToFit
        {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// TextAlign takes a GRTextAlign value, passed as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRTextAlign")]
        GRTextAlign TextAlign
        {
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRTextAlign")]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRTextAlign")]
            set;
        }
        
        /// <summary>
        /// DisplayText is a read-write BSTR property, unlike the read-only _ExportXlsFormat further
        /// down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        string DisplayText
        {
            [System.Runtime.InteropServices.DispIdAttribute(107)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(107)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        bool ShowMoneyLabel
        {
            [System.Runtime.InteropServices.DispIdAttribute(108)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(108)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        bool ShowMoneyLine
        {
            [System.Runtime.InteropServices.DispIdAttribute(109)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(109)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// GetDisplayTextScript is a read-write BSTR property at DispId 110.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        string GetDisplayTextScript
        {
            [System.Runtime.InteropServices.DispIdAttribute(110)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(110)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// _ExportXlsFormat has only a get slot; the returned BSTR is converted to a managed string
        /// by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        string _ExportXlsFormat
        {
            [System.Runtime.InteropServices.DispIdAttribute(119)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// All three results come back through out parameters: the native side writes a double, a
        /// BSTR and an enum through pointers, and the marshaler turns the BSTR into a managed
        /// string and frees it. A caller writes, for example, _FetchExportData(out double v, out
        /// string f, out GRFieldType t) and reads the three locals afterward.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        void _FetchExportData(out double pValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pFormatText, [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRFieldType")] out GRFieldType pDataType);
        
        /// <summary>
        /// _HasGetDisplayTextScript returns nothing, so only success or a thrown exception reaches
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        void _HasGetDisplayTextScript();
        
        /// <summary>
        /// ContentWidth goes in by value while HopeWidth and HopeHeight come back as out ints, so a
        /// call supplies one width and reads two results from locals declared with out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        void _HopeSize([System.Runtime.InteropServices.InAttribute()] int ContentWidth, out int HopeWidth, out int HopeHeight);
        
        /// <summary>
        /// _CalcFullViewWidth returns its only result through the out int NewWidth, not through a
        /// return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        void _CalcFullViewWidth(out int NewWidth);
        
        /// <summary>
        /// DataField at DispId 200 is the only member above the 100 band, a read-write BSTR
        /// property with the same null versus empty distinction as the other strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        string DataField
        {
            [System.Runtime.InteropServices.DispIdAttribute(200)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(200)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
