/*
 * Static helpers for type conversion, packing bool arrays into bit masks, packing a string into
 * four ints and back, reading and setting single bits, and a byte comparison that behaves like
 * memcmp. The methods do not depend on each other, except that the Memcmp overload without offsets
 * calls the full one with zero offsets.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Runtime.InteropServices;

namespace Smart.Basic
{
    /// <summary>
    /// 全局转换方法
    /// </summary>
    public class MyConvert
    {
        /// <summary>
        /// Convert.ChangeType封装
        /// </summary>
        /// <typeparam name="T1">需要转换到的类型</typeparam>
        /// <param name="value">需要转换的值</param>
        /// <returns>返回转换后的值</returns>
        public static T1 ConvertTo<T1>(object value)
        {
            // Enum targets skip ChangeType, which cannot produce an enum, and fall through to the
            // cast. For example ConvertTo<int>("12") returns 12.
            if (value is IConvertible && !typeof(T1).IsEnum)
            {
                return (T1)Convert.ChangeType(value, typeof(T1));
            }
            else
            {
                // A direct cast: for a value-type T1 the boxed value must already be exactly that
                // type, or an InvalidCastException is thrown. A null value gives null for
                // reference types and throws for value types.
                return (T1)value;
            }
        }

        /// <summary>
        /// Convert.ChangeType封装
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <param name="tType">需要转换到的类型</param>
        /// <returns>返回转换后的值</returns>
        public static object ConvertTo(object value, Type tType)
        {
            object result;

            if (tType.IsEnum)
            {
                // Parses the text of the value, so both names and numbers work; a boxed 2 becomes
                // "2" and maps to the member with value 2.
                result = Enum.Parse(tType, value.ToString());
            }
            else
            {
                result = Convert.ChangeType(value, tType);
            }

            return result;
        }   
        #region 数据类型互换
        /// <summary>
        /// bool数组转为uint类型数据
        /// </summary>
        /// <param name="boolArr">bool数组</param>
        /// <returns></returns>
        public static uint BoolArrayToUInt(bool[] boolArr)
        {
            // Bits beyond the 32nd are ignored; element i sets bit i.
            int len = Math.Min(boolArr.Length, 32);
            UInt32 result = 0;
            for (int i = 0; i < len; i++)
            {
                // Each bit is written once onto zero, so XOR behaves as OR here. For example
                // {true, false, true} gives 5.
                result ^= (UInt32)((UInt32)(boolArr[i] ? 1 : 0) << i);
            }
            return result;
        }

        /// <summary>
        /// bool数组转为ulong类型数据
        /// </summary>
        /// <param name="boolArr">bool数组</param>
        /// <returns></returns>
        public static ulong BoolArrayToULong(bool[] boolArr)
        {
            // Same as the 32-bit version, limited to 64 elements. The shift uses a ulong so that
            // bits 32..63 are reachable.
            int len = Math.Min(boolArr.Length, 64);
            UInt64 result = 0;
            UInt64 a = 1;
            for (int i = 0; i < len; i++)
            {
                if (boolArr[i])
                {
                    result ^= a << i;
                }
            }
            return result;
        }

        /// <summary>
        /// 字符串转换为4个整形数（不足部分作为0）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int[] StrTo4IntArray(string str)
        {
            // Takes the UTF-8 bytes, so a character outside ASCII uses several bytes and may be
            // cut off partway.
            byte[] bTmp = Encoding.UTF8.GetBytes(str);
            byte[] bRes = new byte[16];
            // Copies at most 16 bytes, and only 15 when the input is longer than 16. In both cases
            // byte 15 is then zeroed, so at most 15 bytes survive and the buffer always ends in
            // zero.
            Array.Copy(bTmp, 0, bRes, 0, bTmp.Length > 16 ? 15 : bTmp.Length);
            bRes[15] = 0;
            int[] nRes = new int[4];
            for (int i = 0; i < 4; i++)
            {
                // Each group of 4 bytes is read in machine byte order. For example, on
                // little-endian hardware "AB" gives nRes[0] = 0x4241 = 16961 and zeros elsewhere.
                nRes[i] = BitConverter.ToInt32(bRes, i * 4);
            }

            return nRes;
        }

        /// <summary>
        /// 整形数组转为字符串
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string IntArrayToStr(int[] data)
        {
            // Reverses StrTo4IntArray: 4 bytes per int, in machine byte order.
            byte[] byteArray = new byte[data.Length * Marshal.SizeOf(typeof(Int32))];
            for (int i = 0; i < data.Length; i++)
            {
                byte[] temp = BitConverter.GetBytes(data[i]);
                System.Buffer.BlockCopy(temp, 0, byteArray, i * Marshal.SizeOf(typeof(Int32)), temp.Length);
            }
            // Zero padding is not trimmed, so the returned string keeps trailing '\0' characters.
            return Encoding.UTF8.GetString(byteArray);
        }
        #endregion

        #region 操作Int类型变量的某位

        /// <summary>
        /// 根据True False给value的第index设置状态(index 从0开始)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        /// <param name="isTrue"></param>
        /// <returns></returns>
        public static uint UintSetBitValue(uint value, int index, bool isTrue)
        {
            // An index outside 0..31 returns the value unchanged. For example value 10 (binary
            // 1010) with index 0 set to true gives 11.
            if (index < 0 || index >= 32) return value;
            UInt32 one = 1;
            if (isTrue)
                value |= one << (byte)index;
            else
                value &= ~(one << (byte)index);

            return value;
        }

        /// <summary>
        /// 获取value的第index位（index 从0开始）
        /// </summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool UintGetBitValue(uint value, int index)
        {
            const int one = 0x1F;

            // The index is masked to 5 bits, so 33 reads bit 1 and -1 reads bit 31. For bit 31 the
            // shift gives a negative int, but the AND is done in long, which still isolates that
            // bit.
            return (value & (1 << (one & index))) != 0;
        }

        /// <summary>
        /// 获取value的第index位（index 从0开始）
        /// </summary>
        public static bool UlongGetBitValue(ulong value, int index)
        {
            const int one = 0x3F;

            // The index is masked to 6 bits (0..63); UInt64.MinValue is zero.
            return (value & ((UInt64)1 << (one & index))) != UInt64.MinValue;
        }
        #endregion

 
        #region WinApi函数
        /// <summary>
        /// 比较两个字符串，如果相等返回0，否则不为0
        /// </summary>
        /// <param name="buffer1"></param>
        /// <param name="buffer2"></param>
        /// <param name="count"></param>
        /// <returns>如果相同返回0，否则返回first byte minus second byte</returns>
        public static int Memcmp(byte[] buffer1, byte[] buffer2, int count)
        {
            return Memcmp(buffer1, 0, buffer2, 0, count);
        }

        /// <summary>
        /// 比较两个字符串，如果相同返回0，否则不为0
        /// </summary>
        /// <param name="buffer1"></param>
        /// <param name="startIndex1"></param>
        /// <param name="buffer2"></param>
        /// <param name="startIndex2"></param>
        /// <param name="count"></param>
        /// <returns>如果相同返回0，否则返回first byte minus second byte</returns>
        public static int Memcmp(byte[] buffer1, int startIndex1, byte[] buffer2, int startIndex2, int count)
        {
            // A zero or negative count compares nothing and reports equal.
            if (count <= 0)
                return 0;

            // Negative start offsets are treated as 0. Lengths are not checked, so reading past
            // either array throws IndexOutOfRangeException.
            int offset1 = Math.Max(startIndex1, 0);
            int offset2 = Math.Max(startIndex2, 0);
            byte c1 = buffer1[offset1];
            byte c2 = buffer2[offset2];
            int index = 0;
            // Stops at the first differing pair or after count bytes. For example {1,2,3} against
            // {1,5,3} with count 3 stops at index 1.
            while (c1 == c2 && index < count - 1)
            {
                index++;
                c1 = buffer1[offset1 + index];
                c2 = buffer2[offset2 + index];
            }
            // Returns the difference of the last pair compared, 2 - 5 = -3 in that example, and 0
            // when all count bytes match.
            return (c1 - c2);
        }
        #endregion

    }
}
