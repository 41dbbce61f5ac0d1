/*
 * Declares the COM interface through which .NET code drives a detail grid object that is
 * implemented outside the runtime. Every member is a bodyless InternalCall, and the runtime
 * forwards each call to the COM object that answers QueryInterface for this interface's GUID. A
 * caller casts such an object to IGRDetailGrid and then reads or sets layout, line, paging,
 * blank-fill and print-adapt settings. Related objects such as the font, column content and title,
 * columns, groups, recordset and cross tab are reached through get-only properties, and the column
 * set is edited through AddColumn, the column-move methods and the group-title methods. No state
 * is kept on the .NET side, so every property read or write is a separate call into the COM
 * object.
 */
namespace griectlLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that no .NET implementation exists. Casting a COM object to this
    /// type issues QueryInterface for the GUID on the next line, and a failed query surfaces as
    /// InvalidCastException. There is no InterfaceTypeAttribute, so the interface is treated as
    /// dual and typed calls go through vtable slots taken in declaration order. Moving, inserting
    /// or removing a member shifts every later slot, so calls would land on the wrong COM method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CB11F828-A97B-4BC3-9B7A-9D2DDEB1C229")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IGRDetailGrid : IGRObject {
        
        /// <summary>
        /// Tag and the three members after it take the first slots after the seven IUnknown and
        /// IDispatch slots, even though their DispIds 1000–1003 are the largest here. DispIds
        /// matter only to late-bound callers going through IDispatch, which look members up by
        /// these numbers and ignore declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        string Tag {
            // The marshaller turns the returned BSTR into a managed string, and a null BSTR comes
            // back as a null string rather than an empty one.
            [System.Runtime.InteropServices.DispIdAttribute(1002)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // In marks the value as flowing only into the COM object, and a null string is sent as
            // a null BSTR rather than an empty one.
            [System.Runtime.InteropServices.DispIdAttribute(1002)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The argument crosses as an IDispatch pointer rather than a typed interface, so this
        /// declaration does not restrict which object can be passed. A null argument goes across as
        /// a null pointer, and whatever Assign does with the object is decided on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Assign([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// Takes no arguments and returns nothing. None of the declarations here use PreserveSig,
        /// so a failing HRESULT from this or any other member is raised as an exception, usually
        /// COMException, instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _ObjSave();
        
        /// <summary>
        /// Has the same empty signature as _ObjSave, so any data it works on must already be held
        /// by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1001)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _ObjLoad();
        
        /// <summary>
        /// The colour travels as a 32-bit OLE_COLOR held in a uint, not as System.Drawing.Color.
        /// For example, ColorTranslator.ToOle(Color.Red) returns the int 255, which must be cast to
        /// uint before assigning. ComAliasName only records the type-library alias and does not
        /// change the value.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        uint BackColor {
            // The getter hands back the same raw 32-bit value, so it needs ColorTranslator.FromOle
            // after a cast to int to become a Color again.
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The result is wrapped in a runtime callable wrapper. No setter is declared, so the font
        /// object cannot be replaced through this interface, only read and used through IGRFont's
        /// own members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IGRFont Font {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// An enum value travels as its underlying integer, and the marshaller does not validate
        /// it. A cast such as (GRBorderStyles)999 therefore reaches the COM object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        GRBorderStyles BorderStyles {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes the same unchecked integer, and any rejection of an unknown value
            // can only come back as an HRESULT failure, which is raised as an exception.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is a 4-byte float, unlike PageColumnSpacing, AppendBlankColWidth and AddColumn's
        /// Width, which are doubles. Assigning a double here needs an explicit cast and keeps only
        /// about seven significant digits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        float BorderWidth {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Uses the same 32-bit OLE_COLOR encoding as BackColor. The attributes appear in the
        /// opposite order to BackColor's, which has no effect on marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BorderColor {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A 16-bit short, so an int must be cast explicitly, and an unchecked cast wraps. For
        /// example, (short)40000 becomes -25536 before it ever reaches the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        short FixCols {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface is marshalled as a 2-byte VARIANT_BOOL,
        /// where true is sent as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool CenterView {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Uses the same OLE_COLOR encoding as BackColor. The row-line colour, width (RowLineWidth)
        /// and visibility (ShowRowLine) are three independent properties, and each one is its own
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint RowLineColor {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Uses the same OLE_COLOR encoding as BackColor. ColLineWidth and ShowColLine are separate
        /// properties, so setting this value alone changes nothing else.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ColLineColor {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An enum value passed as its underlying integer without validation, the same as
        /// BorderStyles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPageColumnDirection")]
        GRPageColumnDirection PageColumnDirection {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPageColumnDirection")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPageColumnDirection")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Another 16-bit value, limited to −32768..32767, with the same wrap on unchecked casts
        /// from int as FixCols.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        short PageColumnCount {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A double, unlike the float line widths, so no narrowing happens when a double is
        /// assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        double PageColumnSpacing {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL on the wire, like CenterView. It is independent of ColLineColor and
        /// ColLineWidth, which keep their values whichever way this is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool ShowColLine {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The row-line counterpart of ShowColLine, marshalled the same way and independent of
        /// RowLineColor and RowLineWidth.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool ShowRowLine {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An unvalidated enum like BorderStyles. PrintAdaptRepeat, PrintAdaptFitText and
        /// PrintAdaptRFCStep are separate properties set by their own calls.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRColumnPrintAdaptMethod")]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        GRColumnPrintAdaptMethod PrintAdaptMethod {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRColumnPrintAdaptMethod")]
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRColumnPrintAdaptMethod")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL setting that is read and written independently of PrintAdaptMethod.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool PrintAdaptRepeat {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Also a VARIANT_BOOL, and nothing in this interface couples it to the other print-adapt
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool PrintAdaptFitText {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A short like FixCols, so values outside −32768..32767 cannot be expressed, and an
        /// unchecked cast from int wraps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        short PrintAdaptRFCStep {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// AppendBlankRow and AppendBlankRowAtLast are two separate VARIANT_BOOL properties, and
        /// this interface declares no link between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool AppendBlankRow {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Set on its own call, so changing it does not change AppendBlankRow through anything
        /// shown here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool AppendBlankRowAtLast {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL whose width companion, AppendBlankColWidth, is a separate double
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool AppendBlankCol {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A double, so it matches AddColumn's Width type rather than the float line widths.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        double AppendBlankColWidth {
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A VARIANT_BOOL like the other switches, marshalled as −1 for true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool GrowToBottom {
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A float like BorderWidth, so it has the same narrowing when a double is assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        float ColLineWidth {
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A float matching ColLineWidth, and it is set independently of it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        float RowLineWidth {
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(26)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A plain VARIANT_BOOL switch. It is declared separately from the CrossTab object at
        /// DispId 46, and this interface ties neither one to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool IsCrossTab {
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(27)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// An unvalidated enum passed as its underlying integer, like the other enum-typed
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRNewPageStyle")]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        GRNewPageStyle NewPage {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRNewPageStyle")]
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(28)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRNewPageStyle")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// DispIds jump from 28 to 40 here and skip 45 further on. The gaps do not affect vtable
        /// calls, but late-bound callers must use exactly the numbers declared. Only a getter
        /// exists, so the content object is obtained, never replaced, through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        IGRColumnContent ColumnContent {
            [System.Runtime.InteropServices.DispIdAttribute(40)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A get-only interface result wrapped in a runtime callable wrapper, like ColumnContent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        IGRColumnTitle ColumnTitle {
            [System.Runtime.InteropServices.DispIdAttribute(41)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A get-only collection interface, so columns are changed through its members or through
        /// AddColumn and ClearColumns below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        IGRColumns Columns {
            [System.Runtime.InteropServices.DispIdAttribute(42)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A get-only interface result, the same as the other related-object properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        IGRGroups Groups {
            [System.Runtime.InteropServices.DispIdAttribute(43)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A get-only interface result whose own members decide how records are supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        IGRRecordset Recordset {
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A get-only interface result, declared separately from the IsCrossTab switch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        IGRCrossTab CrossTab {
            [System.Runtime.InteropServices.DispIdAttribute(46)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Name, Title and DataField cross as BSTRs, where a null string becomes a null BSTR, and
        /// Width is a double. The new column comes back as an IGRColumn wrapper, so the caller can
        /// keep configuring it without looking it up through Columns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGRColumn AddColumn([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DataField, [System.Runtime.InteropServices.In()] double Width);
        
        /// <summary>
        /// Takes no arguments, so its effect on the Columns collection and on any IGRColumn
        /// wrappers already held by the caller is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearColumns();
        
        /// <summary>
        /// Looks a cell up by a BSTR name and returns an IGRColumnTitleCell wrapper. This interface
        /// does not define the result when no cell matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGRColumnTitleCell FindGroupTitleCell([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Returns the same IGRColumnTitleCell type that FindGroupTitleCell looks up, and both take
        /// the name as a BSTR, so a cell added here can be searched for later by the Name passed
        /// in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IGRColumnTitleCell AddGroupTitle([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title);
        
        /// <summary>
        /// Takes no arguments and is independent of ClearColumns in this declaration. It is a
        /// separate call with its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearGroupTitles();
        
        /// <summary>
        /// The index crosses as a VARIANT, so the .NET value's runtime type decides what arrives:
        /// an int becomes a 4-byte integer variant and a string becomes a BSTR variant. Which kinds
        /// the COM side accepts is decided there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColumnMoveToEnd([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex);
        
        /// <summary>
        /// Mixes a BSTR column name, a BSTR target group-title name and a 16-bit order number. A
        /// NewShowOrderNo above 32767 cannot be passed, and an unchecked cast from int wraps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ColumnMoveTo([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ColumnName, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewGroupTitleCellName, [System.Runtime.InteropServices.In()] short NewShowOrderNo);
        
        /// <summary>
        /// Like ColumnMoveToEnd, the argument is converted to a VARIANT according to its .NET
        /// runtime type before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartNewGroup([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object GroupIndex);
        
        /// <summary>
        /// Both arguments are interface pointers, so the objects passed are normally wrappers
        /// obtained from this library, such as results of AddGroupTitle or FindGroupTitleCell.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _MoveSubTitleToEnd([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGRColumnTitleCells pOwnerTitles, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGRColumnTitleCell pSubTitle);
        
        /// <summary>
        /// RowNo goes in, and the COM object writes three out values. pType arrives as a raw
        /// integer cast to GRGridRowType without validation. _GetRowCount supplies the count that
        /// bounds RowNo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _GetRowInfo([System.Runtime.InteropServices.In()] int RowNo, out int pDataNo, [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRGridRowType")] out GRGridRowType pType, out int pGroupIndex);
        
        /// <summary>
        /// Returns the row count as a plain int, so a caller loops over _GetRowInfo using this
        /// result as the bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int _GetRowCount();
        
        /// <summary>
        /// This works the same way as _GetRowInfo: Index goes in, three int out values come back,
        /// and _GetOccupyColumnGroupCount gives the bound for Index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _GetOccupyColumnGroupInfo([System.Runtime.InteropServices.In()] int Index, out int pGroupIndex, out int pBeginDataRowNo, out int pEndDataRowNo);
        
        /// <summary>
        /// Returns the number of entries that _GetOccupyColumnGroupInfo can be asked for.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int _GetOccupyColumnGroupCount();
        
        /// <summary>
        /// It is declared after the DispId 94 method despite having DispId 29, so its vtable slot
        /// follows _GetOccupyColumnGroupCount. Moving it next to DispId 28 would change the slot of
        /// every member in between.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        GRPrintType BorderPrintType {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(29)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the last vtable slot, so both its getter and setter come after
        /// BorderPrintType's. Like the other enums, its value is passed without validation.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        GRPrintType GridLinePrintType {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(30)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
