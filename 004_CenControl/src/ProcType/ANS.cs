/*
 * Describes the noise-suppression block (ID 27) as tables of three items numbered 1 to 3. Each
 * item is one single-byte field with its own range and default. The constructor builds these
 * tables, then ChangeLanguage adds the localized names and the bypass tip.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Noise suppression (ANS): bypass, level and dynamics.
    /// </summary>
    class ANS : ProcTypeBase
    {
        public ANS()
        {
            ProcTypeID = 27;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);

            // ItemDic and ByteDic are created before ChangeLanguage runs, because that call adds
            // names to ItemDic and sets a tip on ByteDic[1][0]. Calling it earlier would fail on a
            // null dictionary or a missing key.
            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // Level defaults to 2 within 1 to 255. As in the other ranged fields, the second and
            // third arguments match the bracketed range text.
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(2, 1, 255, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,255]", false, false) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(0, 0, 15, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,15]", false, false) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(2, Properties.Resources.Level);
            ItemDic.Add(3, Properties.Resources.ANS_Dynamics);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
