/*
 * Converts signal generator commands to and from the GEN parameter. Item and field numbers match:
 * 1 is on/off, 2 is type, 3 is frequency and 4 is level. PreFilterCmdData writes the model.
 * GetNotifyValue reports the target NotifyValue and value without writing. PreFilterNotifyValue
 * reads the current model into a one-element payload. Level is offset by 2000: it is added on the
 * way in and subtracted on the way out.
 */
using System;
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;
namespace Smart.Basic.NetData.Filter
{
    internal class SiGenFilter : IDataFilter
    {
        /// <summary>
        /// Frequency is cast to ushort, so 70000 would be stored as 4464. The type number is cast
        /// to GenType as is. A level of -600 is stored as 1400.
        /// </summary>
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            Smart.Basic.DspParams.GEN siggen = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Smart.Basic.DspParams.GEN;
            if (siggen != null)
            {
                if (cmdData.item == 1)
                {
                    //开关

                    bool enabled = cmdData.value[0] > 0 ? true : false;
                    // A value above 0 enables the generator; zero or a negative value disables it.
                    siggen.Avail.Value = enabled;
                    return true;
                }
                else if (cmdData.item == 3)
                {
                    //频率
                    siggen.SignalGenAttr.Freq.Value = (ushort)cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2)
                {
                    //类型
                    siggen.SignalGenType.Value = (GenType)cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 4)
                {
                    //增益
                    siggen.SignalGenAttr.Level.Value = cmdData.value[0] + 2000;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only on/off and level are converted here. Frequency and type are returned as plain int,
        /// not ushort or GenType.
        /// </summary>
        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            int index = (int)cmdData.index;

            Smart.Basic.DspParams.GEN siggen = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Smart.Basic.DspParams.GEN;
            if (siggen != null)
            {
                if (cmdData.item == 1)
                {
                    //开关
                    notifyValue = siggen.Avail;
                    value = cmdData.value[0] > 0 ? true : false;
                    return true;
                }
                else if (cmdData.item == 3)
                {
                    //频率
                    notifyValue = siggen.SignalGenAttr.Freq;
                    value = cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2)
                {
                    //类型
                    notifyValue = siggen.SignalGenType;
                    value = cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 4)
                {
                    //增益
                    notifyValue = siggen.SignalGenAttr.Level;
                    value = cmdData.value[0] + 2000;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every field reads the model rather than the value argument, so the payload shows the
        /// model at the time of the call.
        /// </summary>
        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            Smart.Basic.DspParams.GEN siggen = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as Smart.Basic.DspParams.GEN;

            if (siggen != null)
            {
                NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                if (info.FieldInfo.FieldIndex == 1)
                {
                    //开关
                    data = new int[1];
                    data[0] = System.Convert.ToBoolean(siggen.Avail.Value) ? 1 : 0;
                    return true;

                }
                else if (info.FieldInfo.FieldIndex == 3)
                {
                    //频率
                    data = new int[1];
                    data[0] = siggen.SignalGenAttr.Freq.Value;
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 2)
                {
                    //类型
                    data = new int[1];
                    data[0] = System.Convert.ToInt32(siggen.SignalGenType.Value);
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 4)
                {
                    //增益
                    data = new int[1];
                    // Subtracting 2000 undoes the incoming offset, so a stored Level of 1400 is
                    // sent as -600 and 2000 as 0.
                    data[0] = siggen.SignalGenAttr.Level.Value - 2000;
                    return true;
                }
            }
            data = null;
            return false;
        }
    }
}
