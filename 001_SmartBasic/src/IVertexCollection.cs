/*
 * Gets command data for a notify value, either from its current value or from a given value, and
 * reports success through the bool. It also exposes parameters grouped under string keys.
 */
using System.Collections.Generic;
using static ZenriLor.ParmControl;
using Smart.Basic.DspParams;

namespace Smart.Basic
{
    public interface IVertexCollection
    {
        bool GetCommandDataByNotifyValue(INotifyValue nv, out cmd_data cmdData);
        bool GetCommandDataByNotifyValue(INotifyValue nv, object value, out cmd_data cmdData);
        Dictionary<string, List<BaseParam>> DspParamDic { get; }
    }
}
