using System;
using ZenriLor;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    /// <summary>
    /// A command sent to a device. Target is only ever one of the device target constants, and
    /// ToCmdStruct gives the packed structs that are sent.
    /// </summary>
    public interface ICommand:ICloneable
    {
        /// <summary>
        /// 命令对象的目标，取值只有
        /// NewTarget.TARGET_DEVICE_OBJ
        /// NewTarget.TARGET_DEVICE2_OBJ
        /// NewTarget.TARGET_DEVICE3_OBJ
        /// NewTarget.TARGET_DEVICE4_OBJ
        /// NewTarget.TARGET_DEVICE5_OBJ
        /// </summary>
        byte Target { set;get;}
        /// <summary>
        /// 执行命令
        /// </summary>
        void Execute();
        /// <summary>
        /// 把命令对象翻译成结构体
        /// </summary>
        /// <returns></returns>
        IStruct[] ToCmdStruct();
        /// <summary>
        /// 创建命令初始化参数
        /// 多用于编辑硬件时创建初始状态参数
        /// 一个用GetParam()方法创拙keccommand
        /// 一个命令用另一个命的 Param 属性做初
        /// 化声，这是属于编程技巧。当初始化数
        /// 据完成后，通过SetParam()方法初始化命
        /// 令的状态
        /// </summary>
        /// <returns></returns>
        CommandParam GetParam();
        /// <summary>
        /// 用参数初始化命令的状态
        /// </summary>
        /// <param name="param">参数类型</param>
        void SetParam(CommandParam param);
        /// <summary>
        /// 判断该命令对象是否与参数类型是同一类型
        /// </summary>
        /// <param name="obj">参数类型</param>
        /// <returns></returns>
        bool IsSameType(object obj);
    }
}
