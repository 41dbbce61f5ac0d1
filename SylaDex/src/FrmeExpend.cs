namespace SylaDex
{
    /// <summary>
    /// Expenditure (支出单): the receipt form, saved as the other document type of the payment list.
    /// </summary>
    public class FrmeExpend : FrmOrderPay
    {
        public FrmeExpend()
        {
            strPayKind = "支出单";
            strIDHead = "ZC";
            this.Name = "FrmeExpend";
            this.Text = "支出单";
        }
    }
}
