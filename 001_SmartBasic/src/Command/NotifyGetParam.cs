/*
 * Describes feedback for a key that compares a notify entry with a fixed value and shows one of
 * two LED states; ToParamStruct turns the entry and value into one Panel_DownCommand_t for
 * GetCommand. The message type defaults to MSG_SET_VERTEX_RES, a second constructor lets the
 * caller choose it, and the copy constructor keeps whichever was chosen.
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
    public class NotifyGetParam : GetCommandParam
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
        public NotifyGetParam(NotifyValueInfo info, object value, LedStatus onColor, LedStatus offColor)
        {
            this.MsgType = eInfoType.MSG_SET_VERTEX_RES;

            this.Algo = ZenriLor.Algorithm.Equal;//3

            this.ValueInfo = info;
            this.Value = value;
            OnColor = onColor;
            OffColor = offColor;
        }

        public NotifyGetParam(NotifyValueInfo info, eInfoType msgType, object value, LedStatus onColor, LedStatus offColor)
        {
            this.MsgType = msgType;

            this.Algo = ZenriLor.Algorithm.Equal;

            this.ValueInfo = info;
            this.Value = value;
            OnColor = onColor;
            OffColor = offColor;
        }


        /// <summary> 带参构造函数
        /// 
        /// </summary>
        /// <param name="param"></param>
        protected NotifyGetParam(NotifyGetParam param)
            : this(param.ValueInfo, param.Value, param.OnColor, param.OffColor)
        {
            // The chained constructor resets MsgType to MSG_SET_VERTEX_RES, so it is restored
            // here; without this, a clone of a param built with another message type would change
            // type.
            this.MsgType = param.MsgType;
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

            // The current vertex builds the cmd_data packet from the entry and the value to
            // compare against.
            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(ValueInfo.Value, Value, out v);
            param.Value = v.ToBytes();

            //参数赋值
            param.Algo = this.Algo;
            param.ValueType = TypeEnum.Int32;
            // The last 4 bytes of the packet are treated as the Int32 value and the rest as
            // parameter data; a 16-byte packet gives ParamLen 12, ValueLen 4 and ValueOffset 12.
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
            return new NotifyGetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
