/*
 * Prints a rack list for the current split result. Print builds a table with one row per ticked
 * rack node under the tree's first root, counting each rack's glass pieces in the first table of
 * dsOrderChildBar. It stores that table in PrintTable and hands the report to ReportPrint.Preview
 * together with ReportInitialize and ReportFetch as callbacks. ReportFetch writes through the
 * field objects that ReportInitialize looks up, and it reads both PrintTable and strOrderCode.
 */
using System;
using System.Data;
using grproLib;  
using SylaDex.Class;
using System.Windows.Forms;


namespace SylaDex
{
    public partial class FrmFenJiaXiang : System.Windows.Forms.Form
    {
        #region 报表事件
        /// <summary>
        /// Binds the report's fields by name so ReportFetch can write values through them. Any
        /// error is only shown in a message box, and the fields are left as they were.
        /// </summary>
        private void ReportInitialize()
        {

            //初始化报表对象
            try
            {
                //    //对表对象赋值
                FieldShelfNumber = Report.FieldByName("FieldShelfNumber");
                FieldShelfType = Report.FieldByName("FieldShelfType");
                FieldShelfCode = Report.FieldByName("FieldShelfCode");
                FieldShelfNumbers = Report.FieldByName("FieldShelfNumbers");
                FieldOrderMainCode = Report.FieldByName("FieldOrderMainCode");
            }


            catch (Exception ex)
            {

                //出错
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Asterisk);

            }
        }






        /// <summary>
        /// 该事件处理报表生成时的数据获取
        /// </summary>
        private void ReportFetch()
        {

            try
            {
                // Reads the table that Print stored just before previewing, and turns each of its
                // rows into one detail record.
                DataTable dt = PrintTable;
                //报表<详细>节
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //向报表数据源(数据集)中添加一条记录
                    Report.DetailGrid.Recordset.Append();


                    //将<记录集(Recordset)的当前读取位置下的指定字段值放置到报表对象
                    FieldShelfNumber.AsString = dt.Rows[i]["ShelfNumber"].ToString(); ;
                    FieldShelfType.AsString = dt.Rows[i]["ShelfType"].ToString(); ;
                    FieldShelfCode.AsString = dt.Rows[i]["ShelfCode"].ToString(); ;
                    FieldShelfNumbers.AsString = dt.Rows[i]["ShelfNumbers"].ToString(); ;

                    // The order code is the same on every record, and single quotes are stripped
                    // from it, so a value of 'A1' prints as A1.
                    FieldOrderMainCode.AsString = strOrderCode.Replace("'", "");


                    //保存当前数据
                    Report.DetailGrid.Recordset.Post();
                }


            }


            catch (Exception ex)
            {

                //出错
                MessageBox.Show(ex.Message, ClsSys.strMessage,
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Asterisk);

            }

        }




        #endregion

        #region 打印分架清单
        /// <summary>
        /// Prints one line per ticked rack of the split result: its number in the list, type,
        /// rack code and the count of glass pieces on it (read from dsOrderChildBar, so pieces
        /// moved to another rack are counted there).
        /// </summary>
        private void Print()
        {
            // A split must already exist, meaning bar data is loaded and at least one rack node
            // sits under the first root. Otherwise the user is warned and nothing is printed.
            if (dsOrderChildBar == null || dsOrderChildBar.Tables.Count == 0 || tvShelf.Nodes.Count == 0 || tvShelf.Nodes[0].Nodes.Count == 0)
            {
                MessageBox.Show("请先进行分架，再打印分架清单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataTable dt = new DataTable("PrintTable");
            dt.Columns.Add("ShelfNumber");
            dt.Columns.Add("ShelfType");
            dt.Columns.Add("ShelfCode");
            dt.Columns.Add("ShelfNumbers");
            for (int i = 0; i < tvShelf.Nodes[0].Nodes.Count; i++)
            {
                if (!tvShelf.Nodes[0].Nodes[i].Checked)
                {
                    continue;
                }
                string strShelfCode = tvShelf.Nodes[0].Nodes[i].Text;
                // Quotes in the rack code are doubled so the Select filter stays a valid string
                // literal. The number of matching rows becomes the rack's piece count.
                DataRow[] drGlass = dsOrderChildBar.Tables[0].Select("ShelfCode='" + strShelfCode.Replace("'", "''") + "'");
                DataRow dr = dt.NewRow();
                // Only printed racks are numbered, so if the first and third racks are ticked they
                // print as 1 and 2.
                dr["ShelfNumber"] = dt.Rows.Count + 1;
                // When no piece matches the rack, the node's Name is used as the type.
                dr["ShelfType"] = drGlass.Length > 0 ? drGlass[0]["ShelfType"].ToString() : tvShelf.Nodes[0].Nodes[i].Name;
                dr["ShelfCode"] = strShelfCode;
                dr["ShelfNumbers"] = drGlass.Length;
                dt.Rows.Add(dr);
            }
            // If every rack is unticked the table stays empty, so the user is asked to pick one.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("请选择要打印的架子！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            PrintTable = dt;
            // The callbacks read PrintTable and strOrderCode, so both must be set before this
            // call.
            ReportPrint.Preview(Report, "分架清单", ReportInitialize, ReportFetch);
        }
        #endregion

    }
}
