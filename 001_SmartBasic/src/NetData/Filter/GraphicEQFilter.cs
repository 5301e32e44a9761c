/*
 * Translates between commands and graphic equalizer parameters. PreFilterCmdData writes an
 * incoming command into the Equalizer_G found by the command index. GetNotifyValue only reports
 * which NotifyValue and value a command maps to, without writing anything. PreFilterNotifyValue
 * builds the outgoing payload. Item numbers and field indexes line up: 1 is bypass, 2 is band gain
 * and 3 is bandwidth.
 */
using System;
using static ZenriLor.ParmControl;
using Smart.Basic.DspParams;

namespace Smart.Basic.NetData.Filter
{
    internal class GraphicEQFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            Equalizer_G geq = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Equalizer_G;
            if (geq != null)
            {
                // A value[0] above 0 turns bypass on; zero or a negative value turns it off.
                if (cmdData.item == 1)
                {
                    //旁路
                    geq.BypassAll.Value = cmdData.value[0] > 0 ? true : false;
                    return true;
                }
                else if (cmdData.item == 3)
                {
                    //带宽
                    geq.Bandwidth.Value = cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2)
                {
                    //增益
                    if (IsValidIndex(geq.GEQGain, cmdData.value[0]))
                    {
                        // value[0] is the band and value[1] its gain, so [4, -250] sets band 4 to
                        // -250.
                        geq.GEQGain[cmdData.value[0]].Value = cmdData.value[1];
                    }
                    // Returns true even when the band is out of range and nothing changed.
                    return true;
                }
                // Any other item number for an equalizer returns false.
                return false;
            }
            return false;
        }

        /// <summary>
        /// Unlike PreFilterCmdData, an out-of-range band returns false here, since there is no
        /// NotifyValue to report.
        /// </summary>
        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            int index = (int)cmdData.index;

            Equalizer_G geq = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Equalizer_G;
            if (geq != null)
            {
                if (cmdData.item == 1)
                {
                    //旁路
                    notifyValue = geq.BypassAll;
                    value = cmdData.value[0] > 0 ? true : false;
                    return true;
                }
                else if (cmdData.item == 3)
                {
                    //带宽
                    notifyValue = geq.Bandwidth;
                    value = cmdData.value[0];
                    return true;
                }
                else if (cmdData.item == 2 && IsValidIndex(geq.GEQGain, cmdData.value[0]))
                {
                    //增益
                    notifyValue = geq.GEQGain[cmdData.value[0]];
                    value = cmdData.value[1];
                    return true;
                }
            }
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            Equalizer_G geq = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as Equalizer_G;

            if (geq != null)
            {
                NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];

                // Field 1 takes its state from nv. Fields 3 and 2 read the current model values.
                // The value argument is not used.
                if (info.FieldInfo.FieldIndex == 1)
                {
                    //bypass
                    data = new int[1];
                    data[0] = System.Convert.ToBoolean(nv.Value) ? 1 : 0;
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 3)
                {
                    //带宽
                    data = new int[1];
                    data[0] = geq.Bandwidth.Value;
                    return true;
                }
                else if (info.FieldInfo.FieldIndex == 2)
                {
                    // The band comes from the item index and the gain from that band's current
                    // value. Band 5 at -300 yields [5, -300], the same layout item 2 commands
                    // arrive in.
                    data = new int[2];
                    data[0] = info.FieldInfo.ItemIndexs[0];
                    data[1] = geq.GEQGain[data[0]].Value;
                    return true;
                }
            }
            data = null;
            return false;
        }

        private static bool IsValidIndex(System.Collections.ICollection items, int index)
        {
            return items != null && index >= 0 && index < items.Count;
        }
    }
}
