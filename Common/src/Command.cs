using System;
using System.Net.Sockets;
using System.Text;
using System.Collections;

namespace Common
{
    /// <summary>
    /// 指令发送类
    /// </summary>
    public static class Command
    {
        /// <summary>
        /// [发送F指令基础集合]
        /// </summary>
        /// <param name="byteMessage">头的信息</param>
        /// <param name="s">socket对象</param>
        /// <param name="locate">位置信息</param>
        public static void SendPartF(Socket s, byte[] byteMessage, byte[] locate)
        {
            // Packet layout: bytes 0-3 copy the caller's header, 4 is the command code, 6-7 the
            // content length (low byte first), 8-9 the CRC of bytes 0-7, 10-11 the CRC of the
            // content, and the content starts at byte 12.
            byte[] ss = new byte[100];
            ss[0] = byteMessage[0];
            ss[1] = byteMessage[1];
            ss[2] = byteMessage[2];
            ss[3] = byteMessage[3];
            ss[4] = 57;//0x39
            ss[5] = 0;
            ss[6] = 17;//0x11
            ss[7] = 0;
            // The header CRC covers only bytes 0-7, so the length at 6-7 must be set before this
            // call.
            UInt16 gggg = glbVariable_CalculateCRC(ss, 8);
            // The CRC goes out low byte first, at 8 and then 9.
            ss[8] = (byte)(gggg % 256);// H付
            ss[9] = (byte)(gggg / 256);// L付
            // Content is bytes 12 to 28, which is 17 bytes and matches the length 17 written at
            // byte 6.
            ss[12] = 200;// 0xc8
            ss[13] = 0;
            ss[14] = 16;//0x10
            ss[15] = 16;//0x10
            ss[16] = 144;//0x90
            ss[17] = locate[0];
            ss[18] = locate[1];
            ss[19] = locate[2];
            ss[20] = locate[3];
            ss[21] = 0x00;
            ss[22] = 0x00;
            ss[23] = 0x00;
            ss[24] = 0x00;
            ss[25] = 0x00;
            ss[26] = 0x00;
            ss[27] = 11;//0x0b;
            ss[28] = 1;//0x01;
            // The content is copied to index 0 because the CRC routine always reads from the start
            // of the array.
            byte[] iiiii = new byte[100];
            for (int jj = 12; jj <= 28; jj++)
            {
                iiiii[jj - 12] = ss[jj];
            }
            // This count has to match both byte 6 and the number of bytes sent past the header: 12
            // + 17 = 29.
            gggg = glbVariable_CalculateCRC(iiiii, 17);
            ss[10] = (byte)(gggg % 256);// H付
            ss[11] = (byte)(gggg / 256);// L付
            s.Send(ss, 0, 29, SocketFlags.None);
        }

