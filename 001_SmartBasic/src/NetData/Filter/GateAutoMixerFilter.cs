/*
 * Translates gate auto-mixer channel settings between command packets and notify values, mirroring
 * the plain auto-mixer filter with its own item numbers: 10 AlwaysOpens, 11 InMute, 12 Auto, 13
 * Priority and 14 InGain. PreFilterCmdData applies an incoming packet directly to the
 * GateAutoMixer stored at the packet's index. GetNotifyValue returns the matching notify value and
 * converted value without applying it. PreFilterNotifyValue turns a changed value back into a
 * three-int payload. All three look the mixer up through VertexCollectionManager.CurrentVertex.
 */
using System;
using static ZenriLor.ParmControl;
using Smart.Basic.DspParams;

namespace Smart.Basic.NetData.Filter {
    public class GateAutoMixerFilter : IDataFilter {
        #region IDataFilter 成员

        /// <summary>
        /// The packet's index must name a GateAutoMixer, value[0] is the channel position in
        /// ChanList, and value[2] is the new setting. A false result means no field was touched.
        /// </summary>
        public bool PreFilterCmdData(ZenriLor.ParmControl.cmd_data cmdData) {
            int obj_index = (int)cmdData.index;
            GateAutoMixer gateAutoMixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[obj_index] as GateAutoMixer;
            if (gateAutoMixer != null) {
                if (cmdData.item == 12) {
                    // The three boolean items share one rule: a value above zero means on, so 1
                    // gives true and 0 or -5 give false.
                    bool value = cmdData.value[2] <= 0 ? false : true;
                    gateAutoMixer.ChanList[cmdData.value[0]].Auto.Value = value;
                    return true;
                } else if (cmdData.item == 10) {
                    bool value = cmdData.value[2] <= 0 ? false : true;
                    gateAutoMixer.ChanList[cmdData.value[0]].AlwaysOpens.Value = value;
                    return true;
                } else if (cmdData.item == 11) {
                    bool value = cmdData.value[2] <= 0 ? false : true;
                    gateAutoMixer.ChanList[cmdData.value[0]].InMute.Value = value;
                    return true;
                }
                else if (cmdData.item == 14) {
                    // Convert.ToInt16 throws OverflowException when value[2] lies outside
                    // -32768..32767, which aborts the update.
                    gateAutoMixer.ChanList[cmdData.value[0]].InGain.Value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
                else if (cmdData.item == 13) {
                    // Priority goes through the ToByte extension rather than Convert.ToInt16, so
                    // the value is narrowed to a byte here.
                    gateAutoMixer.ChanList[cmdData.value[0]].Priority.Value = cmdData.value[2].ToByte();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reports which notify value the command targets and the converted value to assign,
        /// without writing it. Both outs stay null when the parameter or item is not recognised.
        /// </summary>
        public bool GetNotifyValue(ZenriLor.ParmControl.cmd_data cmdData, out INotifyValue notifyValue, out object value) {
            notifyValue = null;
            value = null;
            int obj_index = (int)cmdData.index;
            GateAutoMixer gateAutoMixer = VertexCollectionManager.CurrentVertex.IndexToParamDic[obj_index] as GateAutoMixer;
            if (gateAutoMixer != null) {
                if (cmdData.item == 12) {
                    notifyValue = gateAutoMixer.ChanList[cmdData.value[0]].Auto;
                    value = cmdData.value[2] <= 0 ? false : true;
                    return true;
                } else if (cmdData.item == 10) {
                    notifyValue = gateAutoMixer.ChanList[cmdData.value[0]].AlwaysOpens;
                    value = cmdData.value[2] <= 0 ? false : true;
                    return true;
                } else if (cmdData.item == 11) {
                    notifyValue = gateAutoMixer.ChanList[cmdData.value[0]].InMute;
                    value = cmdData.value[2] <= 0 ? false : true;
                    return true;
                }
                else if (cmdData.item == 14) {
                    notifyValue = gateAutoMixer.ChanList[cmdData.value[0]].InGain;
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
                else if (cmdData.item == 13) {
                    notifyValue = gateAutoMixer.ChanList[cmdData.value[0]].Priority;
                    // The Priority value is produced as an Int16 here, which differs from the byte
                    // assigned by PreFilterCmdData.
                    value = Convert.ToInt16(cmdData.value[2]);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the outgoing payload [channel from FieldInfo.ItemIndexs[0], AutoChnnNum, value].
        /// Booleans encode as 1 or 0 and numbers pass through Convert.ToInt32, taken from nv.Value
        /// rather than the value argument.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data) {
            // nv is looked up in NotifyValueDic before any type check, so an nv missing from the
            // current vertex's dictionary fails here.
            GateAutoMixer gateAutoMixer = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as GateAutoMixer;
            if (gateAutoMixer != null) {
                NotifyValueInfo nvInfo = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                if (nvInfo.FieldInfo.FieldIndex == 12) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = gateAutoMixer.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                } else if (nvInfo.FieldInfo.FieldIndex == 10) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = gateAutoMixer.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                } else if (nvInfo.FieldInfo.FieldIndex == 11) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = gateAutoMixer.AutoChnnNum;
                    data[2] = Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == 14) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = gateAutoMixer.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
                else if (nvInfo.FieldInfo.FieldIndex == 13) {
                    data = new int[3];
                    data[0] = nvInfo.FieldInfo.ItemIndexs[0];
                    data[1] = gateAutoMixer.AutoChnnNum;
                    data[2] = Convert.ToInt32(nv.Value);
                    return true;
                }
            }
            // Any other parameter type or field index leaves data null and returns false.
            data = null;
            return false;
        }

        #endregion
    }
}
