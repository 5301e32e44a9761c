/*
 * Describes a continuous set request for one notify entry: it keeps the min/max range and the Line
 * algorithm, and ToParamStruct hands SetCommand one cmd_data packet built by the current vertex.
 * IsSameType pairs it with another ContinueSetParam or a ContinueGetParam on the same entry, so
 * AddNotSameTypeCommand updates an existing command instead of adding a second one.
 */
using Smart.Basic.DspParams;
using static ZenriLor.ParmControl;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    /// <summary> 连续set命令相关参数
    /// 
    /// </summary>
    public class ContinueSetParam : SetCommandParam
    {
        /// <summary> 参数信息
        /// 
        /// </summary>
        public NotifyValueInfo Info
        {
            get;
            set;
        }

        /// <summary>构造函数 
        /// 
        /// </summary>
        /// <param name="info">param的一些参数</param>
        /// <param name="min">最小值</param>
        /// <param name="max">最大值</param>
        public ContinueSetParam(NotifyValueInfo info, short min, short max)
        {
            // The constructor takes min before max, the reverse of ContinueGetParam's order.
            this.MsgType = eInfoType.MSG_SET_VERTEX_REQ;

            this.Info = info;
            this.Min = min;
            this.Max = max;

            this.Algo = ZenriLor.Algorithm.Line;
        }


        protected ContinueSetParam(ContinueSetParam param)
            : this(param.Info, param.Min, param.Max)
        {
            this.PrefixName = param.PrefixName;
            this.Algo = param.Algo;
            // MsgType, Info and the range come back through the chained constructor; Step has no
            // constructor argument and is copied here.
            this.Step = param.Step;
        }

        /// <summary>转换为命令中参数部分
        /// 
        /// </summary>
        /// <returns></returns>
        public override System.ValueType[] ToParamStruct()
        {
            cmd_data value;

            // No explicit value is passed, so only the entry is given to build the packet.
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, out value);

            return new System.ValueType[1] { value };
        }

        public override bool IsSameType(object obj)
        {
            ContinueSetParam set = obj as ContinueSetParam;

            if (set != null)
            {
                return set.Info.Equals(this.Info);
            }

            return (obj is ContinueGetParam) ?
                (((ContinueGetParam)obj).Info).Equals(this.Info) : false;
        }

        /// <summary>创建参数的副本
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new ContinueSetParam(this);
        }

        public override string ToString()
        {
            return PrefixName;
        }
    }
}
