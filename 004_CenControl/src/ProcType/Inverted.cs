/*
 * Describes the polarity-inverter block (ID 10) as a single item: position 0 maps to item 1, a
 * one-byte 0-or-1 field that defaults to 0. The constructor builds it, then ChangeLanguage adds
 * its name and the yes/no tip.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Polarity inverter (Inverter).
    /// </summary>
    class Inverted : ProcTypeBase
    {
        public Inverted()
        {
            ProcTypeID = 10;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)1);

            RealItemDic.Add(1, 1);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Invert);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
