/*
 * Describes the auto-mixer block (ID 20) as eight items, numbered 1 to 3 and 5 to 9, with the byte
 * fields each one carries. ItemIndexDic turns positions 0 to 7 into those numbers, so position 3
 * lands on item 5 and item 4 appears in no table. RealItemDic, ItemDic and ByteDic are all keyed
 * by item number, so a new item needs an entry in all four. The constructor builds the field
 * layouts, then ChangeLanguage adds names, titles and tips, so both dictionaries must exist before
 * that call.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Auto mixer (AutoMixer): items 1-5 for the mixer, 6-9 are per-channel records whose first byte is
    /// the channel, as in GateAutoMixer.
    /// </summary>
    class AutoMixer : ProcTypeBase
    {
        public AutoMixer()
        {
            ProcTypeID = 20;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            // Of the blocks in this document, only this one sets BEnableChannle, and it goes with
            // the channel byte that leads items 6 to 9.
            BEnableChannle = true;

            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);
            ItemIndexDic.Add((byte)3, (byte)5);
            ItemIndexDic.Add((byte)4, (byte)6);
            ItemIndexDic.Add((byte)5, (byte)7);
            ItemIndexDic.Add((byte)6, (byte)8);
            ItemIndexDic.Add((byte)7, (byte)9);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(6, 6);
            RealItemDic.Add(7, 7);
            RealItemDic.Add(8, 8);
            RealItemDic.Add(9, 9);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // Slope is a float from 1.00 to 3.00, held in two bytes with two decimals; the last
            // argument matches the decimals in the range text. The response time on the next line
            // passes a ushort default and 0 decimals, giving whole numbers from 5 to 5000.
            ByteDic.Add(2, new List<ByteScaleBase>() { new MultBytesScale(1f, 1, 3, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[1.00,3.00]", 2) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale((ushort)5, 5, 5000, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[5,5000]", 0) });
            ByteDic.Add(5, new List<ByteScaleBase>() { new MultBytesScale(0f, -72, 12, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-72.00,12.00]", 2) });
            // Items 6 to 8 share one layout: a channel byte at offset 0, a second byte at offset 1
            // that ChangeLanguage titles as reserved, and the value byte at offset 2, so each
            // record spans three bytes. Only the two leading entries set the last flag to true.
            ByteDic.Add(6, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,256]", false, true),
                new OneByteScale(1, 1, 256, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,256]", false, true),
                new OneByteScale(0, 0, 1, 2, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(7, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,256]", false, true),
                new OneByteScale(1, 1, 256, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,256]", false, true),
                new OneByteScale(0, 0, 1, 2, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(8, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,256]", false, true),
                new OneByteScale(1, 1, 256, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,256]", false, true),
                new OneByteScale(0, 0, 10, 2, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,10]", false, false) });
            ByteDic.Add(9, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,256]", false, true),
                new MultBytesScale(0f, -72, 12, 1, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-72.00,12.00]", 2) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            // Dictionary.Add throws on a key that is already present, so each name can be added
            // only once per fill of ItemDic. The keys must match the ByteDic keys so that each
            // name pairs with its fields.
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.AutoMixer_Slope);
            ItemDic.Add(3, Properties.Resources.AutoMixer_Response);
            ItemDic.Add(5, Properties.Resources.GateAutoMixer_OutGain);
            ItemDic.Add(6, Properties.Resources.GateAutoMixer_Auto);
            ItemDic.Add(7, Properties.Resources.Mute);
            ItemDic.Add(8, Properties.Resources.GateAutoMixer_Priority);
            ItemDic.Add(9, Properties.Resources.GateAutoMixer_InGain);
            // These lines index the field objects already stored in ByteDic by item number and
            // field position. ByteDic[9] has only entries 0 and 1, so [9][2] would throw.
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[6][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[6][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[6][2].TipText = Properties.Resources.YseNoTip;
            ByteDic[7][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[7][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[7][2].TipText = Properties.Resources.YseNoTip;
            ByteDic[8][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[8][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[9][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
        }
    }
}
