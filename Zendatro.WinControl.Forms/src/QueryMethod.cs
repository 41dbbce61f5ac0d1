namespace Zendatro.WinControl.Forms
{
    /// <summary>
    /// 查询模式：由调用者交给查询窗口（FrmQuery.FindMethod）保存的查询方式
    /// </summary>
    public class QueryMethod
    {
    }
}
