/*
 * Describes the delay block (ID 7) as two items: a one-byte bypass on item 1 and the delay time on
 * item 2. The constructor builds both fields, then ChangeLanguage names them and sets the bypass
 * tip.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Delay (Delay): bypass and the delay in ms with two decimals, sent in three bytes.
    /// </summary>
    class Delay : ProcTypeBase
    {
        public Delay()
        {
            ProcTypeID = 7;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // Here the fifth argument is 3, where the other multi-byte values pass 2. The range
            // 0.00 to 2000.00 starts at a default of 0.
            ByteDic.Add(2, new List<ByteScaleBase>() { new MultBytesScale(0f, 0, 2000, 0, 3, EmControlType.ValueNumericUpDown, string.Empty, "[0.00,2000.00]", 2) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.Delay_Time);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
