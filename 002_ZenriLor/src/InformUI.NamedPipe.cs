/*
 * Forwards a copy of a UDP packet over a named pipe, with a length header in front and a ",port"
 * text suffix after it. Inform2UI builds each frame in one shared 40960-byte static buffer under a
 * static lock, so concurrent callers cannot interleave frames. Packets that pass a marker test get
 * a 40-byte header built partly from the packet's own bytes 16 to 47; all others get an 8-byte
 * header.
 */
using System;
using System.Text;
using System.IO.Pipes;

namespace ZenriLor
{
    public class InformUI
    {
        public static String PipeName { get; set; }
        private static NamedPipeServerStream pipeServer;
        //数据包大小，返回值前4个半个字节代表status。2+状态（正确是0，错误是1）+数据字节大小+数据
        private static byte[] PipeBufferg = new byte[40960];
        private static object lockerg = new object();

        /// <summary>
        /// Returns false whenever a step throws; packets shorter than 48 bytes do so at the first
        /// Array.Copy, and a sourcePort above 201 makes Convert.ToByte(54 + sourcePort) overflow.
        /// </summary>
        public static Boolean Inform2UI(byte[] tmp, int length, int sourcePort)
        {
            try
            {
                lock (lockerg)
                {
                    //scope的REMOTEIP=192.168.10.10, REMOTEPORT=1177，基础软件最高位是74，用buffer[4]判断scope发过来的报文。

                    String StringSer = "";
                    int length1 = 0;
                    byte[] length1buffer;
                    byte[] bufferSer1;
                    int headerLength = 40;
                    byte[] length2 = System.BitConverter.GetBytes(length);
                    byte byte4 = Convert.ToByte(54 + sourcePort);  //阻止scope指令
                    byte[] length3 = new byte[44];
                    Array.Copy(tmp, 8, length3, 0, 40);
                    byte[] length4 = System.BitConverter.GetBytes(length + (40 - 12) + 9);
                    // First marker: byte 4 is 0x4a and byte 7 equals 54 + sourcePort. Second
                    // marker: packet bytes 28, 29 and 30 (length3 indices 20 to 22) are F0 or F1,
                    // then 06, then 00.
                    if ((tmp[4] == 0x4a && tmp[7] == byte4) || ((length3[8 + 12] == 0xf0 || length3[8 + 12] == 0xf1) && length3[9 + 12] == 0x06 && length3[10 + 12] == 0x00))
                    {
                        // Bytes 26 and 27 form a big-endian number, for example 0x01 0x02 gives
                        // "258"; with the port appended this text only enters the length count.
                        StringSer = (length3[6 + 12] * 256 + length3[7 + 12]).ToString() + "," + sourcePort; //4a,02,02,05,06,00:panel通知;f0,06/f1,06,00:本体
                        length1 = Encoding.Default.GetString(tmp, 0, length).Length + Encoding.Default.GetString(length3, 0, 40 - 12).Length + Encoding.Default.GetBytes(StringSer).Length + 1 + 1;
                        // Example: a length1 of 300 becomes bytes 2C 01 00 00, then 2C 01 00 80
                        // once the top bit of the last byte is set.
                        length1buffer = System.BitConverter.GetBytes(length1 & 0x7fffffff);  //最高位为1防止0022等不能被转换成字符。
                        length1buffer[3] = (byte)(length1buffer[3] | 0x80);
                        Array.Copy(tmp, 8 + 12, length3, 0 + 12, 40 - 12);
                        Array.Copy(length1buffer, 0, length3, 0, 4);
                        // Header bytes 4 to 7 carry length + 37 little-endian, while bytes 8 to 39
                        // keep packet bytes 16 to 47.
                        Array.Copy(length4, 0, length3, 4, 4);
                        Array.Copy(length3, 0, PipeBufferg, 0, 40);
                        Array.Copy(tmp, 0, PipeBufferg, 40, length);

                        String StringSer1 = "," + sourcePort;
                        bufferSer1 = Encoding.Default.GetBytes(StringSer1);

                        Array.Copy(bufferSer1, 0, PipeBufferg, 40  + length, bufferSer1.Length);
                    
                    }
                    else
                    {
                        // StringSer is empty in this branch, so the count is the packet's decoded
                        // character count plus 2.
                        length1 = Encoding.Default.GetString(tmp, 0, length).Length + Encoding.Default.GetBytes(StringSer).Length + 1 + 1;
                        length1buffer = System.BitConverter.GetBytes(length1 & 0x7fffffff);  //最高位为1防止0022等不能被转换成字符。
                        length1buffer[3] = (byte)(length1buffer[3] | 0x80); ;

                        Array.Copy(length1buffer, 0, PipeBufferg, 0, 4);
                        Array.Copy(length2, 0, PipeBufferg, 4, 4);
                        Array.Copy(tmp, 0, PipeBufferg, 8, length);

                        String StringSer1 = "," + sourcePort;
                        bufferSer1 = Encoding.Default.GetBytes(StringSer1);

                        Array.Copy(bufferSer1, 0, PipeBufferg, 8 + length, bufferSer1.Length);
                        headerLength = 8;
                    
                    }
              
                   

                    //放在上下文里会抛异常;
                    if (pipeServer != null)
                    {
                        // Writes header, packet, suffix and one further byte from the buffer; when
                        // pipeServer is null nothing is written and the method still returns true.
                        pipeServer.Write(PipeBufferg, 0, headerLength + length + bufferSer1.Length + 1);
                    }

                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
