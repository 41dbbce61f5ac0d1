/*
 * Declares the early-bound managed view of a native report control, so .NET code can read and set
 * the control's layout, colours, border, hyperlink and print settings and call its methods through
 * COM. The runtime wraps the underlying COM object and sends every member call to it, so no
 * managed code runs behind these members. Each member also carries a DispId, which lets late-bound
 * callers using IDispatch reach the same member. The As* properties hand back the same control
 * under a narrower interface, and the members whose names start with an underscore read internal
 * values or drive drawing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace griectlLib
{
	/// <summary>
	/// ComImport with a fixed Guid makes the runtime match this interface to the native one by that
	/// identifier. Its vtable slots follow the order in which members are declared here, so
	/// inserting, removing or reordering members would send early-bound calls to the wrong native
	/// method.
	/// </summary>
	[ComImport]
	[Guid("07120975-B963-4F75-9B4D-0AC979FEBB5D")]
	[TypeLibType(4288)]
	public interface IGRControl : IGRObject
	{
		/// <summary>
		/// Tag, Assign, _ObjSave and _ObjLoad use DispIds in the 1000 range but hold the first
		/// vtable positions, so they must stay ahead of Name. Strings cross as BSTR, so the
		/// marshaler converts the native string on every get and set.
		/// </summary>
		[DispId(1002)]
		string Tag { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1002)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// The argument is marshaled as an IDispatch pointer, so any object passed in must be
		/// exposable through IDispatch; the native side decides what it takes from it.
		/// </summary>
		[DispId(1003)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Assign([In][MarshalAs(UnmanagedType.IDispatch)] object Object);

		/// <summary>
		/// _ObjSave and _ObjLoad take and return nothing, so whatever they save or load stays on
		/// the native side. They carry the same TypeLibFunc flag as _RealViewBackColor and
		/// _CursorHandle.
		/// </summary>
		[DispId(1000)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _ObjSave();

		[DispId(1001)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _ObjLoad();

		[DispId(1)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(1)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		/// <summary>
		/// OLE_COLOR values travel as a raw uint. The ComAliasName only records the type library
		/// name, so the native control decides what the bits mean; the same holds for ForeColor and
		/// BorderColor.
		/// </summary>
		[DispId(2)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor { [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)] [param: In][param: ComAliasName("stdole.OLE_COLOR")] set; }

		[DispId(3)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall)][DispId(3)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(3)] [param: In][param: ComAliasName("stdole.OLE_COLOR")] set; }

		/// <summary>
		/// Font has only a getter, so callers change the returned font object instead of assigning
		/// a new one.
		/// </summary>
		[DispId(4)]
		IGRFont Font { [MethodImpl(MethodImplOptions.InternalCall)][DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(5)]
		[ComAliasName("griectlLib.GRControlType")]
		GRControlType ControlType { [MethodImpl(MethodImplOptions.InternalCall)][DispId(5)] [return: ComAliasName("griectlLib.GRControlType")] get; }

		/// <summary>
		/// Parent is marshaled as IUnknown and typed as object, so callers must cast it to the
		/// interface they expect. The runtime performs a QueryInterface for that cast and throws
		/// InvalidCastException if the native object does not support the interface.
		/// </summary>
		[DispId(6)]
		object Parent { [MethodImpl(MethodImplOptions.InternalCall)][DispId(6)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

		/// <summary>
		/// Setting Left, Top, Width and Height one at a time makes four separate COM calls, while
		/// SetBounds places the box in a single call.
		/// </summary>
		[DispId(8)]
		double Left { [MethodImpl(MethodImplOptions.InternalCall)][DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(8)] [param: In] set; }

		[DispId(9)]
		double Top { [MethodImpl(MethodImplOptions.InternalCall)][DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(9)] [param: In] set; }

		[DispId(10)]
		double Width { [MethodImpl(MethodImplOptions.InternalCall)][DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(10)] [param: In] set; }

		[DispId(11)]
		double Height { [MethodImpl(MethodImplOptions.InternalCall)][DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(11)] [param: In] set; }

		/// <summary>
		/// The numeric values of the Anchor, Dock and Center enums are passed straight through to
		/// the native side, and the ComAliasName attributes only keep the type library names.
		/// </summary>
		[DispId(12)]
		[ComAliasName("griectlLib.GRAnchorStyles")]
		GRAnchorStyles Anchor { [MethodImpl(MethodImplOptions.InternalCall)][DispId(12)] [return: ComAliasName("griectlLib.GRAnchorStyles")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(12)] [param: In][param: ComAliasName("griectlLib.GRAnchorStyles")] set; }

		[DispId(13)]
		[ComAliasName("griectlLib.GRDockStyle")]
		GRDockStyle Dock { [MethodImpl(MethodImplOptions.InternalCall)][DispId(13)] [return: ComAliasName("griectlLib.GRDockStyle")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(13)] [param: In][param: ComAliasName("griectlLib.GRDockStyle")] set; }

		[DispId(14)]
		[ComAliasName("griectlLib.GRCenterStyle")]
		GRCenterStyle Center { [MethodImpl(MethodImplOptions.InternalCall)][DispId(14)] [return: ComAliasName("griectlLib.GRCenterStyle")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(14)] [param: In][param: ComAliasName("griectlLib.GRCenterStyle")] set; }

		[DispId(15)]
		string HyperlinkText { [MethodImpl(MethodImplOptions.InternalCall)][DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(15)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(16)]
		bool HyperlinkAuto { [MethodImpl(MethodImplOptions.InternalCall)][DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(16)] [param: In] set; }

		[DispId(17)]
		[ComAliasName("griectlLib.GRBorderStyles")]
		GRBorderStyles BorderStyles { [MethodImpl(MethodImplOptions.InternalCall)][DispId(17)] [return: ComAliasName("griectlLib.GRBorderStyles")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(17)] [param: In][param: ComAliasName("griectlLib.GRBorderStyles")] set; }

		/// <summary>
		/// BorderWidth is single precision, unlike the double position properties, so a double
		/// value needs an explicit cast before it is assigned.
		/// </summary>
		[DispId(18)]
		float BorderWidth { [MethodImpl(MethodImplOptions.InternalCall)][DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(18)] [param: In] set; }

		[DispId(20)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BorderColor { [MethodImpl(MethodImplOptions.InternalCall)][DispId(20)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(20)] [param: In][param: ComAliasName("stdole.OLE_COLOR")] set; }

		[DispId(21)]
		string AlignColumn { [MethodImpl(MethodImplOptions.InternalCall)][DispId(21)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(21)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(22)]
		string AlignColumnEx { [MethodImpl(MethodImplOptions.InternalCall)][DispId(22)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(22)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(23)]
		[ComAliasName("griectlLib.GRAlignColumnStyle")]
		GRAlignColumnStyle AlignColumnSide { [MethodImpl(MethodImplOptions.InternalCall)][DispId(23)] [return: ComAliasName("griectlLib.GRAlignColumnStyle")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(23)] [param: In][param: ComAliasName("griectlLib.GRAlignColumnStyle")] set; }

		[DispId(25)]
		[ComAliasName("griectlLib.GRBackStyle")]
		GRBackStyle BackStyle { [MethodImpl(MethodImplOptions.InternalCall)][DispId(25)] [return: ComAliasName("griectlLib.GRBackStyle")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(25)] [param: In][param: ComAliasName("griectlLib.GRBackStyle")] set; }

		[DispId(26)]
		[ComAliasName("griectlLib.GRPrintType")]
		GRPrintType PrintType { [MethodImpl(MethodImplOptions.InternalCall)][DispId(26)] [return: ComAliasName("griectlLib.GRPrintType")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(26)] [param: In][param: ComAliasName("griectlLib.GRPrintType")] set; }

		[DispId(27)]
		bool Visible { [MethodImpl(MethodImplOptions.InternalCall)][DispId(27)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(27)] [param: In] set; }

		[DispId(28)]
		[ComAliasName("griectlLib.GRDisplayCursor")]
		GRDisplayCursor Cursor { [MethodImpl(MethodImplOptions.InternalCall)][DispId(28)] [return: ComAliasName("griectlLib.GRDisplayCursor")] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(28)] [param: In][param: ComAliasName("griectlLib.GRDisplayCursor")] set; }

		[DispId(29)]
		bool CustomDraw { [MethodImpl(MethodImplOptions.InternalCall)][DispId(29)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(29)] [param: In] set; }

		/// <summary>
		/// Each As* property asks the native control for itself under one specific interface. The
		/// result is marshaled as an interface pointer and wrapped by the runtime.
		/// </summary>
		[DispId(30)]
		IGRTextBox AsTextBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(30)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(31)]
		IGRChart AsChart { [MethodImpl(MethodImplOptions.InternalCall)][DispId(31)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(32)]
		IGRStaticBox AsStaticBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(32)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(33)]
		IGRShapeBox AsShapeBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(33)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(34)]
		IGRSystemVarBox AsSystemVarBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(34)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(35)]
		IGRFieldBox AsFieldBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(35)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(36)]
		IGRSummaryBox AsSummaryBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(36)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(37)]
		IGRPictureBox AsPictureBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(37)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(38)]
		IGRRichTextBox AsRichTextBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(38)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(39)]
		IGRMemoBox AsMemoBox { [MethodImpl(MethodImplOptions.InternalCall)][DispId(39)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(40)]
		IGRSubReport AsSubReport { [MethodImpl(MethodImplOptions.InternalCall)][DispId(40)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(41)]
		IGRLine AsLine { [MethodImpl(MethodImplOptions.InternalCall)][DispId(41)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(42)]
		IGRBarcode AsBarcode { [MethodImpl(MethodImplOptions.InternalCall)][DispId(42)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// The last two parameters are named Right and Bottom, so they are edge coordinates rather
		/// than sizes. For a box that runs from Left 1 to Right 5, the call passes 5, not a width
		/// of 4.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBounds([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);

		/// <summary>
		/// BringToFront and SendToBack take no arguments, and the native container applies the
		/// change in stacking order.
		/// </summary>
		[DispId(51)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BringToFront();

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SendToBack();

		/// <summary>
		/// No member sets PreserveSig, so a failing HRESULT from the native side is turned into a
		/// managed exception; for this call that covers a path that cannot be loaded.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadCursorFile([In][MarshalAs(UnmanagedType.BStr)] string PathFile);

		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DrawDefault();

		/// <summary>
		/// The script is held as BSTR text next to the CustomDraw flag and DrawDefault, and the
		/// native control decides how these three interact.
		/// </summary>
		[DispId(60)]
		string CustomDrawScript { [MethodImpl(MethodImplOptions.InternalCall)][DispId(60)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(60)] [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(70)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint _RealViewBackColor { [MethodImpl(MethodImplOptions.InternalCall)][DispId(70)] [TypeLibFunc(64)] [return: ComAliasName("stdole.OLE_COLOR")] get; }

		/// <summary>
		/// The handle is declared as a 32-bit int, so only 32 bits of a handle value pass through
		/// this property.
		/// </summary>
		[DispId(71)]
		[ComAliasName("stdole.OLE_HANDLE")]
		int _CursorHandle { [MethodImpl(MethodImplOptions.InternalCall)][DispId(71)][TypeLibFunc(64)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }

		/// <summary>
		/// This method has no parameters and no return value, so a managed caller can only observe
		/// whether it throws.
		/// </summary>
		[DispId(72)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _HasCustomDrawScript();

		/// <summary>
		/// The device and rectangle are passed as raw 32-bit OLE_HANDLE integers with no
		/// translation by the marshaler, so the caller must supply values that the native drawing
		/// code accepts.
		/// </summary>
		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _Draw([In][ComAliasName("stdole.OLE_HANDLE")] int pDrawDevice, [In][ComAliasName("stdole.OLE_HANDLE")] int pDrawRect);
	}
}
