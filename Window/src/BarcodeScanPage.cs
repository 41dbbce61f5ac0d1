/*
 * Drives a two-stage packing scan on a handheld terminal. Each call to Hanld takes one key or
 * scanned string, updates per-instance state and sends a reply frame over the socket through
 * Command.SendInfo. With strShowType empty, a scan records the box code, and 确认 moves to the glass
 * stage. There each scan looks up the glass barcode in TSS_OrderChildBar and shows its size and
 * scanned count. A second 确认 runs OpBarcode, which stores a TP_ProduceScan row linking the glass
 * code to the box code. replyItems carries the last scan between calls, so OpBarcode depends on a
 * glass-stage scan having filled it; 返回 steps back a stage or leaves for a MainMenuWindow.
 */
using System;
using IW620;
using System.Collections;
using Common;
using System.Data;
using System.Net.Sockets;
using SylaDex.SysDataService;

namespace Window
{
    public class BarcodeScanPage : IWindow
    {
        /// <summary>
        /// Returns null to stay on this page, or a MainMenuWindow when 返回 is pressed in the box
        /// stage. key[0] is the input text, and key[3] is stored as the scanning user.
        /// </summary>
        public object Hanld(Socket s, byte[] mac, string[] lkey)
        {
            key = lkey;
            object winTarget = null;
            st = s;
            // Mac refers to the same array as mac, so the bytes written below and every later
            // write through either name change the caller's array.
            Mac = mac;
            Mac[7] = 0X01;
            Mac[8] = 0X01;
            Mac[9] = 0X0F;
            string str;
            byte[] nProp;

            // After a prompt or an OpBarcode result, every key except 返回 is ignored; 返回 clears the
            // flag and redraws the stage named by strShowType.
            if (awaitingBarcode)
            {
                if (key[0] == "返回")
                {
                    if (this.strShowType == "")
                    {
                        replyItems.Clear();
                        mac[5] = 0x6b;//货箱条码界面显示
                        awaitingBarcode = false;
                        Command.SendInfo(s, mac, replyItems);
                    }
                    else
                    {
                        awaitingBarcode = false;
                        mac[5] = 0x6c;//装箱界面显示
                        this.strShowType = "Glass";
                        Command.SendInfo(s, mac, replyItems);
                    }
                }
                return winTarget;
            }

