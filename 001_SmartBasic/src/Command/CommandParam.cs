/*
 * Abstract base for command parameters: it carries the protocol message type and the display
 * prefix, and each subclass supplies the structures a command sends plus its own deep copy.
 */
using System;
using Smart.Basic.DspParams;

namespace Smart.Basic.Command
{
    /// <summary> 命令参数基类
    /// 
    /// </summary>
    public abstract class CommandParam : ICloneable
    {
        /// <summary> 命令类型
        /// 
        /// </summary>
        public ZenriLor.Protocal.eInfoType MsgType
        {
            get;
            set;
        }

        public string PrefixName
        {
            get;
            set;
        }

        protected CommandParam(CommandParam param)
        {
            MsgType = param.MsgType;
            PrefixName = param.PrefixName;
        }

        public CommandParam() { }

        /// <summary> 转换为命令中参数的结构体
        /// 
        /// </summary>
        /// <returns></returns>
        public abstract System.ValueType[] ToParamStruct();

        /// <summary>参数克隆
        /// 
        /// </summary>
        /// <returns></returns>
        public abstract object Clone();

        /// <summary>获取值类型的长度
        /// 
        /// </summary>
        /// <param name="valueType">值类型</param>
        /// <returns></returns>
        public static int GetValueLen(ZenriLor.TypeEnum valueType)
        {
            // Gives the byte width of a value type, for example 2 for Int16 or UInt16 and 4 for
            // Int32 or UInt32; any other type gives -1.
            switch (valueType)
            {
                case ZenriLor.TypeEnum.Byte: return 1;
                case ZenriLor.TypeEnum.Int16:
                case ZenriLor.TypeEnum.UInt16: return 2;
                case ZenriLor.TypeEnum.UInt32:
                case ZenriLor.TypeEnum.Int32: return 4;
                default: return -1;
            }
        }

        /// <summary> 检验是否是相同类型
        /// 
        /// </summary>
        /// <param name="obj">参数对象</param>
        /// <returns></returns>
        public virtual bool IsSameType(object obj)
        {
            // Parameters match nothing unless a subclass overrides this, as AllMuteSetParam,
            // ContinueSetParam and NotifySetParam do.
            return false;
        }
    }
}
