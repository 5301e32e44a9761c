/*
 * Describes processing type 131, a player and recorder with ten items: 1 to 5 are playback
 * commands, 6 is the play mode, and 7 to 10 are recording commands. Every command item is a
 * write-only one-byte text-box field, while the play mode is a read-write numeric field from 0 to
 * 3. ChangeLanguage names the items, retitles the play mode and swaps its tip for resource text,
 * so it must run after ByteDic is built.
 */
using System;
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    class RecordOrPlay : ProcTypeBase
    {
        /// <summary>
        /// This built-in tip lists the four play modes, one per line, for values 0 to 3.
        /// ChangeLanguage replaces it with resource text.
        /// </summary>
        private string strBandwidth = "0---循环播放\r\n1---随机播放\r\n2---顺序播放\r\n3---单曲播放";

        public RecordOrPlay()
        {
            ProcTypeID = 131;
            ProcTypeIndexMax = 127;
            // The index range here is 0 to 127, not the signed range used by the other types.
            // ChangeLanguage sets the index tip text to 1,127.
            ProcTypeIndexMin = 0;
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

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            // Items 1 to 5, 9 and 10 share one layout: range 0 to 8, write-only, text box, and a
            // true tenth argument.
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, string.Empty,true,false) });
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(0, 0, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, string.Empty,true,false) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(0, 0, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, string.Empty,true,false) });
            ByteDic.Add(4, new List<ByteScaleBase>() { new OneByteScale(0, 0, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, "",true,false) });
            ByteDic.Add(5, new List<ByteScaleBase>() { new OneByteScale(0, 0, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, "",true,false) });

            ByteDic.Add(6, new List<ByteScaleBase>() { new OneByteScale(0, 0, 3, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, "播放模式", strBandwidth,false,false) });

            // Items 7 and 8 differ from the other command items only in their 0-to-1 range and a
            // false tenth argument.
            ByteDic.Add(7, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, string.Empty,false,false) });
            ByteDic.Add(8, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, string.Empty,false,false) });
            ByteDic.Add(9, new List<ByteScaleBase>() { new OneByteScale(0, 0, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, string.Empty,true,false) });

            ByteDic.Add(10, new List<ByteScaleBase>() { new OneByteScale(0, 0, 8, 0, 1, EmDataReadWrite.WriteOnly, EmControlType.ValueTextBox, string.Empty, string.Empty,true,false) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.RecordOrPlay_play_Play);
            ItemDic.Add(2, Properties.Resources.RecordOrPlay_play_Pause);
            ItemDic.Add(3, Properties.Resources.RecordOrPlay_play_Last);
            ItemDic.Add(4, Properties.Resources.RecordOrPlay_play_Next);
            ItemDic.Add(5, Properties.Resources.RecordOrPlay_play_Stop);
            ItemDic.Add(6, Properties.Resources.RecordOrPlay_play_PlayMode);
            ItemDic.Add(7, Properties.Resources.RecordOrPlay_record_Record);
            ItemDic.Add(8, Properties.Resources.RecordOrPlay_record_Pause);
            ItemDic.Add(9, Properties.Resources.RecordOrPlay_record_Continue);
            ItemDic.Add(10, Properties.Resources.RecordOrPlay_record_Stop);
            ByteDic[6][0].TitleText = Properties.Resources.RecordOrPlay_PlayMode;
            // The resource text may hold the literal two-character sequences \r and \n. They are
            // turned into real carriage returns and line feeds so the tip shows one mode per line.
            string str = Properties.Resources.RecordOrPlay_mode_strBandwidth;
            str = str.Replace(@"\r", "\r");
            str = str.Replace(@"\n", "\n");
            ByteDic[6][0].TipText = str;
            // This is set on every language change, although the value does not depend on the
            // language.
            ProcTypeIndexTip = "1,127";
        }
    }
}
