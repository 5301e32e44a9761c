/*
 * Sends one notify value for each entry of Values: the current vertex turns each entry into a
 * cmd_data, and the results keep the order of Values. IsSameType matches set or get params for the
 * same Info. Clone copies the values array along with PrefixName, Algo and the limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ZenriLor.Protocal;
using ZenriLor;
using static ZenriLor.ParmControl;

namespace Smart.Basic.Command
{
    public class TelSetParam : SetCommandParam
    {
        public NotifyValueInfo Info
        {
            get;
            set;
        }

        public Object[] Values
        {
            get;
            set;
        }

        public TelSetParam(NotifyValueInfo info, params object[] values)
        {
            this.MsgType = eInfoType.MSG_TEL_REQ;
            this.Info = info;
            // ToArray copies the params array, so later changes to the caller's array do not reach
            // this param.
            this.Values = values.ToArray();
        }

        protected TelSetParam(TelSetParam param)
            : this (param.Info, param.Values)        
        {
            this.PrefixName = param.PrefixName;
            this.Algo = param.Algo;
            this.Min = param.Min;
            this.Max = param.Max;
            this.Step = param.Step;
        }

        public override ValueType[] ToParamStruct()
        {
            List<ValueType> params_ = new List<ValueType>();

            cmd_data data = new cmd_data();

            foreach (object value in this.Values)
            {
                // data is a struct, so adding it boxes a copy, and reusing the variable on the
                // next pass leaves earlier entries intact. Values {0, 1} give two cmd_data in that
                // order.
                VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(this.Info.Value, value, out data);

                params_.Add(data);
            }

            return params_.ToArray();
        }

        public override bool IsSameType(object obj)
        {
            TelSetParam param = obj as TelSetParam;
            if (param!=null)
            {
                return param.Info.Equals(this.Info);
            }
            else
            {
                TelGetParam gParam = obj as TelGetParam;
                return gParam != null && gParam.ValueInfo.Equals(this.Info);
            }
        }

        public override object Clone()
        {
            return new TelSetParam(this);
        }

        public override string ToString()
        {
            string valueStr = string.Empty;

            valueStr = string.Join("/", this.Values.Select(v => v.ToString()).ToArray());

            return this.PrefixName;
        }
    }
}
