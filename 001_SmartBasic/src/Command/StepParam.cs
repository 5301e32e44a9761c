/*
 * Describes a stepped change of one notify value, keeping its NotifyValueInfo with the step, min
 * and max limits. ToParamStruct asks VertexCollectionManager.CurrentVertex for the cmd_data of
 * that value. The result therefore depends on the vertex current at call time, which must be
 * non-null. Two step params match when their Info is equal.
 */
using System;
using System.Linq;
using ZenriLor;
using Smart.Basic.Command;
using static ZenriLor.Protocal;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    public class StepParam : SetCommandParam
    {
        /// <summary>
        /// 调节值
        /// </summary>
        public NotifyValueInfo Info{ get; set; }

        public StepParam(NotifyValueInfo info, short step, short min, short max)
        {
            this.MsgType = eInfoType.MSG_SET_VERTEX_REQ;
            this.Algo = Algorithm.None;

            this.Info = info;
            Step = step;
            Min = min;
            Max = max;
        }

        protected StepParam(StepParam param)
            : this(param.Info, param.Step,param.Min,param.Max)
        {
            // Algo ends up as the source's Algo, because the None set just before it is
            // overwritten.
            this.Algo = Algorithm.None;
            this.PrefixName = param.PrefixName;
            this.Algo = param.Algo;
        }


        public override bool IsSameType(object obj)
        {
            StepParam param = obj as StepParam;
            return param != null && param.Info.Equals(this.Info);
        }

        public override ValueType[] ToParamStruct()
        {
            cmd_data data = new cmd_data();

            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(this.Info.Value,  out data);

            return new ValueType[] { data };
        }

        public override object Clone()
        {
            return new StepParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
