/*
 * Defines the parametric EQ processor type (ID 2). Item 1 is a single 0/1 switch. Items 8, 10, 11,
 * 12 and 13 each carry a band selector in [1,8] at index 0 of their scale list and the band's
 * value at index 1, so every band command names the band first. Positions 0 to 5 reach these items
 * through ItemIndexDic, and ChangeLanguage titles each selector with the Band string.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Parametric EQ (Equalizer_P): item 1 bypasses all bands; items 8 to 13 carry the band (1-based)
    /// followed by its value.
    /// </summary>
    class ParamEQ : ProcTypeBase
    {
        public ParamEQ()
        {
            ProcTypeID = 2;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)1);
            // There is no item 9: position 1 gives item 8 and position 2 gives item 10, so
            // positions and item numbers drift apart from here on.
            ItemIndexDic.Add((byte)1, (byte)8);
            ItemIndexDic.Add((byte)2, (byte)10);
            ItemIndexDic.Add((byte)3, (byte)11);
            ItemIndexDic.Add((byte)4, (byte)12);
            ItemIndexDic.Add((byte)5, (byte)13);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(8, 8);
            RealItemDic.Add(10, 10);
            RealItemDic.Add(11, 11);
            RealItemDic.Add(12, 12);
            RealItemDic.Add(13, 13);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(8, new List<ByteScaleBase>() { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,8]", false, true),
                new OneByteScale(0, 0, 1, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // Frequency is a two-byte value in [20,20000] that starts at 1000 with no decimals;
            // gain below uses [-15,15] with two.
            ByteDic.Add(10, new List<ByteScaleBase>() { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,8]", false, true),
                new MultBytesScale((ushort)1000, 20, 20000, 1, 2, EmControlType.ValueNumericUpDown, string.Empty, "[20,20000]", 0) });
            ByteDic.Add(11, new List<ByteScaleBase>() { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,8]", false, true),
                new MultBytesScale(0f, -15, 15, 1, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-15.00,15.00]", 2) });
            // Q has the only non-integer lower bound here, 0.02, with a default of 2 and two
            // decimals.
            ByteDic.Add(12, new List<ByteScaleBase>() { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,8]", false, true),
                new MultBytesScale(2f, 0.02f, 4, 1, 2, EmControlType.ValueNumericUpDown, string.Empty, "[0.02,4.00]", 2) });
            // Item 13 keeps its second value in one byte over the full 0 to 255 range, unlike the
            // two-byte values of items 10 to 12.
            ByteDic.Add(13, new List<ByteScaleBase>() { new OneByteScale(1, 1, 8, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,8]", false, true),
                new OneByteScale(0, 0, 255, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,255]", false, false) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(8, Properties.Resources.ParamEQ_BandBypass);
            ItemDic.Add(10, Properties.Resources.Frequency);
            ItemDic.Add(11, Properties.Resources.Gain);
            ItemDic.Add(12, Properties.Resources.ParamEQ_Q);
            ItemDic.Add(13, Properties.Resources.ParamEQ_QType);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            // Index 0 of each band item is the selector, so the Band title goes there; for item 8
            // the 0/1 value at index 1 gets the tip instead.
            ByteDic[8][0].TitleText = Properties.Resources.Band;
            ByteDic[8][1].TipText = Properties.Resources.YseNoTip;
            ByteDic[10][0].TitleText = Properties.Resources.Band;
            ByteDic[11][0].TitleText = Properties.Resources.Band;
            ByteDic[12][0].TitleText = Properties.Resources.Band;
            ByteDic[13][0].TitleText = Properties.Resources.Band;
        }
    }
}
