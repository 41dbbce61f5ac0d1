/*
 * Declares the COM interface through which .NET code drives a sub-report control in a report
 * designer or engine, so calls on it travel through the runtime's COM wrapper to a native object.
 * The members from Name through _Draw repeat the base IGRControl surface, and those from Report
 * onward are specific to the sub-report. Each property's getter and setter share one dispatch ID,
 * and the declaration order fixes each member's slot in the COM vtable. No state is kept on the
 * managed side: every get and set is forwarded to the COM object.
 */
namespace griectlLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means no managed class implements this interface; instances come from COM.
    /// TypeLibType 4288 is the flag sum of Dual, NonExtensible and Dispatchable, so the object can
    /// be called both by vtable and through IDispatch.
    /// </summary>
    [ComImport]
    [TypeLibType(4288)]
    [Guid("CDAA7F5B-E100-49B7-93F2-6B66FC93BE55")]
    public interface IGRSubReport : IGRControl {
        /// <summary>
        /// For IDispatch callers, get and put on a property use the same dispatch ID and are told
        /// apart only by the invoke kind, which is why each accessor repeats the property's ID.
        /// </summary>
        [DispId(1002)]
        string Tag {
            // Strings cross the boundary as BSTRs, which the marshaler allocates and frees around
            // each call.
            [DispId(1002)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1002)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so any object passed in must be
        /// exposable to COM through IDispatch.
        /// </summary>
        [DispId(1003)]
        void Assign([In] [MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// TypeLibFunc 64 is the hidden flag, so type-library browsers omit this member, but it
        /// still occupies its vtable slot and must stay in place.
        /// </summary>
        [TypeLibFunc(64)]
        [DispId(1000)]
        void _ObjSave();
        
        [TypeLibFunc(64)]
        [DispId(1001)]
        void _ObjLoad();
        
        [DispId(1)]
        string Name {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR arrives as a 32-bit unsigned value in the low-byte-red layout, so pure red is
        /// 0x000000FF, or 255, and pure blue is 0x00FF0000.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(2)]
        uint BackColor {
            [DispId(2)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(2)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(3)]
        uint ForeColor {
            [DispId(3)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(3)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so the font cannot be replaced here and must be changed
        /// through the returned IGRFont object.
        /// </summary>
        [DispId(4)]
        IGRFont Font {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [ComAliasName("griectlLib.GRControlType")]
        [DispId(5)]
        GRControlType ControlType {
            [DispId(5)]
            [return: ComAliasName("griectlLib.GRControlType")]
            get;
        }
        
        /// <summary>
        /// Parent is marshaled as a bare IUnknown, so callers get an untyped object and must cast
        /// it to a concrete interface before use.
        /// </summary>
        [DispId(6)]
        object Parent {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// Position and size are doubles, while BorderWidth further down is a float, so values
        /// passed between them need an explicit conversion.
        /// </summary>
        [DispId(8)]
        double Left {
            [DispId(8)]
            get;
            [DispId(8)]
            [param: In]
            set;
        }
        
        [DispId(9)]
        double Top {
            [DispId(9)]
            get;
            [DispId(9)]
            [param: In]
            set;
        }
        
        [DispId(10)]
        double Width {
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            set;
        }
        
        [DispId(11)]
        double Height {
            [DispId(11)]
            get;
            [DispId(11)]
            [param: In]
            set;
        }
        
        [DispId(12)]
        [ComAliasName("griectlLib.GRAnchorStyles")]
        GRAnchorStyles Anchor {
            [DispId(12)]
            [return: ComAliasName("griectlLib.GRAnchorStyles")]
            get;
            [DispId(12)]
            [param: In]
            [param: ComAliasName("griectlLib.GRAnchorStyles")]
            set;
        }
        
        [DispId(13)]
        [ComAliasName("griectlLib.GRDockStyle")]
        GRDockStyle Dock {
            [DispId(13)]
            [return: ComAliasName("griectlLib.GRDockStyle")]
            get;
            [DispId(13)]
            [param: In]
            [param: ComAliasName("griectlLib.GRDockStyle")]
            set;
        }
        
        [DispId(14)]
        [ComAliasName("griectlLib.GRCenterStyle")]
        GRCenterStyle Center {
            [DispId(14)]
            [return: ComAliasName("griectlLib.GRCenterStyle")]
            get;
            [DispId(14)]
            [param: In]
            [param: ComAliasName("griectlLib.GRCenterStyle")]
            set;
        }
        
        [DispId(15)]
        string HyperlinkText {
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(15)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(16)]
        bool HyperlinkAuto {
            [DispId(16)]
            get;
            [DispId(16)]
            [param: In]
            set;
        }
        
        [DispId(17)]
        [ComAliasName("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles {
            [DispId(17)]
            [return: ComAliasName("griectlLib.GRBorderStyles")]
            get;
            [DispId(17)]
            [param: In]
            [param: ComAliasName("griectlLib.GRBorderStyles")]
            set;
        }
        
        [DispId(18)]
        float BorderWidth {
            [DispId(18)]
            get;
            [DispId(18)]
            [param: In]
            set;
        }
        
        [DispId(20)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor {
            [DispId(20)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(20)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(21)]
        string AlignColumn {
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(21)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(22)]
        string AlignColumnEx {
            [DispId(22)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(22)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(23)]
        [ComAliasName("griectlLib.GRAlignColumnStyle")]
        GRAlignColumnStyle AlignColumnSide {
            [DispId(23)]
            [return: ComAliasName("griectlLib.GRAlignColumnStyle")]
            get;
            [DispId(23)]
            [param: In]
            [param: ComAliasName("griectlLib.GRAlignColumnStyle")]
            set;
        }
        
        [DispId(25)]
        [ComAliasName("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle {
            [DispId(25)]
            [return: ComAliasName("griectlLib.GRBackStyle")]
            get;
            [DispId(25)]
            [param: In]
            [param: ComAliasName("griectlLib.GRBackStyle")]
            set;
        }
        
        [DispId(26)]
        [ComAliasName("griectlLib.GRPrintType")]
        GRPrintType PrintType {
            [DispId(26)]
            [return: ComAliasName("griectlLib.GRPrintType")]
            get;
            [DispId(26)]
            [param: In]
            [param: ComAliasName("griectlLib.GRPrintType")]
            set;
        }
        
        [DispId(27)]
        bool Visible {
            [DispId(27)]
            get;
            [DispId(27)]
            [param: In]
            set;
        }
        
        [DispId(28)]
        [ComAliasName("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor {
            [DispId(28)]
            [return: ComAliasName("griectlLib.GRDisplayCursor")]
            get;
            [DispId(28)]
            [param: In]
            [param: ComAliasName("griectlLib.GRDisplayCursor")]
            set;
        }
        
        [DispId(29)]
        bool CustomDraw {
            [DispId(29)]
            get;
            [DispId(29)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Each As property returns an interface pointer typed for one control kind. The
        /// declaration does not say what comes back when the control is of another kind, so callers
        /// should check the result before using it.
        /// </summary>
        [DispId(30)]
        IGRTextBox AsTextBox {
            [DispId(30)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(31)]
        IGRChart AsChart {
            [DispId(31)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(32)]
        IGRStaticBox AsStaticBox {
            [DispId(32)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(33)]
        IGRShapeBox AsShapeBox {
            [DispId(33)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(34)]
        IGRSystemVarBox AsSystemVarBox {
            [DispId(34)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(35)]
        IGRFieldBox AsFieldBox {
            [DispId(35)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(36)]
        IGRSummaryBox AsSummaryBox {
            [DispId(36)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(37)]
        IGRPictureBox AsPictureBox {
            [DispId(37)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(38)]
        IGRRichTextBox AsRichTextBox {
            [DispId(38)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(39)]
        IGRMemoBox AsMemoBox {
            [DispId(39)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This one returns the same interface type that declares it.
        /// </summary>
        [DispId(40)]
        IGRSubReport AsSubReport {
            [DispId(40)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(41)]
        IGRLine AsLine {
            [DispId(41)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(42)]
        IGRBarcode AsBarcode {
            [DispId(42)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The parameters are named as four edges, Right and Bottom, not as the Width and Height
        /// the properties expose, so callers must pass edge positions.
        /// </summary>
        [DispId(50)]
        void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        
        [DispId(51)]
        void BringToFront();
        
        [DispId(52)]
        void SendToBack();
        
        /// <summary>
        /// The path is sent as a BSTR to the COM object, which does the file access itself.
        /// </summary>
        [DispId(53)]
        void LoadCursorFile([In] [MarshalAs(UnmanagedType.BStr)] string PathFile);
        
        [DispId(54)]
        void DrawDefault();
        
        [DispId(60)]
        string CustomDrawScript {
            [DispId(60)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(60)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A hidden, read-only counterpart of BackColor, with the same color layout as the other
        /// OLE_COLOR members.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(70)]
        uint _RealViewBackColor {
            [DispId(70)]
            [TypeLibFunc(64)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
        }
        
        /// <summary>
        /// The handle is declared as a 32-bit int through the OLE_HANDLE alias.
        /// </summary>
        [DispId(71)]
        [ComAliasName("stdole.OLE_HANDLE")]
        int _CursorHandle {
            [DispId(71)]
            [TypeLibFunc(64)]
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }
        
        /// <summary>
        /// Unlike the other underscore members, this one carries no hidden flag. It returns
        /// nothing, so it yields no result to the caller.
        /// </summary>
        [DispId(72)]
        void _HasCustomDrawScript();
        
        /// <summary>
        /// Both arguments are OLE_HANDLE values passed as ints, and the method does not return
        /// whether drawing took place.
        /// </summary>
        [DispId(73)]
        void _Draw([In] [ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In] [ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);
        
        /// <summary>
        /// Members from this point are specific to the sub-report and use dispatch IDs from 101
        /// upward. The report is exchanged as an interface pointer in both directions.
        /// </summary>
        [DispId(101)]
        GRIEReport Report {
            [DispId(101)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(101)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// CanGrow and CanShrink are separate flags, so either can be set without the other.
        /// </summary>
        [DispId(102)]
        bool CanGrow {
            [DispId(102)]
            get;
            [DispId(102)]
            [param: In]
            set;
        }
        
        [DispId(103)]
        bool CanShrink {
            [DispId(103)]
            get;
            [DispId(103)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// ReportFile is a plain string property beside Report. This declaration does not tie the
        /// two together.
        /// </summary>
        [DispId(104)]
        string ReportFile {
            [DispId(104)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(104)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This member, with ID 150, comes before IDs 120 to 122 because slot order follows
        /// declaration order, not dispatch ID. Moving it to sort the IDs would change the vtable.
        /// </summary>
        [DispId(150)]
        [TypeLibFunc(64)]
        void _ResetSaveFlag();
        
        /// <summary>
        /// The three boolean switches at the end of the interface use their own ID block, 120 to
        /// 122, and each has a getter and setter on its shared ID.
        /// </summary>
        [DispId(120)]
        bool ParentPageSettings {
            [DispId(120)]
            get;
            [DispId(120)]
            [param: In]
            set;
        }
        
        [DispId(121)]
        bool ResetPageNumber {
            [DispId(121)]
            get;
            [DispId(121)]
            [param: In]
            set;
        }
        
        [DispId(122)]
        bool ToNewExcelSheet {
            [DispId(122)]
            get;
            [DispId(122)]
            [param: In]
            set;
        }
    }
}
