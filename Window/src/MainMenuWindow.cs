/*
 * Dispatches main menu keys: "1" to "4" create the matching scan window by type name and send its
 * screen number, back redraws the menu, and any other key returns null.
 */
using System;
using System.Collections;
using IW620;

using System.Net.Sockets;
using Common;

using SylaDex.SysDataService;

namespace Window
{ 
    public class MainMenuWindow:IWindow
    {
        private byte[] Mac = new byte[10];
        public ArrayList Responses = new ArrayList();
       
        private System.Net.Sockets.Socket st;

        public object Hanld(Socket s, byte[] mac, string[] lkey)
        {
            object o = null;
            st = s;
            Mac = mac;
          
            Mac[7] = 0x01;
            Mac[8] = 0x01;
            Mac[9] = 0x0f;
            switch (lkey[0])
            {
                
                //切换至选项界面
                case "返回":
                    Mac[5] = 0x5c;
                    Command.SendInfo(s, Mac, Responses);
                    MainMenuWindow p = new MainMenuWindow();
                    // The new menu is called with an empty key, which matches no case, so the call
                    // only rewrites its header bytes before the menu is returned.
                    p.Hanld(s, Mac, new string[] { "", "" });
                    return p;
                case "1":
                    // Picture strings are decimal: "111", "110" and "112" equal 0x6F, 0x6E and
                    // 0x70, the bytes the packing, cancel and finish windows send to redraw
                    // themselves.
                    o = Window("Window.BarcodeScanPage", "107");
                    break;
                case "2":
                    o = Window("Window.GlassPackingScanWindow", "111");
                    break;
                case "3":
                    o = Window("Window.ScanCancelWindow", "110");
                    break;
                case "4":
                    o = Window("Window.GlassFinishScanWindow", "112");
                    break;
            }
           
          
            return o;
        }
        /// <summary>
        /// 打开其他窗体
        /// </summary>
        /// <param name="pID"></param>
        /// <param name="strPicId"></param>
        private object Window(string pID, string strPicId)
        {
            // Type.GetType with no assembly name searches the executing assembly and the core
            // library.
            Type t = Type.GetType(pID);
            object obj = Activator.CreateInstance(t);  // 通过类构造一个对象
            Mac[5] = Convert.ToByte(strPicId);                 //设置标签内容
            Command.SendInfo(st, Mac,Responses);
            return obj;     // 返回窗体对象
        }
    }
}
