/*
 * Kinds of designer selection target, numbered consecutively from 0x1 to 0x14 instead of as bits,
 * so they do not combine as flags.
 */
namespace griedesLib
{


    public enum tagGRSelectionObjectType
    {
        /// <summary>
        /// OR-ing two kinds gives another kind: 0x1 | 0x2 yields 0x3, which is grdssPageFooter.
        /// </summary>
        grdssReport = 0x1,
        grdssPageHeader = 0x2,
        grdssPageFooter = 0x3,
        grdssReportHeader = 0x4,
        grdssReportFooter = 0x5,
        grdssControlSingle = 0x6,
        grdssControlMulti = 0x7,
        grdssDetailGrid = 0x8,
        grdssColumn = 0x9,
        grdssColumnContentCell = 0xA,
        grdssColumnTitleCell = 0xB,
        grdssColumnContent = 0xC,
        grdssColumnTitle = 0xD,
        grdssGroup = 0xE,
        grdssGroupHeader = 0xF,
        grdssGroupFooter = 0x10,
        grdssRecordset = 0x11,
        grdssField = 0x12,
        grdssParameter = 0x13,
        grdssCrossTab = 0x14
    }

}
