// Stand-in DSP device: one packet of the device protocol, read and written through ZenriLor's own tagNetMsg and CRC.
using System;
using System.Net;
using System.Text;
using ZenriLor;

namespace DspDevice
{
    /// <summary>One protocol packet: header fields and payload.</summary>
    public class Msg
    {
        public const int HeaderLen = 32;
        public const int MaxData = 1024;

        public uint TotalLen;
        public uint Src;
        public byte Type;
        public byte Sub;
        public ushort Tag;
        public ushort Num;
        public ushort TotalNum;
        public uint Ack;
        public byte[] Data = new byte[0];

        public static Msg Parse(byte[] b)
        {
            if (b == null || b.Length < HeaderLen)
                return null;
            Protocal.tagNetMsg net = new Protocal.tagNetMsg();
            int position = 0;
            net.FromBytes(b, ref position);
            Msg m = new Msg { TotalLen = net.msg_totallen, Src = net.msg_src, Type = net.msg_type, Sub = net.msg_sub, Tag = net.msg_tag,
                Num = net.msg_num, TotalNum = net.msg_totalnum, Ack = net.msg_ack, Data = net.msg_data };
            return m;
        }

        public byte[] ToBytes()
        {
            Protocal.tagNetMsg net = new Protocal.tagNetMsg { msg_data = Data };
            net.msg_len = (uint)(HeaderLen + Data.Length);
            net.msg_buflen = (uint)Data.Length;
            net.msg_totallen = TotalLen;
            net.msg_src = Src;
            net.msg_type = Type;
            net.msg_sub = Sub;
            net.msg_tag = Tag;
            net.msg_num = Num;
            net.msg_totalnum = TotalNum;
            net.msg_ack = Ack;
            net.msg_crc = DataPack.CalCrc32(net.ToBytes(), net.msg_len);
            return net.ToBytes();
        }

        /// <summary>A reply of type request+1 that keeps the request's tag, numbers and ack.</summary>
        public Msg Reply(byte[] data)
        {
            return new Msg { Type = (byte)(Type + 1), Tag = Tag, Num = Num, TotalNum = TotalNum, Ack = Ack, TotalLen = (uint)(data ?? new byte[0]).Length, Data = data ?? new byte[0] };
        }

        public override string ToString()
        {
            return string.Format("type {0} sub {1} tag 0x{2:X} num {3}/{4} ack 0x{5:X} len {6}", Type, Sub, Tag, Num, TotalNum, Ack, Data.Length);
        }

        public static void Put(byte[] b, int off, uint v) { Array.Copy(BitConverter.GetBytes(v), 0, b, off, 4); }
        public static void Put(byte[] b, int off, int v) { Array.Copy(BitConverter.GetBytes(v), 0, b, off, 4); }
        public static void Put16(byte[] b, int off, ushort v) { Array.Copy(BitConverter.GetBytes(v), 0, b, off, 2); }

        /// <summary>Writes text into a fixed zero-filled field, keeping a closing zero.</summary>
        public static void PutText(byte[] b, int off, int size, string s, Encoding enc)
        {
            Array.Clear(b, off, size);
            byte[] t = enc.GetBytes(s ?? "");
            Array.Copy(t, 0, b, off, Math.Min(t.Length, size - 1));
        }

        public static string Text(byte[] b, int off, int size, Encoding enc)
        {
            if (b.Length < off + size)
                size = Math.Max(0, b.Length - off);
            string s = enc.GetString(b, off, size);
            int z = s.IndexOf('\0');
            return z >= 0 ? s.Substring(0, z) : s;
        }

        /// <summary>IPAddress.Address of an address, as the header's msg_src carries it.</summary>
        public static uint SrcOf(IPAddress ip)
        {
            return BitConverter.ToUInt32(ip.GetAddressBytes(), 0);
        }
    }
}
