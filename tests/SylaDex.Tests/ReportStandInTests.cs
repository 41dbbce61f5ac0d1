using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using grproLib;
using Xunit;

namespace SylaDex.Tests
{
    /// <summary>
    /// A report printed the way the screens do it (FrmFenJiaXiang's shelf labels): fields bound by
    /// name in Initialize, one record per table row appended and posted in FetchRecord, then
    /// PrintPreview; the text the report wrote is read back.
    /// </summary>
    public class ReportStandInTests
    {
        private readonly GridppReport Report = new GridppReport();
        private IGRField FieldShelfNumber, FieldShelfCode, FieldOrderMainCode, FieldArea;
        private DataTable PrintTable;
        private readonly string name = "Shelf_" + Guid.NewGuid().ToString("N");

        public ReportStandInTests()
        {
            PrintTable = new DataTable();
            PrintTable.Columns.Add("ShelfNumber");
            PrintTable.Columns.Add("ShelfCode");
            PrintTable.Columns.Add("Area", typeof(double));
            PrintTable.Rows.Add("1", "A-01", 1.25);
            PrintTable.Rows.Add("2", "A-02", 0.5);
            Report.LoadFromFile(Path.Combine(Path.GetTempPath(), "missing", name + ".grf"));
            Report.Initialize += ReportInitialize;
            Report.FetchRecord += ReportFetch;
        }

        private void ReportInitialize()
        {
            FieldShelfNumber = Report.FieldByName("FieldShelfNumber");
            FieldShelfCode = Report.FieldByName("FieldShelfCode");
            FieldArea = Report.FieldByName("FieldArea");
            FieldOrderMainCode = Report.FieldByName("FieldOrderMainCode");
            FieldOrderMainCode.AsString = "DD2024'001".Replace("'", "");
        }

        private void ReportFetch()
        {
            for (int i = 0; i < PrintTable.Rows.Count; i++)
            {
                Report.DetailGrid.Recordset.Append();
                FieldShelfNumber.AsInteger = Convert.ToInt32(PrintTable.Rows[i]["ShelfNumber"]);
                FieldShelfCode.AsString = PrintTable.Rows[i]["ShelfCode"].ToString();
                FieldArea.AsFloat = Convert.ToDouble(PrintTable.Rows[i]["Area"]) * 2;
                Report.DetailGrid.Recordset.Post();
            }
        }

        private string[] Printed()
        {
            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            string[] files = Directory.GetFiles(folder, name + "_*.txt");
            Assert.Single(files);
            string[] lines = File.ReadAllLines(files[0]);
            File.Delete(files[0]);
            return lines;
        }

        [Fact]
        public void PreviewWritesTheFieldsAndEveryFetchedRecord()
        {
            Report.PrintPreview(true);

            string[] lines = Printed();
            Assert.Contains(lines, l => l.StartsWith("template: ") && l.EndsWith(name + ".grf (not found)"));
            Assert.Contains("field FieldOrderMainCode = DD2024001", lines);
            Assert.Equal(new[]
            {
                "record 1: FieldShelfNumber=1; FieldShelfCode=A-01; FieldArea=2.5",
                "record 2: FieldShelfNumber=2; FieldShelfCode=A-02; FieldArea=1",
            }, lines.Where(l => l.StartsWith("record ")).ToArray());
        }

        [Fact]
        public void EachPrintFetchesTheRecordsAgain()
        {
            Report.Print(false);
            Printed();
            PrintTable.Rows.RemoveAt(0);

            Report.Print(false);

            string[] records = Printed().Where(l => l.StartsWith("record ")).ToArray();
            Assert.Equal(new[] { "record 1: FieldShelfNumber=2; FieldShelfCode=A-02; FieldArea=1" }, records);
        }
    }
}