            switch (key[0])
            {
                #region 确认
                case "确认":
                    if (strShowType == "")
                    {
                        // An empty list means no box code has been scanned since the last clear.
                        if (replyItems.Count == 0)
                        {
                            str = "请扫描货箱条码!";
                            Mac[5] = 0x68;
                            awaitingBarcode = true;
                            replyItems.Clear();
                            nProp = new byte[] { 0X0C, 0X64 };
                            // Text under nine characters raises the first property byte by 6 per
                            // missing character: this 8-character prompt gives 0x0C + 6 = 0x12.
                            if (str.Length < 9)
                                nProp[0] += (byte)((9 - str.Length) * 6);
                            replyItems.Add(new object[] { nProp, str });
                            Common.Command.SendInfo(st, Mac, replyItems);
                            replyItems.Clear();
                        }
                        else
                        {
                            // The glass stage starts from an empty list, so a 确认 with no glass
                            // scan yet reaches OpBarcode's empty-input message.
                            replyItems.Clear();
                            mac[5] = 0x6c;//装箱界面显示
                            this.strShowType = "Glass";
                            Command.SendInfo(s, mac, replyItems);
                        }
                    }
                    else
                    {
                        OpBarcode();
                    }
                    break;
                #endregion
                #region 返回
                case "返回":
                    if (this.strShowType != "")
                    {
                        replyItems.Clear();
                        mac[5] = 0x6b;//货箱条码界面显示
                        this.strShowType = "";
                        Command.SendInfo(s, mac, replyItems);
                    }
                    else
                    {
                        replyItems.Clear();
                        mac[5] = 0x6d;//返回装箱界面
                        Command.SendInfo(s, mac, replyItems);
                        // Returning a window object tells the caller to switch pages.
                        winTarget = new MainMenuWindow();
                    }
                    break;
                #endregion
                default:
                    // Every scan starts from an empty list, so the reply holds only this scan's
                    // items.
                    replyItems.Clear();
                    if (this.strShowType == "")
                    {
                        // The box code is kept in a field because the next clear of replyItems
                        // would lose it; OpBarcode stores it as ShelfCode.
                        this.strBoxCode = key[0];
                        if (replyItems.Count == 0)
                        {
                            replyItems.Add(new object[] { new byte[] { 0X0C, 0X8B }, key[0] });
                        }
                        else if (replyItems.Count == 1)
                        {
                            replyItems.RemoveAt(0);
                            replyItems.Add(new object[] { new byte[] { 0X0C, 0X8B }, key[0] });
                        }
                        else if (replyItems.Count == 2 || replyItems.Count == 3)
                        {
                            replyItems.RemoveAt(0);
                            replyItems.Insert(0, new object[] { new byte[] { 0X0C, 0X8B }, key[0] });
                        }
                        replyItems.Add(new object[] { new byte[] { 0X0C, 0X8A }, key[0] });
                        Mac[5] = 0x6b;//货箱条码界面显示
                        Command.SendInfo(st, Mac, replyItems);
                    }
                    else
                    {
                        SylaDex.SysDataService.SysDataService sysDataService = new SylaDex.SysDataService.SysDataService();
                        // SqlQuote doubles single quotes so the scanned text stays inside the SQL
                        // literal.
                        string strSQL = "select * from TSS_OrderChildBar where ScanSpare1='" + SqlQuote(key[0]) + "'";
                        DataSet ds = sysDataService.GetDataSet(strSQL, "TSS_OrderChildBar");

                        string strWidth = string.Empty;
                        string strHeight = string.Empty;
                        string strOrderChildNumber = string.Empty;
                        // If the barcode is unknown, this stays "0" and the size fields stay
                        // empty, but the reply is still sent.
                        string strScanNumber = "0";
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            strWidth = ds.Tables[0].Rows[0]["OrderWide"].ToString();
                            strHeight = ds.Tables[0].Rows[0]["OrderHight"].ToString();
                            strOrderChildNumber = ds.Tables[0].Rows[0]["OrderChildNumber"].ToString();
                            // Counts scan rows for every barcode that belongs to the same order
                            // child, giving how many pieces of that item are already scanned.
                            string strSQL1 = @"select count(*) from TP_ProduceScan 
                                                                            where ProBarCode in 
                                                                            (select ScanSpare1 from TSS_OrderChildBar where OrderChildID='" + SqlQuote(ds.Tables[0].Rows[0]["OrderChildID"].ToString()) + "')";
                            DataSet ds1 = sysDataService.GetDataSet(strSQL1, "TP_ProduceScan");

                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                strScanNumber = ds1.Tables[0].Rows[0][0].ToString();
                            }
                        }

