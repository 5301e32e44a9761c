/*
 * Describes the graphic EQ block (ID 3) as three items numbered 1 to 3. Item 2 is a record that
 * names a band ahead of its gain. The constructor builds the fields, then ChangeLanguage adds the
 * names, the bypass tip and the band title.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Graphic EQ (Equalizer_G): bypass, the gain of one of 31 bands, and the bandwidth.
    /// </summary>
    class GraphicEQ : ProcTypeBase
    {
        public GraphicEQ()
        {
            ProcTypeID = 3;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // The band byte sits at offset 0 and takes 1 to 31, and the gain follows at offset 1
            // in two bytes. For example, a record for band 5 at +3.00 holds the band in byte 0 and
            // the gain in bytes 1 and 2.
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(1, 1, 31, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,31]", false, true),
                new MultBytesScale(0f, -15, 15, 1, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-15.00,15.00]", 2) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale(0f, 0, 4, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[0.00,4.00]", 2) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.Gain);
            ItemDic.Add(3, Properties.Resources.Bandwidth);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[2][0].TitleText = Properties.Resources.Band;
        }
    }
}
