/*
 * Describes processing type 26 as four one-byte numeric items, 1, 2, 5 and 8, reached through list
 * positions 0 to 3. Their display names and the Yes/No tip are filled in by ChangeLanguage.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    class AEC : ProcTypeBase
    {
        private string strANSLevelTip = "[0,4]";
        private string strAECLevelTip = "[1,3]";

        public AEC()
        {
            ProcTypeID = 26;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;
            // Item numbers are not contiguous, so ItemIndexDic is what turns a list position into
            // the item number used as the key in RealItemDic, ByteDic and ItemDic.
            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)5);
            ItemIndexDic.Add((byte)3, (byte)8);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(8, 8);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "",false,false) });
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(2, 2, 11, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "",false,false) });
            // The second and third arguments match the range in the tip text: 0 to 4 here, and 1
            // to 3 for item 8.
            ByteDic.Add(5, new List<ByteScaleBase>() { new OneByteScale(0, 0, 4, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, strANSLevelTip,false,false) });
            ByteDic.Add(8, new List<ByteScaleBase>() { new OneByteScale(1, 1, 3, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, strAECLevelTip, false, false) });
            // This must come after ByteDic and ItemDic are built, because ChangeLanguage writes
            // into both.
            ChangeLanguage();
        }

        /// <summary>
        /// It uses Add, which throws on an existing key, so a repeat call needs keys 1, 2, 5 and 8
        /// gone from ItemDic first.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.AEC_param);
            ItemDic.Add(5, Properties.Resources.AEC_ns);
            ItemDic.Add(8, Properties.Resources.AEC_aec);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
