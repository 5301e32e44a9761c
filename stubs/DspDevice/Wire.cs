// Stand-in DSP device: the packet layout of the device protocol (32-byte little-endian header, payload of at most 1024 bytes).
using System;
using System.Net;
using System.Text;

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
            Msg m = new Msg();
            uint bufLen = BitConverter.ToUInt32(b, 4);
            m.TotalLen = BitConverter.ToUInt32(b, 8);
            m.Src = BitConverter.ToUInt32(b, 12);
            m.Type = b[16];
            m.Sub = b[17];
            m.Tag = BitConverter.ToUInt16(b, 18);
            m.Num = BitConverter.ToUInt16(b, 20);
            m.TotalNum = BitConverter.ToUInt16(b, 22);
            m.Ack = BitConverter.ToUInt32(b, 24);
            int len = (int)Math.Min(bufLen, (uint)(b.Length - HeaderLen));
            m.Data = new byte[len];
            Array.Copy(b, HeaderLen, m.Data, 0, len);
            return m;
        }

        public byte[] ToBytes()
        {
            byte[] b = new byte[HeaderLen + Data.Length];
            Put(b, 0, (uint)b.Length);
            Put(b, 4, (uint)Data.Length);
            Put(b, 8, TotalLen);
            Put(b, 12, Src);
            b[16] = Type;
            b[17] = Sub;
            Put16(b, 18, Tag);
            Put16(b, 20, Num);
            Put16(b, 22, TotalNum);
            Put(b, 24, Ack);
            Array.Copy(Data, 0, b, HeaderLen, Data.Length);
            Put(b, 28, Crc32(b));
            return b;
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

        static uint[] table;

        /// <summary>CRC-32 (IEEE) over header and payload with the crc field 0.</summary>
        public static uint Crc32(byte[] data)
        {
            if (table == null)
            {
                uint[] t = new uint[256];
                for (uint n = 0; n < 256; n++)
                {
                    uint c = n;
                    for (int k = 0; k < 8; k++)
                        c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                    t[n] = c;
                }
                table = t;
            }
            uint crc = 0xFFFFFFFF;
            foreach (byte x in data)
                crc = table[(crc ^ x) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFF;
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
