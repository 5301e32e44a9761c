/*
 * Describes the crossover block (ID 8) as nine items numbered 1 to 9, each holding a single field.
 * ItemIndexDic maps positions 0 to 8 to items 1 to 9 in order, and RealItemDic maps each item to
 * itself. The constructor builds the layouts, then ChangeLanguage attaches the names and the
 * yes/no tips. The name added for item n describes the field built for item n.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Crossover (XOVER): block bypass, then the low (2-4, 9) and high (5-8) corner fields.
    /// </summary>
    class Crossor : ProcTypeBase
    {
        public Crossor()
        {
            ProcTypeID = 8;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);
            ItemIndexDic.Add((byte)3, (byte)4);
            ItemIndexDic.Add((byte)4, (byte)5);
            ItemIndexDic.Add((byte)5, (byte)6);
            ItemIndexDic.Add((byte)6, (byte)7);
            ItemIndexDic.Add((byte)7, (byte)8);
            ItemIndexDic.Add((byte)8, (byte)9);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(6, 6);
            RealItemDic.Add(7, 7);
            RealItemDic.Add(8, 8);
            RealItemDic.Add(9, 9);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // Low gain and high gain (items 2 and 7) share the range -15.00 to 15.00, with two
            // decimals stored in two bytes.
            ByteDic.Add(2, new List<ByteScaleBase>() { new MultBytesScale(0f, -15, 15, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-15.00,15.00]", 2) });
            // The filter types on items 3 and 5 are plain bytes from 0 to 255, and ChangeLanguage
            // gives them no tip, unlike the on/off items.
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(0, 0, 255, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,255]", false, false) });
            // The two corner frequencies share the range 20 to 20000 but start at opposite ends:
            // the low corner defaults to 20000, and the high corner on item 6 defaults to 20.
            ByteDic.Add(4, new List<ByteScaleBase>() { new MultBytesScale((ushort)20000, 20, 20000, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[20,20000]", 0) });
            ByteDic.Add(5, new List<ByteScaleBase>() { new OneByteScale(0, 0, 255, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,255]", false, false) });
            ByteDic.Add(6, new List<ByteScaleBase>() { new MultBytesScale((ushort)20, 20, 20000, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[20,20000]", 0) });
            ByteDic.Add(7, new List<ByteScaleBase>() { new MultBytesScale(0f, -15, 15, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-15.00,15.00]", 2) });
            // Items 8 and 9 are the only on/off fields besides item 1, and each gets the yes/no
            // tip in ChangeLanguage.
            ByteDic.Add(8, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(9, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.Crossor_LowGain);
            ItemDic.Add(3, Properties.Resources.Crossor_LowType);
            ItemDic.Add(4, Properties.Resources.Crossor_LowFreq);
            ItemDic.Add(5, Properties.Resources.Crossor_HighType);
            ItemDic.Add(6, Properties.Resources.Crossor_HighFreq);
            ItemDic.Add(7, Properties.Resources.Crossor_HighGain);
            ItemDic.Add(8, Properties.Resources.Crossor_HighBypass);
            ItemDic.Add(9, Properties.Resources.Crossor_LowBypass);
            // These tip lines rely on the ByteDic entries for items 1, 8 and 9 already being
            // present; a missing entry would throw KeyNotFoundException.
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[8][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[9][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
