using System;
using System.Collections.Generic;
using ZenriLor;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 命令管理载体,用于管理一个控件的一些属性和操作，
    /// 唯一标识一个控件，包含该控件的命令队列
    /// 该类只有无参构造函数
    /// </summary>
    public interface ICommandHost:ICloneable
    {
        /// <summary>
        /// 控件ID
        /// </summary>
        ushort ControlID { set;get;}
        /// <summary>
        /// 与该控件连接的控件ID
        /// </summary>          
        ushort LinkControlID { set;get;}
        /// <summary>
        /// 当前控件连接的控件载体
        /// </summary>
        ICommandHost LinkHost { set;get;}
        /// <summary>
        /// 控件类型
        /// </summary>
        ControlType ControlType { set;get;}
        /// <summary>
        /// 控件名字
        /// </summary>
        string ControlName{ set;get;}
        /// <summary>
        /// 控件行为类型
        /// </summary>
        ActionType UpdateType { set;get;}
        /// <summary>
        /// 命令集合
        /// </summary>
        List<ICommand> Commands { get;}
        /// <summary>
        /// 添加类型不同的新的命令
        /// </summary>
        /// <param name="cmd"></param>
        void AddNotSameTypeCommand(ICommand cmd);
        /// <summary>
        /// 转为控件结构体
        /// </summary>
        /// <returns></returns>
        Panel_Control_t ToStruct();               
    }
}
