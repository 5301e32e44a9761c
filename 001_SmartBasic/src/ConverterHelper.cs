/*
 * Holds the attributes that tie parameter members to device struct fields, plus extension helpers
 * that convert between bytes, bools, ints, bit masks and fixed-length UTF-8 buffers. NotifyData
 * reads CompileAttribute when it walks an object's members, and RelaTypeAttribute names the struct
 * type that a NotifyData class maps to.
 */
using System;
using System.Linq;
using System.Text;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    /// <summary>
    /// 编译特性，用于指示结构体成员
    /// </summary>
    public class CompileAttribute : Attribute
    {
        public int Index { get; set; }
        public Object type { get; set; }
        public string ObjectFileName { get; set; }

        /// <summary>
        /// 对应的结构体的类型保存的类型
        /// </summary>
        public String StructFileName { get; set; }

        /// <summary>
        /// 结构体类型对应字段的顺序
        /// </summary>
        public uint StructFieldIndex { get; set; }
        /// <summary>
        /// 是否不发送到设备
        /// </summary>
        public bool NotSendToDevice { get; set; }

        /// <summary>
        /// Copied unchanged into StructFieldInfo.DisplayDecimalOffset; -1 is the value when the
        /// attribute does not set it.
        /// </summary>
        public int DisplayDecimalOffset = -1;
    }

    /// <summary>
    /// 表示编译对应的关联结构体类型
    /// </summary>
    public class RelaTypeAttribute : Attribute
    {
        public RelaTypeAttribute(Type t)
        {
            RelativeStruct = t;
        }
        public Type RelativeStruct { get; set; }
    }

    public static class Extensions
    {
        /// <summary>
        /// Any nonzero byte gives true, and ToByte(bool) gives 1 or 0.
        /// </summary>
        public static bool ToBool(this byte value)
        {
            return Convert.ToBoolean(value);
        }
        public static byte ToByte(this bool b)
        {
            return Convert.ToByte(b);
        }

        public static Int32 ToInt(this byte value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Convert.ToByte throws OverflowException for values outside 0 to 255 instead of
        /// truncating them.
        /// </summary>
        public static byte ToByte(this int value)
        {
            return Convert.ToByte(value);
        }

        /// <summary>
        /// Packs the first 32 flags at most into a mask, with element i setting bit i. XOR acts as
        /// OR here because each bit is touched only once. Example: {true,false,true} gives 5.
        /// </summary>
        public static uint ToUInt(this bool[] boolArr)
        {
            int length = Math.Min(boolArr.Length, 32);
            uint re = 0;
            for (int i = 0; i < length; i++)
            {
                if (boolArr[i])
                {
                    re = (uint)(re ^ (1 << i));
                }
            }
            return re;
        }

        /// <summary>
        /// Encodes the string as UTF-8 into a 16-byte buffer whose last byte is always zero, so at
        /// most 15 content bytes survive. It then reads four Int32 values in the machine's byte
        /// order. Example: "AB" gives re[0] = 0x4241 on a little-endian machine.
        /// </summary>
        public static Int32[] To4IntArray(this String str)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            byte[] bytesOfArr = new byte[16];
            Array.Copy(bytes, 0, bytesOfArr, 0, bytes.Length > 16 ? 15 : bytes.Length);
            bytesOfArr[15] = 0;

            int[] re = new Int32[4];
            for (int i = 0; i < 4; i++)
            {
                re[i] = BitConverter.ToInt32(bytesOfArr, i * 4);
            }
            return re;
        }

        public static string ToUTF8String(this byte[] bytes)
        {
            if (bytes == null)
            {
                return string.Empty;
            }
            // Null input gives an empty string. Every NUL character is removed, not only the
            // trailing padding.
            return Encoding.UTF8.GetString(bytes).Replace("\0", "");
        }

        public static byte[] ToByteArray(this string str, int arrLen)
        {
            byte[] d = Encoding.UTF8.GetBytes(str);
            byte[] re = new byte[arrLen];
            // Copies at most arrLen - 1 bytes so the buffer keeps a trailing zero; "abcd" with
            // arrLen 4 gives a, b, c, 0. A multibyte character can be cut at that boundary.
            int cpyLen = d.Length > (arrLen - 1) ? (arrLen - 1) : d.Length;
            Array.Copy(d, 0, re, 0, cpyLen);
            return re;
        }

        public static bool CompareTo(this byte[] byteA, byte[] byteB)
        {
            // Two null arrays compare as false, the same as arrays of different length.
            if (byteA != null && byteB != null && byteA.Length == byteB.Length)
            {
                for (int i = 0; i < byteA.Length; i++)
                {
                    if (byteA[i] != byteB[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Dotted IPv4 text as the device expects it in tagUserInfo.ClientAddr (Protocal.IPstrTolong).
        /// </summary>
        public static uint IPstrTolong(this string ipaddr)
        {
            return Protocal.IPstrTolong(ipaddr);
        }
    }
}
