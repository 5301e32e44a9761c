/*
 * Defines the output processor type (ID 13) with seven items at positions 0 to 6 and one scale
 * each. Five of them (1, 2, 7, 9, 10) are 0/1 switches that ChangeLanguage gives the yes/no tip.
 * Item 3 is a two-byte value in [-72,12] with two decimals, and item 6 is a one-byte value in
 * [-12,0]. The constructor fills the maps before calling ChangeLanguage, which indexes those
 * ByteDic keys.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Output channel (Outputter). Sensitivity is shown negative and sent as its magnitude.
    /// </summary>
    class OutputCtrl : ProcTypeBase
    {
        public OutputCtrl()
        {
            ProcTypeID = 13;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            // Item numbers skip 4, 5 and 8, so position 3 maps to item 6 and position 5 to item 9;
            // a position is not an item number here.
            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);
            ItemIndexDic.Add((byte)3, (byte)6);
            ItemIndexDic.Add((byte)4, (byte)7);
            ItemIndexDic.Add((byte)5, (byte)9);
            ItemIndexDic.Add((byte)6, (byte)10);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(6, 6);
            RealItemDic.Add(7, 7);
            RealItemDic.Add(9, 9);
            RealItemDic.Add(10, 10);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale(0f, -72, 12, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-72.00,12.00]", 2) });
            // This is the only OneByteScale in this file with a negative lower bound, and its
            // default of 0 is the top of the range.
            ByteDic.Add(6, new List<ByteScaleBase>() { new OneByteScale(0, -12, 0, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[-12,0]", false, false) });
            ByteDic.Add(7, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(9, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(10, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // Dictionary.Add throws on a key already present, so a repeat call works only if
            // ItemDic has been emptied before these adds.
            ItemDic.Add(1, Properties.Resources.Mute);
            ItemDic.Add(2, Properties.Resources.Invert);
            ItemDic.Add(3, Properties.Resources.Gain);
            ItemDic.Add(6, Properties.Resources.Sensitivity);
            ItemDic.Add(7, Properties.Resources.Tel);
            ItemDic.Add(9, Properties.Resources.Pre);
            ItemDic.Add(10, Properties.Resources.OutputCtrl_AllMute);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[2][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[7][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[9][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[10][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
