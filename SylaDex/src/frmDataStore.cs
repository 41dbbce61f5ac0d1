using System;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 数据备份: the data service backs the whole database up to a file the user chooses
    /// (backup database ... to disk='...'). The path is the data server's path, so it is the same
    /// as the chosen one only where the program runs on the server's machine.
    /// </summary>
    public partial class frmDataStore : Form
    {
        /// <summary>
        /// 数据库名称
        /// </summary>
        internal const string strDataBaseName = "SylaDex";

        public frmDataStore()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "数据库备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                dlg.FileName = strDataBaseName + DateTime.Now.ToString("yyyyMMddHHmm") + ".bak";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dlg.FileName;
                }
            }
        }

        private void btnStore_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == "")
            {
                MessageBox.Show("请选择备份文件的保存位置！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataStore(txtPath.Text.Trim());
                Cursor.Current = cur;
                MessageBox.Show("数据备份成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                UserMessages.ShowErrorBox(ex.Message);
            }
            finally
            {
                Cursor.Current = cur;
            }
        }

        /// <summary>
        /// 备份数据库到文件，路径按SQL字符串写入（单引号加倍）
        /// </summary>
        private void DataStore(string strPath)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                sds.ExeSQL(string.Format("backup database {0} to disk='{1}'", strDataBaseName, strPath.Replace("'", "''")));
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
