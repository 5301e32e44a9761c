/*
 * Describes the channel-group block as four items numbered 1 to 4. Its ID 255 is -1 when read as a
 * signed byte (255 - 256). Items 2 to 4 match DCA's exactly, but item 1 is a two-byte gain from
 * -84.00 to 0.00 with two decimals rather than a single byte from 0 to 100. The constructor builds
 * the fields, then ChangeLanguage names them and sets the mute tip and the add/remove titles.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Channel group (Grouper; type -1 in the DSP config): gain, mute, and adding or removing the
    /// begin channel, with V0 1 for the first four groups and 2 for the others.
    /// </summary>
    class Group : ProcTypeBase
    {
        public Group()
        {
            ProcTypeID = 255;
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
            // Gain defaults to 0.00, which is the top of its range.
            ByteDic.Add(1, new List<ByteScaleBase>() { new MultBytesScale(0f, -84, 0, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-84.00,0.00]", 2) });
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // Add and remove share this layout with default 1, and ChangeLanguage gives both the
            // same title text.
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(1, 1, 2, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,2]", false, false) });
            ByteDic.Add(4, new List<ByteScaleBase>() { new OneByteScale(1, 1, 2, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,2]", false, false) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Gain);
            ItemDic.Add(2, Properties.Resources.Mute);
            ItemDic.Add(3, Properties.Resources.Group_Add);
            ItemDic.Add(4, Properties.Resources.Group_Remove);
            ByteDic[2][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[3][0].TitleText = Properties.Resources.Group_InOut;
            ByteDic[4][0].TitleText = Properties.Resources.Group_InOut;
        }
    }
}
