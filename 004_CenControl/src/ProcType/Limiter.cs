/*
 * Defines the limiter processor type (ID 24) as lookup tables: display positions 0 to 3 lead
 * through ItemIndexDic to item numbers, and each item number keys one value scale in ByteDic and
 * one localized name in ItemDic. The constructor builds the tables and calls ChangeLanguage last,
 * because that method indexes ByteDic[1] and adds to ItemDic, and both would fail before those
 * tables exist.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Limiter (Limiter).
    /// </summary>
    class Limiter : ProcTypeBase
    {
        public Limiter()
        {
            ProcTypeID = 24;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            // Positions follow item order, so position 3 gives item 102; each item number here is
            // also a key in RealItemDic, ByteDic and ItemDic.
            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)3);
            ItemIndexDic.Add((byte)2, (byte)5);
            ItemIndexDic.Add((byte)3, (byte)102);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(102, 102);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // The tip repeats the range set by the second and third arguments, and the last
            // argument matches its decimal places: 0 here, 2 for the two-decimal tips below.
            ByteDic.Add(3, new List<ByteScaleBase>() { new MultBytesScale((ushort)10, 10, 1000, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[10,1000]", 0) });
            ByteDic.Add(5, new List<ByteScaleBase>() { new MultBytesScale(0f, -48, 0, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-48.00,0.00]", 2) });
            ByteDic.Add(102, new List<ByteScaleBase>() { new MultBytesScale(0f, -30, 0, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-30.00,0.00]", 2) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.Direct);
            ItemDic.Add(3, Properties.Resources.DecayTime);
            ItemDic.Add(5, Properties.Resources.threshold);
            ItemDic.Add(102, Properties.Resources.Limiter_Effects);
            ByteDic[1][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
