/*
 * Describes the input-channel block (ID 12) as eleven items whose numbers leave gaps: 1 to 5, 7,
 * 13, 14, 16, 18 and 19. ItemIndexDic turns positions 0 to 10 into those numbers, so position 5
 * becomes item 7 and position 8 becomes item 16. The other three tables are keyed by item number,
 * so an added item needs an entry in all four. Most items are single on/off bytes; the constructor
 * builds them, then ChangeLanguage names every item and tips each on/off one.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Input channel (Inputter). Sensitivity is shown negative and sent as its magnitude.
    /// </summary>
    class InputCtrl : ProcTypeBase
    {
        public InputCtrl()
        {
            ProcTypeID = 12;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);
            ItemIndexDic.Add((byte)3, (byte)4);
            ItemIndexDic.Add((byte)4, (byte)5);
            ItemIndexDic.Add((byte)5, (byte)7);
            ItemIndexDic.Add((byte)6, (byte)13);
            ItemIndexDic.Add((byte)7, (byte)14);
            ItemIndexDic.Add((byte)8, (byte)16);
            ItemIndexDic.Add((byte)9, (byte)18);
            ItemIndexDic.Add((byte)10, (byte)19);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);
            RealItemDic.Add(5, 5);
            RealItemDic.Add(7, 7);
            RealItemDic.Add(13, 13);
            RealItemDic.Add(14, 14);
            RealItemDic.Add(16, 16);
            RealItemDic.Add(18, 18);
            RealItemDic.Add(19, 19);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            // Type takes 1 to 3 and defaults to 1. It is the only item here whose range starts
            // above 0.
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(1, 1, 3, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[1,3]", false, false) });
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // Gain is a two-byte float from -72.00 to 12.00 with two decimals, the same range as
            // the auto-mixer's gain fields.
            ByteDic.Add(4, new List<ByteScaleBase>() { new MultBytesScale(0f, -72, 12, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[-72.00,12.00]", 2) });
            ByteDic.Add(5, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // Sensitivity is the one field here with a negative range: -54 to 0 in a single byte,
            // defaulting to 0.
            ByteDic.Add(7, new List<ByteScaleBase>() { new OneByteScale(0, -54, 0, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[-54,0]", false, false) });
            // Items 13, 14, 16 and 18 are on/off bytes like items 2, 3 and 5, and each of these
            // seven gets the yes/no tip in ChangeLanguage.
            ByteDic.Add(13, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(14, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(16, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ByteDic.Add(18, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            // The pitch parameter is a whole number from 50 to 200 in two bytes, defaulting to
            // 100.
            ByteDic.Add(19, new List<ByteScaleBase>() { new MultBytesScale((ushort)100, 50, 200, 0, 2, EmControlType.ValueNumericUpDown, string.Empty, "[50,200]", 0) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.InputCtrl_Type);
            ItemDic.Add(2, Properties.Resources.Mute);
            ItemDic.Add(3, Properties.Resources.Invert);
            ItemDic.Add(4, Properties.Resources.Gain);
            ItemDic.Add(5, Properties.Resources.InputCtrl_Phantom);
            ItemDic.Add(7, Properties.Resources.Sensitivity);
            ItemDic.Add(13, Properties.Resources.Tel);
            ItemDic.Add(14, Properties.Resources.InputCtrl_Voice);
            ItemDic.Add(16, Properties.Resources.Pre);
            ItemDic.Add(18, Properties.Resources.InputCtrl_Pitch);
            ItemDic.Add(19, Properties.Resources.InputCtrl_PitchParam);
            // Items 1, 4, 7 and 19 have ranges wider than on/off and get no tip here.
            ByteDic[2][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[3][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[5][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[13][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[14][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[16][0].TipText = Properties.Resources.YseNoTip;
            ByteDic[18][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
