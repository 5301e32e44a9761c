/*
 * Turns a MicFuncObj into talk set commands, one Panel_Talk_t per entry of its IsTalks array, all
 * for the same device, channel and IsPhan flag. Algo is taken from the mic object when the param
 * is made. IsSameType matches talk params for the same device IP and channel, while IsSameDev
 * matches any talk param at all. The copy constructor deep-clones MicObj and copies PrefixName and
 * the limits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    public class PanelTalkSetParam : SetCommandParam
    {
        public MicFuncObj MicObj { get; set; }

        public PanelTalkSetParam(MicFuncObj micObj)
            : base()
        {
            this.MsgType = eInfoType.MSG_TALK_REQ;
            this.MicObj = micObj;
            this.Algo = micObj.Algo;
        }

        public PanelTalkSetParam(PanelTalkSetParam param)
            : this(param.MicObj.Clone() as MicFuncObj)
        {
            this.PrefixName = param.PrefixName;
            this.Min = param.Min;
            this.Max = param.Max;
            this.Step = param.Step;
        }

        public override System.ValueType[] ToParamStruct()
        {
            List<ValueType> params_ = new List<ValueType>();

            // IsTalks order is kept: flags {true, false} give two structs, the first with talk on
            // and the second off. An empty array gives an empty result.
            foreach (bool b in MicObj.IsTalks)
            {
                Panel_Talk_t param_1 = new Panel_Talk_t(MicObj.TargetDev.Device.IP.GetAddressBytes(), MicObj.ChannelNum, MicObj.IsPhan, b);
                params_.Add(param_1);
            }

            return params_.ToArray();
        }

        public override bool IsSameType(object obj)
        {
            // Only device targets can match. For any other target type this returns false, even
            // when obj is identical.
            if (this.MicObj.TargetDev.Type == TargetType.Device)
            {
                if (obj is PanelTalkSetParam)
                {
                    PanelTalkSetParam p = obj as PanelTalkSetParam;
                    return p.MicObj.TargetDev.Device.IP.Equals(this.MicObj.TargetDev.Device.IP)
                        && p.MicObj.ChannelNum == this.MicObj.ChannelNum;
                }
                else if (obj is PanelTalkGetParam)
                {
                    PanelTalkGetParam p = obj as PanelTalkGetParam;
                    return p.MicObj.TargetDev.Device.IP.Equals(this.MicObj.TargetDev.Device.IP)
                          && p.MicObj.ChannelNum == this.MicObj.ChannelNum;
                }
            }
            return false;
        }

        /// <summary>
        /// The device is not compared, so any PanelTalkSetParam or PanelTalkGetParam counts as the
        /// same.
        /// </summary>
        public bool IsSameDev(object obj)
        {
            if (obj is PanelTalkSetParam)
            {
                return true;
            }
            else if (obj is PanelTalkGetParam)
            {
                return true;
            }
            return false;
        }

        public override object Clone()
        {
            return new PanelTalkSetParam(this);
        }

        public override string ToString()
        {
            return MicObj.TargetDev.Device != null ? "(" + MicObj.TargetDev.Device.IP.ToString() + ") " + this.PrefixName : this.PrefixName;
        }
    }
}
