/*
 * Drives the finish-scan screen of a handheld terminal session. A scanned code is looked up and
 * shown with its order piece's size and scan progress, and the confirm key records a finish scan
 * for it in TP_ProduceScan. Hanld is called once per input, and the Responses list carries the
 * displayed lines between calls. OpBarcode reads the barcode back from the first entry of that
 * list, so a scan must come before confirm. After a confirm the window waits: only the back key is
 * acted on, and it clears the result and redraws the screen.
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
    public class GlassFinishScanWindow:IWindow
    {
        public string[] key;
        /// <summary>
        /// Header bytes for the terminal. Each Hanld call replaces this with the caller's array, so
        /// writes here also change the caller's array.
        /// </summary>
        private byte[] Mac = new byte[10];
        /// <summary>
        /// Display lines, each an object[] of a two-byte position and a text. Entry 0 holds the
        /// last scanned code, which OpBarcode saves.
        /// </summary>
        public ArrayList Responses = new ArrayList();
        private System.Net.Sockets.Socket st;
        /// <summary>
        /// Set after a confirm result is shown. While it is set, any input other than the back key
        /// is ignored.
        /// </summary>
        public bool IsAwaitingInput = false;
        public int CurrentIndex = 1;
        public DataTable dtSeach= new DataTable();
        
        private string strglass = string.Empty;


        /// <summary>
        /// Returns a new MainMenuWindow when back is pressed outside the waiting state, otherwise
        /// null. key[0] is the pressed key or scanned text, and OpBarcode reads key[3] as the
        /// scanning user.
        /// </summary>
        public object Hanld(Socket s, byte[] mac, string[] lkey)
        {
            key = lkey;
            object o = null;
            st = s;
            Mac = mac;

            // Bytes 7 to 9 are overwritten on every call, before any branch sends.
            Mac[7] = 0x01;
            Mac[8] = 0x01;
            Mac[9] = 0x0f;
            if (IsAwaitingInput)
            {
                // Back after a result clears the shown lines and redraws this screen with byte 5
                // set to 0x70, the same value used after a scan.
                if (key[0] == "返回")
                {
                    Responses.Clear();
                    IsAwaitingInput = false;
                    mac[5] = 0x70;
                    Common.Command.SendInfo(s, mac, Responses);

                }
            }
            else
            {
                switch (key[0])
                {
                    case "确认":
                        OpBarcode();
                        break;
                    case "返回":
                        Responses.Clear();
                        // 0x6D is the byte all three scan windows and the login window send when
                        // handing control to the main menu.
                        mac[5] = 0x6D;
                        Common.Command.SendInfo(s, mac, Responses);
                        o = new MainMenuWindow();
                        break;
                    // Any other input is treated as a scanned code.
                    default:
                        SysDataService sds = new SysDataService();
                        //扫描订单架子啥湖信息
                        string strSql = string.Format("select * from TSS_OrderChildBar where ScanSpare1='{0}'",key[0].Replace("'", "''"));
                        DataSet ds = sds.GetDataSet(strSql, "TSS_OrderChildBar");
                        string strWid = string.Empty;
                        string strHig = string.Empty;
                        string strNum = string.Empty;
                        string strSacnNum = "0";
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            strWid = ds.Tables[0].Rows[0]["OrderWide"].ToString();
                            strHig = ds.Tables[0].Rows[0]["OrderHight"].ToString();
                            strNum = ds.Tables[0].Rows[0]["OrderChildNumber"].ToString();

                            // Counts scan rows whose barcode belongs to the same order child as
                            // the scanned code, giving how many pieces of that child have been
                            // scanned.
                            strSql = string.Format(@"select count(*) from TP_ProduceScan 
                                                                                where ProBarCode in 
                                                                                (select ScanSpare1 from TSS_OrderChildBar where OrderChildID='{0}')", ds.Tables[0].Rows[0]["OrderChildID"].ToString().Replace("'", "''"));
                            DataSet dsnum = sds.GetDataSet(strSql, "TP_ProduceScan");
                            if (dsnum.Tables[0].Rows.Count > 0)
                            {
                                // This is the single cell of the count row. It stays "0" if no row
                                // comes back.
                                strSacnNum = dsnum.Tables[0].Rows[0][0].ToString();
                            }
                           

                        }

                        //显示扫描玻璃条码信息
                        Responses.Clear();
                        // The scanned code is shown even when no order row matched, so confirm can
                        // still try to look it up.
                        Responses.Add(new object[] { new byte[]{12,149}, key[0] });
                        // The size line appears only when the lookup filled width, height and
                        // total. For example, width 1200, height 800 and 3 scans of 10 pieces show
                        // "1200×800  (3/10)".
                        if (strWid != "" && strHig != "" && strSacnNum!="" && strNum !="")
                        {
                            Responses.Add(new object[] { new byte[] { 14, 189 }, strWid + "×" + strHig + "  (" + strSacnNum + "/" + strNum + ")" });
                        }
                       
                        Mac[5] = 0x70;
                        Common.Command.SendInfo(st, Mac, Responses);

                        break;
                }
            }
            return o;
        }
        /// <summary>
        /// 玻璃条码扫描操作
        /// </summary>
        private void OpBarcode()
        {
            string strErrMsg = "";
          

            // Byte 5 is 0x68 for the result message, whatever the outcome.
            Mac[5] = 0x68;

            // If nothing was scanned since the last clear, the prompt message is shown instead of
            // running a lookup.
            if (Responses.Count > 0 )
            {
             
                 SysDataService sds = new SysDataService();
                //玻璃条码
                strglass = ((object[])Responses[0])[1].ToString();
                DataTable dt = new DataTable();
                // Accepts either the production barcode or the ScanSpare1 code, so both kinds of
                // label resolve to an order row.
                string strSQL = string.Format("select * from TSS_OrderChildBar where ProBarCode='{0}'  or ScanSpare1='{0}'",strglass.Replace("'", "''"));
                DataSet dss = sds.GetDataSet(strSQL, "T_FindGlass");
                if (dss == null || dss.Tables[0].Rows.Count == 0)
                {
                    strErrMsg = "扫描的玻璃条码不存在！";
                }
                else
                {
                    strSQL = string.Format("select * from TP_ProduceScan where ProBarCode ='{0}'", strglass.Replace("'", "''"));
                    DataSet dstu = sds.GetDataSet(strSQL, "TP_ProduceScan");
                    // Any existing scan row for this barcode blocks a new finish record, whether
                    // it is a finish or a packing row.
                    if (dstu == null || dstu.Tables[0].Rows.Count == 0)
                    {
                        // The new row is built on the table returned by the lookup and written
                        // back through SaveDataSet. AcceptChanges afterwards marks it unchanged in
                        // the local copy.
                        DataRow dw = dstu.Tables[0].NewRow();
                        dw["ScanID"] = sds.GetID("ScanID",
                            "TP_ProduceScan", "SC");
                        dw["ProMainID"] = dss.Tables[0].Rows[0]["ProMainID"].ToString();
                        dw["ProChildID"] = dss.Tables[0].Rows[0]["ProChildID"].ToString();
                        dw["ProBarCode"] = strglass;
                        dw["ShelfCode"] = "";
                        dw["ScanDate"] = DateTime.Now;
                        dw["ScanUser"] = key[3];
                        // "False" marks a finish scan. Packing scans are stored with "True", and
                        // ScanCancelWindow deletes only those.
                        dw["ScanRemark"] ="False";
                        dw["ScanSpare1"] = dss.Tables[0].Rows[0]["OrderMainID"].ToString();

                        dw["ScanSpare2"] = dss.Tables[0].Rows[0]["OrderChildID"].ToString();
                        dstu.Tables[0].Rows.Add(dw);
                        sds.SaveDataSet(dstu);                      

                        dstu.AcceptChanges();
                        strErrMsg = "保存成功！";
                    }
                    else
                    {
                        // The message tells which kind of scan already exists, judged by the first
                        // returned row.
                        if (dstu.Tables[0].Rows[0]["ScanRemark"].ToString() == "True")
                        {
                            strErrMsg = "该玻璃条码已经进行了装架扫描！";
                        }
                        else
                        {
                            strErrMsg = "该玻璃条码已经进行了完工扫描！";
                        }
                    }
                
                }

            }
            else
            {
                strErrMsg = "请扫描玻璃条码！";
            }

            Responses.Clear();
            byte[] xStart = new byte[] { 12, 100 };
            //计算开始位置（根据长度设置）
            if (strErrMsg.Length < 9)
            {
                // Short messages are centred by shifting right 6 units for each character below 9.
                // "保存成功！" has 5 characters, so x is 12 + 4 × 6 = 36, while the 11-character
                // not-found message stays at 12.
                xStart[0] = (byte)(12 + (9 - strErrMsg.Length) * 6);
            }
            Responses.Add(new object[] { xStart, strErrMsg });
            Common.Command.SendInfo(st, Mac, Responses);


                // Set only after the message is sent, so the next input is handled as the
                // post-result step.
                IsAwaitingInput = true;
                Responses.Clear();
        }
    }
}
