/*
 * Lets the user pick a backup file, asks for confirmation, then runs a restore statement through
 * the data service under a wait cursor. On success the window closes; on failure only the
 * exception message is shown.
 */
using System;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 数据还原: the data service restores the whole database from a backup file made by
    /// frmDataStore (restore database ... from disk='...'). Everything entered since that backup
    /// is lost, so the user confirms first. FrmMain keeps this entry hidden and disabled.
    /// </summary>
    public partial class frmDataRevert : Form
    {
        public frmDataRevert()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // The filter offers .bak files first, but any file can be chosen.
                dlg.Filter = "数据库备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dlg.FileName;
                }
            }
        }

        private void btnRevert_Click(object sender, EventArgs e)
        {
            if (txtPath.Text.Trim() == "")
            {
                MessageBox.Show("请选择要还原的备份文件！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // If the user declines the warning, nothing is sent to the database.
            if (!UserMessages.ShowQuestionBox("还原后，备份之后录入的数据将全部丢失！确定要还原吗？"))
            {
                return;
            }
            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                DataRevert(txtPath.Text.Trim());
                // The cursor is restored before the success box so it does not show a wait cursor;
                // finally restores it again on failure.
                Cursor.Current = cur;
                MessageBox.Show("数据还原成功，请重新登录系统！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// 从备份文件还原数据库，路径按SQL字符串写入（单引号加倍）
        /// </summary>
        private void DataRevert(string strPath)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The database name is the static frmDataStore.strDataBaseName. Quotes in the path
                // are doubled, e.g. C:\it's.bak becomes C:\it''s.bak. The database server reads
                // the file, so the path must be valid on the server's machine.
                sds.ExeSQL(string.Format("restore database {0} from disk='{1}'", frmDataStore.strDataBaseName, strPath.Replace("'", "''")));
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
