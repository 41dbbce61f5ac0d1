/*
 * Builds binary command frames in byte buffers and writes them to a socket: SendPartF sends code
 * 57, SendInfo code 55 and SendInfo56 code 56. Each frame copies bytes 0-3 from the caller's
 * header and puts the command code in byte 4. It puts the payload length in bytes 6-7 and a
 * checksum of bytes 0-7 in bytes 8-9. The payload starts at byte 12, and its checksum goes in
 * bytes 10-11. Both checksums come from glbVariable_CalculateCRC, so the length bytes must be
 * written before the header checksum and the payload must be complete before the payload checksum.
 */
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
            // Needs at least 4 bytes in byteMessage and in locate. The payload is the fixed 17
            // bytes at 12..28, which matches the length 17 written to byte 6.
            byte[] bytePacket = new byte[100];
            bytePacket[0] = byteMessage[0];
            bytePacket[1] = byteMessage[1];
            bytePacket[2] = byteMessage[2];
            bytePacket[3] = byteMessage[3];
            bytePacket[4] = 57;//0x39
            bytePacket[5] = 0;
            bytePacket[6] = 17;//0x11
            bytePacket[7] = 0;
            // Bytes 10-11 are still zero here, but the header checksum covers only bytes 0-7.
            UInt16 crc = glbVariable_CalculateCRC(bytePacket, 8);
            // crc % 256 is the low-order byte and goes first, in byte 8; crc / 256 is the
            // high-order byte, in byte 9.
            bytePacket[8] = (byte)(crc % 256);// H付
            bytePacket[9] = (byte)(crc / 256);// L付
            bytePacket[12] = 200;// 0xc8
            bytePacket[13] = 0;
            bytePacket[14] = 16;//0x10
            bytePacket[15] = 16;//0x10
            bytePacket[16] = 144;//0x90
            bytePacket[17] = locate[0];
            bytePacket[18] = locate[1];
            bytePacket[19] = locate[2];
            bytePacket[20] = locate[3];
            bytePacket[21] = 0x00;
            bytePacket[22] = 0x00;
            bytePacket[23] = 0x00;
            bytePacket[24] = 0x00;
            bytePacket[25] = 0x00;
            bytePacket[26] = 0x00;
            bytePacket[27] = 11;//0x0b;
            bytePacket[28] = 1;//0x01;
            byte[] byteContent = new byte[100];
            for (int jj = 12; jj <= 28; jj++)
            {
                byteContent[jj - 12] = bytePacket[jj];
            }
            // The payload is copied to offset 0 because the checksum routine always starts at
            // index 0.
            crc = glbVariable_CalculateCRC(byteContent, 17);
            bytePacket[10] = (byte)(crc % 256);// H付
            bytePacket[11] = (byte)(crc / 256);// L付
            // 29 bytes = 12 header bytes + 17 payload bytes.
            s.Send(bytePacket, 0, 29, SocketFlags.None);
        }

        /// <summary>
        /// [以前的发送指令,暂时不知]
        /// </summary>
        /// <param name="byteMessage">头的信息</param>
        /// <param name="s">socket对象</param>
        /// <param name="ht">内容的信息</param>
        public static void SendInfo(Socket s, byte[] byteMessage, ArrayList ht)
        {
            // byteMessage must hold at least 10 bytes. Each ht item must be an object[] whose
            // entry[0] is a byte[] of at least 2 bytes and whose entry[1] is the text.
            byte[] bytePacket = new byte[200];
            bytePacket[0] = byteMessage[0];
            bytePacket[1] = byteMessage[1];
            bytePacket[2] = byteMessage[2];
            bytePacket[3] = byteMessage[3];
            bytePacket[4] = 55;
            bytePacket[5] = 0;
            bytePacket[7] = 0;
            bytePacket[12] = byteMessage[5];
            bytePacket[13] = 0x00;
            bytePacket[14] = 16;
            bytePacket[15] = 16;
            bytePacket[16] = 144;
            bytePacket[26] = 0x00;
            bytePacket[27] = 1;
            // Only 10 slots exist, so an ht with more than 10 entries throws
            // IndexOutOfRangeException.
            byte[][] bytemessuage = new byte[10][];
            int indextemp = 0;
            // Starts at 27 because of the pre-increment, so the first pair lands at 28-29 and 10
            // pairs end at 47, just before the text area at 48.
            int index = 27;
            for (int ii = 0; ii < ht.Count; ii++)
            {
                object[] entry = (object[])ht[ii];
                byte[] tempSp = (byte[])entry[0];
                byte[] spacenumber = new byte[tempSp.Length];
                // The copy keeps the += 16 below from changing the caller's array.
                tempSp.CopyTo(spacenumber, 0);
                if (entry[1].ToString().Length <= 0)
                {
                    // Empty text becomes one zero byte, so with its terminator it takes two bytes.
                    bytemessuage[indextemp] = new byte[1];
                }
                else
                {
                    bytemessuage[indextemp] = Encoding.GetEncoding("GBK").GetBytes(entry[1].ToString());
                }

                bytePacket[++index] = spacenumber[0];
                spacenumber[1] += 16;
                bytePacket[++index] = spacenumber[1];
                indextemp++;
            }
            bytePacket[17] = 0x00;
            bytePacket[18] = 0x00;
            bytePacket[19] = 0x00;
            bytePacket[20] = byteMessage[7];
            bytePacket[21] = byteMessage[8];
            bytePacket[22] = byteMessage[9];
            if (byteMessage[5] == 100)
            {
                if (byteMessage[6] == 1)
                {
                    bytePacket[23] = 1;
                }
                else
                {
                    bytePacket[23] = 2;
                }
            }

            // Copies the byte pair of entry number byteMessage[6], counted from 1: a value of 2
            // picks bytes 30 and 31.
            bytePacket[24] = bytePacket[28 + byteMessage[6] * 2 - 2];
            bytePacket[25] = bytePacket[28 + byteMessage[6] * 2 - 1];
            int endindex = 48;
            for (int jj = 0; jj < ht.Count; jj++)
            {
                // j runs one past the end so that each text is followed by a zero terminator. For
                // example, one entry with text "AB" fills bytes 48, 49 and a zero at 50, leaving
                // endindex at 51.
                for (int j = 0; j <= bytemessuage[jj].Length; j++)
                {
                    if (j < bytemessuage[jj].Length)
                    {
                        bytePacket[endindex] = bytemessuage[jj][j];
                        endindex++;
                    }
                    else
                    {
                        bytePacket[endindex] = 0;
                        endindex++;
                    }
                }
            }
            byte[] byteContent = new byte[200];
            for (int ii = 12; ii <= endindex - 1; ii++)
            {
                byteContent[ii - 12] = bytePacket[ii];
            }
            // A single length byte is enough because the 200-byte buffer limits the payload to 188
            // bytes. The "AB" example gives 51 - 12 = 39.
            bytePacket[6] = (byte)(endindex - 12);
            // Runs only after byte 6 is set, since the header checksum covers it.
            ushort crc = glbVariable_CalculateCRC(bytePacket, 8);
            bytePacket[8] = (byte)(crc % 256);// H付
            bytePacket[9] = (byte)(crc / 256);// L付
            crc = glbVariable_CalculateCRC(byteContent, endindex - 12);
            bytePacket[10] = (byte)(crc % 256);// H付
            bytePacket[11] = (byte)(crc / 256);// L付
            s.Send(bytePacket, 0, endindex, SocketFlags.None);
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
            // The payload layout in bytes 12..71 is fixed. Bytes 72..517 stay zero, and the text
            // starts at 518. x, y, ispwd and iscursorShow are cast to byte, so only their low 8
            // bits are sent.
            byte[] bytePacket = new byte[600];
            bytePacket[0] = byteMessage[0];
            bytePacket[1] = byteMessage[1];
            bytePacket[2] = byteMessage[2];
            bytePacket[3] = byteMessage[3];
            bytePacket[4] = 56;
            bytePacket[5] = 0;
            bytePacket[7] = 0;
            bytePacket[12] = 0x01;
            bytePacket[13] = 0x01;
            bytePacket[14] = 20;
            bytePacket[15] = 0x00;
            bytePacket[16] = 0x01;
            bytePacket[17] = 0x01;
            bytePacket[18] = 0x01;
            bytePacket[19] = byteMessage[5];
            bytePacket[20] = 0x00;
            bytePacket[21] = 0x01;
            bytePacket[22] = (byte)x;
            bytePacket[23] = 0x00;
            bytePacket[24] = (byte)y;
            bytePacket[25] = 0x00;
            bytePacket[26] = 80;
            bytePacket[27] = 0x00;
            bytePacket[28] = 22;
            bytePacket[29] = 0x00;
            bytePacket[30] = 10;//高
            bytePacket[31] = 10;//大
            bytePacket[32] = 0x00;
            bytePacket[33] = 0x00;
            bytePacket[34] = 0x00;
            bytePacket[35] = (byte)ispwd;//是不是密码
            bytePacket[36] = 1;//颜色
            bytePacket[37] = (byte)iscursorShow;//光标是否显示
            bytePacket[38] = 200;//成方位置
            bytePacket[39] = 0;
            bytePacket[40] = 200;
            bytePacket[41] = 0;
            bytePacket[42] = 0;
            bytePacket[43] = 0;
            bytePacket[44] = 0;
            bytePacket[45] = 0;
            bytePacket[46] = 37;//进度天长度
            bytePacket[47] = 0;
            bytePacket[48] = 143;//进度天颜色
            bytePacket[49] = 0;
            bytePacket[50] = 0;//进度天颜色
            bytePacket[51] = 0;
            bytePacket[52] = 0;
            bytePacket[53] = 0;
            bytePacket[54] = 0;
            bytePacket[55] = 200;
            bytePacket[56] = 0x00;
            bytePacket[57] = 200;
            bytePacket[58] = 0;
            bytePacket[59] = 0;
            bytePacket[60] = 0;
            bytePacket[61] = 0;
            bytePacket[62] = 0;
            bytePacket[63] = 35;//行间距
            bytePacket[64] = 0;
            bytePacket[65] = 233;//行间距
            bytePacket[66] = 0;
            bytePacket[67] = 0;
            bytePacket[68] = 0;
            bytePacket[69] = 0;
            bytePacket[70] = 0;
            bytePacket[71] = 0;
            int endindex = 0;
            if (ht.Count > 0)
            {
                endindex = 518;
                byte[][] bytemessuage = new byte[10][];
                // Only the first list entry is used, and it is read from entry[0]. No zero terminator
                // is added after it.
                object[] entry = (object[])ht[0];
                if (entry[0].ToString().Length <= 0)
                {
                    bytemessuage[0] = new byte[1];
                }
                else
                {
                    // At most 82 text bytes fit between 518 and the end of the 600-byte buffer;
                    // longer text throws IndexOutOfRangeException.
                    bytemessuage[0] = Encoding.GetEncoding("GBK").GetBytes(entry[0].ToString());
                }

                for (int ii = 0; ii < bytemessuage[0].Length; ii++)
                {
                    bytePacket[endindex] = bytemessuage[0][ii];
                    endindex++;
                }
            }
            else
            {
                // With no entries the payload ends in a single zero byte, the same as for empty
                // text.
                bytePacket[518] = 0;
                endindex = 519;
            }

            byte[] byteContent = new byte[600];
            for (int ii = 12; ii <= endindex - 1; ii++)
            {
                byteContent[ii - 12] = bytePacket[ii];
            }

            // The length can exceed 255, so it is split into a low byte and a high byte. For
            // example, text "ABC" gives endindex 521 and a length of 509, written as 253 then 1.
            bytePacket[6] = (byte)((endindex - 12) % 256);
            bytePacket[7] = (byte)((endindex - 12) / 256);
            ushort crc = glbVariable_CalculateCRC(bytePacket, 8);
            bytePacket[8] = (byte)(crc % 256);// H付
            bytePacket[9] = (byte)(crc / 256);// L付
            crc = glbVariable_CalculateCRC(byteContent, endindex - 12);
            bytePacket[10] = (byte)(crc % 256);// H付
            bytePacket[11] = (byte)(crc / 256);// L付
            s.Send(bytePacket, 0, endindex, SocketFlags.None);
        }

        #region CRC校验算法
        /// <summary>
        /// Returns 0 for size 0. Otherwise it starts from 0xFFFF and folds in the first size bytes
        /// of chr one at a time, so chr must hold at least size bytes.
        /// </summary>
        public static UInt16 glbVariable_CalculateCRC(Byte[] chr, int size)
        {
            UInt16 A;
            int B = size;
            if (size == 0)
                return 0;
            for (A = 0xFFFF; size > 0; size--)
            {
                // Swaps the two bytes of A before the next input byte is mixed into the low byte.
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
