/*
 * Reuses the breakage slip list for sales: the constructor sets type "7", the sales template, and
 * sales captions, and shows the customer column third.
 */
namespace SylaDex
{
    /// <summary>
    /// 辅料销售：辅料报损列表的界面，列出销售单（类型 '7'）。
    /// </summary>
    public class FrmAssistXiaoShou : FrmAssistBaoSun
    {
        public FrmAssistXiaoShou()
        {
            strType = "7";
            strTemplate = "辅料销售单";
            this.ToolStripButtonAdd.Text = "新增销售单";
            this.ToolStripButtonDelete.Text = "删除销售单";
            this.lblDate.Text = "销售日期：";
            this.colAssistMainGys.Caption = "客户";
            this.colAssistMainGys.Visible = true;
            this.colAssistMainGys.VisibleIndex = 2;
            this.toolStripButtonPrint.Text = "打印销售单";
            this.Name = "FrmAssistXiaoShou";
            this.Text = "辅料销售";
        }
    }
}
