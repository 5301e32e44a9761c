/*
 * Formats integers as fixed-width uppercase hex strings and parses hex text back into bytes;
 * ByteScaleBase uses the four-digit short form to split values into high and low bytes.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace CenControl.Common
{
    public class DataConvert
    {
        /// <summary>
        /// short值转换为16进制字符串
        /// </summary>
        /// <param name="sValue">要转换的short</param>
        /// <returns>转换后的16进制字符串</returns>
        public static string ShortToHex(short sValue)
        {
            // Width is twice the unmanaged size, so a short gives four digits: 10 becomes "000A"
            // and -2, in two's complement, becomes "FFFE".
            return PolishZero(Convert.ToString(sValue, 16), 2 * Marshal.SizeOf(sValue));
        }
        public static string UShortToHex(ushort usValue)
        {
            return PolishZero(Convert.ToString(usValue, 16), 2 * Marshal.SizeOf(usValue));
        }
        public static string UShortToHexU3(ushort usValue)
        {
            // Six digits: 10 becomes "00000A".
            return PolishZero(Convert.ToString(usValue, 16), 3 * Marshal.SizeOf(usValue));
        }
        public static string ShortToHex3(int sValue)
        {
            // An int is four bytes, so this pads to eight digits: 10 gives "0000000A".
            return PolishZero(Convert.ToString(sValue, 16), 2 * Marshal.SizeOf(sValue));
        }
        public static string ByteToHex(byte bValue)
        {
            return PolishZero(Convert.ToString(bValue, 16), 2 * Marshal.SizeOf(bValue));
        }
        public static string SByteToHex(sbyte bValue)
        {
            // The sbyte is widened to short first, so -1 yields "ffff", which PolishZero cuts to
            // its last two characters, "ff".
            return PolishZero(Convert.ToString((short)bValue, 16), 2 * Marshal.SizeOf(bValue));
        }
        /// <summary>
        /// 补零函数
        /// </summary>
        /// <param name="str">要补0的字符串</param>
        /// <param name="length">字符串长度</param>
        /// <returns></returns>
        private static string PolishZero(string str, int length)
        {
            string ps = str;
            if (ps.Length < length)
            {
                StringBuilder sb = new StringBuilder(ps);
                for (int i = 0; i < length - ps.Length; i++)
                {
                    sb.Insert(0, "0");
                }
                ps = sb.ToString();
            }
            else
                if (ps.Length > length)
                {
                    return ps.Substring(ps.Length - length);
                }
            return ps.ToUpper();
        }
        /// <summary>
        /// 十六进制string到sbyte
        /// </summary>
        /// <param name="hexString">十六进制string值</param>
        /// <returns>转换后的sbyte</returns>
        public static sbyte HexToSByte(string hexString)
        {
            // With HexNumber, "FF" parses as -1; text that is not hex or does not fit throws.
            return SByte.Parse(hexString, System.Globalization.NumberStyles.HexNumber);
        }
        public static byte HexToByte(string hexString)
        {
            return Byte.Parse(hexString, System.Globalization.NumberStyles.HexNumber);
        }
    }
}
