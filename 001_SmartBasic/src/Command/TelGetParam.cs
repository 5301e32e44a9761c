/*
 * Builds a query that holds one notify value against a given Value. ToParamStruct has the current
 * vertex produce the cmd_data for ValueInfo and Value, then wraps its bytes in a
 * Panel_DownCommand_t with the on and off LED colours and Algorithm.Equal.
 */
using System;
using static ZenriLor.Protocal;
using ZenriLor;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    public class TelGetParam : GetCommandParam
    {
        public NotifyValueInfo ValueInfo { get; set; }
        public Object Value { get; set; }

        public TelGetParam(NotifyValueInfo info, object value, LedStatus onColor, LedStatus offColor)
            :base()
        {
            this.MsgType = eInfoType.MSG_TEL_RES;
            this.Algo = Algorithm.Equal;
            this.ValueInfo = info;
            this.Value = value;
            this.OnColor = onColor;
            this.OffColor= offColor;
        }

        protected TelGetParam(TelGetParam param)
            : this(param.ValueInfo, param.Value,param.OnColor,param.OffColor)
        {
            this.PrefixName = param.PrefixName;
        }

        public override System.ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t commParam = new Panel_DownCommand_t();
            commParam.LedParam = new LedAlgoParam_t() { On = this.OnColor, Off = this.OffColor};

            cmd_data cmd;

            VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(this.ValueInfo.Value, this.Value, out cmd);

            commParam.Value = cmd.ToBytes();
            commParam.Algo = this.Algo;
            commParam.ValueType = TypeEnum.Memory;
            // The final four bytes of the command are taken as the value and everything before
            // them as parameter data. A 12-byte command therefore gives ParamLen 8, ValueOffset 8
            // and ValueLen 4. The command must be at least four bytes long.
            commParam.ParamLen = commParam.Value.Length - 4;
            commParam.ValueLen =  4;
            commParam.ValueOffset = (ushort)commParam.ParamLen;

            return new ValueType[] { commParam };

        }

        public override object Clone()
        {
            return new TelGetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
