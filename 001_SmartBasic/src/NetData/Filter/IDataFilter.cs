/*
 * Declares three filtering steps over network command data. PreFilterCmdData tests a cmd_data, and
 * GetNotifyValue maps one to a notify value and an inner value. Those two outputs match the inputs
 * of PreFilterNotifyValue, which produces an int array; every step reports its result through a
 * bool.
 */
using static ZenriLor.ParmControl;

namespace Smart.Basic.NetData.Filter
{
    /// <summary>
    /// 网络数据过滤器，用于过滤网络数据，无需更新，
    /// 例如NTS_SET_BUSY命令，提升速度
    /// PreFilterCmdData,用于判断给定的底层命令数据是均无需更新。
	/// 如果底层命令数据为一个集合属性里的某项值，而这个集合属性可能是对应
	/// 流程图的一个复杂按符，那么可以说是该底层命令数据对象是无需更新（但并不是说该复
	/// 杂按符和集合属性无需更新，而是说该底层命令数据无需更新）
    /// GetNotifyValue，用于获取底层命令数据所对应的数据对象。目前底层的命令数据
    /// 都是对应具体参数
    /// PreFilterNotifyValue,过滤数据
    /// </summary>
    public interface IDataFilter
    {
        bool PreFilterCmdData(cmd_data cmdData);
        bool GetNotifyValue(cmd_data cmdData, out INotifyValue notifyValue, out object value);
        bool PreFilterNotifyValue(INotifyValue value, object innerValue, out int[] data);
    }
}
