/*
 * Sends frames written by Common.Command across a loopback socket pair, reads them back whole and
 * checks their byte layout. The length field at offset 6 counts the bytes after a 12-byte prefix.
 * Offsets 8-9 hold a CRC of bytes 0-7, and offsets 10-11 hold a CRC of the content from offset 12,
 * each stored low byte first.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Common;
using Xunit;

namespace SylaDex.Tests
{
    /// <summary>Frames that Common.Command writes, sent over a connected socket pair and read back.</summary>
    public class CommandTests
    {
        /// <summary>
        /// Port 0 lets the system pick a free port. Shutting down the sending side makes Receive
        /// return 0 after the last byte, which ends the read loop instead of leaving it blocked.
        /// </summary>
        private static byte[] SendAndRead(Action<Socket> send)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                client.Connect((IPEndPoint)listener.LocalEndpoint);
                using (Socket server = listener.AcceptSocket())
                {
                    send(server);
                    server.Shutdown(SocketShutdown.Send);
                    var frame = new System.IO.MemoryStream();
                    var buffer = new byte[1024];
                    int n;
                    while ((n = client.Receive(buffer)) > 0) frame.Write(buffer, 0, n);
                    listener.Stop();
                    return frame.ToArray();
                }
            }
        }

        private static byte[] Slice(byte[] a, int start, int count)
        {
            var r = new byte[count];
            Array.Copy(a, start, r, 0, count);
            return r;
        }

        private static void AssertCrcs(byte[] frame, int contentLength)
        {
            ushort head = Command.glbVariable_CalculateCRC(frame, 8);
            // % 256 and / 256 split the 16-bit CRC into its low and high byte, so 0x29B1 is stored
            // as 0xB1 then 0x29.
            Assert.Equal(head % 256, frame[8]);
            Assert.Equal(head / 256, frame[9]);
            ushort body = Command.glbVariable_CalculateCRC(Slice(frame, 12, contentLength), contentLength);
            Assert.Equal(body % 256, frame[10]);
            Assert.Equal(body / 256, frame[11]);
        }

        [Fact]
        public void CrcIsCcittWithFfffSeedAndZeroForEmptyInput()
        {
            // 0x29B1 is the well-known check value of CRC-16/CCITT with seed 0xFFFF over
            // "123456789"; a count of zero must give 0 rather than the seed.
            Assert.Equal(0x29B1, Command.glbVariable_CalculateCRC(Encoding.ASCII.GetBytes("123456789"), 9));
            Assert.Equal(0, Command.glbVariable_CalculateCRC(new byte[4], 0));
        }

        [Fact]
        public void SendPartFFrameHasHeaderLengthLocationAndCrcs()
        {
            byte[] header = { 1, 2, 3, 4, 0, 0, 0, 0, 0, 0 };
            byte[] frame = SendAndRead(s => Command.SendPartF(s, header, new byte[] { 9, 8, 7, 6 }));
            // Four content bytes give a 29-byte frame: length 17 (29 - 12), content from offset
            // 17, header bytes 0-3 copied and byte 4 set to 0x39.
            Assert.Equal(29, frame.Length);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0x39, 0, 17, 0 }, Slice(frame, 0, 8));
            Assert.Equal(new byte[] { 9, 8, 7, 6 }, Slice(frame, 17, 4));
            AssertCrcs(frame, 17);
        }

        [Fact]
        public void SendInfoFrameCarriesPositionsAndZeroEndedGbkTexts()
        {
            byte[] header = { 1, 2, 3, 4, 0, 0x6D, 1, 7, 8, 9 };
            var lines = new ArrayList { new object[] { new byte[] { 1, 2 }, "用户" }, new object[] { new byte[] { 3, 4 }, "" } };
            byte[] frame = SendAndRead(s => Command.SendInfo(s, header, lines));
            byte[] text = Encoding.GetEncoding("GBK").GetBytes("用户");
            // GBK texts start at offset 48, each followed by a zero; after the empty second text
            // the frame ends on three zero bytes, hence 48 + text + 1 + 2.
            int end = 48 + text.Length + 1 + 2;
            Assert.Equal(end, frame.Length);
            Assert.Equal(55, frame[4]);
            Assert.Equal(end - 12, frame[6]);
            Assert.Equal(0x6D, frame[12]);
            Assert.Equal(new byte[] { 7, 8, 9 }, Slice(frame, 20, 3));
            // Positions land from offset 28 with each second byte raised by 16 (2 to 18, 4 to 20).
            // The first position also appears at 24, header bytes 7-9 sit at 20, and header byte 5
            // starts the content.
            Assert.Equal(new byte[] { 1, 18, 3, 20 }, Slice(frame, 28, 4));
            Assert.Equal(new byte[] { 1, 18 }, Slice(frame, 24, 2));
            Assert.Equal(text, Slice(frame, 48, text.Length));
            Assert.Equal(new byte[] { 0, 0, 0 }, Slice(frame, 48 + text.Length, 3));
            // The caller's position still reads 1, 2, so the shift is not written back into its
            // array.
            Assert.Equal(new byte[] { 1, 2 }, (byte[])((object[])lines[0])[0]);
            AssertCrcs(frame, end - 12);
        }

        [Fact]
        public void SendInfo56FrameHasTwoByteLengthAndTextAt518()
        {
            byte[] header = { 1, 2, 3, 4, 0, 5, 0, 0, 0, 0 };
            byte[] frame = SendAndRead(s => Command.SendInfo56(s, header, new ArrayList { new object[] { "AB" } }, 3, 4, 1, 0));
            // A fixed 520-byte frame: length 508 is written as 252, 1; the arguments 3 and 4 sit
            // at 22 and 24, the argument 1 at 35, and the text starts at 518.
            Assert.Equal(520, frame.Length);
            Assert.Equal(56, frame[4]);
            Assert.Equal(new byte[] { (520 - 12) % 256, (520 - 12) / 256 }, Slice(frame, 6, 2));
            Assert.Equal(new byte[] { 3, 0, 4 }, Slice(frame, 22, 3));
            Assert.Equal(1, frame[35]);
            Assert.Equal(new byte[] { (byte)'A', (byte)'B' }, Slice(frame, 518, 2));
            AssertCrcs(frame, 520 - 12);
        }
    }
}
