// Stand-in for the report engine: keeps the fields and records a program gives a report and prints them as plain text.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace grproLib
{
    /// <summary>A named value of the report; set outside Append/Post it is a report field, inside it a column of the record.</summary>
    public interface IGRField
    {
        string AsString { get; set; }
        int AsInteger { get; set; }
        double AsFloat { get; set; }
    }

    public interface IGRRecordset
    {
        void Append();
        void Post();
    }

    public interface IGRDetailGrid
    {
        IGRRecordset Recordset { get; }
    }

    public interface IGridppReport
    {
        bool LoadFromFile(string FileName);
        IGRField FieldByName(string Name);
        IGRDetailGrid DetailGrid { get; }
        void Print(bool ShowPrintDialog);
        void PrintPreview(bool ShowModal);
    }

    public delegate void _IGridppReportEvents_InitializeEventHandler();
    public delegate void _IGridppReportEvents_FetchRecordEventHandler();

    public interface _IGridppReportEvents_Event
    {
        event _IGridppReportEvents_InitializeEventHandler Initialize;
        event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
    }

    /// <summary>The report type the program declares; <c>new GridppReport()</c> makes a <see cref="GridppReportClass"/>.</summary>
    [ComImport, Guid("18320684-05A8-4E11-8D64-D20BCDD3F3F5"), CoClass(typeof(GridppReportClass))]
    public interface GridppReport : IGridppReport, _IGridppReportEvents_Event
    {
    }

    public class GridppReportClass : GridppReport, IGRDetailGrid, IGRRecordset
    {
        static int printCount;
        readonly List<Field> fields = new List<Field>();
        readonly List<Dictionary<Field, object>> records = new List<Dictionary<Field, object>>();
        Dictionary<Field, object> current;  // the record between Append and Post, null outside
        string templatePath;

        public event _IGridppReportEvents_InitializeEventHandler Initialize;
        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;

        /// <summary>Records the template path; the template itself is not read. True when the file exists.</summary>
        public bool LoadFromFile(string FileName)
        {
            templatePath = FileName;
            return File.Exists(FileName);
        }

        /// <summary>The field of that name, made on first use (there is no template to declare it).</summary>
        public IGRField FieldByName(string Name)
        {
            Field f = fields.Find(x => x.Name == Name);
            if (f == null)
            {
                f = new Field(this, Name);
                fields.Add(f);
            }
            return f;
        }

        public IGRDetailGrid DetailGrid { get { return this; } }

        IGRRecordset IGRDetailGrid.Recordset { get { return this; } }

        void IGRRecordset.Append()
        {
            current = new Dictionary<Field, object>();
        }

        void IGRRecordset.Post()
        {
            if (current == null)
                throw new InvalidOperationException("Post without Append");
            records.Add(current);
            current = null;
        }

        public void Print(bool ShowPrintDialog)
        {
            Generate("print");
        }

        public void PrintPreview(bool ShowModal)
        {
            Generate("preview");
        }

        /// <summary>Fires Initialize then FetchRecord, as a print does, and writes what the report holds to a text file.</summary>
        void Generate(string mode)
        {
            Initialize?.Invoke();
            FetchRecord?.Invoke();
            current = null;

            string name = string.IsNullOrEmpty(templatePath) ? "report" : Path.GetFileNameWithoutExtension(templatePath);
            StringBuilder text = new StringBuilder();
            text.AppendLine("report " + name + " (" + mode + ")");
            if (string.IsNullOrEmpty(templatePath))
                text.AppendLine("template: none loaded");
            else
                text.AppendLine("template: " + templatePath + (File.Exists(templatePath) ? "" : " (not found)"));
            foreach (Field f in fields)
                if (f.Value != null)
                    text.AppendLine("field " + f.Name + " = " + Format(f.Value));
            for (int i = 0; i < records.Count; i++)
            {
                List<string> cols = new List<string>();
                foreach (Field f in fields)
                    if (records[i].ContainsKey(f))
                        cols.Add(f.Name + "=" + Format(records[i][f]));
                text.AppendLine("record " + (i + 1) + ": " + string.Join("; ", cols));
            }
            records.Clear();

            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder))
                folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, string.Format("{0}_{1:yyyyMMddHHmmss}_{2}.txt",
                name, DateTime.Now, Interlocked.Increment(ref printCount)));
            File.WriteAllText(file, text.ToString(), Encoding.UTF8);
        }

        static string Format(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>A field's value goes to the open record, or to the report when no record is open.</summary>
        class Field : IGRField
        {
            readonly GridppReportClass report;
            public readonly string Name;
            public object Value;

            public Field(GridppReportClass report, string name)
            {
                this.report = report;
                Name = name;
            }

            object Get()
            {
                object v;
                if (report.current != null)
                    return report.current.TryGetValue(this, out v) ? v : null;
                return Value;
            }

            void Set(object v)
            {
                if (report.current != null)
                    report.current[this] = v;
                else
                    Value = v;
            }

            public string AsString { get { return Format(Get()) ?? ""; } set { Set(value); } }
            public int AsInteger { get { return Convert.ToInt32(Get() ?? 0, CultureInfo.InvariantCulture); } set { Set(value); } }
            public double AsFloat { get { return Convert.ToDouble(Get() ?? 0, CultureInfo.InvariantCulture); } set { Set(value); } }
        }
    }
}
