namespace griectlLib
{
	// The library's other types that the interfaces above name as member or base types. The
	// interfaces here declare no members: nothing in this library calls them. The enums list no
	// values: the values cross as their integer numbers, cast to the enum.

	public enum GRAlignColumnStyle { }
	public enum GRAnchorStyles { }
	public enum GRBackStyle { }
	public enum GRBarcodeCaptionPosition { }
	public enum GRBarcodeDirection { }
	public enum GRBarcodeType { }
	public enum GRBorderStyles { }
	public enum GRCenterStyle { }
	public enum GRChartType { }
	public enum GRColumnPrintAdaptMethod { }
	public enum GRControlType { }
	public enum GRDisplayCursor { }
	public enum GRDockStyle { }
	public enum GRDuplexKind { }
	public enum GRFieldType { }
	public enum GRGridRowType { }
	public enum GRLineType { }
	public enum GRNewPageStyle { }
	public enum GRPageColumnDirection { }
	public enum GRPaperKind { }
	public enum GRPaperOrientation { }
	public enum GRPaperSourceKind { }
	public enum GRPenStyle { }
	public enum GRPictureAlignment { }
	public enum GRPictureSizeMode { }
	public enum GRPictureTransparentMode { }
	public enum GRPrintPageType { }
	public enum GRPrintRangeType { }
	public enum GRPrintType { }
	public enum GRShapeType { }
	public enum GRSheetPages { }
	public enum GRStringAlignment { }
	public enum GRSummaryFun { }
	public enum GRSystemImage { }
	public enum GRSystemVarType { }
	public enum GRTextAlign { }
	public enum GRTextOrientation { }
	public enum GRToolControlType { }

	public interface GRIEReport { }
	public interface IGRColumn { }
	public interface IGRColumnContent { }
	public interface IGRColumnTitle { }
	public interface IGRColumnTitleCell { }
	public interface IGRColumnTitleCells { }
	public interface IGRColumns { }
	public interface IGRCrossTab { }
	public interface IGRFont { }
	public interface IGRGroups { }
	public interface IGRObject { }
	public interface IGRPicture { }
	public interface IGRRecordset { }
	public interface IGRRichTextBox { }
	public interface IGRTextBox : IGRControl { }
}
