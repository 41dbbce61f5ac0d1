using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;

namespace SylaDex
{
    /// <summary>
    /// Shipping reminder: lists the orders that are neither shipped nor void and whose delivery
    /// date falls within the next intWarnDays days, overdue ones included.
    /// </summary>
    public partial class FrmSendWarn : Form
    {
        public FrmSendWarn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提前提醒天数
        /// </summary>
        private int intWarnDays = 2;

        private void FrmSendWarn_Load(object sender, EventArgs e)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The date is produced here, never typed by the user; the end of that day is the
                // limit, so an order due on the last warning day is listed.
                DateTime dtLimit = sds.GetSysDate().Date.AddDays(intWarnDays);
                string strSql = string.Format(@"select OrderMainID, OrderMainCode, OrderMainCustomerName, OrderMainContractName,
                                                       OrderMainGiveGoodsDate, OrderMainState, OrderMainBussinessUser
                                                from TSS_OrderMain
                                                where OrderMainState <> '已发货' and OrderMainState <> '作废'
                                                      and OrderMainGiveGoodsDate <= '{0}'
                                                order by OrderMainGiveGoodsDate", dtLimit.ToString("yyyy-MM-dd") + " 23:59:59");
                DataSet dsWarn = sds.GetDataSet(strSql, "TSS_OrderMain");
                gridMain.DataSource = dsWarn.Tables[0];
                lblCount.Text = string.Format("共有{0}个订单在{1}天内需要发货（含已过交货日期的订单）", dsWarn.Tables[0].Rows.Count, intWarnDays);
            }
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
