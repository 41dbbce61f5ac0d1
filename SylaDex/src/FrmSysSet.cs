/*
 * Loads every TS_SysSet row into a grid where only the value column can be edited. On save it
 * checks each value by its tag and writes the changed rows back in one SaveDataSet call. dsSysSet
 * is filled once when the form loads and is reused by the save, so a save works only on the rows
 * read when the form opened.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// 系统参数：列出 TS_SysSet，修改参数值后保存。主窗体打开时（GetSysSet）按 SysSetTag 读入 ClsSys，
    /// 所以修改在重新启动系统后生效。
    /// </summary>
    public partial class FrmSysSet : Form
    {
        public FrmSysSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 参数集，保存时写回 TS_SysSet
        /// </summary>
        DataSet dsSysSet = new DataSet();
        /// <summary>
        /// GetSysSet 按整数读取的参数（面积、金额小数位数）
        /// </summary>
        private static readonly string[] strNumberTags = { "5", "6" };
        /// <summary>
        /// GetSysSet 按 True/False 读取的参数
        /// </summary>
        private static readonly string[] strBoolTags = { "7", "8", "9", "10", "11", "12", "16", "20", "22", "25", "26" };

        private void FrmSysSet_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                dsSysSet = sds.GetDataSet("select * from TS_SysSet order by SysSetID", "TS_SysSet");
            }
            // Binding the table itself means grid edits land directly in dsSysSet's rows, which
            // the save loop then reads.
            gridMain.DataSource = dsSysSet.Tables[0];
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        private void toolbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // CloseEditor and UpdateCurrentRow push a value still open in a cell editor into
                // its DataRow; without them the last typed value would escape both the checks and
                // the save.
                gridView1.CloseEditor();
                gridView1.UpdateCurrentRow();
                foreach (DataRow dr in dsSysSet.Tables[0].Rows)
                {
                    string strTag = dr["SysSetTag"].ToString();
                    string strValue = dr["SysSetValue"].ToString().Trim();
                    int intValue;
                    bool blValue;
                    // Number tags must parse as an int after trimming: " 2 " passes and is stored
                    // as "2", while "2.5" fails. The first failure returns before SaveDataSet, so
                    // nothing is written.
                    if (Array.IndexOf(strNumberTags, strTag) >= 0 && !int.TryParse(strValue, out intValue))
                    {
                        MessageBox.Show("【" + dr["SysSetName"].ToString() + "】只能填写整数！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // bool.TryParse ignores case, so "true" or "FALSE" pass and are rewritten as
                    // "True" or "False".
                    if (Array.IndexOf(strBoolTags, strTag) >= 0)
                    {
                        if (!bool.TryParse(strValue, out blValue))
                        {
                            MessageBox.Show("【" + dr["SysSetName"].ToString() + "】只能填写 True 或 False！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        strValue = blValue ? "True" : "False";
                    }
                    // Assigning only when the text differs avoids marking unchanged rows as
                    // modified.
                    if (dr["SysSetValue"].ToString() != strValue)
                    {
                        dr["SysSetValue"] = strValue;
                    }
                }
                using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
                {
                    sds.SaveDataSet(dsSysSet);
                }
                // This runs only after SaveDataSet succeeds; if the save throws, the rows keep
                // their changes and the next click sends them again.
                dsSysSet.AcceptChanges();
                MessageBox.Show("保存成功，重新启动系统后生效！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
