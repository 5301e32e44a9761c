/*
 * Applies relative gain steps for an Inputter to its channel gain. The other two methods always
 * return false.
 */
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;
namespace Smart.Basic.NetData.Filter
{
    public class InputterFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;


            Inputter inputter = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Inputter;
            if (inputter != null)
            {
                // Item 9 steps in units of 100 and item 17 in single units. A value of 3 adds 300
                // or 3 to ChanGain, and a negative value lowers it.
                if (cmdData.item == 9)
                {
                    inputter.ChanGain.Value += cmdData.value[0] * 100;
                    return true;
                }
                else if (cmdData.item == 17)
                {
                    inputter.ChanGain.Value += cmdData.value[0];
                    return true;
                }
            }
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
            data = null;
            return false;
        }
    }
}
