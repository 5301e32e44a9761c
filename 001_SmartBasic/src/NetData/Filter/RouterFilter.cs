/*
 * Builds outgoing payloads for router selection changes and never handles incoming commands.
 */
using System;
using static ZenriLor.ParmControl;
using Smart.Basic.DspParams;
namespace Smart.Basic.NetData.Filter
{
    internal class RouterFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            Router router = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param as Router;

            if (router != null)
            {
                NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];

                if (info.FieldInfo.FieldIndex == 3)
                {
                    data = new int[2];
                    // The payload is the field's item index followed by the selected value from
                    // nv.
                    data[0] = info.FieldInfo.ItemIndexs[0];
                    //可选择输入为0路状态时，下发NA
                    data[1] = (int)nv.Value;
                    // Only InAGCRouter changes the value. With InputNum 4, a selection of 5 is
                    // sent as 0xFF and 4 is sent as 4. Other router types send the value
                    // unchanged.
                    if (router.Type.Value == eRouterType.InAGCRouter)
                    {
                        if (((int)nv.Value) > router.InputNum.Value)
                        {
                            data[1] = 0xFF;
                        }
                    }
                    return true;
                }
            }
            data = null;
            return false;
        }

        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            return false;
        }
    }
}
