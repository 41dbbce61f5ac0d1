/*
 * Lists every rack-deposit row with its stock-in note and supplier, totals them, and lets the user
 * record or remove returns. LoadData reloads dtShelf from the database and recomputes the summary.
 * It runs on load and after each save or delete, so ShelfInFactory and the grid work from the last
 * loaded table. Focusing a grid row fills the note, supplier, count and price boxes. SaveBack
 * checks them against that note's racks in the factory and writes one type '2' row, and DeleteBack
 * removes a chosen type '2' row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SylaDex.Class;
using Zendatro.Tools;

namespace SylaDex
{
    /// <summary>
    /// 玻璃架管理: the racks raw glass comes on, with their deposit (TFF_FoundShelfYJ).
    /// FoundShelfYJType '1' rows are written by the stock-in note (FrmFoundationInEdit) for the
    /// racks that came with it; here the racks given back to the supplier are entered against
    /// that note as type '2' rows (number, price, money), and deleted again if entered wrongly.
    /// A note's racks still in the factory are its racks in less its racks returned.
    /// </summary>
    public partial class FrmShelf : Form
    {
        public FrmShelf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 架子押金记录（含入库单号、供应商），只用于显示
        /// </summary>
        private DataTable dtShelf = new DataTable();

        private void FrmShelf_Load(object sender, EventArgs e)
        {
            // The grid is read-only because returns are entered in the text boxes; the auto-filter
            // row lets the list be narrowed by note or supplier.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            LoadData();
        }

        private void LoadData()
        {
            // The left join keeps deposit rows whose note is not found; their note columns come
            // back null, and the focus handler then shows the note ID instead of its code.
            // Ordering by note, then row ID, keeps each note's stock-in and return rows together.
            string strSql = @"select y.*, case y.FoundShelfYJType when '2' then '归还' else '入库' end as ShelfTypeName,
                                     m.FounInMainCode, m.FounInMainCustomerName, m.FounInMainDate
                              from TFF_FoundShelfYJ y left join TFF_FoundationStoreMain m on y.FounInMainID = m.FounInMainID
                              order by y.FounInMainID, y.FoundShelfYJID";
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                dtShelf = sds.GetDataSet(strSql, "TFF_FoundShelfYJ").Tables[0];
            }
            gridMain.DataSource = dtShelf;
            int intIn = 0, intBack = 0;
            decimal dIn = 0, dBack = 0;
            // Every row that is not type '2' counts as stock-in. Example: one stock-in row of 10
            // racks for 500 and one return of 3 for 150 give 入库 10, 已归还 3, 在厂 7, balance 350.
            foreach (DataRow dr in dtShelf.Rows)
            {
                // A null cell is DBNull, whose text is empty, so ToInt and ToDecimal count it as
                // 0.
                int n = ToInt(dr["FoundShelfYJShelfNumber"]);
                decimal d = ToDecimal(dr["FoundShelfYJAllMoney"]);
                if (dr["FoundShelfYJType"].ToString() == "2") { intBack += n; dBack += d; }
                else { intIn += n; dIn += d; }
            }
            lblSum.Text = string.Format("入库架子 {0} 个，已归还 {1} 个，在厂 {2} 个；押金余额 {3} 元", intIn, intBack, intIn - intBack, (dIn - dBack).ToString(ClsSys.ShowMoneyFormat));
        }

        /// <summary>
        /// Returns 0 for anything int.TryParse rejects, such as empty text or "3.5".
        /// </summary>
        private static int ToInt(object o)
        {
            int n;
            return int.TryParse(o.ToString(), out n) ? n : 0;
        }

        /// <summary>
        /// Returns 0 for anything decimal.TryParse rejects, such as empty text.
        /// </summary>
        private static decimal ToDecimal(object o)
        {
            decimal d;
            return decimal.TryParse(o.ToString(), out d) ? d : 0;
        }

        /// <summary>
        /// 某入库单尚未归还的架子数
        /// </summary>
        private int ShelfInFactory(string strFounInMainID)
        {
            int n = 0;
            // Single quotes are doubled so the ID stays one string literal in the DataTable filter
            // expression.
            foreach (DataRow dr in dtShelf.Select("FounInMainID='" + strFounInMainID.Replace("'", "''") + "'"))
            {
                // Stock-in counts are added and return counts subtracted. Example: rows of 10 in,
                // 3 back and 2 back give 5.
                n += (dr["FoundShelfYJType"].ToString() == "2" ? -1 : 1) * ToInt(dr["FoundShelfYJShelfNumber"]);
            }
            return n;
        }

        /// <summary>
        /// 选中记录所属的入库单作为归还的入库单，单价取入库时的单价
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            // With no focused row, such as in an empty grid, the boxes keep their previous values.
            if (dr == null) return;
            // The Tag holds the note ID that SaveBack writes. The Text is only for display and
            // falls back to the ID when the note has no code.
            txtFounInCode.Tag = dr["FounInMainID"].ToString();
            txtFounInCode.Text = dr["FounInMainCode"].ToString() == "" ? dr["FounInMainID"].ToString() : dr["FounInMainCode"].ToString();
            txtSupplier.Text = dr["FounInMainCustomerName"].ToString();
            // The count is proposed as all racks still in the factory, so a full return needs no
            // typing.
            txtShelfNumber.Text = ShelfInFactory(dr["FounInMainID"].ToString()).ToString();
            // The price comes from the focused row, which may be either a stock-in or a return row
            // of that note.
            txtPrice.Text = dr["FoundShelfYJPrice"].ToString();
        }

        private void toolbtnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveBack shows its own messages for rejected input and returns false, so only
                // database or other errors reach the catch.
                if (SaveBack())
                {
                    MessageBox.Show("保存成功！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                UserMessages.ShowErrorBox(ex.Message);
            }
        }

        /// <summary>
        /// 登记归还：为选中的入库单增加一条类型'2'的记录，金额=数量×单价。成功时返回true
        /// </summary>
        private bool SaveBack()
        {
            // The Tag stays null until a grid row has been focused, so this checks that a note was
            // chosen.
            if (txtFounInCode.Tag == null)
            {
                MessageBox.Show("请先在列表中选择入库单！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            int intNumber;
            decimal dPrice;
            // The count must parse and be above zero; the price only has to parse.
            if (!int.TryParse(txtShelfNumber.Text.Trim(), out intNumber) || intNumber <= 0 || !decimal.TryParse(txtPrice.Text.Trim(), out dPrice))
            {
                MessageBox.Show("归还数量必须是正整数，单价必须是数字！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtShelfNumber.Focus();
                return false;
            }
            string strFounInMainID = txtFounInCode.Tag.ToString();
            // Example: 10 racks in and 3 already returned leave 7 in the factory, so entering 8 is
            // refused.
            if (intNumber > ShelfInFactory(strFounInMainID))
            {
                MessageBox.Show("归还数量不能大于该入库单在厂的架子数！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtShelfNumber.Focus();
                return false;
            }
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The 1=0 condition returns no rows but gives an empty table with the column
                // schema; the new row is added to it for SaveDataSet to insert.
                DataSet ds = sds.GetDataSet("select * from TFF_FoundShelfYJ where 1=0", "TFF_FoundShelfYJ");
                DataRow row = ds.Tables[0].NewRow();
                row["FoundShelfYJID"] = sds.GetID("FoundShelfYJID", "TFF_FoundShelfYJ", "YJ");
                row["FounInMainID"] = strFounInMainID;
                row["FoundShelfYJType"] = "2";
                row["FoundShelfYJShelfNumber"] = intNumber;
                row["FoundShelfYJPrice"] = dPrice;
                // The money is count × price; for example, 3 racks at 50 give 150.
                row["FoundShelfYJAllMoney"] = intNumber * dPrice;
                ds.Tables[0].Rows.Add(row);
                sds.SaveDataSet(ds);
            }
            // Reloading updates the grid, the totals and the in-factory counts used by the next
            // check.
            LoadData();
            return true;
        }

        private void toolbtnDel_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;
            // Only return rows can be deleted here; stock-in rows are changed through the stock-in
            // note.
            if (dr["FoundShelfYJType"].ToString() != "2")
            {
                MessageBox.Show("入库的架子押金请在原片入库单中修改！", ClsSys.strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("您确定要删除选中的归还记录吗？", ClsSys.strMessage, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            try
            {
                DeleteBack(dr["FoundShelfYJID"].ToString());
            }
            catch (Exception ex)
            {
                UserMessages.ShowErrorBox(ex.Message);
            }
        }

        /// <summary>
        /// 删除归还记录：读出该行，标记删除后由SaveDataSet写回
        /// </summary>
        private void DeleteBack(string strID)
        {
            using (SysDataService.SysDataService sds = new SysDataService.SysDataService())
            {
                // The type '2' condition is repeated in the query, so an ID that belongs to a
                // stock-in row deletes nothing.
                DataSet ds = sds.GetDataSet(string.Format("select * from TFF_FoundShelfYJ where FoundShelfYJID='{0}' and FoundShelfYJType='2'", strID.Replace("'", "''")), "TFF_FoundShelfYJ");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Delete only marks the row; SaveDataSet then issues the database delete.
                    row.Delete();
                }
                sds.SaveDataSet(ds);
            }
            LoadData();
        }

        private void toolbtnReback_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
