/*
 * Declares the managed view of a COM picture-box control: a dual interface whose every property
 * and method is forwarded to an unmanaged object, so no managed code runs behind any member.
 * Callers get an object of this type from COM and then read or write its layout, border,
 * hyperlink, cursor and drawing settings, plus picture settings such as the image, alignment,
 * sizing, rotation and transparency. Values cross the boundary as BSTR strings, OLE_COLOR and
 * OLE_HANDLE integers, enums and COM interface pointers, and a failing HRESULT from any call turns
 * into an exception. Declaration order fixes the vtable layout and each DispId fixes late-bound
 * lookup, so both must stay exactly as written.
 */
namespace griectlLib {
    
    
    /// <summary>
    /// ComImport tells the runtime there is no managed implementation: instances only ever come
    /// from COM, and casting a COM object to this type makes the runtime ask that object for the
    /// interface whose GUID is given below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C04A6148-7500-41EF-8062-BD89A0A92D40")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    public interface IGRPictureBox : IGRControl {
        
        /// <summary>
        /// Tag has DispId 1002 yet sits before _ObjSave (1000) and Name (1); vtable order and
        /// DispId order are independent, so members must not be sorted by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        string Tag {
            // The returned BSTR is converted to a managed string, and the marshaler frees the
            // unmanaged copy, so the caller owns only the managed string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            // The string is copied into a new BSTR for the duration of the call; a null string is
            // passed as a null BSTR, and In means nothing is copied back.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// The argument is passed as an IDispatch pointer, so it must be a COM object or a managed
        /// object the runtime can expose through IDispatch; which settings are taken from it, and
        /// what happens when its type does not fit, are decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Assign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// TypeLibFunc value 64 is the standard FHidden flag, which hides the member from
        /// type-library browsers without blocking calls. This method takes no arguments and returns
        /// nothing, so its only observable failure is an exception raised from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1000)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _ObjSave();
        
        /// <summary>
        /// Hidden in the same way as _ObjSave, with no arguments and no return value; any state it
        /// changes lives entirely inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1001)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _ObjLoad();
        
