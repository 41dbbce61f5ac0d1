/*
 * Shows the company name, version, phone, fax and address in labels filled from the static ClsSys
 * fields when the form loads; OK closes it.
 */
using System;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// 关于：公司名称、电话、传真、地址和产品版本（ClsSys，主窗体打开时由 TS_SysSet 读入）。
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads ClsSys at Load time, so it shows whatever values those fields hold when the dialog
        /// opens.
        /// </summary>
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            lblCompanyName.Text = ClsSys.strCompanyName;
            lblVersion.Text = "版本：" + ClsSys.strVersion;
            lblTel.Text = "电话：" + ClsSys.strCompanyTel;
            lblFax.Text = "传真：" + ClsSys.strCompanyFax;
            lblAddress.Text = "地址：" + ClsSys.strCompanyAddress;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
