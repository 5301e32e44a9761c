/*
 * Handles outgoing changes to ANC parameters only. Its two incoming-command methods always return
 * false.
 */
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;
namespace Smart.Basic.NetData.Filter
{
    internal class ANCFilter:IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            return false;
        }

        public bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value)
        {
            notifyValue = null;
            value = null;
            return false;
        }

        public bool PreFilterNotifyValue(INotifyValue nv, object value, out int[] data)
        {
            // For ANC fields 0x80, 0x81 and 130 (0x82), the payload is the field index itself, not
            // the new value. Any other ANC field, or any other parameter type, returns false with
            // null data.
            if (VertexCollectionManager.CurrentVertex.NotifyValueDic[nv].Param is ANC)
            {
                NotifyValueInfo info = VertexCollectionManager.CurrentVertex.NotifyValueDic[nv];
                if (info.FieldInfo.FieldIndex == 0x81 || info.FieldInfo.FieldIndex == 0x80
                    || info.FieldInfo.FieldIndex == 130)
                {
                    data = new int[1];
                    data[0] = (int)info.FieldInfo.FieldIndex;
                    return true;
                }
            }
            data = null;
            return false;
        }
    }
}