        /// <summary>
        /// [以前的发送指令,暂时不知]
        /// </summary>
        /// <param name="byteMessage">头的信息</param>
        /// <param name="s">socket对象</param>
        /// <param name="ht">内容的信息</param>
        public static void SendInfo(Socket s, byte[] byteMessage, ArrayList ht)
        {
            byte[] ssss = new byte[200];
            ssss[0] = byteMessage[0];
            ssss[1] = byteMessage[1];
            ssss[2] = byteMessage[2];
            ssss[3] = byteMessage[3];
            ssss[4] = 55;
            ssss[5] = 0;
            ssss[7] = 0;
            ssss[12] = byteMessage[5];
            ssss[13] = 0x00;
            ssss[14] = 16;
            ssss[15] = 16;
            ssss[16] = 144;
            ssss[26] = (byte)0x00;
            ssss[27] = (byte)(1);
            // There are only ten text slots, so a list with more than ten entries throws
            // IndexOutOfRange.
            byte[][] bytemessuage = new byte[10][];
            int indextemp = 0;
            int index = 27;
            for (int ii = 0; ii < ht.Count; ii++)
            {
                object[] oo = (object[])ht[ii];
                byte[] tempSp = (byte[])oo[0];
                // The code works on a copy, so the += 16 below leaves the caller's array
                // unchanged.
                byte[] spacenumber = new byte[tempSp.Length];
                tempSp.CopyTo(spacenumber, 0);
                if (oo[1].ToString().Length <= 0)
                {
                    bytemessuage[indextemp] = new byte[1];
                }
                else
                {
                    bytemessuage[indextemp] = Encoding.GetEncoding("GBK").GetBytes(oo[1].ToString());
                }

                // Each entry writes two bytes in order from byte 28, so entry n (counting from 1)
                // lands at 26 + 2n and 27 + 2n.
                ssss[++index] = spacenumber[0];
                spacenumber[1] += 16;
                ssss[++index] = spacenumber[1];
                indextemp++;
            }
            ssss[17] = (byte)0x00;
            ssss[18] = (byte)0x00;
            ssss[19] = (byte)0x00;
            ssss[20] = (byte)(byteMessage[7]);
            ssss[21] = (byte)(byteMessage[8]);
            ssss[22] = (byte)(byteMessage[9]);
            if (byteMessage[5] == 100)
            {
                if (byteMessage[6] == 1)
                {
                    ssss[23] = (byte)(1);
                }
                else
                {
                    ssss[23] = (byte)(2);
                }
            }

            // byteMessage[6] chooses an entry by its 1-based position: 1 reads bytes 28-29 and 2
            // reads bytes 30-31. A value of 0 reads bytes 26-27.
            ssss[24] = ssss[28 + byteMessage[6] * 2 - 2];
            ssss[25] = ssss[28 + byteMessage[6] * 2 - 1];
            // Text starts at byte 48 and each string ends with a zero byte. An empty string gives
            // a single zero plus that terminator, so two bytes in all.
            int endindex = 48;
            for (int jj = 0; jj < ht.Count; jj++)
            {
                for (int j = 0; j <= bytemessuage[jj].Length; j++)
                {
                    if (j < bytemessuage[jj].Length)
                    {
                        ssss[endindex] = bytemessuage[jj][j];
                        endindex++;
                    }
                    else
                    {
                        ssss[endindex] = 0;
                        endindex++;
                    }
                }
            }
            byte[] i = new byte[200];
            for (int ii = 12; ii <= endindex - 1; ii++)
            {
                i[ii - 12] = ssss[ii];
            }
            // Only one byte is written for the length, so the content (endindex - 12) has to stay
            // under 256. The buffer also caps endindex at 200.
            ssss[6] = (byte)(endindex - 12);
            ushort gggg = glbVariable_CalculateCRC(ssss, 8);
            ssss[8] = (byte)(gggg % 256);// H付
            ssss[9] = (byte)(gggg / 256);// L付
            // This is the content CRC. It covers bytes 12 up to endindex - 1, copied to offset 0.
            gggg = glbVariable_CalculateCRC(i, endindex - 12);
            ssss[10] = (byte)(gggg % 256);// H付
            ssss[11] = (byte)(gggg / 256);// L付
            s.Send(ssss, 0, endindex, SocketFlags.None);
        }

