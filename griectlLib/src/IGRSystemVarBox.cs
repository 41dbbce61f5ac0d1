/*
 * Declares the managed side of a dual COM interface that is implemented by an unmanaged control
 * object, so every member here is a call into that object through the runtime callable wrapper and
 * has no managed body. Members fall into numbered dispatch groups: persistence and assignment in
 * the 1000s, general placement, appearance and drawing from 1 to 73, text layout and export from
 * 100 to 123, and the members specific to this box at 200 and 201. Late-bound callers reach a
 * member by its DispId, while early-bound callers reach it by its position in the declaration, so
 * both numbering and order carry meaning.
 */
namespace griectlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Interface IGRSystemVarBox 存在唯一 GUID。
    /// </summary>
    [Guid("28845384-ED9F-4D2E-986E-D52AC37A108F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IGRSystemVarBox : IGRTextBox
    {
        /// <summary>
        /// For a ComImport interface the runtime lays out the vtable from this declaration alone
        /// and does not pull in the slots of IGRTextBox, which is why the inherited members are
        /// declared again below; moving, adding or removing any member here shifts every later slot
        /// and sends early-bound calls to the wrong unmanaged method.
        /// </summary>
        [DispId(1002)]
        string Tag
        {
            // Each accessor takes its own vtable slot, getter before setter, and both share DispId
            // 1002; IDispatch callers tell them apart by the property-get or property-put invoke
            // flag rather than by the number.
            [DispId(1002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1002)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so whatever is passed must be
        /// exposable to COM through IDispatch; a null reference goes across as a null pointer, and
        /// how that is handled is up to the unmanaged object.
        /// </summary>
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Assign([In()][MarshalAs(UnmanagedType.IDispatch)] object Object);

        /// <summary>
        /// TypeLibFunc 64 is the hidden flag, which keeps this method out of object browsers but
        /// still leaves it callable and still gives it a vtable slot, so it must stay declared even
        /// if managed code never calls it.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(1000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _ObjSave();

        [TypeLibFunc(((short)(64)))]
        [DispId(1001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _ObjLoad();

        /// <summary>
        /// Start of the redeclared general control members with DispIds from 1 upward. These must
        /// follow the same order the unmanaged interface uses, even though IGRTextBox declares them
        /// as well.
        /// </summary>
        [DispId(1)]
        string Name
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR is recorded only as a type library alias; across the boundary the value
        /// travels as a plain 32-bit unsigned integer, and the marshaler neither checks nor
        /// converts it.
        /// </summary>
        [DispId(2)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(3)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so there is no slot for replacing the font object; a caller
        /// can change font settings only through the IGRFont object this returns.
        /// </summary>
        [DispId(4)]
        IGRFont Font
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only, so the kind of control is fixed by the unmanaged object and cannot be changed
        /// through this interface.
        /// </summary>
        [DispId(5)]
        [ComAliasName("griectlLib.GRControlType")]
        GRControlType ControlType
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRControlType")]
            get;
        }
        
        /// <summary>
        /// Marshaled as IUnknown into an untyped object. To use it, the caller casts it to a
        /// ComImport interface, which runs QueryInterface on the wrapper and throws
        /// InvalidCastException if the object does not support that interface.
        /// </summary>
        [DispId(6)]
        object Parent
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// Left, Top, Width and Height are doubles with consecutive DispIds 8 to 11; DispId 7 is
        /// not declared in this interface.
        /// </summary>
        [DispId(8)]
        double Left
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(9)]
        double Top
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(10)]
        double Width
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(11)]
        double Height
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Anchor, Dock and Center carry enum values, and the aliases only name the type library
        /// types; each value crosses as its underlying integer.
        /// </summary>
        [DispId(12)]
        [ComAliasName("griectlLib.GRAnchorStyles")]
        GRAnchorStyles Anchor
        {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRAnchorStyles")]
            get;
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRAnchorStyles")]
            set;
        }
        
        [DispId(13)]
        [ComAliasName("griectlLib.GRDockStyle")]
        GRDockStyle Dock
        {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRDockStyle")]
            get;
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRDockStyle")]
            set;
        }
        
        [DispId(14)]
        [ComAliasName("griectlLib.GRCenterStyle")]
        GRCenterStyle Center
        {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRCenterStyle")]
            get;
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRCenterStyle")]
            set;
        }
        
        /// <summary>
        /// Strings here and in the other BStr members are converted to a COM BSTR going in and back
        /// to a managed string coming out, and the marshaler frees the native copy.
        /// </summary>
        [DispId(15)]
        string HyperlinkText
        {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(16)]
        bool HyperlinkAuto
        {
            [DispId(16)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(16)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(17)]
        [ComAliasName("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles
        {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRBorderStyles")]
            get;
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRBorderStyles")]
            set;
        }
        
        /// <summary>
        /// Declared as a single-precision float, unlike the double-precision position and size
        /// members, so a value assigned from a double is narrowed at the call.
        /// </summary>
        [DispId(18)]
        float BorderWidth
        {
            [DispId(18)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(18)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DispId 20 follows 18 directly, so no member with DispId 19 exists in this interface.
        /// </summary>
        [DispId(20)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor
        {
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// AlignColumn and AlignColumnEx are separate string properties with their own DispIds, 21
        /// and 22, and setting one does not go through the other's slot.
        /// </summary>
        [DispId(21)]
        string AlignColumn
        {
            [DispId(21)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(21)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Like AlignColumn, this is a plain BSTR value with both accessors, so an empty string and
        /// a null reference both reach the unmanaged object unchanged in kind.
        /// </summary>
        [DispId(22)]
        string AlignColumnEx
        {
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// AlignColumnSide holds a GRAlignColumnStyle enum, passed as its underlying integer like
        /// the other enum members.
        /// </summary>
        [DispId(23)]
        [ComAliasName("griectlLib.GRAlignColumnStyle")]
        GRAlignColumnStyle AlignColumnSide
        {
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRAlignColumnStyle")]
            get;
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRAlignColumnStyle")]
            set;
        }
        
        [DispId(25)]
        [ComAliasName("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle
        {
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRBackStyle")]
            get;
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRBackStyle")]
            set;
        }
        
        [DispId(26)]
        [ComAliasName("griectlLib.GRPrintType")]
        GRPrintType PrintType
        {
            [DispId(26)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRPrintType")]
            get;
            [DispId(26)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRPrintType")]
            set;
        }
        
        [DispId(27)]
        bool Visible
        {
            [DispId(27)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(27)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(28)]
        [ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor
        {
            [DispId(28)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRDisplayCursor")]
            get;
            [DispId(28)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRDisplayCursor")]
            set;
        }
        
        [DispId(29)]
        bool CustomDraw
        {
            [DispId(29)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(29)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The getters from DispId 30 to 42 each return an interface pointer that is marshaled
        /// directly as the named interface, so the caller receives a typed reference without
        /// needing a cast of its own; the value comes from the unmanaged object and is not checked
        /// on the managed side.
        /// </summary>
        [DispId(30)]
        IGRTextBox AsTextBox
        {
            [DispId(30)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(31)]
        IGRChart AsChart
        {
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(32)]
        IGRStaticBox AsStaticBox
        {
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(33)]
        IGRShapeBox AsShapeBox
        {
            [DispId(33)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This getter returns the same interface type that this declaration defines.
        /// </summary>
        [DispId(34)]
        IGRSystemVarBox AsSystemVarBox
        {
            [DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(35)]
        IGRFieldBox AsFieldBox
        {
            [DispId(35)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(36)]
        IGRSummaryBox AsSummaryBox
        {
            [DispId(36)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(37)]
        IGRPictureBox AsPictureBox
        {
            [DispId(37)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(38)]
        IGRRichTextBox AsRichTextBox
        {
            [DispId(38)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(39)]
        IGRMemoBox AsMemoBox
        {
            [DispId(39)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(40)]
        IGRSubReport AsSubReport
        {
            [DispId(40)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(41)]
        IGRLine AsLine
        {
            [DispId(41)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(42)]
        IGRBarcode AsBarcode
        {
            [DispId(42)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The parameters are named as edges, Right and Bottom, unlike the Width and Height
        /// properties. If they are edges, a box at Left 1 and Top 2 that is 3 wide and 4 high is
        /// passed Right 4 and Bottom 6.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBounds([In()] double Left, [In()] double Top, [In()] double Right, [In()] double Bottom);

        /// <summary>
        /// BringToFront and SendToBack take no arguments and return nothing; any change in stacking
        /// order happens entirely on the unmanaged side.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BringToFront();

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendToBack();

        /// <summary>
        /// The path is passed as a BSTR; whether the file exists or can be read is decided by the
        /// unmanaged object, and a failure HRESULT surfaces as an exception.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadCursorFile([In()][MarshalAs(UnmanagedType.BStr)] string PathFile);

        /// <summary>
        /// No arguments are given, so this slot works only on state the unmanaged object already
        /// holds.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawDefault();
        
        /// <summary>
        /// Script text is stored and returned as a string; nothing on the managed side parses or
        /// checks it.
        /// </summary>
        [DispId(60)]
        string CustomDrawScript
        {
            [DispId(60)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(60)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Only a hidden getter is declared, so this value can be read but not set through this
        /// interface.
        /// </summary>
        [DispId(70)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint _RealViewBackColor
        {
            [TypeLibFunc(((short)(64)))]
            [DispId(70)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
        }
        
        /// <summary>
        /// OLE_HANDLE is carried here as a 32-bit signed int, and the hidden getter passes the raw
        /// value without any handle wrapper or ownership tracking.
        /// </summary>
        [DispId(71)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int _CursorHandle
        {
            [TypeLibFunc(((short)(64)))]
            [DispId(71)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }
        
        /// <summary>
        /// Declared void without PreserveSig, so the managed call returns nothing, and a failing
        /// HRESULT from the unmanaged method is raised as an exception instead of being returned.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _HasCustomDrawScript();

        /// <summary>
        /// Both handles cross as raw 32-bit ints tagged with the OLE_HANDLE alias; the caller must
        /// pass values the unmanaged drawing code accepts, since nothing here checks them.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _Draw([In()][ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In()][ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);
        
        /// <summary>
        /// Start of the text-box members with DispIds from 100 upward; DispId 101 is not declared
        /// in this interface.
        /// </summary>
        [DispId(100)]
        bool WordWrap
        {
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(102)]
        bool EndEllipsis
        {
            [DispId(102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(102)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// CanGrow and CanShrink are separate flags with their own slots, and any interplay between
        /// them is handled by the unmanaged object.
        /// </summary>
        [DispId(103)]
        bool CanGrow
        {
            [DispId(103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(103)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(104)]
        bool CanShrink
        {
            [DispId(104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A plain boolean flag marshaled with the default COM boolean conversion, like the other
        /// bool members here.
        /// </summary>
        [DispId(105)]
        bool ShrinkFontToFit
        {
            [DispId(105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(105)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// TextAlign takes a GRTextAlign enum value, which crosses as its integer.
        /// </summary>
        [DispId(106)]
        [ComAliasName("griectlLib.GRTextAlign")]
        GRTextAlign TextAlign
        {
            [DispId(106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRTextAlign")]
            get;
            [DispId(106)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRTextAlign")]
            set;
        }
        
        /// <summary>
        /// Both a getter and a setter are declared, so the shown text can be written directly as
        /// well as read.
        /// </summary>
        [DispId(107)]
        string DisplayText
        {
            [DispId(107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(107)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ShowMoneyLabel and ShowMoneyLine are independent boolean flags with adjacent DispIds 108
        /// and 109.
        /// </summary>
        [DispId(108)]
        bool ShowMoneyLabel
        {
            [DispId(108)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(108)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(109)]
        bool ShowMoneyLine
        {
            [DispId(109)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(109)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Despite the name, this is a read-write string property, not a method; it holds script
        /// text, and the next DispId jumps to 119.
        /// </summary>
        [DispId(110)]
        string GetDisplayTextScript
        {
            [DispId(110)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(110)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Hidden, get-only string property; like other hidden members it still occupies a vtable
        /// slot.
        /// </summary>
        [DispId(119)]
        string _ExportXlsFormat
        {
            [TypeLibFunc(((short)(64)))]
            [DispId(119)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// All three results come back through out parameters written by the unmanaged method: a
        /// double, a BSTR converted to a managed string and then freed, and a GRFieldType enum
        /// value.
        /// </summary>
        [TypeLibFunc(((short)(64)))]
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _FetchExportData(
            out double pValue, 
            [MarshalAs(UnmanagedType.BStr)] out string pFormatText, 
            [ComAliasName("griectlLib.GRFieldType")] out GRFieldType pDataType);

        /// <summary>
        /// Same shape as _HasCustomDrawScript: no arguments, no managed return value, and a failing
        /// HRESULT becomes an exception.
        /// </summary>
        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _HasGetDisplayTextScript();

        /// <summary>
        /// ContentWidth is passed in by value, and the two computed sizes come back through out
        /// ints. The caller has to supply storage for both, even if it needs only one.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _HopeSize([In()] int ContentWidth, out int HopeWidth, out int HopeHeight);

        /// <summary>
        /// The single result is returned only through the out parameter, so the call has no managed
        /// return value to check.
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _CalcFullViewWidth(out int NewWidth);
        
        /// <summary>
        /// First member specific to this box, at DispId 200. It selects a GRSystemVarType value
        /// that the unmanaged object stores and reads back as an integer.
        /// </summary>
        [DispId(200)]
        [ComAliasName("griectlLib.GRSystemVarType")]
        GRSystemVarType SystemVar
        {
            [DispId(200)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("griectlLib.GRSystemVarType")]
            get;
            [DispId(200)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("griectlLib.GRSystemVarType")]
            set;
        }
        
        /// <summary>
        /// Format is a read-write BSTR property at DispId 201, the last slot in this interface, so
        /// any new member added here must go after it to keep the earlier slots in place.
        /// </summary>
        [DispId(201)]
        string Format
        {
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(201)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
