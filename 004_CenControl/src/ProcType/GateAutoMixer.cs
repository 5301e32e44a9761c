/*
 * Describes processing type 28, an automatic mixer with fourteen items numbered 1 to 14 at
 * positions 0 to 13. Items 1 to 9 are single values: three on/off switches, a sensitivity and a
 * limit count held in one-byte scales, and gain, hold time, threshold and attenuation held in
 * two-byte scales. Items 10 to 14 are per-channel records whose first field is a channel number
 * from 1 to 256, followed by a setting for that channel. ChangeLanguage replaces the built-in
 * titles and tips with resource text, so it has to run after ByteDic is complete.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using CenControl.Common;

namespace CenControl.ProcType
{
    class GateAutoMixer : ProcTypeBase
    {
        /// <summary>
        /// Each tip shows an allowed range in brackets. Wherever a tip is attached, the second and
        /// third scale arguments carry the same bounds, for example -72 and 12 for strGainTip.
        /// </summary>
        private string strHoldTimeTip = "[100,5000]";
        private string strGainTip = "[-72.0,12.0]";
        private string strPriorityTip = "[0,10]";
        private string strLastOneTip = "[0,17]";
        private string strChannelTip = "[1,256]";
        private string strSensitivityTip = "[3,15]";
        private string strThresholdTip = "[-60.0,24.0]";
        private string strLimitNumTip = "[0,5]";
        private string strLevelTip = "[-60.0,24.0]";
        private string strAttenTip = "[0.00,6.00]";

        public GateAutoMixer()
        {
            ProcTypeID = 28;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            BEnableChannle = true;

            // Item 1 is marked as the direct item, and DirectChannelItem lists items 2 to 14 under
            // it, which is every other item of this type.
            DirectChannel.allDirectItem = 1;
            DirectChannelItem.Add(1, new List<byte>() { 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 });
            // Position and item number differ by one here, so position 0 is item 1 and position 13
            // is item 14. RealItemDic maps each item number to itself.
            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);
            ItemIndexDic.Add((byte)3, (byte)4);
            ItemIndexDic.Add((byte)4, (byte)5);
            ItemIndexDic.Add((byte)5, (byte)6);
            ItemIndexDic.Add((byte)6, (byte)7);
            ItemIndexDic.Add((byte)7, (byte)8);
            ItemIndexDic.Add((byte)8, (byte)9);
            ItemIndexDic.Add((byte)9, (byte)10);
            ItemIndexDic.Add((byte)10, (byte)11);
            ItemIndexDic.Add((byte)11, (byte)12);
            ItemIndexDic.Add((byte)12, (byte)13);
            ItemIndexDic.Add((byte)13, (byte)14);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(6, 6);
            RealItemDic.Add(7, 7);
            RealItemDic.Add(8, 8);
            RealItemDic.Add(9, 9);
            RealItemDic.Add(10, 10);
            RealItemDic.Add(11, 11);
            RealItemDic.Add(12, 12);
            RealItemDic.Add(13, 13);
            RealItemDic.Add(14, 14);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            // Items 1 to 3 each hold 0 or 1 and get the Yes/No tip in ChangeLanguage.
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false,false) });
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, string.Empty, false,false) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false,false) });
            ByteDic.Add(4, new List<ByteScaleBase>() { new OneByteScale(3, 3, 15, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, strSensitivityTip,false,false) });
            // Items 5 to 8 switch to MultBytesScale, whose fifth argument is 2 where the one-byte
            // scales pass 1.
            ByteDic.Add(5, new List<ByteScaleBase>() { new MultBytesScale(0f, -72, 12, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strGainTip, 2) });
            ByteDic.Add(6, new List<ByteScaleBase>() { new MultBytesScale(100, 100, 5000, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strHoldTimeTip, 0) });
            ByteDic.Add(7, new List<ByteScaleBase>() { new MultBytesScale(-60, -60, 24, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strThresholdTip, 1) });
            ByteDic.Add(8, new List<ByteScaleBase>() { new MultBytesScale(0f, 0, 6, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, strAttenTip, 2) });
            ByteDic.Add(9, new List<ByteScaleBase>() { new OneByteScale(0, 0, 5, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, strLimitNumTip, false,false) });
            // Items 10 to 13 share a three-field layout whose fourth argument steps 0, 1, 2. The
            // fields are a channel number from 1 to 256, a reserved field passing true in both
            // trailing arguments, and the per-channel setting. Only the third field's range, title
            // and tip differ between these items.
            ByteDic.Add(10, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "通道序号", strChannelTip, false, true),
                new OneByteScale(1, 1, 256, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "保留", string.Empty, true, true),
                new OneByteScale(0, 0, 1, 2, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "常开", string.Empty,false,false)});
            ByteDic.Add(11, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "通道序号", strChannelTip, false, true),
                new OneByteScale(1, 1, 256, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "保留", string.Empty, true, true),
                new OneByteScale(0, 0, 1, 2, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "静音", string.Empty,false,false)});
            ByteDic.Add(12, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "通道序号", strChannelTip, false, true),
                new OneByteScale(1, 1, 256, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "保留", string.Empty, true, true),
                new OneByteScale(0, 0, 1, 2, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "参与", string.Empty,false,false)});
            // Priority runs from 0 to 10 rather than on/off, so ChangeLanguage leaves its priority
            // tip in place, while the third fields of items 10 to 12 get the Yes/No tip.
            ByteDic.Add(13, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "通道序号", strChannelTip, false, true),
                new OneByteScale(1, 1, 256, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "保留", string.Empty, true, true),
                new OneByteScale(0, 0, 10, 2, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "优先级", strPriorityTip,false,false)});
            // Item 14 has only two fields: the channel number, then a two-byte gain at position 1,
            // whose title is later set to V1.
            ByteDic.Add(14, new List<ByteScaleBase>() { new OneByteScale(1, 1, 256, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "通道序号", strChannelTip, false, true),
                new MultBytesScale(0f, -72, 12, 1, 2, EmControlType.ValueNumericUpDown, "增益", strGainTip, 1) });
            ChangeLanguage();
        }

        /// <summary>
        /// It uses Add, which throws on a key already present, so a second call needs ItemDic
        /// emptied beforehand. The ByteDic lookups also throw if any entry built by the constructor
        /// is missing.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.GateAutoMixer_OutMute);
            ItemDic.Add(3, Properties.Resources.GateAutoMixer_LastOneEnable);
            ItemDic.Add(4, Properties.Resources.GateAutoMixer_Sensitivity);
            ItemDic.Add(5, Properties.Resources.GateAutoMixer_OutGain);
            ItemDic.Add(6, Properties.Resources.GateAutoMixer_HoldTime);
            ItemDic.Add(7, Properties.Resources.threshold);
            ItemDic.Add(8, Properties.Resources.GateAutoMixer_Atten);
            ItemDic.Add(9, Properties.Resources.GateAutoMixer_LimitNum);
            ItemDic.Add(10, Properties.Resources.GateAutoMixer_AlwaysOpens);
            ItemDic.Add(11, Properties.Resources.GateAutoMixer_InMute);
            ItemDic.Add(12, Properties.Resources.GateAutoMixer_Auto);
            ItemDic.Add(13, Properties.Resources.GateAutoMixer_Priority);
            ItemDic.Add(14, Properties.Resources.GateAutoMixer_InGain);

            // The literal titles given in the constructor are replaced here by resource text for
            // each field of items 10 to 14.
            ByteDic[10][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[10][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[10][2].TitleText = Properties.Resources.GateAutoMixer_Channel_alwaysopens;

            ByteDic[11][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[11][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[11][2].TitleText = Properties.Resources.GateAutoMixer_Channel_mute;

            ByteDic[12][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[12][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[12][2].TitleText = Properties.Resources.GateAutoMixer_Channel_participation;

            ByteDic[13][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[13][1].TitleText = Properties.Resources.AutoMixer_Channel_reserve;
            ByteDic[13][2].TitleText = Properties.Resources.GateAutoMixer_Channel_priority;

            ByteDic[14][0].TitleText = Properties.Resources.AutoMixer_Channel_tip;
            ByteDic[14][1].TitleText = "V1";

            // Yes/No tips go to every 0-or-1 field: items 1 to 3 and the third field of items 10
            // to 12.
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[2][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[3][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[10][2].TipText = Properties.Resources.YseNoTip;
            ByteDic[11][2].TipText = Properties.Resources.YseNoTip;
            ByteDic[12][2].TipText = Properties.Resources.YseNoTip;
        }
    }
}
