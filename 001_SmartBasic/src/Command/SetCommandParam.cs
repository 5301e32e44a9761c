/*
 * Base for set parameters that adds the value range, step and algorithm which SetCommand copies
 * into every up command it builds.
 */
using System;
using ZenriLor;

namespace Smart.Basic.Command
{
    /// <summary> Set命令参数基类
    /// 
    /// </summary>
    public abstract class SetCommandParam : CommandParam, ICloneable
    {
        /// <summary> 最大值
        /// 
        /// </summary>
        public short Max
        {
            get;
            set;
        }

        /// <summary> 最小值
        /// 
        /// </summary>
        public short Min
        {
            get;
            set;
        }

        /// <summary> 步长
        /// 
        /// </summary>
        public short Step
        {
            get;
            set;
        }

        /// <summary> 算法类型
        /// 
        /// </summary>
        public Algorithm Algo
        {
            get;
            set;
        }        

        /// <summary>带参构造函数 
        /// 
        /// </summary>
        /// <param name="param">参数</param>
        protected SetCommandParam(SetCommandParam param):base(param)
        {
            // AllMuteSetParam, ContinueSetParam and NotifySetParam chain to their own constructors
            // instead of this one, so each copies these values itself.
            Max = param.Max;
            Min = param.Min;
            Step = param.Step;
            Algo = param.Algo;
        }

        public SetCommandParam() { }
    }
}
