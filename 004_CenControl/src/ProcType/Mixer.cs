/*
 * Defines the mixer processor type (ID 6) with two items, 3 and 4, reached from positions 0 and 1.
 * Each ByteDic list holds several scales whose fourth argument counts 0, 1, 2 along the list. Item
 * 3 carries an input, an output and a 0/1 switch, and item 4 carries an input and a two-byte gain
 * in [-72,12]. ChangeLanguage then labels each scale by its list index.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Matrix mixer (Mixer): item 3 routes an input to an output, item 4 sets an input gain.
    /// </summary>
    class Mixer : ProcTypeBase
    {
        public Mixer()
        {
            ProcTypeID = 6;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)3);
            ItemIndexDic.Add((byte)1, (byte)4);

            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            // Input and output selectors both run 1 to 64, and each default of 1 sits at the
            // bottom of that range; the final true is set only on selectors that start at 1, here
            // and in ParamEQ.
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(1, 1, 64, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,64]", false, true),
                new OneByteScale(1, 1, 64, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,64]", false, true),
                new OneByteScale(0, 0, 1, 2, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(4, new List<ByteScaleBase>() { new OneByteScale(1, 1, 64, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,64]", false, true),
                new MultBytesScale(0f, -72, 12, 1, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-72.00,12.00]", 2) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(3, Properties.Resources.Mixer_Route);
            ItemDic.Add(4, Properties.Resources.Gain);
            ByteDic[3][0].TitleText = Properties.Resources.Mixer_In;
            ByteDic[3][1].TitleText = Properties.Resources.Mixer_Out;
            ByteDic[3][2].TipText = Properties.Resources.YseNoTip;
            ByteDic[4][0].TitleText = Properties.Resources.Mixer_In;
        }
    }
}
