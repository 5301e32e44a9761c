/*
 * Describes continuous feedback for a strip or meter: the constructor picks the message type,
 * value type and parameter length from the kind of parameter behind the notify entry, and
 * ToParamStruct packs the min/max range with the entry's packet into one Panel_DownCommand_t.
 * DisplayCommandHost reads ActType from this class to choose the act type, which is ActiveDisplay
 * for meters and PassiveDisplay otherwise. Clone goes through the copy constructor, which first
 * recomputes the defaults from Info and then copies over the source's own settings.
 */
using Smart.Basic.DspParams;
using ZenriLor;
using static ZenriLor.ParmControl;
using static ZenriLor.Protocal;


namespace Smart.Basic.Command
{
    /// <summary> 连续反馈实时获取命令相关参数
    /// 
    /// </summary>
    public class ContinueGetParam : GetCommandParam
    {
        /// <summary> 参数项信息
        /// 
        /// </summary>
        public NotifyValueInfo Info
        {
            get;
            set;
        }

        /// <summary> 值的最大值
        /// 
        /// </summary>
        public short MaxValue
        {
            get;
            set;
        }

        /// <summary> 值的最小值
        /// 
        /// </summary>
        public short MinValue
        {
            get;
            set;
        }

        /// <summary> 值类型
        /// 
        /// </summary>
        public TypeEnum ValueType
        {
            get { return valueType; }
            set { valueType = value; }
        }

        /// <summary> 参数数据包的长度
        /// 
        /// </summary>
        public int ParamLen
        {
            get { return paramLen; }
            set { paramLen = value; }
        }

        public int ValueOffset { get; set; }

        private TypeEnum valueType = TypeEnum.Int32;

        /// <summary>
        /// ParamLen starts at 12 and the value type at Int32; the constructor sets ParamLen to 0
        /// for meters and leaves 12 otherwise.
        /// </summary>
        private int paramLen = 12;

        /// <summary>
        /// 连续反馈命令类型
        /// </summary>
        public ActionType ActType = ActionType.PassiveDisplay;

        /// <summary> 构造函数
        /// 
        /// </summary>
        /// <param name="info">信息</param>
        /// <param name="max">最大值</param>
        /// <param name="min">最小值</param>
        public ContinueGetParam(NotifyValueInfo info, short max, short min)
        {
            if ((info.Param) is Meter)
            {
                // Meters whose CompileIndex is above 279 report with MSG_LEVEL2_REPORT_RES, others
                // with MSG_LEVEL_REPORT_RES; both report a UInt16 with no parameter bytes.
                if (info.Param.CompileIndex > 279) //在新表中
                {
                    this.MsgType = eInfoType.MSG_LEVEL2_REPORT_RES;
                }
                else
                {
                    this.MsgType = eInfoType.MSG_LEVEL_REPORT_RES;
                }
                this.ActType = ActionType.ActiveDisplay;
                this.ValueType = TypeEnum.UInt16;
                this.ParamLen = 0;
            }
            else
            {
                this.MsgType = eInfoType.MSG_SET_VERTEX_RES;
                this.ValueType = TypeEnum.Int32;
            }

            this.Algo = Algorithm.Line;

            this.Info = info;

            this.MaxValue = max;
            this.MinValue = min;
        }


        protected ContinueGetParam(ContinueGetParam param)
            : this(param.Info, param.MaxValue, param.MinValue)
        {
            // These assignments override what the chained constructor derived from Info, so a
            // clone keeps values changed after construction.
            this.Algo = param.Algo;
            this.MsgType = param.MsgType;

            this.ParamLen = param.ParamLen;
            this.ValueType = param.ValueType;
            this.ValueOffset = param.ValueOffset;

            this.PrefixName = param.PrefixName;
        }

        /// <summary>转换为参数的结构体数组
        /// 
        /// </summary>
        /// <returns></returns>
        public override System.ValueType[] ToParamStruct()
        {
            //命令结构体
            Panel_DownCommand_t param = new Panel_DownCommand_t();

            //命令带范围参数结构体
            param.StripParam = new StripAlgoParam_t
            {
                Max = this.MaxValue,
                Min = this.MinValue
            };

            cmd_data value;

            // This overload takes no explicit value, so only the entry is passed in to build the
            // packet.
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, out value);

            param.Value = value.ToBytes();

            //参数赋值
            param.Algo = this.Algo;
            param.ValueType = this.ValueType;
            param.ParamLen = this.ParamLen;
            param.ValueLen = CommandParam.GetValueLen(this.ValueType);
            // ValueOffset -1 means the value follows the parameter bytes, so with ParamLen 12 the
            // offset becomes 12; any other value is used as given, and the default 0 puts the
            // value at the start.
            param.ValueOffset = (ushort)(ValueOffset == -1 ? ParamLen : ValueOffset);
            

            return new System.ValueType[1] { param };
        }

        /// <summary>深拷贝当前参数
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new ContinueGetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
