// Stand-in for the vendor's printing system: a grid "printout" is written as plain text to a file (folder from the PrintPathString setting, else the temp folder).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    public static class PrintHelper
    {
        public static bool IsPrintingAvailable { get { return true; } }
    }

    public class PrintingSystem : Component { }

    public class PageArea
    {
        public List<string> Content { get; } = new List<string>();
        public Font Font { get; set; }
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderFooter
    {
        public PageArea Header { get; } = new PageArea();
        public PageArea Footer { get; } = new PageArea();
    }

    /// <summary>Prints a grid control: the document is its header, the grid's visible columns and rows, and its footer.</summary>
    public class PrintableComponentLink
    {
        private string document;

        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystem PrintingSystem { get; private set; }
        public object Component { get; set; }
        public bool Landscape { get; set; }
        public object PageHeaderFooter { get; } = new PageHeaderFooter();

        public void CreateDocument()
        {
            var hf = (PageHeaderFooter)PageHeaderFooter;
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", hf.Header.Content).Trim());
            GridView view = (Component as GridControl)?.MainView as GridView;
            if (view != null) sb.Append(view.ExportText());
            sb.AppendLine(string.Join("\t", hf.Footer.Content).Trim());
            document = sb.ToString();
        }

        /// <summary>Writes the document to a new file in the print folder and returns its path.</summary>
        public string Print()
        {
            if (document == null) CreateDocument();
            string folder = ConfigurationManager.AppSettings["PrintPathString"];
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "grid-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
            File.WriteAllText(path, document, new UTF8Encoding(true));
            return path;
        }

        /// <summary>Prints to the file and shows the text in a window.</summary>
        public void ShowPreview()
        {
            string path = Print();
            var form = new Form { Text = path, Width = 800, Height = 600 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = document.Replace("\n", Environment.NewLine).Replace("\r\r", "\r"), Font = new Font(FontFamily.GenericMonospace, 9) });
            form.Show();
        }
    }
}

namespace DevExpress.XtraExport
{
    /// <summary>A target of a grid export.</summary>
    public interface IExportProvider { }
}
