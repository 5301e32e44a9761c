/*
 * Applies relative gain steps for an Outputter to its channel gain, as InputterFilter does for
 * inputs. The other two methods always return false.
 */
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;
namespace Smart.Basic.NetData.Filter
{
    public class OutputterFilter : IDataFilter
    {
        public bool PreFilterCmdData(cmd_data cmdData)
        {
            int index = (int)cmdData.index;

            Outputter outputter = VertexCollectionManager.CurrentVertex.IndexToParamDic[index] as Outputter;
            if (outputter != null)
                {
                    // Item 4 steps in hundreds and item 11 in single units. A value of -2 lowers
                    // ChanGain by 200 or by 2.
                    if (cmdData.item == 4)
                    {
                        outputter.ChanGain.Value += cmdData.value[0] * 100;
                        return true;
                    }
                    else if (cmdData.item == 11)
                    {
                        outputter.ChanGain.Value += cmdData.value[0];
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
