/*
 * Defines the signal generator processor type (ID 5) with four single-value items at positions 0
 * to 3. They are a 0/1 switch, a selector in [0,3], a two-byte frequency in [20,20000] starting at
 * 1000, and a two-byte level in [-60,0] with two decimals. The constructor fills ItemIndexDic,
 * RealItemDic and ByteDic before ChangeLanguage names each item, and only item 1 gets the yes/no
 * tip.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Signal generator (GEN): on/off, signal type, frequency and level. The level is sent 2000
    /// hundredths below the shown value (see GetControlValue).
    /// </summary>
    class SingalGen : ProcTypeBase
    {
        public SingalGen()
        {
            ProcTypeID = 5;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);
            ItemIndexDic.Add((byte)3, (byte)4);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // This item offers four choices, 0 to 3, in one byte; unlike the 0/1 items, its tip
            // string shows the range.
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(0, 0, 3, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,3]", false, false) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale((ushort)1000, 20, 20000, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[20,20000]", 0) });
            // The default of 0 is the upper end of [-60,0], so the level starts at the top of its
            // range.
            ByteDic.Add(4, new List<ByteScaleBase>() { new MultBytesScale(0f, -60, 0, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-60.00,0.00]", 2) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.SingalGen_Avail);
            ItemDic.Add(2, Properties.Resources.SingalGen_Type);
            ItemDic.Add(3, Properties.Resources.Frequency);
            ItemDic.Add(4, Properties.Resources.Level);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
