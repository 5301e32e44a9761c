/*
 * Builds the talk-state query for a microphone. ToParamStruct packs a Panel_Talk_t for the mic's
 * device, channel, IsPhan flag and first talk flag into a Panel_DownCommand_t, together with the
 * on and off LED colours and Algorithm.Equal. The copy constructor clones MicObj, so a cloned
 * param can change its talk flags without touching the original.
 */
using System;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    public class PanelTalkGetParam : GetCommandParam
    {
        public MicFuncObj MicObj { get; set; }

        public PanelTalkGetParam(MicFuncObj micObj, LedStatus onColor, LedStatus offColor)
            : base()
        {
            this.MsgType = eInfoType.MSG_TALK_RES;
            this.Algo = Algorithm.Equal;
            this.MicObj = micObj;
            this.OnColor = onColor;
            this.OffColor = offColor;
        }

        public PanelTalkGetParam(PanelTalkGetParam param)
            : this(param.MicObj.Clone() as MicFuncObj, param.OnColor, param.OffColor)
        {
            this.PrefixName = param.PrefixName;
        }

        public override System.ValueType[] ToParamStruct()
        {
            Panel_DownCommand_t talkParam = new Panel_DownCommand_t();
            talkParam.LedParam = new LedAlgoParam_t() { On = this.OnColor, Off = this.OffColor};
            // Only IsTalks[0] is used, so IsTalks needs at least one entry or this throws.
            Panel_Talk_t param_1 = new Panel_Talk_t(MicObj.TargetDev.Device.IP.GetAddressBytes(), MicObj.ChannelNum, MicObj.IsPhan, MicObj.IsTalks[0]);

            talkParam.Value = DataPack.ToBytes(param_1);
            talkParam.Algo = this.Algo;
            talkParam.ValueType = TypeEnum.Memory;
            talkParam.ParamLen = 0;
            talkParam.ValueLen = 4;
            talkParam.ValueOffset = 0;

            return new ValueType[] { talkParam };
        }

        public override object Clone()
        {
            return new PanelTalkGetParam(this);
        }

        public override string ToString()
        {
            // For a device target, the IP is put in parentheses before PrefixName.
            return MicObj.TargetDev.Type == TargetType.Device ? "(" + MicObj.TargetDev.Device.IP.ToString() + ") " + this.PrefixName : this.PrefixName;
        }
    }
}