                        if (replyItems.Count == 0)
                        {
                            replyItems.Add(new object[] { new byte[] { 0X0E, 0X6c }, " " });
                            replyItems.Add(new object[] { new byte[] { 0X0C, 0X8B }, key[0] });
                            // Example: width 1200, height 800 and 3 scanned of 10 show "1200×800
                            // (3/10)". The barcode must sit at index 1 because OpBarcode reads
                            // replyItems[1].
                            replyItems.Add(new object[] { new byte[] { 0x0E, 0xBD }, strWidth + "×" + strHeight + "  (" + strScanNumber + "/" + strOrderChildNumber + ")" });

                        }
                        else if (replyItems.Count == 1)
                        {
                            replyItems.Add(new object[] { new byte[] { 0X0C, 0X8B }, key[0] });
                            replyItems.Add(new object[] { new byte[] { 0x0E, 0xBD }, strWidth + "×" + strHeight + "  (" + strScanNumber + "/" + strOrderChildNumber + ")" });
                        }
                        else if (replyItems.Count == 3)
                        {
                            replyItems.RemoveAt(2);
                            replyItems.RemoveAt(1);
                            replyItems.Add(new object[] { new byte[] { 0X0C, 0X8B }, key[0] });
                            replyItems.Add(new object[] { new byte[] { 0x0E, 0xBD }, strWidth + "×" + strHeight + "  (" + strScanNumber + "/" + strOrderChildNumber + ")" });
                        }
                        Mac[5] = 0x6c;//装箱界面显示
                        Command.SendInfo(st, Mac, replyItems);
                    }
                    break;
            }
            return winTarget;
        }

        /// <summary>
        /// While true, Hanld handles only 返回.
        /// </summary>
        public bool awaitingBarcode = false;
        byte[] Mac = new byte[10];
        /// <summary>
        /// Each entry is an object[] of a two-byte property array and the text to show.
        /// </summary>
        public System.Collections.ArrayList replyItems = new System.Collections.ArrayList();
        /// <summary>
        /// Empty for the box stage, "Glass" for the glass stage.
        /// </summary>
        public string strShowType = string.Empty;
        public string strBoxCode = string.Empty;
        public string[] key;
        private Socket st;

        private static string SqlQuote(string value)
        {
            // Example: O'Brien becomes O''Brien; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 装箱扫描
        /// </summary>
        private void OpBarcode()
        {
            string strOp = "";
            Mac[5] = 0x68;
            // The result is shown on screen 0x68 with awaitingBarcode set, so the next key must be
            // 返回, which redraws the glass stage.
            awaitingBarcode = true;

            string strOpSN = Mac[0].ToString() + "-" + Mac[1].ToString() + "-" + Mac[2].ToString() + "-" + Mac[3].ToString();//获得手持机序列号（扫描机器）
            string strShelfCode = string.Empty;
            string strBarCode = string.Empty;
            // An empty list means 确认 came before any glass scan in this stage. Both codes then
            // stay empty and the prompt message is chosen.
            if (replyItems.Count == 0)
            {
                strShelfCode = "";
                strBarCode = "";
            }
            else
            {
                strShelfCode = this.strBoxCode;
                // Index 1 is the glass barcode placed there by Hanld's glass-stage scan.
                strBarCode = ((object[])replyItems[1])[1].ToString();
            }

            if (strBarCode.Trim() != "" && strShelfCode.Trim() != "")
            {
                SylaDex.SysDataService.SysDataService sysDataService = new SylaDex.SysDataService.SysDataService();
                // The scanned code may match either the ProBarCode or the ScanSpare1 column.
                string strSql = string.Format(@"select * from TSS_OrderChildBar where ProBarCode='{0}' or ScanSpare1='{0}'", SqlQuote(strBarCode));
                DataSet dsBarCode = sysDataService.GetDataSet(strSql, "T_Bar");
                if (dsBarCode == null || dsBarCode.Tables[0].Rows.Count == 0)
                {
                    strOp = "扫描的玻璃条码不存在！";
                }
                else
                {
                    // A row with ScanRemark 'True' means this glass is already packed, so a second
                    // scan is refused.
                    strSql = string.Format("select * from TP_ProduceScan where ProBarCode ='{0}' and ScanRemark='True'", SqlQuote(strBarCode));
                    DataSet ds = sysDataService.GetDataSet(strSql, "TP_ProduceScan");
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        DataRow dr = ds.Tables[0].NewRow();

                        // The new row is added to the table returned by the check above, which has
                        // the TP_ProduceScan columns from its select *. ScanID comes from GetID
                        // with the SC prefix.
                        dr["ScanID"] = sysDataService.GetID("ScanID", "TP_ProduceScan", "SC");
                        dr["ProMainID"] = dsBarCode.Tables[0].Rows[0]["ProMainID"].ToString();
                        dr["ProChildID"] = dsBarCode.Tables[0].Rows[0]["ProChildID"].ToString();
                        dr["ProBarCode"] = strBarCode;
                        dr["ShelfCode"] = strShelfCode;
                        dr["ScanDate"] = System.DateTime.Now;
                        dr["ScanUser"] = key[3];
                        dr["ScanRemark"] = "True";
                        dr["ScanSpare1"] = dsBarCode.Tables[0].Rows[0]["OrderMainID"].ToString();
                        dr["ScanSpare2"] = dsBarCode.Tables[0].Rows[0]["OrderChildID"].ToString();
                        dr["ScanSpare3"] = "否";
                        dr["ScanSpare4"] = "否";
                        dr["ScanSpare5"] = "装箱";
                        ds.Tables[0].Rows.Add(dr);
                        sysDataService.SaveDataSet(ds);
                        // After saving, AcceptChanges marks the row as unchanged in the local
                        // DataSet.
                        ds.AcceptChanges();

                        strOp = "保存成功！";
                    }
                    else
                    {
                        strOp = "该玻璃条码已经进行了装架扫描！";
                    }
                }
            }
            else
            {
                strOp = "请在玻璃条码后确认！";
                
            }
            replyItems.Clear();
            byte[] nProp = new byte[2] { 0X0C, 0X64 };
            // Example: "保存成功！" has 5 characters, so the byte becomes 0x0C + 24 = 0x24; an
            // 11-character message keeps 0x0C.
            if (strOp.Length < 9)
                nProp[0] += (byte)((9 - strOp.Length) * 6);
            replyItems.Add(new object[2] { nProp, strOp });
            Command.SendInfo(st, Mac, replyItems); 
            // Clearing afterwards leaves the list empty, so the following 返回 sends no items and a
            // new glass scan is needed before another save.
            replyItems.Clear();
        }
    }
}
