/*
 * Declares four integer enumerations that give fixed numeric codes for tool control kinds,
 * measurement units and viewer border styles. Every named value is at least 1, so a
 * default-initialized field of any of these types holds 0 and matches no member.
 */
namespace griectlLib
{
	/// <summary>
	/// Codes leave gaps at 23–29, 34–49 and 57–59, so casting one of those integers gives a value
	/// with no name.
	/// </summary>
	public enum tagGRToolControlType
	{
		grtctSep = 1,
		grtctPrint = 2,
		grtctPageSetup = 3,
		grtctPrinterSetup = 4,
		grtctExport = 5,
		grtctMail = 6,
		grtctSaveDocument = 7,
		grtctContinuousPage = 8,
		grtctSinglePage = 9,
		grtctMultiPage = 10,
		grtctZoomIn = 11,
		grtctZoomOut = 12,
		grtctZoomPercent = 13,
		grtctPriorPage = 14,
		grtctNextPage = 15,
		grtctFirstPage = 16,
		grtctLastPage = 17,
		grtctCurPageNo = 18,
		grtctClose = 19,
		grtctClip = 20,
		grtctRefresh = 21,
		grtctBookmark = 22,
		grtctFindTextBox = 30,
		grtctFind = 31,
		grtctFindAgain = 32,
		grtctFindDlg = 33,
		grtctExportXLS = 50,
		grtctExportTXT = 51,
		grtctExportHTM = 52,
		grtctExportRTF = 53,
		grtctExportPDF = 54,
		grtctExportCSV = 55,
		grtctExportIMG = 56,
		grtctExportXLSBtn = 60,
		grtctExportPDFBtn = 61
	}
	/// <summary>
	/// Members are listed out of numeric order. Each shares its number with the same-named member
	/// of tagGRToolControlType where one exists (both Export members are 5), so a cast between the
	/// two enums maps those onto each other. Codes 25, 40–42 and 70 exist only here.
	/// </summary>
	public enum tagGRToolControlType2
	{
		grdtctSep = 1,
		grdtctPrint = 2,
		grdtctPageSetup = 3,
		grdtctPrinterSetup = 4,
		grdtctPrintPreview = 40,
		grdtctPostLayout = 41,
		grdtctShowPreviewLine = 42,
		grdtctFindTextBox = 30,
		grdtctFind = 31,
		grdtctFindAgain = 32,
		grdtctFindDlg = 33,
		grdtctPriorPage = 14,
		grdtctNextPage = 15,
		grdtctFirstPage = 16,
		grdtctLastPage = 17,
		grdtctCurPageNo = 18,
		grdtctDividePage = 25,
		grdtctClip = 20,
		grdtctExport = 5,
		grdtctMail = 6,
		grdtctSaveDocument = 7,
		grdtctClose = 19,
		grdtctRefresh = 21,
		grdtctExportXLS = 50,
		grdtctExportTXT = 51,
		grdtctExportHTM = 52,
		grdtctExportRTF = 53,
		grdtctExportPDF = 54,
		grdtctExportCSV = 55,
		grdtctExportIMG = 56,
		grdtctExportXLSBtn = 60,
		grdtctExportPDFBtn = 61,
		grdtctColumnVisible = 70
	}
	/// <summary>
	/// Casting an integer outside 1–2 still compiles and runs but names no unit.
	/// </summary>
	public enum tagGRUnit
	{
		grmuCm = 1,
		grmuInch = 2
	}
	public enum tagGRViewerBorderStyle
	{
		grvbsFixed3D = 1,
		grvbsFixedSingle = 2,
		grvbsNone = 3
	}
}