        /// <summary>
        /// Name has DispId 1, and the numbering from here through _Draw (73) is declared after the
        /// 1000-range members; late-bound callers find it by that number, not by its position here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// OLE_COLOR packs red in the low byte, then green, then blue, so 0x000000FF is pure red
        /// and 0x00FF0000 pure blue; a high byte of 0x80 instead picks a system colour by index.
        /// The ComAliasName only labels the type in metadata, and the value travels as a plain
        /// 32-bit unsigned integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BackColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] set;
        }
        
        /// <summary>
        /// Uses the same OLE_COLOR encoding as BackColor, so for example 0x00008000 is a mid green.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ForeColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] set;
        }
        
        /// <summary>
        /// There is no setter, so the font object cannot be replaced through this interface; only
        /// the IGRFont it returns can be worked on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IGRFont Font {
            // The returned pointer is wrapped in a runtime callable wrapper, which keeps the
            // unmanaged font alive for as long as the wrapper holds its reference.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Read-only; the enum crosses the boundary as its underlying integer, so a value the COM
        /// object returns that has no named member still arrives as that number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRControlType")]
        GRControlType ControlType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRControlType")] get;
        }
        
        /// <summary>
        /// Marshalled as IUnknown into a plain object, so the caller must cast it to a concrete
        /// interface before use; each such cast asks the COM object for that interface and throws
        /// if it is not supported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        object Parent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] get;
        }
        
        /// <summary>
        /// Left, Top, Width and Height are separate properties, so setting all four takes four
        /// round trips through COM, whereas SetBounds takes four values in a single call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        double Left {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        double Top {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        double Width {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        double Height {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Enum values are passed unchecked as integers, so any integer cast to GRAnchorStyles
        /// reaches the COM object, and rejecting an unknown value is left to that object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAnchorStyles")]
        GRAnchorStyles Anchor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAnchorStyles")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAnchorStyles")] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDockStyle")]
        GRDockStyle Dock {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDockStyle")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDockStyle")] set;
        }
        
        /// <summary>
        /// Like Anchor and Dock, the value crosses as a raw integer, and its meaning is defined
        /// only by the GRCenterStyle enum and the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRCenterStyle")]
        GRCenterStyle Center {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRCenterStyle")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRCenterStyle")] set;
        }
        
        /// <summary>
        /// Marshalled as a BSTR in both directions, in the same way as Tag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string HyperlinkText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface method is marshalled as VARIANT_BOOL, so
        /// true travels as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        bool HyperlinkAuto {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")]
        GRBorderStyles BorderStyles {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBorderStyles")] set;
        }
        
        /// <summary>
        /// A 32-bit float, unlike the double position and size properties above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        float BorderWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// DispId jumps from 18 to 20 here and later from 23 to 25; these numbers must match what
        /// the COM object dispatches on, so they must not be renumbered to close the gaps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BorderColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] set;
        }
        
        /// <summary>
        /// AlignColumn, AlignColumnEx and AlignColumnSide are three separate vtable slots with
        /// consecutive DispIds 21 to 23; any link between their values is handled inside the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        string AlignColumn {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        string AlignColumnEx {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAlignColumnStyle")]
        GRAlignColumnStyle AlignColumnSide {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAlignColumnStyle")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRAlignColumnStyle")] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBackStyle")]
        GRBackStyle BackStyle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBackStyle")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRBackStyle")] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")]
        GRPrintType PrintType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPrintType")] set;
        }
        
        /// <summary>
        /// Marshalled as VARIANT_BOOL, like HyperlinkAuto.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool Visible {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDisplayCursor")]
        GRDisplayCursor Cursor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDisplayCursor")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRDisplayCursor")] set;
        }
        
        /// <summary>
        /// Marshalled as VARIANT_BOOL; CustomDraw, DrawDefault and CustomDrawScript are independent
        /// slots, and how they interact is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        bool CustomDraw {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Each As property is a getter that returns the same control through a more specific
        /// interface, wrapped in its own runtime callable wrapper; which of them yield something
        /// usable for a picture box is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        IGRTextBox AsTextBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        IGRChart AsChart {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        IGRStaticBox AsStaticBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        IGRShapeBox AsShapeBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        IGRSystemVarBox AsSystemVarBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        IGRFieldBox AsFieldBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        IGRSummaryBox AsSummaryBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Returns the IGRPictureBox type itself, so on a picture box this is another route to the
        /// interface the caller already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        IGRPictureBox AsPictureBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        IGRRichTextBox AsRichTextBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        IGRMemoBox AsMemoBox {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        IGRSubReport AsSubReport {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        IGRLine AsLine {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        IGRBarcode AsBarcode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
        }
        
        /// <summary>
        /// Takes four doubles by value in one call. Unlike the Width and Height properties, the
        /// last two parameters are named as edges, Right and Bottom.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBounds([System.Runtime.InteropServices.InAttribute()] double Left, [System.Runtime.InteropServices.InAttribute()] double Top, [System.Runtime.InteropServices.InAttribute()] double Right, [System.Runtime.InteropServices.InAttribute()] double Bottom);
        
        /// <summary>
        /// Takes no arguments and returns nothing; a failure shows up only as an exception from its
        /// HRESULT, like every non-PreserveSig member here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BringToFront();
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendToBack();
        
        /// <summary>
        /// The path is passed as a BSTR, and any problem reading the file is reported back as a
        /// failing HRESULT, which the runtime throws as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadCursorFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathFile);
        
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawDefault();
        
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        string CustomDrawScript {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// Hidden and read-only; it returns an OLE_COLOR in the same encoding as BackColor, and it
        /// is a separate slot from BackColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint _RealViewBackColor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFuncAttribute(64)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] get;
        }
        
        /// <summary>
        /// Hidden and read-only; the OLE_HANDLE travels as a 32-bit signed int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")]
        int _CursorHandle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFuncAttribute(64)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _HasCustomDrawScript();
        
        /// <summary>
        /// Both handles are passed by value as 32-bit ints tagged OLE_HANDLE, and the method
        /// returns nothing to managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _Draw([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int pDrawDevice, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int pDrawRect);
        
        /// <summary>
        /// DispIds from 101 onward cover the picture settings: alignment, size mode, data field,
        /// image and transparency.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureAlignment")]
        GRPictureAlignment Alignment {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureAlignment")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureAlignment")] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureSizeMode")]
        GRPictureSizeMode SizeMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureSizeMode")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureSizeMode")] set;
        }
        
        /// <summary>
        /// A BSTR property like Tag; the string is stored by the COM object, and this interface
        /// does not show how it is used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        string DataField {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// Getting wraps the returned IPicture in a runtime callable wrapper; setting passes an
        /// IPicture pointer, and a null reference is passed as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        stdole.IPicture Picture {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;
        }
        
        /// <summary>
        /// A 16-bit short, so only values from -32768 to 32767 fit; a C# int argument needs an
        /// explicit narrowing cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        short ImageIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Marshalled as VARIANT_BOOL, and a separate slot from TransparentMode, which is declared
        /// last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        bool Transparent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// A 32-bit float, like BorderWidth.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        float RotateAngle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// The path goes across as a BSTR; a load failure reported through the HRESULT surfaces as
        /// an exception, not as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathFile);
        
        /// <summary>
        /// The enum value is passed as its integer, so only members defined in GRSystemImage carry
        /// a meaning the COM object is known to accept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachSystemImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRSystemImage")] GRSystemImage SystemImage);
        
        /// <summary>
        /// Declared as a method rather than a property because it also fills an out flag. Without
        /// PreserveSig the runtime hides the HRESULT, turns the last COM out parameter into the
        /// IPicture return value, and sets pIsBmp from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.IPicture get__RuntimePicture(out bool pIsBmp);
        
        /// <summary>
        /// DispId 130 is declared before DispIds 108 and 109, which again shows that slot order
        /// follows this declaration rather than the DispId numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        string ImageFile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set;
        }
        
        /// <summary>
        /// Both accessors carry the hidden flag. The value is an IGRPicture, a separate interface
        /// from the stdole IPicture used by the Picture property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        IGRPicture _GRPicture {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFuncAttribute(64)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.TypeLibFuncAttribute(64)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set;
        }
        
        /// <summary>
        /// Last vtable slot of the interface; any new member the COM object adds would have to be
        /// declared after it to keep every existing slot where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureTransparentMode")]
        GRPictureTransparentMode TransparentMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureTransparentMode")] get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.InAttribute()] [param: System.Runtime.InteropServices.ComAliasNameAttribute("griectlLib.GRPictureTransparentMode")] set;
        }
    }
}
