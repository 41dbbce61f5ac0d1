/*
 * Edits where report templates are kept and tries templates on a report supplied by the caller.
 * The caller calls AttachReport before showing the form, because the Load handler checks Report
 * only once to decide whether templates can be chosen. The folder text is saved both to
 * ClsSys.strPrintModePath and to the PrintPathString key of the executable's config file. A chosen
 * .grf file is loaded into the attached report, and only a successful load unlocks preview.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// Print settings: the folder of the report templates (App.config PrintPathString, read into
    /// ClsSys.strPrintModePath at start) and a template loaded into the report the caller
    /// attached, which can then be previewed.
    /// </summary>
    public partial class FrmSetPrint : Form
    {
        public FrmSetPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 调用窗体的报表
        /// </summary>
        private grproLib.GridppReport Report = null;

        /// <summary>
        /// 关联要设置的报表
        /// </summary>
        public void AttachReport(grproLib.GridppReport report)
        {
            this.Report = report;
        }

        private void FrmSetPrint_Load(object sender, EventArgs e)
        {
            txtPath.Text = ClsSys.strPrintModePath;
            // Without an attached report the template button stays disabled, so the template and
            // preview handlers only run with a non-null Report.
            btnTemplate.Enabled = Report != null;
            // Preview stays off until btnTemplate_Click loads a template successfully.
            btnPreview.Enabled = false;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Browsing starts from the current text, and only OK replaces it.
            dlg.SelectedPath = txtPath.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// 保存模板目录
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty path passes this check and is saved, which clears the folder; for
                // example "  " trims to "". A non-empty path must be an existing directory.
                if (txtPath.Text.Trim() != "" && !Directory.Exists(txtPath.Text.Trim()))
                {
                    MessageBox.Show("模板目录不存在，请重新选择！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ClsSys.strPrintModePath = txtPath.Text.Trim();
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The key is added when the config file lacks it and overwritten otherwise.
                if (config.AppSettings.Settings["PrintPathString"] == null)
                {
                    config.AppSettings.Settings.Add("PrintPathString", ClsSys.strPrintModePath);
                }
                else
                {
                    config.AppSettings.Settings["PrintPathString"].Value = ClsSys.strPrintModePath;
                }
                config.Save(ConfigurationSaveMode.Modified);
                // Without this refresh, later AppSettings reads would return the cached old value.
                ConfigurationManager.RefreshSection("appSettings");
                MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 选择模板载入报表
        /// </summary>
        private void btnTemplate_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "报表模板";
            dlg.Filter = "报表模板(*.grf)|*.grf";
            // The dialog opens in the folder typed in the text box, even if that folder has not
            // been saved.
            dlg.InitialDirectory = txtPath.Text.Trim();
            dlg.CheckFileExists = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // On a failed load the previous template text and preview state stay as they were.
                if (Report.LoadFromFile(dlg.FileName))
                {
                    txtTemplate.Text = dlg.FileName;
                    btnPreview.Enabled = true;
                }
                else
                {
                    MessageBox.Show("模板载入失败！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            Report.PrintPreview(true);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
