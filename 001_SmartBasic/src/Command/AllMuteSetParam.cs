/*
 * Describes the set side of a system-mute key: the current vertex turns each stored value into one
 * cmd_data packet, and SetCommand wraps each packet in its own Panel_UpCommand_t with message type
 * MSG_SYSMUTE_SET_REQ. IsSameType lets BaseCommandHost.AddNotSameTypeCommand fold a new mute
 * setting into an existing command aimed at the same entry.
 */
using System;
using Smart.Basic.DspParams;
using System.Linq;
using System.Collections.Generic;
using ZenriLor;
using static ZenriLor.ParmControl;


namespace Smart.Basic.Command
{

    /// <summary> 带值命令参数类
    /// 
    /// </summary>
    public class AllMuteSetParam : SetCommandParam
    {
        public NotifyValueInfo Info { get; set; }

        public object[] Values { get; set; }

        /// <summary>构造函数
        /// 
        /// </summary>
        /// <param name="info">参数项的信息</param>
        public AllMuteSetParam(NotifyValueInfo info, params object[] values)
        {
            this.MsgType = ZenriLor.Protocal.eInfoType.MSG_SYSMUTE_SET_REQ;

            this.Info = info;

            // ToArray copies the params array, so the caller can reuse its array afterwards; the
            // copy constructor passes Values back through here, so a clone gets its own array
            // while the value objects themselves are shared.
            this.Values = values.ToArray();
        }

        /// <summary>带参构造函数
        /// 
        /// </summary>
        /// <param name="param">参数</param>
        protected AllMuteSetParam(AllMuteSetParam param) : this(param.Info, param.Values)
        {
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

            cmd_data v = new cmd_data();

            // Packets keep the order of Values; an empty Values gives an empty array, and
            // SetCommand then builds no up commands.
            foreach (var value in Values)
            {
                VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(Info.Value, value, out v);
                list.Add(v);
            }

            return list.ToArray();
        }

        public override bool IsSameType(object obj)
        {
            // 高端按键仍然是以Notify的方式发送
            AllMuteSetParam set = obj as AllMuteSetParam;

            if (set != null)
            {
                return set.Info.Equals(this.Info);
            }

            return (obj is AllMuteGetParam) ?
                (((AllMuteGetParam)obj).ValueInfo).Equals(this.Info) : false;
        }

        /// <summary>创建参数的副本
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new AllMuteSetParam(this);
        }

        public override string ToString()
        {
            return this.PrefixName;
        }
    }
}