        /// <summary>
        /// 发送指令56
        /// </summary>
        /// <param name="s">socket对象</param>
        /// <param name="byteMessage">头的信息</param>
        /// <param name="ht">内容个数</param>
        /// <param name="x">横坐标</param>
        /// <param name="y">纵坐标</param>
        /// <param name="ispwd">是否密码</param>
        /// <param name="iscursorShow">光标是否显示</param>
        public static void SendInfo56(Socket s, byte[] byteMessage, ArrayList ht, int x, int y, int ispwd, int iscursorShow)
        {
            byte[] ssss = new byte[600];
            ssss[0] = byteMessage[0];
            ssss[1] = byteMessage[1];
            ssss[2] = byteMessage[2];
            ssss[3] = byteMessage[3];
            ssss[4] = 56;
            ssss[5] = 0;
            ssss[7] = 0;
            ssss[12] = 0x01;
            ssss[13] = 0x01;
            ssss[14] = 20;
            ssss[15] = 0x00;
            ssss[16] = (byte)0x01;
            ssss[17] = (byte)0x01;
            ssss[18] = (byte)0x01;
            ssss[19] = byteMessage[5];
            ssss[20] = (byte)0x00;
            ssss[21] = (byte)0x01;
            ssss[22] = (byte)x;
            ssss[23] = (byte)0x00;
            ssss[24] = (byte)y;
            ssss[25] = (byte)0x00;
            ssss[26] = (byte)80;
            ssss[27] = (byte)0x00;
            ssss[28] = (byte)22;
            ssss[29] = (byte)0x00;
            ssss[30] = (byte)10;//高
            ssss[31] = (byte)10;//大
            ssss[32] = (byte)0x00;
            ssss[33] = (byte)0x00;
            ssss[34] = (byte)0x00;
            ssss[35] = (byte)ispwd;//是不是密码
            ssss[36] = (byte)1;//颜色
            ssss[37] = (byte)iscursorShow;//光标是否显示
            ssss[38] = 200;//成方位置
            ssss[39] = 0;
            ssss[40] = 200;
            ssss[41] = 0;
            ssss[42] = 0;
            ssss[43] = 0;
            ssss[44] = 0;
            ssss[45] = 0;
            ssss[46] = (byte)(37);//进度天长度
            ssss[47] = 0;
            ssss[48] = 143;//进度天颜色
            ssss[49] = 0;
            ssss[50] = 0;//进度天颜色
            ssss[51] = 0;
            ssss[52] = 0;
            ssss[53] = 0;
            ssss[54] = 0;
            ssss[55] = 200;
            ssss[56] = (byte)0x00;
            ssss[57] = 200;
            ssss[58] = 0;
            ssss[59] = 0;
            ssss[60] = 0;
            ssss[61] = 0;
            ssss[62] = 0;
            ssss[63] = (byte)(35);//行间距
            ssss[64] = 0;
            ssss[65] = 233;//行间距
            ssss[66] = 0;
            ssss[67] = 0;
            ssss[68] = 0;
            ssss[69] = 0;
            ssss[70] = 0;
            ssss[71] = 0;
            // Bytes 72 to 517 are left as zero, and the text always begins at byte 518.
            int endindex = 0;
            if (ht.Count > 0)
            {
                endindex = 518;
                byte[][] bytemessuage = new byte[10][];
                // Only the first list entry is used, and it is read from oo[0]. No zero terminator
                // is added after it.
                object[] oo = (object[])ht[0];
                if (oo[0].ToString().Length <= 0)
                {
                    bytemessuage[0] = new byte[1];
                }
                else
                {
                    bytemessuage[0] = Encoding.GetEncoding("GBK").GetBytes(oo[0].ToString());
                }

                for (int ii = 0; ii < bytemessuage[0].Length; ii++)
                {
                    ssss[endindex] = bytemessuage[0][ii];
                    endindex++;
                }
            }
            else
            {
                // An empty list still sends one zero byte, which gives a content length of 519 -
                // 12 = 507.
                ssss[518] = 0;
                endindex = 519;
            }

            byte[] i = new byte[600];
            for (int ii = 12; ii <= endindex - 1; ii++)
            {
                i[ii - 12] = ssss[ii];
            }

            // The length takes two bytes, low byte first. For example, endindex 530 gives 518 = 6
            // + 2*256, so byte 6 is 6 and byte 7 is 2.
            ssss[6] = (byte)((endindex - 12) % 256);
            ssss[7] = (byte)((endindex - 12) / 256);
            ushort gggg = glbVariable_CalculateCRC(ssss, 8);
            ssss[8] = (byte)(gggg % 256);// H付
            ssss[9] = (byte)(gggg / 256);// L付
            gggg = glbVariable_CalculateCRC(i, endindex - 12);
            ssss[10] = (byte)(gggg % 256);// H付
            ssss[11] = (byte)(gggg / 256);// L付
            s.Send(ssss, 0, endindex, SocketFlags.None);
        }

        #region CRC校验算法
        /// <summary>
        /// This is the byte-wise CCITT form of CRC-16 (polynomial 0x1021), seeded with 0xFFFF. It
        /// reads chr[0] to chr[size-1].
        /// </summary>
        public static UInt16 glbVariable_CalculateCRC(Byte[] chr, int size)
        {
            UInt16 A;
            int B = size;
            // A size of 0 returns 0, not the 0xFFFF seed.
            if (size == 0)
                return 0;
            for (A = 0xFFFF; size > 0; size--)
            {
                // Each pass swaps the high and low bytes and then folds in the next input byte.
                A = (UInt16)(A >> 8 | A << 8);
                A ^= chr[B - size];
                A = (UInt16)(A ^ ((byte)(A & 0xFF) >> 4));
                A = (UInt16)(A ^ (A << 12));
                A = (UInt16)(A ^ ((A & 0xFF) << 5));
            }
            return A;
        }
        #endregion
    }
}
