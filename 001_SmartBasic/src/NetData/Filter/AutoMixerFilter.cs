/*
 * Moves auto-mixer channel settings between device command packets and bindable notify values, in
 * both directions. PreFilterCmdData writes an incoming command straight into the AutoMixer
 * registered at the packet's index. GetNotifyValue resolves the same command to its target and
 * converted value without writing anything. PreFilterNotifyValue packs a changed value back into a
 * three-int payload. In all three, item or field index 6 is AutoMix, 7 Mute, 8 Priority and 9
 * Gain, and the mixer is looked up in VertexCollectionManager.CurrentVertex, so results follow
 * whichever vertex is current.
 */
using System;
using static ZenriLor.ParmControl;
using Smart.Basic.DspParams;
using Smart.Basic.Configuration;

namespace Smart.Basic.NetData.Filter {
    public class AutoMixerFilter : IDataFilter {


        #region IDataFilter 成员

        /// <summary>
        /// value[0] selects the channel in ChanList and value[2] carries the setting. Another
        /// parameter type or any item other than 6 to 9 returns false, and nothing is written.
        /// </summary>
        public bool PreFilterCmdData(ZenriLor.ParmControl.cmd_data cmdData) {
            int obj_index = (int)cmdData.index;
            AutoMixer autoMixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[obj_index] as AutoMixer;
            if (autoMixer != null) {
                if (cmdData.item == 6) {
                    // Any positive value[2] turns the flag on, while zero and negatives turn it
                    // off: 3 gives true, 0 and -1 give false.
                    bool value = cmdData.value[2] <= 0 ? false : true;
                    autoMixer.ChanList[cmdData.value[0]].AutoMix.Value = value;
                    return true;
                } else if (cmdData.item == 7) {
                    bool value = cmdData.value[2] <= 0 ? false : true;
                    autoMixer.ChanList[cmdData.value[0]].Mute.Value = value;
                    return true;
                } else if (cmdData.item == 9) {
                    // Convert.ToInt16 throws OverflowException when value[2] lies outside
                    // -32768..32767, so the exception reaches the caller and the gain is left
                    // unchanged.
                    autoMixer.ChanList[cmdData.value[0]].Gain.Value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
                else if (cmdData.item == 8) {
                    autoMixer.ChanList[cmdData.value[0]].Priority.Value =Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same item-to-field mapping as PreFilterCmdData but only reports the target
        /// notify value and the converted value, leaving the write to the caller. Both out values
        /// stay null when false is returned.
        /// </summary>
        public bool GetNotifyValue(ZenriLor.ParmControl.cmd_data cmdData, out INotifyValue notifyValue, out object value) {
            notifyValue = null;
            value = null;
            int obj_index = (int)cmdData.index;
            AutoMixer autoMixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[obj_index] as AutoMixer;
            if (autoMixer != null) {
                if (cmdData.item == 6) {
                    notifyValue = autoMixer.ChanList[cmdData.value[0]].AutoMix;
                    value = cmdData.value[2] <= 0 ? false : true;
                    return true;
                } else if (cmdData.item == 7) {
                    notifyValue = autoMixer.ChanList[cmdData.value[0]].Mute;
                    value = cmdData.value[2] <= 0 ? false : true;
                    return true;
                } else if (cmdData.item == 9) {
                    notifyValue = autoMixer.ChanList[cmdData.value[0]].Gain;
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
                else if (cmdData.item == 8) {
                    notifyValue = autoMixer.ChanList[cmdData.value[0]].Priority;
                    value =Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works in the reverse direction, building the payload [channel from
        /// FieldInfo.ItemIndexs[0], the mixer's AutoChnnNum, value]. The value comes from nv.Value,
        /// not from the value argument, and booleans become 1 or 0.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data) {
            // NotifyValueDic is indexed with nv before the type check, so nv has to be registered
            // in the current vertex.
            AutoMixer autoMixer = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as AutoMixer;
            if (autoMixer != null) {
                NotifyValueInfo nvInfo = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                if (nvInfo.FieldInfo.FieldIndex == 6) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = autoMixer.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                } else if (nvInfo.FieldInfo.FieldIndex == 7) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = autoMixer.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                } else if (nvInfo.FieldInfo.FieldIndex == 9) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = autoMixer.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == 8) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = autoMixer.AutoChnnNum;
                    data[2] =Convert.ToInt32(nv.Value);
                    return true;
                }
            }
            // An unmatched parameter type or field index yields a null payload and false.
            data = null;
            return false;
        }

        #endregion
    }
}
