/*
 * Prints one page per row of a data DataSet, laying out each page from a template DataSet whose
 * rows give a data column name, a position, a font and a value rule. SetPrintData and SetPrintDemo
 * must both be called first, or EmsPrint and EmsPrintPreview throw. The PrintDocument events share
 * the printrow counter: BeginPrint resets it, and each PrintPage draws the template against that
 * data row through GetPrintGraphics, then advances the counter. A new page is requested until the
 * last row has been printed. PagTop and PagLeft shift every template position on the page.
 */
using System;
using System.Text;

using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace SylaDex.Class
{
    public class Printer
    {
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        /// <summary>
        /// PageSetup creates this object the first time it runs and reuses it on every later call.
        /// </summary>
        private System.Drawing.Printing.PageSettings pageSet = null;
        private System.Data.DataSet dsPrintData = null;
        private System.Data.DataSet dsPrintDemo = null;
        private System.Drawing.Printing.PrintDocument printDocument;
        // 首行距离
        private int _PagTop;
        // 左侧距离
        private int _PagLeft;

        /// <summary>
        /// This value is added to every template row's PROGRAM_TOP when the page is drawn; PagLeft
        /// does the same for PROGRAM_LEFT.
        /// </summary>
        public int PagTop
        {
            get { return _PagTop; }
            set { _PagTop = value; }
        }

        public int PagLeft
        {
            get { return _PagLeft; }
            set { _PagLeft = value; }
        }

        /// <summary>
        /// This is the zero-based index of the data row printed on the current page; it is shared
        /// by BeginPrint, PrintPage and GetPrintGraphics.
        /// </summary>
        private int printrow = 0;
       
        public Printer()
        {
            _PagTop = 0;
            _PagLeft = 0;
            printDocument = new PrintDocument();
            // Both handlers must be attached before Print or preview runs, because BeginPrint is
            // what restarts printing from row 0.
            printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
        }

        /// <summary>
        /// 设置要打印的数据源
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool SetPrintData(DataSet ds)
        {
            bool retData = false;
            try
            {
                dsPrintData = ds;
                retData = true;
            }
            catch
            {
                retData = false;
            }
            return retData;
        }

        /// <summary>
        /// 设置打印格式
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public bool SetPrintDemo(DataSet ds)
        {
            bool retData = false;
            try
            {
                dsPrintDemo = ds;
                retData = true;
            }
            catch 
            {
                retData = false;
            }
            return retData;
        }

        /// <summary>
        /// 打印
        /// </summary>
        public void EmsPrint()
        {
            try
            {
                // Both the data and the template must be set before printing, or an exception is
                // thrown before any page is produced.
                if (dsPrintData == null || dsPrintDemo == null)
                {
                    throw new Exception("没有数据源，或没有设置模版！");
                }
                printDocument.Print();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        public void EmsPrintPreview()
        {
            try
            {
                if (dsPrintData == null || dsPrintDemo == null)
                {
                    throw new Exception("没有数据源，或没有设置模版！");
                }
                // Showing the preview runs the same BeginPrint and PrintPage handlers, so a
                // preview also restarts from the first data row.
                printPreviewDialog.Document = printDocument;
                printPreviewDialog.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 进行页面设置
        /// </summary>
        public void PageSetup()
        {
            try
            {
                // PaperSize measures in hundredths of an inch, so this paper is 30 by 3 inches and
                // is applied in portrait before the dialog opens.
                PaperSize ps = new PaperSize("Ems", 3000, 300);

                if (pageSet == null)
                    pageSet = new PageSettings();
                pageSetupDialog.PageSettings = pageSet;
                pageSetupDialog.PageSettings.PaperSize = ps;
                pageSetupDialog.PageSettings.Landscape = false;
                pageSetupDialog.ShowDialog();
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 每次打印开始时从第一行数据开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a second print or preview would continue from the row where the
            // previous run stopped.
            printrow = 0;
        }

        /// <summary>
        /// 打印事件,使用循环打印每个打印点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The default page settings are set to a landscape 10 by 3 inch paper with zero left
            // and top margins, in hundredths of an inch.
            PaperSize ps = new PaperSize("Ems", 1000, 300);
            printDocument.DefaultPageSettings.Landscape = true;
            printDocument.DefaultPageSettings.PaperSize = ps;
            printDocument.DefaultPageSettings.Margins.Left = 0;
            printDocument.DefaultPageSettings.Margins.Top = 0;
            // 打印区域高度
            float linesPerPage = e.MarginBounds.Height;

            // 打印单据左侧
            float leftMargin = e.MarginBounds.Left;
            // 打印单据首行
            float topMargin = e.MarginBounds.Top;
     
            // 获得打印性质
            Graphics g = e.Graphics;
            // 按照设置的字体进行初始化
            Font fnt = new Font("Tahoma", 8);
            GetPrintGraphics(g, e);
            // Only the last data row ends the job. Example: with three rows, pages are drawn for
            // printrow 0, 1 and 2, and at 2 the check against Count - 1 stops printing.
            if (printrow == dsPrintData.Tables[0].Rows.Count - 1)
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }
            printrow++;
        }

        /// <summary>
        /// 打印process
        /// </summary>
        /// <param name="g"></param>
        /// <param name="e"></param>
        private void GetPrintGraphics(Graphics g, PrintPageEventArgs e)
        {
            
            string strName;
            int intTop;
            int intLeft;
            string strFonts;
            int intFontS;
            bool blFontBial;
            string strValue;
            System.Text.Encoding utf8;
            int intLenth;
            string strContent = "";

            try
            {
                // Every template row is drawn on every page at its own coordinates; only the
                // values taken from the data change from page to page.
                foreach (DataRow dr in dsPrintDemo.Tables[0].Rows)
                {
                    strName = Convert.ToString(dr["PROGRAM_NAME"]);
                    intTop = _PagTop + Convert.ToInt32(dr["PROGRAM_TOP"]);
                    intLeft = _PagLeft + Convert.ToInt32(dr["PROGRAM_LEFT"]);
                    strFonts = Convert.ToString(dr["FONT_NAME"]);
                    intFontS = Convert.ToInt32(dr["FONT_SICE"]);
                    blFontBial = Convert.ToBoolean(dr["FONT_BOLD"]);
                    strValue = Convert.ToString(dr["PROGRAM_VALUE"]);
                    
                    // A value starting with "#" is replaced by the current data row's field named
                    // in PROGRAM_NAME; "!" compares the rest of the value with that field;
                    // anything else is printed literally. An empty PROGRAM_VALUE makes Substring
                    // throw.
                    if (strValue.Substring(0, 1) == "#")
                    {
                        strValue = Convert.ToString(dsPrintData.Tables[0].Rows[printrow][strName]);
                    } 
                    else if (strValue.Substring(0, 1) == "!")
                    {
                        // Example: a template value "!Yes" prints "√" only when the field's text
                        // is exactly "Yes" and prints nothing otherwise, which suits
                        // checkbox-style marks.
                        if (strValue.Substring(1, strValue.Length-1) == dsPrintData.Tables[0].Rows[printrow][strName].ToString())
                        {
                            strValue = "√";
                        }
                        else
                        {
                            strValue = "";
                        }
                    }

                    utf8 = System.Text.Encoding.GetEncoding("UTF-8");

                    intLenth = utf8.GetByteCount(strValue);

                    // Text of 30 or more UTF-8 bytes is rewrapped, counting 2 for each multi-byte
                    // character and 1 for each other character. When the count passes 30, a line
                    // break goes before that character and the count restarts at 0 without
                    // counting it. Example: 20 Chinese characters come out as a line of 15
                    // characters followed by a line of 5.
                    if (intLenth >= 30)
                    {
                        string newstr = "";
                        intLenth = 0;
                        for (int i = 0; i < strValue.Length; i++)
                        {
                            newstr = strValue.Substring(i, 1);

                            if (utf8.GetByteCount(newstr) > 1)
                            {
                                intLenth = intLenth + 2;
                            }
                            else
                            {
                                intLenth++;
                            }

                            if (intLenth > 30)
                            {
                                strContent = strContent + "\r\n" + newstr;
                                intLenth = 0;
                            }
                            else
                            {
                                strContent = strContent + newstr;
                            }
                        }

                        strValue = strContent;
                        // strContent is cleared so the next template row does not inherit this
                        // row's wrapped text.
                        strContent = "";
                    }

                    // The font uses only the template's name and size.
                    Font f = new Font(strFonts, intFontS);
                   
                    // Drawing uses black at the offset template coordinates in the page's graphics
                    // units; wrapped text moves down at each inserted line break.
                    g.DrawString(strValue, f, Brushes.Black, intLeft, intTop);
                }
                

            }

            catch (Exception)
            {
                throw;
            }
           
        }
    }
}
