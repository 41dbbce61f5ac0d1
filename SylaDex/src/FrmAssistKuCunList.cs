namespace SylaDex
{
    /// <summary>
    /// 选择辅料库存：辅料选择界面，只列出某一仓库中有库存的辅料。
    /// </summary>
    public class FrmAssistKuCunList : FrmAssistFind
    {
        /// <summary>
        /// Warehouse name given by the caller; only materials taken into it are listed.
        /// </summary>
        private string StoreHouse = null;

        public FrmAssistKuCunList(string storeHouse)
        {
            StoreHouse = storeHouse;
            this.Name = "FrmAssistKuCunList";
            this.Text = "选择辅料库存";
        }

        // A material is listed when a slip that adds stock (type 1 in, 4 returned from production,
        // 6 surplus) at this warehouse has a line for it.
        protected override string AssistSql()
        {
            return "select * from TF_Assist t where t.AssistID in" +
                   " (select c.AssistID from TFF_AssistChild c where c.AssistMainID in" +
                   " (select m.AssistMainID from TFF_AssistMain m where m.AssistMainType in ('1','4','6')" +
                   " and m.AssistMainCk = '" + (StoreHouse ?? "").Replace("'", "''") + "'))";
        }
    }
}
