/*
 * Describes a set request that writes one or more values to a notify entry: ToParamStruct produces
 * one cmd_data packet per value, and SetCommand turns each packet into its own Panel_UpCommand_t.
 * The message type defaults to MSG_SET_VERTEX_REQ unless the caller passes one, and IsSameType
 * pairs the param with another NotifySetParam or a NotifyGetParam on the same entry.
 */
using System;
using Smart.Basic.DspParams;
using System.Linq;
using System.Collections.Generic;
using ZenriLor;
using static ZenriLor.ParmControl;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{

    /// <summary> 带值命令参数类
    /// 
    /// </summary>
    public class NotifySetParam : SetCommandParam
    {
        public NotifyValueInfo Info { get; set; }

        public object[] Values { get; set; }

        /// <summary>构造函数
        /// 
        /// </summary>
        /// <param name="info">参数项的信息</param>
        /// <param name="values">值</param>
        public NotifySetParam(NotifyValueInfo info, params object[] values)
        {
            this.MsgType = eInfoType.MSG_SET_VERTEX_REQ;

            this.Info = info;

            // ToArray gives the param its own array, so later changes to the caller's array do not
            // reach it.
            this.Values = values.ToArray();
        }

        public NotifySetParam(NotifyValueInfo info, eInfoType msgType, params object[] values)
        {
            this.MsgType = msgType;

            this.Info = info;

            this.Values = values.ToArray();
        }


        /// <summary>带参构造函数
        /// 
        /// </summary>
        /// <param name="param">参数</param>
        protected NotifySetParam(NotifySetParam param) : this(param.Info, param.Values)
        {
            // The chained constructor sets MsgType back to MSG_SET_VERTEX_REQ, so the source's
            // message type is copied again here.
            this.MsgType = param.MsgType;
            this.PrefixName = param.PrefixName;

            this.Algo = param.Algo;
            this.Min = param.Min;
            this.Max = param.Max;
            this.Step = param.Step;
        }

        /// <summary>转换为命令中参数部分
        /// 
        /// </summary>
        /// <returns></returns>
        public override System.ValueType[] ToParamStruct()
        {
            //命令数据包集合
            var list = new List<ValueType>();

            cmd_data v=new cmd_data();

            foreach (var value in Values)
            {
                VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, value, out v);

                // cmd_data is a value type, so each Add boxes a separate copy and later iterations
                // do not change earlier entries; two values give two packets in the same order.
                list.Add(v);
            }

            return list.ToArray();
        }

        public override bool IsSameType(object obj)
        {
            NotifySetParam set = obj as NotifySetParam;

            if (set != null)
            {
                return set.Info.Equals(this.Info);
            }

            return (obj is NotifyGetParam) ?
                (((NotifyGetParam)obj).ValueInfo).Equals(this.Info) : false;
        }

        /// <summary>创建参数的副本
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new NotifySetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
