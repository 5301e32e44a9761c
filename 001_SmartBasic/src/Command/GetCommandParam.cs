using System;
using ZenriLor;

namespace Smart.Basic.Command
{
    /// <summary> Get命令参数基类
    /// 
    /// </summary>
    public abstract class GetCommandParam : CommandParam, ICloneable
    {
        /// <summary> 算法类型(连续反馈时没有意义)
        /// 
        /// </summary>
        public Algorithm Algo;

        /// <summary> 高电平颜色
        /// 
        /// </summary>
        public LedStatus OnColor;

        /// <summary> 低电平颜色
        /// 
        /// </summary>
        public LedStatus OffColor;

        /// <summary> 最大值
        /// 
        /// </summary>
        public short MaxValue 
        { 
            get;
            set;
        }

        /// <summary> 最小值
        /// 
        /// </summary>
        public short MinValue
        {
            get;
            set;
        }
    }
}
