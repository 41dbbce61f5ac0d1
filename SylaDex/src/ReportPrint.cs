using System.IO;
using grproLib;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// The print step shared by the screens that print one document through a report: load its
    /// template, bind the screen's Initialize and FetchRecord handlers, and show the preview.
    /// </summary>
    internal static class ReportPrint
    {
        /// <summary>
        /// Loads &lt;template&gt;.grf from the template folder (ClsSys.strPrintModePath) and previews
        /// the report. The handlers are unhooked before they are hooked, so a screen that prints
        /// again does not fill the report twice.
        /// </summary>
        public static void Preview(GridppReport report, string template,
            _IGridppReportEvents_InitializeEventHandler initialize,
            _IGridppReportEvents_FetchRecordEventHandler fetch)
        {
            report.LoadFromFile(Path.Combine(ClsSys.strPrintModePath ?? string.Empty, template + ".grf"));
            report.Initialize -= initialize;
            report.Initialize += initialize;
            report.FetchRecord -= fetch;
            report.FetchRecord += fetch;
            report.PrintPreview(true);
        }
    }
}
