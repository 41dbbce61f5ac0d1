using System.Net.Sockets;

namespace IW620
{
    /// <summary>
    /// 手持机界面：处理一次按键或扫描（key[0]），通过 s 回送画面，返回要切换到的界面（null 表示留在本界面）
    /// </summary>
    public interface IWindow
    {
        object Hanld(Socket s, byte[] mac, string[] key);
    }
}
