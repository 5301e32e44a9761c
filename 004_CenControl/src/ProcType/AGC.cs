/*
 * Describes the AGC processor type (ID 14, index range -128 to 127) for the base class: it maps
 * six item positions to item numbers, gives each item a value scale in ByteDic, and names them in
 * ItemDic. The constructor fills the dictionaries in order, then calls ChangeLanguage to add the
 * localized names and tip text.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Automatic gain control (AGC).
    /// </summary>
    class AGC : ProcTypeBase
    {
        public AGC()
        {
            ProcTypeID = 14;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            // Positions 0-5 map to items 1, 2, 3, 4, 6 and 7, so position 4 gives item 6. Item 5
            // has no entry here or in the other dictionaries.
            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);
            ItemIndexDic.Add((byte)3, (byte)4);
            ItemIndexDic.Add((byte)4, (byte)6);
            ItemIndexDic.Add((byte)5, (byte)7);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(6, 6);
            RealItemDic.Add(7, 7);

            // Both dictionaries must exist, with ByteDic[1] filled, before ChangeLanguage runs
            // below, since it adds to ItemDic and sets ByteDic[1][0].TipText.
            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(2, new List<ByteScaleBase>() { new MultBytesScale((ushort)1, 1, 1000, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[1,1000]", 0) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale((ushort)1, 1, 1000, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[1,1000]", 0) });
            // Each range string matches the scale's bounds, e.g. -48 and 0 show as
            // "[-48.00,-20.00]"-style text "[-48.00,0.00]".
            ByteDic.Add(4, new List<ByteScaleBase>() { new MultBytesScale(0f, -48, 0, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-48.00,0.00]", 2) });
            ByteDic.Add(6, new List<ByteScaleBase>() { new MultBytesScale(-20f, -60, -20, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-60.00,-20.00]", 2) });
            ByteDic.Add(7, new List<ByteScaleBase>() { new MultBytesScale(1f, 1, 20, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[1.00,20.00]", 2) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // Names are keyed by item number, the same keys ByteDic uses.
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.AttackTime);
            ItemDic.Add(3, Properties.Resources.DecayTime);
            ItemDic.Add(4, Properties.Resources.AGC_TargetLevel);
            ItemDic.Add(6, Properties.Resources.threshold);
            ItemDic.Add(7, Properties.Resources.Ratio);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
