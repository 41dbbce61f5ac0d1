/*
 * Handles the login screen: key[1] carries a user name and key[2] a password, and the pair is
 * checked against TS_GunLogionUser. A missing field redraws the login screen and returns a fresh
 * LoginWindow, and a matching pair moves to the main menu. After a failed check the window waits,
 * and only the back key returns a new LoginWindow.
 */
using System;
using System.Collections;
using IW620;

using System.Net.Sockets;
using Common;

using System.Data;
using SylaDex.SysDataService;

namespace Window
{ 
    public class LoginWindow:IWindow
    {
       private byte[] Mac = new byte[10];
        /// <summary>
        /// Slot 0 holds the user name and slot 1 the password. Slots 2 to 4 hold the ID, tech ID
        /// and remark columns copied from the matched row.
        /// </summary>
        public string[] name = new string[5] { "", "", "","","" };
        public ArrayList Responses = new ArrayList();
        private System.Net.Sockets.Socket st;
        public  bool IsAwaitingInput = false;

        /// <summary>
        /// Returns a new LoginWindow or MainMenuWindow when the screen changes, otherwise null.
        /// </summary>
        public object Hanld(Socket s, byte[] mac, string[] key)
        {
            st = s;
            Mac = mac;
           
            Mac[7] = 0x01;
            Mac[8] = 0x01;
            Mac[9] = 0x0f;
            object o = null;
            if (IsAwaitingInput)
            {
                if (key[0] == "返回")
                {
                    Responses.Clear();
                    IsAwaitingInput = false;
                    mac[5] = 0x6a;
                    Common.Command.SendInfo(s, mac, Responses);
                    return new LoginWindow();
                }
            }
            else
            {
                // An empty name redraws the screen through SendInfo56 with no responses.
                if (key[1].Length == 0)
                {
                    mac[5] = 0x6a;
                    Common.Command.SendInfo56(s, mac, Responses, 35, 137, 0, 0);

                    return new LoginWindow();
                }
                name[0] = key[1].ToString();
                name[1] = key[2].ToString();
                if (name[0].ToString() == "")
                {
                    mac[5] = 0x6a;
                    Common.Command.SendInfo56(s, mac, Responses, 35, 137, 0, 0);

                    return new LoginWindow();
                }
                // When a name is given but no password, the name is sent back through SendInfo56
                // with different arguments so it stays on screen while the password is entered.
                if (name[1].ToString() == "")
                {
                    mac[5] = 0x6a;
                    Responses.Clear();
                    Responses.Add(new object[] { name[0] });

                    Common.Command.SendInfo56(s, mac, Responses, 35, 234, 0x01, 0x01);

                    return new LoginWindow();
                }
                // Set before the lookup, so any error below leaves the window waiting for back.
                IsAwaitingInput = true;
                mac[5] = 0x68;
                SysDataService sds = new SysDataService();
                string strSql = string.Format("select * from TS_GunLogionUser where GunLogionUserName='{0}'",name[0].ToString().Replace("'", "''"));
                DataSet ds = sds.GetDataSet(strSql, "TS_GunLogionUser");

                // For an unknown user, both fields are cleared and the error is shown.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    name[0] = "";
                    name[1] = "";
                    string errorMsg = "不存在您输入的用户名！";
                    Responses.Clear();
                    byte[] barStart = new byte[] { 0x0C, 0x46 };
                    // xStart is the same array as barStart, not a copy. The 11-character message
                    // is not shorter than 9, so it stays at x 12 (0x0C).
                    byte[] xStart = barStart;
                    //计算开始位置（根据长度设置）
                    if (errorMsg.Length < 9)
                    {
                        xStart[0] = (byte)(0x0C + (9 - errorMsg.Length) * 6);
                    }
                    Responses.Add(new object[] { xStart, errorMsg });


                    Common.Command.SendInfo(s, mac, Responses);
                }
                else
                {
                    // The password is matched among the rows for that name with DataTable.Select.
                    // Doubling quotes keeps the filter's string literal intact.
                    DataRow[] drs= ds.Tables[0].Select("GunLogionPwd='" + name[1].ToString().Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        name[2] = drs[0]["GunLogionID"].ToString();
                        name[3] = drs[0]["GunLogionTechID"].ToString();
                        name[4] = drs[0]["GunLogionReamrk1"].ToString();
                        // On success, byte 5 is set to 0x6D, the main menu value, before the new
                        // menu window is returned.
                        mac[5] = 0x6D;
                        Common.Command.SendInfo(s, mac, Responses);
                        return new MainMenuWindow();
                    }
                    else
                    {
                        name[0] = "";
                        name[1] = "";
                        string errorMsg = "密码输入错误！";

                        Responses.Clear();
                        byte[] barStart = new byte[] { 0x0C, 0x46 };
                        byte[] xStart = barStart;
                        //计算开始位置（根据长度设置）
                        if (errorMsg.Length < 9)
                        {
                            // "密码输入错误！" has 7 characters, so x is 12 + 2 × 6 = 24.
                            xStart[0] = (byte)(0x0C + (9 - errorMsg.Length) * 6);
                        }
                        Responses.Add(new object[] { xStart, errorMsg });

                        Common.Command.SendInfo(s, mac, Responses);

                    }
                 
                }              
               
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
            // Builds a window from its namespace-qualified type name through reflection, sets byte
            // 5 from the decimal picture string and sends, the same way MainMenuWindow.Window
            // does.
            Type t = Type.GetType(pID);
            object obj = Activator.CreateInstance(t);  // 通过类构造一个对象
            Mac[5] = Convert.ToByte(strPicId);                 //设置标签内容
            Command.SendInfo(st, Mac, Responses);
            return obj;     // 返回窗体对象
        }
    }
}
