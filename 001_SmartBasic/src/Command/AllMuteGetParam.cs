/*
 * Describes the feedback side of a system-mute key: it holds the notify value entry, the value to
 * match and the two LED states, and turns them into one Panel_DownCommand_t whose message type is
 * MSG_SYSMUTE_GET_RES. GetCommand reads the first element of ToParamStruct and stamps Cmd from
 * MsgType, so this param only fills the LED colours, the data bytes and the length and offset
 * fields. Clone goes through the protected copy constructor, which rebuilds the object through the
 * public constructor and then copies PrefixName, the text ToString returns.
 */
using Smart.Basic.DspParams;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    /// <summary> 带文字显示的按键参数 
    /// 
    /// </summary>
    public class AllMuteGetParam : GetCommandParam
    {
        public NotifyValueInfo ValueInfo
        {
            get;
            set;
        }

        public object Value
        {
            get;
            set;
        }
        /// <summary>构造函数 
        /// 
        /// </summary>
        /// <param name="info">参数项的信息</param>
        /// <param name="value">值</param>
        /// <param name="onColor">高电平颜色</param>
        /// <param name="offColor">低电平颜色</param>
        public AllMuteGetParam(NotifyValueInfo info,object value,LedStatus onColor,LedStatus offColor)
        {
            this.MsgType = eInfoType.MSG_SYSMUTE_GET_RES;

            this.Algo = ZenriLor.Algorithm.Equal;//3

            this.ValueInfo = info;
            this.Value = value;
            OnColor = onColor;
            OffColor = offColor;
        }

        /// <summary> 带参构造函数
        /// 
        /// </summary>
        /// <param name="param"></param>
        protected AllMuteGetParam(AllMuteGetParam param)
            : this(param.ValueInfo, param.Value, param.OnColor, param.OffColor)
        {
            this.PrefixName = param.PrefixName;
        }

        /// <summary> 转换为命令的参数部分
        /// 
        /// </summary>
        /// <returns></returns>
        public override System.ValueType[] ToParamStruct()
        {
            //命令结构体
            Panel_DownCommand_t param = new Panel_DownCommand_t();
            param.LedParam = new LedAlgoParam_t
            {
                On = OnColor,
                Off = OffColor
            };

            //数据包
            cmd_data v;

            // The current vertex builds the cmd_data packet from the notify entry and the value to
            // compare against, and its bytes become the command's Value.
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(ValueInfo.Value, Value, out v);

            param.Value = v.ToBytes();

            //参数赋值
            param.Algo = this.Algo;
            param.ValueType = TypeEnum.Int32;
            // The packet is split so that its last 4 bytes are the Int32 value and everything
            // before them is parameter data: a 12-byte packet gives ParamLen 8, ValueLen 4 and
            // ValueOffset 8.
            param.ParamLen = param.Value.Length - 4;
            param.ValueLen = 4;
            param.ValueOffset = (ushort)param.ParamLen;
            

            //命令集合
            return new System.ValueType[1] { param };
        }

        /// <summary>深拷贝方法
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new AllMuteGetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
