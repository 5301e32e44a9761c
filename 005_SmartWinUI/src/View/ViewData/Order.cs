/*
 * Turns named device commands into space-separated hexadecimal byte text and writes such text to a
 * serial port as raw bytes. GetOrder picks the text for a SendOrder value and, for most values,
 * also calls Interface.ProcessMP3Set with DevManager.IP right away. Send parses text like that
 * into a byte buffer and writes it through CommandView.sp, which must already be open. CalculateSM
 * sums a line of hex tokens, parsed with GetHexadecimalValue, into a one-byte, two-digit checksum.
 * Every member is static, and the only shared state is the serial port and SmartConfig.SysConfig.
 */
using ZenriLor;
using static ZenriLor.Protocal;
using Smart.Basic;
using Smart.WinUI.Configuration;
using System;
using System.Text;
using System.Windows.Forms;

namespace Smart.WinUI.View.ViewData
{
    public class Order
    {
        #region 发送指令列表
        /// <summary>
        /// Each name is one case in GetOrder's switch.
        /// </summary>
        public enum SendOrder : int
        {
            play,
            pause,
            next,
            last,
            stop,
            allTime,
            currentTimeOpen,
            currentTimeClose,
            vol,
            record,
            recordPause,
            recordContinue,
            recordEnd,
            recordTimeOpen,
            recordTimeClose,
            continueRecord,
            modeSearch,
            changeMUSICMode,
            changeRECMode,
            cycle,
            random,
            single,
            order,
            cycleSearch,
            connect,
            connectU,
            palyQuery,
            openMIC
        }
        /// <summary>
        /// Has a side effect: most cases call Interface.ProcessMP3Set the moment GetOrder runs,
        /// whether or not the returned text is ever passed to Send.
        /// </summary>
        public static string GetOrder(SendOrder order)
        {
            string value = "";
            switch (order)
            {
                case SendOrder.play:
                    value = "04 FB 01 01 01";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_PLAY_REQ);
                    break;
                case SendOrder.pause:
                    value = "04 FB 01 02 02";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_PAUSEPLAY_REQ);
                    break;
                case SendOrder.next:
                    value = "04 FB 01 05 05";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_NEXT_REQ);
                    break;
                case SendOrder.last:
                    value = "04 FB 01 04 04";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_PRE_REQ);
                    break;
                case SendOrder.stop:
                    value = "04 FB 01 14 14";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_STOPPLAY_REQ);
                    break;
                case SendOrder.allTime:
                    value = "05 FA 01 00 00";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_ALLTIME_REQ);
                    break;
                case SendOrder.currentTimeOpen:
                    value = "05 FA 01 02 02";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_OPENPLAYTIME_REQ);
                    break;
                case SendOrder.currentTimeClose:
                    value = "05 FA 01 03 03";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_CLOSEPLAYTIME_REQ);
                    break;
                // Returns byte text only and makes no ProcessMP3Set call, as openMIC below also
                // does.
                case SendOrder.vol:
                    value = "06 F9 01 00 00";
                    break;
                case SendOrder.record:
                    value = "10 EF 01 01 01";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_REC_REQ);
                    break;
                case SendOrder.recordPause:
                    value = "10 EF 01 02 02";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_PAUSEREC_REQ);
                    break;
                case SendOrder.recordContinue:
                    //断点录制11
                    value = "10 EF 01 08 08";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_CONTINUREC_REQ);
                    break;
                case SendOrder.recordEnd:
                    value = "10 EF 01 03 03";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_STOPREC_REQ);
                    break;
                case SendOrder.recordTimeOpen:
                    value = "10 EF 01 06 06";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_OPENRECTIME_REQ);
                    break;
                case SendOrder.recordTimeClose:
                    value = "10 EF 01 07 07";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_CLOSERECTIME_REQ);
                    break;
                case SendOrder.continueRecord:
                    value = "10 EF 01 08 08";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_CONTINUREC_REQ);
                    break;
                case SendOrder.modeSearch:
                    value = "03 FC 01 00 00";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_QUERYMODE_REQ);
                    break;
                case SendOrder.changeMUSICMode:
                    value = "03 FC 02 01 00 02";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_MUSICMODE_REQ);
                    break;
                case SendOrder.changeRECMode:
                    value = "03 FC 02 01 02 04";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_RECMODE_REQ);
                    break;
                case SendOrder.cycle:
                    value = "0B F4 02 01 00 02";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_ALLLOOPPLAY_REQ);
                    break;
                case SendOrder.order:
                    value = "0B F4 02 01 05 07";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_ORDERLAY_REQ);
                    break;
                case SendOrder.random:
                    value = "0B F4 02 01 03 05";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_RANPLAY_REQ);
                    break;
                case SendOrder.single:
                    value = "0B F4 02 01 01 03";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_SINGLELAY_REQ);
                    break;
                case SendOrder.cycleSearch:
                    value = "0B F4 01 00 00";
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_QUERYLOOPMODE_REQ);
                    break;
                // These three cases only call ProcessMP3Set and return the empty string, so Send
                // on their result writes zero bytes.
                case SendOrder.connect:
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_CONNECTDEVICE_REQ);
                    break;
                case SendOrder.connectU:
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_CONNECTU_REQ);
                    break;
                case SendOrder.palyQuery:
                    Interface.ProcessMP3Set(DevManager.IP, eCMDType.MSG_CMD_PLAYQUERY_REQ);
                    break;
                case SendOrder.openMIC:
                    value = "13 EC 01 02 02";
                    break;
                // Any value not listed returns "" and makes no call.
                default:
                    break;
            }
            return value;
        }
        #endregion

        #region 发送指令
        /// <summary>
        /// Parses space-separated hex tokens such as "0A 1F" into bytes and writes them all in one
        /// Write call. It does nothing unless command display is on and the port is open.
        /// </summary>
        public static void Send(string str)
        {
            // When the setting is off, it returns silently with no message and no write.
            if (!SmartConfig.SysConfig.IsShowCommand)
            {
                return;
            }
            if (!CommandView.sp.IsOpen)
            {
                MessageBox.Show("请先打开串口！", "Error");
                return;
            }
            // Splitting on a single space turns each extra space into an empty token, so "0A  1F"
            // gives "0A", "", "1F".
            string[] strArr = str.Split(' ');
            int n = strArr.Length;
            // Counts the non-empty tokens so the buffer has no trailing zero bytes. For "0A  1F",
            // n starts at 3 and drops to 2.
            for (int i = 0; i < strArr.Length; i++)
            {
                if (strArr[i] == "")
                {
                    n = n - 1;
                }

            }
            byte[] buffer = new byte[n];
            int time = 0;
            for (int j = 0; j < strArr.Length; j++)
            {
                byte[] byteArray = System.Text.Encoding.Default.GetBytes(strArr[j]);
                int intValue = 0;
                if (strArr[j] != "")
                {
                    try
                    {
                        // ToInt32 in base 16 throws on text that is not hex, and ToByte throws
                        // above 255. For example, "1F" gives 31, and "100" gives 256, which fails.
                        intValue = Convert.ToInt32(strArr[j], 16);
                        buffer[time] = Convert.ToByte(intValue);
                    }
                    catch (Exception)
                    {
                        // Returns before Write, so no partial command goes out when one token is
                        // not hexadecimal or out of range.
                        MessageBox.Show("字节越界，请逐个字节输入！", "Error");
                        return;
                    }
                    // time is the next free buffer slot and moves only for non-empty tokens, so
                    // the bytes stay packed in order.
                    time = time + 1;
                }
            }
            CommandView.sp.Write(buffer, 0, buffer.Length);
        }
        #endregion
        /// <summary>
        /// 将十六进制字符串转换为十进制
        /// </summary>
        /// <param name="strColorValue">值</param>
        /// <returns>转换后的十进制数字</returns>
        public static int GetHexadecimalValue(string strColorValue)
        {
            // Converts each character to its digit value, with A to F in either case becoming 10
            // to 15, and weights it by 16 raised to its distance from the last character. For "1F"
            // that is 1*16 + 15*1 = 31, and an empty string gives 0.
            char[] charValue = strColorValue.ToCharArray();
            int iRValue = 0;
            try
            {
                for (int i = 0; i < charValue.Length; i++)
                {
                    string strTemp = charValue[i].ToString().ToUpper();
                    switch (strTemp)
                    {
                        case "A":
                            strTemp = "10";
                            break;
                        case "B":
                            strTemp = "11";
                            break;
                        case "C":
                            strTemp = "12";
                            break;
                        case "D":
                            strTemp = "13";
                            break;
                        case "E":
                            strTemp = "14";
                            break;
                        case "F":
                            strTemp = "15";
                            break;
                    }
                    // The weight is a double. With nine or more characters, 16^8 no longer fits in
                    // an int, so ToInt32 throws and the catch returns 0.
                    double dTemp = Math.Pow(16, Convert.ToDouble(charValue.Length - i - 1));
                    iRValue = iRValue + (Convert.ToInt32(strTemp) * Convert.ToInt32(dTemp));
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                // A failure on any character, such as "G", makes the whole result 0 rather than
                // skipping that digit.
                return 0;
            }
            return iRValue;
        }

        /// <summary>
        /// Pads 0 to 9 to two characters, so 7 gives "07". Other values are unchanged, so 12 gives
        /// "12" and -3 gives "-3".
        /// </summary>
        public static string GetIntToString(int n)
        {
            string result;
            if (n >= 0 && n < 10)
            {
                result = "0" + n;
            }
            else
            {
                result = n.ToString();
            }
            return result;
        }

        /// <summary>
        /// 获取SM值
        /// </summary>
        public static string CalculateSM(string sm)
        {
            // Empty tokens from double spaces parse to 0, so they add nothing to the sum.
            int sum = 0;
            string[] smSplit = sm.Split(' ');
            foreach (string s in smSplit)
            {
                int temp = GetHexadecimalValue(s);
                sum = sum + temp;
            }
            // Keeps only the low 8 bits of the sum and writes them as uppercase hex, padded to two
            // digits. For example, "FF 02" gives 255 + 2 = 257, then 257 & 0xFF = 1, which becomes
            // "01".
            string sumHex = Convert.ToString(sum & 0xFF, 16).ToUpper();
            if (sumHex.Length == 1) sumHex = "0" + sumHex;
            return sumHex;
        }
    }
}
