/*
 * Describes the gain block (ID 17) as three items: a one-byte mute on item 1 and two-byte gains on
 * items 2 and 3. The constructor builds these fields, then ChangeLanguage names them and puts the
 * yes/no tip on the mute.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Gain block (Gain): mute, master gain and channel gain.
    /// </summary>
    class Gain : ProcTypeBase
    {
        public Gain()
        {
            ProcTypeID = 17;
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
            // Master gain tops out at 12.00, while the channel gain on item 3 reaches 15.00. Both
            // start at -15.00 and default to 0.
            ByteDic.Add(2, new List<ByteScaleBase>() { new MultBytesScale(0f, -15, 12, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-15.00,12.00]", 2) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale(0f, -15, 15, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-15.00,15.00]", 2) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Mute);
            ItemDic.Add(2, Properties.Resources.Gain_Master);
            ItemDic.Add(3, Properties.Resources.Gain);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
