/*
 * Defines the router processor type (ID 18) with items 3 and 4 at positions 0 and 1. Item 3
 * carries two one-byte values in [0,255], and item 4 carries a single 0/1 switch. ChangeLanguage
 * names the items and labels their values.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Router (Router): item 3 sets the source of an output, item 4 switches a route on or off.
    /// </summary>
    class Router : ProcTypeBase
    {
        public Router()
        {
            ProcTypeID = 18;
            ProcTypeIndexMax = 127;
            ProcTypeIndexMin = -128;

            ItemIndexDic.Add((byte)0, (byte)3);
            ItemIndexDic.Add((byte)1, (byte)4);

            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(0, 0, 255, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,255]", false, false),
                new OneByteScale(0, 0, 255, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,255]", false, false) });
            ByteDic.Add(4, new List<ByteScaleBase>() { new OneByteScale(0, 0, 1, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "", false, false) });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(3, Properties.Resources.Router_Route);
            ItemDic.Add(4, Properties.Resources.Router_Switch);
            // The labels run the other way from Mixer item 3: index 0 is titled as the output and
            // index 1 as the input.
            ByteDic[3][0].TitleText = Properties.Resources.Mixer_Out;
            ByteDic[3][1].TitleText = Properties.Resources.Mixer_In;
            ByteDic[4][0].TipText = Properties.Resources.YseNoTip;
        }
    }
}
