/*
 * Handles the print button by turning the grid's selected orders into two comma-separated lists of
 * quoted values, one of order IDs and one of order codes. It keeps these lists in shared form
 * fields and passes them to a modal print dialog.
 */
using System;
using System.Windows.Forms;
using SylaDex.Class;
using DevExpress.XtraGrid.Columns;

namespace SylaDex
{
    public partial class FrmOrderMain : Form
    {
        private void tsbtnPrintLiu_Click(object sender, EventArgs e)
        {
            int[] intRows = gridView1.GetSelectedRows();
            // A negative first handle counts as no selection, since it is not a data row.
            if (intRows == null || intRows.Length == 0 || intRows[0] < 0)
            {
                MessageBox.Show("请选择您要处理的订单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            intSelectRowHandle = intRows[0];
            // Cleared so lists from an earlier click aren't appended to.
            strOrderMainIDList = "";
            strOrderMainCode = "";
            // Rows with IDs A1 and B2 yield 'A1','B2'.
            for (int i = 0; i < intRows.Length; i++)
            {
                if (string.IsNullOrEmpty(strOrderMainIDList))
                {
                    strOrderMainIDList = "'" + gridView1.GetRowCellValue(intRows[i], colOrderMainID).ToString().Trim() + "'";
                }
                else
                {
                    strOrderMainIDList += ",'" + gridView1.GetRowCellValue(intRows[i], colOrderMainID).ToString().Trim() + "'";
                }
                if (string.IsNullOrEmpty(strOrderMainCode))
                {
                    strOrderMainCode = "'" + gridView1.GetRowCellValue(intRows[i], colOrderMainCode).ToString().Trim() + "'";
                }
                else
                {
                    strOrderMainCode += ",'" + gridView1.GetRowCellValue(intRows[i], colOrderMainCode).ToString().Trim() + "'";
                }
            }
            FrmPrintLiuCheng frmPrintLiuCheng = new FrmPrintLiuCheng();
            frmPrintLiuCheng.strOrderMainIDList = strOrderMainIDList;
            frmPrintLiuCheng.strOrderMainCodeList = strOrderMainCode;
            // Blocks until the print dialog closes.
            frmPrintLiuCheng.ShowDialog();
        }
    }
}
