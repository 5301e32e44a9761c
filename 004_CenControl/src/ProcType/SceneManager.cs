/*
 * Defines processor type 0 with its index range fixed at 0, so 0 is the only allowed index, and
 * four items numbered 1 to 4 at positions 0 to 3. Items 1 to 3 carry a preset number in [0,255],
 * and item 1 adds a leading value held at 0. Item 4 has an empty scale list and so carries no
 * values. ChangeLanguage sets the index tip to match the fixed range.
 */
using System.Collections.Generic;
using CenControl.Common;

namespace CenControl.ProcType
{
    /// <summary>
    /// Scenes (presets) of the device: load, save, restore one, restore all (compile index 65535).
    /// </summary>
    class SceneManager : ProcTypeBase
    {
        public SceneManager()
        {
            ProcTypeID = 0;
            ProcTypeIndexMax = 0;
            ProcTypeIndexMin = 0;

            ItemIndexDic.Add((byte)0, (byte)1);
            ItemIndexDic.Add((byte)1, (byte)2);
            ItemIndexDic.Add((byte)2, (byte)3);
            ItemIndexDic.Add((byte)3, (byte)4);

            RealItemDic.Add(1, 1);
            RealItemDic.Add(2, 2);
            RealItemDic.Add(3, 3);
            RealItemDic.Add(4, 4);

            ItemDic = new Dictionary<byte, string>();
            ByteDic = new Dictionary<byte, List<ByteScaleBase>>();
            // Min and max are both 0, so the first value can only be 0; the preset number follows
            // at index 1, which is why ChangeLanguage titles index 1 rather than 0.
            ByteDic.Add(1, new List<ByteScaleBase>() { new OneByteScale(0, 0, 0, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,0]", false, false),
                new OneByteScale(0, 0, 255, 1, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,255]", false, false) });
            ByteDic.Add(2, new List<ByteScaleBase>() { new OneByteScale(0, 0, 255, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,255]", false, false) });
            ByteDic.Add(3, new List<ByteScaleBase>() { new OneByteScale(0, 0, 255, 0, 1, EmDataReadWrite.ReadWrite, EmControlType.ValueNumericUpDown, string.Empty, "[0,255]", false, false) });
            // This is an empty list, not a missing key, so lookups of ByteDic[4] still succeed and
            // yield no scales.
            ByteDic.Add(4, new List<ByteScaleBase>() {  });
            ChangeLanguage();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            ItemDic.Add(1, Properties.Resources.SceneManager_Load);
            ItemDic.Add(2, Properties.Resources.SceneManager_Save);
            ItemDic.Add(3, Properties.Resources.SceneManager_Restore);
            ItemDic.Add(4, Properties.Resources.SceneManager_RestoreAll);
            ByteDic[1][1].TitleText = Properties.Resources.SceneManager_Preset;
            ByteDic[2][0].TitleText = Properties.Resources.SceneManager_Preset;
            ByteDic[3][0].TitleText = Properties.Resources.SceneManager_Preset;
            ProcTypeIndexTip = "[0,0]";
        }
    }
}
