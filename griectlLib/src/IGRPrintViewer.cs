/*
 * Declares two COM interfaces imported from a native type library. One drives a print-preview
 * viewer: paging, zoom, toolbar, search and document loading. The other exposes printer and page
 * settings plus a raw spooling sequence. Neither interface has a managed body; a caller casts a
 * COM object to the interface and the runtime forwards each call to that object. Because both are
 * dual, a call binds either through the vtable, where each slot follows declaration order, or late
 * through IDispatch by DispId. No state is kept on the managed side, so every property read goes
 * to the native object.
 */
namespace griectlLib
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This GUID is the interface identifier the runtime asks the COM object for when it is cast to
    /// IGRPrintViewer, so it must match the type library exactly. If the object does not answer to
    /// it, the cast throws InvalidCastException. ComImport marks the type as defined in COM, which
    /// is why no member has a body. The dual and non-extensible flags mean IDispatch callers can
    /// reach only the DispIds declared here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0574ABEB-B0DA-465D-9EB7-286C00F3628F")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IGRPrintViewer
    {
        /// <summary>
        /// InternalCall lets the runtime supply the body as a call into the COM object. Without
        /// PreserveSig, a failing HRESULT from the native side is thrown as an exception, so void
        /// here means the native method returns only a status. This is the first member, so it
        /// takes the first vtable slot after the seven inherited from IUnknown and IDispatch.
        /// Inserting a member above it shifts every later slot, and early-bound calls then reach
        /// the wrong native methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void NextPage();
        
        /// <summary>
        /// DispId 51 here does not clash with DispId 51 on IGRPrinter.PrintDialog, because dispatch
        /// IDs are resolved separately for each interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void PriorPage();
        
        /// <summary>
        /// The four paging methods take no arguments and return nothing, so the only failure a
        /// caller sees is an exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void FirstPage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void LastPage();
        
        /// <summary>
        /// ShowPrintDialog is a bool in a COM interface method, so by default it is marshaled as a
        /// VARIANT_BOOL: true becomes -1 and false becomes 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void Print([System.Runtime.InteropServices.In()] bool ShowPrintDialog);
        
        /// <summary>
        /// Refresh, QuickRefresh and Reload are separate native entry points with DispIds 55, 69
        /// and 80. The vtable keeps them apart by their declared position, not by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void Refresh();
        
        /// <summary>
        /// Start and Stop sit in consecutive slots after Refresh. Swapping these two declarations
        /// would make an early-bound Start call the native Stop, while late-bound calls by DispId
        /// would still behave correctly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void Start();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void Stop();
        
        /// <summary>
        /// The zoom methods carry DispIds 58 to 62 in the same order they are declared. The vtable,
        /// however, uses declaration order alone. Moving ZoomIn below ZoomOut would swap them for
        /// early-bound callers while leaving IDispatch callers unaffected, a mismatch that is hard
        /// to spot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void ZoomToHeight();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void ZoomIn();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void ZoomOut();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void ZoomToFit();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void ZoomToWidth();
        
        /// <summary>
        /// ComAliasName records the type-library name of the enum parameter. The value crosses as
        /// the enum's numeric value, so the members of GRToolControlType must keep the same numbers
        /// as the native definition, or the wrong control is chosen.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        void AddToolbarControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("griectlLib.GRToolControlType")] GRToolControlType ControlType);
        
        /// <summary>
        /// Both strings cross as BSTRs that the marshaler builds for the call and releases
        /// afterward; a null string arrives as a null BSTR. BtnID is a 32-bit signed int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void AddToolbarCustomButton([System.Runtime.InteropServices.In()] int BtnID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BtnFileName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TooltipText);
        
        /// <summary>
        /// Takes the same enum type as AddToolbarControl, so both methods depend on identical
        /// numeric values for each control kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void RemoveToolbarControl([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("griectlLib.GRToolControlType")] GRToolControlType ControlType);
        
        /// <summary>
        /// Takes no arguments. Its effect on the toolbar is decided entirely by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void ResetToolbarContent();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        void UpdateToolbar();
        
        /// <summary>
        /// FileName crosses as a BSTR. If the native side cannot load the file and reports it
        /// through a failing HRESULT, the caller gets an exception rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void LoadFromDocumentFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        void QuickRefresh();
        
        /// <summary>
        /// Without PreserveSig, the bool result is the native method's retval, marshaled as a
        /// VARIANT_BOOL, while the HRESULT is turned into an exception on failure. The seven bool
        /// parameters after Text are positional and share one type, so the compiler cannot catch
        /// two of them swapped. Named arguments keep them straight, for example Search("total",
        /// CaseSensitive: false, WholeWord: true, ToUp: false, FromSelection: false, ShowDlg:
        /// false, ShowMsg: false).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        bool Search([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.In()] bool CaseSensitive, [System.Runtime.InteropServices.In()] bool WholeWord, [System.Runtime.InteropServices.In()] bool ToUp, [System.Runtime.InteropServices.In()] bool FromSelection, [System.Runtime.InteropServices.In()] bool ShowDlg, [System.Runtime.InteropServices.In()] bool ShowMsg);
        
        /// <summary>
        /// Takes only ShowMsg. The bool result arrives the same way as Search's, as a VARIANT_BOOL
        /// retval converted to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        bool SearchAgain([System.Runtime.InteropServices.In()] bool ShowMsg);
        
        /// <summary>
        /// Sits at DispId 72, between the search methods and Reload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        void UpdateLanguage();
        
        /// <summary>
        /// DispId jumps from 72 to 80, but this still takes the vtable slot directly after
        /// UpdateLanguage. DispId gaps never leave gaps in the vtable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        void Reload();
    }

    /// <summary>
    /// This is a separate interface identifier from IGRPrintViewer's. A COM object cast to
    /// IGRPrinter must answer to this GUID, or the cast throws InvalidCastException. It uses the
    /// same dual, non-extensible layout, so vtable slots again follow declaration order after
    /// IDispatch's methods.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("17B23325-7316-4098-9FE3-B5A1C24DB296")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface IGRPrinter
    {
        /// <summary>
        /// The property and both of its accessors carry DispId 1. Late-bound callers separate
        /// reading from writing by the invoke flag, property get or property put. In the vtable the
        /// getter and setter are two slots, in the order written.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.ComAliasName("griectlLib.GRPrintRangeType")]
        GRPrintRangeType PrintRangeType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPrintRangeType")]
            get;
            // In on a by-value parameter is already the default direction, so the value goes to
            // the native side and nothing comes back through it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPrintRangeType")]
            set;
        }
        
        /// <summary>
        /// GRPrintPageType crosses as its numeric value, like the other enum properties, so its
        /// members must match the native numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.ComAliasName("griectlLib.GRPrintPageType")]
        GRPrintPageType PrintPageType
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPrintPageType")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPrintPageType")]
            set;
        }
        
        /// <summary>
        /// The value crosses as a BSTR in both directions. On a get, the marshaler copies the
        /// returned BSTR into a managed string and frees the native one. On a set, a null string
        /// arrives as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string SelectionPrintPages
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A short holds values from -32768 to 32767. Assigning from an int needs an explicit cast,
        /// which wraps silently in an unchecked context: (short)40000 becomes -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        short PageCount
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Also a short, so the same range and the same cast behavior apply to the number of copies
        /// as to PageCount.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        short Copies
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Marshaled as a VARIANT_BOOL in both directions: -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Collate
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// GRDuplexKind crosses as its numeric value through both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.ComAliasName("griectlLib.GRDuplexKind")]
        GRDuplexKind Duplex
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.ComAliasName("griectlLib.GRDuplexKind")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("griectlLib.GRDuplexKind")]
            set;
        }
        
        /// <summary>
        /// DispIds jump from 7 to 11 here, but the getter still takes the slot right after Duplex's
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        double LeftMargin
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            get;
            // Each margin setter takes a double, and no conversion happens on the managed side, so
            // the native object decides what the number means.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        double RightMargin
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        double TopMargin
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        double BottomMargin
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// PaperWidth and PaperLength are plain doubles with getters and setters. Each property
        /// adds two vtable slots, like every read-write property in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        double PaperWidth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double PaperLength
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// GRPaperOrientation crosses as its numeric value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperOrientation")]
        GRPaperOrientation PaperOrientation
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [return: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperOrientation")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperOrientation")]
            set;
        }
        
        /// <summary>
        /// PaperSize is a short, while PaperKind, declared next, is an enum. They are separate
        /// properties with their own DispIds, 18 and 19, and their own slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        short PaperSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperKind")]
        GRPaperKind PaperKind
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [return: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperKind")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperKind")]
            set;
        }
        
        /// <summary>
        /// Both string properties here and PrinterName cross as BSTRs, freed by the marshaler after
        /// each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        string PaperName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        string PrinterName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// GRPaperSourceKind crosses as its numeric value, so its members must keep the native
        /// numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperSourceKind")]
        GRPaperSourceKind PaperSource
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [return: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperSourceKind")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("griectlLib.GRPaperSourceKind")]
            set;
        }
        
        /// <summary>
        /// PrintOffsetX and PrintOffsetY are read-write doubles at DispIds 23 and 24. The related
        /// PrintOffsetSaveToLocal flag, at DispId 25, is declared at the end of the interface
        /// instead of here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        double PrintOffsetX
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        double PrintOffsetY
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(24)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Get-only, so assigning it from C# is a compile error. It takes a single vtable slot,
        /// unlike the read-write properties, which take two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        bool CanCollate
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(40)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        bool CanDuplex
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(41)]
            get;
        }
        
        /// <summary>
        /// Another get-only bool, marshaled from a VARIANT_BOOL retval, and read from the native
        /// object on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        bool Online
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(42)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        bool SupportCustomPaper
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(43)]
            get;
        }
        
        /// <summary>
        /// Returns a VARIANT_BOOL retval converted to bool. A failing HRESULT throws instead of
        /// returning false, so a caller must handle both outcomes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        bool PrintDialog();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        bool PrinterSetupDialog();
        
        /// <summary>
        /// No member uses DispId 54, but StartDocPrinter still follows this method directly in the
        /// vtable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        bool PageSetupDialog();
        
        /// <summary>
        /// DocTitle crosses as a BSTR. Like the other spooling methods, this reports through a bool
        /// retval, and any failing HRESULT is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        bool StartDocPrinter([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DocTitle);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        bool StartPagePrinter();
        
        /// <summary>
        /// Only a pointer to a single byte crosses, not an array. To hand over a block, pass the
        /// first element of a byte array and its length, for example ref data[0] with data.Length
        /// for a 512-byte array. Passing a lone local byte exposes just that one byte of valid
        /// memory at the address. Because the parameter is a blittable byref, the runtime passes
        /// the address of the managed location itself for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        bool WritePrinter([System.Runtime.InteropServices.In()] ref byte pDataBuf, [System.Runtime.InteropServices.In()] int DataLen);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        bool EndPagePrinter();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        bool EndDocPrinter();
        
        /// <summary>
        /// FHidden hides this getter from type-library browsers, but C# code can still call it. The
        /// value is a 32-bit unsigned integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        uint _PrinterDC
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(60)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            get;
        }
        
        /// <summary>
        /// Also hidden and get-only, with the same 32-bit unsigned type as _PrinterDC.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        uint _PrinterHandle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(61)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            get;
        }
        
        /// <summary>
        /// Set-only: there is no getter, so this interface offers no way to read the value back.
        /// The property takes one vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        short _CurPageNo
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(64)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Hidden and void, so its only result is success or an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void _OpenPrinter();
        
        /// <summary>
        /// Sits in the slot after _OpenPrinter, with DispId 72 following 71.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void _ClosePrinter();
        
        /// <summary>
        /// DispId 100 begins a new range, but in the vtable this property still follows
        /// _ClosePrinter directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.InteropServices.ComAliasName("griectlLib.GRSheetPages")]
        GRSheetPages SheetPages
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [return: System.Runtime.InteropServices.ComAliasName("griectlLib.GRSheetPages")]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasName("griectlLib.GRSheetPages")]
            set;
        }
        
        /// <summary>
        /// A short, with the same range and cast behavior as PaperSize.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        short SheetPaperSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// DispId 25 is lower than the members above it, but this property is declared last, so it
        /// takes the final two vtable slots. Moving it up beside PrintOffsetY to match DispId order
        /// would shift every later slot and break early-bound calls, while late-bound calls by
        /// DispId would keep working.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        bool PrintOffsetSaveToLocal
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(25)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
