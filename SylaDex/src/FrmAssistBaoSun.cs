/*
 * Turns the inherited return list into a damage-report list: the constructor sets type code "5"
 * and the print template, relabels buttons and the date label, hides two grid columns and
 * recaptions another.
 */
using System.Windows.Forms;

namespace SylaDex
{
    /// <summary>
    /// 辅料报损：辅料退货列表的界面，列出报损单（类型 '5'），在 FrmAssistChuKuEdit 中编辑。
    /// </summary>
    public class FrmAssistBaoSun : FrmAssistTuiHuo
    {
        public FrmAssistBaoSun()
        {
            strType = "5";
            strTemplate = "辅料报损单";
            this.ToolStripButtonAdd.Text = "新增报损单";
            this.ToolStripButtonDelete.Text = "删除报损单";
            this.lblDate.Text = "报损日期：";
            this.colAssistMainGys.Visible = false;
            this.colAssistMainYwy.Caption = "经手人";
            this.colAssistMainTkfs.Visible = false;
            this.toolStripButtonPrint.Text = "打印报损单";
            this.Name = "FrmAssistBaoSun";
            this.Text = "辅料报损";
        }

        /// <summary>
        /// Opens the selected document in FrmAssistChuKuEdit and passes strType, so the editor
        /// always receives "5".
        /// </summary>
        protected override Form EditForm(string id)
        {
            return new FrmAssistChuKuEdit(id, strType);
        }
    }
}
